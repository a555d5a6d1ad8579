/*
 * Writes class-member syntax back out as text: each Visit overload takes one kind of code-model
 * node and emits its tokens and child nodes in source order. Every write call carries
 * ProcessingStep arguments that set the spacing and line breaks around that piece. Several node
 * kinds written as children, such as method headers, formal parameter lists and fixed parameters,
 * have their own overloads here, so one member's output is spread over several methods. The output
 * follows the call order in each overload, so reordering the calls reorders the text.
 */
using System.Runtime.CompilerServices;

using Diagnostics;
using SharpRecognize;

namespace CodeFormatting
{
	internal partial class CodeModelFormatter : ICodeModelVisitor
	{
		/// <summary>Visits a constructor constraint</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IConstructorConstraint node)
		{
			//Layout: 	new ( )
			this.WriteToken((IToken)ConstructorConstraintNewToken(node), ProcessingStep.None, ProcessingStep.None);
			// All three tokens of the constraint pass ProcessingStep.None in both step positions,
			// so no spacing is asked for inside it.
			this.WriteToken((IToken)ConstructorConstraintLeftParenthesisToken(node), ProcessingStep.None, ProcessingStep.None);
			this.WriteToken((IToken)ConstructorConstraintRightParenthesisToken(node), ProcessingStep.None, ProcessingStep.None);
		}

		/// <summary>Visits a class body</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IClassBody node)
		{
			//Layout: 	{ class-member-declaration* }
			this.WriteToken((IToken)ClassBodyLeftBraceToken(node), ClassifyTupleElement(true, false), ClassifyQualifiedName(true));

			// The middle step here is BlankLine, whereas the attribute sections below pass NewLine
			// in that position, so members and attributes are set apart differently; there is no
			// branch for an empty Declarations list.
			this.WriteNodes<IClassMemberDeclaration>(node.Declarations, ProcessingStep.None, ProcessingStep.BlankLine, ProcessingStep.None);

			// The closing brace passes the two Classify calls in the reverse order of the opening
			// brace, and with false instead of true, so its spacing mirrors the opening one.
			this.WriteToken((IToken)ClassBodyRightBraceToken(node), ClassifyQualifiedName(false), ClassifyTupleElement(false, false));
		}

		/// <summary>Visits a declaration of constants</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IConstantDeclaration node)
		{
			//Layout: 	attributes? constant-modifiers? const type constant-declarators ;
			this.WriteMultilineToken((IToken)DocumentationCommentToken(node));
			// Member attribute sections use NewLine steps, while fixed parameters and parameter
			// arrays below pass Space, so the same attribute nodes are laid out differently by
			// context.
			this.WriteNodes<IAttributeSection>(node.Attributes, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.NewLine);
			// Modifier tokens use Space in the last two positions, so each modifier is set apart
			// from the next and from the const keyword.
			this.WriteTokens((ITokens)ConstantDeclarationModifierTokens(node), ProcessingStep.None, ProcessingStep.Space, ProcessingStep.Space);
			// The const keyword is followed by Space so it does not run into the type.
			this.WriteToken((IToken)ConstantDeclarationConstToken(node), ProcessingStep.None, ProcessingStep.Space);
			this.WriteNode((ICodeModelNode)ConstantDeclarationType(node), ProcessingStep.None, ProcessingStep.Space);
			// Declarators are separated with the TestValueMatch and TestKeywordMatch pair, the
			// same pair used for field declarators and fixed parameters.
			this.WriteSeparatedNodes<IConstantDeclarator>(node.Declarators, ProcessingStep.None, TestValueMatch(), TestKeywordMatch(), ProcessingStep.None);
			this.WriteToken((IToken)ConstantDeclarationSemicolonToken(node), ProcessingStep.None, ProcessingStep.None);
		}

		/// <summary>Visits a field declaration</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IFieldDeclaration node)
		{
			//Layout: 	attributes? field-modifiers? type variable-declarators ;
			this.WriteMultilineToken((IToken)DocumentationCommentToken(node));
			this.WriteNodes<IAttributeSection>(node.Attributes, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.NewLine);
			this.WriteTokens((ITokens)FieldDeclarationModifierTokens(node), ProcessingStep.None, ProcessingStep.Space, ProcessingStep.Space);
			this.WriteNode((ICodeModelNode)FieldDeclarationType(node), ProcessingStep.None, ProcessingStep.Space);
			// Same separator steps as constant declarators, so field and constant lists lay out
			// alike.
			this.WriteSeparatedNodes<IVariableDeclarator>(node.Declarators, ProcessingStep.None, TestValueMatch(), TestKeywordMatch(), ProcessingStep.None);
			// The semicolon passes None on both sides and follows directly after the last
			// declarator.
			this.WriteToken((IToken)FieldDeclarationSemicolonToken(node), ProcessingStep.None, ProcessingStep.None);
		}

		/// <summary>Visits a method declaration</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IMethodDeclaration node)
		{
			//Layout: 	method-header method-body
			this.WriteMultilineToken((IToken)DocumentationCommentToken(node));
			// No attribute or modifier calls appear here because the header node carries them;
			// Visit(IMethodHeader) below writes them before the return type.
			this.WriteNode((ICodeModelNode)MethodDeclarationHeader(node), ProcessingStep.None, ProcessingStep.None);
			// The body goes through WriteStatementListBody, not WriteNode, as do operator,
			// constructor, destructor and static constructor bodies.
			this.WriteStatementListBody((IStatementListBody)MethodDeclarationBody(node));
		}

		/// <summary>Visits a property declaration</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IPropertyDeclaration node)
		{
			//Layout: 	attributes? property-modifiers? type member-name { accessor-declarations }
			this.WriteMultilineToken((IToken)DocumentationCommentToken(node));
			this.WriteNodes<IAttributeSection>(node.Attributes, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.NewLine);
			this.WriteTokens((ITokens)PropertyDeclarationModifierTokens(node), ProcessingStep.None, ProcessingStep.Space, ProcessingStep.Space);
			this.WriteNode((ICodeModelNode)PropertyDeclarationType(node), ProcessingStep.None, ProcessingStep.Space);
			this.WriteNode((ICodeModelNode)PropertyDeclarationName(node), ProcessingStep.None, ProcessingStep.None);

			// The null check comes first so that && short-circuits and the accessor helpers are
			// never reached with a null accessor list; the accessor node is looked up again for
			// each use rather than held in a local.
			if (PropertyDeclarationAccessors(node) != null
				&& IsGetAccessorDeclaration(AccessorDeclarationsGet(PropertyDeclarationAccessors(node)))
				&& IsSetAccessorDeclaration(AccessorDeclarationsSet(PropertyDeclarationAccessors(node))))
			{
				// When both checks pass, the braces get plain Space steps: the opening brace Space
				// on both sides, the closing brace Space before and None after.
				this.WriteToken((IToken)PropertyDeclarationLeftBraceToken(node), ProcessingStep.Space, ProcessingStep.Space);
				this.WriteNode((ICodeModelNode)PropertyDeclarationAccessors(node), ProcessingStep.None, ProcessingStep.None);
				this.WriteToken((IToken)PropertyDeclarationRightBraceToken(node), ProcessingStep.Space, ProcessingStep.None);
			}
			else
			{
				// This branch is taken when the accessor list is null or either the get or set
				// check fails. The opening brace then passes ClassifyTupleElement(true, true),
				// where a class body passes (true, false).
				this.WriteToken((IToken)PropertyDeclarationLeftBraceToken(node), ClassifyTupleElement(true, true), ClassifyQualifiedName(true));
				// The accessor node is written here even when the null check above failed, because
				// the else branch also covers that case.
				this.WriteNode((ICodeModelNode)PropertyDeclarationAccessors(node), ProcessingStep.None, ProcessingStep.None);
				this.WriteToken((IToken)PropertyDeclarationRightBraceToken(node), ClassifyQualifiedName(false), ClassifyTupleElement(false, false));
			}
		}

		/// <summary>Visits an indexer declaration</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IIndexerDeclaration node)
		{
			//Layout: 	attributes? indexer-modifiers? indexer-declarator { accessor-declarations }
			this.WriteMultilineToken((IToken)DocumentationCommentToken(node));
			this.WriteNodes<IAttributeSection>(node.Attributes, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.NewLine);
			this.WriteTokens((ITokens)IndexerDeclarationModifierTokens(node), ProcessingStep.None, ProcessingStep.Space, ProcessingStep.Space);
			// The indexer declarator is written as one node with no separate type call, unlike the
			// property, which writes its type and name apart.
			this.WriteNode((ICodeModelNode)IndexerDeclarationDeclarator(node), ProcessingStep.None, ProcessingStep.None);

			// Same three-part test as for properties: a non-null accessor list whose get and set
			// pass their checks selects the Space layout, and anything else takes the Classify
			// layout.
			if (IndexerDeclarationAccessors(node) != null
				&& IsGetAccessorDeclaration(AccessorDeclarationsGet(IndexerDeclarationAccessors(node)))
				&& IsSetAccessorDeclaration(AccessorDeclarationsSet(IndexerDeclarationAccessors(node))))
			{
				this.WriteToken((IToken)IndexerDeclarationLeftBraceToken(node), ProcessingStep.Space, ProcessingStep.Space);
				this.WriteNode((ICodeModelNode)IndexerDeclarationAccessors(node), ProcessingStep.None, ProcessingStep.None);
				this.WriteToken((IToken)IndexerDeclarationRightBraceToken(node), ProcessingStep.Space, ProcessingStep.None);
			}
			else
			{
				// Brace steps match the property's else branch exactly, so indexers and properties
				// with the same accessor shape come out the same.
				this.WriteToken((IToken)IndexerDeclarationLeftBraceToken(node), ClassifyTupleElement(true, true), ClassifyQualifiedName(true));
				this.WriteNode((ICodeModelNode)IndexerDeclarationAccessors(node), ProcessingStep.None, ProcessingStep.None);
				this.WriteToken((IToken)IndexerDeclarationRightBraceToken(node), ClassifyQualifiedName(false), ClassifyTupleElement(false, false));
			}
		}

		/// <summary>Visits an operator declaration</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IOperatorDeclaration node)
		{
			//Layout: 	attributes? operator-modifiers operator-declarator operator-body
			this.WriteMultilineToken((IToken)DocumentationCommentToken(node));
			this.WriteNodes<IAttributeSection>(node.Attributes, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.NewLine);
			this.WriteTokens((ITokens)OperatorDeclarationModifierTokens(node), ProcessingStep.None, ProcessingStep.Space, ProcessingStep.Space);
			// As with indexers, the operator declarator is a single node, so any return type and
			// parameters are laid out by its own visitor.
			this.WriteNode((ICodeModelNode)OperatorDeclarationDeclarator(node), ProcessingStep.None, ProcessingStep.None);
			this.WriteStatementListBody((IStatementListBody)OperatorDeclarationBody(node));
		}

		/// <summary>Visits a constructor declaration</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IConstructorDeclaration node)
		{
			//Layout: 	attributes? constructor-modifiers? constructor-declarator constructor-body
			this.WriteMultilineToken((IToken)DocumentationCommentToken(node));
			this.WriteNodes<IAttributeSection>(node.Attributes, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.NewLine);
			this.WriteTokens((ITokens)ConstructorDeclarationModifierTokens(node), ProcessingStep.None, ProcessingStep.Space, ProcessingStep.Space);
			this.WriteNode((ICodeModelNode)ConstructorDeclarationDeclarator(node), ProcessingStep.None, ProcessingStep.None);
			this.WriteStatementListBody((IStatementListBody)ConstructorDeclarationBody(node));
		}

		/// <summary>Visits a destructor declaration</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IDestructorDeclaration node)
		{
			//Layout: 	attributes? destructor-modifiers? ~ identifier ( ) destructor-body
			this.WriteMultilineToken((IToken)DocumentationCommentToken(node));
			this.WriteNodes<IAttributeSection>(node.Attributes, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.NewLine);
			this.WriteTokens((ITokens)DestructorModifierTokens(node), ProcessingStep.None, ProcessingStep.Space, ProcessingStep.Space);
			// DestructorNotToken is written with None on both sides, so it sits directly against
			// the identifier that follows.
			this.WriteToken((IToken)DestructorNotToken(node), ProcessingStep.None, ProcessingStep.None);
			// The identifier passes ClassifyRoot(true) as its second step; the method header
			// passes the same call as the first step of its left parenthesis, so both reach the
			// open parenthesis with the same step.
			this.WriteToken((IToken)DestructorIdentifierToken(node), ProcessingStep.None, ClassifyRoot(true));
			// ClassifyOperandState gets null because a destructor has no parameter list; the
			// method header passes its actual parameter list in that argument.
			this.WriteToken((IToken)DestructorLeftParenthesisToken(node), ProcessingStep.None, ClassifyOperandState(true, null));
			this.WriteToken((IToken)DestructorRightParenthesisToken(node), ProcessingStep.None, ProcessingStep.None);
			this.WriteStatementListBody((IStatementListBody)DestructorBody(node));
		}

		/// <summary>Visits a static constructor declaration</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IStaticConstructorDeclaration node)
		{
			//Layout: 	attributes? static-constructor-modifiers identifier ( ) static-constructor-body
			this.WriteMultilineToken((IToken)DocumentationCommentToken(node));
			this.WriteNodes<IAttributeSection>(node.Attributes, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.NewLine);
			this.WriteTokens((ITokens)StaticConstructorModifierTokens(node), ProcessingStep.None, ProcessingStep.Space, ProcessingStep.Space);
			// Same sequence as the destructor without the leading token: identifier with
			// ClassifyRoot(true), then the parentheses with ClassifyOperandState(true, null).
			this.WriteToken((IToken)StaticConstructorIdentifierToken(node), ProcessingStep.None, ClassifyRoot(true));
			this.WriteToken((IToken)StaticConstructorLeftParenthesisToken(node), ProcessingStep.None, ClassifyOperandState(true, null));
			this.WriteToken((IToken)StaticConstructorRightParenthesisToken(node), ProcessingStep.None, ProcessingStep.None);
			this.WriteStatementListBody((IStatementListBody)StaticConstructorBody(node));
		}

		/// <summary>Visits a variable declarator</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IVariableDeclarator node)
		{
			//Layout: 	identifier ( = variable-initializer )?
			this.WriteToken((IToken)VariableDeclaratorIdentifierToken(node), ProcessingStep.None, ProcessingStep.None);
			// The assign token and initializer are written with no branch, even though the layout
			// marks them optional; the same calls run whether or not an initializer exists. The
			// assign token uses TestExpressionMatch on both sides.
			this.WriteToken((IToken)VariableDeclaratorAssignToken(node), TestExpressionMatch(), TestExpressionMatch());
			this.WriteNode((ICodeModelNode)VariableDeclaratorInitializer(node), ProcessingStep.None, ProcessingStep.None);
		}

		/// <summary>Visits a method header</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IMethodHeader node)
		{
			//Layout: 	attributes? method-modifiers? partial? return-type member-name type-parameter-list? ( formal-parameter-list? ) type-parameter-constraints-clauses?
			this.WriteNodes<IAttributeSection>(node.Attributes, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.NewLine);
			this.WriteTokens((ITokens)MethodHeaderModifierTokens(node), ProcessingStep.None, ProcessingStep.Space, ProcessingStep.Space);
			// The partial token is optional in the layout but written unconditionally, with Space
			// after it like the modifiers.
			this.WriteToken((IToken)MethodHeaderPartialToken(node), ProcessingStep.None, ProcessingStep.Space);
			this.WriteNode((ICodeModelNode)MethodHeaderType(node), ProcessingStep.None, ProcessingStep.Space);
			this.WriteNode((ICodeModelNode)MethodHeaderName(node), ProcessingStep.None, ProcessingStep.None);
			this.WriteNode((ICodeModelNode)MethodHeaderTypeParameterList(node), ProcessingStep.None, ProcessingStep.None);
			// The parameter-list node passed to ClassifyOperandState is the same one written on
			// the next line, and it is passed again as that line's second step, so both calls see
			// the same argument.
			this.WriteToken((IToken)MethodHeaderLeftParenthesisToken(node), ClassifyRoot(true), ClassifyOperandState(true, MethodHeaderParameterList(node)));
			this.WriteNode((ICodeModelNode)MethodHeaderParameterList(node), ProcessingStep.None, ClassifyOperandState(true, MethodHeaderParameterList(node)));
			this.WriteToken((IToken)MethodHeaderRightParenthesisToken(node), ProcessingStep.None, ProcessingStep.None);
			// Constraint clauses take Space in the first two positions, where most lists here pass
			// None first, so a clause is spaced away from the closing parenthesis.
			this.WriteNodes<ITypeParameterConstraintsClause>(node.ConstraintsClauses, ProcessingStep.Space, ProcessingStep.Space, ProcessingStep.None);
		}

		/// <summary>Visits a void return type</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IVoidReturnType node)
		{
			//Layout: 				void
			this.WriteToken((IToken)VoidReturnTypeVoidToken(node), ProcessingStep.None, ProcessingStep.None);
		}

		/// <summary>Visits a member name</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IMemberName node)
		{
			//Layout: 	( interface-type . )? identifier
			this.WriteNode((ICodeModelNode)MemberNameInterfaceType(node), ProcessingStep.None, ProcessingStep.None);
			// The dot uses TestModifierMatch and TestAttributeMatch; it and the interface type are
			// written unconditionally, though the layout marks the interface prefix optional.
			this.WriteToken((IToken)MemberNameDotToken(node), TestModifierMatch(), TestAttributeMatch());
			this.WriteToken((IToken)MemberNameIdentifierToken(node), ProcessingStep.None, ProcessingStep.None);
		}

		/// <summary>Visits an empty member declaration body</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IEmptyStatementListBody node)
		{
			//Layout: 	;
			this.WriteToken((IToken)EmptyStatementListBodySemicolonToken(node), ProcessingStep.None, ProcessingStep.None);
		}

		/// <summary>Visits a formal parameter list</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IFormalParameterList node)
		{
			//Layout: 	fixed-parameters ( , parameter-array )?
			this.WriteSeparatedNodes<IFixedParameter>(node.FixedParameters, ProcessingStep.None, TestValueMatch(), TestKeywordMatch(), ProcessingStep.None);
			// The comma before the parameter array uses the same TestValueMatch and
			// TestKeywordMatch pair as the separators between fixed parameters, so it spaces like
			// any other comma in the list.
			this.WriteToken((IToken)FormalParameterListCommaToken(node), TestValueMatch(), TestKeywordMatch());
			this.WriteNode((ICodeModelNode)FormalParameterListParameterArray(node), ProcessingStep.None, ProcessingStep.None);
		}

		/// <summary>Visits a fixed parameter</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IFixedParameter node)
		{
			//Layout: 	attributes? parameter-modifier? type identifier
			this.WriteNodes<IAttributeSection>(node.Attributes, ProcessingStep.None, ProcessingStep.Space, ProcessingStep.Space);
			// The modifier token takes Space after it so that it stays apart from the type.
			this.WriteToken((IToken)FixedParameterModifierToken(node), ProcessingStep.None, ProcessingStep.Space);
			this.WriteNode((ICodeModelNode)FixedParameterType(node), ProcessingStep.None, ProcessingStep.Space);
			this.WriteToken((IToken)FixedParameterIdentifierToken(node), ProcessingStep.None, ProcessingStep.None);
		}

		/// <summary>Visits a parameter array</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IParameterArray node)
		{
			//Layout: 	attributes? params array-type identifier
			this.WriteNodes<IAttributeSection>(node.Attributes, ProcessingStep.None, ProcessingStep.Space, ProcessingStep.Space);
			// Params uses Space after it, like the fixed-parameter modifier, so the two parameter
			// kinds align; attributes before it also use Space, not NewLine.
			this.WriteToken((IToken)ParameterArrayParamsToken(node), ProcessingStep.None, ProcessingStep.Space);
			this.WriteNode((ICodeModelNode)ParameterArrayType(node), ProcessingStep.None, ProcessingStep.Space);
			this.WriteToken((IToken)ParameterArrayIdentifierToken(node), ProcessingStep.None, ProcessingStep.None);
		}
	}
}

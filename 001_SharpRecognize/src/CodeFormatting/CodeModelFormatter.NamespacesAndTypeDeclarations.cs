/*
 * Turns a parsed C# code model back into source text, with one Visit overload for each kind of
 * construct: namespaces, extern alias and using directives, type declarations, type parameter
 * lists and constraints, catch and finally clauses, and yield statements. Each overload gets the
 * construct's tokens and child nodes from accessor helpers. It passes them, in the order they
 * appear in C# source, to the writers of the partial class: WriteToken, WriteNode, WriteTokens,
 * WriteNodes and the separated-list writers. Each element is paired with ProcessingStep values for
 * the whitespace around it. Some steps are fixed (None, Space, NewLine, BlankLine) and others are
 * computed by a Test or Classify helper at the moment of the call.
 */
using Diagnostics;
using SharpRecognize;

namespace CodeFormatting
{
	internal partial class CodeModelFormatter : ICodeModelVisitor
	{
		#region SharpRecognize.ISpecificCatchClause
		/// <summary>
		/// NoInlining stops the JIT from inlining this method into its caller; every Visit overload
		/// here carries the same attribute.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(ISpecificCatchClause Data)
		{
			// Elements are written strictly in source order: catch, opening parenthesis, exception
			// type, identifier, closing parenthesis, block. Swapping two calls reorders the output
			// text. The second and third arguments are the steps before and after each element, as
			// the Space before the identifier and the NewLine after the parenthesis show.
			WriteToken((IToken)SpecificCatchClauseCatchToken(Data), ProcessingStep.None, TestLeadingMatch());
			WriteToken((IToken)SpecificCatchClauseLeftParenthesisToken(Data), ProcessingStep.None, TestTrailingMatch());
			WriteNode((ICodeModelNode)SpecificCatchClauseType(Data), ProcessingStep.None, ProcessingStep.None);
			// The Space before the identifier separates the type from the variable name, giving
			// for example "Exception ex". The type node itself is written with no steps.
			WriteToken((IToken)SpecificCatchClauseIdentifierToken(Data), ProcessingStep.Space, ProcessingStep.None);
			// The NewLine after the closing parenthesis puts the block on the next line. The step
			// before it comes from TestTrailingMatch(), the same helper that sets the step after
			// the opening parenthesis.
			WriteToken((IToken)SpecificCatchClauseRightParenthesisToken(Data), TestTrailingMatch(), ProcessingStep.NewLine);
			WriteNode((ICodeModelNode)SpecificCatchClauseBlock(Data), ProcessingStep.None, ProcessingStep.None);
		}
		#endregion

		#region SharpRecognize.IGeneralCatchClause
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IGeneralCatchClause Data)
		{
			// With nothing between the keyword and the block, the catch keyword is followed
			// directly by NewLine and then the block. The finally clause below has the same
			// two-step shape.
			WriteToken((IToken)GeneralCatchClauseCatchToken(Data), ProcessingStep.None, ProcessingStep.NewLine);
			WriteNode((ICodeModelNode)GeneralCatchClauseBlock(Data), ProcessingStep.None, ProcessingStep.None);
		}
		#endregion

		#region SharpRecognize.IFinallyClause
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IFinallyClause Data)
		{
			WriteToken((IToken)FinallyClauseFinallyToken(Data), ProcessingStep.None, ProcessingStep.NewLine);
			WriteNode((ICodeModelNode)FinallyClauseBlock(Data), ProcessingStep.None, ProcessingStep.None);
		}
		#endregion

		#region SharpRecognize.IYieldReturnStatement
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IYieldReturnStatement Data)
		{
			// Space follows both yield and return, and the semicolon is attached with no step,
			// giving "yield return value;".
			WriteToken((IToken)YieldReturnYieldToken(Data), ProcessingStep.None, ProcessingStep.Space);
			WriteToken((IToken)YieldReturnReturnToken(Data), ProcessingStep.None, ProcessingStep.Space);
			WriteNode((ICodeModelNode)YieldReturnExpression(Data), ProcessingStep.None, ProcessingStep.None);
			WriteToken((IToken)YieldReturnSemicolonToken(Data), ProcessingStep.None, ProcessingStep.None);
		}
		#endregion

		#region SharpRecognize.IYieldBreakStatement
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IYieldBreakStatement Data)
		{
			WriteToken((IToken)YieldBreakYieldToken(Data), ProcessingStep.None, ProcessingStep.Space);
			// No step separates break from the semicolon, giving "yield break;".
			WriteToken((IToken)YieldBreakBreakToken(Data), ProcessingStep.None, ProcessingStep.None);
			WriteToken((IToken)YieldBreakSemicolonToken(Data), ProcessingStep.None, ProcessingStep.None);
		}
		#endregion

		#region SharpRecognize.ICompilationUnit
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(ICompilationUnit Data)
		{
			// The groups are written in the order C# requires at file level: extern aliases, using
			// directives, global attributes, then namespace members. Each directive group passes
			// NewLine and then BlankLine as its last two steps. Namespace members pass BlankLine
			// and then None, so their spacing sits in a different slot from the directives'
			// spacing.
			WriteNodes<IExternAliasDirective>(Data.ExternAliasDirectives, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.BlankLine);
			WriteNodes<IUsingDirective>(Data.UsingDirectives, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.BlankLine);
			WriteNodes<IGlobalAttributeSection>(Data.GlobalAttributes, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.BlankLine);
			// Global attributes have no counterpart in the namespace body visitor below, because
			// C# allows them only at compilation-unit level.
			WriteNodes<INamespaceMemberDeclaration>(Data.NamespaceMemberDeclarations, ProcessingStep.None, ProcessingStep.BlankLine, ProcessingStep.None);
		}
		#endregion

		#region SharpRecognize.INamespaceDeclaration
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(INamespaceDeclaration Data)
		{
			WriteToken((IToken)NamespaceDeclarationNamespaceToken(Data), ProcessingStep.None, ProcessingStep.Space);
			// The dotted namespace name is a separated token list, written with four steps, two of
			// which come from TestModifierMatch() and TestAttributeMatch(). The final NewLine puts
			// the body on the line after the name.
			WriteSeparatedTokens((ISeparatedTokens)NamespaceDeclarationIdentifier(Data), ProcessingStep.None, TestModifierMatch(), TestAttributeMatch(), ProcessingStep.NewLine);
			WriteNode((ICodeModelNode)NamespaceDeclarationBody(Data), ProcessingStep.None, ProcessingStep.None);
			// C# allows an optional semicolon after a namespace body's closing brace. It is
			// written after the body with no steps.
			WriteToken((IToken)NamespaceDeclarationSemicolonToken(Data), ProcessingStep.None, ProcessingStep.None);
		}
		#endregion

		#region SharpRecognize.INamespaceBody
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(INamespaceBody Data)
		{
			// The brace steps mirror each other. The left brace takes ClassifyTupleElement(true,
			// false) before it and ClassifyQualifiedName(true) after it. The right brace takes
			// ClassifyQualifiedName(false) before it and ClassifyTupleElement(false, false) after
			// it. Keep this pairing when changing either brace.
			WriteToken((IToken)NamespaceBodyLeftBraceToken(Data), ClassifyTupleElement(true, false), ClassifyQualifiedName(true));
			// The same group order and steps as the compilation unit, without global attributes.
			WriteNodes<IExternAliasDirective>(Data.ExternAliasDirectives, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.BlankLine);
			WriteNodes<IUsingDirective>(Data.UsingDirectives, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.BlankLine);
			WriteNodes<INamespaceMemberDeclaration>(Data.NamespaceMemberDeclarations, ProcessingStep.None, ProcessingStep.BlankLine, ProcessingStep.None);
			WriteToken((IToken)NamespaceBodyRightBraceToken(Data), ClassifyQualifiedName(false), ClassifyTupleElement(false, false));
		}
		#endregion

		#region SharpRecognize.IExternAliasDirective
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IExternAliasDirective Data)
		{
			// Produces "extern alias name;", with Space after each of the two keywords and nothing
			// before the semicolon.
			WriteToken((IToken)ExternAliasExternToken(Data), ProcessingStep.None, ProcessingStep.Space);
			WriteToken((IToken)ExternAliasAliasToken(Data), ProcessingStep.None, ProcessingStep.Space);
			WriteToken((IToken)ExternAliasIdentifierToken(Data), ProcessingStep.None, ProcessingStep.None);
			WriteToken((IToken)ExternAliasSemicolonToken(Data), ProcessingStep.None, ProcessingStep.None);
		}
		#endregion

		#region SharpRecognize.IUsingAliasDirective
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IUsingAliasDirective Data)
		{
			WriteToken((IToken)UsingAliasUsingToken(Data), ProcessingStep.None, ProcessingStep.Space);
			WriteToken((IToken)UsingAliasIdentifierToken(Data), ProcessingStep.None, ProcessingStep.None);
			// TestExpressionMatch() supplies the steps on both sides of the equals sign, so both
			// sides are decided by the same helper.
			WriteToken((IToken)UsingAliasAssignToken(Data), TestExpressionMatch(), TestExpressionMatch());
			WriteNode((ICodeModelNode)UsingAliasName(Data), ProcessingStep.None, ProcessingStep.None);
			WriteToken((IToken)UsingAliasSemicolonToken(Data), ProcessingStep.None, ProcessingStep.None);
		}
		#endregion

		#region SharpRecognize.IUsingNamespaceDirective
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IUsingNamespaceDirective Data)
		{
			// The only spacing is the Space after using; the name node and the semicolon are
			// written flush.
			WriteToken((IToken)UsingNamespaceUsingToken(Data), ProcessingStep.None, ProcessingStep.Space);
			WriteNode((ICodeModelNode)UsingNamespaceName(Data), ProcessingStep.None, ProcessingStep.None);
			WriteToken((IToken)UsingNamespaceSemicolonToken(Data), ProcessingStep.None, ProcessingStep.None);
		}
		#endregion

		#region SharpRecognize.IClassDeclaration
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IClassDeclaration Data)
		{
			// The documentation comment is written first, before the attributes, which matches
			// where documentation comments sit in source. It goes through WriteMultilineToken
			// rather than WriteToken.
			WriteMultilineToken((IToken)DocumentationCommentToken(Data));
			// NewLine is given for both later steps of each attribute section, which puts the
			// sections on their own lines above the modifiers.
			WriteNodes<IAttributeSection>(Data.Attributes, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.NewLine);
			// Modifiers are a token list with Space in both later slots, giving for example
			// "public static " before the next keyword.
			WriteTokens((ITokens)ClassDeclarationModifierTokens(Data), ProcessingStep.None, ProcessingStep.Space, ProcessingStep.Space);
			WriteToken((IToken)ClassDeclarationPartialToken(Data), ProcessingStep.None, ProcessingStep.Space);
			WriteToken((IToken)ClassDeclarationClassToken(Data), ProcessingStep.None, ProcessingStep.Space);
			// The identifier has no trailing step, so a type parameter list follows it directly,
			// as in "Box<T>".
			WriteToken((IToken)ClassDeclarationIdentifierToken(Data), ProcessingStep.None, ProcessingStep.None);
			WriteNode((ICodeModelNode)ClassDeclarationTypeParameterList(Data), ProcessingStep.None, ProcessingStep.None);
			WriteNode((ICodeModelNode)ClassDeclarationBase(Data), ProcessingStep.None, ProcessingStep.None);
			// Constraint clauses take Space in their first two slots, which separates each where
			// clause from the text before it.
			WriteNodes<ITypeParameterConstraintsClause>(Data.ConstraintsClauses, ProcessingStep.Space, ProcessingStep.Space, ProcessingStep.None);
			// The step before the body is computed by TestPrefixMatch(), not fixed, so the spacing
			// ahead of the body is decided by that helper. The enum, struct and interface visitors
			// make the same call.
			WriteNode((ICodeModelNode)ClassDeclarationBody(Data), TestPrefixMatch(), ProcessingStep.None);
			// C# allows a semicolon after a type's closing brace. It is written last, with no
			// steps.
			WriteToken((IToken)ClassDeclarationSemicolonToken(Data), ProcessingStep.None, ProcessingStep.None);
		}
		#endregion

		#region SharpRecognize.IStructDeclaration
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IStructDeclaration Data)
		{
			// The same sequence and steps as the class visitor. Keep the two in line when changing
			// spacing.
			WriteMultilineToken((IToken)DocumentationCommentToken(Data));
			WriteNodes<IAttributeSection>(Data.Attributes, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.NewLine);
			WriteTokens((ITokens)StructDeclarationModifierTokens(Data), ProcessingStep.None, ProcessingStep.Space, ProcessingStep.Space);
			WriteToken((IToken)StructDeclarationPartialToken(Data), ProcessingStep.None, ProcessingStep.Space);
			WriteToken((IToken)StructDeclarationStructToken(Data), ProcessingStep.None, ProcessingStep.Space);
			WriteToken((IToken)StructDeclarationIdentifierToken(Data), ProcessingStep.None, ProcessingStep.None);
			WriteNode((ICodeModelNode)StructDeclarationTypeParameterList(Data), ProcessingStep.None, ProcessingStep.None);
			// Where the class visitor writes a base node, this one writes
			// StructDeclarationInterfaces, because a struct can implement interfaces but cannot
			// derive from a class.
			WriteNode((ICodeModelNode)StructDeclarationInterfaces(Data), ProcessingStep.None, ProcessingStep.None);
			WriteNodes<ITypeParameterConstraintsClause>(Data.ConstraintsClauses, ProcessingStep.Space, ProcessingStep.Space, ProcessingStep.None);
			WriteNode((ICodeModelNode)StructDeclarationBody(Data), TestPrefixMatch(), ProcessingStep.None);
			WriteToken((IToken)StructDeclarationSemicolonToken(Data), ProcessingStep.None, ProcessingStep.None);
		}
		#endregion

		#region SharpRecognize.IInterfaceDeclaration
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IInterfaceDeclaration Data)
		{
			// The same sequence and steps as the class visitor, including the partial token and
			// the interface base node.
			WriteMultilineToken((IToken)DocumentationCommentToken(Data));
			WriteNodes<IAttributeSection>(Data.Attributes, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.NewLine);
			WriteTokens((ITokens)InterfaceDeclarationModifierTokens(Data), ProcessingStep.None, ProcessingStep.Space, ProcessingStep.Space);
			WriteToken((IToken)InterfaceDeclarationPartialToken(Data), ProcessingStep.None, ProcessingStep.Space);
			WriteToken((IToken)InterfaceDeclarationInterfaceToken(Data), ProcessingStep.None, ProcessingStep.Space);
			WriteToken((IToken)InterfaceDeclarationIdentifierToken(Data), ProcessingStep.None, ProcessingStep.None);
			WriteNode((ICodeModelNode)InterfaceDeclarationTypeParameterList(Data), ProcessingStep.None, ProcessingStep.None);
			WriteNode((ICodeModelNode)InterfaceDeclarationBase(Data), ProcessingStep.None, ProcessingStep.None);
			WriteNodes<ITypeParameterConstraintsClause>(Data.ConstraintsClauses, ProcessingStep.Space, ProcessingStep.Space, ProcessingStep.None);
			WriteNode((ICodeModelNode)InterfaceDeclarationBody(Data), TestPrefixMatch(), ProcessingStep.None);
			WriteToken((IToken)InterfaceDeclarationSemicolonToken(Data), ProcessingStep.None, ProcessingStep.None);
		}
		#endregion

		#region SharpRecognize.IEnumDeclaration
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IEnumDeclaration Data)
		{
			WriteMultilineToken((IToken)DocumentationCommentToken(Data));
			WriteNodes<IAttributeSection>(Data.Attributes, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.NewLine);
			WriteTokens((ITokens)EnumDeclarationModifierTokens(Data), ProcessingStep.None, ProcessingStep.Space, ProcessingStep.Space);
			// An enum has no partial token and no type parameters. Its base node sits between the
			// identifier and the body, and the body's leading step again comes from
			// TestPrefixMatch().
			WriteToken((IToken)EnumDeclarationEnumToken(Data), ProcessingStep.None, ProcessingStep.Space);
			WriteToken((IToken)EnumDeclarationIdentifierToken(Data), ProcessingStep.None, ProcessingStep.None);
			WriteNode((ICodeModelNode)EnumDeclarationBase(Data), ProcessingStep.None, ProcessingStep.None);
			WriteNode((ICodeModelNode)EnumDeclarationBody(Data), TestPrefixMatch(), ProcessingStep.None);
			WriteToken((IToken)EnumDeclarationSemicolonToken(Data), ProcessingStep.None, ProcessingStep.None);
		}
		#endregion

		#region SharpRecognize.IDelegateDeclaration
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IDelegateDeclaration Data)
		{
			WriteMultilineToken((IToken)DocumentationCommentToken(Data));
			WriteNodes<IAttributeSection>(Data.Attributes, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.NewLine);
			WriteTokens((ITokens)DelegateDeclarationModifierTokens(Data), ProcessingStep.None, ProcessingStep.Space, ProcessingStep.Space);
			WriteToken((IToken)DelegateDeclarationDelegateToken(Data), ProcessingStep.None, ProcessingStep.Space);
			// The Space after the return type node separates it from the delegate's name, as in
			// "void Handler".
			WriteNode((ICodeModelNode)DelegateDeclarationType(Data), ProcessingStep.None, ProcessingStep.Space);
			WriteToken((IToken)DelegateDeclarationIdentifierToken(Data), ProcessingStep.None, ProcessingStep.None);
			WriteNode((ICodeModelNode)DelegateDeclarationTypeParameterList(Data), ProcessingStep.None, ProcessingStep.None);
			// The step after the opening parenthesis and the step after the parameter list both
			// come from ClassifyOperandState(true, ...), which is given the parameter list.
			// Spacing inside the parentheses therefore depends on that list. ClassifyRoot(true)
			// supplies the step before the parenthesis.
			WriteToken((IToken)DelegateDeclarationLeftParenthesisToken(Data), ClassifyRoot(true), ClassifyOperandState(true, DelegateDeclarationParameterList(Data)));
			WriteNode((ICodeModelNode)DelegateDeclarationParameterList(Data), ProcessingStep.None, ClassifyOperandState(true, DelegateDeclarationParameterList(Data)));
			WriteToken((IToken)DelegateDeclarationRightParenthesisToken(Data), ProcessingStep.None, ProcessingStep.None);
			// Constraint clauses come after the closing parenthesis and before the semicolon, the
			// order C# requires in a delegate declaration.
			WriteNodes<ITypeParameterConstraintsClause>(Data.ConstraintsClauses, ProcessingStep.Space, ProcessingStep.Space, ProcessingStep.None);
			WriteToken((IToken)DelegateDeclarationSemicolonToken(Data), ProcessingStep.None, ProcessingStep.None);
		}
		#endregion

		#region SharpRecognize.ITypeParameterList
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(ITypeParameterList Data)
		{
			// The angle brackets get no steps, so nothing is added next to either bracket. Spacing
			// inside the list comes only from the separated-list steps, two of which are from
			// TestNameMatch() and TestKeywordMatch().
			WriteToken((IToken)TypeParameterListLeftAngleToken(Data), ProcessingStep.None, ProcessingStep.None);
			WriteSeparatedNodes<IAttributedTypeParameter>(Data.Parameters, ProcessingStep.None, TestNameMatch(), TestKeywordMatch(), ProcessingStep.None);
			WriteToken((IToken)TypeParameterListRightAngleToken(Data), ProcessingStep.None, ProcessingStep.None);
		}
		#endregion

		#region SharpRecognize.IAttributedTypeParameter
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IAttributedTypeParameter Data)
		{
			// Both later steps of each attribute section are Space, so attributes on a type
			// parameter stay on the same line as the parameter.
			WriteNodes<IAttributeSection>(Data.Attributes, ProcessingStep.None, ProcessingStep.Space, ProcessingStep.Space);
			WriteNode((ICodeModelNode)AttributedTypeParameterParameter(Data), ProcessingStep.None, ProcessingStep.None);
		}
		#endregion

		#region SharpRecognize.IClassBase
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IClassBase Data)
		{
			// The colon takes TestNameMatch() before it and TestTypeMatch() after it. The
			// where-clause colon below uses the same pair, so base lists and constraint lists are
			// spaced alike; change them together.
			WriteToken((IToken)ClassBaseColonToken(Data), TestNameMatch(), TestTypeMatch());
			// The base types are written as a separated list whose steps include TestValueMatch()
			// and TestKeywordMatch(), the same steps the constraint list uses.
			WriteSeparatedNodes<IClassType>(Data.BaseList, ProcessingStep.None, TestValueMatch(), TestKeywordMatch(), ProcessingStep.None);
		}
		#endregion

		#region SharpRecognize.ITypeParameterConstraintsClause
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(ITypeParameterConstraintsClause Data)
		{
			WriteToken((IToken)TypeParameterConstraintsClauseWhereToken(Data), ProcessingStep.None, ProcessingStep.Space);
			// The constrained parameter sits between where and the colon with no steps of its own;
			// the Space after where separates them.
			WriteNode((ICodeModelNode)TypeParameterConstraintsClauseParameter(Data), ProcessingStep.None, ProcessingStep.None);
			WriteToken((IToken)TypeParameterConstraintsClauseColonToken(Data), TestNameMatch(), TestTypeMatch());
			WriteSeparatedNodes<ITypeParameterConstraint>(Data.Constraints, ProcessingStep.None, TestValueMatch(), TestKeywordMatch(), ProcessingStep.None);
		}
		#endregion

		#region SharpRecognize.IClassPrimaryConstraint
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IClassPrimaryConstraint Data)
		{
			// A primary constraint writes a single keyword with no steps. The struct constraint
			// below does the same, so any spacing around either keyword is left to the enclosing
			// separated list.
			WriteToken((IToken)ClassPrimaryConstraintClassToken(Data), ProcessingStep.None, ProcessingStep.None);
		}
		#endregion

		#region SharpRecognize.IStructPrimaryConstraint
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IStructPrimaryConstraint Data)
		{
			WriteToken((IToken)StructPrimaryConstraintStructToken(Data), ProcessingStep.None, ProcessingStep.None);
		}
		#endregion
	}
}

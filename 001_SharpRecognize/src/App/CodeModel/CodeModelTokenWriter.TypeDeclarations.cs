/*
 * Checks the declarations inside a type, and their parts, against the shape the grammar requires.
 * Each Visit first checks any modifier tokens against an allowed-token list. It then checks every
 * fixed token's type with ValidateToken, requires child nodes with ReportMissingNode, and requires
 * separated lists with ValidateSeparatedNodesPresent. Every method ends with VisitChildren(node,
 * this), so a node's own checks always run before the walk goes down into its children.
 */
using SharpRecognize;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace App.CodeModel
{
	internal partial class CodeModelTokenWriter : ICodeModelVisitor
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IEnumDeclaration node)
		{
			// A null modifier list means the declaration has no modifiers, so the loop is skipped.
			// An empty list runs the loop zero times. The getter is called again on the next line
			// rather than reused.
			if (GetEnumDeclarationModifierTokens(node) != null)
			{
				// This is a hand-written foreach. The finally disposes the enumerator even if a
				// check throws partway through the modifiers.
				IEnumerator<IToken> enumerator = ((IEnumerable<IToken>)GetEnumDeclarationModifierTokens(node)).GetEnumerator();
				try
				{
					while (EnumeratorMoveNext(enumerator))
					{
						IToken token = enumerator.Current;
						// Each modifier is checked separately against AccessModifierTokens, and
						// the loop never stops early. With "public static", for example, both
						// tokens go through the check in turn.
						CheckTokenTypeInList(node, token, AccessModifierTokens, StringDecoder.DecodeBase64Text(""));
					}
				}
				finally
				{
					if (enumerator != null)
					{
						EnumeratorDispose(enumerator);
					}
				}
			}
			// The enum keyword and the name are checked in source order, and the body must be
			// present. The members inside the body are left to VisitChildren.
			ValidateToken(node, (IToken)GetEnumDeclarationEnumToken(node), TokenType.Enum, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetEnumDeclarationIdentifierToken(node), TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetEnumDeclarationBody(node), StringDecoder.DecodeBase64Text(""));
			// The walk goes down only after this node's checks, so this node's reports come before
			// those of its members.
			VisitChildren(node, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IDelegateDeclaration node)
		{
			// Delegate modifiers are checked against InterfaceModifierTokens, the list passed in
			// the loop below.
			if (GetDelegateDeclarationModifierTokens(node) != null)
			{
				IEnumerator<IToken> enumerator = ((IEnumerable<IToken>)GetDelegateDeclarationModifierTokens(node)).GetEnumerator();
				try
				{
					while (EnumeratorMoveNext(enumerator))
					{
						IToken token = enumerator.Current;
						CheckTokenTypeInList(node, token, InterfaceModifierTokens, StringDecoder.DecodeBase64Text(""));
					}
				}
				finally
				{
					if (enumerator != null)
					{
						EnumeratorDispose(enumerator);
					}
				}
			}
			// The checks follow "delegate type name ( ) ;" in that order. The parameters between
			// the parentheses get no check here.
			ValidateToken(node, (IToken)GetDelegateDeclarationDelegateToken(node), TokenType.Delegate, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetDelegateDeclarationType(node), StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetDelegateDeclarationIdentifierToken(node), TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetDelegateDeclarationLeftParenthesisToken(node), TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetDelegateDeclarationRightParenthesisToken(node), TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetDelegateDeclarationSemicolonToken(node), TokenType.Semicolon, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(ITypeParameterList node)
		{
			// For "<T, U>" the angle brackets must have their token types, and the comma-separated
			// parameter list must be present.
			ValidateToken(node, (IToken)GetTypeParameterListLeftAngleToken(node), TokenType.LeftAngle, StringDecoder.DecodeBase64Text(""));
			ValidateSeparatedNodesPresent<IAttributedTypeParameter>(node, node.Parameters, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetTypeParameterListRightAngleToken(node), TokenType.RightAngle, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IAttributedTypeParameter node)
		{
			// Only the parameter inside an attributed type parameter is required here.
			ReportMissingNode(node, (ICodeModelNode)GetAttributedTypeParameterParameter(node), StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IClassBase node)
		{
			// For ": A, B" the colon must be a Colon token, and the comma-separated list of base
			// types must be present.
			ValidateToken(node, (IToken)GetClassBaseColonToken(node), TokenType.Colon, StringDecoder.DecodeBase64Text(""));
			ValidateSeparatedNodesPresent<IClassType>(node, node.BaseList, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(ITypeParameterConstraintsClause node)
		{
			// For "where T : class, new()" the checks cover the where keyword, the parameter node
			// T, the colon, and the list of constraints in that order.
			ValidateToken(node, (IToken)GetTypeParameterConstraintsClauseWhereToken(node), TokenType.Where, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetTypeParameterConstraintsClauseParameter(node), StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetTypeParameterConstraintsClauseColonToken(node), TokenType.Colon, StringDecoder.DecodeBase64Text(""));
			ValidateSeparatedNodesPresent<ITypeParameterConstraint>(node, node.Constraints, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IClassPrimaryConstraint node)
		{
			// A class constraint consists of its keyword alone, so that is the only check.
			ValidateToken(node, (IToken)GetClassPrimaryConstraintClassToken(node), TokenType.Class, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IStructPrimaryConstraint node)
		{
			// A struct constraint consists of its keyword alone.
			ValidateToken(node, (IToken)GetStructPrimaryConstraintStructToken(node), TokenType.Struct, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IConstructorConstraint node)
		{
			// "new()" needs all three tokens: new, then the left and right parentheses.
			ValidateToken(node, (IToken)GetConstructorConstraintNewToken(node), TokenType.New, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetConstructorConstraintLeftParenthesisToken(node), TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetConstructorConstraintRightParenthesisToken(node), TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IClassBody node)
		{
			// Only the two braces are checked. The members between them are reached through
			// VisitChildren.
			ValidateToken(node, (IToken)GetClassBodyLeftBraceToken(node), TokenType.LeftBrace, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetClassBodyRightBraceToken(node), TokenType.RightBrace, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IConstantDeclaration node)
		{
			// Constant modifiers are checked against NestedAccessTokens.
			if (GetConstantDeclarationModifierTokens(node) != null)
			{
				IEnumerator<IToken> enumerator = ((IEnumerable<IToken>)GetConstantDeclarationModifierTokens(node)).GetEnumerator();
				try
				{
					while (EnumeratorMoveNext(enumerator))
					{
						IToken token = enumerator.Current;
						CheckTokenTypeInList(node, token, NestedAccessTokens, StringDecoder.DecodeBase64Text(""));
					}
				}
				finally
				{
					if (enumerator != null)
					{
						EnumeratorDispose(enumerator);
					}
				}
			}
			// For "const int A = 1, B = 2;" the checks cover const, the type, the comma-separated
			// declarators, and the semicolon.
			ValidateToken(node, (IToken)GetConstantDeclarationConstToken(node), TokenType.Const, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetConstantDeclarationType(node), StringDecoder.DecodeBase64Text(""));
			ValidateSeparatedNodesPresent<IConstantDeclarator>(node, node.Declarators, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetConstantDeclarationSemicolonToken(node), TokenType.Semicolon, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IFieldDeclaration node)
		{
			// Field modifiers are checked against FieldModifierTokens.
			if (GetFieldDeclarationModifierTokens(node) != null)
			{
				IEnumerator<IToken> enumerator = ((IEnumerable<IToken>)GetFieldDeclarationModifierTokens(node)).GetEnumerator();
				try
				{
					while (EnumeratorMoveNext(enumerator))
					{
						IToken token = enumerator.Current;
						CheckTokenTypeInList(node, token, FieldModifierTokens, StringDecoder.DecodeBase64Text(""));
					}
				}
				finally
				{
					if (enumerator != null)
					{
						EnumeratorDispose(enumerator);
					}
				}
			}
			// A field has no keyword of its own, so the checks start at the type, then the
			// declarators, then the semicolon.
			ReportMissingNode(node, (ICodeModelNode)GetFieldDeclarationType(node), StringDecoder.DecodeBase64Text(""));
			ValidateSeparatedNodesPresent<IVariableDeclarator>(node, node.Declarators, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetFieldDeclarationSemicolonToken(node), TokenType.Semicolon, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IMethodDeclaration node)
		{
			// Only the presence of the header and the body is required here. Nothing inside them
			// is checked by this method.
			ReportMissingNode(node, (ICodeModelNode)GetMethodDeclarationHeader(node), StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetMethodDeclarationBody(node), StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IPropertyDeclaration node)
		{
			// Property modifiers are checked against MethodModifierTokens.
			if (GetPropertyDeclarationModifierTokens(node) != null)
			{
				IEnumerator<IToken> enumerator = ((IEnumerable<IToken>)GetPropertyDeclarationModifierTokens(node)).GetEnumerator();
				try
				{
					while (EnumeratorMoveNext(enumerator))
					{
						IToken token = enumerator.Current;
						CheckTokenTypeInList(node, token, MethodModifierTokens, StringDecoder.DecodeBase64Text(""));
					}
				}
				finally
				{
					if (enumerator != null)
					{
						EnumeratorDispose(enumerator);
					}
				}
			}
			// The checks follow "type Name { accessors }": type, name, left brace, accessors,
			// right brace.
			ReportMissingNode(node, (ICodeModelNode)GetPropertyDeclarationType(node), StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetPropertyDeclarationName(node), StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetPropertyDeclarationLeftBraceToken(node), TokenType.LeftBrace, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetPropertyDeclarationAccessors(node), StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetPropertyDeclarationRightBraceToken(node), TokenType.RightBrace, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IIndexerDeclaration node)
		{
			// Indexer modifiers are checked against PropertyModifierTokens.
			if (GetIndexerDeclarationModifierTokens(node) != null)
			{
				IEnumerator<IToken> enumerator = ((IEnumerable<IToken>)GetIndexerDeclarationModifierTokens(node)).GetEnumerator();
				try
				{
					while (EnumeratorMoveNext(enumerator))
					{
						IToken token = enumerator.Current;
						CheckTokenTypeInList(node, token, PropertyModifierTokens, StringDecoder.DecodeBase64Text(""));
					}
				}
				finally
				{
					if (enumerator != null)
					{
						EnumeratorDispose(enumerator);
					}
				}
			}
			// An indexer puts a declarator where a property has a type and a name. The braces
			// around the accessors are checked the same way.
			ReportMissingNode(node, (ICodeModelNode)GetIndexerDeclarationDeclarator(node), StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetIndexerDeclarationLeftBraceToken(node), TokenType.LeftBrace, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetIndexerDeclarationAccessors(node), StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetIndexerDeclarationRightBraceToken(node), TokenType.RightBrace, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}
	}
}

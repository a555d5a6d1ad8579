/*
 * Visit methods that check statement nodes while the code-model visitor walks them. Each checks
 * the node's tokens against the expected TokenType with ValidateToken, reports required child
 * nodes through ReportMissingNode or the nodes-present checks, and then calls VisitChildren so the
 * walk continues into the node's children. The checks run in the order the parts appear in source,
 * and each node finishes its own checks before any descendant is visited. Optional parts, the else
 * branch and the array initializer comma, are checked only when their token is non-null.
 */
using SharpRecognize;
using System.Runtime.CompilerServices;

namespace App.CodeModel
{
	internal partial class CodeModelTokenWriter : ICodeModelVisitor
	{
		/// <summary>
		/// The braces are checked on every array initializer; the comma branch runs only when a
		/// comma token exists.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IArrayInitializer node)
		{
			ValidateToken(node, (IToken)GetArrayInitializerLeftBraceToken(node), TokenType.LeftBrace, StringDecoder.DecodeBase64Text(""));
			if (GetArrayInitializerCommaToken(node) != null)
			{
				// The initializer list is checked only inside this branch, so an initializer with
				// no comma, such as `{ }`, gets no list check at all.
				ValidateSeparatedNodesPresent<IVariableInitializer>(node, node.InitializerList, StringDecoder.DecodeBase64Text(""));
				ValidateToken(node, (IToken)GetArrayInitializerCommaToken(node), TokenType.Comma, StringDecoder.DecodeBase64Text(""));
			}
			ValidateToken(node, (IToken)GetArrayInitializerRightBraceToken(node), TokenType.RightBrace, StringDecoder.DecodeBase64Text(""));
			// VisitChildren comes after the checks, so the initializer's own parts are checked
			// before any element is visited.
			VisitChildren(node, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(ILocalConstantDeclaration node)
		{
			// The const keyword, the type and the declarator list are all required; the parts of
			// each declarator are checked in Visit(IConstantDeclarator).
			ValidateToken(node, (IToken)GetLocalConstantDeclarationConstToken(node), TokenType.Const, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetLocalConstantDeclarationType(node), StringDecoder.DecodeBase64Text(""));
			ValidateSeparatedNodesPresent<IConstantDeclarator>(node, node.Declarators, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IConstantDeclarator node)
		{
			// A constant declarator needs identifier, assign token and value expression, as in `X
			// = 1`; none of the three is treated as optional.
			ValidateToken(node, (IToken)GetConstantDeclaratorIdentifierToken(node), TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetConstantDeclaratorAssignToken(node), TokenType.Assign, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetConstantDeclaratorExpression(node), StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IIfStatement node)
		{
			// The if keyword, both parentheses, the condition and the true branch are required on
			// every if statement.
			ValidateToken(node, (IToken)GetIfStatementIfToken(node), TokenType.If, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetIfStatementLeftParenthesisToken(node), TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetIfStatementExpression(node), StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetIfStatementRightParenthesisToken(node), TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetIfStatementTrueStatement(node), StringDecoder.DecodeBase64Text(""));
			// The else part is optional: with no else token neither it nor FalseStatement is
			// checked, and with one both must pass.
			if (GetIfStatementElseToken(node) != null)
			{
				ValidateToken(node, (IToken)GetIfStatementElseToken(node), TokenType.Else, StringDecoder.DecodeBase64Text(""));
				ReportMissingNode(node, (ICodeModelNode)GetIfStatementFalseStatement(node), StringDecoder.DecodeBase64Text(""));
			}
			VisitChildren(node, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(ISwitchStatement node)
		{
			ValidateToken(node, (IToken)GetSwitchStatementSwitchToken(node), TokenType.Switch, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetSwitchStatementLeftParenthesisToken(node), TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetSwitchStatementExpression(node), StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetSwitchStatementRightParenthesisToken(node), TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
			// The switch block itself is required; its braces and sections are checked when the
			// walk reaches it.
			ReportMissingNode(node, (ICodeModelNode)GetSwitchStatementBlock(node), StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(ISwitchBlock node)
		{
			ValidateToken(node, (IToken)GetSwitchBlockLeftBraceToken(node), TokenType.LeftBrace, StringDecoder.DecodeBase64Text(""));
			// Only the braces are checked here; the sections between them are left to
			// Visit(ISwitchSection).
			ValidateToken(node, (IToken)GetSwitchBlockRightBraceToken(node), TokenType.RightBrace, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(ISwitchSection node)
		{
			// A section must have both labels and statements, and several labels such as `case 1:
			// case 2:` sit in one section's Labels.
			ValidateNodesPresent<ISwitchLabel>(node, node.Labels, StringDecoder.DecodeBase64Text(""));
			ValidateNodesPresent<IStatement>(node, node.StatementList, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(ICaseSwitchLabel node)
		{
			// A case label needs its expression between `case` and the colon; a default label has
			// no expression to check.
			ValidateToken(node, (IToken)GetCaseSwitchLabelCaseToken(node), TokenType.Case, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetCaseSwitchLabelExpression(node), StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetCaseSwitchLabelColonToken(node), TokenType.Colon, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IDefaultSwitchLabel node)
		{
			ValidateToken(node, (IToken)GetDefaultSwitchLabelDefaultToken(node), TokenType.Default, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetDefaultSwitchLabelColonToken(node), TokenType.Colon, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IWhileStatement node)
		{
			// while uses the same keyword, parentheses, condition and body checks as if, without
			// an else branch.
			ValidateToken(node, (IToken)GetWhileStatementWhileToken(node), TokenType.While, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetWhileStatementLeftParenthesisToken(node), TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetWhileStatementExpression(node), StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetWhileStatementRightParenthesisToken(node), TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetWhileStatementStatement(node), StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IDoStatement node)
		{
			// The do-while check follows `do S while (E);` part by part, including the closing
			// semicolon that a while statement does not have.
			ValidateToken(node, (IToken)GetDoStatementDoToken(node), TokenType.Do, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetDoStatementStatement(node), StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetDoStatementWhileToken(node), TokenType.While, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetDoStatementLeftParenthesisToken(node), TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetDoStatementExpression(node), StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetDoStatementRightParenthesisToken(node), TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetDoStatementSemicolonToken(node), TokenType.Semicolon, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IForStatement node)
		{
			ValidateToken(node, (IToken)GetForStatementForToken(node), TokenType.For, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetForStatementLeftParenthesisToken(node), TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text(""));
			// Only the two semicolons inside the parentheses and the body are checked;
			// initializer, condition and iterator are not, so `for (;;) S` passes.
			ValidateToken(node, (IToken)GetForStatementSemicolonToken0(node), TokenType.Semicolon, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetForStatementSemicolonToken1(node), TokenType.Semicolon, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetForStatementRightParenthesisToken(node), TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetForStatementStatement(node), StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IStatementExpressionList node)
		{
			// The expressions of a list like `i++, j--` are checked as a separated list, the same
			// check used for array initializers and constant declarators.
			ValidateSeparatedNodesPresent<IStatementExpression>(node, node.Expressions, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IForeachStatement node)
		{
			// foreach checks eight parts in source order: keyword, left parenthesis, type,
			// identifier, `in`, collection expression, right parenthesis and body.
			ValidateToken(node, (IToken)GetForeachStatementForeachToken(node), TokenType.Foreach, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetForeachStatementLeftParenthesisToken(node), TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetForeachStatementType(node), StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetForeachStatementIdentifierToken(node), TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetForeachStatementInToken(node), TokenType.In, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetForeachStatementExpression(node), StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetForeachStatementRightParenthesisToken(node), TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetForeachStatementStatement(node), StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IBreakStatement node)
		{
			// break and continue are a keyword plus a semicolon with no child nodes to report.
			ValidateToken(node, (IToken)GetBreakStatementBreakToken(node), TokenType.Break, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetBreakStatementSemicolonToken(node), TokenType.Semicolon, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IContinueStatement node)
		{
			ValidateToken(node, (IToken)GetContinueStatementContinueToken(node), TokenType.Continue, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetContinueStatementSemicolonToken(node), TokenType.Semicolon, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IReturnStatement node)
		{
			// Only the keyword and semicolon are checked; a returned expression, when present,
			// gets no presence check here.
			ValidateToken(node, (IToken)GetReturnStatementReturnToken(node), TokenType.Return, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetReturnStatementSemicolonToken(node), TokenType.Semicolon, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Visit(IThrowStatement node)
		{
			// As with return, no thrown expression is required, so a bare `throw;` passes these
			// checks.
			ValidateToken(node, (IToken)GetThrowStatementThrowToken(node), TokenType.Throw, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetThrowStatementSemicolonToken(node), TokenType.Semicolon, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}
	}
}

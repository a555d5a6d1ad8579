/*
 * Checks the shape of compound-assignment, statement and local-declaration nodes while a code
 * model tree is walked. Each Visit overload reads the node's parts in source order through its Get
 * helpers. It passes each expected token with its required TokenType to ValidateToken, and each
 * expected child node to ReportMissingNode, together with a label built by
 * StringDecoder.DecodeBase64Text. It then calls VisitChildren with this same visitor, so a node's
 * own checks always run before any of its descendants are visited. Try statements and local
 * declarators make some checks depend on which optional parts are present.
 */
using SharpRecognize;

namespace App.CodeModel
{
	internal partial class CodeModelTokenWriter : ICodeModelVisitor
	{
		/// <summary>
		/// NoInlining stops the JIT from inlining the method, so each Visit overload keeps its own
		/// frame in stack traces and profiles; every Visit in this file carries the same attribute.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IMinusAssign node)
		{
			// For `x -= 1` the parts are checked left to right: the target x, then the -= token,
			// then the value 1. Each compound-assignment overload below follows this three-step
			// pattern and differs only in its getters and expected TokenType.
			ReportMissingNode(node, (ICodeModelNode)GetMinusAssignLeftExpression(node), StringDecoder.DecodeBase64Text("TABlAGYAdABFAHgAcAByAGUAcwBzAGkAbwBuAA=="));
			// TokenType.MinusAssign is the only token kind accepted here; changing it changes
			// which operator this node type is allowed to carry.
			ValidateToken(node, (IToken)GetMinusAssignToken(node), TokenType.MinusAssign, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetMinusAssignRightExpression(node), StringDecoder.DecodeBase64Text(""));
			// The walk descends only after this node's parts are checked, so a gap in this node is
			// reported before any problem inside its operands.
			VisitChildren(node, this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IMulAssign node)
		{
			// For `total *= 2` the target, the *= token and the value are checked in that order.
			ReportMissingNode(node, (ICodeModelNode)GetMulAssignLeftExpression(node), StringDecoder.DecodeBase64Text("TABlAGYAdABFAHgAcAByAGUAcwBzAGkAbwBuAA=="));
			ValidateToken(node, (IToken)GetMulAssignToken(node), TokenType.MulAssign, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetMulAssignRightExpression(node), StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IDivAssign node)
		{
			// For `n /= d` the target, the /= token and the divisor are checked in that order.
			ReportMissingNode(node, (ICodeModelNode)GetDivAssignLeftExpression(node), StringDecoder.DecodeBase64Text("TABlAGYAdABFAHgAcAByAGUAcwBzAGkAbwBuAA=="));
			ValidateToken(node, (IToken)GetDivAssignToken(node), TokenType.DivAssign, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetDivAssignRightExpression(node), StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IModAssign node)
		{
			// For `i %= 8` the target, the %= token and the right operand are checked in that
			// order.
			ReportMissingNode(node, (ICodeModelNode)GetModAssignLeftExpression(node), StringDecoder.DecodeBase64Text("TABlAGYAdABFAHgAcAByAGUAcwBzAGkAbwBuAA=="));
			ValidateToken(node, (IToken)GetModAssignToken(node), TokenType.ModAssign, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetModAssignRightExpression(node), StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IAndAssign node)
		{
			ReportMissingNode(node, (ICodeModelNode)GetAndAssignLeftExpression(node), StringDecoder.DecodeBase64Text("TABlAGYAdABFAHgAcAByAGUAcwBzAGkAbwBuAA=="));
			// Unlike most neighbouring token checks, this one passes a label decoded from
			// non-empty Base64 text rather than from an empty input.
			ValidateToken(node, (IToken)GetAndAssignToken(node), TokenType.AndAssign, StringDecoder.DecodeBase64Text("QQBuAGQAQQBzAHMAaQBnAG4AVABvAGsAZQBuAA=="));
			ReportMissingNode(node, (ICodeModelNode)GetAndAssignRightExpression(node), StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IOrAssign node)
		{
			// For `flags |= mask` the target, the |= token and the mask are checked in that order.
			ReportMissingNode(node, (ICodeModelNode)GetOrAssignLeftExpression(node), StringDecoder.DecodeBase64Text("TABlAGYAdABFAHgAcAByAGUAcwBzAGkAbwBuAA=="));
			ValidateToken(node, (IToken)GetOrAssignToken(node), TokenType.OrAssign, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetOrAssignRightExpression(node), StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IXorAssign node)
		{
			// For `h ^= k` the target, the ^= token and the right operand are checked in that
			// order.
			ReportMissingNode(node, (ICodeModelNode)GetXorAssignLeftExpression(node), StringDecoder.DecodeBase64Text("TABlAGYAdABFAHgAcAByAGUAcwBzAGkAbwBuAA=="));
			ValidateToken(node, (IToken)GetXorAssignToken(node), TokenType.XorAssign, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetXorAssignRightExpression(node), StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IShiftLeftAssign node)
		{
			// For `v <<= 3` the target, the <<= token and the shift count are checked in that
			// order.
			ReportMissingNode(node, (ICodeModelNode)GetShiftLeftAssignLeftExpression(node), StringDecoder.DecodeBase64Text("TABlAGYAdABFAHgAcAByAGUAcwBzAGkAbwBuAA=="));
			ValidateToken(node, (IToken)GetShiftLeftAssignToken(node), TokenType.ShiftLeftAssign, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetShiftLeftAssignRightExpression(node), StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IShiftRightAssign node)
		{
			// For `v >>= 3` the target, the >>= token and the shift count are checked in that
			// order.
			ReportMissingNode(node, (ICodeModelNode)GetShiftRightAssignLeftExpression(node), StringDecoder.DecodeBase64Text("TABlAGYAdABFAHgAcAByAGUAcwBzAGkAbwBuAA=="));
			ValidateToken(node, (IToken)GetShiftRightAssignToken(node), TokenType.ShiftRightAssign, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetShiftRightAssignRightExpression(node), StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(ILabeledStatement node)
		{
			// For `retry: x++;` the label identifier, the colon and then the labelled statement
			// are checked.
			ValidateToken(node, (IToken)GetLabeledStatementIdentifierToken(node), TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetLabeledStatementColonToken(node), TokenType.Colon, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetLabeledStatementStatement(node), StringDecoder.DecodeBase64Text("UwB0AGEAdABlAG0AZQBuAHQA"));
			VisitChildren(node, this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IEmptyStatement node)
		{
			// An empty statement has a single part, its semicolon, so that token is the only
			// check.
			ValidateToken(node, (IToken)GetEmptyStatementSemicolonToken(node), TokenType.Semicolon, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IExpressionStatement node)
		{
			// For `Run();` the expression comes before the terminating semicolon, matching source
			// order.
			ReportMissingNode(node, (ICodeModelNode)GetExpressionStatementExpression(node), StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgA="));
			ValidateToken(node, (IToken)GetExpressionStatementSemicolonToken(node), TokenType.Semicolon, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(ITryStatement node)
		{
			// The try keyword and its block are always required, whatever clauses follow.
			ValidateToken(node, (IToken)GetTryStatementTryToken(node), TokenType.Try, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetTryStatementBlock(node), StringDecoder.DecodeBase64Text(""));
			// A try with a finally clause may omit catch clauses, so the catch check is skipped
			// then. `try {} finally {}` passes, while a bare `try {}` gets its catch clauses
			// checked.
			if (GetTryStatementFinallyClause(node) == null)
			{
				// The whole catch-clause collection is passed as one node through the
				// ICodeModelNode cast, rather than clause by clause.
				ReportMissingNode(node, (ICodeModelNode)GetTryStatementCatchClauses(node), StringDecoder.DecodeBase64Text("QwBhAHQAYwBoAEMAbABhAHUAcwBlAHMA"));
			}
			VisitChildren(node, this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(ICheckedStatement node)
		{
			// For `checked { ... }` the keyword is checked before the block it governs.
			ValidateToken(node, (IToken)GetCheckedStatementCheckedToken(node), TokenType.Checked, StringDecoder.DecodeBase64Text("QwBoAGUAYwBrAGUAZABUAG8AawBlAG4A"));
			ReportMissingNode(node, (ICodeModelNode)GetCheckedStatementBlock(node), StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IUncheckedStatement node)
		{
			// Mirrors the checked statement: the unchecked keyword first, then its block.
			ValidateToken(node, (IToken)GetUncheckedStatementUncheckedToken(node), TokenType.Unchecked, StringDecoder.DecodeBase64Text("VQBuAGMAaABlAGMAawBlAGQAVABvAGsAZQBuAA=="));
			ReportMissingNode(node, (ICodeModelNode)GetUncheckedStatementBlock(node), StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(ILockStatement node)
		{
			// For `lock (gate) Work();` the parts are checked in source order: keyword, '(', the
			// locked expression, ')', then the body statement.
			ValidateToken(node, (IToken)GetLockStatementLockToken(node), TokenType.Lock, StringDecoder.DecodeBase64Text("TABvAGMAawBUAG8AawBlAG4A"));
			ValidateToken(node, (IToken)GetLockStatementLeftParenthesisToken(node), TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text("TABlAGYAdABQAGEAcgBlAG4AdABoAGUAcwBpAHMAVABvAGsAZQBuAA=="));
			ReportMissingNode(node, (ICodeModelNode)GetLockStatementExpression(node), StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgA="));
			ValidateToken(node, (IToken)GetLockStatementRightParenthesisToken(node), TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetLockStatementStatement(node), StringDecoder.DecodeBase64Text("UwB0AGEAdABlAG0AZQBuAHQA"));
			VisitChildren(node, this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IUsingStatement node)
		{
			// Same five-part shape as the lock statement: keyword, '(', acquisition, ')', body.
			ValidateToken(node, (IToken)GetUsingStatementUsingToken(node), TokenType.Using, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetUsingStatementLeftParenthesisToken(node), TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text("TABlAGYAdABQAGEAcgBlAG4AdABoAGUAcwBpAHMAVABvAGsAZQBuAA=="));
			ReportMissingNode(node, (ICodeModelNode)GetUsingStatementAcquisition(node), StringDecoder.DecodeBase64Text("QQBjAHEAdQBpAHMAaQB0AGkAbwBuAA=="));
			ValidateToken(node, (IToken)GetUsingStatementRightParenthesisToken(node), TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetUsingStatementStatement(node), StringDecoder.DecodeBase64Text("UwB0AGEAdABlAG0AZQBuAHQA"));
			VisitChildren(node, this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(ILocalVariableDeclarationStatement node)
		{
			// For `int a = 1, b;` the declaration part covers everything before the semicolon, so
			// it is checked first and the semicolon last.
			ReportMissingNode(node, (ICodeModelNode)GetLocalVariableDeclarationStatementDeclaration(node), StringDecoder.DecodeBase64Text("RABlAGMAbABhAHIAYQB0AGkAbwBuAA=="));
			ValidateToken(node, (IToken)GetLocalVariableDeclarationStatementSemicolonToken(node), TokenType.Semicolon, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(ILocalConstantDeclarationStatement node)
		{
			// Constant declarations use the same two-part shape as variable declaration
			// statements.
			ReportMissingNode(node, (ICodeModelNode)GetLocalConstantDeclarationStatementDeclaration(node), StringDecoder.DecodeBase64Text("RABlAGMAbABhAHIAYQB0AGkAbwBuAA=="));
			ValidateToken(node, (IToken)GetLocalConstantDeclarationStatementSemicolonToken(node), TokenType.Semicolon, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(ILocalVariableDeclaration node)
		{
			// For `int a, b` the type is checked first, then the declarator list.
			ReportMissingNode(node, (ICodeModelNode)GetLocalVariableDeclarationType(node), StringDecoder.DecodeBase64Text("VAB5AHAAZQA="));
			// The declarators come straight from node.Declarators rather than from a Get helper.
			// The list is handed over whole, with ILocalVariableDeclarator as the element type,
			// instead of one ReportMissingNode call per declarator.
			ValidateSeparatedNodesPresent<ILocalVariableDeclarator>(node, node.Declarators, StringDecoder.DecodeBase64Text("RABlAGMAbABhAHIAYQB0AG8AcgBzAA=="));
			VisitChildren(node, this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IVar node)
		{
			// A var node is checked only for its var token.
			ValidateToken(node, (IToken)GetVarToken(node), TokenType.Var, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(ILocalVariableDeclarator node)
		{
			// The identifier is required for every declarator, with or without an initializer.
			ValidateToken(node, (IToken)GetLocalVariableDeclaratorIdentifierToken(node), TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
			// The initializer is optional: `int x;` skips both checks, while `int x = 5;` checks
			// the = token and then 5. The assign token getter is called twice, once for this test
			// and once for the check below.
			if (GetLocalVariableDeclaratorAssignToken(node) != null)
			{
				ValidateToken(node, (IToken)GetLocalVariableDeclaratorAssignToken(node), TokenType.Assign, StringDecoder.DecodeBase64Text(""));
				ReportMissingNode(node, (ICodeModelNode)GetLocalVariableDeclaratorInitializer(node), StringDecoder.DecodeBase64Text(""));
			}
			// Children are visited whether or not an initializer exists, so the walk reaches the
			// initializer only when it is present in the tree.
			VisitChildren(node, this);
		}
	}
}

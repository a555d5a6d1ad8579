/*
 * Turns statement and local-declaration nodes of the code model back into formatted source text,
 * forming the statement part of the CodeModelFormatter visitor. Each Visit overload reads a node's
 * tokens and child nodes through the Get... (or GotoCase/GotoDefault/CatchClauses...) accessors
 * and emits them strictly in source order with WriteToken, WriteNode, WriteNodes,
 * WriteSeparatedNodes and WriteEmbeddedStatement. Every write call is paired with ProcessingStep
 * values, some fixed (None, Space, NewLine, IndentedNewLine) and some chosen by Test... or
 * Classify... methods, which decide the spacing and line breaks around that element. Several
 * overloads feed each other: a declaration statement writes a declaration, which writes
 * declarators, and a switch statement writes a switch block, then sections, then labels. Because
 * output is produced sequentially, reordering any two calls inside an overload reorders the
 * emitted text.
 */
using System.Windows.Forms;
using Diagnostics;
using SharpRecognize;

namespace CodeFormatting
{
	internal partial class CodeModelFormatter : ICodeModelVisitor
	{
		
		#region ICodeModelVisitor Members

		/// <summary>
		/// Emits lock, "(", the locked expression, ")" and then the body. The keyword, the
		/// parenthesis and the expression take their second step from TestLeadingMatch or
		/// TestTrailingMatch, which are evaluated on each call.
		/// </summary>
		public void Visit(ILockStatement node)
		{
			this.WriteToken((IToken)GetLockStatementToken(node), ProcessingStep.None, this.TestLeadingMatch());
			this.WriteToken((IToken)GetLockStatementLeftParenthesis(node), ProcessingStep.None, this.TestTrailingMatch());
			this.WriteNode((ICodeModelNode)GetLockStatementExpression(node), ProcessingStep.None, this.TestTrailingMatch());
			this.WriteToken((IToken)GetLockStatementRightParenthesis(node), ProcessingStep.None, ProcessingStep.None);
			// The body goes through WriteEmbeddedStatement rather than WriteNode, the same path
			// used by using, if, while, do, for and foreach.
			this.WriteEmbeddedStatement((IEmbeddedStatement)GetLockStatementStatement(node));
		}

		/// <summary>
		/// Same token sequence and step choices as the lock overload, with the resource acquisition
		/// in place of the locked expression.
		/// </summary>
		public void Visit(IUsingStatement node)
		{
			this.WriteToken((IToken)GetUsingStatementToken(node), ProcessingStep.None, this.TestLeadingMatch());
			this.WriteToken((IToken)GetUsingStatementLeftParenthesis(node), ProcessingStep.None, this.TestTrailingMatch());
			this.WriteNode((ICodeModelNode)GetUsingStatementAcquisition(node), ProcessingStep.None, this.TestTrailingMatch());
			this.WriteToken((IToken)GetUsingStatementRightParenthesis(node), ProcessingStep.None, ProcessingStep.None);
			this.WriteEmbeddedStatement((IEmbeddedStatement)GetUsingStatementStatement(node));
		}

		/// <summary>
		/// A local variable declaration statement is its declaration followed by the semicolon,
		/// with no extra steps on either side.
		/// </summary>
		public void Visit(ILocalVariableDeclarationStatement node)
		{
			this.WriteNode((ICodeModelNode)GetLocalVariableDeclarationStatementDeclaration(node), ProcessingStep.None, ProcessingStep.None);
			this.WriteToken((IToken)GetLocalVariableDeclarationStatementSemicolon(node), ProcessingStep.None, ProcessingStep.None);
		}

		public void Visit(ILocalConstantDeclarationStatement node)
		{
			this.WriteNode((ICodeModelNode)GetLocalConstantDeclarationStatementDeclaration(node), ProcessingStep.None, ProcessingStep.None);
			this.WriteToken((IToken)GetLocalConstantDeclarationStatementSemicolon(node), ProcessingStep.None, ProcessingStep.None);
		}

		public void Visit(ILocalVariableDeclaration node)
		{
			// Space as the second step on the type keeps it apart from the first declarator, as in
			// "int a, b".
			this.WriteNode((ICodeModelNode)GetLocalVariableDeclarationType(node), ProcessingStep.None, ProcessingStep.Space);
			// Declarators are written as a separated list. Each WriteSeparatedNodes call in this
			// file passes TestValueMatch and TestKeywordMatch as its middle two steps and None for
			// the rest.
			this.WriteSeparatedNodes<ILocalVariableDeclarator>(node.Declarators, ProcessingStep.None, this.TestValueMatch(), this.TestKeywordMatch(), ProcessingStep.None);
		}
		
		/// <summary>
		/// A var node is only its keyword token.
		/// </summary>
		public void Visit(IVar node)
		{
			this.WriteToken((IToken)GetVarToken(node), ProcessingStep.None, ProcessingStep.None);
		}

		/// <summary>
		/// Identifier, optional "=" and initializer. The assign token receives TestExpressionMatch
		/// on both sides, so spacing around "=" is decided by that one test. The constant
		/// declarator uses the same choice.
		/// </summary>
		public void Visit(ILocalVariableDeclarator node)
		{
			this.WriteToken((IToken)GetLocalVariableDeclaratorIdentifier(node), ProcessingStep.None, ProcessingStep.None);
			this.WriteToken((IToken)GetLocalVariableDeclaratorAssign(node), this.TestExpressionMatch(), this.TestExpressionMatch());
			this.WriteNode((ICodeModelNode)GetLocalVariableDeclaratorInitializer(node), ProcessingStep.None, ProcessingStep.None);
		}
		
		/// <summary>
		/// Emits "{", the comma-separated initializers, an optional trailing comma and "}".
		/// </summary>
		public void Visit(IArrayInitializer node)
		{
			this.WriteToken((IToken)GetArrayInitializerLeftBrace(node), ProcessingStep.None, ProcessingStep.None);
			// Space as the first step here, paired with Space as the first step of the closing
			// brace, gives output like "{ 1, 2 }".
			this.WriteSeparatedNodes<IVariableInitializer>(node.InitializerList, ProcessingStep.Space, this.TestValueMatch(), this.TestKeywordMatch(), ProcessingStep.None);
			// The trailing comma after the last initializer gets the same
			// TestValueMatch/TestKeywordMatch pair used for the list's separators.
			this.WriteToken((IToken)GetArrayInitializerComma(node), this.TestValueMatch(), this.TestKeywordMatch());
			this.WriteToken((IToken)GetArrayInitializerRightBrace(node), ProcessingStep.Space, ProcessingStep.None);
		}
		
		/// <summary>
		/// Emits const, the type and the declarators, with Space after both the keyword and the
		/// type.
		/// </summary>
		public void Visit(ILocalConstantDeclaration node)
		{
			this.WriteToken((IToken)GetLocalConstantDeclarationConstToken(node), ProcessingStep.None, ProcessingStep.Space);
			this.WriteNode((ICodeModelNode)GetLocalConstantDeclarationType(node), ProcessingStep.None, ProcessingStep.Space);
			this.WriteSeparatedNodes<IConstantDeclarator>(node.Declarators, ProcessingStep.None, this.TestValueMatch(), this.TestKeywordMatch(), ProcessingStep.None);
		}
		
		public void Visit(IConstantDeclarator node)
		{
			this.WriteToken((IToken)GetConstantDeclaratorIdentifier(node), ProcessingStep.None, ProcessingStep.None);
			this.WriteToken((IToken)GetConstantDeclaratorAssign(node), this.TestExpressionMatch(), this.TestExpressionMatch());
			this.WriteNode((ICodeModelNode)GetConstantDeclaratorExpression(node), ProcessingStep.None, ProcessingStep.None);
		}
		
		/// <summary>
		/// Emits if, the parenthesised condition, the true branch, then the else keyword and the
		/// false branch.
		/// </summary>
		public void Visit(IIfStatement node)
		{
			this.WriteToken((IToken)GetIfStatementIfToken(node), ProcessingStep.None, this.TestLeadingMatch());
			this.WriteToken((IToken)GetIfStatementLeftParenthesis(node), ProcessingStep.None, this.TestTrailingMatch());
			this.WriteNode((ICodeModelNode)GetIfStatementExpression(node), ProcessingStep.None, this.TestTrailingMatch());
			this.WriteToken((IToken)GetIfStatementRightParenthesis(node), ProcessingStep.None, ProcessingStep.None);
			this.WriteEmbeddedStatement((IEmbeddedStatement)GetIfStatementTrueStatement(node));
			// The else token takes TestArrayMatch as its first step. Both the else token and the
			// false statement are passed on even when the statement has no else part.
			this.WriteToken((IToken)GetIfStatementElseToken(node), this.TestArrayMatch(), ProcessingStep.None);
			this.WriteEmbeddedStatement((IEmbeddedStatement)GetIfStatementFalseStatement(node));
		}
		
		/// <summary>
		/// NewLine after ")" places the switch block's opening brace on its own line.
		/// </summary>
		public void Visit(ISwitchStatement node)
		{
			this.WriteToken((IToken)GetSwitchStatementToken(node), ProcessingStep.None, this.TestLeadingMatch());
			this.WriteToken((IToken)GetSwitchStatementLeftParenthesis(node), ProcessingStep.None, this.TestTrailingMatch());
			this.WriteNode((ICodeModelNode)GetSwitchStatementExpression(node), ProcessingStep.None, this.TestTrailingMatch());
			this.WriteToken((IToken)GetSwitchStatementRightParenthesis(node), ProcessingStep.None, ProcessingStep.NewLine);
			this.WriteNode((ICodeModelNode)GetSwitchStatementBlock(node), ProcessingStep.None, ProcessingStep.None);
		}
		
		public void Visit(ISwitchBlock node)
		{
			// Both braces take their steps from ClassifyTupleElement and ClassifyTypeArgument,
			// called with true for the opening brace and false for the closing one.
			this.WriteToken((IToken)GetSwitchBlockLeftBrace(node), this.ClassifyTupleElement(true, false), this.ClassifyTypeArgument(true));
			// Sections are written with IndentedNewLine as the middle step.
			this.WriteNodes<ISwitchSection>(node.Sections, ProcessingStep.None, ProcessingStep.IndentedNewLine, ProcessingStep.None);
			this.WriteToken((IToken)GetSwitchBlockRightBrace(node), this.ClassifyTypeArgument(false), this.ClassifyTupleElement(false, false));
		}
		
		/// <summary>
		/// The labels, then the statements of one section. ClassifyParameterKind is called with
		/// true for the label list and false for the statement list.
		/// </summary>
		public void Visit(ISwitchSection node)
		{
			this.WriteNodes<ISwitchLabel>(node.Labels, ProcessingStep.None, ProcessingStep.NewLine, this.ClassifyParameterKind(true));
			// IndentedNewLine as the middle step for statements, against NewLine for labels, sets
			// the statement lines apart from the "case" lines above them.
			this.WriteNodes<IStatement>(node.StatementList, ProcessingStep.None, ProcessingStep.IndentedNewLine, this.ClassifyParameterKind(false));
		}
		
		/// <summary>
		/// Writes "case", a space, the label expression and the colon.
		/// </summary>
		public void Visit(ICaseSwitchLabel node)
		{
			this.WriteToken((IToken)GetCaseSwitchLabelCaseToken(node), ProcessingStep.None, ProcessingStep.Space);
			this.WriteNode((ICodeModelNode)GetCaseSwitchLabelExpression(node), ProcessingStep.None, ProcessingStep.None);
			this.WriteToken((IToken)GetCaseSwitchLabelColon(node), ProcessingStep.None, ProcessingStep.None);
		}
		
		/// <summary>
		/// Writes "default" and the colon with no steps.
		/// </summary>
		public void Visit(IDefaultSwitchLabel node)
		{
			this.WriteToken((IToken)GetDefaultSwitchLabelToken(node), ProcessingStep.None, ProcessingStep.None);
			this.WriteToken((IToken)GetDefaultSwitchLabelColon(node), ProcessingStep.None, ProcessingStep.None);
		}
		
		/// <summary>
		/// Same shape as the if overload without an else part.
		/// </summary>
		public void Visit(IWhileStatement node)
		{
			this.WriteToken((IToken)GetWhileStatementToken(node), ProcessingStep.None, this.TestLeadingMatch());
			this.WriteToken((IToken)GetWhileStatementLeftParenthesis(node), ProcessingStep.None, this.TestTrailingMatch());
			this.WriteNode((ICodeModelNode)GetWhileStatementExpression(node), ProcessingStep.None, this.TestTrailingMatch());
			this.WriteToken((IToken)GetWhileStatementRightParenthesis(node), ProcessingStep.None, ProcessingStep.None);
			this.WriteEmbeddedStatement((IEmbeddedStatement)GetWhileStatementStatement(node));
		}
		
		/// <summary>
		/// For do, the body comes first. The while clause follows it and ends with a semicolon,
		/// which the while loop does not have.
		/// </summary>
		public void Visit(IDoStatement node)
		{
			this.WriteToken((IToken)GetDoStatementToken(node), ProcessingStep.None, ProcessingStep.None);
			this.WriteEmbeddedStatement((IEmbeddedStatement)GetDoStatementStatement(node));
			// The trailing while keyword gets TestLeadingMatch, the same step as a leading while.
			this.WriteToken((IToken)GetDoStatementWhileToken(node), ProcessingStep.None, this.TestLeadingMatch());
			this.WriteToken((IToken)GetDoStatementLeftParenthesis(node), ProcessingStep.None, this.TestTrailingMatch());
			this.WriteNode((ICodeModelNode)GetDoStatementExpression(node), ProcessingStep.None, this.TestTrailingMatch());
			this.WriteToken((IToken)GetDoStatementRightParenthesis(node), ProcessingStep.None, ProcessingStep.None);
			this.WriteToken((IToken)GetDoStatementSemicolon(node), ProcessingStep.None, ProcessingStep.None);
		}
		
		/// <summary>
		/// Writes for, "(", initializer, ";", condition, ";", iterator, ")" and the body, in that
		/// order.
		/// </summary>
		public void Visit(IForStatement node)
		{
			this.WriteToken((IToken)GetForStatementToken(node), ProcessingStep.None, this.TestLeadingMatch());
			this.WriteToken((IToken)GetForStatementLeftParenthesis(node), ProcessingStep.None, this.TestTrailingMatch());
			this.WriteNode((ICodeModelNode)GetForStatementInitializer(node), ProcessingStep.None, ProcessingStep.None);
			// Both semicolons inside the header use TestLiteralMatch before and TestOperatorMatch
			// after. This is separate from how statement-ending semicolons are written.
			this.WriteToken((IToken)GetForStatementFirstSemicolon(node), this.TestLiteralMatch(), this.TestOperatorMatch());
			this.WriteNode((ICodeModelNode)GetForStatementCondition(node), ProcessingStep.None, ProcessingStep.None);
			this.WriteToken((IToken)GetForStatementSecondSemicolon(node), this.TestLiteralMatch(), this.TestOperatorMatch());
			// Only the iterator takes TestTrailingMatch, matching the expression slot just before
			// ")" in the other loop and condition statements.
			this.WriteNode((ICodeModelNode)GetForStatementIterator(node), ProcessingStep.None, this.TestTrailingMatch());
			this.WriteToken((IToken)GetForStatementRightParenthesis(node), ProcessingStep.None, ProcessingStep.None);
			this.WriteEmbeddedStatement((IEmbeddedStatement)GetForStatementStatement(node));
		}
		
		/// <summary>
		/// Written as a separated list, for example the "i++, j--" part of a for header.
		/// </summary>
		public void Visit(IStatementExpressionList node)
		{
			this.WriteSeparatedNodes<IStatementExpression>(node.Expressions, ProcessingStep.None, this.TestValueMatch(), this.TestKeywordMatch(), ProcessingStep.None);
		}
		
		public void Visit(IForeachStatement node)
		{
			this.WriteToken((IToken)GetForeachStatementToken(node), ProcessingStep.None, this.TestLeadingMatch());
			this.WriteToken((IToken)GetForeachStatementLeftParenthesis(node), ProcessingStep.None, this.TestTrailingMatch());
			// Space after the type, the loop variable and "in" gives "foreach (T x in items)".
			this.WriteNode((ICodeModelNode)GetForeachStatementType(node), ProcessingStep.None, ProcessingStep.Space);
			this.WriteToken((IToken)GetForeachStatementIdentifier(node), ProcessingStep.None, ProcessingStep.Space);
			this.WriteToken((IToken)GetForeachStatementInToken(node), ProcessingStep.None, ProcessingStep.Space);
			this.WriteNode((ICodeModelNode)GetForeachStatementExpression(node), ProcessingStep.None, this.TestTrailingMatch());
			this.WriteToken((IToken)GetForeachStatementRightParenthesis(node), ProcessingStep.None, ProcessingStep.None);
			this.WriteEmbeddedStatement((IEmbeddedStatement)GetForeachStatementStatement(node));
		}
		
		/// <summary>
		/// Break and continue both write the keyword and then the semicolon directly.
		/// </summary>
		public void Visit(IBreakStatement node)
		{
			this.WriteToken((IToken)GetBreakStatementToken(node), ProcessingStep.None, ProcessingStep.None);
			this.WriteToken((IToken)GetBreakStatementSemicolon(node), ProcessingStep.None, ProcessingStep.None);
		}
		
		public void Visit(IContinueStatement node)
		{
			this.WriteToken((IToken)GetContinueStatementToken(node), ProcessingStep.None, ProcessingStep.None);
			this.WriteToken((IToken)GetContinueStatementSemicolon(node), ProcessingStep.None, ProcessingStep.None);
		}
		
		public void Visit(IReturnStatement node)
		{
			this.WriteToken((IToken)GetReturnStatementToken(node), ProcessingStep.None, ProcessingStep.None);
			// Space as the first step separates "return" from its value. The same pattern is used
			// for throw.
			this.WriteNode((ICodeModelNode)GetReturnStatementExpression(node), ProcessingStep.Space, ProcessingStep.None);
			this.WriteToken((IToken)GetReturnStatementSemicolon(node), ProcessingStep.None, ProcessingStep.None);
		}
		
		public void Visit(IThrowStatement node)
		{
			this.WriteToken((IToken)GetThrowStatementToken(node), ProcessingStep.None, ProcessingStep.None);
			this.WriteNode((ICodeModelNode)GetThrowStatementExpression(node), ProcessingStep.Space, ProcessingStep.None);
			this.WriteToken((IToken)GetThrowStatementSemicolon(node), ProcessingStep.None, ProcessingStep.None);
		}
		
		/// <summary>
		/// Writes "goto", a space, the label identifier and the semicolon.
		/// </summary>
		public void Visit(IGotoLabelStatement node)
		{
			this.WriteToken((IToken)GetGotoLabelStatementToken(node), ProcessingStep.None, ProcessingStep.Space);
			this.WriteToken((IToken)GetGotoLabelStatementIdentifier(node), ProcessingStep.None, ProcessingStep.None);
			this.WriteToken((IToken)GetGotoLabelStatementSemicolon(node), ProcessingStep.None, ProcessingStep.None);
		}
		
		/// <summary>
		/// Emits "goto case", the case expression and the semicolon.
		/// </summary>
		public void Visit(IGotoCaseStatement node)
		{
			this.WriteToken((IToken)GotoCaseGotoToken(node), ProcessingStep.None, ProcessingStep.Space);
			this.WriteToken((IToken)GotoCaseCaseToken(node), ProcessingStep.None, ProcessingStep.Space);
			this.WriteNode((ICodeModelNode)GotoCaseExpression(node), ProcessingStep.None, ProcessingStep.None);
			this.WriteToken((IToken)GotoCaseSemicolonToken(node), ProcessingStep.None, ProcessingStep.None);
		}
		
		/// <summary>
		/// Emits "goto default" and the semicolon.
		/// </summary>
		public void Visit(IGotoDefaultStatement node)
		{
			this.WriteToken((IToken)GotoDefaultGotoToken(node), ProcessingStep.None, ProcessingStep.Space);
			this.WriteToken((IToken)GotoDefaultDefaultToken(node), ProcessingStep.None, ProcessingStep.None);
			this.WriteToken((IToken)GotoDefaultSemicolonToken(node), ProcessingStep.None, ProcessingStep.None);
		}
		
		public void Visit(ICatchClauses node)
		{
			// Specific catch clauses are written first. The last step is TestPointerMatch only
			// when a general catch clause exists, and None otherwise.
			this.WriteNodes<ISpecificCatchClause>(node.SpecificCatchClauses, ProcessingStep.None, this.TestPointerMatch(), CatchClausesGeneralCatchClause(node) != null ? this.TestPointerMatch() : ProcessingStep.None);
			// The general catch clause comes last, after all specific clauses.
			this.WriteNode((ICodeModelNode)CatchClausesGeneralCatchClause(node), ProcessingStep.None, ProcessingStep.None);
		}

		#endregion
	}
}

/*
 * Exposes the parts of compound-assignment operators and of statement nodes from the
 * SharpRecognize code model as static one-line getters. Each getter takes an untyped node, casts
 * it to one interface and returns one of that interface's properties as object. The getters keep
 * no state and may be called in any order or repeatedly; each call reads the property again. All
 * are marked NoInlining, so the JIT keeps each one as a separate call instead of folding it into
 * its caller. A node of the wrong kind throws InvalidCastException at the cast, and a null node
 * passes the cast and then throws NullReferenceException on the property read.
 */
using System;

namespace CodeFormatting
{
    internal partial class CodeModelFormatter : SharpRecognize.ICodeModelVisitor
    {
        /// <summary>
        /// Each compound-assignment kind gets three getters in written order: left operand,
        /// operator token, right operand. For a node modelling `total -= 5`, the three calls walk
        /// `total`, `-=` and `5` in turn. The value comes back unchanged but typed as object, so a
        /// caller must cast it back to a node or token type before using it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetMinusAssignLeftExpression(object node) => ((SharpRecognize.IMinusAssign)node).LeftExpression;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetMinusAssignToken(object node) => ((SharpRecognize.IMinusAssign)node).MinusAssignToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetMinusAssignRightExpression(object node) => ((SharpRecognize.IMinusAssign)node).RightExpression;
        /// <summary>
        /// Multiplication repeats the subtraction layout; only the interface and the token property
        /// (MulAssignToken) differ. A getter copied from another group must have both the cast and
        /// the property changed; otherwise it fails for every node of the intended kind.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetMulAssignLeftExpression(object node) => ((SharpRecognize.IMulAssign)node).LeftExpression;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetMulAssignToken(object node) => ((SharpRecognize.IMulAssign)node).MulAssignToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetMulAssignRightExpression(object node) => ((SharpRecognize.IMulAssign)node).RightExpression;
        /// <summary>
        /// The cast is checked against the node's runtime type. An IDivAssign getter therefore
        /// succeeds only if that type implements IDivAssign, even though every assignment interface
        /// here has LeftExpression and RightExpression.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetDivAssignLeftExpression(object node) => ((SharpRecognize.IDivAssign)node).LeftExpression;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetDivAssignToken(object node) => ((SharpRecognize.IDivAssign)node).DivAssignToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetDivAssignRightExpression(object node) => ((SharpRecognize.IDivAssign)node).RightExpression;
        /// <summary>
        /// Modulo assignment follows the same three-part layout; ModAssignToken is the one property
        /// name peculiar to this group.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetModAssignLeftExpression(object node) => ((SharpRecognize.IModAssign)node).LeftExpression;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetModAssignToken(object node) => ((SharpRecognize.IModAssign)node).ModAssignToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetModAssignRightExpression(object node) => ((SharpRecognize.IModAssign)node).RightExpression;
        /// <summary>
        /// IAndAssign, IOrAssign and IXorAssign are distinct interfaces, so an and-assignment node
        /// given to an Or or Xor getter throws. The only exception is a node whose runtime type
        /// also implements that other interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetAndAssignLeftExpression(object node) => ((SharpRecognize.IAndAssign)node).LeftExpression;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetAndAssignToken(object node) => ((SharpRecognize.IAndAssign)node).AndAssignToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetAndAssignRightExpression(object node) => ((SharpRecognize.IAndAssign)node).RightExpression;
        /// <summary>
        /// The or-assignment group reads OrAssignToken for the operator and otherwise matches the
        /// and-assignment getters line for line.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetOrAssignLeftExpression(object node) => ((SharpRecognize.IOrAssign)node).LeftExpression;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetOrAssignToken(object node) => ((SharpRecognize.IOrAssign)node).OrAssignToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetOrAssignRightExpression(object node) => ((SharpRecognize.IOrAssign)node).RightExpression;
        /// <summary>
        /// Exclusive-or assignment uses its own token property, XorAssignToken. Nothing here
        /// converts or checks the operands; both expressions are passed through as stored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetXorAssignLeftExpression(object node) => ((SharpRecognize.IXorAssign)node).LeftExpression;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetXorAssignToken(object node) => ((SharpRecognize.IXorAssign)node).XorAssignToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetXorAssignRightExpression(object node) => ((SharpRecognize.IXorAssign)node).RightExpression;
        /// <summary>
        /// Left and Right in these names refer to operand sides, not shift direction.
        /// GetShiftLeftAssignRightExpression returns the right-hand operand of a left-shift
        /// assignment, for example the node for `2` in `x &lt;&lt;= 2`.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetShiftLeftAssignLeftExpression(object node) => ((SharpRecognize.IShiftLeftAssign)node).LeftExpression;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetShiftLeftAssignToken(object node) => ((SharpRecognize.IShiftLeftAssign)node).ShiftLeftAssignToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetShiftLeftAssignRightExpression(object node) => ((SharpRecognize.IShiftLeftAssign)node).RightExpression;
        /// <summary>
        /// Right-shift assignment mirrors the left-shift group. Swapping the interface in one of
        /// these three casts would make that getter accept left-shift nodes and reject right-shift
        /// ones.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetShiftRightAssignLeftExpression(object node) => ((SharpRecognize.IShiftRightAssign)node).LeftExpression;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetShiftRightAssignToken(object node) => ((SharpRecognize.IShiftRightAssign)node).ShiftRightAssignToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetShiftRightAssignRightExpression(object node) => ((SharpRecognize.IShiftRightAssign)node).RightExpression;
        /// <summary>
        /// A labeled statement is read as `name: statement` in three getters. The statement
        /// returned last is itself a node, which a caller can pass to the getters matching its own
        /// kind, such as GetIfStatementIfToken for an if statement.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetLabeledStatementIdentifier(object node) => ((SharpRecognize.ILabeledStatement)node).IdentifierToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetLabeledStatementColon(object node) => ((SharpRecognize.ILabeledStatement)node).ColonToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetLabeledStatementStatement(object node) => ((SharpRecognize.ILabeledStatement)node).Statement;
        /// <summary>
        /// For an empty statement only the semicolon is read. The node is cast to IEmptyStatement,
        /// so a bare `;` modelled under any other interface will not pass here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetEmptyStatementSemicolon(object node) => ((SharpRecognize.IEmptyStatement)node).SemicolonToken;
        /// <summary>
        /// Read in order, these two getters give the pieces of `expr;`: the expression node, then
        /// its terminating semicolon.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetExpressionStatementExpression(object node) => ((SharpRecognize.IExpressionStatement)node).Expression;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetExpressionStatementSemicolon(object node) => ((SharpRecognize.IExpressionStatement)node).SemicolonToken;
        /// <summary>
        /// The try getters return the keyword, the protected block and the catch and finally parts
        /// as whole objects. CatchClauses is returned as object, so a caller that wants to walk the
        /// clauses must first cast it to the collection type the model uses.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetTryStatementTryToken(object node) => ((SharpRecognize.ITryStatement)node).TryToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetTryStatementBlock(object node) => ((SharpRecognize.ITryStatement)node).Block;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetTryStatementCatchClauses(object node) => ((SharpRecognize.ITryStatement)node).CatchClauses;
        /// <summary>
        /// The finally part is returned as stored, with no check here on whether a finally clause
        /// was written. Callers should test the result before casting it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetTryStatementFinallyClause(object node) => ((SharpRecognize.ITryStatement)node).FinallyClause;
        /// <summary>
        /// Checked and unchecked statements share a keyword-then-block shape but use separate
        /// interfaces and token properties (CheckedToken and UncheckedToken). One getter cannot
        /// serve both.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetCheckedStatementToken(object node) => ((SharpRecognize.ICheckedStatement)node).CheckedToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetCheckedStatementBlock(object node) => ((SharpRecognize.ICheckedStatement)node).Block;
        /// <summary>
        /// Unchecked statements are read exactly as checked ones are. Only the interface in the
        /// cast and the token property name differ.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetUncheckedStatementToken(object node) => ((SharpRecognize.IUncheckedStatement)node).UncheckedToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetUncheckedStatementBlock(object node) => ((SharpRecognize.IUncheckedStatement)node).Block;
        /// <summary>
        /// Five getters cover `lock (expr) statement` in written order: keyword, left parenthesis,
        /// expression, right parenthesis, then the body statement.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetLockStatementToken(object node) => ((SharpRecognize.ILockStatement)node).LockToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetLockStatementLeftParenthesis(object node) => ((SharpRecognize.ILockStatement)node).LeftParenthesisToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetLockStatementExpression(object node) => ((SharpRecognize.ILockStatement)node).Expression;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetLockStatementRightParenthesis(object node) => ((SharpRecognize.ILockStatement)node).RightParenthesisToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetLockStatementStatement(object node) => ((SharpRecognize.ILockStatement)node).Statement;
        /// <summary>
        /// Using statements follow the lock layout. The part between the parentheses is read from
        /// Acquisition rather than Expression.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetUsingStatementToken(object node) => ((SharpRecognize.IUsingStatement)node).UsingToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetUsingStatementLeftParenthesis(object node) => ((SharpRecognize.IUsingStatement)node).LeftParenthesisToken;

        /// <summary>
        /// Acquisition is returned without inspection. A C# using can hold either a declaration or
        /// an expression here, so callers must test the runtime type of this value before treating
        /// it as either.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetUsingStatementAcquisition(object node) => ((SharpRecognize.IUsingStatement)node).Acquisition;

        /// <summary>
        /// The closing parenthesis and body complete the using statement in written order, matching
        /// the last two lock getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetUsingStatementRightParenthesis(object node) => ((SharpRecognize.IUsingStatement)node).RightParenthesisToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetUsingStatementStatement(object node) => ((SharpRecognize.IUsingStatement)node).Statement;
        /// <summary>
        /// A local variable declaration statement splits into the declaration and the trailing
        /// semicolon. The declaration itself is taken apart by GetLocalVariableDeclarationType and
        /// the declarator getters below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetLocalVariableDeclarationStatementDeclaration(object node) => ((SharpRecognize.ILocalVariableDeclarationStatement)node).Declaration;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetLocalVariableDeclarationStatementSemicolon(object node) => ((SharpRecognize.ILocalVariableDeclarationStatement)node).SemicolonToken;
        /// <summary>
        /// Constant declaration statements have the same two-part shape but are read through
        /// ILocalConstantDeclarationStatement. Their declaration is then read by the
        /// ILocalConstantDeclaration getters further down.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetLocalConstantDeclarationStatementDeclaration(object node) => ((SharpRecognize.ILocalConstantDeclarationStatement)node).Declaration;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetLocalConstantDeclarationStatementSemicolon(object node) => ((SharpRecognize.ILocalConstantDeclarationStatement)node).SemicolonToken;
        /// <summary>
        /// Only the declared type is read from ILocalVariableDeclaration. Each variable's name and
        /// initializer come from ILocalVariableDeclarator nodes instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetLocalVariableDeclarationType(object node) => ((SharpRecognize.ILocalVariableDeclaration)node).Type;
        /// <summary>
        /// The var keyword is read through its own interface. A Type value from the getter above
        /// can be passed here only if its runtime type implements IVar, so testing with `is
        /// SharpRecognize.IVar` first avoids the InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetVarToken(object node) => ((SharpRecognize.IVar)node).VarToken;
        /// <summary>
        /// Three getters read one declarator as `name = value`: identifier, assign token,
        /// initializer. The initializer is returned as object because it may be an expression or an
        /// array initializer node.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetLocalVariableDeclaratorIdentifier(object node) => ((SharpRecognize.ILocalVariableDeclarator)node).IdentifierToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetLocalVariableDeclaratorAssign(object node) => ((SharpRecognize.ILocalVariableDeclarator)node).AssignToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetLocalVariableDeclaratorInitializer(object node) => ((SharpRecognize.ILocalVariableDeclarator)node).Initializer;
        /// <summary>
        /// For an array initializer these getters read the left brace, a single CommaToken property
        /// and the right brace. No getter in this group returns the element expressions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetArrayInitializerLeftBrace(object node) => ((SharpRecognize.IArrayInitializer)node).LeftBraceToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetArrayInitializerComma(object node) => ((SharpRecognize.IArrayInitializer)node).CommaToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetArrayInitializerRightBrace(object node) => ((SharpRecognize.IArrayInitializer)node).RightBraceToken;
        /// <summary>
        /// A local constant declaration is read as the const keyword followed by its type. The
        /// names and values sit on IConstantDeclarator nodes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetLocalConstantDeclarationConstToken(object node) => ((SharpRecognize.ILocalConstantDeclaration)node).ConstToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetLocalConstantDeclarationType(object node) => ((SharpRecognize.ILocalConstantDeclaration)node).Type;
        /// <summary>
        /// A constant declarator reads `name = expr` like a variable declarator, but its value
        /// property is Expression rather than Initializer. Code that walks both kinds needs
        /// separate getters for the value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetConstantDeclaratorIdentifier(object node) => ((SharpRecognize.IConstantDeclarator)node).IdentifierToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetConstantDeclaratorAssign(object node) => ((SharpRecognize.IConstantDeclarator)node).AssignToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetConstantDeclaratorExpression(object node) => ((SharpRecognize.IConstantDeclarator)node).Expression;
        /// <summary>
        /// Seven getters cover `if (cond) a else b` in written order. TrueStatement is the branch
        /// after the right parenthesis, and FalseStatement is the one after ElseToken.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetIfStatementIfToken(object node) => ((SharpRecognize.IIfStatement)node).IfToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetIfStatementLeftParenthesis(object node) => ((SharpRecognize.IIfStatement)node).LeftParenthesisToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetIfStatementExpression(object node) => ((SharpRecognize.IIfStatement)node).Expression;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetIfStatementRightParenthesis(object node) => ((SharpRecognize.IIfStatement)node).RightParenthesisToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetIfStatementTrueStatement(object node) => ((SharpRecognize.IIfStatement)node).TrueStatement;
        /// <summary>
        /// ElseToken and FalseStatement are returned as stored, without checking whether an else
        /// branch was written. Callers should test both results before using them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetIfStatementElseToken(object node) => ((SharpRecognize.IIfStatement)node).ElseToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetIfStatementFalseStatement(object node) => ((SharpRecognize.IIfStatement)node).FalseStatement;
        /// <summary>
        /// A switch statement reads keyword, parentheses, governing expression and then its block.
        /// The block is a node of its own, read by the ISwitchBlock getters that follow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetSwitchStatementToken(object node) => ((SharpRecognize.ISwitchStatement)node).SwitchToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetSwitchStatementLeftParenthesis(object node) => ((SharpRecognize.ISwitchStatement)node).LeftParenthesisToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetSwitchStatementExpression(object node) => ((SharpRecognize.ISwitchStatement)node).Expression;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetSwitchStatementRightParenthesis(object node) => ((SharpRecognize.ISwitchStatement)node).RightParenthesisToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetSwitchStatementBlock(object node) => ((SharpRecognize.ISwitchStatement)node).Block;
        /// <summary>
        /// For a switch block only its two braces are read here. Case and default labels are read
        /// from their own label nodes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetSwitchBlockLeftBrace(object node) => ((SharpRecognize.ISwitchBlock)node).LeftBraceToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetSwitchBlockRightBrace(object node) => ((SharpRecognize.ISwitchBlock)node).RightBraceToken;
        /// <summary>
        /// A case label is read as `case expr:` in three getters. The expression is passed through
        /// uncast, so a caller must inspect its type before relying on it being a constant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetCaseSwitchLabelCaseToken(object node) => ((SharpRecognize.ICaseSwitchLabel)node).CaseToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetCaseSwitchLabelExpression(object node) => ((SharpRecognize.ICaseSwitchLabel)node).Expression;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetCaseSwitchLabelColon(object node) => ((SharpRecognize.ICaseSwitchLabel)node).ColonToken;
        /// <summary>
        /// The default label has no expression, so it is read as the keyword and colon only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetDefaultSwitchLabelToken(object node) => ((SharpRecognize.IDefaultSwitchLabel)node).DefaultToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetDefaultSwitchLabelColon(object node) => ((SharpRecognize.IDefaultSwitchLabel)node).ColonToken;
        /// <summary>
        /// A while statement is read as keyword, parenthesised condition and body, in the same
        /// order as its source text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetWhileStatementToken(object node) => ((SharpRecognize.IWhileStatement)node).WhileToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetWhileStatementLeftParenthesis(object node) => ((SharpRecognize.IWhileStatement)node).LeftParenthesisToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetWhileStatementExpression(object node) => ((SharpRecognize.IWhileStatement)node).Expression;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetWhileStatementRightParenthesis(object node) => ((SharpRecognize.IWhileStatement)node).RightParenthesisToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetWhileStatementStatement(object node) => ((SharpRecognize.IWhileStatement)node).Statement;
        /// <summary>
        /// A do statement is read body first and then `while (cond);`. It has seven getters,
        /// including a trailing semicolon that the while statement getters do not read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetDoStatementToken(object node) => ((SharpRecognize.IDoStatement)node).DoToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetDoStatementStatement(object node) => ((SharpRecognize.IDoStatement)node).Statement;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetDoStatementWhileToken(object node) => ((SharpRecognize.IDoStatement)node).WhileToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetDoStatementLeftParenthesis(object node) => ((SharpRecognize.IDoStatement)node).LeftParenthesisToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetDoStatementExpression(object node) => ((SharpRecognize.IDoStatement)node).Expression;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetDoStatementRightParenthesis(object node) => ((SharpRecognize.IDoStatement)node).RightParenthesisToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetDoStatementSemicolon(object node) => ((SharpRecognize.IDoStatement)node).SemicolonToken;
        /// <summary>
        /// Nine getters cover a for statement from the keyword through the closing parenthesis and
        /// body. The header parts are read in the order they appear in `for (init; cond; iter)`.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetForStatementToken(object node) => ((SharpRecognize.IForStatement)node).ForToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetForStatementLeftParenthesis(object node) => ((SharpRecognize.IForStatement)node).LeftParenthesisToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetForStatementInitializer(object node) => ((SharpRecognize.IForStatement)node).Initializer;
        /// <summary>
        /// The getter named First reads SemicolonToken0 and the one named Second reads
        /// SemicolonToken1. Keep that pairing if either property is renamed, or the two semicolons
        /// will be swapped for every for statement.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetForStatementFirstSemicolon(object node) => ((SharpRecognize.IForStatement)node).SemicolonToken0;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetForStatementCondition(object node) => ((SharpRecognize.IForStatement)node).Condition;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetForStatementSecondSemicolon(object node) => ((SharpRecognize.IForStatement)node).SemicolonToken1;
        /// <summary>
        /// The iterator part is returned as object and not inspected. Its shape is whatever the
        /// model stores for the third clause.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetForStatementIterator(object node) => ((SharpRecognize.IForStatement)node).Iterator;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetForStatementRightParenthesis(object node) => ((SharpRecognize.IForStatement)node).RightParenthesisToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetForStatementStatement(object node) => ((SharpRecognize.IForStatement)node).Statement;
        /// <summary>
        /// A foreach statement is read in the order of `foreach (T x in e) body`: keyword,
        /// parenthesis, type, identifier, in keyword, collection expression, parenthesis, then the
        /// body.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetForeachStatementToken(object node) => ((SharpRecognize.IForeachStatement)node).ForeachToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetForeachStatementLeftParenthesis(object node) => ((SharpRecognize.IForeachStatement)node).LeftParenthesisToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetForeachStatementType(object node) => ((SharpRecognize.IForeachStatement)node).Type;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetForeachStatementIdentifier(object node) => ((SharpRecognize.IForeachStatement)node).IdentifierToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetForeachStatementInToken(object node) => ((SharpRecognize.IForeachStatement)node).InToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetForeachStatementExpression(object node) => ((SharpRecognize.IForeachStatement)node).Expression;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetForeachStatementRightParenthesis(object node) => ((SharpRecognize.IForeachStatement)node).RightParenthesisToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetForeachStatementStatement(object node) => ((SharpRecognize.IForeachStatement)node).Statement;
        /// <summary>
        /// Break and continue are each read as keyword plus semicolon, through separate interfaces
        /// with matching shapes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetBreakStatementToken(object node) => ((SharpRecognize.IBreakStatement)node).BreakToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetBreakStatementSemicolon(object node) => ((SharpRecognize.IBreakStatement)node).SemicolonToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetContinueStatementToken(object node) => ((SharpRecognize.IContinueStatement)node).ContinueToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetContinueStatementSemicolon(object node) => ((SharpRecognize.IContinueStatement)node).SemicolonToken;
        /// <summary>
        /// A return statement is read as `return expr;`. The expression is passed through as
        /// stored, so callers handling a bare `return;` must test it before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetReturnStatementToken(object node) => ((SharpRecognize.IReturnStatement)node).ReturnToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetReturnStatementExpression(object node) => ((SharpRecognize.IReturnStatement)node).Expression;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetReturnStatementSemicolon(object node) => ((SharpRecognize.IReturnStatement)node).SemicolonToken;
        /// <summary>
        /// A throw statement has the same keyword, expression, semicolon layout as return, read
        /// through IThrowStatement.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetThrowStatementToken(object node) => ((SharpRecognize.IThrowStatement)node).ThrowToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetThrowStatementExpression(object node) => ((SharpRecognize.IThrowStatement)node).Expression;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetThrowStatementSemicolon(object node) => ((SharpRecognize.IThrowStatement)node).SemicolonToken;
        /// <summary>
        /// A goto with a label is read as `goto name;`: keyword, target identifier, then semicolon,
        /// all cast through IGotoLabelStatement.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetGotoLabelStatementToken(object node) => ((SharpRecognize.IGotoLabelStatement)node).GotoToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetGotoLabelStatementIdentifier(object node) => ((SharpRecognize.IGotoLabelStatement)node).IdentifierToken;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetGotoLabelStatementSemicolon(object node) => ((SharpRecognize.IGotoLabelStatement)node).SemicolonToken;
    }
}

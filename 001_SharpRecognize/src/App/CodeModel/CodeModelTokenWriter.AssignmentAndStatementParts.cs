/*
 * Exposes the parts of assignment, declaration and statement nodes through static accessors. Each
 * accessor takes an untyped object, casts it to one node interface and returns a single property
 * as object. None of them reads shared state or changes the node, so they can be called in any
 * order and any number of times. If the runtime object does not implement the interface, the cast
 * throws InvalidCastException. A null node gets through the cast but throws NullReferenceException
 * when the property is read.
 */
using System;
using System.Runtime.CompilerServices;

using SharpRecognize;

namespace App.CodeModel
{
   /// <summary>
   /// Code model visitor.
   /// </summary>
    partial class CodeModelTokenWriter : ICodeModelVisitor
	{
        /// <summary>
        /// NoInlining stops the JIT from folding this one-line body into its callers. Each access
        /// therefore stays a real call and shows up as its own frame in stack traces and profilers.
        /// The same attribute is on every accessor in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAssignRightExpression(object node)
        {
            // Returns the right operand of a plain assignment node with no null check. If
            // RightExpression is null, the caller gets null back rather than an exception.
            return ((IAssign)node).RightExpression;
        }

        /// <summary>
        /// Ten compound-assignment kinds follow from here: plus, minus, mul, div, mod, and, or,
        /// xor, shift-left and shift-right. Each has three accessors in the same order: left
        /// expression, operator token, right expression.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPlusAssignLeftExpression(object node)
        {
            // The cast succeeds for any object that implements IPlusAssign, whatever else it
            // implements. For example, an object that only implements IMinusAssign makes this line
            // throw InvalidCastException.
            return ((IPlusAssign)node).LeftExpression;
        }

        /// <summary>
        /// Each compound kind names its token property after itself, so here it is PlusAssignToken.
        /// The shape of the three accessors stays the same from group to group; only the interface
        /// and the token property name change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPlusAssignToken(object node)
        {
            return ((IPlusAssign)node).PlusAssignToken;
        }

        /// <summary>
        /// The right operand is returned as object, so a caller that needs its concrete node type
        /// must test or cast it again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPlusAssignRightExpression(object node)
        {
            return ((IPlusAssign)node).RightExpression;
        }

        /// <summary>
        /// The minus group mirrors the plus group exactly. The only differences are the cast to
        /// IMinusAssign and the MinusAssignToken property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMinusAssignLeftExpression(object node)
        {
            return ((IMinusAssign)node).LeftExpression;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMinusAssignToken(object node)
        {
            // The operator token comes back boxed in object if its property is a value type,
            // because the return type here is object.
            return ((IMinusAssign)node).MinusAssignToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMinusAssignRightExpression(object node)
        {
            return ((IMinusAssign)node).RightExpression;
        }

        /// <summary>
        /// Multiplication-assignment parts are read from IMulAssign. A plus or minus node passed
        /// here fails the cast unless it also implements this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMulAssignLeftExpression(object node)
        {
            return ((IMulAssign)node).LeftExpression;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMulAssignToken(object node)
        {
            return ((IMulAssign)node).MulAssignToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMulAssignRightExpression(object node)
        {
            return ((IMulAssign)node).RightExpression;
        }

        /// <summary>
        /// The division-assignment accessors follow the same three-part pattern, reading from
        /// IDivAssign.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDivAssignLeftExpression(object node)
        {
            return ((IDivAssign)node).LeftExpression;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDivAssignToken(object node)
        {
            return ((IDivAssign)node).DivAssignToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDivAssignRightExpression(object node)
        {
            return ((IDivAssign)node).RightExpression;
        }

        /// <summary>
        /// Modulo-assignment accessors read from IModAssign, and the token property is named
        /// ModAssignToken.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetModAssignLeftExpression(object node)
        {
            return ((IModAssign)node).LeftExpression;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetModAssignToken(object node)
        {
            return ((IModAssign)node).ModAssignToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetModAssignRightExpression(object node)
        {
            return ((IModAssign)node).RightExpression;
        }

        /// <summary>
        /// The bitwise and-assignment group reads from IAndAssign. It is kept separate from the or
        /// and xor groups, which each have their own interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAndAssignLeftExpression(object node)
        {
            return ((IAndAssign)node).LeftExpression;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAndAssignToken(object node)
        {
            return ((IAndAssign)node).AndAssignToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAndAssignRightExpression(object node)
        {
            return ((IAndAssign)node).RightExpression;
        }

        /// <summary>
        /// The or-assignment group reads from IOrAssign. Its left and right properties carry the
        /// same names as in every other compound group, so only the cast tells them apart.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOrAssignLeftExpression(object node)
        {
            return ((IOrAssign)node).LeftExpression;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOrAssignToken(object node)
        {
            return ((IOrAssign)node).OrAssignToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOrAssignRightExpression(object node)
        {
            return ((IOrAssign)node).RightExpression;
        }

        /// <summary>
        /// Xor-assignment parts are read from IXorAssign, with the token in XorAssignToken.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetXorAssignLeftExpression(object node)
        {
            return ((IXorAssign)node).LeftExpression;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetXorAssignToken(object node)
        {
            return ((IXorAssign)node).XorAssignToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetXorAssignRightExpression(object node)
        {
            return ((IXorAssign)node).RightExpression;
        }

        /// <summary>
        /// The shift-left-assignment group reads from IShiftLeftAssign, and its token property is
        /// ShiftLeftAssignToken.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetShiftLeftAssignLeftExpression(object node)
        {
            return ((IShiftLeftAssign)node).LeftExpression;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetShiftLeftAssignToken(object node)
        {
            return ((IShiftLeftAssign)node).ShiftLeftAssignToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetShiftLeftAssignRightExpression(object node)
        {
            return ((IShiftLeftAssign)node).RightExpression;
        }

        /// <summary>
        /// The shift-right-assignment group is the last of the ten compound kinds and reads from
        /// IShiftRightAssign.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetShiftRightAssignLeftExpression(object node)
        {
            return ((IShiftRightAssign)node).LeftExpression;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetShiftRightAssignToken(object node)
        {
            return ((IShiftRightAssign)node).ShiftRightAssignToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetShiftRightAssignRightExpression(object node)
        {
            return ((IShiftRightAssign)node).RightExpression;
        }

        /// <summary>
        /// Labeled statements expose three parts: the label identifier token, the colon token, and
        /// the statement the label is attached to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLabeledStatementIdentifierToken(object node)
        {
            return ((ILabeledStatement)node).IdentifierToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLabeledStatementColonToken(object node)
        {
            return ((ILabeledStatement)node).ColonToken;
        }

        /// <summary>
        /// The labeled inner statement is returned untyped. A caller that needs to walk into it has
        /// to decide its kind by testing interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLabeledStatementStatement(object node)
        {
            return ((ILabeledStatement)node).Statement;
        }

        /// <summary>
        /// An empty statement has one accessor, for its semicolon token.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEmptyStatementSemicolonToken(object node)
        {
            return ((IEmptyStatement)node).SemicolonToken;
        }

        /// <summary>
        /// An expression statement is split into the wrapped expression and its terminating
        /// semicolon token.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExpressionStatementExpression(object node)
        {
            return ((IExpressionStatement)node).Expression;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExpressionStatementSemicolonToken(object node)
        {
            return ((IExpressionStatement)node).SemicolonToken;
        }

        /// <summary>
        /// The try statement accessors return the try token, the guarded block, the finally clause
        /// and the catch clause collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTryStatementTryToken(object node)
        {
            return ((ITryStatement)node).TryToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTryStatementBlock(object node)
        {
            return ((ITryStatement)node).Block;
        }

        /// <summary>
        /// FinallyClause is passed through with no null check. If the node holds null for it, this
        /// method returns null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTryStatementFinallyClause(object node)
        {
            return ((ITryStatement)node).FinallyClause;
        }

        /// <summary>
        /// CatchClauses comes back as one object, not as separate clauses. A caller that wants the
        /// individual clauses must cast it to its collection type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTryStatementCatchClauses(object node)
        {
            return ((ITryStatement)node).CatchClauses;
        }

        /// <summary>
        /// Checked and unchecked statements have the same shape, a keyword token plus a block. They
        /// use separate interfaces, so a node can only be read through the accessors whose
        /// interface it implements.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCheckedStatementCheckedToken(object node)
        {
            return ((ICheckedStatement)node).CheckedToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCheckedStatementBlock(object node)
        {
            return ((ICheckedStatement)node).Block;
        }

        /// <summary>
        /// The unchecked accessors read from IUncheckedStatement. Their token property is named
        /// UncheckedToken, not CheckedToken.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUncheckedStatementUncheckedToken(object node)
        {
            return ((IUncheckedStatement)node).UncheckedToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUncheckedStatementBlock(object node)
        {
            return ((IUncheckedStatement)node).Block;
        }

        /// <summary>
        /// Lock statement parts are exposed in source order: the lock keyword, the left
        /// parenthesis, the locked expression, the right parenthesis, and the body statement.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLockStatementLockToken(object node)
        {
            return ((ILockStatement)node).LockToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLockStatementLeftParenthesisToken(object node)
        {
            return ((ILockStatement)node).LeftParenthesisToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLockStatementExpression(object node)
        {
            // The locked expression is returned untyped, like every other child read in this
            // class.
            return ((ILockStatement)node).Expression;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLockStatementRightParenthesisToken(object node)
        {
            return ((ILockStatement)node).RightParenthesisToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLockStatementStatement(object node)
        {
            return ((ILockStatement)node).Statement;
        }

        /// <summary>
        /// Using statements have the same five-part shape as lock statements. The difference is
        /// that the parenthesised part is read from Acquisition rather than Expression.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUsingStatementUsingToken(object node)
        {
            return ((IUsingStatement)node).UsingToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUsingStatementLeftParenthesisToken(object node)
        {
            return ((IUsingStatement)node).LeftParenthesisToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUsingStatementAcquisition(object node)
        {
            // Acquisition is returned as object. The accessor does not say whether it holds a
            // declaration or an expression; the caller has to test its type.
            return ((IUsingStatement)node).Acquisition;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUsingStatementRightParenthesisToken(object node)
        {
            return ((IUsingStatement)node).RightParenthesisToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUsingStatementStatement(object node)
        {
            return ((IUsingStatement)node).Statement;
        }

        /// <summary>
        /// A local variable declaration statement splits into the declaration node and its
        /// semicolon token.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLocalVariableDeclarationStatementDeclaration(object node)
        {
            return ((ILocalVariableDeclarationStatement)node).Declaration;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLocalVariableDeclarationStatementSemicolonToken(object node)
        {
            return ((ILocalVariableDeclarationStatement)node).SemicolonToken;
        }

        /// <summary>
        /// The local constant declaration statement has the same two parts. It is read from
        /// ILocalConstantDeclarationStatement, so each kind of declaration statement needs its own
        /// matching accessor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLocalConstantDeclarationStatementDeclaration(object node)
        {
            return ((ILocalConstantDeclarationStatement)node).Declaration;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLocalConstantDeclarationStatementSemicolonToken(object node)
        {
            return ((ILocalConstantDeclarationStatement)node).SemicolonToken;
        }

        /// <summary>
        /// Reads the declared type from the local variable declaration node itself. It does not
        /// read from the statement that wraps the declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLocalVariableDeclarationType(object node)
        {
            return ((ILocalVariableDeclaration)node).Type;
        }

        /// <summary>
        /// Takes an IVar node directly and returns its VarToken. Passing a declaration or statement
        /// node here throws InvalidCastException unless that object also implements IVar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetVarToken(object node)
        {
            return ((IVar)node).VarToken;
        }

        /// <summary>
        /// A local variable declarator exposes its identifier token, its assign token and its
        /// initializer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLocalVariableDeclaratorIdentifierToken(object node)
        {
            return ((ILocalVariableDeclarator)node).IdentifierToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLocalVariableDeclaratorAssignToken(object node)
        {
            return ((ILocalVariableDeclarator)node).AssignToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLocalVariableDeclaratorInitializer(object node)
        {
            // The value here is read from Initializer. The constant declarator further down reads
            // its value from a property named Expression instead.
            return ((ILocalVariableDeclarator)node).Initializer;
        }

        /// <summary>
        /// The array initializer accessors return the left brace, a comma token and the right
        /// brace.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetArrayInitializerLeftBraceToken(object node)
        {
            return ((IArrayInitializer)node).LeftBraceToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetArrayInitializerCommaToken(object node)
        {
            // Only one CommaToken property is read. This returns a single object, not a list of
            // every separator between elements.
            return ((IArrayInitializer)node).CommaToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetArrayInitializerRightBraceToken(object node)
        {
            return ((IArrayInitializer)node).RightBraceToken;
        }

        /// <summary>
        /// Local constant declarations expose the const keyword token and the declared type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLocalConstantDeclarationConstToken(object node)
        {
            return ((ILocalConstantDeclaration)node).ConstToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLocalConstantDeclarationType(object node)
        {
            return ((ILocalConstantDeclaration)node).Type;
        }

        /// <summary>
        /// Constant declarators expose the identifier, the assign token and the value expression,
        /// all read from IConstantDeclarator.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetConstantDeclaratorIdentifierToken(object node)
        {
            return ((IConstantDeclarator)node).IdentifierToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetConstantDeclaratorAssignToken(object node)
        {
            return ((IConstantDeclarator)node).AssignToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetConstantDeclaratorExpression(object node)
        {
            return ((IConstantDeclarator)node).Expression;
        }

        /// <summary>
        /// If statement parts are the if keyword, both parentheses, the condition, the true branch,
        /// the else token and the false branch.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetIfStatementIfToken(object node)
        {
            return ((IIfStatement)node).IfToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetIfStatementLeftParenthesisToken(object node)
        {
            return ((IIfStatement)node).LeftParenthesisToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetIfStatementExpression(object node)
        {
            return ((IIfStatement)node).Expression;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetIfStatementRightParenthesisToken(object node)
        {
            return ((IIfStatement)node).RightParenthesisToken;
        }

        /// <summary>
        /// The branch taken when the condition holds is read from TrueStatement.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetIfStatementTrueStatement(object node)
        {
            return ((IIfStatement)node).TrueStatement;
        }

        /// <summary>
        /// ElseToken and FalseStatement are passed through unchanged. Whatever the node holds for
        /// them, including null, is what the caller receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetIfStatementElseToken(object node)
        {
            return ((IIfStatement)node).ElseToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetIfStatementFalseStatement(object node)
        {
            return ((IIfStatement)node).FalseStatement;
        }

        /// <summary>
        /// Switch statement parts are the switch keyword, both parentheses, the switched
        /// expression, and the switch block.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSwitchStatementSwitchToken(object node)
        {
            return ((ISwitchStatement)node).SwitchToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSwitchStatementLeftParenthesisToken(object node)
        {
            return ((ISwitchStatement)node).LeftParenthesisToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSwitchStatementExpression(object node)
        {
            return ((ISwitchStatement)node).Expression;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSwitchStatementRightParenthesisToken(object node)
        {
            return ((ISwitchStatement)node).RightParenthesisToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSwitchStatementBlock(object node)
        {
            return ((ISwitchStatement)node).Block;
        }

        /// <summary>
        /// Only the two braces of a switch block are read here, from ISwitchBlock.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSwitchBlockLeftBraceToken(object node)
        {
            return ((ISwitchBlock)node).LeftBraceToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSwitchBlockRightBraceToken(object node)
        {
            return ((ISwitchBlock)node).RightBraceToken;
        }

        /// <summary>
        /// A case label exposes its case token, its label expression and its colon token.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCaseSwitchLabelCaseToken(object node)
        {
            return ((ICaseSwitchLabel)node).CaseToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCaseSwitchLabelExpression(object node)
        {
            return ((ICaseSwitchLabel)node).Expression;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCaseSwitchLabelColonToken(object node)
        {
            return ((ICaseSwitchLabel)node).ColonToken;
        }

        /// <summary>
        /// A default label has a default token and a colon token, read from IDefaultSwitchLabel.
        /// Because it is a different interface from ICaseSwitchLabel, case accessors cannot read a
        /// default label unless the object implements both.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDefaultSwitchLabelDefaultToken(object node)
        {
            return ((IDefaultSwitchLabel)node).DefaultToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDefaultSwitchLabelColonToken(object node)
        {
            return ((IDefaultSwitchLabel)node).ColonToken;
        }

        /// <summary>
        /// While statement parts are the while keyword, both parentheses, the condition and the
        /// loop body.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetWhileStatementWhileToken(object node)
        {
            return ((IWhileStatement)node).WhileToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetWhileStatementLeftParenthesisToken(object node)
        {
            return ((IWhileStatement)node).LeftParenthesisToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetWhileStatementExpression(object node)
        {
            return ((IWhileStatement)node).Expression;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetWhileStatementRightParenthesisToken(object node)
        {
            return ((IWhileStatement)node).RightParenthesisToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetWhileStatementStatement(object node)
        {
            return ((IWhileStatement)node).Statement;
        }

        /// <summary>
        /// The do statement accessors cover seven parts in source order: do, the body, while, both
        /// parentheses around the condition, and a closing semicolon.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDoStatementDoToken(object node)
        {
            return ((IDoStatement)node).DoToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDoStatementStatement(object node)
        {
            return ((IDoStatement)node).Statement;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDoStatementWhileToken(object node)
        {
            return ((IDoStatement)node).WhileToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDoStatementLeftParenthesisToken(object node)
        {
            return ((IDoStatement)node).LeftParenthesisToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDoStatementExpression(object node)
        {
            return ((IDoStatement)node).Expression;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDoStatementRightParenthesisToken(object node)
        {
            return ((IDoStatement)node).RightParenthesisToken;
        }

        /// <summary>
        /// The closing semicolon is the part the while statement above does not have.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDoStatementSemicolonToken(object node)
        {
            return ((IDoStatement)node).SemicolonToken;
        }

        /// <summary>
        /// For statement accessors read the for keyword, the parentheses, two semicolon tokens and
        /// the body statement.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetForStatementForToken(object node)
        {
            return ((IForStatement)node).ForToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetForStatementLeftParenthesisToken(object node)
        {
            return ((IForStatement)node).LeftParenthesisToken;
        }

        /// <summary>
        /// The two semicolons in the for header are separate properties, SemicolonToken0 and
        /// SemicolonToken1. A caller chooses between them by which accessor it calls, though both
        /// come from the same IForStatement cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetForStatementSemicolonToken0(object node)
        {
            return ((IForStatement)node).SemicolonToken0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetForStatementSemicolonToken1(object node)
        {
            return ((IForStatement)node).SemicolonToken1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetForStatementRightParenthesisToken(object node)
        {
            return ((IForStatement)node).RightParenthesisToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetForStatementStatement(object node)
        {
            return ((IForStatement)node).Statement;
        }

        /// <summary>
        /// Foreach statements expose eight parts: the foreach keyword, both parentheses, the
        /// iteration type, the identifier token, the in token, the collection expression and the
        /// body.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetForeachStatementForeachToken(object node)
        {
            return ((IForeachStatement)node).ForeachToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetForeachStatementLeftParenthesisToken(object node)
        {
            return ((IForeachStatement)node).LeftParenthesisToken;
        }

        /// <summary>
        /// The iteration type is returned as object, so a caller checks it the same way as any
        /// other declared type node.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetForeachStatementType(object node)
        {
            return ((IForeachStatement)node).Type;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetForeachStatementIdentifierToken(object node)
        {
            return ((IForeachStatement)node).IdentifierToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetForeachStatementInToken(object node)
        {
            return ((IForeachStatement)node).InToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetForeachStatementExpression(object node)
        {
            return ((IForeachStatement)node).Expression;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetForeachStatementRightParenthesisToken(object node)
        {
            return ((IForeachStatement)node).RightParenthesisToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetForeachStatementStatement(object node)
        {
            return ((IForeachStatement)node).Statement;
        }

        /// <summary>
        /// Break statements expose their keyword token and semicolon token.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBreakStatementBreakToken(object node)
        {
            return ((IBreakStatement)node).BreakToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBreakStatementSemicolonToken(object node)
        {
            return ((IBreakStatement)node).SemicolonToken;
        }

        /// <summary>
        /// Continue statements have the same keyword-plus-semicolon shape, read from
        /// IContinueStatement.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetContinueStatementContinueToken(object node)
        {
            return ((IContinueStatement)node).ContinueToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetContinueStatementSemicolonToken(object node)
        {
            return ((IContinueStatement)node).SemicolonToken;
        }

        /// <summary>
        /// Return statement accessors here read the return keyword and the semicolon token.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetReturnStatementReturnToken(object node)
        {
            return ((IReturnStatement)node).ReturnToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetReturnStatementSemicolonToken(object node)
        {
            return ((IReturnStatement)node).SemicolonToken;
        }

        /// <summary>
        /// Throw statement accessors read the throw keyword and the semicolon token from
        /// IThrowStatement.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetThrowStatementThrowToken(object node)
        {
            return ((IThrowStatement)node).ThrowToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetThrowStatementSemicolonToken(object node)
        {
            return ((IThrowStatement)node).SemicolonToken;
        }

        /// <summary>
        /// Goto statements expose three parts: the goto keyword, the target identifier and the
        /// semicolon.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGotoLabelStatementGotoToken(object node)
        {
            return ((IGotoLabelStatement)node).GotoToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGotoLabelStatementIdentifierToken(object node)
        {
            // Both this accessor and GetLabeledStatementIdentifierToken return a property named
            // IdentifierToken, but they cast to different interfaces. Each one only accepts its
            // own node kind.
            return ((IGotoLabelStatement)node).IdentifierToken;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGotoLabelStatementSemicolonToken(object node)
        {
            return ((IGotoLabelStatement)node).SemicolonToken;
        }
    }
}

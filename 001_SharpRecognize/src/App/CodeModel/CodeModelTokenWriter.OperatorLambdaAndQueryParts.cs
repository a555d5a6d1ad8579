/*
 * Gives each syntactic part of operator, lambda, block and query nodes its own static accessor.
 * Each accessor takes the node as object, casts it to one node interface and returns one child
 * expression, clause or token as object. Because every accessor has the same object-to-object
 * shape, any of them can be stored or passed as a Func<object, object>. A caller walks a node by
 * calling the accessors for its parts one after another. The accessors keep no state, and each
 * call reads one property of the node passed to it.
 */
using System;
using SharpRecognize;
using System.Runtime.CompilerServices;


namespace App.CodeModel
{
    partial class CodeModelTokenWriter : ICodeModelVisitor
    {
        /// <summary>
        /// MethodImplOptions.NoInlining stops the JIT from folding this one-line body into its
        /// callers, so each accessor stays a separate call frame. The cast is a plain interface
        /// cast, and the same holds for every accessor below: a node of another kind throws
        /// InvalidCastException. A null node passes the cast and then throws NullReferenceException
        /// on the property read.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object InvocationOrCastParenthesized(object node) { return ((IInvocationOrCastExpression)node).ParenthesizedExpression; }
        /// <summary>
        /// Reads a second property of the same IInvocationOrCastExpression, so this accessor and
        /// the one above work on one node and return its two different children.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object InvocationOrCastPrimary(object node) { return ((IInvocationOrCastExpression)node).PrimaryExpression; }
        /// <summary>
        /// Binary operator nodes each get a triple of accessors in left, operator, right order. For
        /// a product node, MulLeft, MulOperator and MulRight return its LeftExpression, its
        /// MulToken and its RightExpression.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object MulLeft(object node) { return ((IMulExpression)node).LeftExpression; }
        /// <summary>
        /// The operator member has a different name on each interface (MulToken, DivToken, ModToken
        /// and so on), so every operator needs its own token accessor.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object MulOperator(object node) { return ((IMulExpression)node).MulToken; }
        /// <summary>
        /// Even where a member name repeats across operators, as RightExpression does, each
        /// accessor casts to its own interface. MulRight given a division node throws
        /// InvalidCastException unless that object also implements IMulExpression.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object MulRight(object node) { return ((IMulExpression)node).RightExpression; }
        /// <summary>
        /// Division uses the same three-part pattern cast to IDivExpression. A node implementing
        /// both this and IMulExpression would answer to either set of accessors.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object DivLeft(object node) { return ((IDivExpression)node).LeftExpression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object DivOperator(object node) { return ((IDivExpression)node).DivToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object DivRight(object node) { return ((IDivExpression)node).RightExpression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object ModLeft(object node) { return ((IModExpression)node).LeftExpression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object ModOperator(object node) { return ((IModExpression)node).ModToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object ModRight(object node) { return ((IModExpression)node).RightExpression; }
        /// <summary>
        /// Additive operators follow the same triple. The groups are independent, so mixing
        /// PlusLeft and MinusRight on one node fails the cast for whichever interface the node
        /// lacks.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object PlusLeft(object node) { return ((IPlusExpression)node).LeftExpression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object PlusOperator(object node) { return ((IPlusExpression)node).PlusToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object PlusRight(object node) { return ((IPlusExpression)node).RightExpression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object MinusLeft(object node) { return ((IMinusExpression)node).LeftExpression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object MinusOperator(object node) { return ((IMinusExpression)node).MinusToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object MinusRight(object node) { return ((IMinusExpression)node).RightExpression; }
        /// <summary>
        /// In ShiftLeftLeft the first "Left" names the operator and the second names the operand.
        /// ShiftLeftRight is likewise the right operand of a left shift, not a right shift.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object ShiftLeftLeft(object node) { return ((IShiftLeftExpression)node).LeftExpression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object ShiftLeftOperator(object node) { return ((IShiftLeftExpression)node).ShiftLeftToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object ShiftLeftRight(object node) { return ((IShiftLeftExpression)node).RightExpression; }
        /// <summary>
        /// Mirrors the left-shift triple: ShiftRightLeft is the left operand of a right-shift node
        /// and ShiftRightRight is its right operand.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object ShiftRightLeft(object node) { return ((IShiftRightExpression)node).LeftExpression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object ShiftRightOperator(object node) { return ((IShiftRightExpression)node).ShiftRightToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object ShiftRightRight(object node) { return ((IShiftRightExpression)node).RightExpression; }
        /// <summary>
        /// Less-than, greater-than, greater-or-equal and less-or-equal each get a separate left,
        /// operator, right triple, cast to their own interface.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object LessThanLeft(object node) { return ((ILessThanExpression)node).LeftExpression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object LessThanOperator(object node) { return ((ILessThanExpression)node).LessThanToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object LessThanRight(object node) { return ((ILessThanExpression)node).RightExpression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object GreaterThanLeft(object node) { return ((IGreaterThanExpression)node).LeftExpression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object GreaterThanOperator(object node) { return ((IGreaterThanExpression)node).GreaterThanToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object GreaterThanRight(object node) { return ((IGreaterThanExpression)node).RightExpression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object GreaterOrEqualLeft(object node) { return ((IGreaterOrEqualExpression)node).LeftExpression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object GreaterOrEqualOperator(object node) { return ((IGreaterOrEqualExpression)node).GreaterOrEqualToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object GreaterOrEqualRight(object node) { return ((IGreaterOrEqualExpression)node).RightExpression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object LessOrEqualLeft(object node) { return ((ILessOrEqualExpression)node).LeftExpression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object LessOrEqualOperator(object node) { return ((ILessOrEqualExpression)node).LessOrEqualToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object LessOrEqualRight(object node) { return ((ILessOrEqualExpression)node).RightExpression; }
        /// <summary>
        /// Type tests differ from the binary operators: the third part is read from Type rather
        /// than RightExpression. IsType therefore returns the node's type part, not a second
        /// operand.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object IsOperand(object node) { return ((IIsExpression)node).Expression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object IsOperator(object node) { return ((IIsExpression)node).IsToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object IsType(object node) { return ((IIsExpression)node).Type; }
        /// <summary>
        /// Has the same operand, keyword, type shape as the is-test but casts to IAsExpression. An
        /// is-node passed here fails the cast even though the member names Expression and Type
        /// match.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object AsOperand(object node) { return ((IAsExpression)node).Expression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object AsOperator(object node) { return ((IAsExpression)node).AsToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object AsType(object node) { return ((IAsExpression)node).Type; }
        /// <summary>
        /// Equality and inequality return to the left, operator, right shape, each with its own
        /// interface.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object EqualLeft(object node) { return ((IEqualExpression)node).LeftExpression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object EqualOperator(object node) { return ((IEqualExpression)node).EqualToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object EqualRight(object node) { return ((IEqualExpression)node).RightExpression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object NotEqualLeft(object node) { return ((INotEqualExpression)node).LeftExpression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object NotEqualOperator(object node) { return ((INotEqualExpression)node).NotEqualToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object NotEqualRight(object node) { return ((INotEqualExpression)node).RightExpression; }
        /// <summary>
        /// The bitwise and reads AndToken from IBinaryAndExpression. The short-circuit and reads
        /// ConditionalAndToken from a different interface, so the two forms of and never share
        /// accessors.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object BinaryAndLeft(object node) { return ((IBinaryAndExpression)node).LeftExpression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object BinaryAndOperator(object node) { return ((IBinaryAndExpression)node).AndToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object BinaryAndRight(object node) { return ((IBinaryAndExpression)node).RightExpression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object XorLeft(object node) { return ((IXorExpression)node).LeftExpression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object XorOperator(object node) { return ((IXorExpression)node).XorToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object XorRight(object node) { return ((IXorExpression)node).RightExpression; }
        /// <summary>
        /// These three belong to the bitwise or interface. The short-circuit or has its own
        /// ConditionalOr accessors further down.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object OrLeft(object node) { return ((IOrExpression)node).LeftExpression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object OrOperator(object node) { return ((IOrExpression)node).OrToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object OrRight(object node) { return ((IOrExpression)node).RightExpression; }
        /// <summary>
        /// The short-circuit and null-coalescing accessors cast to interfaces whose names carry a
        /// Binary prefix that the method names drop. When adding or tracing an operator, check the
        /// cast target, not the method name.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object ConditionalAndLeft(object node) { return ((IBinaryConditionalAndExpression)node).LeftExpression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object ConditionalAndOperator(object node) { return ((IBinaryConditionalAndExpression)node).ConditionalAndToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object ConditionalAndRight(object node) { return ((IBinaryConditionalAndExpression)node).RightExpression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object ConditionalOrLeft(object node) { return ((IBinaryConditionalOrExpression)node).LeftExpression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object ConditionalOrOperator(object node) { return ((IBinaryConditionalOrExpression)node).ConditionalOrToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object ConditionalOrRight(object node) { return ((IBinaryConditionalOrExpression)node).RightExpression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object NullCoalescingLeft(object node) { return ((IBinaryNullCoalescingExpression)node).LeftExpression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object NullCoalescingOperator(object node) { return ((IBinaryNullCoalescingExpression)node).NullCoalescingToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object NullCoalescingRight(object node) { return ((IBinaryNullCoalescingExpression)node).RightExpression; }
        /// <summary>
        /// A conditional node is read through five accessors in source order: condition, condition
        /// token, true branch, colon token, false branch. TernaryConditionOperator reads the member
        /// named ConditionToken.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object TernaryCondition(object node) { return ((ITernaryConditionalExpression)node).ConditionExpression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object TernaryConditionOperator(object node) { return ((ITernaryConditionalExpression)node).ConditionToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object TernaryTrueBranch(object node) { return ((ITernaryConditionalExpression)node).TrueExpression; }
        /// <summary>
        /// Returns the ColonToken, the token that sits between the two branch parts in the
        /// five-part order above.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object TernaryColon(object node) { return ((ITernaryConditionalExpression)node).ColonToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object TernaryFalseBranch(object node) { return ((ITernaryConditionalExpression)node).FalseExpression; }
        /// <summary>
        /// A lambda node is read as signature, arrow token and body. The signature object can be
        /// passed to the explicit or the parenthesized implicit signature accessors below,
        /// depending on which interface it implements.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object LambdaSignature(object node) { return ((ILambdaExpression)node).Signature; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object LambdaArrow(object node) { return ((ILambdaExpression)node).ArrowToken; }
        /// <summary>
        /// The body is returned as object whatever its kind. If it implements IBlock,
        /// BlockOpenBrace and BlockCloseBrace can read its braces.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object LambdaBody(object node) { return ((ILambdaExpression)node).Body; }
        /// <summary>
        /// Explicit and parenthesized implicit signatures read their parenthesis tokens through
        /// separate interfaces. The explicit accessors fail on an implicit signature and the
        /// reverse also holds, unless one object implements both.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object ExplicitSignatureOpenParen(object node) { return ((IExplicitAnonymousFunctionSignature)node).LeftParenthesisToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object ExplicitSignatureCloseParen(object node) { return ((IExplicitAnonymousFunctionSignature)node).RightParenthesisToken; }
        /// <summary>
        /// An explicitly typed parameter is read as modifier token, type and identifier token.
        /// Whatever ModifierToken holds is passed through unchanged, including null.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object ExplicitParameterModifier(object node) { return ((IExplicitAnonymousFunctionParameter)node).ModifierToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object ExplicitParameterType(object node) { return ((IExplicitAnonymousFunctionParameter)node).Type; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object ExplicitParameterIdentifier(object node) { return ((IExplicitAnonymousFunctionParameter)node).IdentifierToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object ImplicitSignatureOpenParen(object node) { return ((IParenthesizedImplicitAnonymousFunctionSignature)node).LeftParenthesisToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object ImplicitSignatureCloseParen(object node) { return ((IParenthesizedImplicitAnonymousFunctionSignature)node).RightParenthesisToken; }
        /// <summary>
        /// An implicit parameter has a single accessor, for its identifier token, unlike the three
        /// of an explicit parameter.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object ImplicitParameterIdentifier(object node) { return ((IImplicitAnonymousFunctionParameter)node).IdentifierToken; }
        /// <summary>
        /// The opening and closing brace tokens are the only parts of a block read here.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object BlockOpenBrace(object node) { return ((IBlock)node).LeftBraceToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object BlockCloseBrace(object node) { return ((IBlock)node).RightBraceToken; }
        /// <summary>
        /// A query node splits into its leading from clause and its body. QueryFrom's result suits
        /// the FromClause accessors when it implements IFromClause, and QueryBody's result suits
        /// QueryBodySelectOrGroup when it implements IQueryBody.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object QueryFrom(object node) { return ((IQueryExpression)node).From; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object QueryBody(object node) { return ((IQueryExpression)node).Body; }
        /// <summary>
        /// A from clause is read through four accessors in source order: from keyword, range
        /// identifier, in keyword, source expression.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object FromClauseKeyword(object node) { return ((IFromClause)node).FromToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object FromClauseIdentifier(object node) { return ((IFromClause)node).IdentifierToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object FromClauseInKeyword(object node) { return ((IFromClause)node).InToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object FromClauseExpression(object node) { return ((IFromClause)node).Expression; }
        /// <summary>
        /// Returns the closing select-or-group clause as one object. To read its parts, the caller
        /// must choose the SelectClause or GroupClause accessors by checking which interface the
        /// result implements, since either cast fails on the other kind.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object QueryBodySelectOrGroup(object node) { return ((IQueryBody)node).SelectOrGroupClause; }
        /// <summary>
        /// A let clause has four parts: keyword, identifier, assignment token and expression. This
        /// is the from clause's shape, with an assignment token in place of in.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object LetClauseKeyword(object node) { return ((ILetClause)node).LetToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object LetClauseIdentifier(object node) { return ((ILetClause)node).IdentifierToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object LetClauseAssignOperator(object node) { return ((ILetClause)node).AssignToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object LetClauseExpression(object node) { return ((ILetClause)node).Expression; }
        /// <summary>
        /// A where clause is read as two parts: its keyword and its filter expression.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object WhereClauseKeyword(object node) { return ((IWhereClause)node).WhereToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object WhereClauseExpression(object node) { return ((IWhereClause)node).Expression; }
        /// <summary>
        /// A join clause is read as eight parts in source order: join keyword, identifier, in
        /// keyword, source expression, on keyword, left key, equals keyword, right key.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object JoinClauseKeyword(object node) { return ((IJoinClause)node).JoinToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object JoinClauseIdentifier(object node) { return ((IJoinClause)node).IdentifierToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object JoinClauseInKeyword(object node) { return ((IJoinClause)node).InToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object JoinClauseInExpression(object node) { return ((IJoinClause)node).InExpression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object JoinClauseOnKeyword(object node) { return ((IJoinClause)node).OnToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object JoinClauseOnExpression(object node) { return ((IJoinClause)node).OnExpression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object JoinClauseEqualsKeyword(object node) { return ((IJoinClause)node).EqualsToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object JoinClauseEqualsExpression(object node) { return ((IJoinClause)node).EqualsExpression; }
        /// <summary>
        /// The join-into accessors repeat the eight join parts over IJoinIntoClause. Their member
        /// names match IJoinClause, yet a plain join node fails these casts, and a join-into node
        /// fails the plain join casts unless it implements both interfaces.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object JoinIntoClauseKeyword(object node) { return ((IJoinIntoClause)node).JoinToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object JoinIntoClauseIdentifier(object node) { return ((IJoinIntoClause)node).IdentifierToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object JoinIntoClauseInKeyword(object node) { return ((IJoinIntoClause)node).InToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object JoinIntoClauseInExpression(object node) { return ((IJoinIntoClause)node).InExpression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object JoinIntoClauseOnKeyword(object node) { return ((IJoinIntoClause)node).OnToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object JoinIntoClauseOnExpression(object node) { return ((IJoinIntoClause)node).OnExpression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object JoinIntoClauseEqualsKeyword(object node) { return ((IJoinIntoClause)node).EqualsToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object JoinIntoClauseEqualsExpression(object node) { return ((IJoinIntoClause)node).EqualsExpression; }
        /// <summary>
        /// The into keyword and its identifier are the two parts a join-into clause has beyond the
        /// eight of a plain join.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object JoinIntoClauseIntoKeyword(object node) { return ((IJoinIntoClause)node).IntoToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object JoinIntoClauseIntoIdentifier(object node) { return ((IJoinIntoClause)node).IntoIdentifierToken; }
        /// <summary>
        /// An orderby clause and each ordering inside it get one accessor apiece: the orderby
        /// keyword and the ordered expression.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object OrderbyClauseKeyword(object node) { return ((IOrderbyClause)node).OrderbyToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object OrderingExpression(object node) { return ((IOrdering)node).Expression; }
        /// <summary>
        /// A select clause is read as its keyword and its projected expression.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object SelectClauseKeyword(object node) { return ((ISelectClause)node).SelectToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object SelectClauseExpression(object node) { return ((ISelectClause)node).Expression; }
        /// <summary>
        /// A group clause is read as four parts in source order: group keyword, grouped expression,
        /// by keyword, key expression.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object GroupClauseKeyword(object node) { return ((IGroupClause)node).GroupToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object GroupClauseGroupExpression(object node) { return ((IGroupClause)node).GroupExpression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object GroupClauseByKeyword(object node) { return ((IGroupClause)node).ByToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object GroupClauseByExpression(object node) { return ((IGroupClause)node).ByExpression; }
        /// <summary>
        /// A continuation is read as the into keyword, the new identifier and a further body. That
        /// body can go back into QueryBodySelectOrGroup when it implements IQueryBody, so a chain
        /// of continuations is walked by alternating these accessors with the body accessor.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object QueryContinuationKeyword(object node) { return ((IQueryContinuation)node).IntoToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object QueryContinuationIdentifier(object node) { return ((IQueryContinuation)node).IdentifierToken; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object QueryContinuationBody(object node) { return ((IQueryContinuation)node).Body; }
        /// <summary>
        /// An assignment node gets accessors for its left operand and its assignment token, both
        /// cast to IAssign.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object AssignLeft(object node) { return ((IAssign)node).LeftExpression; }
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object AssignOperator(object node) { return ((IAssign)node).AssignToken; }
    }
}

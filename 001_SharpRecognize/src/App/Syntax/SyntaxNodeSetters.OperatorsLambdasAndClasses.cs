/*
 * Builds and reads syntax tree nodes through static helpers that take plain object arguments. Each
 * helper casts its target to one concrete node type, then does one of three things: assigns a
 * single child slot (an operand, operator token, keyword or sub-node), returns one value, or
 * forwards one call. The setters cover relational, equality, bitwise, logical, null-coalescing,
 * conditional and assignment expressions, lambda signatures and parameters, class declarations,
 * type parameter constraints and block braces. None of these methods touches a field, so they
 * share no state and each call changes only the object passed in. Nothing enforces an order of
 * calls, and calling a setter twice keeps the last value.
 */
using System;
using System.Runtime.CompilerServices;

namespace App.Syntax
{
    internal partial class SyntaxNodeSetters
    {
        /// <summary>
        /// Reads Type through the INullableType interface and returns it as object. A target that
        /// does not implement the interface throws InvalidCastException. NoInlining, here and on
        /// every helper below, stops the JIT from inlining the method into its caller, so each
        /// helper stays its own call frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNullableType(object target) { return ((SharpRecognize.INullableType)target).Type; }
        /// <summary>
        /// The left operand is typed as a relational expression and the right as a shift
        /// expression. This mirrors the C# rule relational-expression &lt; shift-expression, which
        /// makes the operator left-associative: in a &lt; b &lt; c the left slot takes a &lt; b and
        /// the right slot takes only c. A value of the wrong runtime type throws
        /// InvalidCastException before anything is written. A null value passes the reference cast
        /// and clears the slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLessThanLeft(object target, object value) { ((global::LessThanExpressions.LessThanExpression)target).LeftExpression = (SharpRecognize.IRelationalExpression)value; }
        /// <summary>
        /// The operator token is kept as its own child, separate from the two operands.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLessThanToken(object target, object value) { ((global::LessThanExpressions.LessThanExpression)target).LessThanToken = (SharpRecognize.IToken)value; }
        /// <summary>
        /// Only a shift-level expression fits here, so a relational expression can reach this slot
        /// only if its node also implements IShiftExpression.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLessThanRight(object target, object value) { ((global::LessThanExpressions.LessThanExpression)target).RightExpression = (SharpRecognize.IShiftExpression)value; }
        /// <summary>
        /// Unlike the less-than setters, this type name has no global:: prefix. C# therefore looks
        /// up LessThanExpressions from App.Syntax outward, so a namespace
        /// App.Syntax.LessThanExpressions or App.LessThanExpressions would be found before the root
        /// one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGreaterThanLeft(object target, object value) { ((LessThanExpressions.GreaterThanExpressionNode)target).LeftExpression = (SharpRecognize.IRelationalExpression)value; }
        /// <summary>
        /// Writes GreaterThanToken on the greater-than node, using the same unprefixed lookup as
        /// the left-operand setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGreaterThanToken(object target, object value) { ((LessThanExpressions.GreaterThanExpressionNode)target).GreaterThanToken = (SharpRecognize.IToken)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGreaterThanRight(object target, object value) { ((LessThanExpressions.GreaterThanExpressionNode)target).RightExpression = (SharpRecognize.IShiftExpression)value; }
        /// <summary>
        /// Same operand typing as less-than: relational on the left, shift on the right, so a &lt;=
        /// b &lt;= c nests a &lt;= b on the left.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLessOrEqualLeft(object target, object value) { ((global::RelationalExpressions.LessOrEqualExpression)target).LeftExpression = (SharpRecognize.IRelationalExpression)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLessOrEqualToken(object target, object value) { ((global::RelationalExpressions.LessOrEqualExpression)target).LessOrEqualToken = (SharpRecognize.IToken)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLessOrEqualRight(object target, object value) { ((global::RelationalExpressions.LessOrEqualExpression)target).RightExpression = (SharpRecognize.IShiftExpression)value; }
        /// <summary>
        /// RelationalExpressions is written without global:: here, while the less-or-equal setters
        /// use it, so the two names can resolve to different namespaces if App.Syntax or App
        /// declares its own RelationalExpressions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGreaterOrEqualLeft(object target, object value) { ((RelationalExpressions.GreaterOrEqualExpressionNode)target).LeftExpression = (SharpRecognize.IRelationalExpression)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGreaterOrEqualToken(object target, object value) { ((RelationalExpressions.GreaterOrEqualExpressionNode)target).GreaterOrEqualToken = (SharpRecognize.IToken)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGreaterOrEqualRight(object target, object value) { ((RelationalExpressions.GreaterOrEqualExpressionNode)target).RightExpression = (SharpRecognize.IShiftExpression)value; }
        /// <summary>
        /// The is and as setters share one shape: the tested expression is relational and the right
        /// side is a type, not an expression, following relational-expression is type in the C#
        /// grammar. So x is T stores x, the is token and T in three separate slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsExpression(object target, object value) { ((global::App.Syntax.IsExpressions.IsExpression)target).Expression = (SharpRecognize.IRelationalExpression)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsToken(object target, object value) { ((global::App.Syntax.IsExpressions.IsExpression)target).IsToken = (SharpRecognize.IToken)value; }
        /// <summary>
        /// A type value that is not an IType throws here, even if it names a type in some other
        /// node form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsType(object target, object value) { ((global::App.Syntax.IsExpressions.IsExpression)target).Type = (SharpRecognize.IType)value; }
        /// <summary>
        /// x as T mirrors the is setters: x goes to Expression, the as token to AsToken and T to
        /// Type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAsExpression(object target, object value) { ((global::AsExpressions.AsExpression)target).Expression = (SharpRecognize.IRelationalExpression)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAsToken(object target, object value) { ((global::AsExpressions.AsExpression)target).AsToken = (SharpRecognize.IToken)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAsType(object target, object value) { ((global::AsExpressions.AsExpression)target).Type = (SharpRecognize.IType)value; }
        /// <summary>
        /// Equality is one level looser than relational: the left slot takes an equality expression
        /// and the right a relational one. In a == b &lt; c the right slot holds the whole b &lt;
        /// c.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEqualsLeft(object target, object value) { ((global::Expressions.Equality.EqualExpression)target).LeftExpression = (SharpRecognize.IEqualityExpression)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEqualsToken(object target, object value) { ((global::Expressions.Equality.EqualExpression)target).EqualToken = (SharpRecognize.IToken)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEqualsRight(object target, object value) { ((global::Expressions.Equality.EqualExpression)target).RightExpression = (SharpRecognize.IRelationalExpression)value; }
        /// <summary>
        /// Typed like ==, so in a != b != c the first comparison, a != b, sits in the left slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNotEqualsLeft(object target, object value) { ((global::NotEqualExpressions.NotEqualExpression)target).LeftExpression = (SharpRecognize.IEqualityExpression)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNotEqualsToken(object target, object value) { ((global::NotEqualExpressions.NotEqualExpression)target).NotEqualToken = (SharpRecognize.IToken)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNotEqualsRight(object target, object value) { ((global::NotEqualExpressions.NotEqualExpression)target).RightExpression = (SharpRecognize.IRelationalExpression)value; }
        /// <summary>
        /// Bitwise &amp; binds looser than equality, so the right slot takes an equality
        /// expression: in a &amp; b == c the right operand is b == c.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAndLeft(object target, object value) { ((global::BinaryOperators.BinaryAndExpression)target).LeftExpression = (SharpRecognize.IAndExpression)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAndToken(object target, object value) { ((global::BinaryOperators.BinaryAndExpression)target).AndToken = (SharpRecognize.IToken)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAndRight(object target, object value) { ((global::BinaryOperators.BinaryAndExpression)target).RightExpression = (SharpRecognize.IEqualityExpression)value; }
        /// <summary>
        /// global::XorExpression has no namespace, so the type is looked up only in the root
        /// namespace. ^ sits between &amp; and |: the left slot takes an exclusive-or expression
        /// and the right an and expression, so a ^ b &amp; c puts b &amp; c on the right.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExclusiveOrLeft(object target, object value) { ((global::XorExpression)target).LeftExpression = (SharpRecognize.IExclusiveOrExpression)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExclusiveOrToken(object target, object value) { ((global::XorExpression)target).XorToken = (SharpRecognize.IToken)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExclusiveOrRight(object target, object value) { ((global::XorExpression)target).RightExpression = (SharpRecognize.IAndExpression)value; }
        /// <summary>
        /// | takes an inclusive-or on the left and an exclusive-or on the right, one precedence
        /// level looser than ^.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInclusiveOrLeft(object target, object value) { ((global::App.Syntax.Operators.OrExpressionNode)target).LeftExpression = (SharpRecognize.IInclusiveOrExpression)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInclusiveOrToken(object target, object value) { ((global::App.Syntax.Operators.OrExpressionNode)target).OrToken = (SharpRecognize.IToken)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInclusiveOrRight(object target, object value) { ((global::App.Syntax.Operators.OrExpressionNode)target).RightExpression = (SharpRecognize.IExclusiveOrExpression)value; }
        /// <summary>
        /// &amp;&amp; takes a conditional-and on the left and an inclusive-or on the right, so a
        /// &amp;&amp; b | c keeps b | c as the right operand.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetConditionalAndLeft(object target, object value) { ((global::SharpRecognize.Syntax.Expressions.BinaryConditionalAndExpressionNode)target).LeftExpression = (SharpRecognize.IConditionalAndExpression)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetConditionalAndToken(object target, object value) { ((global::SharpRecognize.Syntax.Expressions.BinaryConditionalAndExpressionNode)target).ConditionalAndToken = (SharpRecognize.IToken)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetConditionalAndRight(object target, object value) { ((global::SharpRecognize.Syntax.Expressions.BinaryConditionalAndExpressionNode)target).RightExpression = (SharpRecognize.IInclusiveOrExpression)value; }
        /// <summary>
        /// || takes a conditional-or on the left and a conditional-and on the right. This node
        /// type, like the null-coalescing one below, is named without global::. Lookup therefore
        /// starts at App.Syntax, and an App.Syntax.SharpRecognize namespace would win over the root
        /// one; the same holds for every unprefixed SharpRecognize interface cast in these helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetConditionalOrLeft(object target, object value) { ((SharpRecognize.Syntax.Expressions.BinaryConditionalOrExpressionNode)target).LeftExpression = (SharpRecognize.IConditionalOrExpression)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetConditionalOrToken(object target, object value) { ((SharpRecognize.Syntax.Expressions.BinaryConditionalOrExpressionNode)target).ConditionalOrToken = (SharpRecognize.IToken)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetConditionalOrRight(object target, object value) { ((SharpRecognize.Syntax.Expressions.BinaryConditionalOrExpressionNode)target).RightExpression = (SharpRecognize.IConditionalAndExpression)value; }
        /// <summary>
        /// The condition is a null-coalescing expression and both branches accept any IExpression,
        /// following the C# conditional-operator rule. For a ? b : c ? d : e the false slot takes
        /// the nested c ? d : e, which makes the operator right-associative.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetConditionalCondition(object target, object value) { ((global::Syntax.TernaryConditional.TernaryConditionalExpression)target).ConditionExpression = (SharpRecognize.INullCoalescingExpression)value; }
        /// <summary>
        /// ConditionToken and ColonToken are two separate token slots, one on each side of
        /// TrueExpression, and each needs its own call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetConditionalToken(object target, object value) { ((global::Syntax.TernaryConditional.TernaryConditionalExpression)target).ConditionToken = (SharpRecognize.IToken)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetConditionalTrue(object target, object value) { ((global::Syntax.TernaryConditional.TernaryConditionalExpression)target).TrueExpression = (SharpRecognize.IExpression)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetConditionalColon(object target, object value) { ((global::Syntax.TernaryConditional.TernaryConditionalExpression)target).ColonToken = (SharpRecognize.IToken)value; }
        /// <summary>
        /// Both branch setters accept the same top-level expression type, so a value that fits one
        /// branch also fits the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetConditionalFalse(object target, object value) { ((global::Syntax.TernaryConditional.TernaryConditionalExpression)target).FalseExpression = (SharpRecognize.IExpression)value; }
        /// <summary>
        /// ?? is right-associative: the left slot takes a conditional-or expression and the right
        /// another null-coalescing expression. So a ?? b ?? c stores a on the left and b ?? c on
        /// the right.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNullCoalescingLeft(object target, object value) { ((SharpRecognize.Syntax.Expressions.BinaryNullCoalescingExpressionNode)target).LeftExpression = (SharpRecognize.IConditionalOrExpression)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNullCoalescingToken(object target, object value) { ((SharpRecognize.Syntax.Expressions.BinaryNullCoalescingExpressionNode)target).NullCoalescingToken = (SharpRecognize.IToken)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNullCoalescingRight(object target, object value) { ((SharpRecognize.Syntax.Expressions.BinaryNullCoalescingExpressionNode)target).RightExpression = (SharpRecognize.INullCoalescingExpression)value; }
        /// <summary>
        /// The target must be a CodeNodeAdapter. The call goes to its EndExpression method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CompleteWrapper(object target) { ((Parsing.CodeNodeAdapter)target).EndExpression(); }
        /// <summary>
        /// Assignment slots are typed opposite to the binary operators: the target is a unary
        /// expression and the value is any expression, which makes assignment right-associative. a
        /// = b = c stores a on the left and the whole b = c on the right.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAssignLeft(object target, object value) { ((global::Syntax.Assignments.AssignmentExpression)target).LeftExpression = (SharpRecognize.IUnaryExpression)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAssignToken(object target, object value) { ((global::Syntax.Assignments.AssignmentExpression)target).AssignToken = (SharpRecognize.IToken)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAssignRight(object target, object value) { ((global::Syntax.Assignments.AssignmentExpression)target).RightExpression = (SharpRecognize.IExpression)value; }
        /// <summary>
        /// Each compound-assignment setter below repeats the unary-left, expression-right typing;
        /// only the node type and the token property change. For x *= y + 1 the slots hold x, the
        /// *= token and y + 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiplyAssignLeft(object target, object value) { ((global::MulAssignModel.MulAssignNode)target).LeftExpression = (SharpRecognize.IUnaryExpression)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiplyAssignToken(object target, object value) { ((global::MulAssignModel.MulAssignNode)target).MulAssignToken = (SharpRecognize.IToken)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMultiplyAssignRight(object target, object value) { ((global::MulAssignModel.MulAssignNode)target).RightExpression = (SharpRecognize.IExpression)value; }
        /// <summary>
        /// Division assignment keeps its operator token in DivAssignToken, with the same operand
        /// typing as the other compound assignments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDivideAssignLeft(object target, object value) { ((global::Expressions.Compound.Division.DivideAssignExpression)target).LeftExpression = (SharpRecognize.IUnaryExpression)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDivideAssignToken(object target, object value) { ((global::Expressions.Compound.Division.DivideAssignExpression)target).DivAssignToken = (SharpRecognize.IToken)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDivideAssignRight(object target, object value) { ((global::Expressions.Compound.Division.DivideAssignExpression)target).RightExpression = (SharpRecognize.IExpression)value; }
        /// <summary>
        /// Modulo assignment: x %= n stores x on the left and n on the right.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetModuloAssignLeft(object target, object value) { ((global::Syntax.ModAssign.ModAssignExpression)target).LeftExpression = (SharpRecognize.IUnaryExpression)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetModuloAssignToken(object target, object value) { ((global::Syntax.ModAssign.ModAssignExpression)target).ModAssignToken = (SharpRecognize.IToken)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetModuloAssignRight(object target, object value) { ((global::Syntax.ModAssign.ModAssignExpression)target).RightExpression = (SharpRecognize.IExpression)value; }
        /// <summary>
        /// The += node writes PlusAssignToken; a += b += c nests b += c in the right slot, as with
        /// plain assignment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAddAssignLeft(object target, object value) { ((global::PlusAssignments.PlusAssignment)target).LeftExpression = (SharpRecognize.IUnaryExpression)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAddAssignToken(object target, object value) { ((global::PlusAssignments.PlusAssignment)target).PlusAssignToken = (SharpRecognize.IToken)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAddAssignRight(object target, object value) { ((global::PlusAssignments.PlusAssignment)target).RightExpression = (SharpRecognize.IExpression)value; }
        /// <summary>
        /// Subtraction assignment uses the same shape, with the operator token in MinusAssignToken.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSubtractAssignLeft(object target, object value) { ((global::AssignmentExpressions.MinusAssignExpression)target).LeftExpression = (SharpRecognize.IUnaryExpression)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSubtractAssignToken(object target, object value) { ((global::AssignmentExpressions.MinusAssignExpression)target).MinusAssignToken = (SharpRecognize.IToken)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSubtractAssignRight(object target, object value) { ((global::AssignmentExpressions.MinusAssignExpression)target).RightExpression = (SharpRecognize.IExpression)value; }
        /// <summary>
        /// ShiftExpressions is unprefixed here but written with global:: in the right-shift setters
        /// below, so the two can resolve to different namespaces from inside App.Syntax.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLeftShiftAssignLeft(object target, object value) { ((ShiftExpressions.ShiftLeftAssignNode)target).LeftExpression = (SharpRecognize.IUnaryExpression)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLeftShiftAssignToken(object target, object value) { ((ShiftExpressions.ShiftLeftAssignNode)target).ShiftLeftAssignToken = (SharpRecognize.IToken)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLeftShiftAssignRight(object target, object value) { ((ShiftExpressions.ShiftLeftAssignNode)target).RightExpression = (SharpRecognize.IExpression)value; }
        /// <summary>
        /// Right-shift assignment writes ShiftRightAssignToken and uses the global ShiftExpressions
        /// namespace.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRightShiftAssignLeft(object target, object value) { ((global::ShiftExpressions.ShiftRightAssignExpression)target).LeftExpression = (SharpRecognize.IUnaryExpression)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRightShiftAssignToken(object target, object value) { ((global::ShiftExpressions.ShiftRightAssignExpression)target).ShiftRightAssignToken = (SharpRecognize.IToken)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRightShiftAssignRight(object target, object value) { ((global::ShiftExpressions.ShiftRightAssignExpression)target).RightExpression = (SharpRecognize.IExpression)value; }
        /// <summary>
        /// Expressions.Compound.And and .Or are unprefixed, while the exclusive-or assignment
        /// setters use global::Expressions, so an Expressions namespace under App.Syntax or App
        /// would only affect these two groups.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAndAssignLeft(object target, object value) { ((Expressions.Compound.And.AndAssignNode)target).LeftExpression = (SharpRecognize.IUnaryExpression)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAndAssignToken(object target, object value) { ((Expressions.Compound.And.AndAssignNode)target).AndAssignToken = (SharpRecognize.IToken)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAndAssignRight(object target, object value) { ((Expressions.Compound.And.AndAssignNode)target).RightExpression = (SharpRecognize.IExpression)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrAssignLeft(object target, object value) { ((Expressions.Compound.Or.OrAssignNode)target).LeftExpression = (SharpRecognize.IUnaryExpression)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrAssignToken(object target, object value) { ((Expressions.Compound.Or.OrAssignNode)target).OrAssignToken = (SharpRecognize.IToken)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrAssignRight(object target, object value) { ((Expressions.Compound.Or.OrAssignNode)target).RightExpression = (SharpRecognize.IExpression)value; }
        /// <summary>
        /// x ^= y keeps x, the ^= token and y in the three slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExclusiveOrAssignLeft(object target, object value) { ((global::Expressions.Compound.Xor.XorAssignExpression)target).LeftExpression = (SharpRecognize.IUnaryExpression)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExclusiveOrAssignToken(object target, object value) { ((global::Expressions.Compound.Xor.XorAssignExpression)target).XorAssignToken = (SharpRecognize.IToken)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExclusiveOrAssignRight(object target, object value) { ((global::Expressions.Compound.Xor.XorAssignExpression)target).RightExpression = (SharpRecognize.IExpression)value; }
        /// <summary>
        /// An explicitly typed anonymous-function parameter has three slots: a modifier token, its
        /// type and its identifier. For ref int x they hold ref, int and x.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetParameterModifier(object target, object value) { ((global::CodeModel.AnonymousParameters.AnonymousFunctionParameter)target).ModifierToken = (SharpRecognize.IToken)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetParameterType2(object target, object value) { ((global::CodeModel.AnonymousParameters.AnonymousFunctionParameter)target).Type = (SharpRecognize.IType)value; }
        /// <summary>
        /// The name goes in as a token, not a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetParameterIdentifier2(object target, object value) { ((global::CodeModel.AnonymousParameters.AnonymousFunctionParameter)target).IdentifierToken = (SharpRecognize.IToken)value; }
        /// <summary>
        /// A lambda node holds the signature before the arrow, the arrow token and the body after
        /// it. For (x, y) =&gt; x + y the signature is the parenthesized parameter list and the
        /// body is x + y.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLambdaSignature(object target, object value) { ((global::App.Syntax.Lambdas.LambdaExpressionNode)target).Signature = (SharpRecognize.IAnonymousFunctionSignature)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLambdaArrow(object target, object value) { ((global::App.Syntax.Lambdas.LambdaExpressionNode)target).ArrowToken = (SharpRecognize.IToken)value; }
        /// <summary>
        /// The body slot accepts any IAnonymousFunctionBody, so both expression and block bodies
        /// pass as long as their nodes implement it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLambdaBody(object target, object value) { ((global::App.Syntax.Lambdas.LambdaExpressionNode)target).Body = (SharpRecognize.IAnonymousFunctionBody)value; }
        /// <summary>
        /// Counts parameters by casting to ICollection of AnonymousFunctionParameter, so any
        /// collection implementing that interface works, lists and arrays included. A null target
        /// passes the cast and then throws NullReferenceException on Count.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetParameterCount(object target) { return ((System.Collections.Generic.ICollection<global::CodeModel.AnonymousParameters.AnonymousFunctionParameter>)target).Count; }
        /// <summary>
        /// Only the parentheses are set here. For (x, y) =&gt; ... they are the tokens around x, y;
        /// the parameters themselves live elsewhere.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetParameterListOpen(object target, object value) { ((global::CodeModel.AnonymousSignatures.ParenthesizedImplicitAnonymousFunctionSignatureNode)target).LeftParenthesisToken = (SharpRecognize.IToken)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetParameterListClose(object target, object value) { ((global::CodeModel.AnonymousSignatures.ParenthesizedImplicitAnonymousFunctionSignatureNode)target).RightParenthesisToken = (SharpRecognize.IToken)value; }
        /// <summary>
        /// These setters follow the order of a C# class declaration: modifiers, partial, class,
        /// identifier, type parameter list, base and body. Each one only assigns, though, so they
        /// can be called in any order. Modifiers is the only slot that holds a token collection,
        /// ITokens, instead of one token.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClassModifiers(object target, object value) { ((global::Syntax.Declarations.ClassDeclarationNode)target).ModifierTokens = (SharpRecognize.ITokens)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClassPartial(object target, object value) { ((global::Syntax.Declarations.ClassDeclarationNode)target).PartialToken = (SharpRecognize.IToken)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClassKeyword(object target, object value) { ((global::Syntax.Declarations.ClassDeclarationNode)target).ClassToken = (SharpRecognize.IToken)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClassIdentifier(object target, object value) { ((global::Syntax.Declarations.ClassDeclarationNode)target).IdentifierToken = (SharpRecognize.IToken)value; }
        /// <summary>
        /// For class C&lt;T&gt; this slot takes the &lt;T&gt; list node; the constraints on T are
        /// built by the where-clause setters below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClassTypeParameters(object target, object value) { ((global::Syntax.Declarations.ClassDeclarationNode)target).TypeParameterList = (SharpRecognize.ITypeParameterList)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClassBase(object target, object value) { ((global::Syntax.Declarations.ClassDeclarationNode)target).Base = (SharpRecognize.IClassBase)value; }
        /// <summary>
        /// The body is a separate IClassBody node, not the brace tokens themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClassBody(object target, object value) { ((global::Syntax.Declarations.ClassDeclarationNode)target).Body = (SharpRecognize.IClassBody)value; }
        /// <summary>
        /// Here the target is the token collection itself, not a node. Turning it into a Modifiers
        /// value happens in ModifierHelper.ParseModifiers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static SharpRecognize.Modifiers GetModifiers(object target) { return global::Parsing.ModifierHelper.ParseModifiers((SharpRecognize.ITokens)target); }
        /// <summary>
        /// Takes a typed TokenType instead of object, so no cast can fail. Mapping one token kind
        /// to Modifiers happens in ModifierHelper.ToModifiers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static SharpRecognize.Modifiers GetModifierFromToken(SharpRecognize.TokenType target) { return global::Parsing.ModifierHelper.ToModifiers(target); }
        /// <summary>
        /// Returns whatever Resources.LocalizedString051 yields, typed as object; nothing here
        /// inspects it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadImageResource() { return global::SharpRecognize.Properties.Resources.LocalizedString051(); }
        /// <summary>
        /// The target here is an InterfaceBaseList, and the token goes into its ColonToken, the
        /// colon before the base interfaces as in interface IA : IB.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCaseLabelColon2(object target, object value) { ((global::InterfaceSyntax.InterfaceBaseList)target).ColonToken = (SharpRecognize.IToken)value; }
        /// <summary>
        /// Likewise writes the ColonToken of a Classes.ClassHeader node.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDefaultLabelColon2(object target, object value) { ((global::Classes.ClassHeader)target).ColonToken = (SharpRecognize.IToken)value; }
        /// <summary>
        /// Reads through interfaces instead of concrete node types, so any implementation of
        /// ITypeParameterConstraintsClause is accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetConstraintParameter(object target) { return ((SharpRecognize.ITypeParameterConstraintsClause)target).Parameter; }
        /// <summary>
        /// Returns the identifier typed as object; the caller must cast it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTypeParameterIdentifier(object target) { return ((SharpRecognize.ITypeParameter)target).Identifier; }
        /// <summary>
        /// Uses the string == operator, an ordinal, case-sensitive value comparison. Two nulls
        /// compare equal, null against any string is false, and a non-string argument throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AreStringsEqual(object target, object value) { return (string)target == (string)value; }
        /// <summary>
        /// Same pattern as the other resource loaders, here returning LocalizedString026.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadStringResource() { return global::SharpRecognize.Properties.Resources.LocalizedString026(); }
        /// <summary>
        /// For where T : class, new() this slot takes the where keyword token.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWhereToken(object target, object value) { ((global::ConstraintModel.TypeParameterConstraintsClauseNode)target).WhereToken = (SharpRecognize.IToken)value; }
        /// <summary>
        /// Unlike the neighbouring setters, this calls CreateTypeParameter with the token instead
        /// of assigning a property. The node itself decides how the token is stored and whether
        /// repeated calls add to what is there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddWhereToken(object target, object value) { ((global::ConstraintModel.TypeParameterConstraintsClauseNode)target).CreateTypeParameter((SharpRecognize.IToken)value); }
        /// <summary>
        /// The colon between the type parameter and its constraints.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWhereColon(object target, object value) { ((global::ConstraintModel.TypeParameterConstraintsClauseNode)target).ColonToken = (SharpRecognize.IToken)value; }
        /// <summary>
        /// Returns LocalizedString042 as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadTemplateResource() { return global::SharpRecognize.Properties.Resources.LocalizedString042(); }
        /// <summary>
        /// The new() constraint keeps three tokens: for where T : new() they are new, ( and ).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNewToken(object target, object value) { ((global::CodeModel.Constraints.NewConstraint)target).NewToken = (SharpRecognize.IToken)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNewLeftParen(object target, object value) { ((global::CodeModel.Constraints.NewConstraint)target).LeftParenthesisToken = (SharpRecognize.IToken)value; }
        /// <summary>
        /// The closing parenthesis gets its own setter, so a node built without this call keeps
        /// whatever RightParenthesisToken held before.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNewRightParen(object target, object value) { ((global::CodeModel.Constraints.NewConstraint)target).RightParenthesisToken = (SharpRecognize.IToken)value; }
        /// <summary>
        /// ClassPrimaryConstraintNode and StructPrimaryConstraintNode come from ConstraintModel
        /// without global::, unlike the clause node above, so their lookup starts at App.Syntax.
        /// Each holds the single keyword of a where T : class or where T : struct constraint.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClassKeywordToken(object target, object value) { ((ConstraintModel.ClassPrimaryConstraintNode)target).ClassToken = (SharpRecognize.IToken)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStructKeywordToken(object target, object value) { ((ConstraintModel.StructPrimaryConstraintNode)target).StructToken = (SharpRecognize.IToken)value; }
        /// <summary>
        /// Same adapter type as CompleteWrapper, but this calls EnterBlock.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ReleaseWrapper(object target) { ((Parsing.CodeNodeAdapter)target).EnterBlock(); }
        /// <summary>
        /// Same adapter type as CompleteWrapper, but this calls LeaveBlock.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearWrapper(object target) { ((Parsing.CodeNodeAdapter)target).LeaveBlock(); }
        /// <summary>
        /// BlockNode braces are set one at a time. For { a(); } they are the { and } tokens; the
        /// statements are not touched here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBodyLeftBrace(object target, object value) { ((global::BlockModel.BlockNode)target).LeftBraceToken = (SharpRecognize.IToken)value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBodyRightBrace(object target, object value) { ((global::BlockModel.BlockNode)target).RightBraceToken = (SharpRecognize.IToken)value; }
        /// <summary>
        /// Returns LocalizedString066 as object, like the other loaders.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadMarkerResource() { return global::SharpRecognize.Properties.Resources.LocalizedString066(); }
    }
	
}

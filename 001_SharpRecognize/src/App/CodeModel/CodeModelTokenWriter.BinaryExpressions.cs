/*
 * Checks the shape of each binary-style expression node in the code model as the visitor reaches
 * it, then descends into the node's children. Every Visit overload follows the same order. It
 * reports a missing first operand, then checks the operator token against the TokenType that node
 * kind requires, then reports a missing second operand. Only then does it call VisitChildren with
 * this same visitor, so a node's own checks always run before any nested node is visited. The is
 * and as overloads check an operand and a type instead of a left and a right operand. Each label
 * argument is decoded from a Base64 literal on every call rather than cached.
 */
namespace App.CodeModel {
    internal partial class CodeModelTokenWriter : SharpRecognize.ICodeModelVisitor {
        /// <summary>
        /// Division node check. The NoInlining attribute, repeated on every overload in this file,
        /// stops the JIT from inlining the method into its callers, so each visit keeps its own
        /// stack frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IDivExpression expression) {
            // The explicit cast throws InvalidCastException if the accessor returns an object of
            // another type. A null reference passes through a reference cast unchanged, so an
            // absent left operand reaches ReportMissingNode as null instead of failing here.
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) DivLeft(expression),
                StringDecoder.DecodeBase64Text("TABlAGYAdABFAHgAcAByAGUAcwBzAGkAbwBuAA=="));
            // ValidateToken gets the expected TokenType together with the token, so the comparison
            // against Div happens inside that helper and not in this method.
            ValidateToken(expression, (SharpRecognize.IToken) DivOperator(expression), SharpRecognize.TokenType.Div,
                StringDecoder.DecodeBase64Text(""));
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) DivRight(expression),
                StringDecoder.DecodeBase64Text(""));
            // Passing this means any child that VisitChildren dispatches comes back into these
            // same overloads. For a chained division such as (a / b) / c, the outer node's three
            // checks run first, and the inner division on its left is checked afterwards, during
            // the descent.
            VisitChildren(expression, this);
        }

        /// <summary>
        /// Modulo node check. It is identical in order to the division case, and only the accessors
        /// and the expected TokenType.Mod differ. A change to the check sequence has to be repeated
        /// in every overload of this file to keep them consistent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IModExpression expression) {
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) ModLeft(expression),
                StringDecoder.DecodeBase64Text("TABlAGYAdABFAHgAcAByAGUAcwBzAGkAbwBuAA=="));
            ValidateToken(expression, (SharpRecognize.IToken) ModOperator(expression), SharpRecognize.TokenType.Mod,
                StringDecoder.DecodeBase64Text(""));
            // The three checks mirror source order: left operand, then operator, then right
            // operand.
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) ModRight(expression), StringDecoder.DecodeBase64Text(""));
            VisitChildren(expression, this);
        }

        /// <summary>
        /// Addition node check. The left-operand label literal is the same encoded text that every
        /// left-right overload in this file passes. Changing that label means editing each call
        /// separately.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IPlusExpression expression) {
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) PlusLeft(expression),
                StringDecoder.DecodeBase64Text("TABlAGYAdABFAHgAcAByAGUAcwBzAGkAbwBuAA=="));
            ValidateToken(expression, (SharpRecognize.IToken) PlusOperator(expression), SharpRecognize.TokenType.Plus,
                StringDecoder.DecodeBase64Text("UABsAHUAcwBUAG8AawBlAG4A"));
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) PlusRight(expression), StringDecoder.DecodeBase64Text(""));
            VisitChildren(expression, this);
        }

        /// <summary>
        /// Subtraction node check expecting TokenType.Minus. No overload stops after a failed
        /// check. All three checks run and VisitChildren is still reached unless one of the helpers
        /// throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IMinusExpression expression) {
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) MinusLeft(expression),
                StringDecoder.DecodeBase64Text("TABlAGYAdABFAHgAcAByAGUAcwBzAGkAbwBuAA=="));
            ValidateToken(expression, (SharpRecognize.IToken) MinusOperator(expression), SharpRecognize.TokenType.Minus,
                StringDecoder.DecodeBase64Text("TQBpAG4AdQBzAFQAbwBrAGUAbgA="));
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) MinusRight(expression), StringDecoder.DecodeBase64Text(""));
            VisitChildren(expression, this);
        }

        /// <summary>
        /// Shift-left node check expecting TokenType.ShiftLeft, with the same three checks and
        /// descent as the arithmetic overloads.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IShiftLeftExpression expression) {
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) ShiftLeftLeft(expression),
                StringDecoder.DecodeBase64Text("TABlAGYAdABFAHgAcAByAGUAcwBzAGkAbwBuAA=="));
            ValidateToken(expression, (SharpRecognize.IToken) ShiftLeftOperator(expression), SharpRecognize.TokenType.ShiftLeft,
                StringDecoder.DecodeBase64Text(""));
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) ShiftLeftRight(expression), StringDecoder.DecodeBase64Text(""));
            VisitChildren(expression, this);
        }

        /// <summary>
        /// Shift-right node check expecting TokenType.ShiftRight. The node kind and the token kind
        /// must stay paired: passing ShiftLeft here would compare a right shift against the wrong
        /// token type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IShiftRightExpression expression) {
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) ShiftRightLeft(expression),
                StringDecoder.DecodeBase64Text("TABlAGYAdABFAHgAcAByAGUAcwBzAGkAbwBuAA=="));
            ValidateToken(expression, (SharpRecognize.IToken) ShiftRightOperator(expression), SharpRecognize.TokenType.ShiftRight,
                StringDecoder.DecodeBase64Text(""));
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) ShiftRightRight(expression), StringDecoder.DecodeBase64Text(""));
            VisitChildren(expression, this);
        }

        /// <summary>
        /// Less-than node check. Each of the four relational overloads passes its own TokenType.
        /// For example, a LessOrEqual token held by a less-than node does not equal the LessThan
        /// value passed here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.ILessThanExpression expression) {
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) LessThanLeft(expression), StringDecoder.DecodeBase64Text("TABlAGYAdABFAHgAcAByAGUAcwBzAGkAbwBuAA=="));
            ValidateToken(expression, (SharpRecognize.IToken) LessThanOperator(expression), SharpRecognize.TokenType.LessThan,
                StringDecoder.DecodeBase64Text("TABlAHMAcwBUAGgAYQBuAFQAbwBrAGUAbgA="));
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) LessThanRight(expression), StringDecoder.DecodeBase64Text(""));
            VisitChildren(expression, this);
        }

        /// <summary>
        /// Greater-than node check expecting TokenType.GreaterThan. Its label literals follow the
        /// same three-argument pattern as the other relational overloads.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IGreaterThanExpression expression) {
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) GreaterThanLeft(expression),
                StringDecoder.DecodeBase64Text("TABlAGYAdABFAHgAcAByAGUAcwBzAGkAbwBuAA=="));
            ValidateToken(expression, (SharpRecognize.IToken) GreaterThanOperator(expression),
                SharpRecognize.TokenType.GreaterThan,
                StringDecoder.DecodeBase64Text("RwByAGUAYQB0AGUAcgBUAGgAYQBuAFQAbwBrAGUAbgA="));
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) GreaterThanRight(expression), StringDecoder.DecodeBase64Text(""));
            VisitChildren(expression, this);
        }

        /// <summary>
        /// Greater-or-equal node check expecting TokenType.GreaterOrEqual, kept separate from
        /// GreaterThan so that each node kind is checked against exactly one token kind.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IGreaterOrEqualExpression expression) {
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) GreaterOrEqualLeft(expression), StringDecoder.DecodeBase64Text("TABlAGYAdABFAHgAcAByAGUAcwBzAGkAbwBuAA=="));
            ValidateToken(expression, (SharpRecognize.IToken) GreaterOrEqualOperator(expression),
                SharpRecognize.TokenType.GreaterOrEqual,
                StringDecoder.DecodeBase64Text("RwByAGUAYQB0AGUAcgBPAHIARQBxAHUAYQBsAFQAbwBrAGUAbgA="));
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) GreaterOrEqualRight(expression), StringDecoder.DecodeBase64Text(""));
            VisitChildren(expression, this);
        }

        /// <summary>
        /// Less-or-equal node check expecting TokenType.LessOrEqual. Together with the three
        /// overloads above it, this covers every relational node kind in this file.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.ILessOrEqualExpression expression) {
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) LessOrEqualLeft(expression),
                StringDecoder.DecodeBase64Text("TABlAGYAdABFAHgAcAByAGUAcwBzAGkAbwBuAA=="));
            ValidateToken(expression, (SharpRecognize.IToken) LessOrEqualOperator(expression), SharpRecognize.TokenType.LessOrEqual,
                StringDecoder.DecodeBase64Text("TABlAHMAcwBPAHIARQBxAHUAYQBsAFQAbwBrAGUAbgA="));
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) LessOrEqualRight(expression), StringDecoder.DecodeBase64Text(""));
            VisitChildren(expression, this);
        }

        /// <summary>
        /// Type-test node check. The second ReportMissingNode call examines the type node returned
        /// by IsType, not a right-hand expression. Both operand labels use encoded literals that
        /// differ from the left-operand literal shared by the other overloads.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IIsExpression expression) {
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) IsOperand(expression),
                StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgA="));
            ValidateToken(expression, (SharpRecognize.IToken) IsOperator(expression), SharpRecognize.TokenType.Is,
                StringDecoder.DecodeBase64Text("SQBzAFQAbwBrAGUAbgA="));
            // The type part is cast to ICodeModelNode like any operand, so a missing type reaches
            // ReportMissingNode as null, just as a missing expression does.
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) IsType(expression),
                StringDecoder.DecodeBase64Text("VAB5AHAAZQA="));
            VisitChildren(expression, this);
        }

        /// <summary>
        /// Cast node check, shaped like the is overload: an operand expression, a TokenType.As
        /// operator and a type node. Edits to one of these two overloads usually belong in the
        /// other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IAsExpression expression) {
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) AsOperand(expression),
                StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgA="));
            ValidateToken(expression, (SharpRecognize.IToken) AsOperator(expression), SharpRecognize.TokenType.As,
                StringDecoder.DecodeBase64Text("QQBzAFQAbwBrAGUAbgA="));
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) AsType(expression), StringDecoder.DecodeBase64Text("VAB5AHAAZQA="));
            VisitChildren(expression, this);
        }

        /// <summary>
        /// Equality node check expecting TokenType.Equal. It pairs with the inequality overload
        /// below, which passes TokenType.NotEqual.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IEqualExpression expression) {
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) EqualLeft(expression),
                StringDecoder.DecodeBase64Text("TABlAGYAdABFAHgAcAByAGUAcwBzAGkAbwBuAA=="));
            ValidateToken(expression, (SharpRecognize.IToken) EqualOperator(expression),
                SharpRecognize.TokenType.Equal,
                StringDecoder.DecodeBase64Text("RQBxAHUAYQBsAFQAbwBrAGUAbgA="));
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) EqualRight(expression), StringDecoder.DecodeBase64Text(""));
            VisitChildren(expression, this);
        }

        /// <summary>
        /// Inequality node check. Its operator call spans two lines but passes the same three
        /// arguments as every other ValidateToken call here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.INotEqualExpression expression) {
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) NotEqualLeft(expression),
                StringDecoder.DecodeBase64Text("TABlAGYAdABFAHgAcAByAGUAcwBzAGkAbwBuAA=="));
            ValidateToken(expression, (SharpRecognize.IToken) NotEqualOperator(expression),
                SharpRecognize.TokenType.NotEqual, StringDecoder.DecodeBase64Text(""));
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) NotEqualRight(expression), StringDecoder.DecodeBase64Text(""));
            VisitChildren(expression, this);
        }

        /// <summary>
        /// The node kind is IBinaryAndExpression, but the expected token is TokenType.And. The
        /// short-circuit form is handled separately by the conditional-and overload, which expects
        /// TokenType.ConditionalAnd, so the two token types must not be swapped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IBinaryAndExpression expression) {
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) BinaryAndLeft(expression),
                StringDecoder.DecodeBase64Text("TABlAGYAdABFAHgAcAByAGUAcwBzAGkAbwBuAA=="));
            ValidateToken(expression, (SharpRecognize.IToken) BinaryAndOperator(expression), SharpRecognize.TokenType.And,
                StringDecoder.DecodeBase64Text("QQBuAGQAVABvAGsAZQBuAA=="));
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) BinaryAndRight(expression), StringDecoder.DecodeBase64Text(""));
            VisitChildren(expression, this);
        }

        /// <summary>
        /// Exclusive-or node check expecting TokenType.Xor. Each call sits on one line, but the
        /// order and the arguments match the other overloads.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IXorExpression expression) {
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) XorLeft(expression), StringDecoder.DecodeBase64Text("TABlAGYAdABFAHgAcAByAGUAcwBzAGkAbwBuAA=="));
            ValidateToken(expression, (SharpRecognize.IToken) XorOperator(expression), SharpRecognize.TokenType.Xor, StringDecoder.DecodeBase64Text(""));
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) XorRight(expression), StringDecoder.DecodeBase64Text(""));
            VisitChildren(expression, this);
        }

        /// <summary>
        /// Or node check expecting TokenType.Or. This is distinct from the conditional-or overload,
        /// which expects TokenType.ConditionalOr for the same reason the and forms are split.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IOrExpression expression) {
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) OrLeft(expression),
                StringDecoder.DecodeBase64Text("TABlAGYAdABFAHgAcAByAGUAcwBzAGkAbwBuAA=="));
            ValidateToken(expression, (SharpRecognize.IToken) OrOperator(expression), SharpRecognize.TokenType.Or,
                StringDecoder.DecodeBase64Text("TwByAFQAbwBrAGUAbgA="));
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) OrRight(expression), StringDecoder.DecodeBase64Text(""));
            VisitChildren(expression, this);
        }

        /// <summary>
        /// Conditional-and node check expecting TokenType.ConditionalAnd. Its accessors are named
        /// ConditionalAnd rather than BinaryConditionalAnd, even though the node interface carries
        /// the Binary prefix.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IBinaryConditionalAndExpression expression) {
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) ConditionalAndLeft(expression),
                StringDecoder.DecodeBase64Text("TABlAGYAdABFAHgAcAByAGUAcwBzAGkAbwBuAA=="));
            ValidateToken(expression, (SharpRecognize.IToken) ConditionalAndOperator(expression),
                SharpRecognize.TokenType.ConditionalAnd, StringDecoder.DecodeBase64Text(""));
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) ConditionalAndRight(expression), StringDecoder.DecodeBase64Text(""));
            VisitChildren(expression, this);
        }

        /// <summary>
        /// Conditional-or node check expecting TokenType.ConditionalOr, the short-circuit
        /// counterpart of the Or overload above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IBinaryConditionalOrExpression expression) {
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) ConditionalOrLeft(expression),
                StringDecoder.DecodeBase64Text("TABlAGYAdABFAHgAcAByAGUAcwBzAGkAbwBuAA=="));
            ValidateToken(expression, (SharpRecognize.IToken) ConditionalOrOperator(expression),
                SharpRecognize.TokenType.ConditionalOr,
                StringDecoder.DecodeBase64Text("QwBvAG4AZABpAHQAaQBvAG4AYQBsAE8AcgBUAG8AawBlAG4A"));
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) ConditionalOrRight(expression), StringDecoder.DecodeBase64Text(""));
            VisitChildren(expression, this);
        }

        /// <summary>
        /// Null-coalescing node check expecting TokenType.NullCoalescing. It keeps the same left,
        /// operator, right, then children order as every other overload in this file.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IBinaryNullCoalescingExpression expression) {
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) NullCoalescingLeft(expression),
                StringDecoder.DecodeBase64Text("TABlAGYAdABFAHgAcAByAGUAcwBzAGkAbwBuAA=="));
            ValidateToken(expression, (SharpRecognize.IToken) NullCoalescingOperator(expression), SharpRecognize.TokenType.NullCoalescing,
                StringDecoder.DecodeBase64Text(""));
            ReportMissingNode(expression, (SharpRecognize.ICodeModelNode) NullCoalescingRight(expression), StringDecoder.DecodeBase64Text(""));
            VisitChildren(expression, this);
        }
    }
}

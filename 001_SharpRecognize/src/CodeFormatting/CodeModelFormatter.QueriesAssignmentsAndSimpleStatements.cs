/*
 * Turns query expressions, simple and compound assignments, and several simple statements back
 * into text by emitting each node's parts in source order. Each Visit overload reads a node's
 * parts through its Get… accessors and casts each one to a token or a node. It then passes each
 * part to WriteToken or WriteNode with two formatting steps: the first is applied before the part
 * and the second after it. Nested parts such as the from clause, query body, orderings and
 * continuation have their own overloads in this file. Reordering the calls inside a method
 * reorders the output text.
 */
using Diagnostics;

namespace CodeFormatting
{
    partial class CodeModelFormatter : SharpRecognize.ICodeModelVisitor
    {
        /// <summary>
        /// MethodImplOptions.NoInlining stops the JIT from inlining this method; each Visit
        /// overload in this file carries the same attribute.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IQueryExpression _o)
        {
            // A query is written as its from clause followed by its body. The Space step after the
            // from clause is what separates "from x in xs" from the first body clause.
            WriteNode((SharpRecognize.ICodeModelNode)GetQueryFrom(_o), ProcessingStep.None, ProcessingStep.Space);
            // The body gets None on both sides, so all spacing inside it comes from
            // Visit(IQueryBody). An explicit cast to an interface throws InvalidCastException when
            // the object does not implement it, while a null result passes through the cast
            // unchanged.
            WriteNode((SharpRecognize.ICodeModelNode)GetQueryExpressionBody(_o), ProcessingStep.None, ProcessingStep.None);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IFromClause _o)
        {
            // For "from int n in numbers" this writes "from", a space, "int", a space, "n", a
            // space, "in", a space, and then the source expression. The source expression ends
            // with None, so whatever follows the clause decides the gap.
            WriteToken((SharpRecognize.IToken)GetFromToken(_o), ProcessingStep.None, ProcessingStep.Space);
            WriteNode((SharpRecognize.ICodeModelNode)GetFromType(_o), ProcessingStep.None, ProcessingStep.Space);
            WriteToken((SharpRecognize.IToken)GetFromIdentifierToken(_o), ProcessingStep.None, ProcessingStep.Space);
            WriteToken((SharpRecognize.IToken)GetFromInToken(_o), ProcessingStep.None, ProcessingStep.Space);
            WriteNode((SharpRecognize.ICodeModelNode)GetFromExpression(_o), ProcessingStep.None, ProcessingStep.None);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IQueryBody _o)
        {
            // The body clauses are written as a list with three steps. The select or group clause
            // below has no leading step, so any gap between the last body clause and it has to
            // come from the steps given here.
            WriteNodes<SharpRecognize.IQueryBodyClause>(_o.QueryBodyClauses, ProcessingStep.None, ProcessingStep.Space, ProcessingStep.Space);
            WriteNode((SharpRecognize.ICodeModelNode)GetQueryBodySelectOrGroupClause(_o), ProcessingStep.None, ProcessingStep.None);
            // The continuation takes a leading Space, which keeps "into g" apart from the select
            // or group clause it follows.
            WriteNode((SharpRecognize.ICodeModelNode)GetQueryBodyContinuation(_o), ProcessingStep.Space, ProcessingStep.None);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.ILetClause _o)
        {
            // The identifier below has no trailing step, so the spacing around the let assignment
            // token depends entirely on the steps returned by TestExpressionMatch().
            WriteToken((SharpRecognize.IToken)GetLetToken(_o), ProcessingStep.None, ProcessingStep.Space);
            WriteToken((SharpRecognize.IToken)GetLetIdentifierToken(_o), ProcessingStep.None, ProcessingStep.None);
            // TestExpressionMatch() is called twice, once for the step before the token and once
            // for the step after it. The same pattern is used for every assignment operator later
            // in this file.
            WriteToken((SharpRecognize.IToken)GetLetAssignToken(_o), TestExpressionMatch(), TestExpressionMatch());
            WriteNode((SharpRecognize.ICodeModelNode)GetLetExpression(_o), ProcessingStep.None, ProcessingStep.None);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IWhereClause _o)
        {
            // For "where n > 0" this writes "where", a space, and then the condition, which has no
            // trailing step of its own.
            WriteToken((SharpRecognize.IToken)GetWhereToken(_o), ProcessingStep.None, ProcessingStep.Space);
            WriteNode((SharpRecognize.ICodeModelNode)GetWhereExpression(_o), ProcessingStep.None, ProcessingStep.None);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IJoinClause _o)
        {
            // For "join o in orders on c.Id equals o.CustomerId" each keyword, the type, the
            // identifier and each expression are followed by a Space step. The only exception is
            // the final equals expression, which ends with None.
            WriteToken((SharpRecognize.IToken)GetJoinToken(_o), ProcessingStep.None, ProcessingStep.Space);
            WriteNode((SharpRecognize.ICodeModelNode)GetJoinType(_o), ProcessingStep.None, ProcessingStep.Space);
            WriteToken((SharpRecognize.IToken)GetJoinIdentifierToken(_o), ProcessingStep.None, ProcessingStep.Space);
            WriteToken((SharpRecognize.IToken)GetJoinInToken(_o), ProcessingStep.None, ProcessingStep.Space);
            WriteNode((SharpRecognize.ICodeModelNode)GetJoinInExpression(_o), ProcessingStep.None, ProcessingStep.Space);
            WriteToken((SharpRecognize.IToken)GetJoinOnToken(_o), ProcessingStep.None, ProcessingStep.Space);
            WriteNode((SharpRecognize.ICodeModelNode)GetJoinOnExpression(_o), ProcessingStep.None, ProcessingStep.Space);
            WriteToken((SharpRecognize.IToken)GetJoinEqualsToken(_o), ProcessingStep.None, ProcessingStep.Space);
            WriteNode((SharpRecognize.ICodeModelNode)GetJoinEqualsExpression(_o), ProcessingStep.None, ProcessingStep.None);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IJoinIntoClause _o)
        {
            // This follows the same order as Visit(IJoinClause), except that the equals expression
            // gets a trailing Space. That Space separates the equals expression from the "into"
            // keyword and the group identifier that end this clause.
            WriteToken((SharpRecognize.IToken)GetJoinIntoJoinToken(_o), ProcessingStep.None, ProcessingStep.Space);
            WriteNode((SharpRecognize.ICodeModelNode)GetJoinIntoType(_o), ProcessingStep.None, ProcessingStep.Space);
            WriteToken((SharpRecognize.IToken)GetJoinIntoIdentifierToken(_o), ProcessingStep.None, ProcessingStep.Space);
            WriteToken((SharpRecognize.IToken)GetJoinIntoInToken(_o), ProcessingStep.None, ProcessingStep.Space);
            WriteNode((SharpRecognize.ICodeModelNode)GetJoinIntoInExpression(_o), ProcessingStep.None, ProcessingStep.Space);
            WriteToken((SharpRecognize.IToken)GetJoinIntoOnToken(_o), ProcessingStep.None, ProcessingStep.Space);
            WriteNode((SharpRecognize.ICodeModelNode)GetJoinIntoOnExpression(_o), ProcessingStep.None, ProcessingStep.Space);
            WriteToken((SharpRecognize.IToken)GetJoinIntoEqualsToken(_o), ProcessingStep.None, ProcessingStep.Space);
            WriteNode((SharpRecognize.ICodeModelNode)GetJoinIntoEqualsExpression(_o), ProcessingStep.None, ProcessingStep.Space);
            WriteToken((SharpRecognize.IToken)GetJoinIntoIntoToken(_o), ProcessingStep.None, ProcessingStep.Space);
            // The into identifier is the last part of the clause and takes no trailing step, so
            // the caller's list steps control what comes next.
            WriteToken((SharpRecognize.IToken)GetJoinIntoIntoIdentifierToken(_o), ProcessingStep.None, ProcessingStep.None);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IOrderbyClause _o)
        {
            // The orderby keyword takes a trailing Space, so the first ordering does not need a
            // leading step of its own.
            WriteToken((SharpRecognize.IToken)GetOrderbyToken(_o), ProcessingStep.None, ProcessingStep.Space);
            // The orderings are written as a separated list, using the steps returned by
            // TestValueMatch() and TestKeywordMatch() together with two None steps.
            WriteSeparatedNodes<SharpRecognize.IOrdering>(_o.Orderings, ProcessingStep.None, TestValueMatch(), TestKeywordMatch(), ProcessingStep.None);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IOrdering _o)
        {
            WriteNode((SharpRecognize.ICodeModelNode)GetOrderingExpression(_o), ProcessingStep.None, ProcessingStep.None);
            // The direction token takes a leading Space, so "x.Name descending" keeps its gap. The
            // ordering expression above has no trailing step, so this Space is the only separator
            // between the two.
            WriteToken((SharpRecognize.IToken)GetOrderingDirectionToken(_o), ProcessingStep.Space, ProcessingStep.None);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.ISelectClause _o)
        {
            // For "select p.Name" this writes "select", a space, and the projected expression.
            WriteToken((SharpRecognize.IToken)GetSelectToken(_o), ProcessingStep.None, ProcessingStep.Space);
            WriteNode((SharpRecognize.ICodeModelNode)GetSelectExpression(_o), ProcessingStep.None, ProcessingStep.None);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IGroupClause _o)
        {
            // For "group p by p.Category" the grouped expression and the "by" keyword are each
            // followed by a Space. The key expression ends the clause with no trailing step.
            WriteToken((SharpRecognize.IToken)GetGroupToken(_o), ProcessingStep.None, ProcessingStep.Space);
            WriteNode((SharpRecognize.ICodeModelNode)GetGroupExpression(_o), ProcessingStep.None, ProcessingStep.Space);
            WriteToken((SharpRecognize.IToken)GetGroupByToken(_o), ProcessingStep.None, ProcessingStep.Space);
            WriteNode((SharpRecognize.ICodeModelNode)GetGroupByExpression(_o), ProcessingStep.None, ProcessingStep.None);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IQueryContinuation _o)
        {
            // For "into g select g.Key" this writes "into", a space, "g", a space, and then the
            // continuation body. That body is formatted by Visit(IQueryBody), so it can contain
            // its own continuation.
            WriteToken((SharpRecognize.IToken)GetQueryContinuationIntoToken(_o), ProcessingStep.None, ProcessingStep.Space);
            WriteToken((SharpRecognize.IToken)GetQueryContinuationIdentifierToken(_o), ProcessingStep.None, ProcessingStep.Space);
            WriteNode((SharpRecognize.ICodeModelNode)GetQueryContinuationBody(_o), ProcessingStep.None, ProcessingStep.None);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IAssign _o)
        {
            // Both operands are written with None on each side, so any space around the operator
            // comes only from the TestExpressionMatch() steps on the token between them.
            WriteNode((SharpRecognize.ICodeModelNode)GetAssignLeftExpression(_o), ProcessingStep.None, ProcessingStep.None);
            WriteToken((SharpRecognize.IToken)GetAssignToken(_o), TestExpressionMatch(), TestExpressionMatch());
            WriteNode((SharpRecognize.ICodeModelNode)GetAssignRightExpression(_o), ProcessingStep.None, ProcessingStep.None);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IPlusAssign _o)
        {
            // Each compound assignment from here down uses the same three calls as Visit(IAssign):
            // the left operand, the operator token with TestExpressionMatch() steps on both sides,
            // and the right operand. Only the accessors differ.
            WriteNode((SharpRecognize.ICodeModelNode)GetPlusAssignLeftExpression(_o), ProcessingStep.None, ProcessingStep.None);
            WriteToken((SharpRecognize.IToken)GetPlusAssignToken(_o), TestExpressionMatch(), TestExpressionMatch());
            WriteNode((SharpRecognize.ICodeModelNode)GetPlusAssignRightExpression(_o), ProcessingStep.None, ProcessingStep.None);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IMinusAssign _o)
        {
            WriteNode((SharpRecognize.ICodeModelNode)GetMinusAssignLeftExpression(_o), ProcessingStep.None, ProcessingStep.None);
            WriteToken((SharpRecognize.IToken)GetMinusAssignToken(_o), TestExpressionMatch(), TestExpressionMatch());
            WriteNode((SharpRecognize.ICodeModelNode)GetMinusAssignRightExpression(_o), ProcessingStep.None, ProcessingStep.None);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IMulAssign _o)
        {
            // For "total *= 2" the left operand, the "*=" token and the right operand come out in
            // that order. Any spacing appears only where TestExpressionMatch() returns a step.
            WriteNode((SharpRecognize.ICodeModelNode)GetMulAssignLeftExpression(_o), ProcessingStep.None, ProcessingStep.None);
            WriteToken((SharpRecognize.IToken)GetMulAssignToken(_o), TestExpressionMatch(), TestExpressionMatch());
            WriteNode((SharpRecognize.ICodeModelNode)GetMulAssignRightExpression(_o), ProcessingStep.None, ProcessingStep.None);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IDivAssign _o)
        {
            WriteNode((SharpRecognize.ICodeModelNode)GetDivAssignLeftExpression(_o), ProcessingStep.None, ProcessingStep.None);
            WriteToken((SharpRecognize.IToken)GetDivAssignToken(_o), TestExpressionMatch(), TestExpressionMatch());
            WriteNode((SharpRecognize.ICodeModelNode)GetDivAssignRightExpression(_o), ProcessingStep.None, ProcessingStep.None);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IModAssign _o)
        {
            WriteNode((SharpRecognize.ICodeModelNode)GetModAssignLeftExpression(_o), ProcessingStep.None, ProcessingStep.None);
            WriteToken((SharpRecognize.IToken)GetModAssignToken(_o), TestExpressionMatch(), TestExpressionMatch());
            WriteNode((SharpRecognize.ICodeModelNode)GetModAssignRightExpression(_o), ProcessingStep.None, ProcessingStep.None);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IAndAssign _o)
        {
            // The and, or and xor assignments use the same shape, so changing the operator spacing
            // for one of them without the others makes them format differently.
            WriteNode((SharpRecognize.ICodeModelNode)GetAndAssignLeftExpression(_o), ProcessingStep.None, ProcessingStep.None);
            WriteToken((SharpRecognize.IToken)GetAndAssignToken(_o), TestExpressionMatch(), TestExpressionMatch());
            WriteNode((SharpRecognize.ICodeModelNode)GetAndAssignRightExpression(_o), ProcessingStep.None, ProcessingStep.None);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IOrAssign _o)
        {
            WriteNode((SharpRecognize.ICodeModelNode)GetOrAssignLeftExpression(_o), ProcessingStep.None, ProcessingStep.None);
            WriteToken((SharpRecognize.IToken)GetOrAssignToken(_o), TestExpressionMatch(), TestExpressionMatch());
            WriteNode((SharpRecognize.ICodeModelNode)GetOrAssignRightExpression(_o), ProcessingStep.None, ProcessingStep.None);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IXorAssign _o)
        {
            WriteNode((SharpRecognize.ICodeModelNode)GetXorAssignLeftExpression(_o), ProcessingStep.None, ProcessingStep.None);
            WriteToken((SharpRecognize.IToken)GetXorAssignToken(_o), TestExpressionMatch(), TestExpressionMatch());
            WriteNode((SharpRecognize.ICodeModelNode)GetXorAssignRightExpression(_o), ProcessingStep.None, ProcessingStep.None);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IShiftLeftAssign _o)
        {
            // The shift assignments follow the same pattern. Their operator token is written as a
            // single token, so no step can fall between its characters.
            WriteNode((SharpRecognize.ICodeModelNode)GetShiftLeftAssignLeftExpression(_o), ProcessingStep.None, ProcessingStep.None);
            WriteToken((SharpRecognize.IToken)GetShiftLeftAssignToken(_o), TestExpressionMatch(), TestExpressionMatch());
            WriteNode((SharpRecognize.ICodeModelNode)GetShiftLeftAssignRightExpression(_o), ProcessingStep.None, ProcessingStep.None);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IShiftRightAssign _o)
        {
            WriteNode((SharpRecognize.ICodeModelNode)GetShiftRightAssignLeftExpression(_o), ProcessingStep.None, ProcessingStep.None);
            WriteToken((SharpRecognize.IToken)GetShiftRightAssignToken(_o), TestExpressionMatch(), TestExpressionMatch());
            WriteNode((SharpRecognize.ICodeModelNode)GetShiftRightAssignRightExpression(_o), ProcessingStep.None, ProcessingStep.None);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.ILabeledStatement _o)
        {
            // The value of the fallbackText field is written as raw text before the label
            // identifier, with no step on either side.
            WriteText((string)fallbackText);
            WriteToken((SharpRecognize.IToken)GetLabeledStatementIdentifier(_o), ProcessingStep.None, ProcessingStep.None);
            // The NewLine after the colon puts the labeled statement on its own line, for example
            // "retry:" followed by the statement on the next line.
            WriteToken((SharpRecognize.IToken)GetLabeledStatementColon(_o), ProcessingStep.None, ProcessingStep.NewLine);
            WriteNode((SharpRecognize.ICodeModelNode)GetLabeledStatementStatement(_o), ProcessingStep.None, ProcessingStep.None);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IEmptyStatement _o)
        {
            // An empty statement writes only its semicolon, with no steps, so its surroundings are
            // left entirely to the caller.
            WriteToken((SharpRecognize.IToken)GetEmptyStatementSemicolon(_o), ProcessingStep.None, ProcessingStep.None);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IExpressionStatement _o)
        {
            // The expression ends with None and the semicolon has no leading step, so "x = 1" and
            // ";" are joined as "x = 1;".
            WriteNode((SharpRecognize.ICodeModelNode)GetExpressionStatementExpression(_o), ProcessingStep.None, ProcessingStep.None);
            WriteToken((SharpRecognize.IToken)GetExpressionStatementSemicolon(_o), ProcessingStep.None, ProcessingStep.None);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.ITryStatement _o)
        {
            // The NewLine after the try keyword places the protected block on the following line
            // rather than on the same line as "try".
            WriteToken((SharpRecognize.IToken)GetTryStatementTryToken(_o), ProcessingStep.None, ProcessingStep.NewLine);
            WriteNode((SharpRecognize.ICodeModelNode)GetTryStatementBlock(_o), ProcessingStep.None, ProcessingStep.None);
            // The catch clauses are written as a single node whose leading step comes from
            // TestPointerMatch(). The finally clause that follows takes its leading step from
            // TestNullableMatch(), and both have None after them.
            WriteNode((SharpRecognize.ICodeModelNode)GetTryStatementCatchClauses(_o), TestPointerMatch(), ProcessingStep.None);
            WriteNode((SharpRecognize.ICodeModelNode)GetTryStatementFinallyClause(_o), TestNullableMatch(), ProcessingStep.None);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.ICheckedStatement _o)
        {
            // The checked keyword is followed by a NewLine, so its block starts on the next line,
            // the same layout that Visit(ITryStatement) uses.
            WriteToken((SharpRecognize.IToken)GetCheckedStatementToken(_o), ProcessingStep.None, ProcessingStep.NewLine);
            WriteNode((SharpRecognize.ICodeModelNode)GetCheckedStatementBlock(_o), ProcessingStep.None, ProcessingStep.None);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IUncheckedStatement _o)
        {
            // This mirrors Visit(ICheckedStatement): the unchecked keyword, a NewLine, and then
            // the block, so both statements lay out identically.
            WriteToken((SharpRecognize.IToken)GetUncheckedStatementToken(_o), ProcessingStep.None, ProcessingStep.NewLine);
            WriteNode((SharpRecognize.ICodeModelNode)GetUncheckedStatementBlock(_o), ProcessingStep.None, ProcessingStep.None);
        }
    }
}

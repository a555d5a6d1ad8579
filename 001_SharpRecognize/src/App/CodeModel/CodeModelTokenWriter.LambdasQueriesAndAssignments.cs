/*
 * Checks the structure of ternary, lambda, anonymous-function, block, query-clause and assignment
 * nodes as a visitor walks a code model. Each Visit overload reads the node's parts in the order
 * they are written in source. It hands every expected child node to ReportMissingNode and every
 * expected token to ValidateToken, together with the TokenType that token must have. Each call
 * also gets a label built by StringDecoder.DecodeBase64Text. Only after those checks does the
 * overload call VisitChildren with this same instance, so a parent is checked before its
 * descendants, and the descendants dispatch back into these overloads.
 */
using System;

namespace App.CodeModel
{
    internal partial class CodeModelTokenWriter : SharpRecognize.ICodeModelVisitor
    {
        /// <summary>
        /// The ternary is checked in written order: condition, the Condition token, true branch,
        /// the Colon token, false branch. NoInlining stops the JIT from inlining this method into
        /// its callers; every overload here carries the same attribute.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.ITernaryConditionalExpression node) {
            // The explicit cast to ICodeModelNode turns a null reference into null rather than
            // throwing, so an absent part still reaches ReportMissingNode. A non-null value that
            // does not implement the interface would throw InvalidCastException here instead.
            ReportMissingNode(node, (SharpRecognize.ICodeModelNode)TernaryCondition(node), StringDecoder.DecodeBase64Text("QwBvAG4AZABpAHQAaQBvAG4ARQB4AHAAcgBlAHMAcwBpAG8AbgA="));
            ValidateToken(node, (SharpRecognize.IToken)TernaryConditionOperator(node), SharpRecognize.TokenType.Condition, StringDecoder.DecodeBase64Text(""));
            ReportMissingNode(node, (SharpRecognize.ICodeModelNode)TernaryTrueBranch(node), StringDecoder.DecodeBase64Text("VAByAHUAZQBFAHgAcAByAGUAcwBzAGkAbwBuAA=="));
            ValidateToken(node, (SharpRecognize.IToken)TernaryColon(node), SharpRecognize.TokenType.Colon, StringDecoder.DecodeBase64Text(""));
            ReportMissingNode(node, (SharpRecognize.ICodeModelNode)TernaryFalseBranch(node), StringDecoder.DecodeBase64Text(""));
            // VisitChildren runs last, so every check on this node happens before any check on its
            // operands; moving it first would reverse that order for all nested expressions.
            VisitChildren(node, this);
        }
        /// <summary>
        /// A lambda needs a signature, an Arrow token and a body. The signature is only checked for
        /// presence here; its parentheses and parameters are checked by the matching signature
        /// overloads below when that node is itself visited.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.ILambdaExpression node) {
            ReportMissingNode(node, (SharpRecognize.ICodeModelNode)LambdaSignature(node), StringDecoder.DecodeBase64Text(""));
            ValidateToken(node, (SharpRecognize.IToken)LambdaArrow(node), SharpRecognize.TokenType.Arrow, StringDecoder.DecodeBase64Text("QQByAHIAbwB3AFQAbwBrAGUAbgA="));
            ReportMissingNode(node, (SharpRecognize.ICodeModelNode)LambdaBody(node), StringDecoder.DecodeBase64Text("QgBvAGQAeQA="));
            VisitChildren(node, this);
        }
        /// <summary>
        /// Only the two parentheses of an explicit signature are checked here. Each parameter
        /// between them is checked separately in Visit(IExplicitAnonymousFunctionParameter) when it
        /// is visited.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IExplicitAnonymousFunctionSignature node) {
            ValidateToken(node, (SharpRecognize.IToken)ExplicitSignatureOpenParen(node), SharpRecognize.TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text("TABlAGYAdABQAGEAcgBlAG4AdABoAGUAcwBpAHMAVABvAGsAZQBuAA=="));
            ValidateToken(node, (SharpRecognize.IToken)ExplicitSignatureCloseParen(node), SharpRecognize.TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IExplicitAnonymousFunctionParameter node) {
            // The modifier is optional, so nothing is checked when the accessor returns null. When
            // one is present it may be any token type in ParameterPassingTokens, not one fixed
            // type, which is why CheckTokenTypeInList is used instead of ValidateToken. The
            // accessor is called twice, once for the test and once for the check.
            if (ExplicitParameterModifier(node) != null) {
                CheckTokenTypeInList(node, (SharpRecognize.IToken)ExplicitParameterModifier(node), ParameterPassingTokens, StringDecoder.DecodeBase64Text(""));
            }
            // Unlike the modifier, the type node and the Identifier token are always checked, so
            // an explicit parameter written without a type is handed to ReportMissingNode.
            ReportMissingNode(node, (SharpRecognize.ICodeModelNode)ExplicitParameterType(node), StringDecoder.DecodeBase64Text("VAB5AHAAZQA="));
            ValidateToken(node, (SharpRecognize.IToken)ExplicitParameterIdentifier(node), SharpRecognize.TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }
        /// <summary>
        /// The parenthesized implicit signature is checked the same way as the explicit one: only
        /// the LeftParenthesis and RightParenthesis tokens, with its parameters left to their own
        /// overload.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IParenthesizedImplicitAnonymousFunctionSignature node) {
            ValidateToken(node, (SharpRecognize.IToken)ImplicitSignatureOpenParen(node), SharpRecognize.TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text("TABlAGYAdABQAGEAcgBlAG4AdABoAGUAcwBpAHMAVABvAGsAZQBuAA=="));
            ValidateToken(node, (SharpRecognize.IToken)ImplicitSignatureCloseParen(node), SharpRecognize.TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }
        /// <summary>
        /// An implicit parameter is checked as a single Identifier token. No modifier or type is
        /// looked at, unlike Visit(IExplicitAnonymousFunctionParameter).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IImplicitAnonymousFunctionParameter node) {
            ValidateToken(node, (SharpRecognize.IToken)ImplicitParameterIdentifier(node), SharpRecognize.TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }
        /// <summary>
        /// Only the two braces of a block are checked; whatever sits between them is reached
        /// through VisitChildren and checked by its own overload.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IBlock node) {
            ValidateToken(node, (SharpRecognize.IToken)BlockOpenBrace(node), SharpRecognize.TokenType.LeftBrace, StringDecoder.DecodeBase64Text("TABlAGYAdABCAHIAYQBjAGUAVABvAGsAZQBuAA=="));
            ValidateToken(node, (SharpRecognize.IToken)BlockCloseBrace(node), SharpRecognize.TokenType.RightBrace, StringDecoder.DecodeBase64Text("UgBpAGcAaAB0AEIAcgBhAGMAZQBUAG8AawBlAG4A"));
            VisitChildren(node, this);
        }
        /// <summary>
        /// A query expression must have a from clause and a body. The clause-level overloads below
        /// check the inside of each clause, so together they cover a query from the top down.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IQueryExpression node) {
            ReportMissingNode(node, (SharpRecognize.ICodeModelNode)QueryFrom(node), StringDecoder.DecodeBase64Text("RgByAG8AbQA="));
            ReportMissingNode(node, (SharpRecognize.ICodeModelNode)QueryBody(node), StringDecoder.DecodeBase64Text("QgBvAGQAeQA="));
            VisitChildren(node, this);
        }
        /// <summary>
        /// The from clause is checked in written order: From keyword, range identifier, In keyword,
        /// then the source expression.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IFromClause node) {
            ValidateToken(node, (SharpRecognize.IToken)FromClauseKeyword(node), SharpRecognize.TokenType.From, StringDecoder.DecodeBase64Text("RgByAG8AbQBUAG8AawBlAG4A"));
            ValidateToken(node, (SharpRecognize.IToken)FromClauseIdentifier(node), SharpRecognize.TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
            ValidateToken(node, (SharpRecognize.IToken)FromClauseInKeyword(node), SharpRecognize.TokenType.In, StringDecoder.DecodeBase64Text("SQBuAFQAbwBrAGUAbgA="));
            ReportMissingNode(node, (SharpRecognize.ICodeModelNode)FromClauseExpression(node), StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgA="));
            VisitChildren(node, this);
        }
        /// <summary>
        /// A query body only requires its select-or-group clause here. Any other clauses or
        /// continuation it holds are not required by this method and are checked only by their own
        /// overloads.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IQueryBody node) {
            ReportMissingNode(node, (SharpRecognize.ICodeModelNode)QueryBodySelectOrGroup(node), StringDecoder.DecodeBase64Text("UwBlAGwAZQBjAHQATwByAEcAcgBvAHUAcABDAGwAYQB1AHMAZQA="));
            VisitChildren(node, this);
        }
        /// <summary>
        /// A let clause needs the Let keyword, an identifier, an Assign token and an expression. It
        /// uses the same TokenType.Assign that Visit(IAssign) expects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.ILetClause node) {
            ValidateToken(node, (SharpRecognize.IToken)LetClauseKeyword(node), SharpRecognize.TokenType.Let, StringDecoder.DecodeBase64Text(""));
            ValidateToken(node, (SharpRecognize.IToken)LetClauseIdentifier(node), SharpRecognize.TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
            ValidateToken(node, (SharpRecognize.IToken)LetClauseAssignOperator(node), SharpRecognize.TokenType.Assign, StringDecoder.DecodeBase64Text(""));
            ReportMissingNode(node, (SharpRecognize.ICodeModelNode)LetClauseExpression(node), StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgA="));
            VisitChildren(node, this);
        }
        /// <summary>
        /// A where clause needs the Where keyword followed by its filter expression.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IWhereClause node) {
            ValidateToken(node, (SharpRecognize.IToken)WhereClauseKeyword(node), SharpRecognize.TokenType.Where, StringDecoder.DecodeBase64Text("VwBoAGUAcgBlAFQAbwBrAGUAbgA="));
            ReportMissingNode(node, (SharpRecognize.ICodeModelNode)WhereClauseExpression(node), StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgA="));
            VisitChildren(node, this);
        }
        /// <summary>
        /// A join is checked in eight steps, in written order: Join, identifier, In, in-expression,
        /// On, on-expression, Equals, equals-expression. The token between the two key expressions
        /// must be TokenType.Equals, not Assign.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IJoinClause node) {
            ValidateToken(node, (SharpRecognize.IToken)JoinClauseKeyword(node), SharpRecognize.TokenType.Join, StringDecoder.DecodeBase64Text(""));
            ValidateToken(node, (SharpRecognize.IToken)JoinClauseIdentifier(node), SharpRecognize.TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
            ValidateToken(node, (SharpRecognize.IToken)JoinClauseInKeyword(node), SharpRecognize.TokenType.In, StringDecoder.DecodeBase64Text("SQBuAFQAbwBrAGUAbgA="));
            ReportMissingNode(node, (SharpRecognize.ICodeModelNode)JoinClauseInExpression(node), StringDecoder.DecodeBase64Text("SQBuAEUAeABwAHIAZQBzAHMAaQBvAG4A"));
            ValidateToken(node, (SharpRecognize.IToken)JoinClauseOnKeyword(node), SharpRecognize.TokenType.On, StringDecoder.DecodeBase64Text("TwBuAFQAbwBrAGUAbgA="));
            ReportMissingNode(node, (SharpRecognize.ICodeModelNode)JoinClauseOnExpression(node), StringDecoder.DecodeBase64Text(""));
            ValidateToken(node, (SharpRecognize.IToken)JoinClauseEqualsKeyword(node), SharpRecognize.TokenType.Equals, StringDecoder.DecodeBase64Text("RQBxAHUAYQBsAHMAVABvAGsAZQBuAA=="));
            ReportMissingNode(node, (SharpRecognize.ICodeModelNode)JoinClauseEqualsExpression(node), StringDecoder.DecodeBase64Text("RQBxAHUAYQBsAHMARQB4AHAAcgBlAHMAcwBpAG8AbgA="));
            VisitChildren(node, this);
        }
        /// <summary>
        /// A join-into runs the same eight checks as Visit(IJoinClause) through its own accessors,
        /// then adds the Into keyword and the identifier after it. A change to the order or token
        /// types in one join overload should be matched in the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IJoinIntoClause node) {
            ValidateToken(node, (SharpRecognize.IToken)JoinIntoClauseKeyword(node), SharpRecognize.TokenType.Join, StringDecoder.DecodeBase64Text(""));
            ValidateToken(node, (SharpRecognize.IToken)JoinIntoClauseIdentifier(node), SharpRecognize.TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
            ValidateToken(node, (SharpRecognize.IToken)JoinIntoClauseInKeyword(node), SharpRecognize.TokenType.In, StringDecoder.DecodeBase64Text("SQBuAFQAbwBrAGUAbgA="));
            ReportMissingNode(node, (SharpRecognize.ICodeModelNode)JoinIntoClauseInExpression(node), StringDecoder.DecodeBase64Text("SQBuAEUAeABwAHIAZQBzAHMAaQBvAG4A"));
            ValidateToken(node, (SharpRecognize.IToken)JoinIntoClauseOnKeyword(node), SharpRecognize.TokenType.On, StringDecoder.DecodeBase64Text("TwBuAFQAbwBrAGUAbgA="));
            ReportMissingNode(node, (SharpRecognize.ICodeModelNode)JoinIntoClauseOnExpression(node), StringDecoder.DecodeBase64Text(""));
            ValidateToken(node, (SharpRecognize.IToken)JoinIntoClauseEqualsKeyword(node), SharpRecognize.TokenType.Equals, StringDecoder.DecodeBase64Text("RQBxAHUAYQBsAHMAVABvAGsAZQBuAA=="));
            ReportMissingNode(node, (SharpRecognize.ICodeModelNode)JoinIntoClauseEqualsExpression(node), StringDecoder.DecodeBase64Text("RQBxAHUAYQBsAHMARQB4AHAAcgBlAHMAcwBpAG8AbgA="));
            ValidateToken(node, (SharpRecognize.IToken)JoinIntoClauseIntoKeyword(node), SharpRecognize.TokenType.Into, StringDecoder.DecodeBase64Text("SQBuAHQAbwBUAG8AawBlAG4A"));
            ValidateToken(node, (SharpRecognize.IToken)JoinIntoClauseIntoIdentifier(node), SharpRecognize.TokenType.Identifier, StringDecoder.DecodeBase64Text("SQBuAHQAbwBJAGQAZQBuAHQAaQBmAGkAZQByAFQAbwBrAGUAbgA="));
            VisitChildren(node, this);
        }
        /// <summary>
        /// An orderby clause needs its Orderby keyword and then its list of orderings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IOrderbyClause node) {
            ValidateToken(node, (SharpRecognize.IToken)OrderbyClauseKeyword(node), SharpRecognize.TokenType.Orderby, StringDecoder.DecodeBase64Text("TwByAGQAZQByAGIAeQBUAG8AawBlAG4A"));
            // The orderings are read straight from node.Orderings, not through an accessor method.
            // The whole separated list goes to ValidateSeparatedNodesPresent in one call, typed to
            // IOrdering, instead of one ReportMissingNode call per element.
            this.ValidateSeparatedNodesPresent<SharpRecognize.IOrdering>(node, node.Orderings, StringDecoder.DecodeBase64Text("TwByAGQAZQByAGkAbgBnAHMA"));
            VisitChildren(node, this);
        }
        /// <summary>
        /// Only the expression of a single ordering is required; nothing else about an ordering is
        /// checked in this method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IOrdering node) {
            ReportMissingNode(node, (SharpRecognize.ICodeModelNode)OrderingExpression(node), StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgA="));
            VisitChildren(node, this);
        }
        /// <summary>
        /// A select clause needs the Select keyword and the expression it projects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.ISelectClause node) {
            ValidateToken(node, (SharpRecognize.IToken)SelectClauseKeyword(node), SharpRecognize.TokenType.Select, StringDecoder.DecodeBase64Text(""));
            ReportMissingNode(node, (SharpRecognize.ICodeModelNode)SelectClauseExpression(node), StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgA="));
            VisitChildren(node, this);
        }
        /// <summary>
        /// A group clause is checked in written order: Group keyword, grouped expression, By
        /// keyword, then the key expression.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IGroupClause node) {
            ValidateToken(node, (SharpRecognize.IToken)GroupClauseKeyword(node), SharpRecognize.TokenType.Group, StringDecoder.DecodeBase64Text("RwByAG8AdQBwAFQAbwBrAGUAbgA="));
            ReportMissingNode(node, (SharpRecognize.ICodeModelNode)GroupClauseGroupExpression(node), StringDecoder.DecodeBase64Text(""));
            ValidateToken(node, (SharpRecognize.IToken)GroupClauseByKeyword(node), SharpRecognize.TokenType.By, StringDecoder.DecodeBase64Text(""));
            ReportMissingNode(node, (SharpRecognize.ICodeModelNode)GroupClauseByExpression(node), StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }
        /// <summary>
        /// A query continuation needs the Into keyword, using the same TokenType.Into as the
        /// join-into check, then an identifier and a body. The body is only checked for presence
        /// here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IQueryContinuation node) {
            ValidateToken(node, (SharpRecognize.IToken)QueryContinuationKeyword(node), SharpRecognize.TokenType.Into, StringDecoder.DecodeBase64Text("SQBuAHQAbwBUAG8AawBlAG4A"));
            ValidateToken(node, (SharpRecognize.IToken)QueryContinuationIdentifier(node), SharpRecognize.TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
            ReportMissingNode(node, (SharpRecognize.ICodeModelNode)QueryContinuationBody(node), StringDecoder.DecodeBase64Text("QgBvAGQAeQA="));
            VisitChildren(node, this);
        }
        /// <summary>
        /// A plain assignment needs a left expression, an Assign token and a right expression, in
        /// that order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IAssign node) {
            ReportMissingNode(node, (SharpRecognize.ICodeModelNode)AssignLeft(node), StringDecoder.DecodeBase64Text("TABlAGYAdABFAHgAcAByAGUAcwBzAGkAbwBuAA=="));
            ValidateToken(node, (SharpRecognize.IToken)AssignOperator(node), SharpRecognize.TokenType.Assign, StringDecoder.DecodeBase64Text(""));
            ReportMissingNode(node, (SharpRecognize.ICodeModelNode)GetAssignRightExpression(node), StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }
        /// <summary>
        /// This has the same shape as Visit(IAssign), but the operator must be
        /// TokenType.PlusAssign. A node carrying a plain Assign token here is still passed to
        /// ValidateToken with PlusAssign as the expected type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IPlusAssign node) {
            ReportMissingNode(node, (SharpRecognize.ICodeModelNode)GetPlusAssignLeftExpression(node), StringDecoder.DecodeBase64Text("TABlAGYAdABFAHgAcAByAGUAcwBzAGkAbwBuAA=="));
            ValidateToken(node, (SharpRecognize.IToken)GetPlusAssignToken(node), SharpRecognize.TokenType.PlusAssign, StringDecoder.DecodeBase64Text("UABsAHUAcwBBAHMAcwBpAGcAbgBUAG8AawBlAG4A"));
            ReportMissingNode(node, (SharpRecognize.ICodeModelNode)GetPlusAssignRightExpression(node), StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }
    }
}

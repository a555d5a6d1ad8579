/*
 * Fills in the parts of already-built syntax nodes. It covers catch declarations and checked,
 * unchecked, unsafe, fixed, lock and using statements. It also covers query expressions and their
 * from, let, where, join, orderby, select, group and into-continuation clauses. Each setter takes
 * the node and the value as plain objects, casts the node to one concrete class and the value to
 * one interface, and assigns one property, so callers can reach any of these slots through the
 * same two-object shape. A few methods forward instead to query-depth calls on a CodeNodeAdapter,
 * to span and annotation calls on a ParseContext, or to a resource accessor.
 */
namespace App.Syntax
{
    internal partial class SyntaxNodeSetters
    {
        /// <summary>
        /// The NoInlining attribute on this and on every other method here, constructor included,
        /// keeps the JIT from inlining it, so each stays a separate call. If the node is not a
        /// TypedCatchClause, the cast throws InvalidCastException before anything is assigned. The
        /// value must be null or implement IClassType; a null value passes the cast and is stored
        /// as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCatchDeclarationType ( object node, object value )
        {
            ( ( global::Statements.Catching.TypedCatchClause ) node ).Type = ( SharpRecognize.IClassType ) value ;
        }

        /// <summary>
        /// Stores the catch variable's name token. Because a null value casts cleanly, a catch
        /// declaration written without a variable name can keep a null IdentifierToken.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCatchDeclarationIdentifier ( object node, object value )
        {
            ( ( global::Statements.Catching.TypedCatchClause ) node ).IdentifierToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// Stores the closing parenthesis of the catch declaration. Only the type, identifier and
        /// close paren of TypedCatchClause are written in this file, so its other members are set
        /// elsewhere or not at all.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCatchDeclarationCloseParen ( object node, object value )
        {
            ( ( global::Statements.Catching.TypedCatchClause ) node ).RightParenthesisToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// CheckedStatement and UncheckedStatement are separate classes with parallel setters.
        /// Passing a CheckedStatement to the unchecked setters, or the reverse, fails the node
        /// cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCheckedStatementKeyword ( object node, object value )
        {
            ( ( global::Statements.CheckedStatement ) node ).CheckedToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// The body is cast to IBlock, not to the wider IEmbeddedStatement used by fixed, lock and
        /// using. This matches the C# rule that checked is followed by a braced block. A statement
        /// object that does not also implement IBlock throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCheckedStatementBlock ( object node, object value )
        {
            ( ( global::Statements.CheckedStatement ) node ).Block = ( SharpRecognize.IBlock ) value ;
        }

        /// <summary>
        /// Mirrors SetCheckedStatementKeyword, writing the keyword token into
        /// UncheckedStatement.UncheckedToken.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUncheckedStatementKeyword ( object node, object value )
        {
            ( ( global::Statements.UncheckedStatement ) node ).UncheckedToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// As in the checked form, the body must be null or an IBlock.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUncheckedStatementBlock ( object node, object value )
        {
            ( ( global::Statements.UncheckedStatement ) node ).Block = ( SharpRecognize.IBlock ) value ;
        }

        /// <summary>
        /// UnsafeStatement is cast from Code.Unsafe, while FixedStatement comes from
        /// Statements.Unsafe. These are distinct casts, so each setter accepts only its own class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUnsafeStatementKeyword ( object node, object value )
        {
            ( ( global::Code.Unsafe.UnsafeStatement ) node ).UnsafeToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// Like checked and unchecked, the unsafe body is narrowed to IBlock.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUnsafeStatementBlock ( object node, object value )
        {
            ( ( global::Code.Unsafe.UnsafeStatement ) node ).Block = ( SharpRecognize.IBlock ) value ;
        }

        /// <summary>
        /// The fixed-statement setters cover the keyword, open paren, pointer type, close paren and
        /// body. No setter in this file attaches declarators to a FixedStatement. Fields of
        /// FixedPointerDeclaratorNode are written by the SetVariable methods below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFixedStatementKeyword ( object node, object value )
        {
            ( ( global::Statements.Unsafe.FixedStatement ) node ).FixedToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// Stores the open parenthesis token after the fixed keyword.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFixedStatementOpenParen ( object node, object value )
        {
            ( ( global::Statements.Unsafe.FixedStatement ) node ).LeftParenthesisToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// The type is cast to IPointerType. The from and join setters accept any IType, but here a
        /// type object that lacks IPointerType throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFixedStatementType ( object node, object value )
        {
            ( ( global::Statements.Unsafe.FixedStatement ) node ).Type = ( SharpRecognize.IPointerType ) value ;
        }

        /// <summary>
        /// Stores the close parenthesis that ends the fixed header.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFixedStatementCloseParen ( object node, object value )
        {
            ( ( global::Statements.Unsafe.FixedStatement ) node ).RightParenthesisToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// The body is cast to IEmbeddedStatement rather than IBlock. Lock and using bodies use the
        /// same wider slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFixedStatementBody ( object node, object value )
        {
            ( ( global::Statements.Unsafe.FixedStatement ) node ).Statement = ( SharpRecognize.IEmbeddedStatement ) value ;
        }

        /// <summary>
        /// Despite the general Variable prefix, these three setters accept only a
        /// FixedPointerDeclaratorNode. Any other declarator class fails the node cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVariableIdentifier ( object node, object value )
        {
            ( ( global::SyntaxModel.Declarators.FixedPointerDeclaratorNode ) node ).IdentifierToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// Stores the assignment token between the declarator's name and its initializer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVariableAssignToken ( object node, object value )
        {
            ( ( global::SyntaxModel.Declarators.FixedPointerDeclaratorNode ) node ).AssignToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// The initializer is cast to IExpression only. This wrapper does not check that it yields
        /// an address or pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVariableInitializer ( object node, object value )
        {
            ( ( global::SyntaxModel.Declarators.FixedPointerDeclaratorNode ) node ).Initializer = ( SharpRecognize.IExpression ) value ;
        }

        /// <summary>
        /// Returns the result of Resources.LocalizedString019 typed as object. Nothing is cached or
        /// converted here, so each call invokes the accessor again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object LoadResourceObject ( )
        {
            return SharpRecognize.Properties.Resources.LocalizedString019 ( ) ;
        }

        /// <summary>
        /// The lock setters follow the order keyword, open paren, expression, close paren, body.
        /// Each call is independent, and this file does not enforce the order in which callers make
        /// them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLockKeyword ( object node, object value )
        {
            ( ( global::LockStatements.LockStatement ) node ).LockToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// Stores the open parenthesis after lock.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLockOpenParen ( object node, object value )
        {
            ( ( global::LockStatements.LockStatement ) node ).LeftParenthesisToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// Any IExpression passes the cast. Nothing here checks the type of the value being locked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLockExpression ( object node, object value )
        {
            ( ( global::LockStatements.LockStatement ) node ).Expression = ( SharpRecognize.IExpression ) value ;
        }

        /// <summary>
        /// Stores the close parenthesis ending the lock header.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLockCloseParen ( object node, object value )
        {
            ( ( global::LockStatements.LockStatement ) node ).RightParenthesisToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// The lock body uses the same IEmbeddedStatement slot as the fixed and using bodies.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLockBody ( object node, object value )
        {
            ( ( global::LockStatements.LockStatement ) node ).Statement = ( SharpRecognize.IEmbeddedStatement ) value ;
        }

        /// <summary>
        /// The using-statement setters take the same five-part layout as lock. The parenthesized
        /// part is the only one that differs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUsingKeyword ( object node, object value )
        {
            ( ( global::Code.Statements.UsingStatement ) node ).UsingToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// Stores the open parenthesis after using.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUsingOpenParen ( object node, object value )
        {
            ( ( global::Code.Statements.UsingStatement ) node ).LeftParenthesisToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// The parenthesized part is cast to IResourceAcquisition rather than IExpression. A value
        /// that implements only IExpression and not this interface throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUsingAcquisition ( object node, object value )
        {
            ( ( global::Code.Statements.UsingStatement ) node ).Acquisition = ( SharpRecognize.IResourceAcquisition ) value ;
        }

        /// <summary>
        /// Stores the close parenthesis ending the using header.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUsingCloseParen ( object node, object value )
        {
            ( ( global::Code.Statements.UsingStatement ) node ).RightParenthesisToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// Stores the statement governed by using, cast to IEmbeddedStatement.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUsingBody ( object node, object value )
        {
            ( ( global::Code.Statements.UsingStatement ) node ).Statement = ( SharpRecognize.IEmbeddedStatement ) value ;
        }

        /// <summary>
        /// Despite its name, this calls EnterQuery on the adapter and removes nothing here. The
        /// three adapter wrappers only cast and forward, so any pairing of EnterQuery with
        /// LeaveQuery rests with their callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ClearEntries ( object node )
        {
            ( ( global::Parsing.CodeNodeAdapter ) node ).EnterQuery ( ) ;
        }

        /// <summary>
        /// The result comes straight from CodeNodeAdapter.GetQueryDepth and is not a count kept in
        /// this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetEntryCount ( object node )
        {
            return ( ( global::Parsing.CodeNodeAdapter ) node ).GetQueryDepth ( ) ;
        }

        /// <summary>
        /// Calls LeaveQuery on the adapter. If the node is not a CodeNodeAdapter, the cast throws
        /// InvalidCastException before LeaveQuery runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ReleaseEntries ( object node )
        {
            ( ( global::Parsing.CodeNodeAdapter ) node ).LeaveQuery ( ) ;
        }

        /// <summary>
        /// QueryExpression.Body and QueryContinuation.Body both take IQueryBody, and QueryBody2
        /// holds an IQueryContinuation. Together they let a query with into continuations form a
        /// chain: expression, body, continuation, body, and so on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetQueryFrom ( object node, object value )
        {
            ( ( global::Syntax.QueryBody.QueryExpression ) node ).From = ( SharpRecognize.IFromClause ) value ;
        }

        /// <summary>
        /// Stores the query's body after its leading from clause.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetQueryBody ( object node, object value )
        {
            ( ( global::Syntax.QueryBody.QueryExpression ) node ).Body = ( SharpRecognize.IQueryBody ) value ;
        }

        /// <summary>
        /// FromClause gets five slots: keyword, range variable, in token, source expression and an
        /// optional explicit type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFromClauseKeyword ( object node, object value )
        {
            ( ( global::Clauses.FromClause ) node ).FromToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// Stores the range variable's name token.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFromClauseIdentifier ( object node, object value )
        {
            ( ( global::Clauses.FromClause ) node ).IdentifierToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// Stores the in token between the range variable and its source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFromClauseInToken ( object node, object value )
        {
            ( ( global::Clauses.FromClause ) node ).InToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// Stores the source expression the range variable iterates over.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFromClauseExpression ( object node, object value )
        {
            ( ( global::Clauses.FromClause ) node ).Expression = ( SharpRecognize.IExpression ) value ;
        }

        /// <summary>
        /// In C# the explicit type in a from clause is optional. Passing null leaves Type null,
        /// since a null reference passes the IType cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFromClauseType ( object node, object value )
        {
            ( ( global::Clauses.FromClause ) node ).Type = ( SharpRecognize.IType ) value ;
        }

        /// <summary>
        /// Despite the plural name, this sets only the single SelectOrGroupClause that ends a
        /// QueryBody2, not a list of intermediate clauses.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetQueryBodyClauses ( object node, object value )
        {
            ( ( global::Syntax.QueryBody.QueryBody2 ) node ).SelectOrGroupClause = ( SharpRecognize.ISelectOrGroupClause ) value ;
        }

        /// <summary>
        /// A continuation stored here is what links this body to the next QueryContinuation in the
        /// chain.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetQueryBodyContinuation ( object node, object value )
        {
            ( ( global::Syntax.QueryBody.QueryBody2 ) node ).Continuation = ( SharpRecognize.IQueryContinuation ) value ;
        }

        /// <summary>
        /// SelectClause has two slots: the select keyword and its projected expression.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectKeyword ( object node, object value )
        {
            ( ( global::Clauses.SelectClause ) node ).SelectToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// Stores the expression the select clause projects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectExpression ( object node, object value )
        {
            ( ( global::Clauses.SelectClause ) node ).Expression = ( SharpRecognize.IExpression ) value ;
        }

        /// <summary>
        /// GroupClause has four slots, group, element expression, by and key expression, each
        /// written by its own setter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGroupKeyword ( object node, object value )
        {
            ( ( global::Clauses.GroupClause ) node ).GroupToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// The element expression goes to GroupExpression, which is kept separate from the key in
        /// ByExpression.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGroupExpression ( object node, object value )
        {
            ( ( global::Clauses.GroupClause ) node ).GroupExpression = ( SharpRecognize.IExpression ) value ;
        }

        /// <summary>
        /// Stores the by keyword that separates the element from the key.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGroupByKeyword ( object node, object value )
        {
            ( ( global::Clauses.GroupClause ) node ).ByToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// The key expression goes to ByExpression.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGroupByExpression ( object node, object value )
        {
            ( ( global::Clauses.GroupClause ) node ).ByExpression = ( SharpRecognize.IExpression ) value ;
        }

        /// <summary>
        /// LetClause takes keyword, new identifier, assignment token and expression, matching let x
        /// = expr.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLetKeyword ( object node, object value )
        {
            ( ( global::Queries.LetClause ) node ).LetToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// Stores the name the let clause introduces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLetIdentifier ( object node, object value )
        {
            ( ( global::Queries.LetClause ) node ).IdentifierToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// Stores the assignment token between the let name and its expression.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLetAssignToken ( object node, object value )
        {
            ( ( global::Queries.LetClause ) node ).AssignToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// Stores the expression whose value the let name receives.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLetExpression ( object node, object value )
        {
            ( ( global::Queries.LetClause ) node ).Expression = ( SharpRecognize.IExpression ) value ;
        }

        /// <summary>
        /// WhereClause is cast from the WhereClauseModel namespace and holds only a keyword and a
        /// condition expression.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWhereKeyword ( object node, object value )
        {
            ( ( global::WhereClauseModel.WhereClause ) node ).WhereToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// The condition is cast to IExpression; nothing here checks that it is boolean.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWhereExpression ( object node, object value )
        {
            ( ( global::WhereClauseModel.WhereClause ) node ).Expression = ( SharpRecognize.IExpression ) value ;
        }

        /// <summary>
        /// The SetJoin setters write to QueryJoins.JoinIntoClause, while the SetJoinIntoClause
        /// setters write to Clauses.JoinClause. Choose a setter by the node's actual class, not by
        /// its prefix, or the cast throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetJoinKeyword ( object node, object value )
        {
            ( ( global::QueryJoins.JoinIntoClause ) node ).JoinToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// Stores the join's range variable name on JoinIntoClause.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetJoinIdentifier ( object node, object value )
        {
            ( ( global::QueryJoins.JoinIntoClause ) node ).IdentifierToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// Stores the in token before the joined source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetJoinInToken ( object node, object value )
        {
            ( ( global::QueryJoins.JoinIntoClause ) node ).InToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// InExpression holds the joined source sequence.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetJoinInExpression ( object node, object value )
        {
            ( ( global::QueryJoins.JoinIntoClause ) node ).InExpression = ( SharpRecognize.IExpression ) value ;
        }

        /// <summary>
        /// Stores the on token that begins the join condition.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetJoinOnToken ( object node, object value )
        {
            ( ( global::QueryJoins.JoinIntoClause ) node ).OnToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// OnExpression holds the outer key, the left side of equals.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetJoinOnExpression ( object node, object value )
        {
            ( ( global::QueryJoins.JoinIntoClause ) node ).OnExpression = ( SharpRecognize.IExpression ) value ;
        }

        /// <summary>
        /// Stores the equals token between the two join keys.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetJoinEqualsToken ( object node, object value )
        {
            ( ( global::QueryJoins.JoinIntoClause ) node ).EqualsToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// EqualsExpression holds the inner key, the right side of equals.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetJoinEqualsExpression ( object node, object value )
        {
            ( ( global::QueryJoins.JoinIntoClause ) node ).EqualsExpression = ( SharpRecognize.IExpression ) value ;
        }

        /// <summary>
        /// Writes to Clauses.JoinClause, the counterpart of SetJoinKeyword. The same eight token
        /// and expression slots exist on both classes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetJoinIntoClauseKeyword ( object node, object value )
        {
            ( ( global::Clauses.JoinClause ) node ).JoinToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// Stores the range variable name on Clauses.JoinClause.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetJoinIntoClauseIdentifier ( object node, object value )
        {
            ( ( global::Clauses.JoinClause ) node ).IdentifierToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// Stores the in token on Clauses.JoinClause.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetJoinIntoClauseInToken ( object node, object value )
        {
            ( ( global::Clauses.JoinClause ) node ).InToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// Stores the joined source expression on Clauses.JoinClause.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetJoinIntoClauseInExpression ( object node, object value )
        {
            ( ( global::Clauses.JoinClause ) node ).InExpression = ( SharpRecognize.IExpression ) value ;
        }

        /// <summary>
        /// Stores the on token on Clauses.JoinClause.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetJoinIntoClauseOnToken ( object node, object value )
        {
            ( ( global::Clauses.JoinClause ) node ).OnToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// Stores the outer key expression on Clauses.JoinClause.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetJoinIntoClauseOnExpression ( object node, object value )
        {
            ( ( global::Clauses.JoinClause ) node ).OnExpression = ( SharpRecognize.IExpression ) value ;
        }

        /// <summary>
        /// Stores the equals token on Clauses.JoinClause.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetJoinIntoClauseEqualsToken ( object node, object value )
        {
            ( ( global::Clauses.JoinClause ) node ).EqualsToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// Stores the inner key expression on Clauses.JoinClause.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetJoinIntoClauseEqualsExpression ( object node, object value )
        {
            ( ( global::Clauses.JoinClause ) node ).EqualsExpression = ( SharpRecognize.IExpression ) value ;
        }

        /// <summary>
        /// SetJoinType targets QueryJoins.JoinIntoClause and SetJoinIntoClauseType targets
        /// Clauses.JoinClause, the same crossed pairing as the other join setters. Both accept any
        /// IType or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetJoinType ( object node, object value )
        {
            ( ( global::QueryJoins.JoinIntoClause ) node ).Type = ( SharpRecognize.IType ) value ;
        }

        /// <summary>
        /// The optional explicit range-variable type on Clauses.JoinClause is set here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetJoinIntoClauseType ( object node, object value )
        {
            ( ( global::Clauses.JoinClause ) node ).Type = ( SharpRecognize.IType ) value ;
        }

        /// <summary>
        /// Only QueryJoins.JoinIntoClause has into setters. Nothing in this file writes an into
        /// token or name on Clauses.JoinClause.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetJoinIntoToken ( object node, object value )
        {
            ( ( global::QueryJoins.JoinIntoClause ) node ).IntoToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// Stores the name introduced after into, kept apart from the range variable's
        /// IdentifierToken.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetJoinIntoIdentifier ( object node, object value )
        {
            ( ( global::QueryJoins.JoinIntoClause ) node ).IntoIdentifierToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// This sets only the orderby keyword. Individual orderings are separate Ordering nodes
        /// filled below, and nothing here links them to the clause.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetOrderByKeyword ( object node, object value )
        {
            ( ( global::Clauses.OrderByClause ) node ).OrderbyToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// Ordering is cast from the global namespace, unlike the other clause classes in this
        /// file.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetOrderingExpression ( object node, object value )
        {
            ( ( global::Ordering ) node ).Expression = ( SharpRecognize.IExpression ) value ;
        }

        /// <summary>
        /// C# allows an ordering without ascending or descending. Passing null leaves
        /// DirectionToken null in that case.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetOrderingDirection ( object node, object value )
        {
            ( ( global::Ordering ) node ).DirectionToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// QueryContinuation takes the into token, the new name and a further IQueryBody, which
        /// carries the chain forward.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetQueryContinuationInto ( object node, object value )
        {
            ( ( global::Syntax.QueryBody.QueryContinuation ) node ).IntoToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// Stores the name introduced by the continuation's into.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetQueryContinuationIdentifier ( object node, object value )
        {
            ( ( global::Syntax.QueryBody.QueryContinuation ) node ).IdentifierToken = ( SharpRecognize.IToken ) value ;
        }

        /// <summary>
        /// The continuation's body is another IQueryBody, so one QueryBody2 can lead to the next.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetQueryContinuationBody ( object node, object value )
        {
            ( ( global::Syntax.QueryBody.QueryContinuation ) node ).Body = ( SharpRecognize.IQueryBody ) value ;
        }

        /// <summary>
        /// Casts to ParseContext rather than to a syntax node and passes start and end straight to
        /// EmitPair. This wrapper does not check that start is at most end or that either is
        /// non-negative.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSpan ( object node, int start, int end )
        {
            ( ( global::Diagnostics.ParseContext ) node ).EmitPair ( start, end ) ;
        }

        /// <summary>
        /// The value is passed to ParseContext.Write without any cast, so any object, null
        /// included, reaches Write unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAnnotation ( object node, object value )
        {
            ( ( global::Diagnostics.ParseContext ) node ).Write ( value ) ;
        }

        private partial class SharedStateHolder
            : System.MarshalByRefObject
        {
            /// <summary>
            /// The constructor has an empty body. Because the class derives from
            /// MarshalByRefObject, an instance can be used from another application domain through
            /// a proxy, but static members such as SharedValue are not reached through that proxy.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public SharedStateHolder ( )
            {
            }

            /// <summary>
            /// This is a single public static slot, shared across the application domain and
            /// independent of any SharedStateHolder instance. Nothing in this class synchronizes
            /// reads or writes to it.
            /// </summary>
            public static object SharedValue ;
        }
    }
}

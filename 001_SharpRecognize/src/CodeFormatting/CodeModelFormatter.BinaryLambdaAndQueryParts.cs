/*
 * Static accessors that each cast an untyped node to one code-model interface and return a single
 * member of it. They cover binary, relational, equality, logical and null-coalescing expressions,
 * is/as tests, ternaries, lambdas with their signatures and parameters, blocks, query clauses, and
 * plain and plus assignment. Every method but GetStatementCount returns object, so callers can
 * hold and invoke them through one object-to-object shape without knowing the node's type. None
 * keeps state, so no call order is needed. A node of the wrong kind makes the cast throw
 * InvalidCastException, and a null node passes the cast but throws NullReferenceException at the
 * member access.
 */
namespace CodeFormatting
{
	using SharpRecognize;
	
	internal partial class CodeModelFormatter: ICodeModelVisitor
	{
		/// <summary>
		/// Like every accessor here, it assumes the caller already knows the node's kind. For
		/// example, passing an IPlusExpression throws InvalidCastException unless that object also
		/// implements IModExpression, because the cast is a direct cast and not an as-test.
		/// </summary>
		internal static object GetModToken(object node)
		{
			return ((IModExpression)node).ModToken;
		}

		internal static object GetModRightExpression(object node)
		{
			return ((IModExpression)node).RightExpression;
		}

		/// <summary>
		/// The plus, minus and shift getters come in threes per operator. The member names
		/// LeftExpression and RightExpression repeat, but each getter casts to its own interface,
		/// so getters of different operators are not interchangeable.
		/// </summary>
		internal static object GetPlusLeftExpression(object node)
		{
			return ((IPlusExpression)node).LeftExpression;
		}

		internal static object GetPlusToken(object node)
		{
			return ((IPlusExpression)node).PlusToken;
		}

		internal static object GetPlusRightExpression(object node)
		{
			return ((IPlusExpression)node).RightExpression;
		}

		internal static object GetMinusLeftExpression(object node)
		{
			return ((IMinusExpression)node).LeftExpression;
		}

		internal static object GetMinusToken(object node)
		{
			return ((IMinusExpression)node).MinusToken;
		}

		internal static object GetMinusRightExpression(object node)
		{
			return ((IMinusExpression)node).RightExpression;
		}

		internal static object GetShiftLeftLeftExpression(object node)
		{
			return ((IShiftLeftExpression)node).LeftExpression;
		}

		internal static object GetShiftLeftToken(object node)
		{
			return ((IShiftLeftExpression)node).ShiftLeftToken;
		}

		internal static object GetShiftLeftRightExpression(object node)
		{
			return ((IShiftLeftExpression)node).RightExpression;
		}

		internal static object GetShiftRightLeftExpression(object node)
		{
			return ((IShiftRightExpression)node).LeftExpression;
		}

		internal static object GetShiftRightToken(object node)
		{
			return ((IShiftRightExpression)node).ShiftRightToken;
		}

		internal static object GetShiftRightRightExpression(object node)
		{
			return ((IShiftRightExpression)node).RightExpression;
		}

		/// <summary>
		/// Each relational getter reads its token through a member named for its operator, such as
		/// LessThanToken or GreaterOrEqualToken, so the token getter must match the node's
		/// interface exactly.
		/// </summary>
		internal static object GetLessThanLeftExpression(object node)
		{
			return ((ILessThanExpression)node).LeftExpression;
		}

		internal static object GetLessThanToken(object node)
		{
			return ((ILessThanExpression)node).LessThanToken;
		}

		internal static object GetLessThanRightExpression(object node)
		{
			return ((ILessThanExpression)node).RightExpression;
		}

		internal static object GetGreaterThanLeftExpression(object node)
		{
			return ((IGreaterThanExpression)node).LeftExpression;
		}

		internal static object GetGreaterThanToken(object node)
		{
			return ((IGreaterThanExpression)node).GreaterThanToken;
		}

		internal static object GetGreaterThanRightExpression(object node)
		{
			return ((IGreaterThanExpression)node).RightExpression;
		}

		internal static object GetGreaterOrEqualLeftExpression(object node)
		{
			return ((IGreaterOrEqualExpression)node).LeftExpression;
		}

		internal static object GetGreaterOrEqualToken(object node)
		{
			return ((IGreaterOrEqualExpression)node).GreaterOrEqualToken;
		}

		internal static object GetGreaterOrEqualRightExpression(object node)
		{
			return ((IGreaterOrEqualExpression)node).RightExpression;
		}

		internal static object GetLessOrEqualLeftExpression(object node)
		{
			return ((ILessOrEqualExpression)node).LeftExpression;
		}

		internal static object GetLessOrEqualToken(object node)
		{
			return ((ILessOrEqualExpression)node).LessOrEqualToken;
		}

		internal static object GetLessOrEqualRightExpression(object node)
		{
			return ((ILessOrEqualExpression)node).RightExpression;
		}

		/// <summary>
		/// Is and as tests expose their operand as Expression and their right side as Type, not as
		/// LeftExpression and RightExpression, so they need these dedicated getters rather than the
		/// left/right ones used for other binary nodes.
		/// </summary>
		internal static object GetIsExpression(object node)
		{
			return ((IIsExpression)node).Expression;
		}

		internal static object GetIsToken(object node)
		{
			return ((IIsExpression)node).IsToken;
		}

		internal static object GetIsType(object node)
		{
			return ((IIsExpression)node).Type;
		}

		internal static object GetAsExpression(object node)
		{
			return ((IAsExpression)node).Expression;
		}

		internal static object GetAsToken(object node)
		{
			return ((IAsExpression)node).AsToken;
		}

		internal static object GetAsType(object node)
		{
			return ((IAsExpression)node).Type;
		}

		/// <summary>
		/// Equality and inequality keep the left, token, right shape, with EqualToken and
		/// NotEqualToken read from separate interfaces.
		/// </summary>
		internal static object GetEqualLeftExpression(object node)
		{
			return ((IEqualExpression)node).LeftExpression;
		}

		internal static object GetEqualToken(object node)
		{
			return ((IEqualExpression)node).EqualToken;
		}

		internal static object GetEqualRightExpression(object node)
		{
			return ((IEqualExpression)node).RightExpression;
		}

		internal static object GetNotEqualLeftExpression(object node)
		{
			return ((INotEqualExpression)node).LeftExpression;
		}

		internal static object GetNotEqualToken(object node)
		{
			return ((INotEqualExpression)node).NotEqualToken;
		}

		internal static object GetNotEqualRightExpression(object node)
		{
			return ((INotEqualExpression)node).RightExpression;
		}

		/// <summary>
		/// The bitwise-and getters read AndToken from IBinaryAndExpression, while the logical-and
		/// getters further down cast to IBinaryConditionalAndExpression and read
		/// ConditionalAndToken. Mixing the two sets throws at the cast unless a node implements
		/// both interfaces.
		/// </summary>
		internal static object GetBinaryAndLeftExpression(object node)
		{
			return ((IBinaryAndExpression)node).LeftExpression;
		}

		internal static object GetBinaryAndToken(object node)
		{
			return ((IBinaryAndExpression)node).AndToken;
		}

		internal static object GetBinaryAndRightExpression(object node)
		{
			return ((IBinaryAndExpression)node).RightExpression;
		}

		internal static object GetXorLeftExpression(object node)
		{
			return ((IXorExpression)node).LeftExpression;
		}

		internal static object GetXorToken(object node)
		{
			return ((IXorExpression)node).XorToken;
		}

		internal static object GetXorRightExpression(object node)
		{
			return ((IXorExpression)node).RightExpression;
		}

		internal static object GetOrLeftExpression(object node)
		{
			return ((IOrExpression)node).LeftExpression;
		}

		internal static object GetOrToken(object node)
		{
			return ((IOrExpression)node).OrToken;
		}

		internal static object GetOrRightExpression(object node)
		{
			return ((IOrExpression)node).RightExpression;
		}

		internal static object GetConditionalAndLeftExpression(object node)
		{
			return ((IBinaryConditionalAndExpression)node).LeftExpression;
		}

		internal static object GetConditionalAndToken(object node)
		{
			return ((IBinaryConditionalAndExpression)node).ConditionalAndToken;
		}

		internal static object GetConditionalAndRightExpression(object node)
		{
			return ((IBinaryConditionalAndExpression)node).RightExpression;
		}

		internal static object GetConditionalOrLeftExpression(object node)
		{
			return ((IBinaryConditionalOrExpression)node).LeftExpression;
		}

		internal static object GetConditionalOrToken(object node)
		{
			return ((IBinaryConditionalOrExpression)node).ConditionalOrToken;
		}

		internal static object GetConditionalOrRightExpression(object node)
		{
			return ((IBinaryConditionalOrExpression)node).RightExpression;
		}

		/// <summary>
		/// Null-coalescing follows the same left, token, right shape as the other binary getters,
		/// but through its own interface, IBinaryNullCoalescingExpression.
		/// </summary>
		internal static object GetNullCoalescingLeftExpression(object node)
		{
			return ((IBinaryNullCoalescingExpression)node).LeftExpression;
		}

		internal static object GetNullCoalescingToken(object node)
		{
			return ((IBinaryNullCoalescingExpression)node).NullCoalescingToken;
		}

		internal static object GetNullCoalescingRightExpression(object node)
		{
			return ((IBinaryNullCoalescingExpression)node).RightExpression;
		}

		/// <summary>
		/// A ternary node is read through five getters on one interface: the condition, the token
		/// after it, the true branch, the colon token and the false branch.
		/// </summary>
		internal static object GetTernaryConditionExpression(object node)
		{
			return ((ITernaryConditionalExpression)node).ConditionExpression;
		}

		internal static object GetTernaryConditionToken(object node)
		{
			return ((ITernaryConditionalExpression)node).ConditionToken;
		}

		internal static object GetTernaryTrueExpression(object node)
		{
			return ((ITernaryConditionalExpression)node).TrueExpression;
		}

		internal static object GetTernaryColonToken(object node)
		{
			return ((ITernaryConditionalExpression)node).ColonToken;
		}

		internal static object GetTernaryFalseExpression(object node)
		{
			return ((ITernaryConditionalExpression)node).FalseExpression;
		}

		/// <summary>
		/// Signature and Body come back as plain object, so the caller must work out which kind of
		/// signature it holds before choosing between the explicit and the parenthesized implicit
		/// getters below.
		/// </summary>
		internal static object GetLambdaSignature(object node)
		{
			return ((ILambdaExpression)node).Signature;
		}

		internal static object GetLambdaArrowToken(object node)
		{
			return ((ILambdaExpression)node).ArrowToken;
		}

		internal static object GetLambdaBody(object node)
		{
			return ((ILambdaExpression)node).Body;
		}

		/// <summary>
		/// Explicit and parenthesized implicit signatures each have their own pair of parenthesis
		/// getters, cast to different interfaces. A signature node must go to the pair for its own
		/// kind.
		/// </summary>
		internal static object GetExplicitSignatureLeftParenthesisToken(object node)
		{
			return ((IExplicitAnonymousFunctionSignature)node).LeftParenthesisToken;
		}

		internal static object GetExplicitSignatureRightParenthesisToken(object node)
		{
			return ((IExplicitAnonymousFunctionSignature)node).RightParenthesisToken;
		}

		/// <summary>
		/// Parameter getters take a single parameter node, not the signature. Explicit parameters
		/// expose a modifier token, a type and an identifier, while
		/// GetImplicitParameterIdentifierToken reads only an identifier from
		/// IImplicitAnonymousFunctionParameter.
		/// </summary>
		internal static object GetExplicitParameterModifierToken(object node)
		{
			return ((IExplicitAnonymousFunctionParameter)node).ModifierToken;
		}

		internal static object GetExplicitParameterType(object node)
		{
			return ((IExplicitAnonymousFunctionParameter)node).Type;
		}

		internal static object GetExplicitParameterIdentifierToken(object node)
		{
			return ((IExplicitAnonymousFunctionParameter)node).IdentifierToken;
		}

		internal static object GetParenthesizedSignatureLeftParenthesisToken(object node)
		{
			return ((IParenthesizedImplicitAnonymousFunctionSignature)node).LeftParenthesisToken;
		}

		internal static object GetParenthesizedSignatureRightParenthesisToken(object node)
		{
			return ((IParenthesizedImplicitAnonymousFunctionSignature)node).RightParenthesisToken;
		}

		internal static object GetImplicitParameterIdentifierToken(object node)
		{
			return ((IImplicitAnonymousFunctionParameter)node).IdentifierToken;
		}

		internal static object GetBlockLeftBraceToken(object node)
		{
			return ((IBlock)node).LeftBraceToken;
		}

		/// <summary>
		/// Unlike the brace getters around it, this one does not cast to IBlock. The node passed in
		/// must itself implement ICollection&lt;IStatement&gt;, otherwise InvalidCastException is
		/// thrown. It returns int instead of object, and for an empty collection it returns 0.
		/// </summary>
		internal static int GetStatementCount(object node)
		{
			return ((System.Collections.Generic.ICollection<IStatement>)node).Count;
		}

		internal static object GetBlockRightBraceToken(object node)
		{
			return ((IBlock)node).RightBraceToken;
		}

		/// <summary>
		/// A query expression is split into its From part and its Body. The from-clause and
		/// query-body getters below each cast their own node, so the query expression itself must
		/// not be passed to them unless it also implements those interfaces.
		/// </summary>
		internal static object GetQueryFrom(object node)
		{
			return ((IQueryExpression)node).From;
		}

		internal static object GetQueryExpressionBody(object node)
		{
			return ((IQueryExpression)node).Body;
		}

		internal static object GetFromToken(object node)
		{
			return ((IFromClause)node).FromToken;
		}

		internal static object GetFromType(object node)
		{
			return ((IFromClause)node).Type;
		}

		internal static object GetFromIdentifierToken(object node)
		{
			return ((IFromClause)node).IdentifierToken;
		}

		internal static object GetFromInToken(object node)
		{
			return ((IFromClause)node).InToken;
		}

		internal static object GetFromExpression(object node)
		{
			return ((IFromClause)node).Expression;
		}

		/// <summary>
		/// The select or group clause comes back as one object. The caller must tell whether it is
		/// an ISelectClause or an IGroupClause before using GetSelectToken or the group getters,
		/// since each casts to only one of them.
		/// </summary>
		internal static object GetQueryBodySelectOrGroupClause(object node)
		{
			return ((IQueryBody)node).SelectOrGroupClause;
		}

		internal static object GetQueryBodyContinuation(object node)
		{
			return ((IQueryBody)node).Continuation;
		}

		/// <summary>
		/// Let, where, join and orderby getters each take one clause node of that kind. The let
		/// clause is read as four parts: the let token, the identifier, the assign token and the
		/// expression.
		/// </summary>
		internal static object GetLetToken(object node)
		{
			return ((ILetClause)node).LetToken;
		}

		internal static object GetLetIdentifierToken(object node)
		{
			return ((ILetClause)node).IdentifierToken;
		}

		internal static object GetLetAssignToken(object node)
		{
			return ((ILetClause)node).AssignToken;
		}

		internal static object GetLetExpression(object node)
		{
			return ((ILetClause)node).Expression;
		}

		internal static object GetWhereToken(object node)
		{
			return ((IWhereClause)node).WhereToken;
		}

		internal static object GetWhereExpression(object node)
		{
			return ((IWhereClause)node).Expression;
		}

		/// <summary>
		/// IJoinClause and IJoinIntoClause share member names from JoinToken through
		/// EqualsExpression, but each getter set casts to its own interface. Only the join-into set
		/// adds IntoToken and IntoIdentifierToken.
		/// </summary>
		internal static object GetJoinToken(object node)
		{
			return ((IJoinClause)node).JoinToken;
		}

		internal static object GetJoinType(object node)
		{
			return ((IJoinClause)node).Type;
		}

		internal static object GetJoinIdentifierToken(object node)
		{
			return ((IJoinClause)node).IdentifierToken;
		}

		internal static object GetJoinInToken(object node)
		{
			return ((IJoinClause)node).InToken;
		}

		internal static object GetJoinInExpression(object node)
		{
			return ((IJoinClause)node).InExpression;
		}

		internal static object GetJoinOnToken(object node)
		{
			return ((IJoinClause)node).OnToken;
		}

		internal static object GetJoinOnExpression(object node)
		{
			return ((IJoinClause)node).OnExpression;
		}

		internal static object GetJoinEqualsToken(object node)
		{
			return ((IJoinClause)node).EqualsToken;
		}

		internal static object GetJoinEqualsExpression(object node)
		{
			return ((IJoinClause)node).EqualsExpression;
		}

		/// <summary>
		/// These mirror the join getters one for one but cast to IJoinIntoClause, so they work only
		/// on nodes implementing that interface.
		/// </summary>
		internal static object GetJoinIntoJoinToken(object node)
		{
			return ((IJoinIntoClause)node).JoinToken;
		}

		internal static object GetJoinIntoType(object node)
		{
			return ((IJoinIntoClause)node).Type;
		}

		internal static object GetJoinIntoIdentifierToken(object node)
		{
			return ((IJoinIntoClause)node).IdentifierToken;
		}

		internal static object GetJoinIntoInToken(object node)
		{
			return ((IJoinIntoClause)node).InToken;
		}

		internal static object GetJoinIntoInExpression(object node)
		{
			return ((IJoinIntoClause)node).InExpression;
		}

		internal static object GetJoinIntoOnToken(object node)
		{
			return ((IJoinIntoClause)node).OnToken;
		}

		internal static object GetJoinIntoOnExpression(object node)
		{
			return ((IJoinIntoClause)node).OnExpression;
		}

		internal static object GetJoinIntoEqualsToken(object node)
		{
			return ((IJoinIntoClause)node).EqualsToken;
		}

		internal static object GetJoinIntoEqualsExpression(object node)
		{
			return ((IJoinIntoClause)node).EqualsExpression;
		}

		internal static object GetJoinIntoIntoToken(object node)
		{
			return ((IJoinIntoClause)node).IntoToken;
		}

		internal static object GetJoinIntoIntoIdentifierToken(object node)
		{
			return ((IJoinIntoClause)node).IntoIdentifierToken;
		}

		/// <summary>
		/// The orderby getter takes the whole clause, while the two ordering getters below take one
		/// IOrdering node each. The clause and its orderings are therefore separate arguments.
		/// </summary>
		internal static object GetOrderbyToken(object node)
		{
			return ((IOrderbyClause)node).OrderbyToken;
		}

		internal static object GetOrderingExpression(object node)
		{
			return ((IOrdering)node).Expression;
		}

		internal static object GetOrderingDirectionToken(object node)
		{
			return ((IOrdering)node).DirectionToken;
		}

		internal static object GetSelectToken(object node)
		{
			return ((ISelectClause)node).SelectToken;
		}

		internal static object GetSelectExpression(object node)
		{
			return ((ISelectClause)node).Expression;
		}

		/// <summary>
		/// A group clause has two expressions that are read separately: GroupExpression through
		/// GetGroupExpression and ByExpression through GetGroupByExpression, with a token getter
		/// for each.
		/// </summary>
		internal static object GetGroupToken(object node)
		{
			return ((IGroupClause)node).GroupToken;
		}

		internal static object GetGroupExpression(object node)
		{
			return ((IGroupClause)node).GroupExpression;
		}

		internal static object GetGroupByToken(object node)
		{
			return ((IGroupClause)node).ByToken;
		}

		internal static object GetGroupByExpression(object node)
		{
			return ((IGroupClause)node).ByExpression;
		}

		/// <summary>
		/// A continuation has its own Body, distinct from the query expression's Body read by
		/// GetQueryExpressionBody.
		/// </summary>
		internal static object GetQueryContinuationIntoToken(object node)
		{
			return ((IQueryContinuation)node).IntoToken;
		}

		internal static object GetQueryContinuationIdentifierToken(object node)
		{
			return ((IQueryContinuation)node).IdentifierToken;
		}

		internal static object GetQueryContinuationBody(object node)
		{
			return ((IQueryContinuation)node).Body;
		}

		/// <summary>
		/// Plain and plus assignment each have their own interface. GetPlusAssignToken reads
		/// PlusAssignToken, so an IAssign node passed to the plus-assign getters throws at the cast
		/// unless it also implements IPlusAssign.
		/// </summary>
		internal static object GetAssignLeftExpression(object node)
		{
			return ((IAssign)node).LeftExpression;
		}

		internal static object GetAssignToken(object node)
		{
			return ((IAssign)node).AssignToken;
		}

		internal static object GetAssignRightExpression(object node)
		{
			return ((IAssign)node).RightExpression;
		}

		internal static object GetPlusAssignLeftExpression(object node)
		{
			return ((IPlusAssign)node).LeftExpression;
		}

		internal static object GetPlusAssignToken(object node)
		{
			return ((IPlusAssign)node).PlusAssignToken;
		}

		internal static object GetPlusAssignRightExpression(object node)
		{
			return ((IPlusAssign)node).RightExpression;
		}
	}
}

/*
 * Models p->x as a primary expression, the pointer token and a member name held both as a token
 * and as text. The node itself is primary, so p->x->y nests as (p->x)->y.
 */
namespace SharpRecognize
{
	/// <summary>
	/// A pointer member access such as p-&gt;x.
	/// </summary>
	public interface IPointerMemberAccess : IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IPrimaryExpression, IPrimaryNoArrayCreationExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IUnaryExpression, IVariableInitializer
	{
		IPrimaryExpression Expression { get; set; }
		IToken PointerToken { get; }
		IToken IdentifierToken { get; }
		/// <summary>
		/// Text of the member name held in IdentifierToken.
		/// </summary>
		string Identifier { get; set; }
	}
}

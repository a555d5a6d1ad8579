/*
 * Models a pointer indirection as the asterisk token and a unary-expression operand, so **p nests
 * one indirection inside another.
 */
namespace SharpRecognize
{
	/// <summary>
	/// A pointer indirection such as *p.
	/// </summary>
	public interface IPointerIndirectionExpression : IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IUnaryExpression, IVariableInitializer
	{
		IToken AsteriskToken { get; }
		/// <summary>
		/// Typed at the unary level, so a primary form such as p-&gt;x fits here without
		/// parentheses.
		/// </summary>
		IUnaryExpression Expression { get; set; }
	}
}

/*
 * Models a unary plus as the plus token followed by a unary-expression operand, so + +x nests one
 * inside another, while +(a - b) needs its parentheses.
 */
namespace SharpRecognize
{
	/// <summary>
	/// A unary plus expression.
	/// </summary>
	public interface IUnaryPlusExpression : IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IUnaryExpression, IVariableInitializer
	{
		IToken PlusToken { get; }
		/// <summary>
		/// Unary level or tighter only.
		/// </summary>
		IUnaryExpression Expression { get; set; }
	}
}

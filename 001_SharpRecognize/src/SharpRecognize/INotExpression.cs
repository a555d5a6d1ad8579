/*
 * Models a bitwise complement as the ~ token followed by one operand that is itself a unary
 * expression, so ~~x nests one complement inside another.
 */
namespace SharpRecognize
{
	/// <summary>
	/// A bitwise complement (~) expression.
	/// </summary>
	public interface INotExpression : IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IUnaryExpression, IVariableInitializer
	{
		IToken NotToken { get; }
		/// <summary>
		/// Only unary level or tighter fits here, so an operand such as a + b must come wrapped in
		/// parentheses.
		/// </summary>
		IUnaryExpression Expression { get; set; }
	}
}

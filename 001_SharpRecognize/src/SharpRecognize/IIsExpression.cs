/*
 * Models x is T, which tests a relational expression against a type rather than against another
 * expression.
 */
namespace SharpRecognize
{
	/// <summary>
	/// An is expression.
	/// </summary>
	public interface IIsExpression : IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, INonAssignmentExpression, INullCoalescingExpression, IRelationalExpression, IResourceAcquisition, ITokenOwner, IVariableInitializer
	{
		/// <summary>
		/// Because the left side is relational, it may itself be an is test, so a is A is bool
		/// nests as (a is A) is bool.
		/// </summary>
		IRelationalExpression Expression { get; set; }
		IToken IsToken { get; }
		IType Type { get; set; }
	}
}

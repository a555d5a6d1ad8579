/*
 * Models a new expression as the new token, a type, an argument list in parentheses and an
 * initializer. The node also counts as a statement expression, so new T() can stand alone as a
 * statement.
 */
namespace SharpRecognize
{
	/// <summary>
	/// An object creation expression with optional arguments and initializer.
	/// </summary>
	public interface IObjectCreationExpression : IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IPrimaryExpression, IPrimaryNoArrayCreationExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, IStatementExpression, ITokenOwner, IUnaryExpression, IVariableInitializer
	{
		IToken NewToken { get; }
		IType Type { get; set; }
		/// <summary>
		/// The arguments lie between this token and RightParenthesisToken, held as a separated
		/// list.
		/// </summary>
		IToken LeftParenthesisToken { get; }
		ISeparatedCodeModelNodes<IArgument> ArgumentList { get; set; }
		IToken RightParenthesisToken { get; }
		/// <summary>
		/// Object or collection initializer written after the argument list.
		/// </summary>
		IObjectOrCollectionInitializer Initializer { get; set; }
	}
}

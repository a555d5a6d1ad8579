//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a sizeof expression.
/// </summary>
public interface ISizeofExpression
	: IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IPrimaryExpression, IPrimaryNoArrayCreationExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IUnaryExpression, IVariableInitializer
{
	/// <summary>
	/// Gets the sizeof token.
	/// </summary>
	IToken SizeofToken { get; }

	/// <summary>
	/// Gets the left parenthesis token.
	/// </summary>
	IToken LeftParenthesisToken { get; }

	/// <summary>
	/// Gets or sets the type.
	/// </summary>
	IType Type { get; set; }

	/// <summary>
	/// Gets the right parenthesis token.
	/// </summary>
	IToken RightParenthesisToken { get; }
}

//--------------------------------------------------------------------------

}

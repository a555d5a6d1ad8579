//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a primary expression member access.
/// </summary>
public interface IPrimaryExpressionMemberAccess
	: IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMemberAccess, IMemberDeclarator, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IPrimaryExpression, IPrimaryNoArrayCreationExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IUnaryExpression, IVariableInitializer
{
	/// <summary>
	/// Gets or sets the expression.
	/// </summary>
	IPrimaryExpression Expression { get; set; }

	/// <summary>
	/// Gets the dot token.
	/// </summary>
	IToken DotToken { get; }

	/// <summary>
	/// Gets the identifier token.
	/// </summary>
	IToken IdentifierToken { get; }

	/// <summary>
	/// Gets or sets the type argument list.
	/// </summary>
	ITypeArgumentList TypeArgumentList { get; set; }

	/// <summary>
	/// Gets or sets the identifier.
	/// </summary>
	string Identifier { get; set; }
}

//--------------------------------------------------------------------------

}

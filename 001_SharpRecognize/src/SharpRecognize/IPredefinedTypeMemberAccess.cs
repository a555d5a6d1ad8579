//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a predefined type member access.
/// </summary>
public interface IPredefinedTypeMemberAccess
	: IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMemberAccess, IMemberDeclarator, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IPrimaryExpression, IPrimaryNoArrayCreationExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IUnaryExpression, IVariableInitializer
{
	/// <summary>
	/// Gets the predefined type token.
	/// </summary>
	IToken PredefinedTypeToken { get; }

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
	/// Gets or sets the predefined type.
	/// </summary>
	PredefinedType PredefinedType { get; set; }

	/// <summary>
	/// Gets or sets the identifier.
	/// </summary>
	string Identifier { get; set; }
}

//--------------------------------------------------------------------------

}

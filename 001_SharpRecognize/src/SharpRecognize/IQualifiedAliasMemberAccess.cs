//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a qualified alias member access.
/// </summary>
public interface IQualifiedAliasMemberAccess
	: IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMemberAccess, IMemberDeclarator, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IPrimaryExpression, IPrimaryNoArrayCreationExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IUnaryExpression, IVariableInitializer
{
	/// <summary>
	/// Gets the qualifier token.
	/// </summary>
	IToken QualifierToken { get; }

	/// <summary>
	/// Gets the double colon token.
	/// </summary>
	IToken DoubleColonToken { get; }

	/// <summary>
	/// Gets the identifier token.
	/// </summary>
	IToken IdentifierToken { get; }

	/// <summary>
	/// Gets or sets the qualifier.
	/// </summary>
	string Qualifier { get; set; }

	/// <summary>
	/// Gets or sets the identifier.
	/// </summary>
	string Identifier { get; set; }
}

//--------------------------------------------------------------------------

}

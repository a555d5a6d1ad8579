//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a query expression.
/// </summary>
public interface IQueryExpression
	: IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IElementInitializer, IExpression, IInitializerValue, ILocalVariableInitializer, INonAssignmentExpression, IResourceAcquisition, ITokenOwner, IVariableInitializer
{
	/// <summary>
	/// Gets or sets the from clause.
	/// </summary>
	IFromClause From { get; set; }

	/// <summary>
	/// Gets or sets the query body.
	/// </summary>
	IQueryBody Body { get; set; }
}

//--------------------------------------------------------------------------

}

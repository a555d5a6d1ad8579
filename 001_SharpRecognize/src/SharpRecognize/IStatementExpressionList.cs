//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a statement expression list.
/// </summary>
public interface IStatementExpressionList
	: ICodeModelNode, ICodeModelNodeOwner, IForInitializer, ITokenOwner
{
	/// <summary>
	/// Gets the expressions.
	/// </summary>
	ISeparatedCodeModelNodes<IStatementExpression> Expressions { get; }
}

//--------------------------------------------------------------------------

}

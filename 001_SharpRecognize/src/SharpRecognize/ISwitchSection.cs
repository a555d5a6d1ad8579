//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents a switch section.
/// </summary>
public interface ISwitchSection
	: ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
{
	/// <summary>
	/// Gets or sets the labels.
	/// </summary>
	ICodeModelNodes<ISwitchLabel> Labels { get; set; }

	/// <summary>
	/// Gets or sets the statements.
	/// </summary>
	ICodeModelNodes<IStatement> StatementList { get; set; }
}

//--------------------------------------------------------------------------

}

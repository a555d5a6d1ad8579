//--------------------------------------------------------------------------

namespace SharpRecognize
{

//--------------------------------------------------------------------------

/// <summary>
/// Represents the non-generic base of a list of separated <see cref="ICodeModelNode" />s.
/// </summary>
public interface ISeparatedCodeModelNodesBase
	: System.Collections.IEnumerable, ICodeModelNodeOwner, ITokenOwner
{
	/// <summary>
	/// Gets the parent node of this code model node.
	/// </summary>
	ICodeModelNode ParentNode { get; }

	/// <summary>
	/// Accepts a visitor of type <see cref="ICodeModelVisitor" />.
	/// </summary>
	/// <param name="visitor">An <see cref="ICodeModelVisitor" />.</param>
	void Accept(ICodeModelVisitor visitor);
}

//--------------------------------------------------------------------------

}

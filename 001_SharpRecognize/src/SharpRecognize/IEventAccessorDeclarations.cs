/*
 * Holds an event's add and remove accessors in fixed slots. ReverseOrder is the interface's only
 * record of which accessor came first.
 */
namespace SharpRecognize
{
	public interface IEventAccessorDeclarations : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		IAddAccessorDeclaration Add { get; set; }
		IRemoveAccessorDeclaration Remove { get; set; }
		bool ReverseOrder { get; set; }
	}
}

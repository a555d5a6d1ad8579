using System.Collections;
using System.Collections.Generic;

namespace SharpRecognize
{
	/// <summary>
	/// A list of code model nodes owned by a node.
	/// </summary>
	/// <typeparam name="T">An <see cref="ICodeModelNode" />.</typeparam>
	public interface ICodeModelNodes<T> : IList<T>, ICollection<T>, IEnumerable<T>, IEnumerable, ICodeModelNodeOwner, ICodeModelNodesBase where T : ICodeModelNode
	{
	}
}

using SharpRecognize;
using SharpRecognize.Implementation;

namespace Visiting
{
	/// <summary>
	/// A visitor that takes node and token collections whole. A collection whose Accept is given
	/// such a visitor hands itself over instead of visiting its items one by one.
	/// </summary>
	internal interface ICodeModelSequenceVisitor
	{
		void Visit<T>(CodeModelNodes<T> nodes) where T : ICodeModelNode;
		void Visit<T>(SeparatedCodeModelNodes<T> nodes) where T : ICodeModelNode;
		void Visit(Tokens.Lists.CodeModelNodeList tokens);
		void Visit(Tokens.Lists.SeparatedTokenList tokens);
	}
}

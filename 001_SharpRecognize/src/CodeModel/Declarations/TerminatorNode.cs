using SharpRecognize;
using SharpRecognize.Implementation;

namespace CodeModel.Declarations
{
	/// <summary>
	/// Base of the type declarations: holds the attribute sections before the declaration and the
	/// optional ';' after it.
	/// </summary>
	internal abstract class TerminatorNode : CodeModel.Nodes.CodeModelNodeBase
	{
		internal CodeModelNodes<IAttributeSection> jer;

		internal IToken jes;

		public ICodeModelNodes<IAttributeSection> Attributes
		{
			get { return this.jer; }
			set { this.jer = this.SetNodes(this.jer, value); }
		}

		public IToken SemicolonToken
		{
			get { return this.jes; }
			internal set { this.jes = value; }
		}

		// The names some subclasses use for the same two parts.
		internal CodeModelNodes<IAttributeSection> attributeSections { get { return this.jer; } }
		internal IToken semicolonToken { get { return this.jes; } }
		internal IToken Semicolon { get { return this.jes; } }
	}
}

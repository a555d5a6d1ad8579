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
		internal CodeModelNodes<IAttributeSection> attributeSections;

		internal IToken semicolonToken;

		public ICodeModelNodes<IAttributeSection> Attributes
		{
			get { return this.attributeSections; }
			set { this.attributeSections = this.SetNodes(this.attributeSections, value); }
		}

		public IToken SemicolonToken
		{
			get { return this.semicolonToken; }
			internal set { this.semicolonToken = value; }
		}

		// The name some subclasses use for the semicolon.
		internal IToken Semicolon { get { return this.semicolonToken; } }
	}
}

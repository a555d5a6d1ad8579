using System.Runtime.CompilerServices;
using SharpRecognize;

namespace Tokens
{
	/// <summary>
	/// The base token type in the model.  A token is the smallest autonomous piece of a document.
	/// </summary>
	internal abstract class BaseToken : IToken
	{
		/// <summary>
		/// Checks the licence before a token is created.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] protected internal BaseToken() { Licensing.LicenseGate.EnforceValidity(); }

		/// <summary>
		/// Returns true if the node exists is the source document.
		/// </summary>
		public bool IsConstructed
		{
			// Tokens are created only for text actually read from the document, so this is
			// constant; a missing construct is represented by a null reference, never by a token.
			[MethodImpl(MethodImplOptions.NoInlining)] get { return true; }
		}

		/// <summary>
		/// Not supported for tokens; always throws.
		/// </summary>
		public IRange Range
		{
			// A token carries no range of its own; callers must get positions some other way, and
			// code that walks mixed nodes and tokens must not read this on a token.
			[MethodImpl(MethodImplOptions.NoInlining)] get { throw new System.InvalidOperationException(SharpRecognize.Properties.Resources.LocalizedString002()); }
		}

		/// <summary>
		/// Not supported for tokens; always throws.
		/// </summary>
		public int Index
		{
			// Reading the index of a token always throws, so generic code must check for tokens
			// before asking for an index.
			[MethodImpl(MethodImplOptions.NoInlining)] get { throw new System.InvalidOperationException(SharpRecognize.Properties.Resources.LocalizedString001()); }
		}

		/// <summary>
		/// Gets/sets the parent node of the token, or null if there is no parent.
		/// </summary>
		object parentNode;
		/// <summary>
		/// Stored as object and cast on read, so assigning something that is not an ITokenOwner
		/// fails only when the getter is called.
		/// </summary>
		public ITokenOwner ParentNode
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get { return (ITokenOwner)this.parentNode; }
			[MethodImpl(MethodImplOptions.NoInlining)] internal set { this.parentNode = value; }
		}
		
		/// <summary>
		/// Part of the implementation of the Visitor pattern as applied to code models.
		/// </summary>
		/// <param name="visitor"></param>
		[MethodImpl(MethodImplOptions.NoInlining)] public void Accept(ICodeModelVisitor visitor) { visitor.Visit(this); }

		/// <summary>
		/// Gets the kind of token.
		/// </summary>
		public abstract TokenType Type { get; }
		
		/// <summary>
		/// Gets the textual contents of the token.
		/// </summary>
		public abstract string Text { get; }
		
		/// <summary>
		/// Gets an object representation of the token's value.
		/// </summary>
		/// <returns></returns>
		public abstract object GetValue();
	}
}

using App.Tokens;
using SharpRecognize;

namespace CodeModel.TypeofExpressions
{
	/// <summary>
	/// Base of the typeof expression nodes: holds the typeof keyword and the two parentheses.
	/// </summary>
	internal abstract class CodeModelNodeBase : CodeModel.Nodes.CodeModelNodeBase
	{
		internal IToken typeofToken;

		internal IToken leftParenthesisToken;

		internal IToken rightParenthesisToken;

		public IToken TypeofToken
		{
			get { return this.typeofToken; }
			internal set { this.typeofToken = value; }
		}

		public IToken LeftParenthesisToken
		{
			get { return this.leftParenthesisToken; }
			internal set { this.leftParenthesisToken = value; }
		}

		public IToken RightParenthesisToken
		{
			get { return this.rightParenthesisToken; }
			internal set { this.rightParenthesisToken = value; }
		}

		/// <summary>
		/// A typeof node made in code gets its keyword and parentheses as constructed tokens. A
		/// subclass that overrides this calls it first.
		/// </summary>
		internal override void ResetState()
		{
			this.typeofToken = this.SetToken(this.typeofToken, new TypedToken(TokenType.Typeof));
			this.leftParenthesisToken = this.SetToken(this.leftParenthesisToken, new TypedToken(TokenType.LeftParenthesis));
			this.rightParenthesisToken = this.SetToken(this.rightParenthesisToken, new TypedToken(TokenType.RightParenthesis));
		}
	}
}

using App.Tokens;
using SharpRecognize;

namespace CodeModel.TypeofExpressions
{
	/// <summary>
	/// Base of the typeof expression nodes: holds the typeof keyword and the two parentheses.
	/// </summary>
	internal abstract class CodeModelNodeBase : CodeModel.Nodes.CodeModelNodeBase
	{
		internal IToken iut;

		internal IToken iuu;

		internal IToken iuv;

		public IToken TypeofToken
		{
			get { return this.iut; }
			internal set { this.iut = value; }
		}

		public IToken LeftParenthesisToken
		{
			get { return this.iuu; }
			internal set { this.iuu = value; }
		}

		public IToken RightParenthesisToken
		{
			get { return this.iuv; }
			internal set { this.iuv = value; }
		}

		// The names UnboundTypeofExpression uses for the same three tokens.
		internal IToken typeofToken { get { return this.iut; } }
		internal IToken leftParenthesisToken { get { return this.iuu; } }
		internal IToken rightParenthesisToken { get { return this.iuv; } }

		/// <summary>
		/// A typeof node made in code gets its keyword and parentheses as constructed tokens. A
		/// subclass that overrides this calls it first.
		/// </summary>
		internal override void ResetState()
		{
			this.iut = this.SetToken(this.iut, new TypedToken(TokenType.Typeof));
			this.iuu = this.SetToken(this.iuu, new TypedToken(TokenType.LeftParenthesis));
			this.iuv = this.SetToken(this.iuv, new TypedToken(TokenType.RightParenthesis));
		}
	}
}

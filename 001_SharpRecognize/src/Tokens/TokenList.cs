using System;
using System.Collections;
using System.Collections.Generic;
using SharpRecognize;

namespace Tokens
{
	/// <summary>
	/// The tokens of one source text in order, trivia included, as the scanner made them.
	/// </summary>
	internal class TokenList : ITokenList
	{
		private readonly List<IToken> tokens = new List<IToken>();
		private string physicalFile;
		private string content;

		public string PhysicalFile
		{
			get { return this.physicalFile; }
			internal set { this.physicalFile = value; }
		}

		public string Content
		{
			get { return this.content; }
			internal set { this.content = value; }
		}

		public int Count
		{
			get { return this.tokens.Count; }
		}

		public IToken this[int index]
		{
			get { return this.tokens[index]; }
		}

		public int IndexOf(IToken token)
		{
			Syntax.Tokens.SourceToken sourceToken = token as Syntax.Tokens.SourceToken;
			if (sourceToken == null || sourceToken.Index < 0 || sourceToken.Index >= this.tokens.Count || this.tokens[sourceToken.Index] != token)
			{
				return -1;
			}
			return sourceToken.Index;
		}

		public bool Contains(IToken token)
		{
			return this.IndexOf(token) >= 0;
		}

		public void CopyTo(IToken[] array, int arrayIndex)
		{
			this.tokens.CopyTo(array, arrayIndex);
		}

		public IToken[] ToArray()
		{
			return this.tokens.ToArray();
		}

		public IToken[] ToArray(int startIndex, int count)
		{
			return this.tokens.GetRange(startIndex, count).ToArray();
		}

		public IEnumerator<IToken> GetEnumerator()
		{
			return this.tokens.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.tokens.GetEnumerator();
		}

		internal void Clear()
		{
			this.tokens.Clear();
		}

		/// <summary>
		/// Appends the token and gives it its index.
		/// </summary>
		internal void Add(Syntax.Tokens.SourceToken token)
		{
			token.Index = this.tokens.Count;
			this.tokens.Add(token);
		}

		/// <summary>
		/// Puts the token in the place of the one at the index (to retype it: same range, same
		/// index, another type).
		/// </summary>
		internal void Replace(int index, Syntax.Tokens.SourceToken token)
		{
			token.Index = index;
			this.tokens[index] = token;
		}

		/// <summary>
		/// Puts the token in the place of the count tokens that start at the index (the parser
		/// joins the two GreaterThan tokens of a right shift); the later tokens move down.
		/// </summary>
		internal void Replace(int index, int count, Syntax.Tokens.SourceToken token)
		{
			this.tokens.RemoveRange(index + 1, count - 1);
			this.Replace(index, token);
			for (int i = index + 1; i < this.tokens.Count; i++)
			{
				((Syntax.Tokens.SourceToken)this.tokens[i]).Index = i;
			}
		}
	}
}

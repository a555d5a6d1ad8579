using System.Collections.Generic;
using SharpRecognize;

namespace Parsing
{
	/// <summary>
	/// The parser's view of a token list: the tokens without trivia, in order. A token that the
	/// parser reads in a context of its own (a contextual keyword, an attribute target, a
	/// punctuator with a second meaning) is given its type in the list itself, so that the list
	/// and the code model hold the same token.
	/// </summary>
	internal class CodeNodeAdapter : Sources.IValueSource
	{
		private readonly Tokens.TokenList tokens;
		private readonly Reporting.ErrorReporter reporter;
		private readonly LanguageVersion languageVersion;

		/// <summary>
		/// The list indices of the significant tokens.
		/// </summary>
		private readonly List<int> significant = new List<int>();

		/// <summary>
		/// The current token of the IValueSource walk; -1 before the first.
		/// </summary>
		private int current = -1;

		private bool constraintKeywords;
		private bool accessorKeywords;
		private bool eventAccessorKeywords;
		private bool declaration;
		private int blockDepth;
		private int queryDepth;

		internal CodeNodeAdapter(Tokens.TokenList tokens, Reporting.ErrorReporter reporter, LanguageVersion languageVersion)
		{
			this.tokens = tokens;
			this.reporter = reporter;
			this.languageVersion = languageVersion;
			for (int index = 0; index < tokens.Count; index++)
			{
				if (!Parsing.TokenParser.IsTriviaToken(tokens[index]))
				{
					significant.Add(index);
				}
			}
		}

		public bool HasValue()
		{
			if (current < significant.Count)
			{
				current++;
			}
			return current < significant.Count;
		}

		public int GetCount()
		{
			IToken token = this[current];
			return (int)(token == null ? TokenType.EOF : token.Type);
		}

		public object GetValue()
		{
			return this[current];
		}

		/// <summary>
		/// The number of significant tokens.
		/// </summary>
		internal int Count
		{
			get { return significant.Count; }
		}

		/// <summary>
		/// The significant token at a position; null outside the list.
		/// </summary>
		internal IToken this[int position]
		{
			get { return position >= 0 && position < significant.Count ? tokens[significant[position]] : null; }
		}

		/// <summary>
		/// Gives a token another type in the list and returns the token that now stands there.
		/// </summary>
		internal IToken RetypeToken(IToken token, TokenType type)
		{
			return (IToken)RetypeTokenAt(token.Index, type);
		}

		/// <summary>
		/// Gives the token at a list index another type and returns the token that now stands
		/// there.
		/// </summary>
		internal object RetypeTokenAt(int index, TokenType type)
		{
			IToken token = tokens[index];
			if (token.Type == type)
			{
				return token;
			}
			Tokens.TextToken retyped = new Tokens.TextToken(type, tokens, token.Range);
			tokens.Replace(index, retyped);
			return retyped;
		}

		/// <summary>
		/// Joins the significant tokens from a position on, which stand next to each other in the
		/// list, into one token of the given type (the two '&gt;' of a right shift).
		/// </summary>
		internal IToken Join(int position, int count, TokenType type)
		{
			int index = significant[position];
			IToken first = tokens[index];
			IToken last = tokens[significant[position + count - 1]];
			int length = last.Range.Position.Offset + last.Range.Length - first.Range.Position.Offset;
			Tokens.TextToken joined = new Tokens.TextToken(type, tokens,
				Positions.Ranges.RangeFactory.CreateLiteral(first.Range.Position, length));
			tokens.Replace(index, count, joined);
			significant.RemoveRange(position + 1, count - 1);
			for (int later = position + 1; later < significant.Count; later++)
			{
				significant[later] -= count - 1;
			}
			return joined;
		}

		/// <summary>
		/// Whether 'where' starts a constraints clause.
		/// </summary>
		internal void SetConstraintKeywords(bool value)
		{
			constraintKeywords = value;
		}

		/// <summary>
		/// Whether 'get' and 'set' start accessors.
		/// </summary>
		internal void SetAccessorKeywords(bool value)
		{
			accessorKeywords = value;
		}

		/// <summary>
		/// Whether 'add' and 'remove' start event accessors.
		/// </summary>
		internal void SetEventAccessorKeywords(bool value)
		{
			eventAccessorKeywords = value;
		}

		/// <summary>
		/// Whether a type name may be an unbound generic name (in typeof).
		/// </summary>
		internal void SetDeclarationFlag(bool value)
		{
			declaration = value;
		}

		internal void ClearDeclarationFlags()
		{
			declaration = false;
		}

		/// <summary>
		/// Ends an expression; the modes of its parts do not reach the next one.
		/// </summary>
		internal void EndExpression()
		{
			declaration = false;
		}

		/// <summary>
		/// Enters a block.
		/// </summary>
		internal void EnterBlock()
		{
			blockDepth++;
		}

		/// <summary>
		/// Leaves a block.
		/// </summary>
		internal void LeaveBlock()
		{
			blockDepth--;
		}

		/// <summary>
		/// Enters a query expression; its clause keywords are keywords while the depth is above 0.
		/// </summary>
		internal void EnterQuery()
		{
			queryDepth++;
		}

		internal int GetQueryDepth()
		{
			return queryDepth;
		}

		/// <summary>
		/// Leaves a query expression.
		/// </summary>
		internal void LeaveQuery()
		{
			queryDepth--;
		}

		/// <summary>
		/// The token list under this adapter.
		/// </summary>
		internal object GetTokenList()
		{
			return tokens;
		}
	}
}

using System.Collections.Generic;
using System.IO;
using SharpRecognize;

namespace s
{
	/// <summary>
	/// Writes a node again from the token list it was read from. An unchanged subtree is copied
	/// as it stands in the list, from its first to its last token with everything between. Where
	/// a node was changed or built in code its tokens are written one by one: a constructed token
	/// (or one from another list) by its Text, and between two tokens the original text that
	/// separated them when they were neighbours in the list (nothing but trivia between), else a
	/// single space.
	/// </summary>
	internal sealed class TokenListGenerator : GeneralCodeModelVisitor
	{
		private ITokenList tokenList;

		/// <summary>
		/// The output in order: runs of the token list and texts.
		/// </summary>
		private List<Piece> pieces = new List<Piece>();

		/// <summary>
		/// Whether the subtree being visited holds a modified node or a token not from the list.
		/// </summary>
		private bool modified;

		internal TokenListGenerator(ITokenList tokenList)
		{
			this.tokenList = tokenList;
		}

		internal void Generate(ICodeModelNode node, TextWriter writer)
		{
			this.GeneralVisit(node);
			for (int i = 0; i < this.pieces.Count; i++)
			{
				if (i > 0)
				{
					writer.Write(this.GetSeparator(this.pieces[i - 1], this.pieces[i]));
				}
				writer.Write(this.GetText(this.pieces[i]));
			}
		}

		public override void GeneralVisit(ICodeModelNode node)
		{
			bool outerModified = this.modified;
			int start = this.pieces.Count;
			this.modified = node.IsNodeModified;
			node.VisitChildNodes(this);
			int end = this.pieces.Count - 1;
			if (!this.modified && end > start && this.pieces[start].First <= this.pieces[end].Last)
			{
				Piece run = new Piece(this.pieces[start].First, this.pieces[end].Last, null);
				this.pieces.RemoveRange(start, end - start + 1);
				this.pieces.Add(run);
			}
			this.modified |= outerModified;
		}

		public override void Visit(IToken token)
		{
			if (this.IsInList(token))
			{
				this.pieces.Add(new Piece(token.Index, token.Index, null));
			}
			else
			{
				this.pieces.Add(new Piece(-1, -1, token.Text));
				this.modified = true;
			}
		}

		private bool IsInList(IToken token)
		{
			if (token.IsConstructed || this.tokenList == null)
			{
				return false;
			}
			int index = token.Index;
			return index >= 0 && index < this.tokenList.Count && (object)this.tokenList[index] == (object)token;
		}

		private string GetText(Piece piece)
		{
			if (piece.Text != null)
			{
				return piece.Text;
			}
			int start = this.tokenList[piece.First].Range.Position.Offset;
			return this.tokenList.Content.Substring(start, this.GetEnd(piece.Last) - start);
		}

		private string GetSeparator(Piece left, Piece right)
		{
			if (left.Text != null || right.Text != null || left.Last >= right.First)
			{
				return " ";
			}
			for (int index = left.Last + 1; index < right.First; index++)
			{
				if (!IsTrivia(this.tokenList[index].Type))
				{
					return " ";
				}
			}
			int start = this.GetEnd(left.Last);
			return this.tokenList.Content.Substring(start, this.tokenList[right.First].Range.Position.Offset - start);
		}

		private int GetEnd(int index)
		{
			IRange range = this.tokenList[index].Range;
			return range.Position.Offset + range.Length;
		}

		private static bool IsTrivia(TokenType type)
		{
			switch (type)
			{
				case TokenType.NewLine:
				case TokenType.SingleLineComment:
				case TokenType.DocumentationComment:
				case TokenType.DelimitedComment:
				case TokenType.Whitespace:
				case TokenType.PPDefine:
				case TokenType.PPUndef:
				case TokenType.PPIf:
				case TokenType.PPElif:
				case TokenType.PPElse:
				case TokenType.PPEndif:
				case TokenType.PPError:
				case TokenType.PPWarning:
				case TokenType.PPRegion:
				case TokenType.PPEndregion:
				case TokenType.PPLine:
				case TokenType.PPPragma:
				case TokenType.PPSkippedSection:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Either the tokens First to Last of the list (Text null) or a text.
		/// </summary>
		private struct Piece
		{
			internal int First;
			internal int Last;
			internal string Text;

			internal Piece(int first, int last, string text)
			{
				this.First = first;
				this.Last = last;
				this.Text = text;
			}
		}
	}
}

using System.Collections.Generic;
using System.IO;
using SharpRecognize;

namespace CodeModel.Nodes
{
	/// <summary>
	/// Writes a node again from the token list it was read from. An unchanged subtree is copied
	/// as it stands in the list, from its first to its last token with everything between. Where
	/// a node was changed or built in code its parts are written one by one, a constructed token
	/// (or one from another list) by its Text, and between two parts:
	/// - two source tokens that were neighbours in the list (only trivia between): the original
	///   text between them;
	/// - otherwise the trivia that trailed the left-hand source token (up to and with its first
	///   line break) and the trivia that led the right-hand one (after that line break);
	/// - before a constructed part, when the trailing trivia ended a line, the indentation found
	///   there; after one, the trivia before the right-hand token, or, when that token began a
	///   line, a line break and its leading trivia;
	/// - between two constructed tokens, or where two tokens would otherwise run together, a
	///   single space.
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
			// The compilation unit stands for the whole file, so the text before its first token
			// and after its last one belongs to it too.
			bool wholeFile = node is ICompilationUnit && this.tokenList != null && this.tokenList.Content != null;
			if (wholeFile && this.pieces.Count == 0)
			{
				writer.Write(this.tokenList.Content);
			}
			else if (wholeFile && this.pieces[0].Text == null)
			{
				writer.Write(this.GetContent(0, this.GetStart(this.pieces[0].First)));
			}
			for (int i = 0; i < this.pieces.Count; i++)
			{
				if (i > 0)
				{
					writer.Write(this.GetSeparator(this.pieces[i - 1], this.pieces[i]));
				}
				writer.Write(this.GetText(this.pieces[i]));
			}
			if (wholeFile && this.pieces.Count > 0 && this.pieces[this.pieces.Count - 1].Text == null)
			{
				writer.Write(this.GetContent(this.GetEnd(this.pieces[this.pieces.Count - 1].Last), this.tokenList.Content.Length));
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
				this.pieces.Add(new Piece(-1, -1, token.Text ?? string.Empty));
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
			return this.GetContent(this.GetStart(piece.First), this.GetEnd(piece.Last));
		}

		private string GetSeparator(Piece left, Piece right)
		{
			string separator;
			if (left.Text == null && right.Text == null && this.AreNeighbours(left.Last, right.First))
			{
				return this.GetContent(this.GetEnd(left.Last), this.GetStart(right.First));
			}
			if (left.Text == null && right.Text == null)
			{
				separator = this.GetTrailing(left.Last) + this.GetLeading(right.First);
			}
			else if (left.Text == null)
			{
				separator = this.GetTrailing(left.Last);
				if (separator.EndsWith("\n"))
				{
					separator += this.GetIndent(left.Last);
				}
			}
			else if (right.Text == null)
			{
				// All the trivia before the right-hand token when it is on the line of the token
				// before it, else a line break and the part after the first line break.
				separator = this.GetTriviaBefore(right.First);
				int lineBreak = separator.IndexOf('\n');
				if (lineBreak >= 0 && this.HasTokenBefore(right.First))
				{
					separator = (lineBreak > 0 && separator[lineBreak - 1] == '\r' ? "\r\n" : "\n") + this.GetLeading(right.First);
				}
			}
			else
			{
				separator = " ";
			}
			if (separator.Length == 0 && RunTogether(this.GetText(left), this.GetText(right)))
			{
				separator = " ";
			}
			return separator;
		}

		/// <summary>
		/// Whether only trivia stands between the two list entries.
		/// </summary>
		private bool AreNeighbours(int left, int right)
		{
			if (left >= right)
			{
				return false;
			}
			for (int index = left + 1; index < right; index++)
			{
				if (!Parsing.TokenParser.IsTriviaToken(this.tokenList[index]))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// The trivia after the token up to and with its first line break.
		/// </summary>
		private string GetTrailing(int index)
		{
			int next = index + 1;
			while (next < this.tokenList.Count && Parsing.TokenParser.IsTriviaToken(this.tokenList[next]))
			{
				next++;
			}
			string trivia = this.GetContent(this.GetEnd(index), next < this.tokenList.Count ? this.GetStart(next) : this.GetEnd(next - 1));
			int lineBreak = trivia.IndexOf('\n');
			return lineBreak < 0 ? trivia : trivia.Substring(0, lineBreak + 1);
		}

		/// <summary>
		/// The trivia before the token after the first line break that follows the token before
		/// it; all of it for the first token.
		/// </summary>
		private string GetLeading(int index)
		{
			string trivia = this.GetTriviaBefore(index);
			if (!this.HasTokenBefore(index))
			{
				return trivia;
			}
			int lineBreak = trivia.IndexOf('\n');
			return lineBreak < 0 ? string.Empty : trivia.Substring(lineBreak + 1);
		}

		private string GetTriviaBefore(int index)
		{
			int previous = index - 1;
			while (previous >= 0 && Parsing.TokenParser.IsTriviaToken(this.tokenList[previous]))
			{
				previous--;
			}
			return this.GetContent(previous >= 0 ? this.GetEnd(previous) : this.GetStart(0), this.GetStart(index));
		}

		private bool HasTokenBefore(int index)
		{
			for (int previous = index - 1; previous >= 0; previous--)
			{
				if (!Parsing.TokenParser.IsTriviaToken(this.tokenList[previous]))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// The indentation for a part written on a new line after the token: the deeper of that of
		/// the token's own line and that of the next token, when it begins a line.
		/// </summary>
		private string GetIndent(int index)
		{
			string content = this.tokenList.Content;
			int lineStart = content.LastIndexOf('\n', this.GetStart(index)) + 1;
			string indent = content.Substring(lineStart, CountIndent(content, lineStart));
			int next = index + 1;
			while (next < this.tokenList.Count && Parsing.TokenParser.IsTriviaToken(this.tokenList[next]))
			{
				next++;
			}
			if (next < this.tokenList.Count)
			{
				string trivia = this.GetTriviaBefore(next);
				int lineBreak = trivia.LastIndexOf('\n');
				if (lineBreak >= 0 && CountIndent(trivia, lineBreak + 1) > indent.Length)
				{
					indent = trivia.Substring(lineBreak + 1, CountIndent(trivia, lineBreak + 1));
				}
			}
			return indent;
		}

		private static int CountIndent(string text, int start)
		{
			int end = start;
			while (end < text.Length && (text[end] == ' ' || text[end] == '\t'))
			{
				end++;
			}
			return end - start;
		}

		/// <summary>
		/// Whether the two texts written side by side would read as other tokens: two words, or
		/// two operator characters such as "-" "-" or "/" "/".
		/// </summary>
		private static bool RunTogether(string left, string right)
		{
			if (left.Length == 0 || right.Length == 0)
			{
				return false;
			}
			char last = left[left.Length - 1];
			char first = right[0];
			if (IsWordChar(last) && IsWordChar(first))
			{
				return true;
			}
			const string operatorChars = "+-*/%<>=!&|^?:";
			return operatorChars.IndexOf(last) >= 0 && operatorChars.IndexOf(first) >= 0;
		}

		private static bool IsWordChar(char c)
		{
			return char.IsLetterOrDigit(c) || c == '_' || c == '@';
		}

		private string GetContent(int start, int end)
		{
			return end > start ? this.tokenList.Content.Substring(start, end - start) : string.Empty;
		}

		private int GetStart(int index)
		{
			return this.tokenList[index].Range.Position.Offset;
		}

		private int GetEnd(int index)
		{
			IRange range = this.tokenList[index].Range;
			return range.Position.Offset + range.Length;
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

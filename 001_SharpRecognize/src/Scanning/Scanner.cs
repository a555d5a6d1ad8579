using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using SharpRecognize;
using SharpRecognize.Properties;
using Syntax.Tokens;

namespace Scanning
{
	/// <summary>
	/// Turns a source text into its tokens, trivia and preprocessing directives included, so that
	/// the texts of the tokens put together give back the source. Lines and columns count from 1.
	/// </summary>
	/// <remarks>
	/// Contextual keywords are scanned as identifiers, and &lt; &gt; ? * &amp; as LessThan,
	/// GreaterThan, Condition, Mul and And; the parser retypes them by context. &gt;&gt; is scanned
	/// as two GreaterThan tokens (so that nested type argument lists close); the parser joins them
	/// into one ShiftRight token with TokenList.Replace(index, 2, token). No EOF token is added.
	/// </remarks>
	internal class Scanner : IScanner
	{
		private static readonly Dictionary<string, TokenType> keywords = CreateKeywords();
		private static readonly Dictionary<string, TokenType> punctuators = CreatePunctuators();

		private readonly string[] defines;
		private readonly IReporter reporter;
		private readonly LanguageVersion languageVersion;

		private Tokens.TokenList list;
		private string text;
		private string physicalFile;
		private int position;
		/// <summary>Physical line of the line that starts at lineStart.</summary>
		private int line;
		private int lineStart;
		/// <summary>Defined line minus physical line, and the defined file, as #line sets them.</summary>
		private int lineDelta;
		private string definedFile;
		/// <summary>Nothing but whitespace since the start of the line.</summary>
		private bool firstOnLine;
		/// <summary>A token that is not trivia has been scanned (#define and #undef must come before).</summary>
		private bool tokenSeen;
		private HashSet<string> symbols;
		private List<Conditional> conditionals;
		private int regionDepth;
		/// <summary>Cursor and end (the line break excluded) in the arguments of the current directive.</summary>
		private int argument;
		private int argumentEnd;
		private int expressionError;

		internal Scanner(IEnumerable<string> defines, IReporter reporter, LanguageVersion languageVersion)
		{
			this.defines = defines == null ? new string[0] : new List<string>(defines).ToArray();
			this.reporter = reporter;
			this.languageVersion = languageVersion;
		}

		public string[] Defines
		{
			get { return (string[])this.defines.Clone(); }
		}

		public IReporter Reporter
		{
			get { return this.reporter; }
		}

		public LanguageVersion LanguageVersion
		{
			get { return this.languageVersion; }
		}

		public void Execute(TextReader input, string physicalFile, ITokenList output)
		{
			if (input == null)
			{
				throw new ArgumentNullException("input");
			}
			if (output == null)
			{
				throw new ArgumentNullException("output");
			}
			if (!(output is Tokens.TokenList))
			{
				throw new ArgumentException(null, "output");
			}
			this.list = (Tokens.TokenList)output;
			this.text = input.ReadToEnd();
			this.physicalFile = physicalFile;
			this.list.Clear();
			this.list.PhysicalFile = physicalFile;
			this.list.Content = this.text;
			this.position = 0;
			this.line = 1;
			this.lineStart = 0;
			this.lineDelta = 0;
			this.definedFile = physicalFile;
			this.firstOnLine = true;
			this.tokenSeen = false;
			this.symbols = new HashSet<string>(StringComparer.Ordinal);
			foreach (string symbol in this.defines)
			{
				if (symbol != null)
				{
					this.symbols.Add(symbol);
				}
			}
			this.conditionals = new List<Conditional>();
			this.regionDepth = 0;
			while (this.position < this.text.Length)
			{
				this.ScanToken();
			}
			if (this.conditionals.Count > 0)
			{
				this.Error(1027, this.list[this.list.Count - 1], Resources.LocalizedString071());
			}
			if (this.regionDepth > 0)
			{
				this.Error(1038, this.list[this.list.Count - 1], Resources.LocalizedString077());
			}
		}

		private void ScanToken()
		{
			int start = this.position;
			char character = this.text[start];
			char next = this.Peek(1);
			if (IsNewLine(character))
			{
				this.position += character == '\r' && next == '\n' ? 2 : 1;
				this.AddText(TokenType.NewLine, start);
				this.firstOnLine = true;
				return;
			}
			if (IsWhitespace(character))
			{
				while (this.position < this.text.Length && IsWhitespace(this.text[this.position]))
				{
					this.position++;
				}
				this.AddText(TokenType.Whitespace, start);
				return;
			}
			if (character == '#')
			{
				this.ScanDirective();
				return;
			}
			this.firstOnLine = false;
			if (character == '/' && next == '/')
			{
				this.ScanLineComment();
				return;
			}
			if (character == '/' && next == '*')
			{
				int end = this.text.IndexOf("*/", start + 2, StringComparison.Ordinal);
				this.position = end < 0 ? this.text.Length : end + 2;
				IToken comment = this.AddText(TokenType.DelimitedComment, start);
				if (end < 0)
				{
					this.Error(1035, comment, Resources.LocalizedString076());
				}
				return;
			}
			this.tokenSeen = true;
			if (IsDigit(character) || (character == '.' && IsDigit(next)))
			{
				this.ScanNumber();
				return;
			}
			if (character == '\'')
			{
				this.ScanCharacter();
				return;
			}
			if (character == '"' || (character == '@' && next == '"'))
			{
				this.ScanString();
				return;
			}
			int length;
			bool escaped;
			if (this.IdentifierCharacter(start, true, out length, out escaped) || (character == '@' && this.IdentifierCharacter(start + 1, true, out length, out escaped)))
			{
				this.ScanIdentifier();
				return;
			}
			TokenType type;
			if (this.Punctuator(out type, out length))
			{
				this.position += length;
				this.AddText(type, start);
				return;
			}
			this.position += char.IsSurrogatePair(this.text, start) ? 2 : 1;
			IToken token = this.AddText(TokenType.PPSkippedSection, start);
			if (character == '@')
			{
				this.Error(1646, token, Resources.LocalizedString115());
			}
			else
			{
				this.Error(1056, token, Resources.LocalizedString082(), token.Text);
			}
		}

		#region Comments

		/// <summary>
		/// A // comment up to the end of the line. Consecutive /// lines (//// is no documentation
		/// comment) make one DocumentationComment token.
		/// </summary>
		private void ScanLineComment()
		{
			int start = this.position;
			bool documentation = this.IsDocumentationStart(start);
			this.position = this.LineEnd(start);
			if (!documentation)
			{
				this.AddText(TokenType.SingleLineComment, start);
				return;
			}
			while (true)
			{
				int next = this.NextLineStart(this.position);
				while (next < this.text.Length && IsWhitespace(this.text[next]))
				{
					next++;
				}
				if (next == this.position || !this.IsDocumentationStart(next))
				{
					break;
				}
				this.position = this.LineEnd(next);
			}
			this.Add(new DocumentationCommentToken(this.list, this.CreateRange(start)), start);
		}

		private bool IsDocumentationStart(int offset)
		{
			return string.CompareOrdinal(this.text, offset, "///", 0, 3) == 0 && (offset + 3 >= this.text.Length || this.text[offset + 3] != '/');
		}

		#endregion

		#region Literals

		private void ScanNumber()
		{
			int start = this.position;
			if (this.Peek(0) == '0' && (this.Peek(1) == 'x' || this.Peek(1) == 'X'))
			{
				this.position += 2;
				int digits = this.position;
				while (Uri.IsHexDigit(this.Peek(0)))
				{
					this.position++;
				}
				bool empty = this.position == digits;
				this.ScanIntegerLiteral(start, empty);
				return;
			}
			bool real = false;
			while (IsDigit(this.Peek(0)))
			{
				this.position++;
			}
			if (this.Peek(0) == '.' && IsDigit(this.Peek(1)))
			{
				real = true;
				this.position++;
				while (IsDigit(this.Peek(0)))
				{
					this.position++;
				}
			}
			if ((this.Peek(0) == 'e' || this.Peek(0) == 'E') && (IsDigit(this.Peek(1)) || ((this.Peek(1) == '+' || this.Peek(1) == '-') && IsDigit(this.Peek(2)))))
			{
				real = true;
				this.position += 2;
				while (IsDigit(this.Peek(0)))
				{
					this.position++;
				}
			}
			if ("fFdDmM".IndexOf(this.Peek(0)) >= 0)
			{
				real = true;
				this.position++;
			}
			if (real)
			{
				this.Add(new Syntax.Literals.RealLiteralToken(this.list, this.CreateRange(start)), start);
				return;
			}
			this.ScanIntegerLiteral(start, false);
		}

		private void ScanIntegerLiteral(int start, bool noDigits)
		{
			int suffix = this.position;
			if (this.Peek(0) == 'u' || this.Peek(0) == 'U')
			{
				this.position++;
				if (this.Peek(0) == 'l' || this.Peek(0) == 'L')
				{
					this.position++;
				}
			}
			else if (this.Peek(0) == 'l' || this.Peek(0) == 'L')
			{
				this.position++;
				if (this.Peek(0) == 'u' || this.Peek(0) == 'U')
				{
					this.position++;
				}
			}
			Syntax.Literals.IntegerLiteralToken token = new Syntax.Literals.IntegerLiteralToken(this.list, this.CreateRange(start));
			this.Add(token, start);
			bool overflow;
			Syntax.Literals.IntegerLiteralToken.ParseValue(token.Text, out overflow);
			if (noDigits)
			{
				this.Error(1013, token, Resources.LocalizedString058());
			}
			else if (overflow)
			{
				this.Error(1021, token, Resources.LocalizedString065());
			}
			if (this.text.IndexOf('l', suffix, this.position - suffix) >= 0)
			{
				this.Warning(78, 4, token, Resources.LocalizedString123());
			}
		}

		/// <summary>
		/// A character literal: one character or escape sequence between single quotes, on one line.
		/// </summary>
		private void ScanCharacter()
		{
			int start = this.position;
			this.position++;
			int count = 0;
			bool badEscape = false;
			bool terminated = false;
			while (this.position < this.text.Length && !IsNewLine(this.text[this.position]))
			{
				if (this.text[this.position] == '\'')
				{
					this.position++;
					terminated = true;
					break;
				}
				badEscape |= !this.ScanLiteralCharacter();
				count++;
			}
			IToken token = this.Add(new Syntax.Literals.CharacterLiteralToken(this.list, this.CreateRange(start)), start);
			if (!terminated)
			{
				this.Error(1010, token, Resources.LocalizedString055());
			}
			else if (count == 0)
			{
				this.Error(1011, token, Resources.LocalizedString056());
			}
			else if (count > 1)
			{
				this.Error(1012, token, Resources.LocalizedString057());
			}
			if (badEscape)
			{
				this.Error(1009, token, Resources.LocalizedString054());
			}
		}

		/// <summary>
		/// A regular string literal (on one line, with escape sequences) or a verbatim one (@"",
		/// over any number of lines, "" for a quote).
		/// </summary>
		private void ScanString()
		{
			int start = this.position;
			bool terminated = false;
			bool badEscape = false;
			IToken token;
			if (this.text[start] == '@')
			{
				this.position += 2;
				while (this.position < this.text.Length)
				{
					if (this.text[this.position] == '"')
					{
						if (this.Peek(1) != '"')
						{
							this.position++;
							terminated = true;
							break;
						}
						this.position++;
					}
					this.position++;
				}
				token = this.Add(new Code.Literals.StringLiteralToken(this.list, this.CreateRange(start)), start);
				if (!terminated)
				{
					this.Error(1039, token, Resources.LocalizedString078());
				}
				return;
			}
			this.position++;
			while (this.position < this.text.Length && !IsNewLine(this.text[this.position]))
			{
				if (this.text[this.position] == '"')
				{
					this.position++;
					terminated = true;
					break;
				}
				badEscape |= !this.ScanLiteralCharacter();
			}
			token = this.Add(new Code.Literals.StringLiteralToken(this.list, this.CreateRange(start)), start);
			if (!terminated)
			{
				this.Error(1010, token, Resources.LocalizedString055());
			}
			if (badEscape)
			{
				this.Error(1009, token, Resources.LocalizedString054());
			}
		}

		/// <summary>
		/// Passes one character or escape sequence of a regular literal; false for a bad escape.
		/// </summary>
		private bool ScanLiteralCharacter()
		{
			if (this.text[this.position] != '\\')
			{
				this.position++;
				return true;
			}
			if (this.position + 1 >= this.text.Length || IsNewLine(this.text[this.position + 1]))
			{
				this.position++;
				return false;
			}
			int length;
			int value = Tokens.IdentifierDecoder.EscapeValue(this.text, this.position, out length);
			this.position += length;
			return value >= 0;
		}

		#endregion

		#region Identifiers, keywords and punctuators

		/// <summary>
		/// An identifier (with an @ prefix or \u escapes it is never a keyword) or a keyword.
		/// </summary>
		private void ScanIdentifier()
		{
			int start = this.position;
			bool verbatim = this.text[start] == '@';
			bool anyEscape = false;
			if (verbatim)
			{
				this.position++;
			}
			int length;
			bool escaped;
			bool first = true;
			while (this.IdentifierCharacter(this.position, first, out length, out escaped))
			{
				this.position += length;
				anyEscape |= escaped;
				first = false;
			}
			TokenType type;
			if (!verbatim && !anyEscape && keywords.TryGetValue(this.text.Substring(start, this.position - start), out type))
			{
				if (type == TokenType.True || type == TokenType.False)
				{
					this.Add(new Syntax.Literals.BooleanLiteralToken(this.list, this.CreateRange(start), type == TokenType.True), start);
				}
				else if (type == TokenType.Null)
				{
					this.Add(new Syntax.Literals.NullLiteralToken(this.list, this.CreateRange(start)), start);
				}
				else
				{
					this.AddText(type, start);
				}
				return;
			}
			this.Add(new IdentifierToken(this.list, this.CreateRange(start)), start);
		}

		/// <summary>
		/// Whether an identifier character (a first one when start is set) stands at the offset,
		/// written plainly or as a \u or \U escape; its length in the text.
		/// </summary>
		private bool IdentifierCharacter(int offset, bool start, out int length, out bool escaped)
		{
			length = 0;
			escaped = false;
			if (offset >= this.text.Length)
			{
				return false;
			}
			UnicodeCategory category;
			if (this.text[offset] == '\\')
			{
				if (offset + 1 >= this.text.Length || (this.text[offset + 1] != 'u' && this.text[offset + 1] != 'U'))
				{
					return false;
				}
				int value = Tokens.IdentifierDecoder.EscapeValue(this.text, offset, out length);
				if (value < 0)
				{
					return false;
				}
				escaped = true;
				if (value == '_')
				{
					return true;
				}
				category = value > 0xFFFF ? CharUnicodeInfo.GetUnicodeCategory(char.ConvertFromUtf32(value), 0) : char.GetUnicodeCategory((char)value);
			}
			else
			{
				length = char.IsSurrogatePair(this.text, offset) ? 2 : 1;
				if (this.text[offset] == '_')
				{
					return true;
				}
				category = char.GetUnicodeCategory(this.text, offset);
			}
			switch (category)
			{
				case UnicodeCategory.UppercaseLetter:
				case UnicodeCategory.LowercaseLetter:
				case UnicodeCategory.TitlecaseLetter:
				case UnicodeCategory.ModifierLetter:
				case UnicodeCategory.OtherLetter:
				case UnicodeCategory.LetterNumber:
					return true;
				case UnicodeCategory.NonSpacingMark:
				case UnicodeCategory.SpacingCombiningMark:
				case UnicodeCategory.DecimalDigitNumber:
				case UnicodeCategory.ConnectorPunctuation:
				case UnicodeCategory.Format:
					return !start;
			}
			return false;
		}

		/// <summary>
		/// The longest operator or punctuator at the current position. &gt;&gt; is left as two
		/// GreaterThan tokens.
		/// </summary>
		private bool Punctuator(out TokenType type, out int length)
		{
			for (length = 3; length > 0; length--)
			{
				if (this.position + length <= this.text.Length
					&& punctuators.TryGetValue(this.text.Substring(this.position, length), out type))
				{
					return true;
				}
			}
			type = TokenType.EOF;
			return false;
		}

		/// <summary>
		/// The operators and punctuators (left brace to right shift assignment) by their spellings in
		/// App.Tokens.TypedToken, without the right shift.
		/// </summary>
		private static Dictionary<string, TokenType> CreatePunctuators()
		{
			Dictionary<string, TokenType> table = new Dictionary<string, TokenType>(StringComparer.Ordinal);
			for (TokenType type = TokenType.LeftBrace; type <= TokenType.ShiftRightAssign; type++)
			{
				if (type != TokenType.ShiftRight)
				{
					table.Add(App.Tokens.TypedToken.GetText(type), type);
				}
			}
			return table;
		}

		/// <summary>
		/// The reserved keywords (abstract to while) and true, false and null, by their spellings
		/// in App.Tokens.TypedToken. The contextual keywords are not among them.
		/// </summary>
		private static Dictionary<string, TokenType> CreateKeywords()
		{
			Dictionary<string, TokenType> table = new Dictionary<string, TokenType>(StringComparer.Ordinal);
			for (TokenType type = TokenType.Abstract; type <= TokenType.While; type++)
			{
				table.Add(App.Tokens.TypedToken.GetText(type), type);
			}
			table.Add(App.Tokens.TypedToken.GetText(TokenType.True), TokenType.True);
			table.Add(App.Tokens.TypedToken.GetText(TokenType.False), TokenType.False);
			table.Add(App.Tokens.TypedToken.GetText(TokenType.Null), TokenType.Null);
			return table;
		}

		#endregion

		#region Preprocessing

		/// <summary>
		/// A directive line, from # up to and with its line break, as one token of its directive
		/// class; then what it does. An inactive part that follows becomes a PPSkippedSection token.
		/// </summary>
		private void ScanDirective()
		{
			int start = this.position;
			bool misplaced = !this.firstOnLine;
			this.argumentEnd = this.LineEnd(start);
			this.argument = start + 1;
			this.SkipArgumentSpace();
			string name = this.ReadSymbol() ?? string.Empty;
			this.position = this.NextLineStart(this.argumentEnd);
			this.firstOnLine = true;
			IRange range = this.CreateRange(start);
			SourceToken token;
			switch (name)
			{
				case "define": token = new Preprocessor.Directives.PPDefineDirective(this.list, range); break;
				case "undef": token = new SharpRecognize.Syntax.Directives.UndefDirective(this.list, range); break;
				case "if": token = new Preprocessor.Directives.PPIfDirective(this.list, range); break;
				case "elif": token = new Syntax.Preprocessing.PreprocessorElifToken(this.list, range); break;
				case "else": token = new Preprocessor.Directives.PPElseDirective(this.list, range); break;
				case "endif": token = new Preprocessor.Directives.PPEndifDirective(this.list, range); break;
				case "error": token = new Preprocessor.Directives.PPErrorDirective(this.list, range); break;
				case "warning": token = new Preprocessor.Directives.PPWarningDirective(this.list, range); break;
				case "region": token = new Preprocessor.Directives.PPRegionDirective(this.list, range); break;
				case "endregion": token = new CodeModel.Directives.PreprocessorEndRegion(this.list, range); break;
				case "line": token = new Preprocessor.Directives.PPLineDirective(this.list, range); break;
				case "pragma": token = new Preprocessor.Directives.PPPragmaDirective(this.list, range); break;
				default:
					this.Error(1024, this.AddText(TokenType.PPSkippedSection, start), Resources.LocalizedString067());
					return;
			}
			this.Add(token, start);
			if (misplaced)
			{
				this.Error(1040, token, Resources.LocalizedString079());
			}
			switch (name)
			{
				case "define":
				case "undef":
					this.DefineOrUndefine(token, name == "define");
					break;
				case "if":
					bool value = this.Evaluate(token);
					this.conditionals.Add(new Conditional(value));
					break;
				case "elif":
				case "else":
					Conditional conditional = this.conditionals.Count == 0 ? null : this.conditionals[this.conditionals.Count - 1];
					if (conditional == null || conditional.SeenElse)
					{
						this.Error(1028, token, Resources.LocalizedString072());
					}
					else if (name == "else")
					{
						conditional.SeenElse = true;
						conditional.Active = !conditional.Taken;
						conditional.Taken = true;
						this.CheckEnd(token);
					}
					else if (conditional.Taken)
					{
						conditional.Active = false;
					}
					else
					{
						conditional.Active = this.Evaluate(token);
						conditional.Taken = conditional.Active;
					}
					break;
				case "endif":
					if (this.conditionals.Count == 0)
					{
						this.Error(1028, token, Resources.LocalizedString072());
						break;
					}
					this.conditionals.RemoveAt(this.conditionals.Count - 1);
					this.CheckEnd(token);
					break;
				case "error":
					this.Error(1029, token, Resources.LocalizedString073(), this.RestOfLine());
					break;
				case "warning":
					this.Warning(1030, 1, token, Resources.LocalizedString126(), this.RestOfLine());
					break;
				case "region":
					this.regionDepth++;
					break;
				case "endregion":
					if (this.regionDepth == 0)
					{
						this.Error(1028, token, Resources.LocalizedString072());
						break;
					}
					this.regionDepth--;
					break;
				case "line":
					this.LineDirective(token);
					break;
				case "pragma":
					this.PragmaDirective(token);
					break;
			}
			if (this.conditionals.Count > 0 && !this.conditionals[this.conditionals.Count - 1].Active)
			{
				this.SkipSection();
			}
		}

		private void DefineOrUndefine(SourceToken token, bool define)
		{
			if (this.tokenSeen)
			{
				this.Error(1032, token, Resources.LocalizedString075());
			}
			this.SkipArgumentSpace();
			string symbol = this.ReadSymbol();
			if (symbol == null)
			{
				this.Error(1001, token, Resources.LocalizedString047());
				return;
			}
			if (define)
			{
				this.symbols.Add(symbol);
			}
			else
			{
				this.symbols.Remove(symbol);
			}
			this.CheckEnd(token);
		}

		/// <summary>
		/// #line number ["file"], #line default or #line hidden. The line after the directive gets
		/// the number.
		/// </summary>
		private void LineDirective(SourceToken token)
		{
			this.SkipArgumentSpace();
			int start = this.argument;
			while (this.argument < this.argumentEnd && IsDigit(this.text[this.argument]))
			{
				this.argument++;
			}
			int number;
			if (this.argument > start && int.TryParse(this.text.Substring(start, this.argument - start), NumberStyles.None, CultureInfo.InvariantCulture, out number) && number > 0)
			{
				string file = this.definedFile;
				this.SkipArgumentSpace();
				if (this.argument < this.argumentEnd && this.text[this.argument] == '"')
				{
					int end = this.text.IndexOf('"', this.argument + 1, this.argumentEnd - this.argument - 1);
					if (end < 0)
					{
						this.Error(1576, token, Resources.LocalizedString106());
						return;
					}
					file = this.text.Substring(this.argument + 1, end - this.argument - 1);
					this.argument = end + 1;
				}
				this.lineDelta = number - this.line;
				this.definedFile = file;
				this.CheckEnd(token);
				return;
			}
			this.argument = start;
			string word = this.ReadSymbol();
			if (word == "default")
			{
				this.lineDelta = 0;
				this.definedFile = this.physicalFile;
				this.CheckEnd(token);
			}
			else if (word == "hidden")
			{
				this.CheckEnd(token);
			}
			else
			{
				this.Error(1576, token, Resources.LocalizedString106());
			}
		}

		/// <summary>
		/// #pragma warning disable|restore [numbers] and #pragma checksum are known (what they ask
		/// for is not carried out); any other pragma gets warning CS1633.
		/// </summary>
		private void PragmaDirective(SourceToken token)
		{
			this.SkipArgumentSpace();
			string word = this.ReadSymbol();
			if (word == "warning")
			{
				this.SkipArgumentSpace();
				word = this.ReadSymbol();
				if (word == "disable" || word == "restore")
				{
					return;
				}
			}
			else if (word == "checksum")
			{
				return;
			}
			this.Warning(1633, 1, token, Resources.LocalizedString130());
		}

		/// <summary>
		/// The value of the expression of #if or #elif: symbols, true, false, !, ==, !=, &amp;&amp;,
		/// || and parentheses. A wrong expression is reported and counts as false.
		/// </summary>
		private bool Evaluate(SourceToken token)
		{
			this.expressionError = 0;
			bool value = this.EvaluateOr();
			if (this.expressionError == 1026)
			{
				this.Error(1026, token, Resources.LocalizedString069());
				return false;
			}
			if (this.expressionError != 0)
			{
				this.Error(1517, token, Resources.LocalizedString091());
				return false;
			}
			this.CheckEnd(token);
			return value;
		}

		private bool EvaluateOr()
		{
			bool value = this.EvaluateAnd();
			while (this.MatchArgument("||"))
			{
				value |= this.EvaluateAnd();
			}
			return value;
		}

		private bool EvaluateAnd()
		{
			bool value = this.EvaluateEquality();
			while (this.MatchArgument("&&"))
			{
				value &= this.EvaluateEquality();
			}
			return value;
		}

		private bool EvaluateEquality()
		{
			bool value = this.EvaluateUnary();
			while (true)
			{
				if (this.MatchArgument("=="))
				{
					value = value == this.EvaluateUnary();
				}
				else if (this.MatchArgument("!="))
				{
					value = value != this.EvaluateUnary();
				}
				else
				{
					return value;
				}
			}
		}

		private bool EvaluateUnary()
		{
			if (this.MatchArgument("!"))
			{
				return !this.EvaluateUnary();
			}
			if (this.MatchArgument("("))
			{
				bool value = this.EvaluateOr();
				if (!this.MatchArgument(")") && this.expressionError == 0)
				{
					this.expressionError = 1026;
				}
				return value;
			}
			this.SkipArgumentSpace();
			string symbol = this.ReadSymbol();
			if (symbol == null)
			{
				if (this.expressionError == 0)
				{
					this.expressionError = 1517;
				}
				return false;
			}
			return symbol == "true" || (symbol != "false" && this.symbols.Contains(symbol));
		}

		private bool MatchArgument(string spelling)
		{
			this.SkipArgumentSpace();
			if (this.argument + spelling.Length <= this.argumentEnd && string.CompareOrdinal(this.text, this.argument, spelling, 0, spelling.Length) == 0)
			{
				this.argument += spelling.Length;
				return true;
			}
			return false;
		}

		private void SkipArgumentSpace()
		{
			while (this.argument < this.argumentEnd && IsWhitespace(this.text[this.argument]))
			{
				this.argument++;
			}
		}

		/// <summary>
		/// A conditional symbol (or a directive name) at the argument cursor; null if none.
		/// </summary>
		private string ReadSymbol()
		{
			int start = this.argument;
			while (this.argument < this.argumentEnd && (char.IsLetter(this.text[this.argument]) || this.text[this.argument] == '_'
				|| (this.argument > start && char.IsDigit(this.text[this.argument]))))
			{
				this.argument++;
			}
			return this.argument == start ? null : this.text.Substring(start, this.argument - start);
		}

		private string RestOfLine()
		{
			return this.text.Substring(this.argument, this.argumentEnd - this.argument).Trim();
		}

		/// <summary>
		/// Only a single-line comment may follow the arguments of a directive.
		/// </summary>
		private void CheckEnd(SourceToken token)
		{
			this.SkipArgumentSpace();
			if (this.argument < this.argumentEnd && string.CompareOrdinal(this.text, this.argument, "//", 0, 2) != 0)
			{
				this.Error(1025, token, Resources.LocalizedString068());
			}
		}

		/// <summary>
		/// The lines up to the #elif, #else or #endif that belongs to the inactive #if, #elif or
		/// #else (or up to the end of the text) become one PPSkippedSection token.
		/// </summary>
		private void SkipSection()
		{
			int start = this.position;
			int depth = 0;
			int offset = start;
			while (offset < this.text.Length)
			{
				this.argument = offset;
				this.argumentEnd = this.LineEnd(offset);
				this.SkipArgumentSpace();
				if (this.argument < this.argumentEnd && this.text[this.argument] == '#')
				{
					this.argument++;
					this.SkipArgumentSpace();
					string name = this.ReadSymbol();
					if (name == "if")
					{
						depth++;
					}
					else if (depth > 0 && name == "endif")
					{
						depth--;
					}
					else if (depth == 0 && (name == "elif" || name == "else" || name == "endif"))
					{
						break;
					}
				}
				offset = this.NextLineStart(this.argumentEnd);
			}
			this.position = offset;
			if (offset > start)
			{
				this.AddText(TokenType.PPSkippedSection, start);
			}
			this.firstOnLine = true;
		}

		private class Conditional
		{
			/// <summary>Some part of this #if has been active.</summary>
			internal bool Taken;
			/// <summary>The current part is active.</summary>
			internal bool Active;
			internal bool SeenElse;

			internal Conditional(bool active)
			{
				this.Taken = active;
				this.Active = active;
			}
		}

		#endregion

		#region Tokens, positions and messages

		/// <summary>
		/// The range from start to the current position; its position is that of start (the lines
		/// inside the token are counted only when it is added).
		/// </summary>
		private IRange CreateRange(int start)
		{
			IPosition where = Positions.PositionFactory.CreatePosition(this.definedFile, this.physicalFile, start, this.line + this.lineDelta, this.line, start - this.lineStart + 1);
			return Positions.Ranges.RangeFactory.CreateLiteral(where, this.position - start);
		}

		private IToken AddText(TokenType type, int start)
		{
			return this.Add(new Tokens.TextToken(type, this.list, this.CreateRange(start)), start);
		}

		/// <summary>
		/// Appends the token, which spans start to the current position, and counts its lines.
		/// </summary>
		private IToken Add(SourceToken token, int start)
		{
			this.list.Add(token);
			for (int offset = start; offset < this.position; offset++)
			{
				char character = this.text[offset];
				if (IsNewLine(character))
				{
					if (character == '\r' && offset + 1 < this.position && this.text[offset + 1] == '\n')
					{
						offset++;
					}
					this.line++;
					this.lineStart = offset + 1;
				}
			}
			return token;
		}

		private void Error(int code, IToken token, string format, params object[] args)
		{
			if (this.reporter != null)
			{
				((Reporting.ErrorReporter)this.reporter).ReportTokenError(code, token, format, args);
			}
		}

		private void Warning(int code, int level, IToken token, string format, params object[] args)
		{
			if (this.reporter != null)
			{
				((Reporting.ErrorReporter)this.reporter).ReportWarning(code, level, token, format, args);
			}
		}

		#endregion

		#region Characters

		private char Peek(int ahead)
		{
			int offset = this.position + ahead;
			return offset < this.text.Length ? this.text[offset] : '\0';
		}

		/// <summary>
		/// The offset of the line break (or the end of the text) of the line that holds the offset.
		/// </summary>
		private int LineEnd(int offset)
		{
			while (offset < this.text.Length && !IsNewLine(this.text[offset]))
			{
				offset++;
			}
			return offset;
		}

		/// <summary>
		/// The offset after the line break at the offset (the offset itself at the end of the text).
		/// </summary>
		private int NextLineStart(int lineEnd)
		{
			if (lineEnd >= this.text.Length)
			{
				return lineEnd;
			}
			return this.text[lineEnd] == '\r' && lineEnd + 1 < this.text.Length && this.text[lineEnd + 1] == '\n' ? lineEnd + 2 : lineEnd + 1;
		}

		internal static bool IsNewLine(char character)
		{
			return character == '\r' || character == '\n' || character == '\u0085' || character == '\u2028' || character == '\u2029';
		}

		private static bool IsWhitespace(char character)
		{
			return character == ' ' || character == '\t' || character == '\v' || character == '\f'
				|| char.GetUnicodeCategory(character) == UnicodeCategory.SpaceSeparator;
		}

		private static bool IsDigit(char character)
		{
			return character >= '0' && character <= '9';
		}

		#endregion
	}
}

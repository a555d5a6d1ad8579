/*
 * Tests the scanner by scanning texts and checking the resulting tokens and reporter messages.
 * Every scan goes through the local Scan wrapper, which first checks three rules that hold for any
 * input: the tokens' texts joined give back the input, each token's Index and IndexOf equal its
 * place in the list, and each token starts where the one before it ends. Most tests then drop
 * whitespace and line breaks with Significant and check token types, the values GetValue decodes,
 * and ranges through AssertAt. Messages are compared as "code@line:column" strings from
 * MessageCollector.Codes, so a message with a wrong position fails just as a wrong code does.
 */
using System.IO;
using System.Linq;
using SharpRecognize;
using Xunit;

namespace SharpRecognize.Tests
{
	public class ScannerTests
	{
		/// <summary>
		/// The reporter is at warning level 4 with no ignored codes and without warnings-as-errors,
		/// so every message the scanner reports reaches the collector unchanged.
		/// </summary>
		private static ITokenList Scan(string text, MessageCollector messages, params string[] defines)
		{
			ITokenList tokens = Source.Scan(text, Factory.CreateReporter(messages, false, 4, null), defines);
			// Whatever the text holds, the tokens are the text, in order and each at its index.
			Assert.Equal(text, string.Concat(tokens.Select(t => t.Text)));
			for (int i = 0; i < tokens.Count; i++)
			{
				Assert.Equal(i, tokens[i].Index);
				Assert.Equal(i, tokens.IndexOf(tokens[i]));
				// Offsets are contiguous. For "a\r\nb", "a" is at offset 0 with length 1, "\r\n"
				// at 1 with length 2, and "b" at 3.
				Assert.Equal(tokens[i].Range.Position.Offset, i == 0 ? 0 : tokens[i - 1].Range.Position.Offset + tokens[i - 1].Range.Length);
			}
			return tokens;
		}

		/// <summary>The tokens that are neither whitespace nor a line break.</summary>
		private static IToken[] Significant(ITokenList tokens)
		{
			// Comments, directives and skipped sections stay in the result. Only whitespace and
			// line-break tokens are dropped, so indexes into the result count everything else.
			return tokens.Where(t => t.Type != TokenType.Whitespace && t.Type != TokenType.NewLine).ToArray();
		}

		/// <summary>
		/// The four numbers are compared as one array, so a failure shows them all at once. Lines
		/// and columns start at 1.
		/// </summary>
		private static void AssertAt(IRange range, int offset, int line, int column, int length)
		{
			Assert.Equal(new[] { offset, line, column, length },
				new[] { range.Position.Offset, range.Position.PhysicalLine, range.Position.Column, range.Length });
		}

		[Fact]
		public void ScansEachTokenKindAndDirectiveWithTypesValuesAndRanges()
		{
			// Under no outside defines, #if B is skipped because #undef B leaves B undefined,
			// #elif A is kept because of #define A, and #else is skipped.
			string text = "#define A\n#undef B\n#region R\n/// <summary>\n  /// Doc\n  /// </summary>\n"
				+ "class @C\\u0031 { // c\n"
				+ "\t/* d */ int i = 0x1Fu + 3000000000 + 1.5 + 'a' + '\\n' + \"s\\t\" + @\"v\"\"q\" + true + null >= x;\n"
				+ "}\n#endregion\n#line 100 \"other.cs\"\n#pragma warning disable 1\n"
				+ "#if B\nskipped\n#elif A\nx\n#else\ny\n#endif\n#error e\n#warning w\n";
			MessageCollector messages = new MessageCollector();
			ITokenList tokens = Scan(text, messages);
			// The physical file is the name Source.Scan passes to Execute.
			Assert.Equal("test.cs", tokens.PhysicalFile);
			Assert.Equal(text, tokens.Content);
			IToken[] t = Significant(tokens);
			Assert.Equal(new[] {
				TokenType.PPDefine, TokenType.PPUndef, TokenType.PPRegion, TokenType.DocumentationComment,
				TokenType.Class, TokenType.Identifier, TokenType.LeftBrace, TokenType.SingleLineComment,
				TokenType.DelimitedComment, TokenType.Int, TokenType.Identifier, TokenType.Assign,
				TokenType.IntegerLiteral, TokenType.Plus, TokenType.IntegerLiteral, TokenType.Plus, TokenType.RealLiteral, TokenType.Plus,
				TokenType.CharacterLiteral, TokenType.Plus, TokenType.CharacterLiteral, TokenType.Plus,
				TokenType.StringLiteral, TokenType.Plus, TokenType.StringLiteral, TokenType.Plus,
				TokenType.True, TokenType.Plus, TokenType.Null, TokenType.GreaterOrEqual, TokenType.Identifier, TokenType.Semicolon,
				TokenType.RightBrace, TokenType.PPEndregion, TokenType.PPLine, TokenType.PPPragma,
				TokenType.PPIf, TokenType.PPSkippedSection, TokenType.PPElif, TokenType.Identifier,
				TokenType.PPElse, TokenType.PPSkippedSection, TokenType.PPEndif, TokenType.PPError, TokenType.PPWarning },
				t.Select(token => token.Type).ToArray());
			Assert.Equal(new object[] { "A", "R", " <summary>\n Doc\n </summary>", "C1", "i", 31u, 3000000000u, 1.5, 'a', '\n', "s\t", "v\"q", true, null },
				new[] { 0, 2, 3, 5, 10, 12, 14, 16, 18, 20, 22, 24, 26, 28 }.Select(i => t[i].GetValue()).ToArray());
			// Index 36 is #if B, whose value is its condition "B". The skipped sections' values
			// keep their line breaks. The #error and #warning values are the text after the
			// directive name.
			Assert.Equal(new object[] { "B", "skipped\n", "A", "x", "y\n", "e", "w" },
				new[] { 36, 37, 38, 39, 41, 43, 44 }.Select(i => t[i].GetValue()).ToArray());
			// Directives span their line break; the documentation comment ends before its last one.
			AssertAt(t[0].Range, 0, 1, 1, 10);
			// This range ends before the line break after "</summary>", unlike the directive at
			// index 0, whose length of 10 includes its "\n".
			AssertAt(t[3].Range, text.IndexOf("///"), 4, 1, "/// <summary>\n  /// Doc\n  /// </summary>".Length);
			AssertAt(t[4].Range, text.IndexOf("class"), 7, 1, 5);
			AssertAt(t[9].Range, text.IndexOf("int"), 8, 10, 3);
			AssertAt(t[24].Range, text.IndexOf("@\"v"), 8, text.IndexOf("@\"v") - text.IndexOf("\t/*") + 1, 7);
			// Before #line the defined line is the physical one; after it, it counts from the number.
			Assert.Equal(new object[] { "test.cs", 7 }, new object[] { t[4].Range.Position.DefinedFile, t[4].Range.Position.DefinedLine });
			IPosition x = t[39].Range.Position;
			Assert.Equal(new object[] { "other.cs", 104, "test.cs", 16, 1 },
				new object[] { x.DefinedFile, x.DefinedLine, x.PhysicalFile, x.PhysicalLine, x.Column });
			Assert.Equal("1029@20:1 W1030@21:1", string.Join(" ", messages.Codes()));
		}

		[Fact]
		public void ConditionalsKeepThePartTheSymbolsChooseAndSkipTheRest()
		{
			MessageCollector messages = new MessageCollector();
			// Tokens inside a skipped part are folded into one PPSkippedSection token, so only the
			// identifiers of the kept part are concatenated. The same collector gathers messages
			// across every call.
			System.Func<string, string[], string> kept = (text, defines) => string.Concat(
				Scan(text, messages, defines).Where(t => t.Type == TokenType.Identifier).Select(t => t.Text));
			// {A,B} takes the first branch. {B} takes the second because B && !C holds. {B,C}
			// fails the second, and (B || C) == true takes the third. With no symbols, #else is
			// taken.
			string chain = "#if A\na\n#elif B && !C\nb\n#elif (B || C) == true\nc\n#else\nd\n#endif\n";
			Assert.Equal("a", kept(chain, new[] { "A", "B" }));
			Assert.Equal("b", kept(chain, new[] { "B" }));
			Assert.Equal("c", kept(chain, new[] { "B", "C" }));
			Assert.Equal("d", kept(chain, new string[0]));
			// != compares whether each symbol is defined. With only A, true != false holds. With
			// both, true != true fails and nothing is kept.
			Assert.Equal("x", kept("#if A != B\nx\n#endif\n", new[] { "A" }));
			Assert.Equal("", kept("#if A != B\nx\n#endif\n", new[] { "A", "B" }));
			// && binds tighter than ||.
			Assert.Equal("x", kept("#if A || B && C\nx\n#endif\n", new[] { "A" }));
			// #undef A removes the A passed in from outside, #define X adds X, and true and false
			// act as literals.
			Assert.Equal("x", kept("#define X\n#undef A\n#if X && !A && true && !false\nx\n#endif\n", new[] { "A" }));
			// An #if inside a skipped part does not end it; the part is one PPSkippedSection token.
			string nested = "#if Z\n#if true\nn\n#else\nm\n#endif\n#elif true\ne\n#endif\n";
			// Z is undefined, so everything up to #elif is skipped, nested directives included.
			// The inner #endif does not close the outer #if, and #elif true keeps e.
			Assert.Equal("e", kept(nested, new string[0]));
			Assert.Equal("#if true\nn\n#else\nm\n#endif\n",
				Scan(nested, messages).Single(t => t.Type == TokenType.PPSkippedSection).Text);
			Assert.Empty(messages.Messages);
			// #define and #undef change the scanner's own copy of the defines, for one run only.
			IScanner scanner = Factory.CreateScanner(new[] { "A" }, Factory.CreateReporter(messages, false, 4, null), LanguageVersion.CSharp3);
			ITokenList tokens = Factory.CreateTokenList();
			// The first run undefines A, so the #if A part is skipped.
			scanner.Execute(new StringReader("#undef A\n#define Z\n#if A\na\n#endif\n"), "t.cs", tokens);
			Assert.DoesNotContain(tokens, t => t.Type == TokenType.Identifier);
			// In the second run A is defined again and Z is not, so #undef and #define only last
			// for the run they appear in. The second run leaves the list holding just its own
			// tokens.
			scanner.Execute(new StringReader("#if A && !Z\na\n#endif\n"), "t.cs", tokens);
			Assert.Equal(new[] { "#if A && !Z\n", "a", "\n", "#endif\n" }, tokens.Select(t => t.Text).ToArray());
			Assert.Equal(new[] { "A" }, scanner.Defines);
		}

		[Fact]
		public void ConsecutiveTripleSlashLinesMakeOneDocumentationComment()
		{
			// Lines end in "\r\n", and the second one is indented with a tab. "//// no" has four
			// slashes. A blank line separates "/// one" from "/// two".
			string text = "/// <a>\r\n\t/// b\r\n/// </a>\r\nclass C {}\n//// no\n/// one\n\n/// two\n";
			MessageCollector messages = new MessageCollector();
			IToken[] comments = Scan(text, messages).Where(t => t.Type == TokenType.DocumentationComment || t.Type == TokenType.SingleLineComment).ToArray();
			Assert.Equal(new[] { TokenType.DocumentationComment, TokenType.SingleLineComment, TokenType.DocumentationComment, TokenType.DocumentationComment },
				comments.Select(t => t.Type).ToArray());
			// The documentation comment keeps its "\r\n" breaks but drops each "///" and the tab
			// before it. A single-line comment's value is its whole text, slashes included.
			Assert.Equal(new object[] { " <a>\r\n b\r\n </a>", "//// no", " one", " two" }, comments.Select(t => t.GetValue()).ToArray());
			Assert.Empty(messages.Messages);
		}

		[Fact]
		public void ErrorsAreReportedAtTheirPositionsAndTheTokenListStaysWhole()
		{
			string text = "class C {\n  string s = \"open\n  char c = '';\n  char d = 'ab';\n  char f = 'x\n  int n = 99999999999999999999 + 0x;\n"
				+ "  string e = \"\\q\";\n  ` @ $\n}\n/* never closed\n";
			MessageCollector messages = new MessageCollector();
			ITokenList tokens = Scan(text, messages);
			Assert.Equal("1010@2:14 1011@3:12 1012@4:12 1010@5:12 1021@6:11 1013@6:34 1009@7:14 1056@8:3 1646@8:5 1056@8:7 1035@10:1", string.Join(" ", messages.Codes()));
			Assert.All(messages.Messages, m => Assert.True(m.IsError));
			// The literals that are still scanned end where their errors end them.
			IToken[] t = Significant(tokens);
			// The unterminated regular string stops before its line break.
			Assert.Equal("\"open", t.Single(x => x.Type == TokenType.StringLiteral && x.Range.Position.PhysicalLine == 2).Text);
			Assert.Equal(TokenType.Char, t.First(x => x.Range.Position.PhysicalLine == 3).Type);
			// The unclosed delimited comment takes the rest of the text, including its final "\n".
			Assert.Equal(new object[] { TokenType.DelimitedComment, "/* never closed\n" }, new object[] { t.Last().Type, t.Last().Text });
			// An unterminated verbatim string runs to the end of the text.
			messages.Messages.Clear();
			// A verbatim string may contain line breaks, so an unterminated one swallows the "}"
			// on the next line and is the last token.
			Assert.Equal(TokenType.StringLiteral, Scan("x @\"open\n}", messages).Last().Type);
			Assert.Equal("1039@1:3", string.Join(" ", messages.Codes()));
		}

		[Fact]
		public void DirectiveErrorsAreReportedAndTheScanGoesOn()
		{
			string text = "#define\n#if A junk\n#endif\nclass C { }\n#define Late\n#if (A\n#endif\n#if A &&\n#endif\n#endif\n"
				+ "#foo\n#else\n#line x\n#pragma foo\n; #pragma warning disable\n#region R\n#if Late\nz\n#endif\n#if X\n";
			MessageCollector messages = new MessageCollector();
			ITokenList tokens = Scan(text, messages);
			// Both open constructs at the end, #if X and #region R, are reported at 20:1.
			Assert.Equal("1001@1:1 1025@2:1 1032@5:1 1026@6:1 1517@8:1 1028@10:1 1024@11:1 1028@12:1 1576@13:1 W1633@14:1 1040@15:3 1027@20:1 1038@20:1",
				string.Join(" ", messages.Codes()));
			Assert.Equal(new[] { false, true }, messages.Messages.Where(m => m.Code == 1633 || m.Code == 1040).Select(m => m.IsError).ToArray());
			IToken[] t = Significant(tokens);
			// #define after a token is an error but still defines; an unknown directive is skipped text.
			Assert.Contains(t, x => x.Text == "z");
			// The unknown directive becomes one skipped-section token, including its line break.
			Assert.Equal(TokenType.PPSkippedSection, t.Single(x => x.Text == "#foo\n").Type);
			// The still-open #if X is the last significant token.
			Assert.Equal(TokenType.PPIf, t.Last().Type);
		}

		[Fact]
		public void OperatorsTakeTheLongestMatchButAShiftRightStaysTwoTokens()
		{
			// The single-letter identifiers separate the operators, so each run of symbols is
			// scanned on its own. ">>=" is one token, but ">>" comes out as two GreaterThan
			// tokens. "<<" and "<<=" are single tokens.
			string text = "a<<=b>>=c>>d->e=>f??g::h&&i&=j||k|=l++m--n!=o<=p>=q==r%=s^=t*=u/=v~w!x?y:z.{}[](),;a-b-=c+=d*e/f%g&h|i^j<k<<l=m+n";
			IToken[] t = Significant(Scan(text, new MessageCollector())).Where(x => x.Type != TokenType.Identifier).ToArray();
			Assert.Equal(new[] {
				TokenType.ShiftLeftAssign, TokenType.ShiftRightAssign, TokenType.GreaterThan, TokenType.GreaterThan,
				TokenType.Pointer, TokenType.Arrow, TokenType.NullCoalescing, TokenType.DoubleColon, TokenType.ConditionalAnd,
				TokenType.AndAssign, TokenType.ConditionalOr, TokenType.OrAssign, TokenType.Inc, TokenType.Dec, TokenType.NotEqual,
				TokenType.LessOrEqual, TokenType.GreaterOrEqual, TokenType.Equal, TokenType.ModAssign, TokenType.XorAssign,
				TokenType.MulAssign, TokenType.DivAssign, TokenType.Not, TokenType.ConditionalNot, TokenType.Condition,
				TokenType.Colon, TokenType.Dot, TokenType.LeftBrace, TokenType.RightBrace, TokenType.LeftBracket, TokenType.RightBracket,
				TokenType.LeftParenthesis, TokenType.RightParenthesis, TokenType.Comma, TokenType.Semicolon, TokenType.Minus,
				TokenType.MinusAssign, TokenType.PlusAssign, TokenType.Mul, TokenType.Div, TokenType.Mod, TokenType.And, TokenType.Or,
				TokenType.Xor, TokenType.LessThan, TokenType.ShiftLeft, TokenType.Assign, TokenType.Plus }, t.Select(x => x.Type).ToArray());
		}

		[Fact]
		public void IntegerLiteralsTakeTheFirstTypeThatHoldsThemAndRealsTheirForms()
		{
			// Unsuffixed decimals move from int to uint to long to ulong at the 2147483647,
			// 4294967295 and 9223372036854775807 limits. Hex literals follow the same order, so
			// 0xFFFFFFFF is a uint.
			string text = "2147483647 2147483648 4294967296 9223372036854775808 1U 1L 1UL 1lu 0xFFFFFFFF 0x7FFFFFFFFFFFFFFF 0xffffffffffffffff "
				+ "1e3 .5 2.5E-1 1.x 1e";
			MessageCollector messages = new MessageCollector();
			IToken[] t = Significant(Scan(text, messages));
			Assert.Equal(new object[] { 2147483647, 2147483648u, 4294967296L, 9223372036854775808ul, 1u, 1L, 1ul, 1ul, 0xFFFFFFFFu,
				0x7FFFFFFFFFFFFFFFL, 0xfffffffffffffffful, 1000.0, 0.5, 0.25 }, t.Take(14).Select(x => x.GetValue()).ToArray());
			// Items 11 to 13 are 1e3, .5 and 2.5E-1, which decode to the doubles 1000.0, 0.5 and
			// 0.25.
			Assert.All(t.Skip(11).Take(3), x => Assert.Equal(TokenType.RealLiteral, x.Type));
			// A dot or an e that no digit follows ends the number.
			Assert.Equal(new[] { "1", ".", "x", "1", "e" }, t.Skip(14).Select(x => x.Text).ToArray());
			Assert.Equal(new[] { TokenType.IntegerLiteral, TokenType.Dot, TokenType.Identifier, TokenType.IntegerLiteral, TokenType.Identifier },
				t.Skip(14).Select(x => x.Type).ToArray());
			// A lower-case l suffix is a level-4 warning.
			Assert.Equal("W78@1:64", string.Join(" ", messages.Codes()));
		}

		[Fact]
		public void ReservedWordsAreKeywordsAndContextualWordsIdentifiers()
		{
			// This takes every TokenType value from Abstract to While as a reserved keyword
			// spelled as its lower-cased name, so the test depends on that enum range holding only
			// such keywords. The Add to Yield range is treated the same way for contextual words.
			TokenType[] keywords = Enumerable.Range((int)TokenType.Abstract, TokenType.While - TokenType.Abstract + 1).Cast<TokenType>()
				.Concat(new[] { TokenType.True, TokenType.False, TokenType.Null }).ToArray();
			string[] contextual = Enumerable.Range((int)TokenType.Add, TokenType.Yield - TokenType.Add + 1)
				.Select(i => ((TokenType)i).ToString().ToLowerInvariant()).Concat(new[] { "assembly", "module", "field", "param", "property", "type" }).ToArray();
			string text = string.Join(" ", keywords.Select(k => k.ToString().ToLowerInvariant()).Concat(contextual));
			IToken[] t = Significant(Scan(text, new MessageCollector()));
			Assert.Equal(keywords.Concat(contextual.Select(c => TokenType.Identifier)).ToArray(), t.Select(x => x.Type).ToArray());
		}

		[Fact]
		public void IdentifiersAndLiteralsDecodeTheirEscapes()
		{
			// The text holds a keyword behind @, a keyword with an escaped first letter, a
			// contextual keyword, accented and combining-mark identifiers, char and string
			// escapes, and a verbatim string containing a "\n" escape and a real "\r\n".
			string text = "@class \\u0063lass var _x1 été a\\u0301 '\\'' '\\x41' \"\\x41\\u0042\\U00000043\\0\" @\"a\\n\r\nb\" z";
			MessageCollector messages = new MessageCollector();
			IToken[] t = Significant(Scan(text, messages));
			// An @ prefix or an escape makes a keyword an identifier; contextual keywords are identifiers.
			Assert.All(t.Take(6), x => Assert.Equal(TokenType.Identifier, x.Type));
			Assert.Equal(new object[] { "class", "class", "var", "_x1", "été", "a\u0301", '\'', 'A', "ABC\0", "a\\n\r\nb", "z" },
				t.Select(x => x.GetValue()).ToArray());
			// A verbatim string may span lines; the lines inside it are counted.
			AssertAt(t.Last().Range, text.Length - 1, 2, 4, 1);
			Assert.Empty(messages.Messages);
		}

		[Fact]
		public void PositionsCountEveryLineBreakFollowLineDirectivesAndPassTheCompactLimits()
		{
			MessageCollector messages = new MessageCollector();
			IToken[] t = Significant(Scan("a\r\nb\rc\nd\u2028e\u0085f", messages));
			Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, t.Select(x => x.Range.Position.PhysicalLine).ToArray());
			// "\r\n" is a single token.
			Assert.Equal("\r\n", Scan("a\r\nb", messages)[1].Text);
			// #line hidden keeps the numbering; #line default goes back to the physical line and file.
			t = Significant(Scan("#line 10 \"f.cs\"\na\n#line hidden\nb\n#line default\nc\n#line 3\nd\n", messages));
			Assert.Equal(new object[] { "f.cs", 10, "f.cs", 12, "test.cs", 6, "test.cs", 3 }, t.Where(x => x.Type == TokenType.Identifier)
				.SelectMany(x => new object[] { x.Range.Position.DefinedFile, x.Range.Position.DefinedLine }).ToArray());
			// Columns past 255, offsets past 65535 and lengths past 255 and 65535.
			string longString = "\"" + new string('s', 70000) + "\"";
			string text = "a" + new string(' ', 300) + "bb\n" + longString + " \"" + new string('t', 300) + "\"\nc";
			t = Significant(Scan(text, messages));
			AssertAt(t[1].Range, 301, 1, 302, 2);
			AssertAt(t[2].Range, 304, 2, 1, 70002);
			AssertAt(t[3].Range, 70307, 2, 70004, 302);
			AssertAt(t[4].Range, text.Length - 1, 3, 1, 1);
			// Without a #line directive, the defined file and line equal the physical ones.
			Assert.Equal(new object[] { "test.cs", 3 }, new object[] { t[4].Range.Position.DefinedFile, t[4].Range.Position.DefinedLine });
			Assert.Empty(messages.Messages);
		}
	}
}

using System.Collections.Generic;
using SharpRecognize;
using SharpRecognize.Properties;

namespace App.Syntax
{
	/// <summary>
	/// The parser. The generated tables and the parse loop of the original are gone, so the
	/// grammar is parsed by hand, top down; the nodes are built through the helpers of the other
	/// parts of this class. This part holds the constructor, the entry point and the reading of
	/// tokens that all productions share.
	/// </summary>
	internal partial class SyntaxNodeSetters
	{
		/// <summary>
		/// The position of the current token among the significant tokens.
		/// </summary>
		private int position;

		/// <summary>
		/// The position at which the last syntax error was reported; no second error is reported
		/// there, so one missing token gives one message.
		/// </summary>
		private int errorPosition = -1;

		internal SyntaxNodeSetters(Parsing.CodeNodeAdapter input, Reporting.ErrorReporter diagnostics, LanguageVersion version)
		{
			this.input = input;
			this.diagnostics = diagnostics;
			this.version = version;
			this.nameParts = new List<NamePart>();
			this.Context = System.IO.TextWriter.Null;
		}

		/// <summary>
		/// Parses the whole input and returns the compilation unit.
		/// </summary>
		internal object ParseInput(Sources.IValueSource source)
		{
			return Evaluate(source, null);
		}

		private object EvaluateCore(Sources.IValueSource source)
		{
			input = source;
			position = 0;
			return ParseCompilationUnit();
		}

		private Parsing.CodeNodeAdapter Adapter
		{
			get { return (Parsing.CodeNodeAdapter)input; }
		}

		private Reporting.ErrorReporter Reporter
		{
			get { return (Reporting.ErrorReporter)diagnostics; }
		}

		#region Reading tokens

		/// <summary>
		/// The current token; null at the end of the input.
		/// </summary>
		private IToken Current
		{
			get { return Adapter[position]; }
		}

		/// <summary>
		/// The type of the current token; EOF at the end of the input.
		/// </summary>
		private TokenType CurrentType
		{
			get { return PeekType(0); }
		}

		/// <summary>
		/// The token <paramref name="offset"/> places after the current one; null past the end.
		/// </summary>
		private IToken Peek(int offset)
		{
			return Adapter[position + offset];
		}

		private TokenType PeekType(int offset)
		{
			IToken token = Peek(offset);
			return token == null ? TokenType.EOF : token.Type;
		}

		private bool Is(TokenType type)
		{
			return CurrentType == type;
		}

		/// <summary>
		/// Whether the token at the offset is an identifier written exactly as the contextual
		/// keyword <paramref name="text"/> ('@' makes it a plain identifier).
		/// </summary>
		private bool IsContextual(int offset, string text)
		{
			IToken token = Peek(offset);
			return token != null && token.Type == TokenType.Identifier && token.Text == text;
		}

		private bool IsContextual(string text)
		{
			return IsContextual(0, text);
		}

		/// <summary>
		/// Returns the current token and moves past it.
		/// </summary>
		private IToken Take()
		{
			IToken token = Current;
			if (token != null)
			{
				position++;
			}
			return token;
		}

		/// <summary>
		/// Takes the current token if it has the type; null otherwise.
		/// </summary>
		private IToken TakeIf(TokenType type)
		{
			return Is(type) ? Take() : null;
		}

		/// <summary>
		/// Gives the current token the type of a contextual keyword in the token list, and takes it.
		/// </summary>
		private IToken TakeAs(TokenType type)
		{
			IToken token = Retype(0, type);
			position++;
			return token;
		}

		/// <summary>
		/// Gives the token at the offset another type in the token list and returns it.
		/// </summary>
		private IToken Retype(int offset, TokenType type)
		{
			return (IToken)InvokeTokenOperation(input, Peek(offset), type);
		}

		/// <summary>
		/// Takes the current token if it has the type; otherwise reports that it was expected and
		/// returns null without moving.
		/// </summary>
		private IToken Expect(TokenType type)
		{
			if (Is(type))
			{
				return Take();
			}
			ReportExpected(type);
			return null;
		}

		/// <summary>
		/// Takes an identifier; otherwise reports CS1001 (CS1041 for a keyword) and returns null.
		/// </summary>
		private IToken ExpectIdentifier()
		{
			if (Is(TokenType.Identifier))
			{
				return Take();
			}
			ReportIdentifierExpected();
			return null;
		}

		/// <summary>
		/// Whether a token type is a keyword; the keywords lie between Abstract and While
		/// in TokenType.
		/// </summary>
		private static bool IsKeyword(TokenType type)
		{
			return type >= TokenType.Abstract && type <= TokenType.While;
		}

		#endregion

		#region Errors

		/// <summary>
		/// The token an error at the current position is reported at: the current token, or the
		/// last one at the end of the input.
		/// </summary>
		private IToken ErrorToken
		{
			get { return Current ?? Adapter[Adapter.Count - 1]; }
		}

		/// <summary>
		/// Whether an error may be reported at the current position; one per position.
		/// </summary>
		private bool MayReport()
		{
			if (errorPosition == position)
			{
				return false;
			}
			errorPosition = position;
			return true;
		}

		private void ReportExpected(TokenType type)
		{
			if (!MayReport())
			{
				return;
			}
			switch (type)
			{
				case TokenType.Identifier:
					errorPosition = -1;
					ReportIdentifierExpected();
					break;
				case TokenType.Semicolon:
					Reporter.ReportTokenError(1002, ErrorToken, (string)LoadResourceIlx(), new object[0]);
					break;
				case TokenType.RightParenthesis:
					Reporter.ReportTokenError(1026, ErrorToken, Resources.LocalizedString069(), new object[0]);
					break;
				case TokenType.RightBrace:
					Reporter.ReportTokenError(1513, ErrorToken, Resources.LocalizedString089(), new object[0]);
					break;
				case TokenType.LeftBrace:
					Reporter.ReportTokenError(1514, ErrorToken, Resources.LocalizedString090(), new object[0]);
					break;
				default:
					Reporter.ReportTokenError(1003, ErrorToken, (string)LoadResourceIly(), new object[] { App.Tokens.TypedToken.GetText(type) });
					break;
			}
		}

		/// <summary>
		/// CS1001 identifier expected; CS1041 when a keyword stands where an identifier belongs.
		/// </summary>
		private void ReportIdentifierExpected()
		{
			if (!MayReport())
			{
				return;
			}
			if (IsKeyword(CurrentType))
			{
				Reporter.ReportTokenError(1041, ErrorToken, (string)LoadResourceInd(), new object[] { Current.Text });
			}
			else
			{
				Reporter.ReportTokenError(1001, ErrorToken, (string)LoadResourceIlw(), new object[0]);
			}
		}

		/// <summary>
		/// CS1525: the current token cannot begin an expression.
		/// </summary>
		private void ReportInvalidTerm()
		{
			if (MayReport())
			{
				Reporter.ReportTokenError(1525, ErrorToken, Resources.LocalizedString096(), new object[] { ErrorToken.Text });
			}
		}

		/// <summary>
		/// CS1644: a construct of a later C# version than the parser's. The token that begins the
		/// construct is the message argument.
		/// </summary>
		private void RequireVersion(LanguageVersion needed, IToken token)
		{
			if (version < needed && token != null)
			{
				Reporter.ReportTokenError(1644, token, (string)LoadResourceIom(), new object[] { token.Text });
			}
		}

		/// <summary>
		/// Skips tokens up to (not over) the first one of the given types, or the end of the
		/// input; returns whether one was found.
		/// </summary>
		private bool SkipTo(params TokenType[] types)
		{
			while (Current != null)
			{
				if (System.Array.IndexOf(types, CurrentType) >= 0)
				{
					return true;
				}
				Take();
			}
			return false;
		}

		#endregion

		private partial class SharedStateHolder
		{
			/// <summary>
			/// The text of a grammar rule by its number. The rule texts went with the generated
			/// tables, so this is only reachable by the tracing wrappers.
			/// </summary>
			internal static object GetRuleText(int index)
			{
				return ((string[])SharedValue)[index];
			}
		}
	}
}

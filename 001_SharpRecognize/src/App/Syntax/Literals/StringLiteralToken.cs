/*
 * A string literal token that stores the raw string, which GetValue returns unchanged. Text
 * instead rebuilds a source form each time it is read: it puts the escaped form of every character
 * between two copies of one decoded delimiter. The small static helpers cast their object
 * arguments to string or StringBuilder.
 */
namespace App.Syntax.Literals
{
	using System.Text;

	using System.Runtime.CompilerServices;


	internal class StringLiteralToken : global::Tokens.BaseToken
	{
		/// <summary>
		/// The field is held as object but is only ever set from the constructor's string, so Text
		/// can cast it back. A null value makes Text throw when its length is read.
		/// </summary>
		private object value;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal StringLiteralToken(string value)
		{
			this.value = value;
		}

		/// <summary>
		/// Returns <see cref="F:SharpRecognize.TokenType.StringLiteral" />.
		/// </summary>
		public override SharpRecognize.TokenType Type
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return SharpRecognize.TokenType.StringLiteral;
			}
		}

		/// <summary>
		/// Gets the literal textual representation of the token.
		/// </summary>
		public override string Text
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				StringBuilder stringBuilder = new StringBuilder();
				AppendText(stringBuilder, StringDecoder.DecodeBase64Text("IgA="));
				string text = (string) value;
				// Each character is escaped on its own through IdentifierDecoder.EscapeCharacter.
				// For "ab" the result is delimiter, escape('a'), escape('b'), delimiter.
				for (int index = 0; index < GetLength(text); index++)
				{
					char character = GetCharAt(text, index);
					AppendText(stringBuilder, CharToToken(character));
				}
				// The closing delimiter is the same decoded text as the opening one.
				AppendText(stringBuilder, StringDecoder.DecodeBase64Text("IgA="));
				return stringBuilder.ToString();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object GetValue()
		{
			return value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object AppendText(object builder, object text)
		{
			return ((StringBuilder) builder).Append((string) text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static char GetCharAt(object text, int index)
		{
			return ((string) text)[index];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CharToToken(char character)
		{
			return global::Tokens.IdentifierDecoder.EscapeCharacter(character);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetLength(object text)
		{
			return ((string) text).Length;
		}
	}
}

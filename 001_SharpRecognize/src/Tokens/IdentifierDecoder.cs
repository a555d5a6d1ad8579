using System;
using System.Globalization;
using System.Text;

namespace Tokens
{
	/// <summary>
	/// Escape sequences of character and string literals (and of identifiers, which know only
	/// the \u and \U forms).
	/// </summary>
	internal static class IdentifierDecoder
	{
		/// <summary>
		/// Returns the character as it is written inside a regular literal: itself, or its
		/// simple escape sequence, or \uXXXX for any other character that cannot stand there.
		/// </summary>
		internal static string EscapeCharacter(char character)
		{
			switch (character)
			{
				case '\\': return "\\\\";
				case '\'': return "\\'";
				case '"': return "\\\"";
				case '\0': return "\\0";
				case '\a': return "\\a";
				case '\b': return "\\b";
				case '\f': return "\\f";
				case '\n': return "\\n";
				case '\r': return "\\r";
				case '\t': return "\\t";
				case '\v': return "\\v";
			}
			UnicodeCategory category = char.GetUnicodeCategory(character);
			if (char.IsControl(character) || category == UnicodeCategory.LineSeparator || category == UnicodeCategory.ParagraphSeparator
				|| category == UnicodeCategory.Surrogate || category == UnicodeCategory.OtherNotAssigned || character == '\u0085')
			{
				return "\\u" + ((int)character).ToString("X4", CultureInfo.InvariantCulture);
			}
			return character.ToString();
		}

		/// <summary>
		/// Replaces the escape sequences of the body of a regular literal by the characters they
		/// stand for. A sequence that is not a valid escape is kept as it is written.
		/// </summary>
		internal static string Unescape(string text)
		{
			if (text.IndexOf('\\') < 0)
			{
				return text;
			}
			StringBuilder builder = new StringBuilder(text.Length);
			int index = 0;
			while (index < text.Length)
			{
				char character = text[index];
				if (character != '\\' || index + 1 >= text.Length)
				{
					builder.Append(character);
					index++;
					continue;
				}
				int length;
				int value = EscapeValue(text, index, out length);
				if (value < 0)
				{
					builder.Append(character);
					index++;
					continue;
				}
				if (value > 0xFFFF)
				{
					builder.Append(char.ConvertFromUtf32(value));
				}
				else
				{
					builder.Append((char)value);
				}
				index += length;
			}
			return builder.ToString();
		}

		/// <summary>
		/// Value of the escape sequence that starts with the backslash at <paramref name="index" />,
		/// and its length; -1 when it is not a valid escape sequence.
		/// </summary>
		internal static int EscapeValue(string text, int index, out int length)
		{
			length = 2;
			if (index + 1 >= text.Length)
			{
				return -1;
			}
			switch (text[index + 1])
			{
				case '\'': return '\'';
				case '"': return '"';
				case '\\': return '\\';
				case '0': return '\0';
				case 'a': return '\a';
				case 'b': return '\b';
				case 'f': return '\f';
				case 'n': return '\n';
				case 'r': return '\r';
				case 't': return '\t';
				case 'v': return '\v';
				case 'x':
					return HexValue(text, index + 2, 1, 4, out length);
				case 'u':
					return HexValue(text, index + 2, 4, 4, out length);
				case 'U':
					int value = HexValue(text, index + 2, 8, 8, out length);
					return value > 0x10FFFF ? -1 : value;
			}
			return -1;
		}

		private static int HexValue(string text, int start, int minimum, int maximum, out int length)
		{
			int value = 0;
			int count = 0;
			while (count < maximum && start + count < text.Length && Uri.IsHexDigit(text[start + count]))
			{
				value = value * 16 + Uri.FromHex(text[start + count]);
				count++;
			}
			length = 2 + count;
			return count < minimum ? -1 : value;
		}
	}
}

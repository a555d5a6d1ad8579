/*
 * Declares the calls a parse step makes to report numbered diagnostics, with position, range, line
 * or text details, to skip input, and to write and flush output.
 */
namespace Diagnostics
{
	internal interface ParseContext
	{
		void Emit(int code, object argument);
		void EmitDetailed(int code, int position, string text, object argument);
		void EmitRange(int code, int start, int end);
		void Skip(int count);
		void EmitWithArguments(int code, int position, string text, object argument);
		void EmitFormatted(int code, int line, int column, string format, int length);
		void EmitPair(int first, int second);
		void Write(object value);
		void WriteText(string text);
		void Flush();
	}

}

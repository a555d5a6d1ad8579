/*
 * Runs the ParseExample program in the current application domain on a temporary file with one
 * syntax error, capturing its console output. It then checks the exit code, the error line, the
 * message counts and the text regenerated from the tokens.
 */
using System;
using System.IO;
using Xunit;

namespace SharpRecognize.Tests
{
	public class ParseExampleTests
	{
		[Fact]
		public void ExamplePrintsTheErrorAndTheTextsAndFailsOnASyntaxError()
		{
			string file = Path.Combine(Path.GetTempPath(), "ParseExampleBad.cs");
			File.WriteAllText(file, "class C\n{\n\tint F() { return 1 + ; }\n}\n");
			TextWriter console = Console.Out;
			StringWriter output = new StringWriter();
			int exitCode;
			Console.SetOut(output);
			try
			{
				exitCode = AppDomain.CurrentDomain.ExecuteAssembly(
					Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ParseExample.exe"), new[] { file });
			}
			finally
			{
				// Restored and deleted in finally, so a failing run leaves neither the console
				// redirected nor the file behind.
				Console.SetOut(console);
				File.Delete(file);
			}
			string text = output.ToString();
			Assert.Equal(1, exitCode);
			// Column 23 is the semicolon after the dangling plus, with the tab counted as one
			// column.
			Assert.Contains(file + "(3,23): error 1525: ", text);
			Assert.Contains("Errors: 1, warnings: 0", text);
			Assert.Contains("--- Regenerated from the token list ---" + Environment.NewLine + "class C\n{\n\tint F() { return 1 + ; }\n}\n", text);
			Assert.Contains("--- Formatted ---", text);
		}
	}
}

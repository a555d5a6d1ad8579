/*
 * Scans the C# file named by the first argument into a token list, parses those tokens into a
 * compilation unit, and prints token, error and warning counts. If a unit results, it also prints
 * its validation issues and two regenerated texts. Reporter messages go to the console through
 * ConsoleMessageReceiver.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SharpRecognize;

namespace ParseExample
{
	/// <summary>
	/// Prints each message of the reporter: code, error or warning, file, line and column, text.
	/// </summary>
	internal class ConsoleMessageReceiver : IMessageReceiver
	{
		public void ReceiveMessage(int code, bool isError, int warningLevel, IRange range, string text)
		{
			string place = range != null
				? string.Format("{0}({1},{2})", range.Position.DefinedFile, range.Position.DefinedLine, range.Position.Column)
				: "(no position)";
			Console.WriteLine("{0}: {1} {2}: {3}", place, isError ? "error" : "warning", code, text);
		}
	}

	/// <summary>
	/// Scans and parses the C# file named on the command line and prints what the library gives.
	/// </summary>
	internal static class Program
	{
		private static int Main(string[] args)
		{
			IReporter reporter = Factory.CreateReporter(new ConsoleMessageReceiver(), false, 4, null);
			ITokenList tokens = Factory.CreateTokenList();
			using (StreamReader reader = new StreamReader(args[0]))
			{
				// The scanner fills tokens, which the parser reads next, so scanning must complete
				// before parsing.
				Factory.CreateScanner(null, reporter, LanguageVersion.CSharp3).Execute(reader, args[0], tokens);
			}
			ICompilationUnit unit = Factory.CreateParser(reporter, LanguageVersion.CSharp3).Execute(tokens);
			Console.WriteLine("Tokens: {0}", tokens.Count);
			Console.WriteLine("Errors: {0}, warnings: {1}", reporter.ErrorCount, reporter.WarningCount);
			// Without a compilation unit, only the counts print.
			if (unit != null)
			{
				List<IValidationIssue> issues = unit.Validate();
				Console.WriteLine("Validation issues: {0}", issues.Count);
				foreach (IValidationIssue issue in issues)
				{
					Console.WriteLine("  {0} {1}: {2}", issue.CodeModelNode.GetType().Name, issue.Item, issue.Message);
				}
				Console.WriteLine("--- Regenerated from the token list ---");
				Console.WriteLine(unit.ToString(tokens));
				Console.WriteLine("--- Formatted ---");
				Console.WriteLine(unit.ToString(Factory.CreateGeneratorOptions(), 0));
			}
			// Exit code is 1 when the reporter counted any error and 0 otherwise; warnings alone
			// still give 0.
			return reporter.ErrorCount > 0 ? 1 : 0;
		}
	}
}

using System.Collections.Generic;
using System.IO;
using System.Linq;
using SharpRecognize;

namespace SharpRecognize.Tests
{
	/// <summary>A message the reporter handed over.</summary>
	internal class Message
	{
		public int Code;
		public bool IsError;
		public int Level;
		public IRange Range;
		public string Text;
	}

	/// <summary>Collects the reporter's messages in order.</summary>
	internal class MessageCollector : IMessageReceiver
	{
		public readonly List<Message> Messages = new List<Message>();

		public void ReceiveMessage(int code, bool isError, int warningLevel, IRange range, string text)
		{
			Messages.Add(new Message { Code = code, IsError = isError, Level = warningLevel, Range = range, Text = text });
		}

		/// <summary>
		/// The codes of the messages, each with its line and column ("1002@7:12"; warnings "W..."; "@-" without a position).
		/// </summary>
		public string[] Codes()
		{
			return Messages.Select(m => (m.IsError ? "" : "W") + m.Code + "@" + (m.Range == null ? "-" : m.Range.Position.PhysicalLine + ":" + m.Range.Position.Column)).ToArray();
		}
	}

	/// <summary>Scans and parses source text the way a user of the library does.</summary>
	internal static class Source
	{
		public static ITokenList Scan(string text, IReporter reporter, params string[] defines)
		{
			ITokenList tokens = Factory.CreateTokenList();
			Factory.CreateScanner(defines, reporter, LanguageVersion.CSharp3).Execute(new StringReader(text), "test.cs", tokens);
			return tokens;
		}

		public static ICompilationUnit Parse(string text, MessageCollector messages, out ITokenList tokens,
			LanguageVersion version = LanguageVersion.CSharp3)
		{
			IReporter reporter = Factory.CreateReporter(messages, false, 4, null);
			tokens = Factory.CreateTokenList();
			Factory.CreateScanner(null, reporter, version).Execute(new StringReader(text), "test.cs", tokens);
			return Factory.CreateParser(reporter, version).Execute(tokens);
		}
	}
}

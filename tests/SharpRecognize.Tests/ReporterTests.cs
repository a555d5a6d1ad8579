using System.Collections.Generic;
using System.Linq;
using SharpRecognize;
using Xunit;

namespace SharpRecognize.Tests
{
	public class ReporterTests
	{
		/// <summary>An error (#error), a level-1 warning (#warning), a level-4 warning (the l suffix) and another level-1 one (#pragma).</summary>
		private const string Text = "#error stop here\n#warning look\nlong x = 5l;\n#pragma foo\n";

		private static string Kinds(MessageCollector messages)
		{
			return string.Join(" ", messages.Messages.Select(m => m.Code + (m.IsError ? "E" : "W")));
		}

		[Fact]
		public void HandsEachMessageOverWithItsCodeKindLevelRangeAndTextAndCountsThem()
		{
			MessageCollector messages = new MessageCollector();
			IReporter reporter = Factory.CreateReporter(messages, false, 4, null);
			ITokenList tokens = Source.Scan(Text, reporter);
			Assert.Same(messages, reporter.MessageReceiver);
			Assert.Equal("1029E 1030W 78W 1633W", Kinds(messages));
			Assert.Equal(new[] { 0, 1, 4, 1 }, messages.Messages.Select(m => m.Level).ToArray());
			// Each message is at its token (the directive with its line break, the literal). Its text
			// is its format filled with its arguments; a hidden resource's text is null.
			IToken literal = tokens.Single(t => t.Type == TokenType.IntegerLiteral);
			Assert.Equal(new[] { tokens[0].Range, tokens[1].Range, literal.Range, tokens.Last().Range },
				messages.Messages.Select(m => m.Range).ToArray());
			Assert.Equal(new[] { 0, 1, 1, 17 }, new[] { tokens[0].Range.Position.Offset, tokens[0].Range.Position.PhysicalLine,
				tokens[0].Range.Position.Column, tokens[0].Range.Length });
			Assert.Equal(new[] { 3, 10, 2 }, new[] { literal.Range.Position.PhysicalLine, literal.Range.Position.Column, literal.Range.Length });
			Assert.Equal(new[] { null, "look", "", "" }, messages.Messages.Select(m => m.Text).ToArray());
			Assert.Equal(new[] { 1, 3 }, new[] { reporter.ErrorCount, reporter.WarningCount });
			reporter.Reset();
			Assert.Equal(new[] { 0, 0 }, new[] { reporter.ErrorCount, reporter.WarningCount });
			Source.Scan(Text, reporter);
			Assert.Equal(new[] { 1, 3 }, new[] { reporter.ErrorCount, reporter.WarningCount });
		}

		[Fact]
		public void DropsWarningsAboveTheLevelOrIgnoredAndPromotesTheRestWhenWarningsAreErrors()
		{
			// Level 3 drops the level-4 warning; 1633 is ignored.
			List<int> ignored = new List<int> { 1633 };
			MessageCollector messages = new MessageCollector();
			IReporter reporter = Factory.CreateReporter(messages, false, 3, ignored);
			Source.Scan(Text, reporter);
			Assert.Equal("1029E 1030W", Kinds(messages));
			Assert.Equal(new[] { 1, 1 }, new[] { reporter.ErrorCount, reporter.WarningCount });
			// The ignored warnings are the reporter's own copy.
			ignored.Add(1030);
			reporter.IgnoredWarnings[0] = 1030;
			Assert.Equal(new[] { 1633 }, reporter.IgnoredWarnings);
			Assert.Empty(Factory.CreateReporter(messages, false, 4, null).IgnoredWarnings);
			// Warnings that pass are handed over and counted as errors; the dropped ones stay dropped.
			messages = new MessageCollector();
			reporter = Factory.CreateReporter(messages, true, 3, new[] { 1633 });
			Source.Scan(Text, reporter);
			Assert.Equal("1029E 1030E", Kinds(messages));
			Assert.Equal(new[] { 2, 0 }, new[] { reporter.ErrorCount, reporter.WarningCount });
			// Without a receiver the reporter still counts.
			reporter = Factory.CreateReporter(null, false, 4, null);
			Source.Scan(Text, reporter);
			Assert.Equal(new[] { 1, 3 }, new[] { reporter.ErrorCount, reporter.WarningCount });
		}
	}
}

using System.Collections.Generic;
using SharpRecognize;

namespace Reporting {
	/// <summary>
	/// Counts the errors and warnings of a scan or parse and hands each message over to the
	/// <see cref="IMessageReceiver" /> as it is reported.
	/// </summary>
	internal class ErrorReporter : IReporter {
		private readonly IMessageReceiver messageReceiver;
		private readonly bool warningsAreErrors;
		private readonly int warningLevel;
		private readonly int[] ignoredWarnings;
		private int errorCount;
		private int warningCount;

		internal ErrorReporter(IMessageReceiver messageReceiver, bool warningsAreErrors, int warningLevel,
			IEnumerable<int> ignoredWarnings) {
			this.messageReceiver = messageReceiver;
			this.warningsAreErrors = warningsAreErrors;
			this.warningLevel = warningLevel;
			this.ignoredWarnings = ignoredWarnings == null ? new int[0] : new List<int>(ignoredWarnings).ToArray();
		}

		public IMessageReceiver MessageReceiver {
			get { return messageReceiver; }
		}

		public bool WarningsAreErrors {
			get { return warningsAreErrors; }
		}

		public int WarningLevel {
			get { return warningLevel; }
		}

		public int[] IgnoredWarnings {
			get { return (int[])ignoredWarnings.Clone(); }
		}

		public int ErrorCount {
			get { return errorCount; }
		}

		public int WarningCount {
			get { return warningCount; }
		}

		public void Reset() {
			errorCount = 0;
			warningCount = 0;
		}

		/// <summary>Reports an error at a node.</summary>
		internal void ReportNodeError(int code, ICodeModelNode node, string format, object[] args) {
			Error(code, node == null ? null : node.GetRange(), format, args);
		}

		internal void ReportExpressionError(int code, IExpression expression, string format, object[] args) {
			ReportNodeError(code, expression, format, args);
		}

		internal void Log(int code, object node, string format, object[] args) {
			ReportNodeError(code, (ICodeModelNode)node, format, args);
		}

		/// <summary>Reports an error at a token.</summary>
		internal void ReportTokenError(int code, IToken token, string format, object[] args) {
			Error(code, RangeOf(token), format, args);
		}

		/// <summary>Reports a warning of the given level at a token.</summary>
		internal void ReportWarning(int code, int level, IToken token, string format, object[] args) {
			if (level > warningLevel || System.Array.IndexOf(ignoredWarnings, code) >= 0) {
				return;
			}
			if (warningsAreErrors) {
				Error(code, RangeOf(token), format, args);
				return;
			}
			warningCount++;
			Send(code, false, level, RangeOf(token), format, args);
		}

		/// <summary>
		/// Ends a run. Messages are handed over as they are reported, so none is pending here.
		/// </summary>
		internal void Flush() {
		}

		private void Error(int code, IRange range, string format, object[] args) {
			errorCount++;
			Send(code, true, 0, range, format, args);
		}

		private void Send(int code, bool isError, int level, IRange range, string format, object[] args) {
			if (messageReceiver != null) {
				string text = format == null ? null : string.Format(format, args ?? new object[0]);
				messageReceiver.ReceiveMessage(code, isError, level, range, text);
			}
		}

		private static IRange RangeOf(IToken token) {
			return token == null || token.IsConstructed ? null : token.Range;
		}
	}
}

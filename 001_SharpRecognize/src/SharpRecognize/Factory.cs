using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace SharpRecognize {
	/// <summary>Factory class for SharpRecognize library.</summary>
	public static class Factory {
		#region CreateTokenList
		/// <summary>Creates an instance of a class that generates a list of tokens.</summary>
		/// <returns>An instance of a class that generates a list of tokens.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ITokenList CreateTokenList() {
			// Every call allocates a new list, so callers never share token state through this
			// factory.
			return new Tokens.TokenList();
		}
		#endregion

		#region CreateReporter
		/// <summary>Creates an instance of a class that manages the log list.</summary>
		/// <param name="messageReceiver">A Window that receives the messages in the log.</param>
		/// <param name="warningsAreErrors">
		///       If set to <c>true</c> warnings will be handled as errors.
		///     </param>
		/// <param name="warningLevel">Sets the degree to which warnings are indicated.</param>
		/// <param name="ignoredWarnings">Sets the warnings not to be indicated.</param>
		/// <returns>An instance of a class that manages the log list.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IReporter CreateReporter(IMessageReceiver messageReceiver, bool warningsAreErrors,
			int warningLevel, IEnumerable<int> ignoredWarnings) {
			// Only forwards the four arguments in order; how the level, the ignored codes and the
			// error promotion interact is decided by the reporter, not here.
			return new Reporting.ErrorReporter(messageReceiver, warningsAreErrors, warningLevel, ignoredWarnings);
		}
		#endregion

		#region CreateScanner
		/// <summary>Creates an instance of a class that scans the specified source code string.</summary>
		/// <param name="defines">Defines conditional compilation.</param>
		/// <param name="reporter">An IReporter instance.</param>
		/// <param name="languageVersion">Language version.</param>
		/// <returns>An instance of a class that scans the specified source code string.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IScanner CreateScanner(IEnumerable<string> defines, IReporter reporter, LanguageVersion languageVersion) {
			// The same reporter and language version are usually passed to CreateParser too, so
			// scanner and parser log to one list and agree on the syntax.
			return new Scanning.Scanner(defines, reporter, languageVersion);
		}
		#endregion

		#region CreateParser
		/// <summary>Creates an instance of a class that has a function of a parser.</summary>
		/// <param name="reporter">An IReporter instance.</param>
		/// <param name="languageVersion">Language version.</param>
		/// <returns>An instance of a class that has a function of a parser.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IParser CreateParser(IReporter reporter, LanguageVersion languageVersion) {
			// A new parser per call; it keeps the reporter it is given, so messages go to whatever
			// that reporter was built with.
			return new Parsing.TokenParser(reporter, languageVersion);
		}
		#endregion

		#region CreateGeneratorOptions
		/// <summary>Creates an instance of a class that holds a code generation option.</summary>
		/// <returns>An instance of a class that holds a code generation option.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IGeneratorOptions CreateGeneratorOptions() {
			// Each call yields separate options, so changes to one instance do not reach others.
			return new GeneratorOptions.GeneratorOptions2();
		}
		#endregion

		/// <summary>
		/// Has no parameters and no side effects; the result is constant.
		/// </summary>
		internal static bool AlwaysTrue() {
			return true;
		}

		internal static bool AlwaysFalse() {
			return false;
		}
	}
}

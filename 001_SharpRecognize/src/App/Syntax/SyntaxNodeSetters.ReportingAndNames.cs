/*
 * Turns parser events into diagnostics and names: it reports token and expression errors, maps
 * attribute target words to target token types, formats namespace and type names, resolves
 * expressions to types, and lists the tokens a parser state expects. A stack of name parts in
 * nameParts is pushed by AddNamePart and AddIdentifierPart, popped by RemoveLastPart and joined by
 * BuildQualifiedName. A pending array rank holder in cache is used and cleared by the next
 * ResolveExpressionType call. SharedLock is read as an object array indexed by token code, holding
 * token name strings or nulls.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using SharpRecognize;

namespace App.Syntax
{
	internal partial class SyntaxNodeSetters
	{
		#region Methods

		/// <summary>
		/// Codes 260 through 361 inclusive report error 1041 with the lowercased name stored at
		/// that index of SharedLock, so code 300 names entry 300. Any other code, such as 259, gets
		/// the generic error 1001 with no arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ReportCodeError(int code, IToken token)
		{
			if (code < 260 || code > 361)
			{
				((Reporting.ErrorReporter)diagnostics).ReportTokenError(1001, token, (string)LoadResourceIlw(), new object[0]);
			}
			else
			{
				((Reporting.ErrorReporter)diagnostics).ReportTokenError(1041, token, (string)LoadResourceInd(), new object[] { ToLowerString(((object[])SharedLock)[code]) });
			}
		}

		/// <summary>
		/// Invocation expressions report error 1002, and every other expression reports 201.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ReportInvalidExpression(IExpression expression)
		{
			if (!(expression is IInvocationExpression))
			{
				((Reporting.ErrorReporter)diagnostics).ReportExpressionError(201, expression, (string)LoadResourceIkt(), new object[0]);
			}
			else
			{
				((Reporting.ErrorReporter)diagnostics).ReportExpressionError(1002, expression, (string)LoadResourceIlx(), new object[0]);
			}
		}

		/// <summary>
		/// An identifier found in the lookup table becomes the matching attribute target token
		/// through InvokeTokenOperation on input. The Event and Return tokens map to their own
		/// targets. Anything else raises warning 658 at level 1 and comes back unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private IToken ResolveAttributeTarget(IToken token)
		{
			if (GetTokenType(token) == TokenType.Identifier)
			{
				string text = GetTokenValue(token).ToString();
				if (text != null)
				{
					// The table is built on the first call and kept in the static
					// LookupTables.PrimaryTable, so later calls and other instances reuse it.
					if (LookupTables.PrimaryTable == null)
					{
						Dictionary<string, int> table = new Dictionary<string, int>(7);
						table.Add(StringDecoder.DecodeBase64Text("YQBzAHMAZQBtAGIAbAB5AA=="), 0);
						table.Add(StringDecoder.DecodeBase64Text(""), 1);
						table[StringDecoder.DecodeBase64Text("")] = 2;
						table[StringDecoder.DecodeBase64Text("")] = 3;
						table[StringDecoder.DecodeBase64Text("")] = 4;
						table.Add(StringDecoder.DecodeBase64Text("cAByAG8AcABlAHIAdAB5AA=="), 5);
						table.Add(StringDecoder.DecodeBase64Text("dAB5AHAAZQA="), 6);
						LookupTables.PrimaryTable = table;
					}

					int index;
					// Identifier text not in the table falls through to the keyword checks below
					// and then to the warning.
					if (LookupTables.PrimaryTable.TryGetValue(text, out index))
					{
						switch (index)
						{
							case 0:
								return (IToken)InvokeTokenOperation(input, token, TokenType.AttributeTargetAssembly);
							case 1:
								return (IToken)InvokeTokenOperation(input, token, TokenType.AttributeTargetModule);
							case 2:
								return (IToken)InvokeTokenOperation(input, token, TokenType.AttributeTargetField);
							case 3:
								return (IToken)InvokeTokenOperation(input, token, TokenType.AttributeTargetMethod);
							case 4:
								return (IToken)InvokeTokenOperation(input, token, TokenType.AttributeTargetParam);
							case 5:
								return (IToken)InvokeTokenOperation(input, token, TokenType.AttributeTargetProperty);
							case 6:
								return (IToken)InvokeTokenOperation(input, token, TokenType.AttributeTargetType);
						}
					}
				}
			}

			if (GetTokenType(token) == TokenType.Event)
			{
				return (IToken)InvokeTokenOperation(input, token, TokenType.AttributeTargetEvent);
			}

			if (GetTokenType(token) == TokenType.Return)
			{
				return (IToken)InvokeTokenOperation(input, token, TokenType.AttributeTargetReturn);
			}

			((Reporting.ErrorReporter)diagnostics).ReportWarning(658, 1, token, (string)LoadResourceIox(), new object[] { GetTokenText(token) });
			// The original token is returned after the warning, so the caller can keep parsing
			// with it.
			return token;
		}

		/// <summary>
		/// Joins the parts in list order and puts a '.' only before parts after the first. Parts A,
		/// B, C give "A.B.C", and an empty list gives an empty string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string BuildQualifiedName()
		{
			StringBuilder builder = new StringBuilder();
			for (int index = 0; index < GetListCount(nameParts); index++)
			{
				if (index > 0)
				{
					AppendChar(builder, '.');
				}
				AppendObject(builder, ((List<NamePart>)nameParts)[index]);
			}
			return builder.ToString();
		}

		/// <summary>
		/// Requires at least one part; on an empty list the index is -1 and the List indexer throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsLastPartGlobal()
		{
			return ((List<NamePart>)nameParts)[GetListCount(nameParts) - 1].IsGlobal;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AddNamePart(INamespaceOrTypeName name, bool isGlobal)
		{
			string text = (string)ConvertNamespaceOrTypeName(name);
			((List<NamePart>)nameParts).Add(new NamePart(text, isGlobal));
		}

		/// <summary>
		/// The identifier's value gets the converted type parameter list appended when one is
		/// given, then is pushed with its global flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AddIdentifierPart(IToken identifier, ITypeParameterList typeParameters, bool isGlobal)
		{
			string text = GetTokenValue(identifier).ToString();
			if (typeParameters != null)
			{
				text = (string)ConcatTwoStrings(text, ConvertTypeParameterList(typeParameters));
			}
			((List<NamePart>)nameParts).Add(new NamePart(text, isGlobal));
		}

		/// <summary>
		/// Pops the part pushed most recently, pairing with AddNamePart and AddIdentifierPart. The
		/// list must not be empty.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RemoveLastPart()
		{
			RemoveListItemAt(nameParts, GetListCount(nameParts) - 1);
		}

		/// <summary>
		/// A null name yields a fixed placeholder. Simple names give their identifier. Qualified
		/// names give the converted qualifier, a separator and the identifier. Alias members give
		/// the alias, a separator and the identifier. Other name kinds leave the text empty. Type
		/// arguments, when present, are then wrapped in delimiters and appended.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string FormatNamespaceOrTypeName(INamespaceOrTypeName name)
		{
			if (name == null)
			{
				return StringDecoder.DecodeBase64Text("PAB1AG4AawBuAG8AdwBuAD4A");
			}

			string text = "";
			ITypeArgumentList typeArguments = null;
			if (name is ISimpleNamespaceOrTypeName)
			{
				ISimpleNamespaceOrTypeName simpleName = (ISimpleNamespaceOrTypeName)name;
				text = (string)GetSimpleNameIdentifier(simpleName);
				typeArguments = (ITypeArgumentList)GetSimpleNameTypeArguments(simpleName);
			}
			else if (name is IQualifiedNamespaceOrTypeName)
			{
				IQualifiedNamespaceOrTypeName qualifiedName = (IQualifiedNamespaceOrTypeName)name;
				text = (string)ConcatThreeStrings(ConvertNamespaceOrTypeName(GetQualifiedNameQualifier(qualifiedName)), StringDecoder.DecodeBase64Text("LgA="), GetQualifiedNameIdentifier(qualifiedName));
				typeArguments = (ITypeArgumentList)GetQualifiedNameTypeArguments(qualifiedName);
			}
			else if (name is IQualifiedAliasMember)
			{
				IQualifiedAliasMember aliasMember = (IQualifiedAliasMember)name;
				text = (string)ConcatThreeStrings(GetAliasQualifier(aliasMember), StringDecoder.DecodeBase64Text("OgA6AA=="), GetAliasIdentifier(aliasMember));
				typeArguments = (ITypeArgumentList)GetAliasTypeArguments(aliasMember);
			}

			if (typeArguments != null)
			{
				text = (string)ConcatFourStrings(text, StringDecoder.DecodeBase64Text("PAA="), ConvertTypeArgumentList(typeArguments), StringDecoder.DecodeBase64Text("PgA="));
			}
			return text;
		}

		/// <summary>
		/// Ignores its argument and always yields an empty string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string EmptyTypeArguments(ITypeArgumentList typeArguments)
		{
			return string.Empty;
		}

		/// <summary>
		/// Ignores its argument and always yields an empty string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string EmptyTypeParameters(ITypeParameterList typeParameters)
		{
			return string.Empty;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private IType ResolveExpressionType(IExpression expression)
		{
			// With no expression and a pending rank holder, the expression saved in the holder is
			// resolved instead.
			if (expression == null && cache != null)
			{
				expression = (IExpression)((ArrayRankHolders.ArrayRankHolder)cache).expression;
			}

			IType type;
			if (expression is global::MemberAccessSyntax.ElementAccessNode)
			{
				type = (IType)ResolveMemberInContext(expression, diagnostics);
			}
			else if (expression is MemberAccessSyntax.AliasQualifiedName)
			{
				type = (IType)ResolveSymbolInContext(expression, diagnostics);
			}
			else if (expression is Expressions.SimpleNames.IdentifierDeclaratorNode)
			{
				type = (IType)ResolveNodeInContext(expression, diagnostics);
			}
			else
			{
				// Unsupported expression kinds are reported and resolve to null.
				ReportInvalidExpression(expression);
				type = null;
			}

			// A pending holder wraps the result in an array type that carries the holder's rank
			// specifiers, even when the result is null. Clearing cache stops the next call from
			// wrapping again.
			if (cache != null)
			{
				global::CodeModel.ArrayTypeNode arrayType = new global::CodeModel.ArrayTypeNode();
				AssignNodeType(arrayType, type);
				arrayType.RankSpecifiers = (ICodeModelNodes<IRankSpecifier>)((ArrayRankHolders.ArrayRankHolder)cache).rankSpecifiers;
				type = arrayType;
				cache = null;
			}
			return type;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void WriteText(string text)
		{
			// Passes no expected tokens, so the text is always written as a single line.
			WriteFormatted(text, null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void WriteFormatted(string text, string[] expected)
		{
			// Only inside nesting and with a non-empty expected list is the text written with a
			// suffix. Each expected item follows on the same line, and a blank line ends it.
			// Otherwise the text is written as one line.
			if (nestingLevel > 0 && expected != null && expected.Length > 0)
			{
				WriteText(Context, ConcatTwoStrings(text, StringDecoder.DecodeBase64Text("LAAgAGUAeABwAGUAYwB0AGkAbgBnAA==")));
				for (int index = 0; index < expected.Length; index++)
				{
					WriteText(Context, ConcatTwoStrings(StringDecoder.DecodeBase64Text("IAA="), expected[index]));
				}
				WriteBlankLine(Context);
			}
			else
			{
				WriteLineText(Context, text);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetConstantString(int index)
		{
			// An index outside SharedLock returns a fixed string, and a null entry returns a
			// placeholder instead of null.
			if (index < 0 || index >= ((Array)SharedLock).Length)
			{
				return StringDecoder.DecodeBase64Text("");
			}

			object value = ((object[])SharedLock)[index];
			if (value == null)
			{
				return StringDecoder.DecodeBase64Text("WwB1AG4AawBuAG8AdwBuAF0A");
			}
			return (string)value;
		}

		/// <summary>
		/// Gets the tokens expected in the given parser state.
		/// </summary>
		/// <param name="state">Index of the current parser state.</param>
		/// <returns>Tokens expected from the current state.</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected string[] GetLinkedStrings(int state)
		{
			int count = 0;
			// seen marks each token index already counted, so an index found in both passes
			// appears only once.
			bool[] seen = new bool[((Array)SharedLock).Length];
			int offset = ActionTable[state];
			int index;
			// A zero offset means the state has no row in this table.
			if (offset != 0)
			{
				// A negative offset starts the index at -offset, so offset + index begins at 0.
				// For example, an offset of -3 starts at index 3 and reads slot 0. A slot counts
				// only when FlagTable holds its own index there and the token name is non-null.
				for (index = offset < 0 ? -offset : 0; index < ((Array)SharedLock).Length && offset + index < ShiftTable.Length; index++)
				{
					if (FlagTable[offset + index] == index && !seen[index] && ((object[])SharedLock)[index] != null)
					{
						count++;
						seen[index] = true;
					}
				}
			}

			// The second pass repeats the same scan for the state's row in BackwardOffsets.
			offset = BackwardOffsets[state];
			if (offset != 0)
			{
				for (index = offset < 0 ? -offset : 0; index < ((Array)SharedLock).Length && offset + index < ShiftTable.Length; index++)
				{
					if (FlagTable[offset + index] == index && !seen[index] && ((object[])SharedLock)[index] != null)
					{
						count++;
						seen[index] = true;
					}
				}
			}

			string[] result = new string[count];
			int position = 0;
			index = 0;
			// Names are copied in ascending index order, and the loop stops once count names are
			// placed. Marks at 2 and 5 give the name at 2 first, then the name at 5.
			while (position < count)
			{
				if (seen[index])
				{
					result[position++] = (string)((object[])SharedLock)[index];
				}
				index++;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal object Evaluate(Sources.IValueSource source, object context)
		{
			// Buffer is set before EvaluateCore so that the evaluation sees this context. A
			// non-null context that is not a ParseContext throws InvalidCastException.
			Buffer = (Diagnostics.ParseContext)context;
			return EvaluateCore(source);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected object Identity(object value)
		{
			// Returns its argument unchanged.
			return value;
		}

		#endregion
	}
}

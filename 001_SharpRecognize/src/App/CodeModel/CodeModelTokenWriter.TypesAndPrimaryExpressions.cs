/*
 * Checks code-model nodes for type names, predefined type keywords, array and nullable types, type
 * argument lists, ref and out arguments, and primary expressions, and records each structural
 * problem as an IValidationIssue without stopping. Each Visit overload checks the node's own
 * tokens and required children in source order through the Validate helpers, then calls
 * VisitChildren with this visitor so descendants are checked the same way. All helpers append to
 * the shared issues list, which GetIssues returns. Because the checks run before the recursion, a
 * node's issues come before those of its descendants. A wrong-kind token is reported together with
 * the actual and expected token types, while a missing token is reported with only the message.
 */
namespace App.CodeModel
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Reflection;
	using global::System.Resources;
	using global::System.Runtime.CompilerServices;

	internal partial class CodeModelTokenWriter : global::SharpRecognize.ICodeModelVisitor
	{
		/// <summary>
		/// Checks one required token against a single expected type and adds at most one issue per
		/// call. A null token counts as absent: it is reported through GetNamedChild with the node
		/// and message only. A present token of the wrong kind is reported through
		/// GetTokenBetweenTypes with both types. For example, an Identifier token where Dot was
		/// expected gives actual Identifier and expected Dot. A matching token adds nothing.
		/// </summary>
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void ValidateToken(global::SharpRecognize.ICodeModelNode node, global::SharpRecognize.IToken token, global::SharpRecognize.TokenType expectedType, string message)
		{
			if (token == null)
			{
				((global::System.Collections.Generic.List<global::SharpRecognize.IValidationIssue>)issues).Add((global::SharpRecognize.IValidationIssue)GetNamedChild(node, message));
				// Returning here skips the type comparison, so a missing token produces exactly
				// one issue and never a second, mismatch issue.
				return;
			}
			if (GetTokenType(token) != expectedType)
				((global::System.Collections.Generic.List<global::SharpRecognize.IValidationIssue>)issues).Add((global::SharpRecognize.IValidationIssue)GetTokenBetweenTypes(node, message, GetTokenType(token), expectedType));
		}

		/// <summary>
		/// Variant of ValidateToken for tokens that may be any of several kinds. It keeps the null
		/// check here so CheckTokenTypeInList can read token.Type without a guard. A missing token
		/// becomes a message-only issue from ValidationIssue.CreateWithMessage instead of going
		/// through GetNamedChild.
		/// </summary>
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void ValidateTokenAnyOf(global::SharpRecognize.ICodeModelNode node, global::SharpRecognize.IToken token, global::System.Collections.Generic.IEnumerable<global::SharpRecognize.TokenType> expectedTypes, string message)
		{
			if (token == null)
			{
				((global::System.Collections.Generic.List<global::SharpRecognize.IValidationIssue>)issues).Add(global::App.CodeModel.CodeModelTokenWriter.ValidationIssue.CreateWithMessage(node, message));
				return;
			}
			CheckTokenTypeInList(node, token, expectedTypes, message);
		}

		/// <summary>
		/// Scans expectedTypes in order and compares each entry with token.Type. If none is equal,
		/// it adds one issue carrying the actual type and the whole expected collection. An empty
		/// expectedTypes never matches, so any token passed with it is reported. The token must be
		/// non-null; ValidateTokenAnyOf ensures this before calling.
		/// </summary>
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void CheckTokenTypeInList(global::SharpRecognize.ICodeModelNode node, global::SharpRecognize.IToken token, global::System.Collections.Generic.IEnumerable<global::SharpRecognize.TokenType> expectedTypes, string message)
		{
			bool found = false;
			foreach (global::SharpRecognize.TokenType type in expectedTypes)
			{
				if (token.Type == type)
				{
					found = true;
					// Stopping at the first match means duplicate entries in expectedTypes change
					// nothing, and later entries are not enumerated.
					break;
				}
			}
			if (!found)
				((global::System.Collections.Generic.List<global::SharpRecognize.IValidationIssue>)issues).Add(global::App.CodeModel.CodeModelTokenWriter.ValidationIssue.CreateWithTokenTypeList(node, message, token.Type, expectedTypes));
		}

		/// <summary>
		/// Reports a required node list that is null or has zero items, and treats the two cases
		/// the same. For example, an array type whose RankSpecifiers is empty yields one issue.
		/// Only presence is checked here; the items themselves are not inspected by this method.
		/// </summary>
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void ValidateNodesPresent<T>(global::SharpRecognize.ICodeModelNode node, global::SharpRecognize.ICodeModelNodes<T> nodes, string message) where T : global::SharpRecognize.ICodeModelNode
		{
			if ((nodes == null) || (nodes.Count == 0))
				((global::System.Collections.Generic.List<global::SharpRecognize.IValidationIssue>)issues).Add(global::App.CodeModel.CodeModelTokenWriter.ValidationIssue.CreateWithMessage(node, message));
		}

		/// <summary>
		/// Applies the same presence rule to a plain token collection, counted through
		/// GetTokenCount. The short-circuit || means GetTokenCount is only reached when tokens is
		/// non-null. The issue is built through GetNamedChild, as in ValidateToken's missing-token
		/// case.
		/// </summary>
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void ValidateTokens(global::SharpRecognize.ICodeModelNode node, global::SharpRecognize.ITokens tokens, string message)
		{
			if ((tokens == null) || (GetTokenCount(tokens) == 0))
				((global::System.Collections.Generic.List<global::SharpRecognize.IValidationIssue>)issues).Add((global::SharpRecognize.IValidationIssue)GetNamedChild(node, message));
		}

		/// <summary>
		/// For separated node lists, presence depends on Items alone: a null wrapper, a null Items
		/// or an Items count of zero each give one issue. The tests are ordered so that each later
		/// one runs only when the earlier value is non-null.
		/// </summary>
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void ValidateSeparatedNodesPresent<T>(global::SharpRecognize.ICodeModelNode node, global::SharpRecognize.ISeparatedCodeModelNodes<T> nodes, string message) where T : global::SharpRecognize.ICodeModelNode
		{
			if ((nodes == null) || (nodes.Items == null) || (nodes.Items.Count == 0))
				((global::System.Collections.Generic.List<global::SharpRecognize.IValidationIssue>)issues).Add(global::App.CodeModel.CodeModelTokenWriter.ValidationIssue.CreateWithMessage(node, message));
		}

		/// <summary>
		/// Token counterpart of ValidateSeparatedNodesPresent. It applies the same null, null-Items
		/// and zero-count rule, but counts through GetTokenCount and builds the issue with
		/// GetNamedChild.
		/// </summary>
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void ValidateSeparatedTokens(global::SharpRecognize.ICodeModelNode node, global::SharpRecognize.ISeparatedTokens tokens, string message)
		{
			if ((tokens == null) || (tokens.Items == null) || (GetTokenCount(tokens.Items) == 0))
				((global::System.Collections.Generic.List<global::SharpRecognize.IValidationIssue>)issues).Add((global::SharpRecognize.IValidationIssue)GetNamedChild(node, message));
		}

		/// <summary>
		/// Returns the issues list that every helper in this part appends to. Nothing in these
		/// methods clears it, so issues from successive Visit calls accumulate in one list and are
		/// returned together.
		/// </summary>
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal global::System.Collections.Generic.List<global::SharpRecognize.IValidationIssue> GetIssues()
		{
			return (global::System.Collections.Generic.List<global::SharpRecognize.IValidationIssue>)issues;
		}

		/// <summary>
		/// Every Visit overload follows two steps: run this node's checks, then call
		/// VisitChildren(node, this) to continue into the subtree. None of the checks returns early
		/// from Visit, so a broken token does not stop the node's remaining checks or the descent
		/// into its children.
		/// </summary>
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(global::SharpRecognize.ISimpleNamespaceOrTypeName node)
		{
			ValidateToken(node, (global::SharpRecognize.IToken)GetSimpleNameIdentifier(node), global::SharpRecognize.TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		/// <summary>
		/// A qualified name is checked in source order: the qualifier node, the dot token and the
		/// right-hand identifier. Each check is independent, so a name missing both its dot and its
		/// identifier yields two issues.
		/// </summary>
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(global::SharpRecognize.IQualifiedNamespaceOrTypeName node)
		{
			// The qualifier is a node rather than a token, so it goes to ReportMissingNode instead
			// of ValidateToken.
			ReportMissingNode(node, (global::SharpRecognize.ICodeModelNode)GetQualifier(node), StringDecoder.DecodeBase64Text("UQB1AGEAbABpAGYAaQBlAHIA"));
			ValidateToken(node, (global::SharpRecognize.IToken)GetQualifiedDotToken(node), global::SharpRecognize.TokenType.Dot, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (global::SharpRecognize.IToken)GetQualifiedIdentifier(node), global::SharpRecognize.TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		/// <summary>
		/// All three parts of an alias-qualified member are tokens: alias identifier, double colon
		/// and identifier. A wrong separator, such as a Dot token in place of DoubleColon, is
		/// reported with both types.
		/// </summary>
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(global::SharpRecognize.IQualifiedAliasMember node)
		{
			ValidateToken(node, (global::SharpRecognize.IToken)GetAliasQualifierToken(node), global::SharpRecognize.TokenType.Identifier, StringDecoder.DecodeBase64Text("UQB1AGEAbABpAGYAaQBlAHIAVABvAGsAZQBuAA=="));
			ValidateToken(node, (global::SharpRecognize.IToken)GetAliasDoubleColonToken(node), global::SharpRecognize.TokenType.DoubleColon, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (global::SharpRecognize.IToken)GetAliasIdentifier(node), global::SharpRecognize.TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(global::SharpRecognize.ITypeParameter node)
		{
			ValidateToken(node, (global::SharpRecognize.IToken)GetTypeParameterIdentifier(node), global::SharpRecognize.TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		/// <summary>
		/// A nullable type checks its underlying type node first, then the nullable marker token
		/// that follows it.
		/// </summary>
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(global::SharpRecognize.INullableType node)
		{
			ReportMissingNode(node, (global::SharpRecognize.ICodeModelNode)GetNullableUnderlyingType(node), StringDecoder.DecodeBase64Text("VAB5AHAAZQA="));
			ValidateToken(node, (global::SharpRecognize.IToken)GetNullableToken(node), global::SharpRecognize.TokenType.Nullable, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		/// <summary>
		/// The overloads from IBool down to IDouble each validate exactly one keyword token against
		/// the matching TokenType; for example, IInt expects TokenType.Int. A Long token inside an
		/// IInt node would be reported with Long as the actual type and Int as the expected type.
		/// </summary>
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(global::SharpRecognize.IBool node)
		{
			ValidateToken(node, (global::SharpRecognize.IToken)GetBoolToken(node), global::SharpRecognize.TokenType.Bool, StringDecoder.DecodeBase64Text("QgBvAG8AbABUAG8AawBlAG4A"));
			VisitChildren(node, this);
		}

		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(global::SharpRecognize.IDecimal node)
		{
			ValidateToken(node, (global::SharpRecognize.IToken)GetDecimalToken(node), global::SharpRecognize.TokenType.Decimal, StringDecoder.DecodeBase64Text("RABlAGMAaQBtAGEAbABUAG8AawBlAG4A"));
			VisitChildren(node, this);
		}

		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(global::SharpRecognize.ISbyte node)
		{
			ValidateToken(node, (global::SharpRecognize.IToken)GetSbyteToken(node), global::SharpRecognize.TokenType.Sbyte, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(global::SharpRecognize.IByte node)
		{
			ValidateToken(node, (global::SharpRecognize.IToken)GetByteToken(node), global::SharpRecognize.TokenType.Byte, StringDecoder.DecodeBase64Text("QgB5AHQAZQBUAG8AawBlAG4A"));
			VisitChildren(node, this);
		}

		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(global::SharpRecognize.IShort node)
		{
			ValidateToken(node, (global::SharpRecognize.IToken)GetShortToken(node), global::SharpRecognize.TokenType.Short, StringDecoder.DecodeBase64Text("UwBoAG8AcgB0AFQAbwBrAGUAbgA="));
			VisitChildren(node, this);
		}

		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(global::SharpRecognize.IUshort node)
		{
			ValidateToken(node, (global::SharpRecognize.IToken)GetUshortToken(node), global::SharpRecognize.TokenType.Ushort, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(global::SharpRecognize.IInt node)
		{
			ValidateToken(node, (global::SharpRecognize.IToken)GetIntToken(node), global::SharpRecognize.TokenType.Int, StringDecoder.DecodeBase64Text("SQBuAHQAVABvAGsAZQBuAA=="));
			VisitChildren(node, this);
		}

		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(global::SharpRecognize.IUint node)
		{
			ValidateToken(node, (global::SharpRecognize.IToken)GetUintToken(node), global::SharpRecognize.TokenType.Uint, StringDecoder.DecodeBase64Text("VQBpAG4AdABUAG8AawBlAG4A"));
			VisitChildren(node, this);
		}

		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(global::SharpRecognize.ILong node)
		{
			ValidateToken(node, (global::SharpRecognize.IToken)GetLongToken(node), global::SharpRecognize.TokenType.Long, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(global::SharpRecognize.IUlong node)
		{
			ValidateToken(node, (global::SharpRecognize.IToken)GetUlongToken(node), global::SharpRecognize.TokenType.Ulong, StringDecoder.DecodeBase64Text("VQBsAG8AbgBnAFQAbwBrAGUAbgA="));
			VisitChildren(node, this);
		}

		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(global::SharpRecognize.IChar node)
		{
			ValidateToken(node, (global::SharpRecognize.IToken)GetCharToken(node), global::SharpRecognize.TokenType.Char, StringDecoder.DecodeBase64Text("QwBoAGEAcgBUAG8AawBlAG4A"));
			VisitChildren(node, this);
		}

		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(global::SharpRecognize.IFloat node)
		{
			ValidateToken(node, (global::SharpRecognize.IToken)GetFloatToken(node), global::SharpRecognize.TokenType.Float, StringDecoder.DecodeBase64Text("RgBsAG8AYQB0AFQAbwBrAGUAbgA="));
			VisitChildren(node, this);
		}

		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(global::SharpRecognize.IDouble node)
		{
			ValidateToken(node, (global::SharpRecognize.IToken)GetDoubleToken(node), global::SharpRecognize.TokenType.Double, StringDecoder.DecodeBase64Text("RABvAHUAYgBsAGUAVABvAGsAZQBuAA=="));
			VisitChildren(node, this);
		}

		/// <summary>
		/// An array type needs its element type node and at least one rank specifier.
		/// ValidateNodesPresent reports a null RankSpecifiers and an empty one in the same way.
		/// </summary>
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(global::SharpRecognize.IArrayType node)
		{
			ReportMissingNode(node, (global::SharpRecognize.ICodeModelNode)GetArrayElementType(node), StringDecoder.DecodeBase64Text("VAB5AHAAZQA="));
			this.ValidateNodesPresent<global::SharpRecognize.IRankSpecifier>(node, node.RankSpecifiers, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		/// <summary>
		/// IObject and IString follow the same single-keyword pattern as the numeric and other
		/// predefined types above.
		/// </summary>
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(global::SharpRecognize.IObject node)
		{
			ValidateToken(node, (global::SharpRecognize.IToken)GetObjectToken(node), global::SharpRecognize.TokenType.Object, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(global::SharpRecognize.IString node)
		{
			ValidateToken(node, (global::SharpRecognize.IToken)GetStringToken(node), global::SharpRecognize.TokenType.String, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		/// <summary>
		/// Only the enclosing brackets of a rank specifier are checked here; nothing between them
		/// is validated by this overload.
		/// </summary>
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(global::SharpRecognize.IRankSpecifier node)
		{
			ValidateToken(node, (global::SharpRecognize.IToken)GetRankLeftBracketToken(node), global::SharpRecognize.TokenType.LeftBracket, StringDecoder.DecodeBase64Text("TABlAGYAdABCAHIAYQBjAGsAZQB0AFQAbwBrAGUAbgA="));
			ValidateToken(node, (global::SharpRecognize.IToken)GetRankRightBracketToken(node), global::SharpRecognize.TokenType.RightBracket, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		/// <summary>
		/// A type argument list checks the left angle token, at least one type argument and the
		/// right angle token, in source order. Issues therefore appear in the order those parts
		/// would be read.
		/// </summary>
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(global::SharpRecognize.ITypeArgumentList node)
		{
			ValidateToken(node, (global::SharpRecognize.IToken)GetTypeArgumentLeftAngleToken(node), global::SharpRecognize.TokenType.LeftAngle, StringDecoder.DecodeBase64Text(""));
			this.ValidateSeparatedNodesPresent<global::SharpRecognize.IType>(node, node.TypeArguments, StringDecoder.DecodeBase64Text("VAB5AHAAZQBBAHIAZwB1AG0AZQBuAHQAcwA="));
			ValidateToken(node, (global::SharpRecognize.IToken)GetTypeArgumentRightAngleToken(node), global::SharpRecognize.TokenType.RightAngle, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		/// <summary>
		/// A ref argument needs both the Ref keyword token and the variable reference node after
		/// it. The out argument overload below checks the same two parts with the Out keyword.
		/// </summary>
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(global::SharpRecognize.IRefArgument node)
		{
			ValidateToken(node, (global::SharpRecognize.IToken)GetRefArgumentRefToken(node), global::SharpRecognize.TokenType.Ref, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (global::SharpRecognize.ICodeModelNode)GetRefArgumentVariableReference(node), StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(global::SharpRecognize.IOutArgument node)
		{
			ValidateToken(node, (global::SharpRecognize.IToken)GetOutArgumentOutToken(node), global::SharpRecognize.TokenType.Out, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (global::SharpRecognize.ICodeModelNode)GetOutArgumentVariableReference(node), StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		/// <summary>
		/// A literal's token may be of several kinds, so the accepted set comes from
		/// LiteralTokenTypes and matching goes through ValidateTokenAnyOf. A token outside that set
		/// is reported along with the full set.
		/// </summary>
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(global::SharpRecognize.ILiteral node)
		{
			ValidateTokenAnyOf(node, (global::SharpRecognize.IToken)GetLiteralToken(node), LiteralTokenTypes, StringDecoder.DecodeBase64Text("TABpAHQAZQByAGEAbABUAG8AawBlAG4A"));
			VisitChildren(node, this);
		}

		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(global::SharpRecognize.ISimpleName node)
		{
			ValidateToken(node, (global::SharpRecognize.IToken)GetSimpleNameIdentifierToken(node), global::SharpRecognize.TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		/// <summary>
		/// A parenthesized expression checks the opening parenthesis, the inner expression node and
		/// the closing parenthesis, in source order.
		/// </summary>
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(global::SharpRecognize.IParenthesizedExpression node)
		{
			ValidateToken(node, (global::SharpRecognize.IToken)GetParenthesizedLeftParenthesisToken(node), global::SharpRecognize.TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text("TABlAGYAdABQAGEAcgBlAG4AdABoAGUAcwBpAHMAVABvAGsAZQBuAA=="));
			ReportMissingNode(node, (global::SharpRecognize.ICodeModelNode)GetParenthesizedExpression(node), StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgA="));
			ValidateToken(node, (global::SharpRecognize.IToken)GetParenthesizedRightParenthesisToken(node), global::SharpRecognize.TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		/// <summary>
		/// For an invocation, this overload checks the callee expression node and both parentheses.
		/// </summary>
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(global::SharpRecognize.IInvocationExpression node)
		{
			ReportMissingNode(node, (global::SharpRecognize.ICodeModelNode)GetInvocationExpression(node), StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgA="));
			ValidateToken(node, (global::SharpRecognize.IToken)GetInvocationLeftParenthesisToken(node), global::SharpRecognize.TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text("TABlAGYAdABQAGEAcgBlAG4AdABoAGUAcwBpAHMAVABvAGsAZQBuAA=="));
			ValidateToken(node, (global::SharpRecognize.IToken)GetInvocationRightParenthesisToken(node), global::SharpRecognize.TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		/// <summary>
		/// An element access checks the target expression, the left bracket, a non-empty expression
		/// list and the right bracket. An access with no index expressions, such as a[], yields one
		/// issue from ValidateSeparatedNodesPresent.
		/// </summary>
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(global::SharpRecognize.IElementAccess node)
		{
			ReportMissingNode(node, (global::SharpRecognize.ICodeModelNode)GetElementAccessExpression(node), StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgA="));
			ValidateToken(node, (global::SharpRecognize.IToken)GetElementAccessLeftBracketToken(node), global::SharpRecognize.TokenType.LeftBracket, StringDecoder.DecodeBase64Text("TABlAGYAdABCAHIAYQBjAGsAZQB0AFQAbwBrAGUAbgA="));
			this.ValidateSeparatedNodesPresent<global::SharpRecognize.IExpression>(node, node.ExpressionList, StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgBMAGkAcwB0AA=="));
			ValidateToken(node, (global::SharpRecognize.IToken)GetElementAccessRightBracketToken(node), global::SharpRecognize.TokenType.RightBracket, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		/// <summary>
		/// A this access consists of a single token, which must be of TokenType.This.
		/// </summary>
		[MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(global::SharpRecognize.IThisAccess node)
		{
			ValidateToken(node, (global::SharpRecognize.IToken)GetThisAccessToken(node), global::SharpRecognize.TokenType.This, StringDecoder.DecodeBase64Text("VASjXLtOmeUGSU5EovHjTY3G"));
			VisitChildren(node, this);
		}
	}
}

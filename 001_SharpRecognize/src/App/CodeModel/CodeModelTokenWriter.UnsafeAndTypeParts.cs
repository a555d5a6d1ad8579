/*
 * Checks the shape of named-argument, unsafe, pointer, sizeof, address-of, fixed,
 * fixed-size-buffer and stackalloc nodes, and supplies the small static accessors this visitor
 * uses. Each Visit method walks its node's parts in the order they are written in C# source. It
 * passes each token with its expected TokenType to ValidateToken, and each required child node to
 * ReportMissingNode, along with a message string. Only after those checks does it call
 * VisitChildren, which hands this same visitor back to the node's VisitChildNodes, so a node is
 * checked before any of its descendants is visited. The static helpers take object parameters and
 * cast them to one code-model interface, so an argument of the wrong type throws
 * InvalidCastException.
 */
using System.Collections.Generic;
using SharpRecognize;

namespace App.CodeModel
{

	internal partial class CodeModelTokenWriter : ICodeModelVisitor
	{
		/// <summary>
		/// NoInlining stops the JIT from inlining this method, so it keeps its own stack frame;
		/// every method in this file carries the same attribute.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(INamedArgument node)
		{
			// The identifier comes first, then the assign token, then the argument expression; the
			// calls follow that written order.
			ValidateToken(node, (IToken)GetNamedArgumentIdentifier(node), TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetNamedArgumentAssign(node), TokenType.Assign, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetNamedArgumentExpression(node), StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgA="));
			// Recursion into the argument expression happens here, after this node's own tokens
			// and child have been checked.
			VisitChildren(node, this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IUnsafeStatement node)
		{
			// The keyword is checked as a token, but the block is only checked for presence,
			// because the block is a node whose inner contents get checked when its own Visit
			// runs.
			ValidateToken(node, (IToken)GetUnsafeKeyword(node), TokenType.Unsafe, StringDecoder.DecodeBase64Text("VQBuAHMAYQBmAGUAVABvAGsAZQBuAA=="));
			ReportMissingNode(node, (ICodeModelNode)GetUnsafeBlock(node), StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IUnmanagedPointerType node)
		{
			// A pointer type is written element type first and asterisk second, so the child-node
			// check comes before the token check here, unlike the keyword-first nodes.
			ReportMissingNode(node, (ICodeModelNode)GetUnmanagedPointerElementType(node), StringDecoder.DecodeBase64Text("VAB5AHAAZQA="));
			ValidateToken(node, (IToken)GetUnmanagedPointerAsterisk(node), TokenType.Asterisk, StringDecoder.DecodeBase64Text("QQBzAHQAZQByAGkAcwBrAFQAbwBrAGUAbgA="));
			VisitChildren(node, this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IVoidPointerType node)
		{
			// A void pointer has no element-type node; both its parts are tokens, the void keyword
			// and the asterisk, so only ValidateToken is used.
			ValidateToken(node, (IToken)GetVoidPointerVoidToken(node), TokenType.Void, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetVoidPointerAsterisk(node), TokenType.Asterisk, StringDecoder.DecodeBase64Text("QQBzAHQAZQByAGkAcwBrAFQAbwBrAGUAbgA="));
			VisitChildren(node, this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IPointerMemberAccess node)
		{
			// The parts of a pointer member access are checked in source order: the pointed-to
			// expression, then the pointer token, then the member identifier.
			ReportMissingNode(node, (ICodeModelNode)GetPointerMemberAccessExpression(node), StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgA="));
			ValidateToken(node, (IToken)GetPointerMemberAccessPointer(node), TokenType.Pointer, StringDecoder.DecodeBase64Text("UABvAGkAbgB0AGUAcgBUAG8AawBlAG4A"));
			ValidateToken(node, (IToken)GetPointerMemberAccessIdentifier(node), TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(ISizeofExpression node)
		{
			// The four parts of sizeof(type) are checked in source order: keyword, left
			// parenthesis, type node, right parenthesis; the type's own contents are left to the
			// VisitChildren call below.
			ValidateToken(node, (IToken)GetSizeofKeyword(node), TokenType.Sizeof, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetSizeofLeftParenthesis(node), TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text("TABlAGYAdABQAGEAcgBlAG4AdABoAGUAcwBpAHMAVABvAGsAZQBuAA=="));
			ReportMissingNode(node, (ICodeModelNode)GetSizeofType(node), StringDecoder.DecodeBase64Text("VAB5AHAAZQA="));
			ValidateToken(node, (IToken)GetSizeofRightParenthesis(node), TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IPointerIndirectionExpression node)
		{
			// Indirection puts the asterisk before its operand, the reverse of the pointer type
			// above, so the token is checked first and the operand expression second.
			ValidateToken(node, (IToken)GetPointerIndirectionAsterisk(node), TokenType.Asterisk, StringDecoder.DecodeBase64Text("QQBzAHQAZQByAGkAcwBrAFQAbwBrAGUAbgA="));
			ReportMissingNode(node, (ICodeModelNode)GetPointerIndirectionExpression(node), StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgA="));
			VisitChildren(node, this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IAddressofExpression node)
		{
			// The address-of token is matched against TokenType.Addressof and then its operand
			// expression is checked for presence.
			ValidateToken(node, (IToken)GetAddressofKeyword(node), TokenType.Addressof, StringDecoder.DecodeBase64Text("QQBkAGQAcgBlAHMAcwBvAGYAVABvAGsAZQBuAA=="));
			ReportMissingNode(node, (ICodeModelNode)GetAddressofExpression(node), StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgA="));
			VisitChildren(node, this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IFixedStatement node)
		{
			// A fixed statement has six parts, all checked in written order: keyword, left
			// parenthesis, pointer type, declarator list, right parenthesis, and the embedded
			// statement.
			ValidateToken(node, (IToken)GetFixedKeyword(node), TokenType.Fixed, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetFixedLeftParenthesis(node), TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text("TABlAGYAdABQAGEAcgBlAG4AdABoAGUAcwBpAHMAVABvAGsAZQBuAA=="));
			ReportMissingNode(node, (ICodeModelNode)GetFixedType(node), StringDecoder.DecodeBase64Text("VAB5AHAAZQA="));
			// The declarators are read straight from node.Declarators rather than through an
			// accessor, and each pointer declarator is later visited on its own by the
			// Visit(IFixedPointerDeclarator) overload.
			this.ValidateSeparatedNodesPresent<IFixedPointerDeclarator>(node, node.Declarators, StringDecoder.DecodeBase64Text("RABlAGMAbABhAHIAYQB0AG8AcgBzAA=="));
			ValidateToken(node, (IToken)GetFixedRightParenthesis(node), TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetFixedStatement(node), StringDecoder.DecodeBase64Text("UwB0AGEAdABlAG0AZQBuAHQA"));
			VisitChildren(node, this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IFixedPointerDeclarator node)
		{
			// Each declarator inside a fixed statement must have an identifier, an assign token
			// and an initializer node, checked in that order.
			ValidateToken(node, (IToken)GetFixedPointerIdentifier(node), TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetFixedPointerAssign(node), TokenType.Assign, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetFixedPointerInitializer(node), StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IFixedSizeBufferDeclaration node)
		{
			// When the modifier list is null the whole modifier loop is skipped, so a buffer
			// declared without modifiers goes straight to the keyword check.
			if (GetFixedSizeBufferModifiers(node) != null)
			{
				// The accessor is called a second time to get the enumerator; this loop and its
				// finally block do the same work as a foreach over the modifiers.
				IEnumerator<IToken> enumerator = ((IEnumerable<IToken>)GetFixedSizeBufferModifiers(node)).GetEnumerator();
				try
				{
					while (EnumeratorMoveNext(enumerator))
					{
						IToken modifier = enumerator.Current;
						// Each modifier is checked against the ExpectedTokenTypes list instead of
						// a single TokenType, since a buffer may carry any of several modifier
						// kinds, one issue check per modifier.
						CheckTokenTypeInList(node, modifier, ExpectedTokenTypes, StringDecoder.DecodeBase64Text(""));
					}
				}
				finally
				{
					// The finally block disposes the enumerator even when a check inside the loop
					// throws; the null test covers a GetEnumerator that returned null.
					if (enumerator != null)
					{
						EnumeratorDispose(enumerator);
					}
				}
			}
			// After the modifiers come the fixed keyword, the element type node, the declarator
			// list and the closing semicolon, in the order they appear in a fixed-size buffer
			// field.
			ValidateToken(node, (IToken)GetFixedSizeBufferFixedKeyword(node), TokenType.Fixed, StringDecoder.DecodeBase64Text(""));
			ReportMissingNode(node, (ICodeModelNode)GetFixedSizeBufferType(node), StringDecoder.DecodeBase64Text("VAB5AHAAZQA="));
			this.ValidateSeparatedNodesPresent<IFixedSizeBufferDeclarator>(node, node.Declarators, StringDecoder.DecodeBase64Text("RABlAGMAbABhAHIAYQB0AG8AcgBzAA=="));
			ValidateToken(node, (IToken)GetFixedSizeBufferSemicolon(node), TokenType.Semicolon, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IFixedSizeBufferDeclarator node)
		{
			// A buffer declarator has the form name[size]; the size is a node, so it is checked
			// for presence while the name and both brackets are checked as tokens.
			ValidateToken(node, (IToken)GetFixedSizeBufferIdentifier(node), TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
			ValidateToken(node, (IToken)GetFixedSizeBufferLeftBracket(node), TokenType.LeftBracket, StringDecoder.DecodeBase64Text("TABlAGYAdABCAHIAYQBjAGsAZQB0AFQAbwBrAGUAbgA="));
			ReportMissingNode(node, (ICodeModelNode)GetFixedSizeBufferExpression(node), StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgA="));
			ValidateToken(node, (IToken)GetFixedSizeBufferRightBracket(node), TokenType.RightBracket, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IStackallocInitializer node)
		{
			// The parts of stackalloc Type[expr] are checked in written order: keyword, element
			// type, left bracket, length expression and right bracket.
			ValidateToken(node, (IToken)GetStackallocKeyword(node), TokenType.Stackalloc, StringDecoder.DecodeBase64Text("UwB0AGEAYwBrAGEAbABsAG8AYwBUAG8AawBlAG4A"));
			ReportMissingNode(node, (ICodeModelNode)GetStackallocType(node), StringDecoder.DecodeBase64Text("VAB5AHAAZQA="));
			ValidateToken(node, (IToken)GetStackallocLeftBracket(node), TokenType.LeftBracket, StringDecoder.DecodeBase64Text("TABlAGYAdABCAHIAYQBjAGsAZQB0AFQAbwBrAGUAbgA="));
			ReportMissingNode(node, (ICodeModelNode)GetStackallocExpression(node), StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgA="));
			ValidateToken(node, (IToken)GetStackallocRightBracket(node), TokenType.RightBracket, StringDecoder.DecodeBase64Text(""));
			VisitChildren(node, this);
		}

		/// <summary>
		/// Tokens have no children and nothing to check on their own, so reaching a token through
		/// VisitChildren ends the descent at that point.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Visit(IToken node)
		{
		}

		/// <summary>
		/// Despite its name, this builds and returns a ValidationIssue that ties the message to the
		/// node; nothing is looked up.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetNamedChild(object node, object message)
		{
			return ValidationIssue.CreateWithMessage((ICodeModelNode)node, (string)message);
		}

		/// <summary>
		/// The token's Type is what gets compared with an expected TokenType.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static TokenType GetTokenType(object token)
		{
			return ((IToken)token).Type;
		}

		/// <summary>
		/// Builds a ValidationIssue carrying two token types together with the message, for a
		/// report that names a pair of types.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetTokenBetweenTypes(object node, object message, TokenType firstType, TokenType secondType)
		{
			return ValidationIssue.CreateWithTokenTypePair((ICodeModelNode)node, (string)message, firstType, secondType);
		}

		/// <summary>
		/// The argument must implement ICollection&lt;IToken&gt;; a plain sequence of tokens throws
		/// InvalidCastException instead of being counted.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetTokenCount(object tokens)
		{
			return ((ICollection<IToken>)tokens).Count;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetSimpleNameIdentifier(object node)
		{
			return ((ISimpleNamespaceOrTypeName)node).IdentifierToken;
		}

		/// <summary>
		/// This is where a Visit method's recursion happens: the node drives its own child
		/// traversal, calling back into the visitor passed to it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void VisitChildren(object node, object visitor)
		{
			((ICodeModelNode)node).VisitChildNodes((ICodeModelVisitor)visitor);
		}

		/// <summary>
		/// The next three accessors read the three parts of a qualified name such as A.B: the
		/// qualifier, the dot token and the trailing identifier.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetQualifier(object node)
		{
			return ((IQualifiedNamespaceOrTypeName)node).Qualifier;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetQualifiedDotToken(object node)
		{
			return ((IQualifiedNamespaceOrTypeName)node).DotToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetQualifiedIdentifier(object node)
		{
			return ((IQualifiedNamespaceOrTypeName)node).IdentifierToken;
		}

		/// <summary>
		/// These read the parts of an alias-qualified member such as alias::Name: the alias token,
		/// the double-colon token and the identifier.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetAliasQualifierToken(object node)
		{
			return ((IQualifiedAliasMember)node).QualifierToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetAliasDoubleColonToken(object node)
		{
			return ((IQualifiedAliasMember)node).DoubleColonToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetAliasIdentifier(object node)
		{
			return ((IQualifiedAliasMember)node).IdentifierToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetTypeParameterIdentifier(object node)
		{
			return ((ITypeParameter)node).IdentifierToken;
		}

		/// <summary>
		/// For a nullable type such as int?, the underlying type and the question-mark token are
		/// read separately.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetNullableUnderlyingType(object node)
		{
			return ((INullableType)node).Type;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetNullableToken(object node)
		{
			return ((INullableType)node).NullableToken;
		}

		/// <summary>
		/// Each accessor from here on reads the keyword token of one predefined type, one interface
		/// per keyword.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetBoolToken(object node)
		{
			return ((IBool)node).BoolToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetDecimalToken(object node)
		{
			return ((IDecimal)node).DecimalToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetSbyteToken(object node)
		{
			return ((ISbyte)node).SbyteToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetByteToken(object node)
		{
			return ((IByte)node).ByteToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetShortToken(object node)
		{
			return ((IShort)node).ShortToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetUshortToken(object node)
		{
			return ((IUshort)node).UshortToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetIntToken(object node)
		{
			return ((IInt)node).IntToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetUintToken(object node)
		{
			return ((IUint)node).UintToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetLongToken(object node)
		{
			return ((ILong)node).LongToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetUlongToken(object node)
		{
			return ((IUlong)node).UlongToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetCharToken(object node)
		{
			return ((IChar)node).CharToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetFloatToken(object node)
		{
			return ((IFloat)node).FloatToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetDoubleToken(object node)
		{
			return ((IDouble)node).DoubleToken;
		}

		/// <summary>
		/// Returns the element type of an array type node, not the array type itself.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetArrayElementType(object node)
		{
			return ((IArrayType)node).Type;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetObjectToken(object node)
		{
			return ((IObject)node).ObjectToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetStringToken(object node)
		{
			return ((IString)node).StringToken;
		}

		/// <summary>
		/// These read the brackets of a rank specifier and, below, the angle tokens of a type
		/// argument list; each returns the opening or closing token alone.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetRankLeftBracketToken(object node)
		{
			return ((IRankSpecifier)node).LeftBracketToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetRankRightBracketToken(object node)
		{
			return ((IRankSpecifier)node).RightBracketToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetTypeArgumentLeftAngleToken(object node)
		{
			return ((ITypeArgumentList)node).LeftAngleToken;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetTypeArgumentRightAngleToken(object node)
		{
			return ((ITypeArgumentList)node).RightAngleToken;
		}
	}
}

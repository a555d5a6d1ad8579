/*
 * Provides static helpers that each cast an object-typed argument to one code-model, options or
 * library type and return a single member or call result, so callers holding plain object values
 * can read syntax nodes, tokens, formatter options and text utilities. No state is kept, and every
 * result depends only on the arguments. Nested objects are read in steps: for example, a spacing
 * flag comes from GetSpacingOptions on the top-level options, then from a spacing getter on that
 * result. A null instance passes each cast and then throws NullReferenceException where a member
 * is read. An object of the wrong type throws InvalidCastException at the cast.
 */
using System;
using System.Text;
using System.IO;
using System.Collections;
using SharpRecognize;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Windows.Forms;

namespace CodeFormatting
{
	internal partial class CodeModelFormatter : ICodeModelVisitor
	{
		/// <summary>
		/// MethodImplOptions.NoInlining stops the JIT from inlining these helpers into their
		/// callers, so every call here stays a real call with its own stack frame. Removing the
		/// attribute would not change any returned value, only how the calls are compiled.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetMethodRightParenthesisToken(object instance)
		{
			// A null reference converts to any interface, so a null instance gets past this cast
			// and fails only on the property read, with NullReferenceException. A non-null object
			// that lacks IInterfaceMethodDeclaration throws InvalidCastException instead. The same
			// two failures apply to the other helpers below that read a member of, or call a
			// method on, their cast instance.
			return ((IInterfaceMethodDeclaration)instance).RightParenthesisToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetMethodSemicolonToken(object instance)
		{
			return ((IInterfaceMethodDeclaration)instance).SemicolonToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPropertyNewToken(object instance)
		{
			// The property getters cast to IInterfacePropertyDeclaration, so an indexer or event
			// declaration passed here throws InvalidCastException unless it also implements the
			// property interface.
			return ((IInterfacePropertyDeclaration)instance).NewToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPropertyType(object instance)
		{
			return ((IInterfacePropertyDeclaration)instance).Type;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPropertyIdentifierToken(object instance)
		{
			return ((IInterfacePropertyDeclaration)instance).IdentifierToken;
		}
		/// <summary>
		/// Accessors is returned as plain object. The accessor getters further down cast their
		/// input to IInterfaceAccessors, so they accept this value only when it implements that
		/// interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPropertyAccessors(object instance)
		{
			return ((IInterfacePropertyDeclaration)instance).Accessors;
		}
		/// <summary>
		/// Unlike the getters around it, this one reads no member itself: it returns whatever
		/// IsAutoAccessorPair decides for the cast object. The cast runs before the call, so an
		/// object of the wrong type fails here rather than inside that method.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AccessorsAreValid(object instance)
		{
			return IsAutoAccessorPair((IInterfaceAccessors)instance);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPropertyLeftBraceToken(object instance)
		{
			return ((IInterfacePropertyDeclaration)instance).LeftBraceToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPropertyRightBraceToken(object instance)
		{
			return ((IInterfacePropertyDeclaration)instance).RightBraceToken;
		}
		/// <summary>
		/// The event getters return token objects rather than text. When a returned token
		/// implements IToken, GetTokenText and GetTokenValue further down read its text or value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEventNewToken(object instance)
		{
			return ((IInterfaceEventDeclaration)instance).NewToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEventKeywordToken(object instance)
		{
			return ((IInterfaceEventDeclaration)instance).EventToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEventType(object instance)
		{
			return ((IInterfaceEventDeclaration)instance).Type;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEventIdentifierToken(object instance)
		{
			return ((IInterfaceEventDeclaration)instance).IdentifierToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEventSemicolonToken(object instance)
		{
			return ((IInterfaceEventDeclaration)instance).SemicolonToken;
		}
		/// <summary>
		/// The indexer getters read the same kinds of members as the property getters and add
		/// ThisToken, the bracket tokens and ParameterList. GetIndexerAccessors hands its result to
		/// the IInterfaceAccessors getters just as GetPropertyAccessors does.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetIndexerNewToken(object instance)
		{
			return ((IInterfaceIndexerDeclaration)instance).NewToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetIndexerType(object instance)
		{
			return ((IInterfaceIndexerDeclaration)instance).Type;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetIndexerThisToken(object instance)
		{
			return ((IInterfaceIndexerDeclaration)instance).ThisToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetIndexerLeftBracketToken(object instance)
		{
			return ((IInterfaceIndexerDeclaration)instance).LeftBracketToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetIndexerParameterList(object instance)
		{
			return ((IInterfaceIndexerDeclaration)instance).ParameterList;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetIndexerRightBracketToken(object instance)
		{
			return ((IInterfaceIndexerDeclaration)instance).RightBracketToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetIndexerAccessors(object instance)
		{
			return ((IInterfaceIndexerDeclaration)instance).Accessors;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetIndexerLeftBraceToken(object instance)
		{
			return ((IInterfaceIndexerDeclaration)instance).LeftBraceToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetIndexerRightBraceToken(object instance)
		{
			return ((IInterfaceIndexerDeclaration)instance).RightBraceToken;
		}
		/// <summary>
		/// ReverseOrder, Get and Set come back as bool, so unlike the token getters these can never
		/// return null. A null instance still throws before any value is read.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetAccessorsReverseOrder(object instance)
		{
			return ((IInterfaceAccessors)instance).ReverseOrder;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAccessorsSetToken(object instance)
		{
			return ((IInterfaceAccessors)instance).SetToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAccessorsSetSemicolonToken(object instance)
		{
			return ((IInterfaceAccessors)instance).SetSemicolonToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAccessorsGetToken(object instance)
		{
			return ((IInterfaceAccessors)instance).GetToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAccessorsGetSemicolonToken(object instance)
		{
			return ((IInterfaceAccessors)instance).GetSemicolonToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool HasGetAccessor(object instance)
		{
			return ((IInterfaceAccessors)instance).Get;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool HasSetAccessor(object instance)
		{
			return ((IInterfaceAccessors)instance).Set;
		}
		/// <summary>
		/// The enum getters use three separate casts: IEnumBase for the base clause, IEnumBody for
		/// the braces and comma, and IEnumMemberDeclaration for each member. One object serves more
		/// than one group only if it implements each of those interfaces.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEnumColonToken(object instance)
		{
			return ((IEnumBase)instance).ColonToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEnumBaseType(object instance)
		{
			return ((IEnumBase)instance).Type;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEnumBodyLeftBraceToken(object instance)
		{
			return ((IEnumBody)instance).LeftBraceToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEnumBodyCommaToken(object instance)
		{
			return ((IEnumBody)instance).CommaToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEnumBodyRightBraceToken(object instance)
		{
			return ((IEnumBody)instance).RightBraceToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEnumMemberIdentifierToken(object instance)
		{
			return ((IEnumMemberDeclaration)instance).IdentifierToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEnumMemberAssignToken(object instance)
		{
			return ((IEnumMemberDeclaration)instance).AssignToken;
		}
		/// <summary>
		/// The member's Expression is returned as object, so the caller decides how to write it
		/// out, for example by passing it to AcceptVisitor when it is an ICodeModelNode.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEnumMemberValue(object instance)
		{
			return ((IEnumMemberDeclaration)instance).Expression;
		}
		/// <summary>
		/// The global and plain attribute getters read members with the same names from different
		/// interfaces, IGlobalAttributeSection and IAttributeSection. A section passed to the other
		/// group throws InvalidCastException unless it implements both interfaces.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGlobalAttributeLeftBracketToken(object instance)
		{
			return ((IGlobalAttributeSection)instance).LeftBracketToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGlobalAttributeTarget(object instance)
		{
			return ((IGlobalAttributeSection)instance).Target;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGlobalAttributeCommaToken(object instance)
		{
			return ((IGlobalAttributeSection)instance).CommaToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGlobalAttributeRightBracketToken(object instance)
		{
			return ((IGlobalAttributeSection)instance).RightBracketToken;
		}
		/// <summary>
		/// The target-specifier getters cast to IGlobalAttributeTargetSpecifier, a different
		/// interface from the section getters above. A section object is therefore a valid argument
		/// here only if it implements this interface too.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGlobalAttributeTargetToken(object instance)
		{
			return ((IGlobalAttributeTargetSpecifier)instance).TargetToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGlobalAttributeTargetColonToken(object instance)
		{
			return ((IGlobalAttributeTargetSpecifier)instance).ColonToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAttributeLeftBracketToken(object instance)
		{
			return ((IAttributeSection)instance).LeftBracketToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAttributeTarget(object instance)
		{
			return ((IAttributeSection)instance).Target;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAttributeCommaToken(object instance)
		{
			return ((IAttributeSection)instance).CommaToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAttributeRightBracketToken(object instance)
		{
			return ((IAttributeSection)instance).RightBracketToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAttributeTargetToken(object instance)
		{
			return ((IAttributeTargetSpecifier)instance).TargetToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAttributeTargetColonToken(object instance)
		{
			return ((IAttributeTargetSpecifier)instance).ColonToken;
		}
		/// <summary>
		/// Name and Arguments come from IAttribute. The three IAttributeArguments getters below
		/// accept the Arguments object only when it implements that interface; otherwise their cast
		/// throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAttributeName(object instance)
		{
			return ((IAttribute)instance).Name;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAttributeArguments(object instance)
		{
			return ((IAttribute)instance).Arguments;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAttributeArgumentsLeftParenthesisToken(object instance)
		{
			return ((IAttributeArguments)instance).LeftParenthesisToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAttributeArgumentsCommaToken(object instance)
		{
			return ((IAttributeArguments)instance).CommaToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAttributeArgumentsRightParenthesisToken(object instance)
		{
			return ((IAttributeArguments)instance).RightParenthesisToken;
		}
		/// <summary>
		/// The named-argument getters read from INamedArgument. GetNamedArgumentValue returns
		/// Expression as object, the same way GetEnumMemberValue does.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetNamedArgumentIdentifierToken(object instance)
		{
			return ((INamedArgument)instance).IdentifierToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetNamedArgumentAssignToken(object instance)
		{
			return ((INamedArgument)instance).AssignToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetNamedArgumentValue(object instance)
		{
			return ((INamedArgument)instance).Expression;
		}
		/// <summary>
		/// Each getter from here through the stackalloc group casts to one interface for an unsafe
		/// construct and returns one child of it. None of them inspects or checks that child.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetUnsafeKeywordToken(object instance)
		{
			return ((IUnsafeStatement)instance).UnsafeToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetUnsafeBlock(object instance)
		{
			return ((IUnsafeStatement)instance).Block;
		}
		/// <summary>
		/// IUnmanagedPointerType exposes a Type where IVoidPointerType exposes a VoidToken, and
		/// both have an AsteriskToken. The caller must therefore pick the getter pair that matches
		/// the node's interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetUnmanagedPointerType(object instance)
		{
			return ((IUnmanagedPointerType)instance).Type;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetUnmanagedPointerAsteriskToken(object instance)
		{
			return ((IUnmanagedPointerType)instance).AsteriskToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetVoidPointerVoidToken(object instance)
		{
			return ((IVoidPointerType)instance).VoidToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetVoidPointerAsteriskToken(object instance)
		{
			return ((IVoidPointerType)instance).AsteriskToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPointerMemberAccessExpression(object instance)
		{
			return ((IPointerMemberAccess)instance).Expression;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPointerMemberAccessPointerToken(object instance)
		{
			return ((IPointerMemberAccess)instance).PointerToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPointerMemberAccessIdentifierToken(object instance)
		{
			return ((IPointerMemberAccess)instance).IdentifierToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSizeofKeywordToken(object instance)
		{
			return ((ISizeofExpression)instance).SizeofToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSizeofLeftParenthesisToken(object instance)
		{
			return ((ISizeofExpression)instance).LeftParenthesisToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSizeofType(object instance)
		{
			return ((ISizeofExpression)instance).Type;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSizeofRightParenthesisToken(object instance)
		{
			return ((ISizeofExpression)instance).RightParenthesisToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPointerIndirectionAsteriskToken(object instance)
		{
			return ((IPointerIndirectionExpression)instance).AsteriskToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPointerIndirectionExpression(object instance)
		{
			return ((IPointerIndirectionExpression)instance).Expression;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAddressofToken(object instance)
		{
			return ((IAddressofExpression)instance).AddressofToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAddressofExpression(object instance)
		{
			return ((IAddressofExpression)instance).Expression;
		}
		/// <summary>
		/// The fixed-statement getters read from IFixedStatement, while the declarator getters
		/// below take a separate IFixedPointerDeclarator. The fixed-size buffer getters split the
		/// same way between IFixedSizeBufferDeclaration and IFixedSizeBufferDeclarator.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFixedKeywordToken(object instance)
		{
			return ((IFixedStatement)instance).FixedToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFixedLeftParenthesisToken(object instance)
		{
			return ((IFixedStatement)instance).LeftParenthesisToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFixedType(object instance)
		{
			return ((IFixedStatement)instance).Type;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFixedRightParenthesisToken(object instance)
		{
			return ((IFixedStatement)instance).RightParenthesisToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFixedStatement(object instance)
		{
			return ((IFixedStatement)instance).Statement;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFixedPointerIdentifierToken(object instance)
		{
			return ((IFixedPointerDeclarator)instance).IdentifierToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFixedPointerAssignToken(object instance)
		{
			return ((IFixedPointerDeclarator)instance).AssignToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFixedPointerInitializer(object instance)
		{
			return ((IFixedPointerDeclarator)instance).Initializer;
		}
		/// <summary>
		/// ModifierTokens is returned as object. When it is an ICollection&lt;IToken&gt;,
		/// GetTokenCollectionCount gives its size, and zero means the collection holds no tokens.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFixedSizeBufferModifierTokens(object instance)
		{
			return ((IFixedSizeBufferDeclaration)instance).ModifierTokens;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFixedSizeBufferFixedToken(object instance)
		{
			return ((IFixedSizeBufferDeclaration)instance).FixedToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFixedSizeBufferType(object instance)
		{
			return ((IFixedSizeBufferDeclaration)instance).Type;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFixedSizeBufferSemicolonToken(object instance)
		{
			return ((IFixedSizeBufferDeclaration)instance).SemicolonToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFixedSizeBufferIdentifierToken(object instance)
		{
			return ((IFixedSizeBufferDeclarator)instance).IdentifierToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFixedSizeBufferLeftBracketToken(object instance)
		{
			return ((IFixedSizeBufferDeclarator)instance).LeftBracketToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFixedSizeBufferSizeExpression(object instance)
		{
			return ((IFixedSizeBufferDeclarator)instance).Expression;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFixedSizeBufferRightBracketToken(object instance)
		{
			return ((IFixedSizeBufferDeclarator)instance).RightBracketToken;
		}
		/// <summary>
		/// The stackalloc getters cast to IStackallocInitializer. The size expression comes back as
		/// object, like the other Expression getters in this class.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetStackallocKeywordToken(object instance)
		{
			return ((IStackallocInitializer)instance).StackallocToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetStackallocType(object instance)
		{
			return ((IStackallocInitializer)instance).Type;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetStackallocLeftBracketToken(object instance)
		{
			return ((IStackallocInitializer)instance).LeftBracketToken;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetStackallocSizeExpression(object instance)
		{
			return ((IStackallocInitializer)instance).Expression;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetStackallocRightBracketToken(object instance)
		{
			return ((IStackallocInitializer)instance).RightBracketToken;
		}
		/// <summary>
		/// Text is read as the token stores it, while GetTokenValue below calls GetValue() on the
		/// same IToken. Both return object, so the caller must cast the result.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTokenText(object instance)
		{
			return ((IToken)instance).Text;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTokenValue(object instance)
		{
			return ((IToken)instance).GetValue();
		}
		/// <summary>
		/// With the + operator a null operand counts as an empty string. So ConcatStrings("ab",
		/// null) returns "ab" and two nulls give "" without throwing. A non-string operand throws
		/// InvalidCastException at its cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatStrings(object instance, object argument)
		{
			return (string)instance + (string)argument;
		}
		/// <summary>
		/// TextReader.ReadLine returns the next line without its "\n", "\r" or "\r\n" terminator,
		/// and returns null once the reader is exhausted. A read loop must stop on null, because an
		/// empty line comes back as "".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ReadLineFromReader(object instance)
		{
			return ((TextReader)instance).ReadLine();
		}
		/// <summary>
		/// Dispose is called through IDisposable. A null instance throws NullReferenceException, so
		/// this helper must not be given an object that was never created.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeObject(object instance)
		{
			((IDisposable)instance).Dispose();
		}
		/// <summary>
		/// The cast is to the exact constructed type Stack&lt;StringBuilder&gt;, so a stack with
		/// another element type throws InvalidCastException even if it holds StringBuilder objects.
		/// Count is the number of builders currently pushed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetStackCount(object instance)
		{
			return ((Stack<StringBuilder>)instance).Count;
		}
		/// <summary>
		/// StringBuilder.Append(string) appends in place and returns the same builder, so the
		/// result can be passed straight back for the next append. Appending null adds nothing: a
		/// builder holding "x" still holds "x".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object AppendToBuilder(object instance, object argument)
		{
			return ((StringBuilder)instance).Append((string)argument);
		}
		/// <summary>
		/// Environment.NewLine is "\r\n" on Windows and "\n" on Unix-like systems. Text built with
		/// it therefore follows the platform the formatter runs on, not the line endings of the
		/// input.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetNewLine()
		{
			return System.Environment.NewLine;
		}
		/// <summary>
		/// The result is whatever IsMultiline returns for the string. A null instance casts to a
		/// null string and is passed on unchanged, so handling of null is left to IsMultiline.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsNullOrBlankText(object instance)
		{
			return IsMultiline((string)instance);
		}
		/// <summary>
		/// String.StartsWith(string) compares using the current culture. An empty argument always
		/// yields true, and a null argument throws ArgumentNullException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringStartsWith(object instance, object argument)
		{
			return ((string)instance).StartsWith((string)argument);
		}
		/// <summary>
		/// Character search is ordinal and returns -1 when the character is absent. For "a.b.c" and
		/// '.', IndexOfChar gives 1 and LastIndexOfChar gives 3.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int IndexOfChar(object instance, char argument)
		{
			return ((string)instance).IndexOf(argument);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int LastIndexOfChar(object instance, char argument)
		{
			return ((string)instance).LastIndexOf(argument);
		}
		/// <summary>
		/// UseTabs, Spacing and LineBreaks are read from the top-level IGeneratorOptions. The
		/// spacing and line-break getters cast to other interfaces, so the top-level object works
		/// for them only if it implements those interfaces as well.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetUseTabs(object instance)
		{
			return ((IGeneratorOptions)instance).UseTabs;
		}
		/// <summary>
		/// Accept hands the visitor to the node, which in the visitor pattern calls back the visit
		/// method for its own node type. This formatter can be passed because CodeModelFormatter
		/// implements ICodeModelVisitor. A non-visitor argument fails its cast before Accept is
		/// called.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AcceptVisitor(object instance, object argument)
		{
			((ICodeModelNode)instance).Accept((ICodeModelVisitor)argument);
		}
		/// <summary>
		/// Both count helpers need the exact generic interface. A List&lt;IToken&gt; or an IToken[]
		/// passes the ICollection&lt;IToken&gt; cast, but a non-generic collection such as an
		/// ArrayList does not.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetTokenCollectionCount(object instance)
		{
			return ((ICollection<IToken>)instance).Count;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetAttributeSectionCount(object instance)
		{
			return ((ICollection<IAttributeSection>)instance).Count;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSpacingOptions(object instance)
		{
			return ((IGeneratorOptions)instance).Spacing;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetSpacesWithinParenthesizedExpressions(object instance)
		{
			return ((IGeneratorSpacingOptions)instance).SpacesWithinParenthesizedExpressions;
		}
		/// <summary>
		/// This getter and GetMethodInvocationSpacing each return a nested options object from
		/// IGeneratorSpacingOptions. The three getters that take IGeneratorMethodSpacingOptions
		/// read the same flags from whichever of the two objects they are given, so the caller's
		/// choice of object decides between declaration and invocation spacing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetMethodDeclarationSpacing(object instance)
		{
			return ((IGeneratorSpacingOptions)instance).MethodDeclarations;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetSpaceBetweenNameAndLeftParenthesis(object instance)
		{
			return ((IGeneratorMethodSpacingOptions)instance).SpaceBetweenNameAndLeftParenthesis;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetMethodInvocationSpacing(object instance)
		{
			return ((IGeneratorSpacingOptions)instance).MethodInvocations;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetSpaceBetweenParenthesesAndArgumentList(object instance)
		{
			return ((IGeneratorMethodSpacingOptions)instance).SpaceBetweenParenthesesAndArgumentList;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetSpaceBetweenParenthesesAndEmptyArgumentList(object instance)
		{
			return ((IGeneratorMethodSpacingOptions)instance).SpaceBetweenParenthesesAndEmptyArgumentList;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetSpaceAfterControlFlowKeyword(object instance)
		{
			return ((IGeneratorSpacingOptions)instance).SpaceAfterControlFlowKeyword;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetSpacesWithinControlFlowParentheses(object instance)
		{
			return ((IGeneratorSpacingOptions)instance).SpacesWithinControlFlowParentheses;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetSpacesWithinTypeCasts(object instance)
		{
			return ((IGeneratorSpacingOptions)instance).SpacesWithinTypeCasts;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetSpaceAfterTypeCasts(object instance)
		{
			return ((IGeneratorSpacingOptions)instance).SpaceAfterTypeCasts;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetSpaceBeforeLeftBracket(object instance)
		{
			return ((IGeneratorSpacingOptions)instance).SpaceBeforeLeftBracket;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetSpacesWithinEmptyBrackets(object instance)
		{
			return ((IGeneratorSpacingOptions)instance).SpacesBetweenEmptyBrackets;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetSpacesWithinBrackets(object instance)
		{
			return ((IGeneratorSpacingOptions)instance).SpacesBetweenBrackets;
		}
		// The names of the getters below do not say which option they read; each returns the
		// option its caller in CodeModelFormatter.OptionsAndTypeParts.cs stands for.
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetSpaceAfterComma(object instance)
		{
			return ((IGeneratorSpacingOptions)instance).SpaceBeforeBaseColon;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetSpaceBeforeComma(object instance)
		{
			return ((IGeneratorSpacingOptions)instance).SpaceAfterBaseColon;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetSpaceAfterDot(object instance)
		{
			return ((IGeneratorSpacingOptions)instance).SpaceBeforeCommas;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetSpaceBeforeDot(object instance)
		{
			return ((IGeneratorSpacingOptions)instance).SpaceAfterCommas;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetSpaceAfterSemicolonInFor(object instance)
		{
			return ((IGeneratorSpacingOptions)instance).SpaceBeforeDots;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetSpaceBeforeSemicolonInFor(object instance)
		{
			return ((IGeneratorSpacingOptions)instance).SpaceAfterDots;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetSpaceBeforeColonInBaseList(object instance)
		{
			return ((IGeneratorSpacingOptions)instance).SpaceBeforeSemicolonsInForStatements;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetSpaceAfterColonInBaseList(object instance)
		{
			return ((IGeneratorSpacingOptions)instance).SpaceAfterSemicolonsInForStatements;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetSpaceAroundBinaryOperator(object instance)
		{
			return ((IGeneratorSpacingOptions)instance).SpacesAroundBinaryOperators;
		}
		/// <summary>
		/// The indentation getters cast to IGeneratorIndentationOptions, an interface separate from
		/// the spacing and line-break options. The object passed must implement it, or the cast
		/// throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetIndentBlockContents(object instance)
		{
			return ((IGeneratorIndentationOptions)instance).IndentBlockContents;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetIndentSwitchSections(object instance)
		{
			return ((IGeneratorIndentationOptions)instance).IndentBraces;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetIndentCaseContents(object instance)
		{
			return ((IGeneratorIndentationOptions)instance).IndentCaseSections;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetIndentBraces(object instance)
		{
			return ((IGeneratorIndentationOptions)instance).IndentCaseStatements;
		}
		/// <summary>
		/// LineBreaks is returned as object. The getters that follow cast their input to
		/// IGeneratorLineBreakOptions, so a line-break flag is read in two steps: this getter on
		/// the top-level options, then one of them on its result.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetNewLineOptions(object instance)
		{
			return ((IGeneratorOptions)instance).LineBreaks;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetPlaceElseOnNewLine(object instance)
		{
			return ((IGeneratorLineBreakOptions)instance).PlaceLeftBraceOfTypesIntoNewLine;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetPlaceCatchOnNewLine(object instance)
		{
			return ((IGeneratorLineBreakOptions)instance).PlaceLeftBraceOfMethodsIntoNewLine;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetPlaceFinallyOnNewLine(object instance)
		{
			return ((IGeneratorLineBreakOptions)instance).PlaceLeftBraceOfAnonymousMethodsIntoNewLine;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetPlaceMembersInObjectInitializersOnNewLine(object instance)
		{
			return ((IGeneratorLineBreakOptions)instance).PlaceLeftBraceOfControlBlocksIntoNewLine;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetPlaceMembersInAnonymousTypesOnNewLine(object instance)
		{
			return ((IGeneratorLineBreakOptions)instance).PlaceElseIntoNewLine;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetPlaceQueryClausesOnNewLine(object instance)
		{
			return ((IGeneratorLineBreakOptions)instance).PlaceCatchIntoNewLine;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetPlaceWhileOnNewLine(object instance)
		{
			return ((IGeneratorLineBreakOptions)instance).PlaceFinallyIntoNewLine;
		}
	}
}

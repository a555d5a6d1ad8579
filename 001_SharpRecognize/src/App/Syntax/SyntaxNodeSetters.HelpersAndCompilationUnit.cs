/*
 * Static wrappers that each cast their object arguments to one concrete type and forward a single
 * call, property read or property assignment. The targets are tokens, syntax nodes, string
 * builders, text writers, lists, enumerators, a parse context and a compilation unit builder. No
 * wrapper keeps state of its own; every effect lands on the objects passed in, so callers alone
 * decide the order of calls. Because each argument is typed as object, passing the wrong runtime
 * type throws InvalidCastException at the cast, before the target member runs. Most wrappers carry
 * NoInlining, which stops the JIT from folding them into their callers, so each one stays a
 * separate call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using SharpRecognize;
using SharpRecognize.Properties;
using CodeModel;
using Sources;
using Structs;
using Parsing.Directives;
using ConstantSyntax;
using InterfaceSyntax;
using Code.Attributes;
using Diagnostics;
using SharpRecognize.Syntax.Declarations;
using SharpRecognize.Syntax.NamespaceBodies;
using DeclarationModel;
using MemberAccessSyntax;
using CodeModel.Declarations;
using Reporting;
using Namespaces;
using Parsing;
using UsingDirectives;
using Expressions.SimpleNames;
using ClassBodyModel;
using CompilationUnits;
using ExternAliasModel;

namespace App.Syntax {
    internal partial class SyntaxNodeSetters
    {
        /// <summary>
        /// Returns Resources.LocalizedString080 as a plain object, so callers must cast it back to
        /// the type that member really produces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadResourceInd()
        {
            return Resources.LocalizedString080();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ToLowerString(object text)
        {
            return ((string) text).ToLower();
        }

        /// <summary>
        /// Same shape as LoadResourceInd: one Resources member read with no arguments, and its
        /// result returned as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadResourceIlw()
        {
            return Resources.LocalizedString047();
        }

        /// <summary>
        /// Returns the constant true. Unlike most wrappers here it has no NoInlining attribute, so
        /// the JIT is free to inline it into its callers.
        /// </summary>
        internal static bool AlwaysTrue()
        {
            return true;
        }

        /// <summary>
        /// Constant counterpart of AlwaysTrue, and likewise without NoInlining.
        /// </summary>
        internal static bool AlwaysFalse()
        {
            return false;
        }

        /// <summary>
        /// Reads Resources.LocalizedString048 with no arguments and returns it unchanged as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadResourceIlx()
        {
            return Resources.LocalizedString048();
        }

        /// <summary>
        /// Reads Resources.LocalizedString018 with no arguments and returns it unchanged as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadResourceIkt()
        {
            return Resources.LocalizedString018();
        }

        /// <summary>
        /// Returns the TokenType value itself instead of boxing it, unlike the object-returning
        /// accessors beside it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static TokenType GetTokenType(object token)
        {
            return ((IToken) token).Type;
        }

        /// <summary>
        /// Passes through whatever GetValue reports for the token, typed as object, with no
        /// conversion applied here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTokenValue(object token)
        {
            return ((IToken) token).GetValue();
        }

        /// <summary>
        /// The adapter does the work: it receives the token and the target TokenType, and its
        /// RetypeToken result comes back as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeTokenOperation(object adapter, object token, TokenType type)
        {
            return ((CodeNodeAdapter) adapter).RetypeToken((IToken) token, type);
        }

        /// <summary>
        /// Reads Resources.LocalizedString125 with no arguments and returns it unchanged as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadResourceIox()
        {
            return Resources.LocalizedString125();
        }

        /// <summary>
        /// Reads the token's Text property, the counterpart of GetTokenValue, which calls GetValue
        /// instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTokenText(object token)
        {
            return ((IToken) token).Text;
        }

        /// <summary>
        /// StringBuilder.Append returns the same builder it was called on, so the result can be
        /// ignored or used for chaining. A builder holding "ab" given 'c' holds "abc" afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AppendChar(object builder, char value)
        {
            return ((StringBuilder) builder).Append(value);
        }

        /// <summary>
        /// Since value is typed object, the Append(object) overload binds: it appends
        /// value.ToString() and appends nothing when value is null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AppendObject(object builder, object value)
        {
            return ((StringBuilder) builder).Append(value);
        }

        /// <summary>
        /// The cast accepts only List&lt;NamePart&gt;. Any other list, even a List&lt;object&gt;
        /// holding NamePart items, throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetListCount(object list)
        {
            return ((List<NamePart>) list).Count;
        }

        /// <summary>
        /// Casts to INamespaceOrTypeName and returns what FormatNamespaceOrTypeName produces for
        /// it, boxed as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConvertNamespaceOrTypeName(object name)
        {
            return FormatNamespaceOrTypeName((INamespaceOrTypeName) name);
        }

        /// <summary>
        /// Casts to ITypeParameterList and returns the result of EmptyTypeParameters as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConvertTypeParameterList(object list)
        {
            return EmptyTypeParameters((ITypeParameterList) list);
        }

        /// <summary>
        /// string.Concat treats a null argument as an empty string: Concat(null, "b") gives "b",
        /// and two nulls give "".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatTwoStrings(object first, object second)
        {
            return string.Concat((string) first, (string) second);
        }

        /// <summary>
        /// RemoveAt shifts every later item down one slot. The index must lie in 0..Count-1, so a
        /// list of 3 accepts 0 to 2, and index 3 throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveListItemAt(object list, int index)
        {
            ((List<NamePart>) list).RemoveAt(index);
        }

        /// <summary>
        /// This accessor and the next read the two parts of a simple name, its identifier and its
        /// type argument list, typed as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSimpleNameIdentifier(object name)
        {
            return ((ISimpleNamespaceOrTypeName) name).Identifier;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSimpleNameTypeArguments(object name)
        {
            return ((ISimpleNamespaceOrTypeName) name).TypeArgumentList;
        }

        /// <summary>
        /// The qualified-name accessors read Qualifier, Identifier and TypeArgumentList from
        /// IQualifiedNamespaceOrTypeName. A simple name passed here fails at the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetQualifiedNameQualifier(object name)
        {
            return ((IQualifiedNamespaceOrTypeName) name).Qualifier;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetQualifiedNameIdentifier(object name)
        {
            return ((IQualifiedNamespaceOrTypeName) name).Identifier;
        }

        /// <summary>
        /// Nulls count as empty, as in the two-argument form: ("A", ".", "B") gives "A.B", and
        /// ("A", null, "B") gives "AB".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatThreeStrings(object first, object second, object third)
        {
            return string.Concat((string) first, (string) second, (string) third);
        }

        /// <summary>
        /// Reads the qualified name's type argument list, which matches what
        /// GetSimpleNameTypeArguments reads from a simple name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetQualifiedNameTypeArguments(object name)
        {
            return ((IQualifiedNamespaceOrTypeName) name).TypeArgumentList;
        }

        /// <summary>
        /// The three alias accessors read Qualifier, Identifier and TypeArgumentList from
        /// IQualifiedAliasMember, which parallels the qualified-name accessors above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAliasQualifier(object name)
        {
            return ((IQualifiedAliasMember) name).Qualifier;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAliasIdentifier(object name)
        {
            return ((IQualifiedAliasMember) name).Identifier;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAliasTypeArguments(object name)
        {
            return ((IQualifiedAliasMember) name).TypeArgumentList;
        }

        /// <summary>
        /// Casts to ITypeArgumentList and returns the result of EmptyTypeArguments. This mirrors
        /// ConvertTypeParameterList, which does the same for parameter lists.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConvertTypeArgumentList(object list)
        {
            return EmptyTypeArguments((ITypeArgumentList) list);
        }

        /// <summary>
        /// Four-argument Concat with the same null-as-empty rule: ("a", "b", null, "d") gives
        /// "abd".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatFourStrings(object first, object second, object third, object fourth)
        {
            return string.Concat((string) first, (string) second, (string) third, (string) fourth);
        }

        /// <summary>
        /// Asks the ElementAccessNode to build a type, passing the reporter through so the node can
        /// record diagnostics while it does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ResolveMemberInContext(object node, object reporter)
        {
            return ((ElementAccessNode) node).BuildType((ErrorReporter) reporter);
        }

        /// <summary>
        /// Same pattern on an AliasQualifiedName, which is converted with ToType instead of
        /// BuildType.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ResolveSymbolInContext(object node, object reporter)
        {
            return ((AliasQualifiedName) node).ToType((ErrorReporter) reporter);
        }

        /// <summary>
        /// Same ToType pattern on an IdentifierDeclaratorNode. Each of these three resolve wrappers
        /// accepts only its own node type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ResolveNodeInContext(object node, object reporter)
        {
            return ((IdentifierDeclaratorNode) node).ToType((ErrorReporter) reporter);
        }

        /// <summary>
        /// A null value passes the cast to IType, so the node's Type can be cleared through this
        /// setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AssignNodeType(object node, object value)
        {
            ((ArrayTypeNode) node).Type = (IType) value;
        }

        /// <summary>
        /// Write adds no line terminator, so successive calls run together on one line. The two
        /// wrappers below end lines with the writer's NewLine.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteText(object writer, object text)
        {
            ((TextWriter) writer).Write((string) text);
        }

        /// <summary>
        /// Emits only the writer's NewLine sequence, giving an empty line when called right after a
        /// WriteLineText.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteBlankLine(object writer)
        {
            ((TextWriter) writer).WriteLine();
        }

        /// <summary>
        /// Writes the text followed by NewLine. A null string writes just the line terminator.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteLineText(object writer, object text)
        {
            ((TextWriter) writer).WriteLine((string) text);
        }

        /// <summary>
        /// Copies every element of source into destination, starting at index. A 4-element source
        /// into a 5-element destination at index 2 needs slots 2 to 5, so it throws
        /// ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CopyArrayTo(object source, object destination, int index)
        {
            ((Array) source).CopyTo((Array) destination, index);
        }

        /// <summary>
        /// Hands the index and the untouched item object straight to ParseContext.Emit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InsertItemAt(object context, int index, object item)
        {
            ((ParseContext) context).Emit(index, item);
        }

        /// <summary>
        /// Returns exactly the bool that HasValue reports for the source.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsAtEnd(object source)
        {
            return ((IValueSource) source).HasValue();
        }

        /// <summary>
        /// Returns exactly the int that GetCount reports for the source.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCurrentIndex(object source)
        {
            return ((IValueSource) source).GetCount();
        }

        /// <summary>
        /// Forwards the int to GetConstantString and returns its result as object. The value is not
        /// boxed by this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConvertIntToObject(int value)
        {
            return GetConstantString(value);
        }

        /// <summary>
        /// Returns the source's GetValue result unchanged as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentItem(object source)
        {
            return ((IValueSource) source).GetValue();
        }

        /// <summary>
        /// Both positions pass through as given, the text is cast to string, and data goes on still
        /// typed as object. Text that is not a string throws before EmitDetailed is reached.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InsertPositionedText(object context, int first, int second, object text, object data)
        {
            ((ParseContext) context).EmitDetailed(first, second, (string) text, data);
        }

        /// <summary>
        /// Forwards three ints to EmitRange with no validation of their order or range here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InsertPositionedNumbers(object context, int first, int second, int third)
        {
            ((ParseContext) context).EmitRange(first, second, third);
        }

        /// <summary>
        /// Casts the text and passes it to ParseContext.WriteText.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AppendTextSegment(object context, object text)
        {
            ((ParseContext) context).WriteText((string) text);
        }

        /// <summary>
        /// Forwards the int unchanged to ParseContext.Skip.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AppendIntegerSegment(object context, int value)
        {
            ((ParseContext) context).Skip(value);
        }

        /// <summary>
        /// Takes no data and only calls ParseContext.Flush.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AppendEmptySegment(object context)
        {
            ((ParseContext) context).Flush();
        }

        /// <summary>
        /// Same argument shape as InsertPositionedText, but the call goes to EmitWithArguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AppendPositionedText(object context, int first, int second, object text, object data)
        {
            ((ParseContext) context).EmitWithArguments(first, second, (string) text, data);
        }

        /// <summary>
        /// Static lookup on SharedStateHolder, so unlike most wrappers here it needs no target
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LookupEnumValue(int value)
        {
            return SharedStateHolder.GetRuleText(value);
        }

        /// <summary>
        /// The ParseContext receives three ints, the text cast to string, and a final int, in the
        /// order given, through EmitFormatted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InsertFormattedText(object context, int first, int second, int third, object text, int fourth)
        {
            ((ParseContext) context).EmitFormatted(first, second, third, (string) text, fourth);
        }

        /// <summary>
        /// The three builder wrappers that take a reporter hand it on, so problems with the
        /// directive or section can be recorded instead of thrown here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddExternAliasDirective(object builder, object directive, object reporter)
        {
            ((CompilationUnitBuilder) builder).AddExternAliasDirective((IExternAliasDirective) directive, (ErrorReporter) reporter);
        }

        /// <summary>
        /// Casts to IUsingDirective, so extern alias directives must go through
        /// AddExternAliasDirective instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddUsingDirective(object builder, object directive, object reporter)
        {
            ((CompilationUnitBuilder) builder).AddUsingDirective((IUsingDirective) directive, (ErrorReporter) reporter);
        }

        /// <summary>
        /// Wraps AddGlobalAttributeSection, the builder method for attribute sections at
        /// compilation unit level.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddAttributeSection(object builder, object section, object reporter)
        {
            ((CompilationUnitBuilder) builder).AddGlobalAttributeSection((IAttributeSection) section, (ErrorReporter) reporter);
        }

        /// <summary>
        /// Uses non-generic IEnumerator, so any enumerator works. The result is false once the
        /// sequence is exhausted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MoveNextItem(object enumerator)
        {
            return ((IEnumerator) enumerator).MoveNext();
        }

        /// <summary>
        /// Any object implementing IDisposable is accepted; objects without it throw
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeEnumerator(object disposable)
        {
            ((IDisposable) disposable).Dispose();
        }

        /// <summary>
        /// Unlike the other builder wrappers, this one takes no reporter argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddNamespaceMember(object builder, object member)
        {
            ((CompilationUnitBuilder) builder).AddNamespaceMemberDeclaration((INamespaceMemberDeclaration) member);
        }

        /// <summary>
        /// String != compares values ordinally and handles null: two nulls give false, null against
        /// "" gives true, and "a" against "A" gives true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AreStringsDifferent(object first, object second)
        {
            return ((string) first != (string) second);
        }

        /// <summary>
        /// Reads Resources.LocalizedString049 with no arguments and returns it unchanged as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadResourceIly()
        {
            return Resources.LocalizedString049();
        }

        /// <summary>
        /// Reads Resources.LocalizedString114 with no arguments and returns it unchanged as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadResourceIom()
        {
            return Resources.LocalizedString114();
        }

        /// <summary>
        /// The next four setters fill the token slots of an ExternAliasDirectiveNode. Null is
        /// accepted for any of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExternAliasExternToken(object node, object value)
        {
            ((ExternAliasDirectiveNode) node).ExternToken = (IToken) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExternAliasAliasToken(object node, object value)
        {
            ((ExternAliasDirectiveNode) node).AliasToken = (IToken) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExternAliasIdentifierToken(object node, object value)
        {
            ((ExternAliasDirectiveNode) node).IdentifierToken = (IToken) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExternAliasSemicolonToken(object node, object value)
        {
            ((ExternAliasDirectiveNode) node).SemicolonToken = (IToken) value;
        }

        /// <summary>
        /// The using-alias setters fill the node's token slots, plus Name, which takes an
        /// INamespaceOrTypeName.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUsingAliasUsingToken(object node, object value)
        {
            ((UsingAliasDirectiveNode) node).UsingToken = (IToken) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUsingAliasIdentifierToken(object node, object value)
        {
            ((UsingAliasDirectiveNode) node).IdentifierToken = (IToken) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUsingAliasAssignToken(object node, object value)
        {
            ((UsingAliasDirectiveNode) node).AssignToken = (IToken) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUsingAliasName(object node, object value)
        {
            ((UsingAliasDirectiveNode) node).Name = (INamespaceOrTypeName) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUsingAliasSemicolonToken(object node, object value)
        {
            ((UsingAliasDirectiveNode) node).SemicolonToken = (IToken) value;
        }

        /// <summary>
        /// The using-namespace setters work on UsingNamespaceDirective and have no identifier or
        /// assign slots, unlike the alias form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUsingNamespaceUsingToken(object node, object value)
        {
            ((UsingNamespaceDirective) node).UsingToken = (IToken) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUsingNamespaceName(object node, object value)
        {
            ((UsingNamespaceDirective) node).Name = (INamespaceOrTypeName) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUsingNamespaceSemicolonToken(object node, object value)
        {
            ((UsingNamespaceDirective) node).SemicolonToken = (IToken) value;
        }

        /// <summary>
        /// Plain token assignment on a NamespaceDeclarationNode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNamespaceNamespaceToken(object node, object value)
        {
            ((NamespaceDeclarationNode) node).NamespaceToken = (IToken) value;
        }

        /// <summary>
        /// Unlike the plain setters, this goes through SetNameFromTypeName with a reporter, so the
        /// node can convert the name and report problems instead of just storing it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNamespaceName(object node, object value, object reporter)
        {
            ((NamespaceDeclarationNode) node).SetNameFromTypeName((INamespaceOrTypeName) value, (ErrorReporter) reporter);
        }

        /// <summary>
        /// Plain assignment of the namespace body, typed INamespaceBody.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNamespaceBody(object node, object value)
        {
            ((NamespaceDeclarationNode) node).Body = (INamespaceBody) value;
        }

        /// <summary>
        /// Plain assignment of the semicolon token on a TerminatorNode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTerminatorSemicolonToken(object node, object value)
        {
            ((TerminatorNode) node).SemicolonToken = (IToken) value;
        }

        /// <summary>
        /// Reads Resources.LocalizedString090 with no arguments and returns it unchanged as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadResourceInn()
        {
            return Resources.LocalizedString090();
        }

        /// <summary>
        /// The two BraceBlockNode setters store the opening and closing brace tokens separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBraceBlockLeftBraceToken(object node, object value)
        {
            ((BraceBlockNode) node).LeftBraceToken = (IToken) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBraceBlockRightBraceToken(object node, object value)
        {
            ((BraceBlockNode) node).RightBraceToken = (IToken) value;
        }

        /// <summary>
        /// Reads Resources.LocalizedString092 with no arguments and returns it unchanged as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadResourceInp()
        {
            return Resources.LocalizedString092();
        }

        /// <summary>
        /// Reads Resources.LocalizedString089 with no arguments and returns it unchanged as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadResourceInm()
        {
            return Resources.LocalizedString089();
        }

        /// <summary>
        /// Each Modifiers getter reads through a declaration interface and returns the Modifiers
        /// value unboxed. An object of a different declaration kind fails at the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Modifiers GetClassModifiers(object declaration)
        {
            return ((IClassDeclaration) declaration).Modifiers;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Modifiers GetDelegateModifiers(object declaration)
        {
            return ((IDelegateDeclaration) declaration).Modifiers;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Modifiers GetEnumModifiers(object declaration)
        {
            return ((IEnumDeclaration) declaration).Modifiers;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Modifiers GetInterfaceModifiers(object declaration)
        {
            return ((IInterfaceDeclaration) declaration).Modifiers;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Modifiers GetStructModifiers(object declaration)
        {
            return ((IStructDeclaration) declaration).Modifiers;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadResourceInw()
        {
            return Resources.LocalizedString098();
        }

        /// <summary>
        /// Reads Resources.LocalizedString013 with no arguments and returns it unchanged as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadResourceIko()
        {
            return Resources.LocalizedString013();
        }

        /// <summary>
        /// The AttributeSectionNode setters cover both brackets, the target specifier and a comma
        /// token.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAttributeSectionLeftBracketToken(object node, object value)
        {
            ((AttributeSectionNode) node).LeftBracketToken = (IToken) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAttributeSectionTarget(object node, object value)
        {
            ((AttributeSectionNode) node).Target = (IAttributeTargetSpecifier) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAttributeSectionCommaToken(object node, object value)
        {
            ((AttributeSectionNode) node).CommaToken = (IToken) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAttributeSectionRightBracketToken(object node, object value)
        {
            ((AttributeSectionNode) node).RightBracketToken = (IToken) value;
        }

        /// <summary>
        /// The two AttributeTargetNode setters store the target token and the colon token that
        /// follows it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAttributeTargetToken(object node, object value)
        {
            ((AttributeTargetNode) node).TargetToken = (IToken) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAttributeTargetColonToken(object node, object value)
        {
            ((AttributeTargetNode) node).ColonToken = (IToken) value;
        }

        /// <summary>
        /// Name and Arguments of an AttributeNode are stored as given; a null Arguments value
        /// passes the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAttributeName(object node, object value)
        {
            ((AttributeNode) node).Name = (INamespaceOrTypeName) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAttributeArguments(object node, object value)
        {
            ((AttributeNode) node).Arguments = (IAttributeArguments) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadResourceIla()
        {
            return Resources.LocalizedString025();
        }

        /// <summary>
        /// The AttributeArgumentsNode setters store both parentheses and a comma token.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAttributeArgumentsLeftParenthesisToken(object node, object value)
        {
            ((AttributeArgumentsNode) node).LeftParenthesisToken = (IToken) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAttributeArgumentsRightParenthesisToken(object node, object value)
        {
            ((AttributeArgumentsNode) node).RightParenthesisToken = (IToken) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAttributeArgumentsCommaToken(object node, object value)
        {
            ((AttributeArgumentsNode) node).CommaToken = (IToken) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadResourceImj()
        {
            return Resources.LocalizedString060();
        }

        /// <summary>
        /// The FieldInitializerNode setters hold two tokens plus an IExpression for the
        /// initializer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFieldInitializerIdentifierToken(object node, object value)
        {
            ((FieldInitializerNode) node).IdentifierToken = (IToken) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFieldInitializerAssignToken(object node, object value)
        {
            ((FieldInitializerNode) node).AssignToken = (IToken) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFieldInitializerExpression(object node, object value)
        {
            ((FieldInitializerNode) node).Expression = (IExpression) value;
        }

        /// <summary>
        /// Both InitializerBlock setters write onto a ClassBodyNode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInitializerBlockLeftBraceToken(object node, object value)
        {
            ((ClassBodyNode) node).LeftBraceToken = (IToken) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInitializerBlockRightBraceToken(object node, object value)
        {
            ((ClassBodyNode) node).RightBraceToken = (IToken) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadResourceIol()
        {
            return Resources.LocalizedString113();
        }

        /// <summary>
        /// Forwards the bool to the adapter's SetConstraintKeywords.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTokenProcessorFlag(object adapter, bool value)
        {
            ((CodeNodeAdapter) adapter).SetConstraintKeywords(value);
        }

        /// <summary>
        /// The StructDeclarationNode setters store each part as given; ModifierTokens takes an
        /// ITokens collection instead of a single token.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStructModifierTokens(object node, object value)
        {
            ((StructDeclarationNode) node).ModifierTokens = (ITokens) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStructPartialToken(object node, object value)
        {
            ((StructDeclarationNode) node).PartialToken = (IToken) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStructStructToken(object node, object value)
        {
            ((StructDeclarationNode) node).StructToken = (IToken) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStructIdentifierToken(object node, object value)
        {
            ((StructDeclarationNode) node).IdentifierToken = (IToken) value;
        }

        /// <summary>
        /// TypeParameterList, Interfaces and Body are cast to their interface types, so null is
        /// accepted for each.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStructTypeParameterList(object node, object value)
        {
            ((StructDeclarationNode) node).TypeParameterList = (ITypeParameterList) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStructInterfaces(object node, object value)
        {
            ((StructDeclarationNode) node).Interfaces = (IStructInterfaces) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStructBody(object node, object value)
        {
            ((StructDeclarationNode) node).Body = (IStructBody) value;
        }

        /// <summary>
        /// Calls SetIsStruct on an InterfaceBaseList with the given bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBooleanFlag(object node, bool value)
        {
            ((InterfaceBaseList) node).SetIsStruct(value);
        }

        /// <summary>
        /// The StructBody setters store its left and right brace tokens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStructBodyLeftBraceToken(object node, object value)
        {
            ((StructBody) node).LeftBraceToken = (IToken) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStructBodyRightBraceToken(object node, object value)
        {
            ((StructBody) node).RightBraceToken = (IToken) value;
        }

        /// <summary>
        /// Reads Resources.LocalizedString036 with no arguments and returns it unchanged as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadResourceIll()
        {
            return Resources.LocalizedString036();
        }

        /// <summary>
        /// Every Field setter from here on writes onto a ConstantDeclarationNode, so another node
        /// type throws at the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFieldModifierTokens(object node, object value)
        {
            ((ConstantDeclarationNode) node).ModifierTokens = (ITokens) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFieldConstToken(object node, object value)
        {
            ((ConstantDeclarationNode) node).ConstToken = (IToken) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFieldType(object node, object value)
        {
            ((ConstantDeclarationNode) node).Type = (IType) value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFieldSemicolonToken(object node, object value)
        {
            ((ConstantDeclarationNode) node).SemicolonToken = (IToken) value;
        }

        /// <summary>
        /// Reads Modifiers from the concrete ConstantDeclarationNode, whereas the earlier Modifiers
        /// getters read through interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Modifiers GetFieldModifiers(object node)
        {
            return ((ConstantDeclarationNode) node).Modifiers;
        }

        /// <summary>
        /// Reads Resources.LocalizedString029 with no arguments and returns it unchanged as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoadResourceIle()
        {
            return Resources.LocalizedString029();
        }

        /// <summary>
        /// Reads Identifier through the IConstantDeclarator interface. The two setters below
        /// instead write onto the concrete ConstantDeclarator.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetConstantDeclaratorIdentifier(object declarator)
        {
            return ((IConstantDeclarator) declarator).Identifier;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetConstantDeclaratorIdentifierToken(object node, object value)
        {
            ((ConstantDeclarator) node).IdentifierToken = (IToken) value;
        }

        /// <summary>
        /// Stores the assign token on the ConstantDeclarator, next to the IdentifierToken set just
        /// above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetConstantDeclaratorAssignToken(object node, object value)
        {
            ((ConstantDeclarator) node).AssignToken = (IToken) value;
        }
    }
}

/*
 * Sets the parts of syntax nodes for type names, predefined, nullable, pointer and array types,
 * primary expressions, creation expressions, initializers, lambda signatures and query bodies, one
 * static method per part. Each method takes the node and the value as object, casts the node to
 * its concrete class and the value to the interface its property expects, then assigns. A few hand
 * the value to a method of the node instead (AssignFromContext, BindPredefinedTypeToken,
 * InitializeType, SetParameters), two of them together with an error reporter. A node of the wrong
 * class makes the cast throw InvalidCastException, while a null value, such as the null that
 * Expect returns for an absent token, passes the cast and is stored as is. The methods keep no
 * state of their own, and each is marked NoInlining, so the JIT compiles it as a separate call
 * rather than folding it into its caller.
 */
namespace App.Syntax
{
	/// <summary>
	/// The helpers of the lost block: type names, types, type argument lists and the primary
	/// expressions with their creation expressions and initializers, in the style of the other
	/// helper files (each casts the node to its class and sets one part).
	/// </summary>
	internal partial class SyntaxNodeSetters
	{
		/// <summary>
		/// The simple type name: an identifier and its type argument list.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetSimpleTypeNameIdentifier(object node, object value) { ((global::CodeModel.Types.SimpleTypeName)node).IdentifierToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// A null value passes the cast to ITypeArgumentList unchanged and leaves the name without
		/// type arguments; a value of any other class throws InvalidCastException before the
		/// property is assigned, because both casts run first.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetSimpleTypeNameTypeArguments(object node, object value) { ((global::CodeModel.Types.SimpleTypeName)node).TypeArgumentList = (SharpRecognize.ITypeArgumentList)value; }
		/// <summary>
		/// The qualified type name: the qualifier, the dot, the identifier and its type arguments.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetQualifiedTypeNameQualifier(object node, object value) { ((global::TypeNameSyntax.TypeName)node).Qualifier = (SharpRecognize.INamespaceOrTypeName)value; }
		/// <summary>
		/// The qualifier is cast to INamespaceOrTypeName, not to a token, so the left side is
		/// itself a name node: in A.B.C the qualifier is the node for A.B and the identifier token
		/// is C.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetQualifiedTypeNameDot(object node, object value) { ((global::TypeNameSyntax.TypeName)node).DotToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// All four qualified name setters cast to the same TypeName class, so each must receive
		/// the same kind of node; the node cast runs before the value cast.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetQualifiedTypeNameIdentifier(object node, object value) { ((global::TypeNameSyntax.TypeName)node).IdentifierToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// The type arguments belong to the rightmost identifier only: in
		/// A&lt;int&gt;.B&lt;string&gt; the &lt;string&gt; list is set here, while &lt;int&gt;
		/// stays inside the qualifier node.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetQualifiedTypeNameTypeArguments(object node, object value) { ((global::TypeNameSyntax.TypeName)node).TypeArgumentList = (SharpRecognize.ITypeArgumentList)value; }
		/// <summary>
		/// The alias qualified type name alias::identifier with its type arguments.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetGenericAliasQualifier(object node, object value) { ((global::App.Syntax.Names.GenericAliasQualifiedName)node).QualifierToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// In global::List&lt;int&gt; the qualifier token is global, the double colon is ::, the
		/// identifier is List and the type argument list is &lt;int&gt;, each set by its own
		/// setter.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetGenericAliasDoubleColon(object node, object value) { ((global::App.Syntax.Names.GenericAliasQualifiedName)node).DoubleColonToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Unlike the qualified type name, the left side here is a single token (QualifierToken),
		/// not a name node, so nothing can stand nested to the left of the double colon.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetGenericAliasIdentifier(object node, object value) { ((global::App.Syntax.Names.GenericAliasQualifiedName)node).IdentifierToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// The same ITypeArgumentList cast as in the simple and qualified type names, so one parsed
		/// type argument list node fits any of these setters.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetGenericAliasTypeArguments(object node, object value) { ((global::App.Syntax.Names.GenericAliasQualifiedName)node).TypeArgumentList = (SharpRecognize.ITypeArgumentList)value; }
		/// <summary>
		/// The type argument list: the angle brackets (LeftAngle, RightAngle) and the types between them.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTypeArgumentListLeftAngle(object node, object value) { ((global::TypeNameSyntax.TypeArgumentListNode)node).LeftAngleToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// No setter for commas exists in this group; the commas travel inside the separated list,
		/// so List&lt;int, string&gt; yields one list holding two types and the comma between them.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTypeArgumentListTypes(object node, object value) { ((global::TypeNameSyntax.TypeArgumentListNode)node).TypeArguments = (SharpRecognize.ISeparatedCodeModelNodes<SharpRecognize.IType>)value; }
		/// <summary>
		/// Set apart from the left angle; a null value is stored as is, so the node can hold an
		/// opening &lt; without a closing one.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTypeArgumentListRightAngle(object node, object value) { ((global::TypeNameSyntax.TypeArgumentListNode)node).RightAngleToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// The predefined types, one keyword token each.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetBoolTypeToken(object node, object value) { ((global::PredefinedTypes.BoolNode)node).BoolToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Each predefined type setter casts to its own node class, so the setter must match the
		/// node: a DecimalNode handed to the bool or int setter throws InvalidCastException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetDecimalTypeToken(object node, object value) { ((global::PredefinedTypes.DecimalNode)node).DecimalToken = (SharpRecognize.IToken)value; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetSbyteTypeToken(object node, object value) { ((global::PredefinedTypes.SbyteNode)node).SbyteToken = (SharpRecognize.IToken)value; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetByteTypeToken(object node, object value) { ((global::PredefinedTypes.ByteNode)node).ByteToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// The signed and unsigned forms of each integer size have distinct node classes and
		/// setters: short and ushort here, int and uint, long and ulong below.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetShortTypeToken(object node, object value) { ((global::PredefinedTypes.ShortNode)node).ShortToken = (SharpRecognize.IToken)value; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetUshortTypeToken(object node, object value) { ((global::PredefinedTypes.UshortNode)node).UshortToken = (SharpRecognize.IToken)value; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetIntTypeToken(object node, object value) { ((global::PredefinedTypes.IntNode)node).IntToken = (SharpRecognize.IToken)value; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetUintTypeToken(object node, object value) { ((global::PredefinedTypes.UintNode)node).UintToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Like every setter in this group, the value is the keyword token itself; it is not
		/// retyped, unlike the ? and * tokens stored by the nullable and pointer setters.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLongTypeToken(object node, object value) { ((global::PredefinedTypes.LongNode)node).LongToken = (SharpRecognize.IToken)value; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetUlongTypeToken(object node, object value) { ((global::PredefinedTypes.UlongNode)node).UlongToken = (SharpRecognize.IToken)value; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCharTypeToken(object node, object value) { ((global::PredefinedTypes.CharNode)node).CharToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// A null node passes the cast, but the assignment then throws NullReferenceException, as
		/// in every other setter here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetFloatTypeToken(object node, object value) { ((global::PredefinedTypes.FloatNode)node).FloatToken = (SharpRecognize.IToken)value; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetDoubleTypeToken(object node, object value) { ((global::PredefinedTypes.DoubleNode)node).DoubleToken = (SharpRecognize.IToken)value; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetObjectTypeToken(object node, object value) { ((global::PredefinedTypes.ObjectNode)node).ObjectToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// void is not in this group; it is stored on a NodeBuilder node through SetVoidNodeToken.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetStringTypeToken(object node, object value) { ((global::PredefinedTypes.StringNode)node).StringToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// The void keyword read as a predefined type (member access on void, typeof(void)).
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetVoidNodeToken(object node, object value) { ((global::PredefinedTypes.NodeBuilder)node).VoidToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// The nullable type: the underlying type and the ? retyped as Nullable.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetNullableUnderlyingType(object node, object value) { ((global::NullableTypes.NullableType)node).Type = (SharpRecognize.IType)value; }
		/// <summary>
		/// The token stored here is the one the parser's TakeAs or Retype returns after changing
		/// its type in the token list; the setter itself does not look at the token type.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetNullableToken(object node, object value) { ((global::NullableTypes.NullableType)node).NullableToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// The pointer type: the referent type and the * retyped as Asterisk.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetPointerReferentType(object node, object value) { ((global::SharpRecognize.Syntax.Types.PointerType)node).Type = (SharpRecognize.IType)value; }
		/// <summary>
		/// As with the nullable token, the asterisk comes already retyped through TakeAs or Retype;
		/// the setter stores whatever token it is given.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetPointerAsterisk(object node, object value) { ((global::SharpRecognize.Syntax.Types.PointerType)node).AsteriskToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// For void* the referent is the void keyword token itself, not an IType node as in
		/// SetPointerReferentType, so void pointers use a node class of their own.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetVoidPointerVoidToken(object node, object value) { ((global::CodeModel.VoidPointerTypeNode)node).VoidToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Both void pointer setters cast to VoidPointerTypeNode, so the void token and the
		/// asterisk must go to the same node class.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetVoidPointerAsterisk(object node, object value) { ((global::CodeModel.VoidPointerTypeNode)node).AsteriskToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// The array type: the element type and its rank specifiers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetArrayRankSpecifiers(object node, object value) { ((global::CodeModel.ArrayTypeNode)node).RankSpecifiers = (SharpRecognize.ICodeModelNodes<SharpRecognize.IRankSpecifier>)value; }
		/// <summary>
		/// The generic dimension specifier of an unbound type name: &lt; ,... &gt;.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetGenericDimensionLeftAngle(object node, object value) { ((global::GenericDimensionSpecifier)node).LeftAngleToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Only the commas are stored; the number of type parameters is the comma count plus one,
		/// so Dictionary&lt;,&gt; holds one comma for two parameters and List&lt;&gt; holds none
		/// for one.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetGenericDimensionCommas(object node, object value) { ((global::GenericDimensionSpecifier)node).CommaTokens = (SharpRecognize.ITokens)value; }
		/// <summary>
		/// Set apart from the left angle and the commas, so each of the three parts can be given or
		/// left null on its own.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetGenericDimensionRightAngle(object node, object value) { ((global::GenericDimensionSpecifier)node).RightAngleToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// A literal: true, false, null, a number, a character or a string.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLiteralToken(object node, object value) { ((global::Literals.LiteralExpression)node).LiteralToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// A simple name takes its identifier through SetIdentifierDeclaratorToken; this sets its type
		/// arguments.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetSimpleNameTypeArguments(object node, object value) { ((global::Expressions.SimpleNames.IdentifierDeclaratorNode)node).TypeArgumentList = (SharpRecognize.ITypeArgumentList)value; }
		/// <summary>
		/// A parenthesis and the expression after it, held until the closing parenthesis tells whether
		/// they make a parenthesized expression or a cast.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetPairLeadingToken(object node, object value) { ((global::Pairs.ArgumentList)node).SetLeadingToken((SharpRecognize.IToken)value); }
		/// <summary>
		/// Both pair setters call methods of the ArgumentList instead of assigning properties; the
		/// expression is stored before the closing parenthesis is read.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetPairLeadingExpression(object node, object value) { ((global::Pairs.ArgumentList)node).SetLeadingExpression((SharpRecognize.IExpression)value); }
		/// <summary>
		/// The parenthesized expression takes its left parenthesis and expression from the pair.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AssignParenthesizedFromPair(object node, object pair) { ((global::ParenthesizedExpression)node).AssignFromContext((global::Pairs.ArgumentList)pair); }
		/// <summary>
		/// Set after AssignParenthesizedFromPair has handed over the pair's left part; no setter
		/// here gives the pair a closing token, so this one supplies it to the parenthesized
		/// expression.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetParenthesizedRightParenthesis(object node, object value) { ((global::ParenthesizedExpression)node).RightParenthesisToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// (x)(y): a parenthesized expression followed by a primary expression, an invocation or a cast.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetInvocationOrCastParenthesized(object node, object value) { ((global::CodeModel.Expressions.GeneralExpression)node).ParenthesizedExpression = (SharpRecognize.IParenthesizedExpression)value; }
		/// <summary>
		/// In (x)(y) the node for (x) goes to ParenthesizedExpression and (y) to PrimaryExpression,
		/// and the node holds both, whether the whole is an invocation of x or a cast of y to x.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetInvocationOrCastPrimary(object node, object value) { ((global::CodeModel.Expressions.GeneralExpression)node).PrimaryExpression = (SharpRecognize.IPrimaryExpression)value; }
		/// <summary>
		/// The member access e.identifier&lt;types&gt;.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetMemberAccessExpression(object node, object value) { ((global::MemberAccessSyntax.ElementAccessNode)node).Expression = (SharpRecognize.IPrimaryExpression)value; }
		/// <summary>
		/// The target is cast to IPrimaryExpression, so member accesses nest to the left: in a.b.c
		/// the node for a.b is the expression of the node whose identifier is c.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetMemberAccessDot(object node, object value) { ((global::MemberAccessSyntax.ElementAccessNode)node).DotToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// The identifier is the name after the dot; the dot is stored separately, so a null
		/// identifier can follow a stored dot.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetMemberAccessIdentifier(object node, object value) { ((global::MemberAccessSyntax.ElementAccessNode)node).IdentifierToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// The type arguments follow the identifier, as in e.Method&lt;int&gt;; a null value leaves
		/// the access without them.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetMemberAccessTypeArguments(object node, object value) { ((global::MemberAccessSyntax.ElementAccessNode)node).TypeArgumentList = (SharpRecognize.ITypeArgumentList)value; }
		/// <summary>
		/// The member access on a predefined type; the type node goes to BindPredefinedTypeToken, which
		/// reports a member access on void.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void BindPredefinedMemberType(object node, object typeNode, object errorReporter) { ((global::CodeModel.PredefinedTypeMemberAccess)node).BindPredefinedTypeToken((global::PredefinedTypes.IPredefinedTypeNode)typeNode, (Reporting.ErrorReporter)errorReporter); }
		/// <summary>
		/// After BindPredefinedMemberType has bound the type, the dot, identifier and type
		/// arguments of, for example, int.Parse are plain property sets on the same
		/// PredefinedTypeMemberAccess node.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetPredefinedMemberDot(object node, object value) { ((global::CodeModel.PredefinedTypeMemberAccess)node).DotToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Parse in int.Parse is the token stored here; the predefined type itself is not a token
		/// property of this node but goes through the binding method.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetPredefinedMemberIdentifier(object node, object value) { ((global::CodeModel.PredefinedTypeMemberAccess)node).IdentifierToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Same ITypeArgumentList cast as for the other member accesses, so int.Method&lt;T&gt;
		/// fits the same way as e.Method&lt;T&gt;.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetPredefinedMemberTypeArguments(object node, object value) { ((global::CodeModel.PredefinedTypeMemberAccess)node).TypeArgumentList = (SharpRecognize.ITypeArgumentList)value; }
		/// <summary>
		/// The alias qualified name alias::identifier in an expression.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAliasMemberQualifier(object node, object value) { ((global::MemberAccessSyntax.AliasQualifiedName)node).QualifierToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// In an expression the alias qualified name keeps the qualifier, the double colon and the
		/// identifier; no type argument setter exists for it here, unlike GenericAliasQualifiedName
		/// for type names.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAliasMemberDoubleColon(object node, object value) { ((global::MemberAccessSyntax.AliasQualifiedName)node).DoubleColonToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// The identifier after the double colon; in global::System it is System, with global as
		/// the qualifier token.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAliasMemberIdentifier(object node, object value) { ((global::MemberAccessSyntax.AliasQualifiedName)node).IdentifierToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// The invocation: the expression and the arguments between parentheses.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetInvocationExpression(object node, object value) { ((global::App.Syntax.Invocations.InvocationExpression)node).Expression = (SharpRecognize.IPrimaryExpression)value; }
		/// <summary>
		/// The invoked expression is an IPrimaryExpression, so invocations chain: in f()() the
		/// first invocation node becomes the expression of the second.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetInvocationLeftParenthesis(object node, object value) { ((global::App.Syntax.Invocations.InvocationExpression)node).LeftParenthesisToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Arguments come as one separated list with their commas; f(a, b) gives two arguments and
		/// one comma, and f() leaves the list empty or null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetInvocationArguments(object node, object value) { ((global::App.Syntax.Invocations.InvocationExpression)node).ArgumentList = (SharpRecognize.ISeparatedCodeModelNodes<SharpRecognize.IArgument>)value; }
		/// <summary>
		/// The parentheses are stored apart from the list, so both braces of the call are kept even
		/// when there are no arguments.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetInvocationRightParenthesis(object node, object value) { ((global::App.Syntax.Invocations.InvocationExpression)node).RightParenthesisToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// The ref and out arguments.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetRefArgumentToken(object node, object value) { ((global::App.Syntax.References.RefArgumentNode)node).RefToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// In ref x the ref keyword and the variable are set separately; the variable is held as a
		/// general IExpression with no narrower cast.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetRefArgumentVariable(object node, object value) { ((global::App.Syntax.References.RefArgumentNode)node).VariableReference = (SharpRecognize.IExpression)value; }
		/// <summary>
		/// The out argument mirrors the ref argument on its own class, OutArgument, so the setters
		/// of the two cannot be mixed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetOutArgumentToken(object node, object value) { ((global::App.Syntax.References.OutArgument)node).OutToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Held as IExpression like the ref variable; in out y the node for y is the value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetOutArgumentVariable(object node, object value) { ((global::App.Syntax.References.OutArgument)node).VariableReference = (SharpRecognize.IExpression)value; }
		/// <summary>
		/// The element access e[expressions].
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetElementAccessTarget(object node, object value) { ((global::Expressions.ElementAccess.ElementAccessExpression)node).Expression = (SharpRecognize.IPrimaryNoArrayCreationExpression)value; }
		/// <summary>
		/// The target is cast to IPrimaryNoArrayCreationExpression, narrower than the
		/// IPrimaryExpression taken by member access and invocation; a target not of that interface
		/// throws InvalidCastException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetElementAccessOpenBracket(object node, object value) { ((global::Expressions.ElementAccess.ElementAccessExpression)node).LeftBracketToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// a[i, j] gives one separated list with two expressions and the comma between them.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetElementAccessExpressions(object node, object value) { ((global::Expressions.ElementAccess.ElementAccessExpression)node).ExpressionList = (SharpRecognize.ISeparatedCodeModelNodes<SharpRecognize.IExpression>)value; }
		/// <summary>
		/// The right bracket is its own part, so a null stored here leaves the node with an open
		/// bracket only.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetElementAccessCloseBracket(object node, object value) { ((global::Expressions.ElementAccess.ElementAccessExpression)node).RightBracketToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// this, base.identifier and base[expressions].
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetThisToken(object node, object value) { ((global::Expressions.ThisAccess.ThisAccessNode)node).ThisToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// base.Name and base[0] go to two different classes, BaseAccessExpression and
		/// BaseElementAccessExpression, each keeping the base keyword as its own token.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetBaseMemberBase(object node, object value) { ((global::BaseAccessSyntax.BaseAccessExpression)node).BaseToken = (SharpRecognize.IToken)value; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetBaseMemberDot(object node, object value) { ((global::BaseAccessSyntax.BaseAccessExpression)node).DotToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// The identifier after base and the dot; base.Method&lt;int&gt; also sets type arguments
		/// through the setter below.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetBaseMemberIdentifier(object node, object value) { ((global::BaseAccessSyntax.BaseAccessExpression)node).IdentifierToken = (SharpRecognize.IToken)value; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetBaseMemberTypeArguments(object node, object value) { ((global::BaseAccessSyntax.BaseAccessExpression)node).TypeArgumentList = (SharpRecognize.ITypeArgumentList)value; }
		/// <summary>
		/// The element form of base: in base[0] this stores base, then the bracket, the expression
		/// list and the closing bracket are set in turn.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetBaseElementBase(object node, object value) { ((global::BaseAccessSyntax.BaseElementAccessExpression)node).BaseToken = (SharpRecognize.IToken)value; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetBaseElementLeftBracket(object node, object value) { ((global::BaseAccessSyntax.BaseElementAccessExpression)node).LeftBracketToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Same separated list of expressions as an ordinary element access, so base[i, j] holds
		/// two expressions and one comma.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetBaseElementExpressions(object node, object value) { ((global::BaseAccessSyntax.BaseElementAccessExpression)node).ExpressionList = (SharpRecognize.ISeparatedCodeModelNodes<SharpRecognize.IExpression>)value; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetBaseElementRightBracket(object node, object value) { ((global::BaseAccessSyntax.BaseElementAccessExpression)node).RightBracketToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// The postfix increment and decrement.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetPostIncrementExpression(object node, object value) { ((global::CodeModel.PostIncrements.PostIncrementExpression)node).Expression = (SharpRecognize.IPrimaryExpression)value; }
		/// <summary>
		/// In x++ the operand node is stored here and the ++ token below; the operand is held as
		/// IPrimaryExpression.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetPostIncrementToken(object node, object value) { ((global::CodeModel.PostIncrements.PostIncrementExpression)node).IncToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// The decrement mirrors the increment on a class of its own in another namespace, so each
		/// pair of setters must get its matching class.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetPostDecrementExpression(object node, object value) { ((global::PostDecrementExpressions.PostDecrementExpression)node).Expression = (SharpRecognize.IPrimaryExpression)value; }
		/// <summary>
		/// The -- token of x--, stored as DecToken.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetPostDecrementToken(object node, object value) { ((global::PostDecrementExpressions.PostDecrementExpression)node).DecToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// The object creation new T(arguments) with an optional object or collection initializer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetNewObjectToken(object node, object value) { ((global::Expressions.ObjectCreationExpression)node).NewToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// The type after new; in new List&lt;int&gt;(3) it is the node for List&lt;int&gt;, with
		/// the parentheses and arguments set by the setters below.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetNewObjectType(object node, object value) { ((global::Expressions.ObjectCreationExpression)node).Type = (SharpRecognize.IType)value; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetNewObjectLeftParenthesis(object node, object value) { ((global::Expressions.ObjectCreationExpression)node).LeftParenthesisToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Same separated argument list as an invocation; new T(a, b) gives two arguments and one
		/// comma.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetNewObjectArguments(object node, object value) { ((global::Expressions.ObjectCreationExpression)node).ArgumentList = (SharpRecognize.ISeparatedCodeModelNodes<SharpRecognize.IArgument>)value; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetNewObjectRightParenthesis(object node, object value) { ((global::Expressions.ObjectCreationExpression)node).RightParenthesisToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// The initializer follows the closing parenthesis, as in new T(1) { A = 2 }; a null value
		/// leaves the creation without one.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetNewObjectInitializer(object node, object value) { ((global::Expressions.ObjectCreationExpression)node).Initializer = (SharpRecognize.IObjectOrCollectionInitializer)value; }
		/// <summary>
		/// The object initializer { member = value, ... }.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetObjectInitializerLeftBrace(object node, object value) { ((global::CodeModel.ObjectInitializers.ObjectInitializer)node).LeftBraceToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// The members come as a separated list; { A = 1, B = 2 } gives two member initializers and
		/// one comma.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetObjectInitializerMembers(object node, object value) { ((global::CodeModel.ObjectInitializers.ObjectInitializer)node).MemberInitializerList = (SharpRecognize.ISeparatedCodeModelNodes<SharpRecognize.IMemberInitializer>)value; }
		/// <summary>
		/// A single comma token kept next to the separated list; C# allows one trailing comma here,
		/// as in { A = 1, }.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetObjectInitializerComma(object node, object value) { ((global::CodeModel.ObjectInitializers.ObjectInitializer)node).CommaToken = (SharpRecognize.IToken)value; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetObjectInitializerRightBrace(object node, object value) { ((global::CodeModel.ObjectInitializers.ObjectInitializer)node).RightBraceToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// In A = 1 the identifier token is A, the assign token is = and the initializer value is
		/// the node for 1.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetMemberInitializerIdentifier(object node, object value) { ((global::CodeModel.MemberInitializers.MemberInitializer)node).IdentifierToken = (SharpRecognize.IToken)value; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetMemberInitializerAssign(object node, object value) { ((global::CodeModel.MemberInitializers.MemberInitializer)node).AssignToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// The value is held as IInitializerValue rather than IExpression, the interface for what
		/// may stand after the = of a member initializer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetMemberInitializerValue(object node, object value) { ((global::CodeModel.MemberInitializers.MemberInitializer)node).InitializerValue = (SharpRecognize.IInitializerValue)value; }
		/// <summary>
		/// The collection initializer { element, { expressions }, ... } and the empty initializer { }.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCollectionInitializerLeftBrace(object node, object value) { ((global::Initializers.ArrayInitializer)node).LeftBraceToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// { 1, 2 } gives a separated list of two element initializers and one comma.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCollectionInitializerElements(object node, object value) { ((global::Initializers.ArrayInitializer)node).ElementInitializerList = (SharpRecognize.ISeparatedCodeModelNodes<SharpRecognize.IElementInitializer>)value; }
		/// <summary>
		/// As in the object initializer, one comma is kept apart from the list, which matches a
		/// trailing comma such as { 1, 2, }.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCollectionInitializerComma(object node, object value) { ((global::Initializers.ArrayInitializer)node).CommaToken = (SharpRecognize.IToken)value; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCollectionInitializerRightBrace(object node, object value) { ((global::Initializers.ArrayInitializer)node).RightBraceToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// A nested element such as { k, v } in new Dictionary&lt;K, V&gt; { { k, v } }: the outer
		/// braces go through the collection initializer setters, the inner ones through these.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetNestedElementLeftBrace(object node, object value) { ((global::Initializers.CollectionInitializer)node).LeftBraceToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// The expressions between the inner braces; { k, v } gives two expressions and one comma.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetNestedElementExpressions(object node, object value) { ((global::Initializers.CollectionInitializer)node).ExpressionList = (SharpRecognize.ISeparatedCodeModelNodes<SharpRecognize.IExpression>)value; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetNestedElementRightBrace(object node, object value) { ((global::Initializers.CollectionInitializer)node).RightBraceToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// For { } there are only the two braces and no element list, so the empty initializer has
		/// no list setter at all.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetEmptyInitializerLeftBrace(object node, object value) { ((global::App.Syntax.Initializers.CollectionInitializer)node).LeftBraceToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Casts to App.Syntax.Initializers.CollectionInitializer, the class named with its full
		/// namespace, so only nodes of that class fit both empty initializer setters.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetEmptyInitializerRightBrace(object node, object value) { ((global::App.Syntax.Initializers.CollectionInitializer)node).RightBraceToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// The array creation new T[sizes] ranks initializer; its initializer goes through
		/// SetImplicitArrayInitializer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetSizedArrayNewToken(object node, object value) { ((global::ArrayCreationExpressions.ArrayCreationExpression)node).NewToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// The element type before the first bracket: int in new int[2][], with the brackets after
		/// it set by the setters below.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetSizedArrayType(object node, object value) { ((global::ArrayCreationExpressions.ArrayCreationExpression)node).Type = (SharpRecognize.IType)value; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetSizedArrayLeftBracket(object node, object value) { ((global::ArrayCreationExpressions.ArrayCreationExpression)node).LeftBracketToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// In new int[2, 3][] the sizes 2 and 3 with the comma between them form this separated
		/// list.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetSizedArrayExpressions(object node, object value) { ((global::ArrayCreationExpressions.ArrayCreationExpression)node).ExpressionList = (SharpRecognize.ISeparatedCodeModelNodes<SharpRecognize.IExpression>)value; }
		/// <summary>
		/// Closes the sizes; the rank specifiers that follow it, such as the [] of new int[2][],
		/// are set separately.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetSizedArrayRightBracket(object node, object value) { ((global::ArrayCreationExpressions.ArrayCreationExpression)node).RightBracketToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// The rank specifiers after the sized brackets: one for new int[2][] and none for new
		/// int[2].
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetSizedArrayRankSpecifiers(object node, object value) { ((global::ArrayCreationExpressions.ArrayCreationExpression)node).RankSpecifiers = (SharpRecognize.ICodeModelNodes<SharpRecognize.IRankSpecifier>)value; }
		/// <summary>
		/// The array creation new T[] initializer builds its array type from the element type and the
		/// rank specifiers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void InitializeArrayCreationType(object node, object elementType, object rankSpecifiers) { ((global::Syntax.Allocation.ArrayCreationExpression)node).InitializeType((SharpRecognize.IType)elementType, (SharpRecognize.ICodeModelNodes<SharpRecognize.IRankSpecifier>)rankSpecifiers); }
		/// <summary>
		/// The variable initializers of an array initializer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetInitializerListItems(object node, object value) { ((global::Initializers.ArrayInitializerNode)node).InitializerList = (SharpRecognize.ISeparatedCodeModelNodes<SharpRecognize.IVariableInitializer>)value; }
		/// <summary>
		/// The parameters of a parenthesized implicitly typed lambda signature.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetImplicitSignatureParameters(object node, object value) { ((global::CodeModel.AnonymousSignatures.ParenthesizedImplicitAnonymousFunctionSignatureNode)node).ParameterList = (SharpRecognize.ISeparatedCodeModelNodes<SharpRecognize.IImplicitAnonymousFunctionParameter>)value; }
		/// <summary>
		/// The parameters of an explicitly typed lambda signature; an implicit one among them is
		/// reported (CS0748).
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetExplicitSignatureParameters(object node, object parameters, object errorReporter) { ((global::CodeModel.AnonymousSignatures.ExplicitAnonymousFunctionSignature)node).SetParameters((SharpRecognize.ISeparatedCodeModelNodes<global::CodeModel.AnonymousParameters.AnonymousFunctionParameter>)parameters, (Reporting.ErrorReporter)errorReporter); }
		/// <summary>
		/// The clauses of a query body before its select or group clause, and the orderings of an
		/// orderby clause.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetQueryBodyClauseList(object node, object value) { ((global::Syntax.QueryBody.QueryBody2)node).QueryBodyClauses = (SharpRecognize.ICodeModelNodes<SharpRecognize.IQueryBodyClause>)value; }
		/// <summary>
		/// orderby a, b descending gives a separated list of two orderings and one comma; the
		/// orderby clause itself is one of the clauses set by SetQueryBodyClauseList.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetOrderByOrderings(object node, object value) { ((global::Clauses.OrderByClause)node).Orderings = (SharpRecognize.ISeparatedCodeModelNodes<SharpRecognize.IOrdering>)value; }
	}
}

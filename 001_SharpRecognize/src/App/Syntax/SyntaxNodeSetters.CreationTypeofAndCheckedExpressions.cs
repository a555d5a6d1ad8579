/*
 * Fills in the parts of syntax tree nodes for array and anonymous-object creation, declarators,
 * rank specifiers, typeof, sizeof, checked and unchecked, default, anonymous methods, casts, and
 * unary, multiplicative, additive and shift expressions. Most helpers take the node as object,
 * cast it to one concrete node class and the value to one interface, and then store the value in a
 * single property or pass it to one method on the node, so callers can hold nodes and parts
 * untyped. The helpers keep no state of their own, and none calls another, so any ordering between
 * them comes only from the node classes. If the node or a non-null value is the wrong type, the
 * cast throws InvalidCastException before anything is stored. A null value passes the cast and is
 * stored as null, but a null node throws NullReferenceException. A few helpers differ: they return
 * resource strings, return the result of NodeBuilder.Build, or set or clear a flag on
 * CodeNodeAdapter.
 */
namespace App.Syntax
{
	internal partial class SyntaxNodeSetters
	{
		/// <summary>
		/// Stores the value as an IArrayInitializer on
		/// ArrayCreationExpressions.ArrayCreationExpression. Three setters in this class take the
		/// same IArrayInitializer value, so the caller must choose between them by the node's
		/// concrete class, not by the value. The NoInlining attribute on each helper stops the JIT
		/// from inlining it, so every helper remains a separate method call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetImplicitArrayInitializer(object node, object value) { ((ArrayCreationExpressions.ArrayCreationExpression)node).Initializer = (SharpRecognize.IArrayInitializer)value; }
		/// <summary>
		/// Stores the new token on the top-level Syntax.Allocation.ArrayCreationExpression. The
		/// global:: prefix matters here. Inside namespace App.Syntax, a bare Syntax would resolve
		/// to App.Syntax itself, and the cast would then look for App.Syntax.Allocation instead.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetObjectCreationNewToken(object node, object value) { ((global::Syntax.Allocation.ArrayCreationExpression)node).NewToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the initializer on the same Syntax.Allocation.ArrayCreationExpression class as
		/// the new-token setter just above, so one node of that class is filled by these two calls.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetObjectCreationInitializer2(object node, object value) { ((global::Syntax.Allocation.ArrayCreationExpression)node).Initializer = (SharpRecognize.IArrayInitializer)value; }
		/// <summary>
		/// This writes the new keyword of an Expressions.ArrayCreation node. Its rank specifier
		/// and initializer go through the next two helpers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetArrayCreationNewToken(object node, object value) { ((Expressions.ArrayCreation)node).NewToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the rank specifier on Expressions.ArrayCreation. The value must implement
		/// IRankSpecifier. A null value is accepted and leaves the node with no rank specifier
		/// stored.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetArrayCreationRankSpecifier(object node, object value) { ((Expressions.ArrayCreation)node).RankSpecifier = (SharpRecognize.IRankSpecifier)value; }
		/// <summary>
		/// This accepts the same IArrayInitializer interface as the two other initializer setters
		/// above, but on the Expressions.ArrayCreation node.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetArrayCreationInitializer(object node, object value) { ((Expressions.ArrayCreation)node).Initializer = (SharpRecognize.IArrayInitializer)value; }
		/// <summary>
		/// Takes no node. It returns the string from the LocalizedString074 resource accessor typed
		/// as object, so the caller must cast it back before using it as text.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetImxResource() { return SharpRecognize.Properties.Resources.LocalizedString074(); }
		/// <summary>
		/// Takes no node. It returns the result of the LocalizedString097 resource accessor typed
		/// as object, the same way as the other resource getters in this class.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetInvResource() { return SharpRecognize.Properties.Resources.LocalizedString097(); }
		/// <summary>
		/// Stores the opening brace token on AnonymousObjectInitializerNode. The declarators and
		/// the closing brace of that node are filled by the other helpers that cast to the same
		/// class.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAnonymousInitializerLeftBrace(object node, object value) { ((global::CodeModel.ObjectInitializers.AnonymousObjectInitializerNode)node).LeftBraceToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the closing brace token on AnonymousObjectInitializerNode, the counterpart of the
		/// left-brace setter just above.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAnonymousInitializerRightBrace(object node, object value) { ((global::CodeModel.ObjectInitializers.AnonymousObjectInitializerNode)node).RightBraceToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// The node must be AnonymousObjectCreationExpressionNode. The initializer it holds is
		/// the AnonymousObjectInitializerNode type filled by the helpers around it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAnonymousCreationNewToken(object node, object value) { ((Expressions.AnonymousObjectCreationExpressionNode)node).NewToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Links an initializer to an anonymous object creation node. The value must implement
		/// IAnonymousObjectInitializer, not IArrayInitializer, so an array initializer passed here
		/// throws InvalidCastException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAnonymousCreationInitializer(object node, object value) { ((Expressions.AnonymousObjectCreationExpressionNode)node).Initializer = (SharpRecognize.IAnonymousObjectInitializer)value; }
		/// <summary>
		/// Hands one declarator to AddDeclarator on the initializer node rather than assigning a
		/// property. How repeated or duplicate declarators accumulate is therefore decided by that
		/// method, not here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddAnonymousMemberDeclarator(object node, object value) { ((global::CodeModel.ObjectInitializers.AnonymousObjectInitializerNode)node).AddDeclarator((SharpRecognize.IMemberDeclarator)value); }
		/// <summary>
		/// Stores a single comma in the CommaToken property. This is unlike
		/// AddAnonymousMemberDeclaratorWithComma, which hands a comma to the node together with
		/// each declarator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAnonymousInitializerComma(object node, object value) { ((global::CodeModel.ObjectInitializers.AnonymousObjectInitializerNode)node).CommaToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Takes the comma token and the declarator as two separate arguments and passes them to
		/// AddDeclaratorWithComma in that order. Arguments are evaluated left to right, so a
		/// wrongly typed token throws before the declarator is cast.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddAnonymousMemberDeclaratorWithComma(object node, object token, object declarator) { ((global::CodeModel.ObjectInitializers.AnonymousObjectInitializerNode)node).AddDeclaratorWithComma((SharpRecognize.IToken)token, (SharpRecognize.IMemberDeclarator)declarator); }
		/// <summary>
		/// Sets the identifier on App.Declarations.AssignmentMemberDeclarator. The next two helpers
		/// fill the assignment token and the initializer of the same node.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetVariableDeclaratorIdentifier(object node, object value) { ((App.Declarations.AssignmentMemberDeclarator)node).IdentifierToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the assignment token that sits between the identifier and the initializer of an
		/// AssignmentMemberDeclarator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetVariableDeclaratorAssign(object node, object value) { ((App.Declarations.AssignmentMemberDeclarator)node).AssignToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// The initializer is typed as IVariableInitializer, a different interface from the
		/// IArrayInitializer taken by the array creation setters. A value that implements only
		/// IArrayInitializer would fail this cast unless it also implements IVariableInitializer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetVariableDeclaratorInitializer(object node, object value) { ((App.Declarations.AssignmentMemberDeclarator)node).Initializer = (SharpRecognize.IVariableInitializer)value; }
		/// <summary>
		/// This sets only IdentifierToken on IdentifierDeclaratorNode. That type has no assign
		/// or initializer helper here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetIdentifierDeclaratorToken(object node, object value) { ((Expressions.SimpleNames.IdentifierDeclaratorNode)node).IdentifierToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Takes no node and returns the LocalizedString043 resource typed as object, like the
		/// other resource getters in this class.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetIlsResource() { return SharpRecognize.Properties.Resources.LocalizedString043(); }
		/// <summary>
		/// Calls SetLeftBracketToken on Parsing.Arrays.ArrayRankSpecifiers. The call goes through a
		/// method rather than a property, so whatever that method does beyond storing the token
		/// also happens on this path.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddModifierListToken(object node, object value) { ((Parsing.Arrays.ArrayRankSpecifiers)node).SetLeftBracketToken((SharpRecognize.IToken)value); }
		/// <summary>
		/// Calls SetRightBracketToken on the same Parsing.Arrays.ArrayRankSpecifiers node that the
		/// helper above gives its left bracket.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddModifierListSeparator(object node, object value) { ((Parsing.Arrays.ArrayRankSpecifiers)node).SetRightBracketToken((SharpRecognize.IToken)value); }
		/// <summary>
		/// The node is ArrayRankSpecifierNode, singular. The bracket helpers just above act on a
		/// different class.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetArrayRankLeftBracket(object node, object value) { ((global::CodeModel.ArrayRankSpecifierNode)node).LeftBracketToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// The dimension separators arrive as one ITokens collection rather than as single IToken
		/// values. The whole list is therefore handed over in one call, not added one token at a
		/// time.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetArrayRankDimSeparators(object node, object value) { ((global::CodeModel.ArrayRankSpecifierNode)node).DimSeparators = (SharpRecognize.ITokens)value; }
		/// <summary>
		/// Stores the closing bracket on ArrayRankSpecifierNode. This pairs with
		/// SetArrayRankLeftBracket and the separators setter above on the same node.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetArrayRankRightBracket(object node, object value) { ((global::CodeModel.ArrayRankSpecifierNode)node).RightBracketToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// This calls Add on CodeModelNodeList. Each call appends one token, and repeated calls
		/// keep adding.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddTokenToList(object node, object value) { ((global::Tokens.Lists.CodeModelNodeList)node).Add((SharpRecognize.IToken)value); }
		/// <summary>
		/// This writes the opening brace of ArrayInitializerNode.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetInitializerListLeftBrace(object node, object value) { ((global::Initializers.ArrayInitializerNode)node).LeftBraceToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// This writes the closing brace of ArrayInitializerNode.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetInitializerListRightBrace(object node, object value) { ((global::Initializers.ArrayInitializerNode)node).RightBraceToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores a single CommaToken on ArrayInitializerNode, beside the brace tokens set by the
		/// two helpers just above.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetInitializerListComma(object node, object value) { ((global::Initializers.ArrayInitializerNode)node).CommaToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// The flag is a bool, not object, so it goes to SetDeclarationFlag with no cast. Only the
		/// node is cast to CodeNodeAdapter.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetDeclarationFlag(object node, bool flag) { ((Parsing.CodeNodeAdapter)node).SetDeclarationFlag(flag); }
		/// <summary>
		/// The node is cast to CodeModel.TypeofExpressions.CodeModelNodeBase, not to a typeof-specific class. The keyword
		/// and both parentheses are stored on that base type.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTypeofKeyword(object node, object value) { ((global::CodeModel.TypeofExpressions.CodeModelNodeBase)node).TypeofToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// This sets LeftParenthesisToken on CodeModel.TypeofExpressions.CodeModelNodeBase.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTypeofLeftParenthesis(object node, object value) { ((global::CodeModel.TypeofExpressions.CodeModelNodeBase)node).LeftParenthesisToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// This sets RightParenthesisToken on CodeModel.TypeofExpressions.CodeModelNodeBase.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTypeofRightParenthesis(object node, object value) { ((global::CodeModel.TypeofExpressions.CodeModelNodeBase)node).RightParenthesisToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// This is the only helper that returns a node. It passes back whatever Build produces on
		/// NodeBuilder.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object BuildNode(object node) { return ((PredefinedTypes.NodeBuilder)node).Build(); }
		/// <summary>
		/// This writes VoidToken on TypeofVoidExpressionNode.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetVoidKeyword(object node, object value) { ((global::CodeModel.TypeofExpressions.TypeofVoidExpressionNode)node).VoidToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the value as an IType in the Type property of ExpressionModel.TypeReferenceNode.
		/// The global:: prefix makes ExpressionModel resolve from the root namespace.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTypeReference(object node, object value) { ((global::ExpressionModel.TypeReferenceNode)node).Type = (SharpRecognize.IType)value; }
		/// <summary>
		/// Stores the unbound type name of a typeof expression. The value must implement
		/// IUnboundTypeName, the same interface that the qualified-name setters further down accept
		/// as a qualifier.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetUnboundTypeName(object node, object value) { ((global::CodeModel.TypeofExpressions.UnboundTypeofExpression)node).UnboundTypeName = (SharpRecognize.IUnboundTypeName)value; }
		/// <summary>
		/// Sets the identifier token on SimpleNameNode. The generic dimension part of that node is
		/// set separately by the next helper.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetSimpleNameIdentifier(object node, object value) { ((App.Syntax.Names.SimpleNameNode)node).IdentifierToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the generic dimension specifier, the &lt;,&gt; part of an unbound name in C#
		/// syntax, on SimpleNameNode. A null value leaves a plain name with no generic part.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetSimpleNameGenericSpecifier(object node, object value) { ((App.Syntax.Names.SimpleNameNode)node).GenericDimensionSpecifier = (SharpRecognize.IGenericDimensionSpecifier)value; }
		/// <summary>
		/// In C# syntax an alias-qualified name is written alias::Name&lt;,&gt;. These four setters
		/// fill, in turn, the qualifier, the :: token, Name and the generic dimension part. This
		/// first setter stores the alias token.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAliasQualifierToken(object node, object value) { ((global::App.Syntax.Names.AliasQualifiedNameNode)node).QualifierToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the :: token that separates the alias from the identifier on
		/// AliasQualifiedNameNode.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAliasDoubleColon(object node, object value) { ((global::App.Syntax.Names.AliasQualifiedNameNode)node).DoubleColonToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the identifier token that follows the :: on AliasQualifiedNameNode.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAliasIdentifier(object node, object value) { ((global::App.Syntax.Names.AliasQualifiedNameNode)node).IdentifierToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the optional generic dimension specifier on AliasQualifiedNameNode, with the same
		/// value type as the SimpleNameNode setter.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAliasGenericSpecifier(object node, object value) { ((global::App.Syntax.Names.AliasQualifiedNameNode)node).GenericDimensionSpecifier = (SharpRecognize.IGenericDimensionSpecifier)value; }
		/// <summary>
		/// The qualifier is itself typed IUnboundTypeName, so qualified names nest to the left. For
		/// A.B.C, the qualifier is the node for A.B, whose own qualifier is A.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetUnboundQualifier(object node, object value) { ((App.Syntax.TypeNames.QualifiedTypeName)node).Qualifier = (SharpRecognize.IUnboundTypeName)value; }
		/// <summary>
		/// Stores the dot token between the qualifier and the identifier on QualifiedTypeName.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetUnboundDotToken(object node, object value) { ((App.Syntax.TypeNames.QualifiedTypeName)node).DotToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the rightmost identifier of QualifiedTypeName. In A.B.C this is C.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetUnboundIdentifier(object node, object value) { ((App.Syntax.TypeNames.QualifiedTypeName)node).IdentifierToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the optional generic dimension specifier that belongs to the rightmost identifier
		/// of QualifiedTypeName.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetUnboundGenericSpecifier(object node, object value) { ((App.Syntax.TypeNames.QualifiedTypeName)node).GenericDimensionSpecifier = (SharpRecognize.IGenericDimensionSpecifier)value; }
		/// <summary>
		/// The qualifier here is typed INamespaceOrTypeName, not IUnboundTypeName as on
		/// QualifiedTypeName. The two classes therefore accept different kinds of left-hand names.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetQualifiedNameQualifier2(object node, object value) { ((global::CodeModel.Names.QualifiedUnboundTypeName)node).Qualifier = (SharpRecognize.INamespaceOrTypeName)value; }
		/// <summary>
		/// Stores the dot token on QualifiedUnboundTypeName.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetQualifiedNameDot2(object node, object value) { ((global::CodeModel.Names.QualifiedUnboundTypeName)node).DotToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the identifier token to the right of the dot on QualifiedUnboundTypeName.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetQualifiedNameIdentifier2(object node, object value) { ((global::CodeModel.Names.QualifiedUnboundTypeName)node).IdentifierToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the generic dimension specifier on QualifiedUnboundTypeName, the last of that
		/// node's four setters.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetQualifiedNameGenericSpecifier(object node, object value) { ((global::CodeModel.Names.QualifiedUnboundTypeName)node).GenericDimensionSpecifier = (SharpRecognize.IGenericDimensionSpecifier)value; }
		/// <summary>
		/// The sizeof keyword, parentheses and type are four separate setters on
		/// SizeofExpressionNode.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetSizeofKeyword(object node, object value) { ((Expressions.Unsafe.SizeofExpressionNode)node).SizeofToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the opening parenthesis of a sizeof expression.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetSizeofLeftParenthesis(object node, object value) { ((Expressions.Unsafe.SizeofExpressionNode)node).LeftParenthesisToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the operand of sizeof as an IType. An expression value that does not implement
		/// IType throws InvalidCastException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetSizeofType(object node, object value) { ((Expressions.Unsafe.SizeofExpressionNode)node).Type = (SharpRecognize.IType)value; }
		/// <summary>
		/// Stores the closing parenthesis of a sizeof expression.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetSizeofRightParenthesis(object node, object value) { ((Expressions.Unsafe.SizeofExpressionNode)node).RightParenthesisToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the checked keyword on Expressions.Parenthesized.ParenthesizedExpression. The
		/// following three helpers fill the parentheses and the inner expression of that same
		/// class.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCheckedKeyword(object node, object value) { ((Expressions.Parenthesized.ParenthesizedExpression)node).CheckedToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the opening parenthesis of the checked form.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCheckedLeftParenthesis(object node, object value) { ((Expressions.Parenthesized.ParenthesizedExpression)node).LeftParenthesisToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the inner expression, typed as the broad IExpression. Any expression kind can
		/// therefore sit inside checked( ).
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCheckedExpression(object node, object value) { ((Expressions.Parenthesized.ParenthesizedExpression)node).Expression = (SharpRecognize.IExpression)value; }
		/// <summary>
		/// Stores the closing parenthesis of the checked form.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCheckedRightParenthesis(object node, object value) { ((Expressions.Parenthesized.ParenthesizedExpression)node).RightParenthesisToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// This writes UncheckedToken on global::CodeModel.Expressions.UncheckedExpressionNode.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetUncheckedKeyword(object node, object value) { ((global::CodeModel.Expressions.UncheckedExpressionNode)node).UncheckedToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the opening parenthesis on UncheckedExpressionNode, which is a separate class
		/// from the one the checked setters use.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetUncheckedLeftParenthesis(object node, object value) { ((global::CodeModel.Expressions.UncheckedExpressionNode)node).LeftParenthesisToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the inner expression of unchecked( ) as an IExpression, matching the checked
		/// form.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetUncheckedExpression(object node, object value) { ((global::CodeModel.Expressions.UncheckedExpressionNode)node).Expression = (SharpRecognize.IExpression)value; }
		/// <summary>
		/// Stores the closing parenthesis on UncheckedExpressionNode.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetUncheckedRightParenthesis(object node, object value) { ((global::CodeModel.Expressions.UncheckedExpressionNode)node).RightParenthesisToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// The left operand of the pointer member access is typed IPrimaryExpression. For p-&gt;x,
		/// the p part must be a primary expression, and a wider expression throws
		/// InvalidCastException here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetPointerMemberExpression(object node, object value) { ((Expressions.Unsafe.PointerMemberAccessNode)node).Expression = (SharpRecognize.IPrimaryExpression)value; }
		/// <summary>
		/// Stores the -&gt; token in the PointerToken property.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetPointerMemberOperator(object node, object value) { ((Expressions.Unsafe.PointerMemberAccessNode)node).PointerToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the member identifier to the right of the -&gt; token.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetPointerMemberIdentifier(object node, object value) { ((Expressions.Unsafe.PointerMemberAccessNode)node).IdentifierToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the delegate keyword on AnonymousMethodExpression. The signature and the block
		/// follow in the next two setters.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAnonymousMethodDelegateKeyword(object node, object value) { ((AnonymousMethods.AnonymousMethodExpression)node).DelegateToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the explicit parameter signature. It must be an
		/// IExplicitAnonymousFunctionSignature, which is the node filled by the parameter-list
		/// helpers below.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAnonymousMethodSignature(object node, object value) { ((AnonymousMethods.AnonymousMethodExpression)node).Signature = (SharpRecognize.IExplicitAnonymousFunctionSignature)value; }
		/// <summary>
		/// Stores the body of the anonymous method as an IBlock.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAnonymousMethodBlock(object node, object value) { ((AnonymousMethods.AnonymousMethodExpression)node).Block = (SharpRecognize.IBlock)value; }
		/// <summary>
		/// Stores the opening parenthesis on ExplicitAnonymousFunctionSignature.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetParameterListLeftParenthesis(object node, object value) { ((global::CodeModel.AnonymousSignatures.ExplicitAnonymousFunctionSignature)node).LeftParenthesisToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Calls ConvertFormalParameters on the signature instead of assigning the list. The node
		/// converts the IFormalParameterList itself, so any conversion failure surfaces from that
		/// method.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddParameterList(object node, object value) { ((global::CodeModel.AnonymousSignatures.ExplicitAnonymousFunctionSignature)node).ConvertFormalParameters((SharpRecognize.IFormalParameterList)value); }
		/// <summary>
		/// Stores the closing parenthesis of the anonymous method's parameter list.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetParameterListRightParenthesis(object node, object value) { ((global::CodeModel.AnonymousSignatures.ExplicitAnonymousFunctionSignature)node).RightParenthesisToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the default keyword on DefaultValueExpression. The parentheses and the type
		/// follow in the next three setters.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetDefaultKeyword(object node, object value) { ((DefaultValueExpressions.DefaultValueExpression)node).DefaultToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the opening parenthesis of default( ).
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetDefaultLeftParenthesis(object node, object value) { ((DefaultValueExpressions.DefaultValueExpression)node).LeftParenthesisToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the operand of default( ) as an IType, with the same value type as sizeof and
		/// cast.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetDefaultType(object node, object value) { ((DefaultValueExpressions.DefaultValueExpression)node).Type = (SharpRecognize.IType)value; }
		/// <summary>
		/// Stores the closing parenthesis of default( ).
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetDefaultRightParenthesis(object node, object value) { ((DefaultValueExpressions.DefaultValueExpression)node).RightParenthesisToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the ! token on ConditionalNotExpressionNode.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLogicalNotToken(object node, object value) { ((global::UnaryExpressions.ConditionalNotExpressionNode)node).ConditionalNotToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// The operand is typed IUnaryExpression, so !!x nests: the outer node's operand is the
		/// inner !x node.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLogicalNotExpression(object node, object value) { ((global::UnaryExpressions.ConditionalNotExpressionNode)node).Expression = (SharpRecognize.IUnaryExpression)value; }
		/// <summary>
		/// This writes the ~ token on BitwiseNotNode.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetBitwiseNotToken(object node, object value) { ((UnaryExpressions.BitwiseNotNode)node).NotToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the operand of ~ as an IUnaryExpression, which allows nesting in the same way as
		/// logical not.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetBitwiseNotExpression(object node, object value) { ((UnaryExpressions.BitwiseNotNode)node).Expression = (SharpRecognize.IUnaryExpression)value; }
		/// <summary>
		/// Fills a cast node in one call through PopulateFromSource, passing an argument list, a
		/// rank holder, a right-parenthesis node and an error reporter. The casts run left to
		/// right, so the first argument of the wrong type throws before any later argument is cast.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCastExpressionParts(object node, object argumentList, object rankHolder, object rightParenthesis, object errorReporter) { ((global::CodeModel.Casts.CastExpressionNode)node).PopulateFromSource((global::Pairs.ArgumentList)argumentList, (ArrayRankHolders.ArrayRankHolder)rankHolder, (global::CodeModel.Casts.RightParenthesisTokenNode)rightParenthesis, (Reporting.ErrorReporter)errorReporter); }
		/// <summary>
		/// Stores the right parenthesis token directly. This is separate from the
		/// RightParenthesisTokenNode that SetCastExpressionParts passes to PopulateFromSource.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCastRightParenthesis(object node, object value) { ((global::CodeModel.Casts.CastExpressionNode)node).RightParenthesisToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the expression being cast as an IUnaryExpression. In (T)-x, the operand is the -x
		/// node.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCastExpression(object node, object value) { ((global::CodeModel.Casts.CastExpressionNode)node).Expression = (SharpRecognize.IUnaryExpression)value; }
		/// <summary>
		/// Stores the left parenthesis of a cast.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCastLeftParenthesis(object node, object value) { ((global::CodeModel.Casts.CastExpressionNode)node).LeftParenthesisToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the target type of a cast as an IType.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCastType(object node, object value) { ((global::CodeModel.Casts.CastExpressionNode)node).Type = (SharpRecognize.IType)value; }
		/// <summary>
		/// Stores the + token on the top-level Syntax.UnaryPlus.UnaryPlusExpression. The global::
		/// prefix keeps Syntax from resolving to App.Syntax.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetUnaryPlusToken(object node, object value) { ((global::Syntax.UnaryPlus.UnaryPlusExpression)node).PlusToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the operand of unary plus as an IUnaryExpression.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetUnaryPlusExpression(object node, object value) { ((global::Syntax.UnaryPlus.UnaryPlusExpression)node).Expression = (SharpRecognize.IUnaryExpression)value; }
		/// <summary>
		/// Stores the - token on UnaryMinusExpressionNode.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetUnaryMinusToken(object node, object value) { ((UnaryExpressions.UnaryMinusExpressionNode)node).MinusToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the operand of unary minus. Because it is an IUnaryExpression, --x written as -
		/// -x nests one minus node inside another.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetUnaryMinusExpression(object node, object value) { ((UnaryExpressions.UnaryMinusExpressionNode)node).Expression = (SharpRecognize.IUnaryExpression)value; }
		/// <summary>
		/// This writes IncToken on PreIncrementExpressionNode.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetPreIncrementToken(object node, object value) { ((UnaryExpressions.PreIncrementExpressionNode)node).IncToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the operand of the prefix ++ as an IUnaryExpression.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetPreIncrementExpression(object node, object value) { ((UnaryExpressions.PreIncrementExpressionNode)node).Expression = (SharpRecognize.IUnaryExpression)value; }
		/// <summary>
		/// This writes DecToken on Expressions.PreDecrementExpression.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetPreDecrementToken(object node, object value) { ((Expressions.PreDecrementExpression)node).DecToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the operand of the prefix -- on Expressions.PreDecrementExpression.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetPreDecrementExpression(object node, object value) { ((Expressions.PreDecrementExpression)node).Expression = (SharpRecognize.IUnaryExpression)value; }
		/// <summary>
		/// Stores the * token of pointer indirection in AsteriskToken.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetPointerIndirectionToken(object node, object value) { ((Expressions.Unsafe.PointerIndirectionExpressionNode)node).AsteriskToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the operand of pointer indirection. Because it is an IUnaryExpression, **p nests
		/// one indirection node inside another.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetPointerIndirectionExpression(object node, object value) { ((Expressions.Unsafe.PointerIndirectionExpressionNode)node).Expression = (SharpRecognize.IUnaryExpression)value; }
		/// <summary>
		/// This writes AddressofToken on AddressOfNode.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAddressOfToken(object node, object value) { ((Expressions.Unsafe.AddressOfNode)node).AddressofToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the operand of the address-of operator as an IUnaryExpression.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAddressOfExpression(object node, object value) { ((Expressions.Unsafe.AddressOfNode)node).Expression = (SharpRecognize.IUnaryExpression)value; }
		/// <summary>
		/// Stores the left operand of multiplication. It is typed IMultiplicativeExpression while
		/// the right operand is IUnaryExpression, so chains group to the left: for a*b*c, the left
		/// operand is the a*b node and the right operand is c.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetMultiplicationLeft(object node, object value) { ((Expressions.MulExpressionNode)node).LeftExpression = (SharpRecognize.IMultiplicativeExpression)value; }
		/// <summary>
		/// Stores the * operator token on MulExpressionNode.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetMultiplicationToken(object node, object value) { ((Expressions.MulExpressionNode)node).MulToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the right operand of multiplication, limited to an IUnaryExpression. A
		/// multiplicative value here throws unless it also implements IUnaryExpression.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetMultiplicationRight(object node, object value) { ((Expressions.MulExpressionNode)node).RightExpression = (SharpRecognize.IUnaryExpression)value; }
		/// <summary>
		/// Stores the left operand of division as an IMultiplicativeExpression. This gives the same
		/// left grouping as multiplication: a/b/c takes a/b as its left operand.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetDivisionLeft(object node, object value) { ((global::Expressions.DivExpressionNode)node).LeftExpression = (SharpRecognize.IMultiplicativeExpression)value; }
		/// <summary>
		/// Stores the / token on DivExpressionNode.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetDivisionToken(object node, object value) { ((global::Expressions.DivExpressionNode)node).DivToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the right operand of division as an IUnaryExpression.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetDivisionRight(object node, object value) { ((global::Expressions.DivExpressionNode)node).RightExpression = (SharpRecognize.IUnaryExpression)value; }
		/// <summary>
		/// Stores the left operand of remainder, with the same operand types as multiplication and
		/// division.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetRemainderLeft(object node, object value) { ((Expressions.ModExpressionNode)node).LeftExpression = (SharpRecognize.IMultiplicativeExpression)value; }
		/// <summary>
		/// Stores the % token in ModToken.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetRemainderToken(object node, object value) { ((Expressions.ModExpressionNode)node).ModToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the right operand of remainder as an IUnaryExpression.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetRemainderRight(object node, object value) { ((Expressions.ModExpressionNode)node).RightExpression = (SharpRecognize.IUnaryExpression)value; }
		/// <summary>
		/// The left operand is an IAdditiveExpression and the right operand is an
		/// IMultiplicativeExpression. For a+b*c, the right operand is the b*c node. For a+b+c, the
		/// left operand is a+b.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAdditionLeft(object node, object value) { ((global::Syntax.Operators.PlusExpression)node).LeftExpression = (SharpRecognize.IAdditiveExpression)value; }
		/// <summary>
		/// Stores the + token on the binary PlusExpression, a different class from
		/// UnaryPlusExpression above.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAdditionToken(object node, object value) { ((global::Syntax.Operators.PlusExpression)node).PlusToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the right operand of addition as an IMultiplicativeExpression.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAdditionRight(object node, object value) { ((global::Syntax.Operators.PlusExpression)node).RightExpression = (SharpRecognize.IMultiplicativeExpression)value; }
		/// <summary>
		/// Stores the left operand of subtraction as an IAdditiveExpression. For a-b-c, the left
		/// operand is a-b and c is subtracted from it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetSubtractionLeft(object node, object value) { ((global::Syntax.Operators.MinusExpressionNode)node).LeftExpression = (SharpRecognize.IAdditiveExpression)value; }
		/// <summary>
		/// Stores the binary - token on MinusExpressionNode, a different class from
		/// UnaryMinusExpressionNode.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetSubtractionToken(object node, object value) { ((global::Syntax.Operators.MinusExpressionNode)node).MinusToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the right operand of subtraction as an IMultiplicativeExpression.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetSubtractionRight(object node, object value) { ((global::Syntax.Operators.MinusExpressionNode)node).RightExpression = (SharpRecognize.IMultiplicativeExpression)value; }
		/// <summary>
		/// Stores the left operand of &lt;&lt; as an IShiftExpression, and the right operand is an
		/// IAdditiveExpression. For a&lt;&lt;b+c, the right operand is the b+c node.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLeftShiftLeft(object node, object value) { ((ShiftExpressions.LeftShiftNode)node).LeftExpression = (SharpRecognize.IShiftExpression)value; }
		/// <summary>
		/// Stores the &lt;&lt; token in ShiftLeftToken.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLeftShiftToken(object node, object value) { ((ShiftExpressions.LeftShiftNode)node).ShiftLeftToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the right operand of the left shift as an IAdditiveExpression.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLeftShiftRight(object node, object value) { ((ShiftExpressions.LeftShiftNode)node).RightExpression = (SharpRecognize.IAdditiveExpression)value; }
		/// <summary>
		/// Stores the left operand of &gt;&gt; with the same typing as the left shift, so
		/// a&gt;&gt;b&gt;&gt;c takes a&gt;&gt;b as its left operand.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetRightShiftLeft(object node, object value) { ((ShiftExpressions.RightShiftNode)node).LeftExpression = (SharpRecognize.IShiftExpression)value; }
		/// <summary>
		/// Stores the &gt;&gt; token in ShiftRightToken.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetRightShiftToken(object node, object value) { ((ShiftExpressions.RightShiftNode)node).ShiftRightToken = (SharpRecognize.IToken)value; }
		/// <summary>
		/// Stores the right operand of the right shift as an IAdditiveExpression.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetRightShiftRight(object node, object value) { ((ShiftExpressions.RightShiftNode)node).RightExpression = (SharpRecognize.IAdditiveExpression)value; }
		/// <summary>
		/// Calls ClearDeclarationFlags on CodeNodeAdapter, the class whose SetDeclarationFlag the
		/// bool helper above calls. It needs no value argument.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ClearDeclarationFlags(object node) { ((Parsing.CodeNodeAdapter)node).ClearDeclarationFlags(); }
	}
}

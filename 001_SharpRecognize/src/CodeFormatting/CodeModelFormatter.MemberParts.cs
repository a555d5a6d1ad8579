/*
 * Exposes the parts of member-level syntax nodes through static functions. Each one takes an
 * untyped node, casts it to one SharpRecognize declaration interface and returns a single
 * property: a token, a child node or, in two cases, a bool flag. The nodes covered are
 * destructors, static constructors, variable declarators, method headers, parameters, property and
 * event accessors, indexers, operators, conversions, constructor initializers, and struct and
 * interface bodies. The functions share no state and can be called in any order. Warning 1591
 * about missing XML documentation stays silenced until the closing restore.
 */
#pragma warning disable 1591
namespace CodeFormatting
{
  using SharpRecognize;

  /// <summary>
  /// A visitor over a code model.
  /// </summary>
  internal partial class CodeModelFormatter : ICodeModelVisitor
  {
    /// <summary>
    /// Reads the modifier tokens of a destructor. Like every accessor in this class, it uses a
    /// direct cast rather than as. A node that does not implement IDestructorDeclaration therefore
    /// throws InvalidCastException instead of yielding null. A null node passes the cast but throws
    /// NullReferenceException when the property is read. NoInlining keeps each accessor a separate
    /// call that the JIT does not fold into its caller.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object DestructorModifierTokens(object node) { return ((IDestructorDeclaration)node).ModifierTokens; }

    /// <summary>
    /// NotToken comes from the same destructor interface as the modifiers. The node is cast again
    /// on every call, so reading several parts of one node costs one cast per part.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object DestructorNotToken(object node) { return ((IDestructorDeclaration)node).NotToken; }

    /// <summary>
    /// Returns the destructor's identifier token as object. A caller must cast it again to use
    /// anything beyond object members.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object DestructorIdentifierToken(object node) { return ((IDestructorDeclaration)node).IdentifierToken; }

    /// <summary>
    /// The left and right parenthesis accessors of a destructor are separate functions. A caller
    /// that needs both reads the node twice, and nothing here pairs them or checks that they match.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object DestructorLeftParenthesisToken(object node) { return ((IDestructorDeclaration)node).LeftParenthesisToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object DestructorRightParenthesisToken(object node) { return ((IDestructorDeclaration)node).RightParenthesisToken; }

    /// <summary>
    /// Returns the destructor body as object. Whatever static type the Body property has is lost
    /// here, so callers must cast again to use it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object DestructorBody(object node) { return ((IDestructorDeclaration)node).Body; }

    /// <summary>
    /// Static constructor accessors mirror the destructor ones but cast to
    /// IStaticConstructorDeclaration. A destructor node passed here fails the cast unless its
    /// runtime type implements both interfaces.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object StaticConstructorModifierTokens(object node) { return ((IStaticConstructorDeclaration)node).ModifierTokens; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object StaticConstructorIdentifierToken(object node) { return ((IStaticConstructorDeclaration)node).IdentifierToken; }

    /// <summary>
    /// Parenthesis tokens of a static constructor are read one at a time, the same way as for
    /// destructors and constructor declarators.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object StaticConstructorLeftParenthesisToken(object node) { return ((IStaticConstructorDeclaration)node).LeftParenthesisToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object StaticConstructorRightParenthesisToken(object node) { return ((IStaticConstructorDeclaration)node).RightParenthesisToken; }

    /// <summary>
    /// Returns the body of a static constructor. It has the same shape as every non-flag accessor:
    /// one object parameter in, one object out. That shape lets any of them be held through a
    /// single delegate type such as Func&lt;object, object&gt;.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object StaticConstructorBody(object node) { return ((IStaticConstructorDeclaration)node).Body; }

    /// <summary>
    /// A variable declarator is split into three accessors: identifier, assign token and
    /// initializer. Each reads its property independently. Whether an initializer is present is
    /// therefore decided entirely by what the Initializer property yields, not by any check here.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object VariableDeclaratorIdentifierToken(object node) { return ((IVariableDeclarator)node).IdentifierToken; }

    /// <summary>
    /// The assign token is read on its own, so a caller that writes the declarator out decides for
    /// itself how it relates to the initializer returned next.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object VariableDeclaratorAssignToken(object node) { return ((IVariableDeclarator)node).AssignToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object VariableDeclaratorInitializer(object node) { return ((IVariableDeclarator)node).Initializer; }

    /// <summary>
    /// Method header accessors cover eight parts, listed here in the order they are written in C#
    /// source. Those parts are modifiers, partial token, return type, name, type parameter list,
    /// left parenthesis, parameter list and right parenthesis. All eight cast to IMethodHeader.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object MethodHeaderModifierTokens(object node) { return ((IMethodHeader)node).ModifierTokens; }

    /// <summary>
    /// The partial token is read separately from the other modifiers, which come back as one
    /// ModifierTokens value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object MethodHeaderPartialToken(object node) { return ((IMethodHeader)node).PartialToken; }

    /// <summary>
    /// Type and Name return child nodes rather than tokens. Their own parts can be read through
    /// other accessors, such as the IMemberName ones below, only if those nodes implement the
    /// matching interface.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object MethodHeaderType(object node) { return ((IMethodHeader)node).Type; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object MethodHeaderName(object node) { return ((IMethodHeader)node).Name; }

    /// <summary>
    /// Returns the type parameter list of a method header exactly as the property yields it. No
    /// check for an empty or absent list is made here.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object MethodHeaderTypeParameterList(object node) { return ((IMethodHeader)node).TypeParameterList; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object MethodHeaderLeftParenthesisToken(object node) { return ((IMethodHeader)node).LeftParenthesisToken; }

    /// <summary>
    /// The parameter list node returned here can be handed to the FormalParameterList accessors
    /// only when its runtime type implements IFormalParameterList. Otherwise those casts throw.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object MethodHeaderParameterList(object node) { return ((IMethodHeader)node).ParameterList; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object MethodHeaderRightParenthesisToken(object node) { return ((IMethodHeader)node).RightParenthesisToken; }

    /// <summary>
    /// VoidToken is the only part read from an IVoidReturnType node.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object VoidReturnTypeVoidToken(object node) { return ((IVoidReturnType)node).VoidToken; }

    /// <summary>
    /// A member name is split into three accessors: interface type, dot token and identifier token.
    /// What the first two return for a name without an interface part depends solely on the
    /// IMemberName implementation.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object MemberNameInterfaceType(object node) { return ((IMemberName)node).InterfaceType; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object MemberNameDotToken(object node) { return ((IMemberName)node).DotToken; }

    /// <summary>
    /// The identifier token is read from the same IMemberName cast as the interface type and dot.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object MemberNameIdentifierToken(object node) { return ((IMemberName)node).IdentifierToken; }

    /// <summary>
    /// An empty statement-list body is read only for its semicolon token.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object EmptyStatementListBodySemicolonToken(object node) { return ((IEmptyStatementListBody)node).SemicolonToken; }

    /// <summary>
    /// CommaToken is a single property, so this accessor returns one value, not a sequence of
    /// separators, even for a list with many parameters.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object FormalParameterListCommaToken(object node) { return ((IFormalParameterList)node).CommaToken; }

    /// <summary>
    /// Returns the parameter array part of a formal parameter list. That node's params token, type
    /// and identifier are read through the ParameterArray accessors further down.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object FormalParameterListParameterArray(object node) { return ((IFormalParameterList)node).ParameterArray; }

    /// <summary>
    /// A fixed parameter exposes one ModifierToken, singular. Its type and identifier follow in the
    /// next two accessors, all three cast to IFixedParameter.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object FixedParameterModifierToken(object node) { return ((IFixedParameter)node).ModifierToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object FixedParameterType(object node) { return ((IFixedParameter)node).Type; }

    /// <summary>
    /// Returns the fixed parameter's identifier token as object.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object FixedParameterIdentifierToken(object node) { return ((IFixedParameter)node).IdentifierToken; }

    /// <summary>
    /// A parameter array has the same three-part shape as a fixed parameter, with ParamsToken in
    /// place of ModifierToken. It casts to IParameterArray, so the two sets of accessors are not
    /// interchangeable unless a node implements both interfaces.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ParameterArrayParamsToken(object node) { return ((IParameterArray)node).ParamsToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ParameterArrayType(object node) { return ((IParameterArray)node).Type; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ParameterArrayIdentifierToken(object node) { return ((IParameterArray)node).IdentifierToken; }

    /// <summary>
    /// Returns bool rather than object, one of only two accessors that do. It cannot share a
    /// Func&lt;object, object&gt; delegate shape with the others, and since the result stays a bool
    /// no boxing occurs.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static bool AccessorDeclarationsReverseOrder(object node) { return ((IAccessorDeclarations)node).ReverseOrder; }

    /// <summary>
    /// Get accessor parts are modifiers, the get keyword token and the body, each read by its own
    /// cast to IGetAccessorDeclaration.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetAccessorModifierTokens(object node) { return ((IGetAccessorDeclaration)node).ModifierTokens; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetAccessorGetToken(object node) { return ((IGetAccessorDeclaration)node).GetToken; }

    /// <summary>
    /// Returns the get accessor body. It is read from Body, whereas the add and remove accessors
    /// below use a property named Block.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetAccessorBody(object node) { return ((IGetAccessorDeclaration)node).Body; }

    /// <summary>
    /// Set accessor parts follow the same three-part pattern as the get accessor but cast to
    /// ISetAccessorDeclaration.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object SetAccessorModifierTokens(object node) { return ((ISetAccessorDeclaration)node).ModifierTokens; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object SetAccessorSetToken(object node) { return ((ISetAccessorDeclaration)node).SetToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object SetAccessorBody(object node) { return ((ISetAccessorDeclaration)node).Body; }

    /// <summary>
    /// An implicit event declaration has four accessors: modifiers, event token, type and
    /// semicolon. None of them reads a name or accessor block from this interface.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ImplicitEventModifierTokens(object node) { return ((IImplicitEventDeclaration)node).ModifierTokens; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ImplicitEventEventToken(object node) { return ((IImplicitEventDeclaration)node).EventToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ImplicitEventType(object node) { return ((IImplicitEventDeclaration)node).Type; }

    /// <summary>
    /// The semicolon token is the last part read for an implicit event.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ImplicitEventSemicolonToken(object node) { return ((IImplicitEventDeclaration)node).SemicolonToken; }

    /// <summary>
    /// An explicit event declaration has seven accessors: modifiers, event token, type, name, left
    /// brace, accessors and right brace. All cast to IExplicitEventDeclaration.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ExplicitEventModifierTokens(object node) { return ((IExplicitEventDeclaration)node).ModifierTokens; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ExplicitEventEventToken(object node) { return ((IExplicitEventDeclaration)node).EventToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ExplicitEventType(object node) { return ((IExplicitEventDeclaration)node).Type; }

    /// <summary>
    /// Name returns a child node rather than a token, unlike the identifier tokens read for
    /// destructors and constructors.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ExplicitEventName(object node) { return ((IExplicitEventDeclaration)node).Name; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ExplicitEventLeftBraceToken(object node) { return ((IExplicitEventDeclaration)node).LeftBraceToken; }

    /// <summary>
    /// Returns the accessor group between the braces. Its own parts come through the EventAccessor
    /// accessors below only when it implements IEventAccessorDeclarations.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ExplicitEventAccessors(object node) { return ((IExplicitEventDeclaration)node).Accessors; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ExplicitEventRightBraceToken(object node) { return ((IExplicitEventDeclaration)node).RightBraceToken; }

    /// <summary>
    /// The second bool-returning accessor. It reads the ReverseOrder flag only; none of these
    /// functions applies it to reorder the Remove and Add parts returned next.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static bool EventAccessorDeclarationsReverseOrder(object node) { return ((IEventAccessorDeclarations)node).ReverseOrder; }

    /// <summary>
    /// Remove and Add are read by separate accessors from the same IEventAccessorDeclarations cast,
    /// so a caller gets the flag and both parts independently.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object EventAccessorRemove(object node) { return ((IEventAccessorDeclarations)node).Remove; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object EventAccessorAdd(object node) { return ((IEventAccessorDeclarations)node).Add; }

    /// <summary>
    /// An add accessor exposes its add token and a Block. Block is a different property name from
    /// the Body used by get and set accessors.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object AddAccessorAddToken(object node) { return ((IAddAccessorDeclaration)node).AddToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object AddAccessorBlock(object node) { return ((IAddAccessorDeclaration)node).Block; }

    /// <summary>
    /// A remove accessor mirrors the add accessor, with RemoveToken in place of AddToken.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object RemoveAccessorRemoveToken(object node) { return ((IRemoveAccessorDeclaration)node).RemoveToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object RemoveAccessorBlock(object node) { return ((IRemoveAccessorDeclaration)node).Block; }

    /// <summary>
    /// Indexer declarator parts are type, interface type, dot, this token, left bracket, parameter
    /// list and right bracket: seven accessors, all cast to IIndexerDeclarator.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object IndexerDeclaratorType(object node) { return ((IIndexerDeclarator)node).Type; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object IndexerDeclaratorInterfaceType(object node) { return ((IIndexerDeclarator)node).InterfaceType; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object IndexerDeclaratorDotToken(object node) { return ((IIndexerDeclarator)node).DotToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object IndexerDeclaratorThisToken(object node) { return ((IIndexerDeclarator)node).ThisToken; }

    /// <summary>
    /// Brackets rather than parentheses enclose an indexer's parameter list, so these accessors
    /// read LeftBracketToken and RightBracketToken.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object IndexerDeclaratorLeftBracketToken(object node) { return ((IIndexerDeclarator)node).LeftBracketToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object IndexerDeclaratorParameterList(object node) { return ((IIndexerDeclarator)node).ParameterList; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object IndexerDeclaratorRightBracketToken(object node) { return ((IIndexerDeclarator)node).RightBracketToken; }

    /// <summary>
    /// A unary operator declarator has seven accessors: return type, operator keyword token, the
    /// operator symbol token, left parenthesis, operand type, operand token and right parenthesis.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object UnaryOperatorDeclaratorType(object node) { return ((IUnaryOperatorDeclarator)node).Type; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object UnaryOperatorDeclaratorOperatorToken(object node) { return ((IUnaryOperatorDeclarator)node).OperatorToken; }

    /// <summary>
    /// UnaryOperatorToken is a property distinct from OperatorToken. The two are read by separate
    /// accessors from the same cast.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object UnaryOperatorDeclaratorUnaryOperatorToken(object node) { return ((IUnaryOperatorDeclarator)node).UnaryOperatorToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object UnaryOperatorDeclaratorLeftParenthesisToken(object node) { return ((IUnaryOperatorDeclarator)node).LeftParenthesisToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object UnaryOperatorDeclaratorOperandType(object node) { return ((IUnaryOperatorDeclarator)node).OperandType; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object UnaryOperatorDeclaratorOperandToken(object node) { return ((IUnaryOperatorDeclarator)node).OperandToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object UnaryOperatorDeclaratorRightParenthesisToken(object node) { return ((IUnaryOperatorDeclarator)node).RightParenthesisToken; }

    /// <summary>
    /// A binary operator declarator has ten accessors. Compared with the unary form it adds a
    /// second operand type, a second operand token and a comma, giving 7 + 3 = 10.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object BinaryOperatorDeclaratorType(object node) { return ((IBinaryOperatorDeclarator)node).Type; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object BinaryOperatorDeclaratorOperatorToken(object node) { return ((IBinaryOperatorDeclarator)node).OperatorToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object BinaryOperatorDeclaratorBinaryOperatorToken(object node) { return ((IBinaryOperatorDeclarator)node).BinaryOperatorToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object BinaryOperatorDeclaratorLeftParenthesisToken(object node) { return ((IBinaryOperatorDeclarator)node).LeftParenthesisToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object BinaryOperatorDeclaratorFirstOperandType(object node) { return ((IBinaryOperatorDeclarator)node).FirstOperandType; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object BinaryOperatorDeclaratorFirstOperandToken(object node) { return ((IBinaryOperatorDeclarator)node).FirstOperandToken; }

    /// <summary>
    /// The comma token is read between the first and second operand accessors, matching its
    /// position between the two operands in source text.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object BinaryOperatorDeclaratorCommaToken(object node) { return ((IBinaryOperatorDeclarator)node).CommaToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object BinaryOperatorDeclaratorSecondOperandType(object node) { return ((IBinaryOperatorDeclarator)node).SecondOperandType; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object BinaryOperatorDeclaratorSecondOperandToken(object node) { return ((IBinaryOperatorDeclarator)node).SecondOperandToken; }

    /// <summary>
    /// The right parenthesis closes the binary operator's parts. It is read by its own cast like
    /// every other part.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object BinaryOperatorDeclaratorRightParenthesisToken(object node) { return ((IBinaryOperatorDeclarator)node).RightParenthesisToken; }

    /// <summary>
    /// An implicit conversion declarator has seven accessors: implicit token, operator token,
    /// target type, left parenthesis, operand type, operand token and right parenthesis.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ImplicitConversionOperatorImplicitToken(object node) { return ((IImplicitConversionOperatorDeclarator)node).ImplicitToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ImplicitConversionOperatorOperatorToken(object node) { return ((IImplicitConversionOperatorDeclarator)node).OperatorToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ImplicitConversionOperatorType(object node) { return ((IImplicitConversionOperatorDeclarator)node).Type; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ImplicitConversionOperatorLeftParenthesisToken(object node) { return ((IImplicitConversionOperatorDeclarator)node).LeftParenthesisToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ImplicitConversionOperatorOperandType(object node) { return ((IImplicitConversionOperatorDeclarator)node).OperandType; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ImplicitConversionOperatorOperandToken(object node) { return ((IImplicitConversionOperatorDeclarator)node).OperandToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ImplicitConversionOperatorRightParenthesisToken(object node) { return ((IImplicitConversionOperatorDeclarator)node).RightParenthesisToken; }

    /// <summary>
    /// An explicit conversion declarator mirrors the implicit one part for part, with ExplicitToken
    /// in place of ImplicitToken and a cast to IExplicitConversionOperatorDeclarator.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ExplicitConversionOperatorExplicitToken(object node) { return ((IExplicitConversionOperatorDeclarator)node).ExplicitToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ExplicitConversionOperatorOperatorToken(object node) { return ((IExplicitConversionOperatorDeclarator)node).OperatorToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ExplicitConversionOperatorType(object node) { return ((IExplicitConversionOperatorDeclarator)node).Type; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ExplicitConversionOperatorLeftParenthesisToken(object node) { return ((IExplicitConversionOperatorDeclarator)node).LeftParenthesisToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ExplicitConversionOperatorOperandType(object node) { return ((IExplicitConversionOperatorDeclarator)node).OperandType; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ExplicitConversionOperatorOperandToken(object node) { return ((IExplicitConversionOperatorDeclarator)node).OperandToken; }

    /// <summary>
    /// Right parenthesis of an explicit conversion, returned as object like every non-flag accessor
    /// here.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ExplicitConversionOperatorRightParenthesisToken(object node) { return ((IExplicitConversionOperatorDeclarator)node).RightParenthesisToken; }

    /// <summary>
    /// A constructor declarator has five accessors: identifier, left parenthesis, parameter list,
    /// right parenthesis and initializer. Whether an initializer exists depends only on what
    /// Initializer yields.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ConstructorDeclaratorIdentifierToken(object node) { return ((IConstructorDeclarator)node).IdentifierToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ConstructorDeclaratorLeftParenthesisToken(object node) { return ((IConstructorDeclarator)node).LeftParenthesisToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ConstructorDeclaratorParameterList(object node) { return ((IConstructorDeclarator)node).ParameterList; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ConstructorDeclaratorRightParenthesisToken(object node) { return ((IConstructorDeclarator)node).RightParenthesisToken; }

    /// <summary>
    /// The returned initializer node can be read through the base or this initializer accessors
    /// below when it implements the matching interface.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ConstructorDeclaratorInitializer(object node) { return ((IConstructorDeclarator)node).Initializer; }

    /// <summary>
    /// A base constructor initializer is read as four tokens: colon, base, left and right
    /// parenthesis. No argument list is read from this interface.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object BaseConstructorInitializerColonToken(object node) { return ((IBaseConstructorInitializer)node).ColonToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object BaseConstructorInitializerBaseToken(object node) { return ((IBaseConstructorInitializer)node).BaseToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object BaseConstructorInitializerLeftParenthesisToken(object node) { return ((IBaseConstructorInitializer)node).LeftParenthesisToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object BaseConstructorInitializerRightParenthesisToken(object node) { return ((IBaseConstructorInitializer)node).RightParenthesisToken; }

    /// <summary>
    /// A this constructor initializer has the same four-token shape as the base form, with
    /// ThisToken in place of BaseToken.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ThisConstructorInitializerColonToken(object node) { return ((IThisConstructorInitializer)node).ColonToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ThisConstructorInitializerThisToken(object node) { return ((IThisConstructorInitializer)node).ThisToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ThisConstructorInitializerLeftParenthesisToken(object node) { return ((IThisConstructorInitializer)node).LeftParenthesisToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ThisConstructorInitializerRightParenthesisToken(object node) { return ((IThisConstructorInitializer)node).RightParenthesisToken; }

    /// <summary>
    /// Only the colon token is read from a struct's interface list.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object StructInterfacesColonToken(object node) { return ((IStructInterfaces)node).ColonToken; }

    /// <summary>
    /// Struct body braces are read by two accessors; the members between them are not read through
    /// IStructBody here.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object StructBodyLeftBraceToken(object node) { return ((IStructBody)node).LeftBraceToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object StructBodyRightBraceToken(object node) { return ((IStructBody)node).RightBraceToken; }

    /// <summary>
    /// Only the colon token is read from an interface base list, the same as for struct interfaces.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object InterfaceBaseColonToken(object node) { return ((IInterfaceBase)node).ColonToken; }

    /// <summary>
    /// Interface body braces are read in the same two-accessor way as struct bodies.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object InterfaceBodyLeftBraceToken(object node) { return ((IInterfaceBody)node).LeftBraceToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object InterfaceBodyRightBraceToken(object node) { return ((IInterfaceBody)node).RightBraceToken; }

    /// <summary>
    /// An interface method declaration has six accessors: new token, type, identifier token, type
    /// parameter list, left parenthesis and parameter list. It reads an IdentifierToken where the
    /// method header reads a Name node.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object InterfaceMethodDeclarationNewToken(object node) { return ((IInterfaceMethodDeclaration)node).NewToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object InterfaceMethodDeclarationType(object node) { return ((IInterfaceMethodDeclaration)node).Type; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object InterfaceMethodDeclarationIdentifierToken(object node) { return ((IInterfaceMethodDeclaration)node).IdentifierToken; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object InterfaceMethodDeclarationTypeParameterList(object node) { return ((IInterfaceMethodDeclaration)node).TypeParameterList; }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object InterfaceMethodDeclarationLeftParenthesisToken(object node) { return ((IInterfaceMethodDeclaration)node).LeftParenthesisToken; }

    /// <summary>
    /// The parameter list of an interface method is returned as object. It is usable with the
    /// FormalParameterList accessors only if it implements IFormalParameterList.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object InterfaceMethodDeclarationParameterList(object node) { return ((IInterfaceMethodDeclaration)node).ParameterList; }
}
}
 
#pragma warning restore

/*
 * Hands out new syntax-tree nodes. Each public Create method constructs one concrete node class,
 * passes it through the private factory helper, and returns it typed as the matching interface, so
 * callers depend only on the interfaces. The helper runs the same three setup calls on every
 * instance before it leaves the class: ResetState, then InitializeNode, then
 * CompleteInitialization. That is the only call order this class imposes. The class is static and
 * holds no fields, so no state is shared between calls and each call yields a new object.
 * CreateStructInterfaces is the one method that configures its instance before the helper runs.
 */
namespace SharpRecognize
{
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Static and without fields, so nothing held here is shared between callers or threads;
    /// whatever the node constructors or setup methods share lies in those classes. Each public
    /// method pairs one interface with the class that implements it. Changing which class backs an
    /// interface means editing only the type argument and the new expression in that one method.
    /// </summary>
    public static class CodeModelNodeFactory
    {
        /// <summary>
        /// NoInlining tells the JIT to keep this method as its own call instead of folding its body
        /// into callers, so each Create method stays a distinct frame. Every method in this class
        /// carries the same attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ISimpleNamespaceOrTypeName CreateSimpleNamespaceOrTypeName()
        {
            // SimpleTypeName must implement ISimpleNamespaceOrTypeName, itself or through a base
            // class. C# allows no user-defined conversion to an interface, so this return compiles
            // only through that implementation, and the same holds for every method here.
            return factory<global::CodeModel.Types.SimpleTypeName>(new global::CodeModel.Types.SimpleTypeName());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IQualifiedNamespaceOrTypeName CreateQualifiedNamespaceOrTypeName()
        {
            // The explicit type argument makes factory return TypeName itself. The conversion to
            // IQualifiedNamespaceOrTypeName happens at this return, not inside factory.
            return factory<global::TypeNameSyntax.TypeName>(new global::TypeNameSyntax.TypeName());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IQualifiedAliasMember CreateQualifiedAliasMember()
        {
            // A new GenericAliasQualifiedName is built on every call and nothing is cached. Two
            // calls never return the same node, so a caller can change what it receives without
            // touching another caller's node.
            return factory<global::App.Syntax.Names.GenericAliasQualifiedName>(new global::App.Syntax.Names.GenericAliasQualifiedName());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ITypeParameter CreateTypeParameter()
        {
            // TypeParameterNode must derive from CodeModel.Nodes.CodeModelNodeBase; otherwise the
            // constraint on factory stops this call from compiling. The same requirement applies
            // to every class handed to factory.
            return factory<global::TypeParameters.TypeParameterNode>(new global::TypeParameters.TypeParameterNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static INullableType CreateNullableType()
        {
            // If the NullableType constructor or any of the three setup steps throws, the
            // exception leaves this method and no partly set-up node is returned.
            return factory<global::NullableTypes.NullableType>(new global::NullableTypes.NullableType());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IBool CreateBool()
        {
            // Each predefined type from CreateBool through CreateDouble, plus CreateObject and
            // CreateString, has its own node class in the top-level PredefinedTypes namespace. No
            // two of them share a class.
            return factory<global::PredefinedTypes.BoolNode>(new global::PredefinedTypes.BoolNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IDecimal CreateDecimal()
        {
            // DecimalNode goes through the same reset and initialize steps as structural nodes
            // such as declarations and statements; no method here gives a node type special setup
            // except CreateStructInterfaces.
            return factory<global::PredefinedTypes.DecimalNode>(new global::PredefinedTypes.DecimalNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ISbyte CreateSbyte()
        {
            // Swapping SbyteNode and ByteNode between this method and the next compiles only if
            // each class also implements the other's interface, so the declared return types catch
            // a mix-up at compile time.
            return factory<global::PredefinedTypes.SbyteNode>(new global::PredefinedTypes.SbyteNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IByte CreateByte()
        {
            return factory<global::PredefinedTypes.ByteNode>(new global::PredefinedTypes.ByteNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IShort CreateShort()
        {
            // ShortNode and UshortNode are separate classes, so a change to the signed variant
            // does not reach the unsigned one.
            return factory<global::PredefinedTypes.ShortNode>(new global::PredefinedTypes.ShortNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IUshort CreateUshort()
        {
            return factory<global::PredefinedTypes.UshortNode>(new global::PredefinedTypes.UshortNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IInt CreateInt()
        {
            // global::PredefinedTypes forces lookup from the global namespace. Without it, a
            // namespace or type named PredefinedTypes nested inside SharpRecognize would be found
            // first and the name would bind there.
            return factory<global::PredefinedTypes.IntNode>(new global::PredefinedTypes.IntNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IUint CreateUint()
        {
            return factory<global::PredefinedTypes.UintNode>(new global::PredefinedTypes.UintNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ILong CreateLong()
        {
            // LongNode and UlongNode, like the other predefined nodes, are constructed with no
            // arguments. Any per-node values must be set later on the returned node or by the
            // setup steps.
            return factory<global::PredefinedTypes.LongNode>(new global::PredefinedTypes.LongNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IUlong CreateUlong()
        {
            return factory<global::PredefinedTypes.UlongNode>(new global::PredefinedTypes.UlongNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IChar CreateChar()
        {
            // CharNode is returned as IChar, so callers see only the members that interface
            // declares unless they cast back to the concrete class.
            return factory<global::PredefinedTypes.CharNode>(new global::PredefinedTypes.CharNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IFloat CreateFloat()
        {
            return factory<global::PredefinedTypes.FloatNode>(new global::PredefinedTypes.FloatNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IDouble CreateDouble()
        {
            return factory<global::PredefinedTypes.DoubleNode>(new global::PredefinedTypes.DoubleNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IArrayType CreateArrayType()
        {
            // global::CodeModel names the top-level CodeModel namespace. Without global::, a
            // CodeModel member of SharpRecognize would shadow it and this new expression would
            // resolve to a different type.
            return factory<global::CodeModel.ArrayTypeNode>(new global::CodeModel.ArrayTypeNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IObject CreateObject()
        {
            // ObjectNode and StringNode below share the PredefinedTypes namespace with the numeric
            // nodes, yet each is a distinct class behind its own interface.
            return factory<global::PredefinedTypes.ObjectNode>(new global::PredefinedTypes.ObjectNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IString CreateString()
        {
            return factory<global::PredefinedTypes.StringNode>(new global::PredefinedTypes.StringNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IRankSpecifier CreateRankSpecifier()
        {
            // The rank specifier comes from CodeModel.ArrayRankSpecifierNode, a class separate
            // from the ArrayTypeNode returned by CreateArrayType. Obtaining both takes two
            // separate calls and yields two independent nodes.
            return factory<global::CodeModel.ArrayRankSpecifierNode>(new global::CodeModel.ArrayRankSpecifierNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ITypeArgumentList CreateTypeArgumentList()
        {
            // TypeArgumentListNode comes from the same TypeNameSyntax namespace as the TypeName
            // returned by CreateQualifiedNamespaceOrTypeName, but it is a separate class with its
            // own interface.
            return factory<global::TypeNameSyntax.TypeArgumentListNode>(new global::TypeNameSyntax.TypeArgumentListNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IRefArgument CreateRefArgument()
        {
            // RefArgumentNode and the OutArgument returned by the next method both sit in
            // App.Syntax.References but are distinct classes. Changing how one is set up does not
            // affect the other.
            return factory<global::App.Syntax.References.RefArgumentNode>(new global::App.Syntax.References.RefArgumentNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IOutArgument CreateOutArgument()
        {
            return factory<global::App.Syntax.References.OutArgument>(new global::App.Syntax.References.OutArgument());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ILiteral CreateLiteral()
        {
            // One class, Literals.LiteralExpression, backs ILiteral for every call. Nothing here
            // chooses the kind of literal, so any such detail has to be set on the returned node
            // or by its setup steps.
            return factory<global::Literals.LiteralExpression>(new global::Literals.LiteralExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ISimpleName CreateSimpleName()
        {
            // ISimpleName is backed by Expressions.SimpleNames.IdentifierDeclaratorNode. Here, as
            // everywhere in this class, the class name does not have to match the interface name;
            // the class only has to implement the interface.
            return factory<global::Expressions.SimpleNames.IdentifierDeclaratorNode>(new global::Expressions.SimpleNames.IdentifierDeclaratorNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IParenthesizedExpression CreateParenthesizedExpression()
        {
            // global::ParenthesizedExpression is a type declared directly in the global namespace.
            // It is not the Expressions.Parenthesized.ParenthesizedExpression that
            // CreateCheckedExpression returns; the two share only a simple name, so edits to one
            // class do not reach the other.
            return factory<global::ParenthesizedExpression>(new global::ParenthesizedExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IInvocationExpression CreateInvocationExpression()
        {
            // InvocationExpression comes from App.Syntax.Invocations. Because the path starts at
            // global::, a nested App inside SharpRecognize cannot capture the lookup.
            return factory<global::App.Syntax.Invocations.InvocationExpression>(new global::App.Syntax.Invocations.InvocationExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IElementAccess CreateElementAccess()
        {
            // Expressions.ElementAccess.ElementAccessExpression is a different class from
            // MemberAccessSyntax.ElementAccessNode, which CreatePrimaryExpressionMemberAccess
            // returns. The two are set up independently.
            return factory<global::Expressions.ElementAccess.ElementAccessExpression>(new global::Expressions.ElementAccess.ElementAccessExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IThisAccess CreateThisAccess()
        {
            // ThisAccessNode is constructed and initialized exactly like every other node; nothing
            // links it to an enclosing node at this point.
            return factory<global::Expressions.ThisAccess.ThisAccessNode>(new global::Expressions.ThisAccess.ThisAccessNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IPostIncrementExpression CreatePostIncrementExpression()
        {
            // The post-increment node lives under CodeModel.PostIncrements, while its decrement
            // counterpart in the next method lives under PostDecrementExpressions. The two share
            // no class.
            return factory<global::CodeModel.PostIncrements.PostIncrementExpression>(new global::CodeModel.PostIncrements.PostIncrementExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IPostDecrementExpression CreatePostDecrementExpression()
        {
            return factory<global::PostDecrementExpressions.PostDecrementExpression>(new global::PostDecrementExpressions.PostDecrementExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IObjectCreationExpression CreateObjectCreationExpression()
        {
            // ObjectCreationExpression and AnonymousObjectCreationExpressionNode, returned next,
            // both come from the top-level Expressions namespace but are separate classes.
            return factory<global::Expressions.ObjectCreationExpression>(new global::Expressions.ObjectCreationExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IAnonymousObjectCreationExpression CreateAnonymousObjectCreationExpression()
        {
            return factory<global::Expressions.AnonymousObjectCreationExpressionNode>(new global::Expressions.AnonymousObjectCreationExpressionNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ICheckedExpression CreateCheckedExpression()
        {
            // ICheckedExpression is served by Expressions.Parenthesized.ParenthesizedExpression,
            // which must therefore implement that interface. CreateUncheckedExpression below uses
            // a different class, CodeModel.Expressions.UncheckedExpressionNode.
            return factory<global::Expressions.Parenthesized.ParenthesizedExpression>(new global::Expressions.Parenthesized.ParenthesizedExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IUncheckedExpression CreateUncheckedExpression()
        {
            return factory<global::CodeModel.Expressions.UncheckedExpressionNode>(new global::CodeModel.Expressions.UncheckedExpressionNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IDefaultValueExpression CreateDefaultValueExpression()
        {
            // DefaultValueExpression is built with no arguments, so any type it refers to has to
            // be attached to the returned node afterwards.
            return factory<global::DefaultValueExpressions.DefaultValueExpression>(new global::DefaultValueExpressions.DefaultValueExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IAnonymousMethodExpression CreateAnonymousMethodExpression()
        {
            // AnonymousMethodExpression and the lambda node from CreateLambdaExpression are
            // different classes in different namespaces, each behind its own interface.
            return factory<global::AnonymousMethods.AnonymousMethodExpression>(new global::AnonymousMethods.AnonymousMethodExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IPrimaryExpressionMemberAccess CreatePrimaryExpressionMemberAccess()
        {
            // IPrimaryExpressionMemberAccess is backed by MemberAccessSyntax.ElementAccessNode;
            // that class must implement the interface for this return to compile.
            return factory<global::MemberAccessSyntax.ElementAccessNode>(new global::MemberAccessSyntax.ElementAccessNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IPredefinedTypeMemberAccess CreatePredefinedTypeMemberAccess()
        {
            // PredefinedTypeMemberAccess sits directly in the top-level CodeModel namespace, next
            // to ArrayTypeNode and VoidPointerTypeNode.
            return factory<global::CodeModel.PredefinedTypeMemberAccess>(new global::CodeModel.PredefinedTypeMemberAccess());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IQualifiedAliasMemberAccess CreateQualifiedAliasMemberAccess()
        {
            // Three alias-related interfaces use three different classes:
            // MemberAccessSyntax.AliasQualifiedName here,
            // App.Syntax.Names.GenericAliasQualifiedName in CreateQualifiedAliasMember, and
            // App.Syntax.Names.AliasQualifiedNameNode in CreateScopeUnboundTypeName.
            return factory<global::MemberAccessSyntax.AliasQualifiedName>(new global::MemberAccessSyntax.AliasQualifiedName());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IBaseMemberAccess CreateBaseMemberAccess()
        {
            // BaseAccessExpression and BaseElementAccessExpression, returned next, share the
            // BaseAccessSyntax namespace but are separate classes.
            return factory<global::BaseAccessSyntax.BaseAccessExpression>(new global::BaseAccessSyntax.BaseAccessExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IBaseElementAccess CreateBaseElementAccess()
        {
            return factory<global::BaseAccessSyntax.BaseElementAccessExpression>(new global::BaseAccessSyntax.BaseElementAccessExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IObjectInitializer CreateObjectInitializer()
        {
            // ObjectInitializer shares CodeModel.ObjectInitializers with
            // AnonymousObjectInitializerNode, returned by CreateAnonymousObjectInitializer.
            return factory<global::CodeModel.ObjectInitializers.ObjectInitializer>(new global::CodeModel.ObjectInitializers.ObjectInitializer());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ICollectionInitializer CreateCollectionInitializer()
        {
            // ICollectionInitializer is backed by Initializers.ArrayInitializer. That is a
            // different class from Initializers.ArrayInitializerNode, which backs
            // IArrayInitializer in CreateArrayInitializer.
            return factory<global::Initializers.ArrayInitializer>(new global::Initializers.ArrayInitializer());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IEmptyInitializer CreateEmptyInitializer()
        {
            // This App.Syntax.Initializers.CollectionInitializer is a different class from the
            // Initializers.CollectionInitializer used by CreateNestedElementInitializer. Only the
            // global:: path tells them apart.
            return factory<global::App.Syntax.Initializers.CollectionInitializer>(new global::App.Syntax.Initializers.CollectionInitializer());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IMemberInitializer CreateMemberInitializer()
        {
            // MemberInitializer is created bare; any member name or value it holds is set after
            // this method returns.
            return factory<global::CodeModel.MemberInitializers.MemberInitializer>(new global::CodeModel.MemberInitializers.MemberInitializer());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static INestedElementInitializer CreateNestedElementInitializer()
        {
            // Initializers.CollectionInitializer here backs INestedElementInitializer, while
            // ICollectionInitializer above uses Initializers.ArrayInitializer.
            return factory<global::Initializers.CollectionInitializer>(new global::Initializers.CollectionInitializer());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IArrayCreationExpression0 CreateArrayCreationExpression0()
        {
            // The three array-creation interfaces, numbered 0, 1 and 2, are backed by three
            // classes in three namespaces: ArrayCreationExpressions, Syntax.Allocation and
            // Expressions. The numeric suffix is the only thing that picks which one a caller
            // gets.
            return factory<global::ArrayCreationExpressions.ArrayCreationExpression>(new global::ArrayCreationExpressions.ArrayCreationExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IArrayCreationExpression1 CreateArrayCreationExpression1()
        {
            // global::Syntax reaches the top-level Syntax namespace. Inside SharpRecognize an
            // unqualified Syntax would bind to SharpRecognize.Syntax, which the nodes at the
            // binary conditional methods come from, so the prefix matters here.
            return factory<global::Syntax.Allocation.ArrayCreationExpression>(new global::Syntax.Allocation.ArrayCreationExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IArrayCreationExpression2 CreateArrayCreationExpression2()
        {
            // Expressions.ArrayCreation is the third array-creation class, distinct from the two
            // above.
            return factory<global::Expressions.ArrayCreation>(new global::Expressions.ArrayCreation());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IAnonymousObjectInitializer CreateAnonymousObjectInitializer()
        {
            return factory<global::CodeModel.ObjectInitializers.AnonymousObjectInitializerNode>(new global::CodeModel.ObjectInitializers.AnonymousObjectInitializerNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IAssignmentMemberDeclarator CreateAssignmentMemberDeclarator()
        {
            // AssignmentMemberDeclarator comes from App.Declarations.
            return factory<global::App.Declarations.AssignmentMemberDeclarator>(new global::App.Declarations.AssignmentMemberDeclarator());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ITypeofTypeExpression CreateTypeofTypeExpression()
        {
            // ITypeofTypeExpression is backed by ExpressionModel.TypeReferenceNode. The other two
            // typeof forms, in the next two methods, use classes from CodeModel.TypeofExpressions.
            return factory<global::ExpressionModel.TypeReferenceNode>(new global::ExpressionModel.TypeReferenceNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ITypeofUnboundTypeNameExpression CreateTypeofUnboundTypeNameExpression()
        {
            return factory<global::CodeModel.TypeofExpressions.UnboundTypeofExpression>(new global::CodeModel.TypeofExpressions.UnboundTypeofExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ITypeofVoidExpression CreateTypeofVoidExpression()
        {
            // TypeofVoidExpressionNode and UnboundTypeofExpression share a namespace but are
            // separate classes, so each typeof form keeps its own node type.
            return factory<global::CodeModel.TypeofExpressions.TypeofVoidExpressionNode>(new global::CodeModel.TypeofExpressions.TypeofVoidExpressionNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ISimpleUnboundTypeName CreateSimpleUnboundTypeName()
        {
            // The unbound type names use four different classes: App.Syntax.Names.SimpleNameNode
            // here, AliasQualifiedNameNode next, then App.Syntax.TypeNames.QualifiedTypeName and
            // CodeModel.Names.QualifiedUnboundTypeName for variants 0 and 1.
            return factory<global::App.Syntax.Names.SimpleNameNode>(new global::App.Syntax.Names.SimpleNameNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IScopeUnboundTypeName CreateScopeUnboundTypeName()
        {
            return factory<global::App.Syntax.Names.AliasQualifiedNameNode>(new global::App.Syntax.Names.AliasQualifiedNameNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IQualifiedUnboundTypeName0 CreateQualifiedUnboundTypeName0()
        {
            // QualifiedTypeName backs variant 0 and QualifiedUnboundTypeName backs variant 1.
            // Callers choose between them only by which numbered method they call.
            return factory<global::App.Syntax.TypeNames.QualifiedTypeName>(new global::App.Syntax.TypeNames.QualifiedTypeName());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IQualifiedUnboundTypeName1 CreateQualifiedUnboundTypeName1()
        {
            return factory<global::CodeModel.Names.QualifiedUnboundTypeName>(new global::CodeModel.Names.QualifiedUnboundTypeName());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IGenericDimensionSpecifier CreateGenericDimensionSpecifier()
        {
            // GenericDimensionSpecifier is declared in the global namespace, so global:: alone is
            // enough to reach it from inside SharpRecognize.
            return factory<global::GenericDimensionSpecifier>(new global::GenericDimensionSpecifier());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IUnaryPlusExpression CreateUnaryPlusExpression()
        {
            // The unary plus node comes from the top-level Syntax.UnaryPlus namespace. The minus,
            // not, bitwise-not and pre-increment nodes that follow come from UnaryExpressions.
            return factory<global::Syntax.UnaryPlus.UnaryPlusExpression>(new global::Syntax.UnaryPlus.UnaryPlusExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IUnaryMinusExpression CreateUnaryMinusExpression()
        {
            return factory<global::UnaryExpressions.UnaryMinusExpressionNode>(new global::UnaryExpressions.UnaryMinusExpressionNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IConditionalNotExpression CreateConditionalNotExpression()
        {
            return factory<global::UnaryExpressions.ConditionalNotExpressionNode>(new global::UnaryExpressions.ConditionalNotExpressionNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static INotExpression CreateNotExpression()
        {
            // INotExpression is backed by UnaryExpressions.BitwiseNotNode, a separate class from
            // the ConditionalNotExpressionNode returned just above.
            return factory<global::UnaryExpressions.BitwiseNotNode>(new global::UnaryExpressions.BitwiseNotNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IPreIncrementExpression CreatePreIncrementExpression()
        {
            return factory<global::UnaryExpressions.PreIncrementExpressionNode>(new global::UnaryExpressions.PreIncrementExpressionNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IPreDecrementExpression CreatePreDecrementExpression()
        {
            // The pre-decrement node comes from Expressions, not from UnaryExpressions like its
            // pre-increment counterpart, so the two classes are unrelated by namespace.
            return factory<global::Expressions.PreDecrementExpression>(new global::Expressions.PreDecrementExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ICastExpression CreateCastExpression()
        {
            // ICastExpression uses CodeModel.Casts.CastExpressionNode. The next method, for the
            // form that can be either an invocation or a cast, uses a different class,
            // CodeModel.Expressions.GeneralExpression.
            return factory<global::CodeModel.Casts.CastExpressionNode>(new global::CodeModel.Casts.CastExpressionNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IInvocationOrCastExpression CreateInvocationOrCastExpression()
        {
            return factory<global::CodeModel.Expressions.GeneralExpression>(new global::CodeModel.Expressions.GeneralExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IMulExpression CreateMulExpression()
        {
            // MulExpressionNode, DivExpressionNode and ModExpressionNode all come from the
            // top-level Expressions namespace, one class per operator.
            return factory<global::Expressions.MulExpressionNode>(new global::Expressions.MulExpressionNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IDivExpression CreateDivExpression()
        {
            return factory<global::Expressions.DivExpressionNode>(new global::Expressions.DivExpressionNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IModExpression CreateModExpression()
        {
            return factory<global::Expressions.ModExpressionNode>(new global::Expressions.ModExpressionNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IPlusExpression CreatePlusExpression()
        {
            // PlusExpression and MinusExpressionNode come from the top-level Syntax.Operators, not
            // from App.Syntax.Operators, which supplies OrExpressionNode and
            // ImplicitConversionOperator.
            return factory<global::Syntax.Operators.PlusExpression>(new global::Syntax.Operators.PlusExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IMinusExpression CreateMinusExpression()
        {
            return factory<global::Syntax.Operators.MinusExpressionNode>(new global::Syntax.Operators.MinusExpressionNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IShiftLeftExpression CreateShiftLeftExpression()
        {
            // LeftShiftNode and RightShiftNode share ShiftExpressions with the two
            // shift-assignment nodes used by CreateShiftLeftAssign and CreateShiftRightAssign.
            return factory<global::ShiftExpressions.LeftShiftNode>(new global::ShiftExpressions.LeftShiftNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IShiftRightExpression CreateShiftRightExpression()
        {
            return factory<global::ShiftExpressions.RightShiftNode>(new global::ShiftExpressions.RightShiftNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ILessThanExpression CreateLessThanExpression()
        {
            // LessThanExpressions holds both the less-than class and the greater-than class used
            // next. The two or-equal forms come from RelationalExpressions.
            return factory<global::LessThanExpressions.LessThanExpression>(new global::LessThanExpressions.LessThanExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IGreaterThanExpression CreateGreaterThanExpression()
        {
            return factory<global::LessThanExpressions.GreaterThanExpressionNode>(new global::LessThanExpressions.GreaterThanExpressionNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IGreaterOrEqualExpression CreateGreaterOrEqualExpression()
        {
            // GreaterOrEqualExpressionNode and LessOrEqualExpression are separate classes within
            // RelationalExpressions.
            return factory<global::RelationalExpressions.GreaterOrEqualExpressionNode>(new global::RelationalExpressions.GreaterOrEqualExpressionNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ILessOrEqualExpression CreateLessOrEqualExpression()
        {
            return factory<global::RelationalExpressions.LessOrEqualExpression>(new global::RelationalExpressions.LessOrEqualExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IIsExpression CreateIsExpression()
        {
            // IsExpression comes from App.Syntax.IsExpressions, while AsExpression, returned next,
            // comes from the top-level AsExpressions.
            return factory<global::App.Syntax.IsExpressions.IsExpression>(new global::App.Syntax.IsExpressions.IsExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IAsExpression CreateAsExpression()
        {
            return factory<global::AsExpressions.AsExpression>(new global::AsExpressions.AsExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IEqualExpression CreateEqualExpression()
        {
            // Equality and inequality use classes from different namespaces, Expressions.Equality
            // and NotEqualExpressions.
            return factory<global::Expressions.Equality.EqualExpression>(new global::Expressions.Equality.EqualExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static INotEqualExpression CreateNotEqualExpression()
        {
            return factory<global::NotEqualExpressions.NotEqualExpression>(new global::NotEqualExpressions.NotEqualExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IBinaryAndExpression CreateBinaryAndExpression()
        {
            // The and, xor and or operators use three classes in three places: BinaryOperators,
            // the global namespace, and App.Syntax.Operators.
            return factory<global::BinaryOperators.BinaryAndExpression>(new global::BinaryOperators.BinaryAndExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IXorExpression CreateXorExpression()
        {
            return factory<global::XorExpression>(new global::XorExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IOrExpression CreateOrExpression()
        {
            return factory<global::App.Syntax.Operators.OrExpressionNode>(new global::App.Syntax.Operators.OrExpressionNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IBinaryConditionalAndExpression CreateBinaryConditionalAndExpression()
        {
            // These three nodes are qualified from global::SharpRecognize, so they resolve to this
            // assembly's own namespace no matter what other namespaces named Syntax are in scope.
            return factory<global::SharpRecognize.Syntax.Expressions.BinaryConditionalAndExpressionNode>(new global::SharpRecognize.Syntax.Expressions.BinaryConditionalAndExpressionNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IBinaryConditionalOrExpression CreateBinaryConditionalOrExpression()
        {
            return factory<global::SharpRecognize.Syntax.Expressions.BinaryConditionalOrExpressionNode>(new global::SharpRecognize.Syntax.Expressions.BinaryConditionalOrExpressionNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IBinaryNullCoalescingExpression CreateBinaryNullCoalescingExpression()
        {
            // BinaryNullCoalescingExpressionNode shares SharpRecognize.Syntax.Expressions with the
            // conditional and and or nodes above.
            return factory<global::SharpRecognize.Syntax.Expressions.BinaryNullCoalescingExpressionNode>(new global::SharpRecognize.Syntax.Expressions.BinaryNullCoalescingExpressionNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ITernaryConditionalExpression CreateTernaryConditionalExpression()
        {
            // The ternary node comes from the top-level Syntax.TernaryConditional, which the
            // global:: prefix keeps apart from SharpRecognize.Syntax.
            return factory<global::Syntax.TernaryConditional.TernaryConditionalExpression>(new global::Syntax.TernaryConditional.TernaryConditionalExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ILambdaExpression CreateLambdaExpression()
        {
            // LambdaExpressionNode is built separately from its signature and parameters. Those
            // come from the next four methods, each returning an independent node.
            return factory<global::App.Syntax.Lambdas.LambdaExpressionNode>(new global::App.Syntax.Lambdas.LambdaExpressionNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IExplicitAnonymousFunctionSignature CreateExplicitAnonymousFunctionSignature()
        {
            // Explicit and parenthesized implicit signatures both come from
            // CodeModel.AnonymousSignatures. Their parameter nodes come from
            // CodeModel.ExplicitParameters and CodeModel.AnonymousParameters.
            return factory<global::CodeModel.AnonymousSignatures.ExplicitAnonymousFunctionSignature>(new global::CodeModel.AnonymousSignatures.ExplicitAnonymousFunctionSignature());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IExplicitAnonymousFunctionParameter CreateExplicitAnonymousFunctionParameter()
        {
            return factory<global::CodeModel.ExplicitParameters.ExplicitAnonymousFunctionParameter>(new global::CodeModel.ExplicitParameters.ExplicitAnonymousFunctionParameter());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IParenthesizedImplicitAnonymousFunctionSignature CreateParenthesizedImplicitAnonymousFunctionSignature()
        {
            return factory<global::CodeModel.AnonymousSignatures.ParenthesizedImplicitAnonymousFunctionSignatureNode>(new global::CodeModel.AnonymousSignatures.ParenthesizedImplicitAnonymousFunctionSignatureNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IImplicitAnonymousFunctionParameter CreateImplicitAnonymousFunctionParameter()
        {
            // ImplicitAnonymousFunctionParameterNode is a different class from
            // ExplicitAnonymousFunctionParameter, so the two parameter forms are set up
            // independently.
            return factory<global::CodeModel.AnonymousParameters.ImplicitAnonymousFunctionParameterNode>(new global::CodeModel.AnonymousParameters.ImplicitAnonymousFunctionParameterNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IBlock CreateBlock()
        {
            // BlockNode from BlockModel backs IBlock. Anything that needs a block gets a separate
            // instance per call, never a shared one.
            return factory<global::BlockModel.BlockNode>(new global::BlockModel.BlockNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IQueryExpression CreateQueryExpression()
        {
            // QueryExpression, QueryBody2 and QueryContinuation all live in the top-level
            // Syntax.QueryBody namespace. The individual clauses come mostly from Clauses.
            return factory<global::Syntax.QueryBody.QueryExpression>(new global::Syntax.QueryBody.QueryExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IFromClause CreateFromClause()
        {
            return factory<global::Clauses.FromClause>(new global::Clauses.FromClause());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IQueryBody CreateQueryBody()
        {
            // IQueryBody is backed by QueryBody2. Only the class named here matters; its suffix is
            // used as it stands.
            return factory<global::Syntax.QueryBody.QueryBody2>(new global::Syntax.QueryBody.QueryBody2());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ILetClause CreateLetClause()
        {
            // LetClause comes from Queries and WhereClause from WhereClauseModel, while from,
            // join, orderby, select and group all use classes from Clauses.
            return factory<global::Queries.LetClause>(new global::Queries.LetClause());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IWhereClause CreateWhereClause()
        {
            return factory<global::WhereClauseModel.WhereClause>(new global::WhereClauseModel.WhereClause());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IJoinClause CreateJoinClause()
        {
            return factory<global::Clauses.JoinClause>(new global::Clauses.JoinClause());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IJoinIntoClause CreateJoinIntoClause()
        {
            // JoinIntoClause, from QueryJoins, is a separate class from Clauses.JoinClause above,
            // so the two join forms are set up independently.
            return factory<global::QueryJoins.JoinIntoClause>(new global::QueryJoins.JoinIntoClause());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IOrderbyClause CreateOrderbyClause()
        {
            return factory<global::Clauses.OrderByClause>(new global::Clauses.OrderByClause());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IOrdering CreateOrdering()
        {
            // Ordering is declared in the global namespace, unlike Clauses.OrderByClause, which
            // holds orderings.
            return factory<global::Ordering>(new global::Ordering());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ISelectClause CreateSelectClause()
        {
            return factory<global::Clauses.SelectClause>(new global::Clauses.SelectClause());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IGroupClause CreateGroupClause()
        {
            // Clauses.GroupClause and Clauses.SelectClause above are separate classes that share
            // one namespace.
            return factory<global::Clauses.GroupClause>(new global::Clauses.GroupClause());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IQueryContinuation CreateQueryContinuation()
        {
            return factory<global::Syntax.QueryBody.QueryContinuation>(new global::Syntax.QueryBody.QueryContinuation());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IAssign CreateAssign()
        {
            // Plain assignment uses Syntax.Assignments.AssignmentExpression. Each compound
            // assignment that follows has its own class in its own namespace, so no two assignment
            // interfaces share a node type.
            return factory<global::Syntax.Assignments.AssignmentExpression>(new global::Syntax.Assignments.AssignmentExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IPlusAssign CreatePlusAssign()
        {
            return factory<global::PlusAssignments.PlusAssignment>(new global::PlusAssignments.PlusAssignment());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IMinusAssign CreateMinusAssign()
        {
            return factory<global::AssignmentExpressions.MinusAssignExpression>(new global::AssignmentExpressions.MinusAssignExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IMulAssign CreateMulAssign()
        {
            return factory<global::MulAssignModel.MulAssignNode>(new global::MulAssignModel.MulAssignNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IDivAssign CreateDivAssign()
        {
            // The division, and, or and xor compound assignments come from sub-namespaces of
            // Expressions.Compound, one per operator.
            return factory<global::Expressions.Compound.Division.DivideAssignExpression>(new global::Expressions.Compound.Division.DivideAssignExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IModAssign CreateModAssign()
        {
            return factory<global::Syntax.ModAssign.ModAssignExpression>(new global::Syntax.ModAssign.ModAssignExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IAndAssign CreateAndAssign()
        {
            return factory<global::Expressions.Compound.And.AndAssignNode>(new global::Expressions.Compound.And.AndAssignNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IOrAssign CreateOrAssign()
        {
            return factory<global::Expressions.Compound.Or.OrAssignNode>(new global::Expressions.Compound.Or.OrAssignNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IXorAssign CreateXorAssign()
        {
            return factory<global::Expressions.Compound.Xor.XorAssignExpression>(new global::Expressions.Compound.Xor.XorAssignExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IShiftLeftAssign CreateShiftLeftAssign()
        {
            return factory<global::ShiftExpressions.ShiftLeftAssignNode>(new global::ShiftExpressions.ShiftLeftAssignNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IShiftRightAssign CreateShiftRightAssign()
        {
            // ShiftRightAssignExpression and ShiftLeftAssignNode, returned above, both come from
            // ShiftExpressions, alongside the plain shift nodes.
            return factory<global::ShiftExpressions.ShiftRightAssignExpression>(new global::ShiftExpressions.ShiftRightAssignExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ILabeledStatement CreateLabeledStatement()
        {
            // LabeledStatement, EmptyStatement and ExpressionStatement come from the top-level
            // Statements namespace.
            return factory<global::Statements.LabeledStatement>(new global::Statements.LabeledStatement());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IEmptyStatement CreateEmptyStatement()
        {
            // Statements.EmptyStatement is a different class from
            // MethodDeclarations.EmptyStatement, which backs IEmptyStatementListBody in
            // CreateEmptyStatementListBody.
            return factory<global::Statements.EmptyStatement>(new global::Statements.EmptyStatement());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IExpressionStatement CreateExpressionStatement()
        {
            return factory<global::Statements.ExpressionStatement>(new global::Statements.ExpressionStatement());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ITryStatement CreateTryStatement()
        {
            // TryStatement shares Statements.Catching with TypedCatchClause. The general catch
            // clause, the catch list and the finally clause come from other namespaces.
            return factory<global::Statements.Catching.TryStatement>(new global::Statements.Catching.TryStatement());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ICheckedStatement CreateCheckedStatement()
        {
            return factory<global::Statements.CheckedStatement>(new global::Statements.CheckedStatement());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IUncheckedStatement CreateUncheckedStatement()
        {
            // CheckedStatement and UncheckedStatement are plain Statements classes, separate from
            // the checked and unchecked expression nodes above.
            return factory<global::Statements.UncheckedStatement>(new global::Statements.UncheckedStatement());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ILockStatement CreateLockStatement()
        {
            return factory<global::LockStatements.LockStatement>(new global::LockStatements.LockStatement());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IUsingStatement CreateUsingStatement()
        {
            // UsingStatement comes from Code.Statements, reached through global::Code, so a Code
            // member of SharpRecognize cannot shadow it.
            return factory<global::Code.Statements.UsingStatement>(new global::Code.Statements.UsingStatement());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ILocalVariableDeclarationStatement CreateLocalVariableDeclarationStatement()
        {
            // The local variable declaration statement comes from App.Syntax.Statements. The local
            // constant declaration statement, next, comes from Statements.
            return factory<global::App.Syntax.Statements.LocalVariableDeclarationStatement>(new global::App.Syntax.Statements.LocalVariableDeclarationStatement());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ILocalConstantDeclarationStatement CreateLocalConstantDeclarationStatement()
        {
            return factory<global::Statements.LocalConstantDeclarationStatement>(new global::Statements.LocalConstantDeclarationStatement());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ILocalVariableDeclaration CreateLocalVariableDeclaration()
        {
            // LocalVariableDeclarationNode, VarKeywordNode and LocalVariableDeclarator share
            // Statements.Declarations, but each call still returns a separate instance.
            return factory<global::Statements.Declarations.LocalVariableDeclarationNode>(new global::Statements.Declarations.LocalVariableDeclarationNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IVar CreateVar()
        {
            return factory<global::Statements.Declarations.VarKeywordNode>(new global::Statements.Declarations.VarKeywordNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ILocalVariableDeclarator CreateLocalVariableDeclarator()
        {
            return factory<global::Statements.Declarations.LocalVariableDeclarator>(new global::Statements.Declarations.LocalVariableDeclarator());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IArrayInitializer CreateArrayInitializer()
        {
            // Initializers.ArrayInitializerNode backs IArrayInitializer. It differs from
            // Initializers.ArrayInitializer, which backs ICollectionInitializer.
            return factory<global::Initializers.ArrayInitializerNode>(new global::Initializers.ArrayInitializerNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ILocalConstantDeclaration CreateLocalConstantDeclaration()
        {
            // LocalConstantDeclaration comes from App.ConstantDeclarations and ConstantDeclarator
            // comes from ConstantSyntax.
            return factory<global::App.ConstantDeclarations.LocalConstantDeclaration>(new global::App.ConstantDeclarations.LocalConstantDeclaration());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IConstantDeclarator CreateConstantDeclarator()
        {
            return factory<global::ConstantSyntax.ConstantDeclarator>(new global::ConstantSyntax.ConstantDeclarator());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IIfStatement CreateIfStatement()
        {
            // IfStatement comes from the top-level Syntax.Statements, which global:: keeps apart
            // from SharpRecognize.Syntax.Statements, the source of ContinueStatement.
            return factory<global::Syntax.Statements.IfStatement>(new global::Syntax.Statements.IfStatement());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ISwitchStatement CreateSwitchStatement()
        {
            // SwitchStatement, SwitchSectionNode, CaseLabel and DefaultLabel share
            // Statements.Switch. SwitchBlock comes from CodeModel.SwitchBlocks.
            return factory<global::Statements.Switch.SwitchStatement>(new global::Statements.Switch.SwitchStatement());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ISwitchBlock CreateSwitchBlock()
        {
            return factory<global::CodeModel.SwitchBlocks.SwitchBlock>(new global::CodeModel.SwitchBlocks.SwitchBlock());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ISwitchSection CreateSwitchSection()
        {
            return factory<global::Statements.Switch.SwitchSectionNode>(new global::Statements.Switch.SwitchSectionNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ICaseSwitchLabel CreateCaseSwitchLabel()
        {
            return factory<global::Statements.Switch.CaseLabel>(new global::Statements.Switch.CaseLabel());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IDefaultSwitchLabel CreateDefaultSwitchLabel()
        {
            return factory<global::Statements.Switch.DefaultLabel>(new global::Statements.Switch.DefaultLabel());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IWhileStatement CreateWhileStatement()
        {
            // The four loop statements use classes from three places: WhileStatement and
            // ForeachStatement from Statements.Loops, DoStatement from DoStatements, and
            // ForStatementNode from App.Syntax.Loops.
            return factory<global::Statements.Loops.WhileStatement>(new global::Statements.Loops.WhileStatement());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IDoStatement CreateDoStatement()
        {
            return factory<global::DoStatements.DoStatement>(new global::DoStatements.DoStatement());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IForStatement CreateForStatement()
        {
            return factory<global::App.Syntax.Loops.ForStatementNode>(new global::App.Syntax.Loops.ForStatementNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IForeachStatement CreateForeachStatement()
        {
            return factory<global::Statements.Loops.ForeachStatement>(new global::Statements.Loops.ForeachStatement());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IBreakStatement CreateBreakStatement()
        {
            // Break, return, throw, goto case, goto default and yield return come from
            // Statements.Jumps. Continue, goto label and yield break each come from a different
            // namespace.
            return factory<global::Statements.Jumps.BreakStatement>(new global::Statements.Jumps.BreakStatement());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IContinueStatement CreateContinueStatement()
        {
            // ContinueStatement is the only statement here taken from
            // SharpRecognize.Syntax.Statements.
            return factory<global::SharpRecognize.Syntax.Statements.ContinueStatement>(new global::SharpRecognize.Syntax.Statements.ContinueStatement());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IReturnStatement CreateReturnStatement()
        {
            return factory<global::Statements.Jumps.ReturnStatement>(new global::Statements.Jumps.ReturnStatement());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IThrowStatement CreateThrowStatement()
        {
            return factory<global::Statements.Jumps.ThrowStatement>(new global::Statements.Jumps.ThrowStatement());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IGotoLabelStatement CreateGotoLabelStatement()
        {
            // The goto-label form uses Syntax.GotoLabel.GotoStatement, separate from the
            // GotoCaseStatement and GotoDefaultStatement classes in Statements.Jumps.
            return factory<global::Syntax.GotoLabel.GotoStatement>(new global::Syntax.GotoLabel.GotoStatement());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IGotoCaseStatement CreateGotoCaseStatement()
        {
            return factory<global::Statements.Jumps.GotoCaseStatement>(new global::Statements.Jumps.GotoCaseStatement());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IGotoDefaultStatement CreateGotoDefaultStatement()
        {
            return factory<global::Statements.Jumps.GotoDefaultStatement>(new global::Statements.Jumps.GotoDefaultStatement());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ICatchClauses CreateCatchClauses()
        {
            // ICatchClauses is backed by App.CatchClauses.CatchClauseList. Individual clauses come
            // from the next two methods as separate nodes.
            return factory<global::App.CatchClauses.CatchClauseList>(new global::App.CatchClauses.CatchClauseList());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ISpecificCatchClause CreateSpecificCatchClause()
        {
            return factory<global::Statements.Catching.TypedCatchClause>(new global::Statements.Catching.TypedCatchClause());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IGeneralCatchClause CreateGeneralCatchClause()
        {
            return factory<global::App.Syntax.Exceptions.GeneralCatchClauseNode>(new global::App.Syntax.Exceptions.GeneralCatchClauseNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IFinallyClause CreateFinallyClause()
        {
            // FinallyClause comes from the same Clauses namespace as the query clauses, but it is
            // its own class.
            return factory<global::Clauses.FinallyClause>(new global::Clauses.FinallyClause());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IYieldReturnStatement CreateYieldReturnStatement()
        {
            return factory<global::Statements.Jumps.YieldReturnStatement>(new global::Statements.Jumps.YieldReturnStatement());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IYieldBreakStatement CreateYieldBreakStatement()
        {
            // The yield break node comes from Syntax.YieldBreak, while yield return above comes
            // from Statements.Jumps.
            return factory<global::Syntax.YieldBreak.YieldBreakStatement>(new global::Syntax.YieldBreak.YieldBreakStatement());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ICompilationUnit CreateCompilationUnit()
        {
            // ICompilationUnit is backed by CompilationUnits.CompilationUnitBuilder, which goes
            // through the same three setup steps as every other node.
            return factory<global::CompilationUnits.CompilationUnitBuilder>(new global::CompilationUnits.CompilationUnitBuilder());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static INamespaceDeclaration CreateNamespaceDeclaration()
        {
            return factory<global::Namespaces.NamespaceDeclarationNode>(new global::Namespaces.NamespaceDeclarationNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static INamespaceBody CreateNamespaceBody()
        {
            // INamespaceBody is backed by SharpRecognize.Syntax.NamespaceBodies.BraceBlockNode, a
            // separate class from the NamespaceDeclarationNode above.
            return factory<global::SharpRecognize.Syntax.NamespaceBodies.BraceBlockNode>(new global::SharpRecognize.Syntax.NamespaceBodies.BraceBlockNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IExternAliasDirective CreateExternAliasDirective()
        {
            return factory<global::ExternAliasModel.ExternAliasDirectiveNode>(new global::ExternAliasModel.ExternAliasDirectiveNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IUsingAliasDirective CreateUsingAliasDirective()
        {
            // Extern alias, using alias and using namespace directives use classes from three
            // different namespaces, one per directive.
            return factory<global::UsingDirectives.UsingAliasDirectiveNode>(new global::UsingDirectives.UsingAliasDirectiveNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IUsingNamespaceDirective CreateUsingNamespaceDirective()
        {
            return factory<global::Parsing.Directives.UsingNamespaceDirective>(new global::Parsing.Directives.UsingNamespaceDirective());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IClassDeclaration CreateClassDeclaration()
        {
            // Class, struct, interface, enum and delegate declarations each use their own class.
            // Only the struct declaration is taken from SharpRecognize.Syntax.Declarations.
            return factory<global::Syntax.Declarations.ClassDeclarationNode>(new global::Syntax.Declarations.ClassDeclarationNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IStructDeclaration CreateStructDeclaration()
        {
            return factory<global::SharpRecognize.Syntax.Declarations.StructDeclarationNode>(new global::SharpRecognize.Syntax.Declarations.StructDeclarationNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IInterfaceDeclaration CreateInterfaceDeclaration()
        {
            return factory<global::TypeDeclarationSyntax.InterfaceDeclaration>(new global::TypeDeclarationSyntax.InterfaceDeclaration());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IEnumDeclaration CreateEnumDeclaration()
        {
            return factory<global::Declarations.EnumDeclaration>(new global::Declarations.EnumDeclaration());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IDelegateDeclaration CreateDelegateDeclaration()
        {
            return factory<global::CodeModel.Declarations.DelegateDeclaration>(new global::CodeModel.Declarations.DelegateDeclaration());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ITypeParameterList CreateTypeParameterList()
        {
            // TypeParameterListNode and AttributedTypeParameterNode share TypeParameters with the
            // TypeParameterNode returned by CreateTypeParameter.
            return factory<global::TypeParameters.TypeParameterListNode>(new global::TypeParameters.TypeParameterListNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IAttributedTypeParameter CreateAttributedTypeParameter()
        {
            return factory<global::TypeParameters.AttributedTypeParameterNode>(new global::TypeParameters.AttributedTypeParameterNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IClassBase CreateClassBase()
        {
            // IClassBase is backed by Classes.ClassHeader. Struct and interface bases use
            // InterfaceBaseList instead, in CreateStructInterfaces and CreateInterfaceBase.
            return factory<global::Classes.ClassHeader>(new global::Classes.ClassHeader());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ITypeParameterConstraintsClause CreateTypeParameterConstraintsClause()
        {
            // The constraints clause and the class and struct primary constraints share
            // ConstraintModel. The constructor constraint comes from
            // CodeModel.Constraints.NewConstraint.
            return factory<global::ConstraintModel.TypeParameterConstraintsClauseNode>(new global::ConstraintModel.TypeParameterConstraintsClauseNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IClassPrimaryConstraint CreateClassPrimaryConstraint()
        {
            return factory<global::ConstraintModel.ClassPrimaryConstraintNode>(new global::ConstraintModel.ClassPrimaryConstraintNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IStructPrimaryConstraint CreateStructPrimaryConstraint()
        {
            return factory<global::ConstraintModel.StructPrimaryConstraintNode>(new global::ConstraintModel.StructPrimaryConstraintNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IConstructorConstraint CreateConstructorConstraint()
        {
            return factory<global::CodeModel.Constraints.NewConstraint>(new global::CodeModel.Constraints.NewConstraint());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IClassBody CreateClassBody()
        {
            // ClassBodyNode backs IClassBody, while struct, interface and enum bodies each use a
            // class of their own.
            return factory<global::ClassBodyModel.ClassBodyNode>(new global::ClassBodyModel.ClassBodyNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IConstantDeclaration CreateConstantDeclaration()
        {
            // ConstantDeclarationNode and FieldDeclaration share DeclarationModel but are separate
            // classes.
            return factory<global::DeclarationModel.ConstantDeclarationNode>(new global::DeclarationModel.ConstantDeclarationNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IFieldDeclaration CreateFieldDeclaration()
        {
            return factory<global::DeclarationModel.FieldDeclaration>(new global::DeclarationModel.FieldDeclaration());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IMethodDeclaration CreateMethodDeclaration()
        {
            // MethodDeclaration shares MethodDeclarations with VoidReturnTypeNode and with the
            // EmptyStatement used for IEmptyStatementListBody.
            return factory<global::MethodDeclarations.MethodDeclaration>(new global::MethodDeclarations.MethodDeclaration());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IPropertyDeclaration CreatePropertyDeclaration()
        {
            return factory<global::PropertyModel.PropertyDeclaration>(new global::PropertyModel.PropertyDeclaration());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IIndexerDeclaration CreateIndexerDeclaration()
        {
            // IndexerDeclaration comes from App.Syntax.Members. Its declarator, from
            // CreateIndexerDeclarator, comes from CodeModel.Indexers.
            return factory<global::App.Syntax.Members.IndexerDeclaration>(new global::App.Syntax.Members.IndexerDeclaration());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IOperatorDeclaration CreateOperatorDeclaration()
        {
            return factory<global::OperatorDeclarations.OperatorDeclaration>(new global::OperatorDeclarations.OperatorDeclaration());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IConstructorDeclaration CreateConstructorDeclaration()
        {
            // ConstructorDeclaration and ConstructorDeclarator share the Constructors namespace.
            // The destructor and static constructor come from elsewhere.
            return factory<global::Constructors.ConstructorDeclaration>(new global::Constructors.ConstructorDeclaration());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IDestructorDeclaration CreateDestructorDeclaration()
        {
            return factory<global::CodeModel.Destructors.DestructorDeclaration>(new global::CodeModel.Destructors.DestructorDeclaration());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IStaticConstructorDeclaration CreateStaticConstructorDeclaration()
        {
            return factory<global::Declarations.StaticConstructorDeclarationNode>(new global::Declarations.StaticConstructorDeclarationNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IVariableDeclarator CreateVariableDeclarator()
        {
            // VariableDeclarator from App.Syntax.Declarators backs IVariableDeclarator. It is a
            // different class from the LocalVariableDeclarator used for local declarations.
            return factory<global::App.Syntax.Declarators.VariableDeclarator>(new global::App.Syntax.Declarators.VariableDeclarator());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IMethodHeader CreateMethodHeader()
        {
            // MethodHeader comes from Code.Members. IMemberName, next but one, is backed by
            // MemberNames.ExplicitInterfaceSpecifier.
            return factory<global::Code.Members.MethodHeader>(new global::Code.Members.MethodHeader());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IVoidReturnType CreateVoidReturnType()
        {
            return factory<global::MethodDeclarations.VoidReturnTypeNode>(new global::MethodDeclarations.VoidReturnTypeNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IMemberName CreateMemberName()
        {
            return factory<global::MemberNames.ExplicitInterfaceSpecifier>(new global::MemberNames.ExplicitInterfaceSpecifier());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IEmptyStatementListBody CreateEmptyStatementListBody()
        {
            // MethodDeclarations.EmptyStatement backs IEmptyStatementListBody. It is unrelated by
            // path to Statements.EmptyStatement, which backs IEmptyStatement.
            return factory<global::MethodDeclarations.EmptyStatement>(new global::MethodDeclarations.EmptyStatement());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IFormalParameterList CreateFormalParameterList()
        {
            // FormalParameterList comes from Parameters. FixedParameter is declared in the global
            // namespace, and ParameterArray sits directly in CodeModel.
            return factory<global::Parameters.FormalParameterList>(new global::Parameters.FormalParameterList());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IFixedParameter CreateFixedParameter()
        {
            return factory<global::FixedParameter>(new global::FixedParameter());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IParameterArray CreateParameterArray()
        {
            return factory<global::CodeModel.ParameterArray>(new global::CodeModel.ParameterArray());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IAccessorDeclarations CreateAccessorDeclarations()
        {
            // The accessor list comes from AccessorModel, while the get and set accessors come
            // from the top-level Syntax.Accessors.
            return factory<global::AccessorModel.AccessorDeclarations>(new global::AccessorModel.AccessorDeclarations());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IGetAccessorDeclaration CreateGetAccessorDeclaration()
        {
            return factory<global::Syntax.Accessors.GetAccessorDeclaration>(new global::Syntax.Accessors.GetAccessorDeclaration());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ISetAccessorDeclaration CreateSetAccessorDeclaration()
        {
            return factory<global::Syntax.Accessors.SetAccessorDeclaration>(new global::Syntax.Accessors.SetAccessorDeclaration());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IImplicitEventDeclaration CreateImplicitEventDeclaration()
        {
            // The implicit event form is backed by SyntaxModel.Events.EventFieldDeclaration, a
            // different class from InterfaceDeclarations.EventFieldDeclaration, which
            // CreateInterfaceEventDeclaration uses.
            return factory<global::SyntaxModel.Events.EventFieldDeclaration>(new global::SyntaxModel.Events.EventFieldDeclaration());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IExplicitEventDeclaration CreateExplicitEventDeclaration()
        {
            return factory<global::SyntaxModel.Events.EventDeclaration>(new global::SyntaxModel.Events.EventDeclaration());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IEventAccessorDeclarations CreateEventAccessorDeclarations()
        {
            // The event accessor list and the remove accessor share EventAccessorSyntax. The add
            // accessor comes from Syntax.AddAccessor.
            return factory<global::EventAccessorSyntax.EventAccessorDeclarationsNode>(new global::EventAccessorSyntax.EventAccessorDeclarationsNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IAddAccessorDeclaration CreateAddAccessorDeclaration()
        {
            return factory<global::Syntax.AddAccessor.AddAccessorDeclaration>(new global::Syntax.AddAccessor.AddAccessorDeclaration());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IRemoveAccessorDeclaration CreateRemoveAccessorDeclaration()
        {
            return factory<global::EventAccessorSyntax.RemoveAccessorDeclaration>(new global::EventAccessorSyntax.RemoveAccessorDeclaration());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IIndexerDeclarator CreateIndexerDeclarator()
        {
            return factory<global::CodeModel.Indexers.IndexerDeclarator>(new global::CodeModel.Indexers.IndexerDeclarator());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IUnaryOperatorDeclarator CreateUnaryOperatorDeclarator()
        {
            // IUnaryOperatorDeclarator is backed by CodeModel.Operators.UnaryOperatorExpression,
            // which must implement that interface for this return to compile.
            return factory<global::CodeModel.Operators.UnaryOperatorExpression>(new global::CodeModel.Operators.UnaryOperatorExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IBinaryOperatorDeclarator CreateBinaryOperatorDeclarator()
        {
            // The binary, implicit-conversion and explicit-conversion declarators come from
            // Declarations, App.Syntax.Operators and CodeModel.Operators.
            return factory<global::Declarations.BinaryOperatorDeclaration>(new global::Declarations.BinaryOperatorDeclaration());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IImplicitConversionOperatorDeclarator CreateImplicitConversionOperatorDeclarator()
        {
            return factory<global::App.Syntax.Operators.ImplicitConversionOperator>(new global::App.Syntax.Operators.ImplicitConversionOperator());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IExplicitConversionOperatorDeclarator CreateExplicitConversionOperatorDeclarator()
        {
            return factory<global::CodeModel.Operators.ExplicitConversionExpression>(new global::CodeModel.Operators.ExplicitConversionExpression());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IConstructorDeclarator CreateConstructorDeclarator()
        {
            return factory<global::Constructors.ConstructorDeclarator>(new global::Constructors.ConstructorDeclarator());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IBaseConstructorInitializer CreateBaseConstructorInitializer()
        {
            // The base and this constructor initializers come from two different namespaces,
            // ConstructorInitializers and Syntax.Constructors.
            return factory<global::ConstructorInitializers.BaseConstructorInitializer>(new global::ConstructorInitializers.BaseConstructorInitializer());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IThisConstructorInitializer CreateThisConstructorInitializer()
        {
            return factory<global::Syntax.Constructors.ThisConstructorInitializer>(new global::Syntax.Constructors.ThisConstructorInitializer());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IStructInterfaces CreateStructInterfaces()
        {
            // The only method that configures a node before factory runs; the instance is kept in
            // a local so SetIsStruct can be called on it first.
            global::InterfaceSyntax.InterfaceBaseList structInterfaces = new global::InterfaceSyntax.InterfaceBaseList();
            // Because the flag is set before factory, ResetState, InitializeNode and
            // CompleteInitialization all run after it is already true. Calling SetIsStruct after
            // factory would instead change a node whose setup had already completed.
            structInterfaces.SetIsStruct(true);
            // InterfaceBaseList also backs IInterfaceBase in CreateInterfaceBase, where no flag is
            // set. The two methods return the same class and differ only by the SetIsStruct(true)
            // call.
            return factory<global::InterfaceSyntax.InterfaceBaseList>(structInterfaces);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IStructBody CreateStructBody()
        {
            return factory<global::Structs.StructBody>(new global::Structs.StructBody());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IInterfaceBase CreateInterfaceBase()
        {
            // Same class as CreateStructInterfaces, but SetIsStruct is never called here, so the
            // node carries whatever state its constructor and the setup steps give it.
            return factory<global::InterfaceSyntax.InterfaceBaseList>(new global::InterfaceSyntax.InterfaceBaseList());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IInterfaceBody CreateInterfaceBody()
        {
            // InterfaceBody comes from InterfaceBodies. The interface method, property, event and
            // indexer members come from three other namespaces.
            return factory<global::InterfaceBodies.InterfaceBody>(new global::InterfaceBodies.InterfaceBody());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IInterfaceMethodDeclaration CreateInterfaceMethodDeclaration()
        {
            return factory<global::Parsing.Members.InterfaceMethodDeclaration>(new global::Parsing.Members.InterfaceMethodDeclaration());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IInterfacePropertyDeclaration CreateInterfacePropertyDeclaration()
        {
            return factory<global::PropertyDeclarations.InterfacePropertyNode>(new global::PropertyDeclarations.InterfacePropertyNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IInterfaceEventDeclaration CreateInterfaceEventDeclaration()
        {
            // InterfaceDeclarations.EventFieldDeclaration differs from the SyntaxModel.Events
            // class of the same name used for implicit events.
            return factory<global::InterfaceDeclarations.EventFieldDeclaration>(new global::InterfaceDeclarations.EventFieldDeclaration());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IInterfaceIndexerDeclaration CreateInterfaceIndexerDeclaration()
        {
            return factory<global::InterfaceDeclarations.InterfaceIndexerDeclaration>(new global::InterfaceDeclarations.InterfaceIndexerDeclaration());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IInterfaceAccessors CreateInterfaceAccessors()
        {
            // IInterfaceAccessors is backed by InterfaceDeclarations.AccessorBuilder. It is not
            // the AccessorModel.AccessorDeclarations used for class accessors.
            return factory<global::InterfaceDeclarations.AccessorBuilder>(new global::InterfaceDeclarations.AccessorBuilder());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IEnumBase CreateEnumBase()
        {
            // EnumBase, EnumBody and EnumMemberDeclaration share Declarations with EnumDeclaration
            // and StaticConstructorDeclarationNode.
            return factory<global::Declarations.EnumBase>(new global::Declarations.EnumBase());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IEnumBody CreateEnumBody()
        {
            return factory<global::Declarations.EnumBody>(new global::Declarations.EnumBody());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IEnumMemberDeclaration CreateEnumMemberDeclaration()
        {
            return factory<global::Declarations.EnumMemberDeclaration>(new global::Declarations.EnumMemberDeclaration());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IGlobalAttributeSection CreateGlobalAttributeSection()
        {
            // Global attribute sections and their target specifiers come from
            // CodeModel.GlobalAttributes. Ordinary attribute nodes come from Code.Attributes.
            return factory<global::CodeModel.GlobalAttributes.GlobalAttributeSectionNode>(new global::CodeModel.GlobalAttributes.GlobalAttributeSectionNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IGlobalAttributeTargetSpecifier CreateGlobalAttributeTargetSpecifier()
        {
            return factory<global::CodeModel.GlobalAttributes.GlobalAttributeTargetSpecifier>(new global::CodeModel.GlobalAttributes.GlobalAttributeTargetSpecifier());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IAttributeSection CreateAttributeSection()
        {
            return factory<global::Code.Attributes.AttributeSectionNode>(new global::Code.Attributes.AttributeSectionNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IAttributeTargetSpecifier CreateAttributeTargetSpecifier()
        {
            return factory<global::Code.Attributes.AttributeTargetNode>(new global::Code.Attributes.AttributeTargetNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IAttribute CreateAttribute()
        {
            return factory<global::Code.Attributes.AttributeNode>(new global::Code.Attributes.AttributeNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IAttributeArguments CreateAttributeArguments()
        {
            return factory<global::Code.Attributes.AttributeArgumentsNode>(new global::Code.Attributes.AttributeArgumentsNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static INamedArgument CreateNamedArgument()
        {
            // INamedArgument is backed by Code.Attributes.FieldInitializerNode, which shares its
            // namespace with the other attribute nodes.
            return factory<global::Code.Attributes.FieldInitializerNode>(new global::Code.Attributes.FieldInitializerNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IUnsafeStatement CreateUnsafeStatement()
        {
            // UnsafeStatement comes from Code.Unsafe, while the fixed statement comes from
            // Statements.Unsafe. The two are separate classes.
            return factory<global::Code.Unsafe.UnsafeStatement>(new global::Code.Unsafe.UnsafeStatement());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IUnmanagedPointerType CreateUnmanagedPointerType()
        {
            // The pointer type comes from SharpRecognize.Syntax.Types and the void pointer type
            // from CodeModel, so the two pointer forms share no class.
            return factory<global::SharpRecognize.Syntax.Types.PointerType>(new global::SharpRecognize.Syntax.Types.PointerType());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IVoidPointerType CreateVoidPointerType()
        {
            return factory<global::CodeModel.VoidPointerTypeNode>(new global::CodeModel.VoidPointerTypeNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IPointerMemberAccess CreatePointerMemberAccess()
        {
            // Pointer member access, sizeof, pointer indirection and address-of all come from
            // Expressions.Unsafe, one class each.
            return factory<global::Expressions.Unsafe.PointerMemberAccessNode>(new global::Expressions.Unsafe.PointerMemberAccessNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ISizeofExpression CreateSizeofExpression()
        {
            return factory<global::Expressions.Unsafe.SizeofExpressionNode>(new global::Expressions.Unsafe.SizeofExpressionNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IPointerIndirectionExpression CreatePointerIndirectionExpression()
        {
            return factory<global::Expressions.Unsafe.PointerIndirectionExpressionNode>(new global::Expressions.Unsafe.PointerIndirectionExpressionNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IAddressofExpression CreateAddressofExpression()
        {
            return factory<global::Expressions.Unsafe.AddressOfNode>(new global::Expressions.Unsafe.AddressOfNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IFixedStatement CreateFixedStatement()
        {
            return factory<global::Statements.Unsafe.FixedStatement>(new global::Statements.Unsafe.FixedStatement());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IFixedPointerDeclarator CreateFixedPointerDeclarator()
        {
            // FixedPointerDeclaratorNode comes from SyntaxModel.Declarators. The fixed-size buffer
            // declaration and declarator come from FixedBufferSyntax.
            return factory<global::SyntaxModel.Declarators.FixedPointerDeclaratorNode>(new global::SyntaxModel.Declarators.FixedPointerDeclaratorNode());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IFixedSizeBufferDeclaration CreateFixedSizeBufferDeclaration()
        {
            return factory<global::FixedBufferSyntax.FixedFieldDeclaration>(new global::FixedBufferSyntax.FixedFieldDeclaration());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IFixedSizeBufferDeclarator CreateFixedSizeBufferDeclarator()
        {
            return factory<global::FixedBufferSyntax.FixedSizeBufferDeclarator>(new global::FixedBufferSyntax.FixedSizeBufferDeclarator());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IStackallocInitializer CreateStackallocInitializer()
        {
            // IStackallocInitializer is backed by Initializers.StackallocArrayCreation, the last
            // of the node types this class builds.
            return factory<global::Initializers.StackallocArrayCreation>(new global::Initializers.StackallocArrayCreation());
        }
        /// <summary>
        /// Shared by every public method: it takes a newly constructed node, runs its three setup
        /// calls and returns the same instance with its concrete type intact. Since it is private
        /// in a static, non-partial class, its only callers are the methods above, and each passes
        /// the result of a new expression, so t is never null. The constraint binds the three calls
        /// to what CodeModelNodeBase exposes. A derived class that hides one of them with new is
        /// not reached here; only an override is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static T factory<T>(T t) where T : global::CodeModel.Nodes.CodeModelNodeBase
        {
            // ResetState runs first, so whatever it changes is in place before initialization
            // starts. For CreateStructInterfaces it runs after SetIsStruct(true), so that flag is
            // already set when it executes.
            t.ResetState();

            // InitializeNode sits between reset and completion. Every node type here is built with
            // this one order, and reordering the calls changes what each step sees.
            t.InitializeNode();

            // CompleteInitialization is the last step before the node leaves this class, so no
            // caller receives a node that skipped it unless an earlier step threw.
            t.CompleteInitialization();
            // Returns the same object that was passed in, not a copy, so the node each Create
            // method constructed is exactly the one its caller receives.
            return t;
        }
    }
}

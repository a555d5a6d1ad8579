/*
 * Supplies a do-nothing implementation of ICodeModelVisitor, so a concrete visitor overrides only
 * the node kinds it cares about and inherits an empty handler for the rest. Each Visit overload is
 * public, virtual, empty and marked NoInlining. None reads its argument, calls another overload or
 * descends into child nodes, so any walking of the tree and any collected result must live in the
 * derived class. The overload that runs is chosen at compile time from the static type of the
 * argument, then at run time by whichever override the derived class supplies. The class holds no
 * state and asks for no particular order of calls.
 */
#region Using directives

using SharpRecognize;
using System.Runtime.CompilerServices;

#endregion

namespace SharpRecognize
{
    /// <summary>
    ///	Provides abstract base class for code model visitors
    ///	providing all empty visiting methods.
    /// </summary>
    public abstract class EmptyCodeModelVisitor: ICodeModelVisitor
    { 
    #region Constructors

	    /// <summary>
	    /// Protected, so only a derived class's constructor can run it. The abstract modifier
	    /// already blocks direct creation. NoInlining keeps the JIT from folding this empty body
	    /// into the derived constructor, so the call stays a real call frame.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    protected EmptyCodeModelVisitor(){}

	    /// <summary>
	    /// An explicit static constructor, even an empty one, stops the C# compiler from marking
	    /// the type beforefieldinit. With no static fields here, it runs no code when the type is
	    /// first used.
	    /// </summary>
	    static EmptyCodeModelVisitor(){}

	    /// <summary>
	    /// Namespace-or-type-name nodes each have their own overload, and none of them forwards to
	    /// another. A visitor that wants simple, qualified and alias-qualified names handled alike
	    /// has to override all three. These overloads also count toward covering the interface: the
	    /// class declares no abstract members, so every ICodeModelVisitor member must be
	    /// implemented by one of these bodies. A member added to the interface without a matching
	    /// method here stops the class from compiling.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ISimpleNamespaceOrTypeName node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IQualifiedNamespaceOrTypeName node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IQualifiedAliasMember node)
	    {}
    	
	    /// <summary>
	    /// The bodies never touch node, so passing null to any base overload returns without an
	    /// exception. An override that dereferences its argument takes on that null case itself.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ITypeParameter node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(INullableType node)
	    {}
    	
	    /// <summary>
	    /// Each predefined-type node, from this one through the string node below, has a distinct
	    /// parameter type. Overriding one of them does not catch the others. For example, a visitor
	    /// counting integer types must override the int, uint, long, ulong, short, ushort, byte and
	    /// sbyte overloads separately, eight in all.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IBool node)
	    {}
    	
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IDecimal node)
	    {}
    	
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ISbyte node)
	    {}
    	
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IByte node)
	    {}
    	
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IShort node)
	    {}
    	
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IUshort node)
	    {}
    	
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IInt node)
	    {}
    	
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IUint node)
	    {}
    	
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ILong node)
	    {}
    	
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IUlong node)
	    {}
    	
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IChar node)
	    {}
    	
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IFloat node)
	    {}
    	
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IDouble node)
	    {}
    	
	    /// <summary>
	    /// Array type and rank specifier are separate overloads. Visiting an array type does not
	    /// reach its rank specifiers unless a derived override calls Visit on them.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IArrayType node)
	    {}
    	
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IObject node)
	    {}
    	
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IString node)
	    {}
    	
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IRankSpecifier node)
	    {}
	    /// <summary>
	    /// Calling base.Visit(node) from an override of any of these methods is harmless and has no
	    /// effect. An override can skip it or keep it without changing behaviour.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ITypeArgumentList node)
	    {}

	    /// <summary>
	    /// Ref and out arguments are dispatched on their own parameter types. If a visitor handles
	    /// plain arguments elsewhere, it still sees nothing for these two kinds until it overrides
	    /// both.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IRefArgument node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IOutArgument node)
	    {}
    	
	    /// <summary>
	    /// Literal and simple-name nodes are leaves as far as this base is concerned. The empty
	    /// bodies return at once, and nothing counts or records them unless a derived class does.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ILiteral node)
	    {}
    	
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ISimpleName node)
	    {}
    	
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IParenthesizedExpression node)
	    {}
	    /// <summary>
	    /// Overload resolution happens on the argument's static type. If a caller holds a value
	    /// whose static type converts to more than one of these interfaces, the call can be
	    /// ambiguous and need an explicit cast to pick the intended overload.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IInvocationExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IElementAccess node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IThisAccess node)
	    {}
	    /// <summary>
	    /// Post-increment and post-decrement have overloads apart from the pre-increment and
	    /// pre-decrement ones further down. A visitor that tracks every ++ or -- must override all
	    /// four.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IPostIncrementExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IPostDecrementExpression node)
	    {}
	    /// <summary>
	    /// Named and anonymous object creation are dispatched separately. Overriding one leaves the
	    /// other silently ignored.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IObjectCreationExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IAnonymousObjectCreationExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ICheckedExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IUncheckedExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IDefaultValueExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IAnonymousMethodExpression node)
	    {}
	    /// <summary>
	    /// The member-access forms are split over several overloads: primary expression, predefined
	    /// type, alias-qualified and base. A visitor that handles member access in general must
	    /// override each one, plus the pointer form near the end.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IPrimaryExpressionMemberAccess node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IPredefinedTypeMemberAccess node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IQualifiedAliasMemberAccess node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IBaseMemberAccess node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IBaseElementAccess node)
	    {}

	    /// <summary>
	    /// Initializer kinds are distinct, including the empty initializer. Because the defaults do
	    /// nothing, an empty initializer and an unhandled populated one look the same to a visitor
	    /// that overrides none of these.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IObjectInitializer node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ICollectionInitializer node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IEmptyInitializer node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IMemberInitializer node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(INestedElementInitializer node)
	    {}

	    /// <summary>
	    /// The three numbered array-creation overloads take different parameter types. Each must be
	    /// overridden on its own, and handling one gives no fallback for the other two.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IArrayCreationExpression0 node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IArrayCreationExpression1 node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IArrayCreationExpression2 node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IAnonymousObjectInitializer node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IAssignmentMemberDeclarator node)
	    {}
    	
	    /// <summary>
	    /// The three typeof forms are separate overloads, and the unbound-type-name overloads below
	    /// are separate again. Visiting a typeof node does not reach its type name unless a derived
	    /// override forwards to it.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ITypeofTypeExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ITypeofUnboundTypeNameExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ITypeofVoidExpression node)
	    {}
    	
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ISimpleUnboundTypeName node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IScopeUnboundTypeName node)
	    {}
	    /// <summary>
	    /// The two numbered qualified-unbound-name overloads, like the array-creation ones, are
	    /// independent parameter types with no shared fallback.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IQualifiedUnboundTypeName0 node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IQualifiedUnboundTypeName1 node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IGenericDimensionSpecifier node)
	    {}
    	
	    /// <summary>
	    /// Each unary operator is its own overload. A visitor that treats unary expressions
	    /// uniformly needs an override per operator; there is no common handler to hook.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IUnaryPlusExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IUnaryMinusExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IConditionalNotExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(INotExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IPreIncrementExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IPreDecrementExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ICastExpression node)
	    {}
	    /// <summary>
	    /// Cast and invocation-or-cast are separate overloads. A node passed with the
	    /// invocation-or-cast static type reaches only this method, not the cast handler above it.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IInvocationOrCastExpression node)
	    {}
	    /// <summary>
	    /// Every binary operator has its own overload down to the ternary conditional. Overriding
	    /// arithmetic here leaves shifts, comparisons, equality, bitwise and conditional operators
	    /// doing nothing.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IMulExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IDivExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IModExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IPlusExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IMinusExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IShiftLeftExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IShiftRightExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ILessThanExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IGreaterThanExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IGreaterOrEqualExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ILessOrEqualExpression node)
	    {}
	    /// <summary>
	    /// The is and as overloads sit among the relational ones but are independent of them. A
	    /// visitor that looks for type tests must override both explicitly.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IIsExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IAsExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IEqualExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(INotEqualExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IBinaryAndExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IXorExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IOrExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IBinaryConditionalAndExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IBinaryConditionalOrExpression node)
	    {}
	    /// <summary>
	    /// Null coalescing and the ternary conditional get overloads of their own, kept apart from
	    /// the logical and/or handlers just above.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IBinaryNullCoalescingExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ITernaryConditionalExpression node)
	    {}
    	
	    /// <summary>
	    /// Lambda nodes, their signatures and their parameters are visited through separate
	    /// overloads. Visiting a lambda does not descend into its signature or body unless a
	    /// derived override forwards to them.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ILambdaExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IExplicitAnonymousFunctionSignature node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IExplicitAnonymousFunctionParameter node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IParenthesizedImplicitAnonymousFunctionSignature node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IImplicitAnonymousFunctionParameter node)
	    {}
	    /// <summary>
	    /// The block overload is shared by whatever node holds a block and forwards to it. No
	    /// dispatch happens here, though, so a block is reached only when an override calls Visit
	    /// on it.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IBlock node)
	    {}
    	
	    /// <summary>
	    /// Each query clause has its own overload, from the query expression through continuation.
	    /// A visitor that walks queries must forward from the expression to the body and clauses
	    /// itself, since these bodies do not.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IQueryExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IFromClause node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IQueryBody node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ILetClause node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IWhereClause node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IJoinClause node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IJoinIntoClause node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IOrderbyClause node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IOrdering node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ISelectClause node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IGroupClause node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IQueryContinuation node)
	    {}
    	
	    /// <summary>
	    /// Plain and compound assignments are split into eleven overloads, one per operator.
	    /// Overriding the plain assignment overload does not catch the compound forms such as
	    /// plus-assign or shift-right-assign.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IAssign node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IPlusAssign node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IMinusAssign node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IMulAssign node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IDivAssign node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IModAssign node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IAndAssign node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IOrAssign node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IXorAssign node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IShiftLeftAssign node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IShiftRightAssign node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ILabeledStatement node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IEmptyStatement node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IExpressionStatement node)
	    {}
	    /// <summary>
	    /// Statements are dispatched per kind, including checked, unchecked, lock and using. A
	    /// statement kind left without an override is skipped silently rather than reported.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ITryStatement node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ICheckedStatement node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IUncheckedStatement node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ILockStatement node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IUsingStatement node)
	    {}
	    /// <summary>
	    /// Local variable and local constant statements, their declarations and their declarators
	    /// sit on distinct overloads. Collecting every local name needs overrides on several of
	    /// them and forwarding between them.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ILocalVariableDeclarationStatement node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ILocalConstantDeclarationStatement node)
	    {}
    	
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ILocalVariableDeclaration node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IVar node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ILocalVariableDeclarator node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IArrayInitializer node)
	    {}
    	
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ILocalConstantDeclaration node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IConstantDeclarator node)
	    {}

	    /// <summary>
	    /// If and switch, and within a switch the block, sections and labels, are all separate
	    /// overloads. Reaching case labels means forwarding through each level in a derived class.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IIfStatement node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ISwitchStatement node)
	    {}
    	
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ISwitchBlock node)
	    {}

	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ISwitchSection node)
	    {}

	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ICaseSwitchLabel node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IDefaultSwitchLabel node)
	    {}
    	
	    /// <summary>
	    /// The loop statements each have their own overload, and the statement-expression-list
	    /// overload is separate as well. A for loop's header parts are reached only if an override
	    /// forwards to them.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IWhileStatement node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IDoStatement node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IForStatement node)
	    {}

	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IStatementExpressionList node)
	    {}

	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IForeachStatement node)
	    {}
    	
	    /// <summary>
	    /// Jump statements, including the three goto forms, each need their own override. Leaving
	    /// one out means that jump kind is ignored.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IBreakStatement node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IContinueStatement node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IReturnStatement node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IThrowStatement node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IGotoLabelStatement node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IGotoCaseStatement node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IGotoDefaultStatement node)
	    {}
    	
	    /// <summary>
	    /// Catch clauses, specific and general catches, and the finally clause are distinct
	    /// overloads. Visiting a try statement above does not reach them by default.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ICatchClauses node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ISpecificCatchClause node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IGeneralCatchClause node)
	    {}

	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IFinallyClause node)
	    {}
    	
	    /// <summary>
	    /// Yield return and yield break are separate overloads, and a visitor looking for iterator
	    /// bodies must override both.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IYieldReturnStatement node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IYieldBreakStatement node)
	    {}
    	
	    /// <summary>
	    /// The compilation-unit overload is empty like the others, so visiting a root node by
	    /// itself does nothing. Reaching any declaration requires overrides that forward down from
	    /// here.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ICompilationUnit node)
	    {}

	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(INamespaceDeclaration node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(INamespaceBody node)
	    {}
    	
	    /// <summary>
	    /// Extern alias, using alias and using namespace directives each have their own handler, so
	    /// collecting imports means overriding all three.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IExternAliasDirective node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IUsingAliasDirective node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IUsingNamespaceDirective node)
	    {}

	    /// <summary>
	    /// Class, struct, interface, enum and delegate declarations are separate overloads, and
	    /// none of them forwards to its body. Each body kind has its own overload further down.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IClassDeclaration node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IStructDeclaration node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IInterfaceDeclaration node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IEnumDeclaration node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IDelegateDeclaration node)
	    {}
    	
	    /// <summary>
	    /// Type parameter lists, attributed parameters and the constraint overloads below are
	    /// independent. Gathering generic constraints needs forwarding from the declaration through
	    /// the constraints clause to each constraint kind.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ITypeParameterList node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IAttributedTypeParameter node)
	    {}
    	
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IClassBase node)
	    {}
    	
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ITypeParameterConstraintsClause node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IClassPrimaryConstraint node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IStructPrimaryConstraint node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IConstructorConstraint node)
	    {}

	    /// <summary>
	    /// Member declarations inside a class body are dispatched per member kind. The interface,
	    /// struct and enum members below use different overloads again, so a member visitor
	    /// covering all type kinds overrides both sets.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IClassBody node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IConstantDeclaration node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IFieldDeclaration node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IMethodDeclaration node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IPropertyDeclaration node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IIndexerDeclaration node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IOperatorDeclaration node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IConstructorDeclaration node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IDestructorDeclaration node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IStaticConstructorDeclaration node)
	    {}

	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IVariableDeclarator node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IMethodHeader node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IVoidReturnType node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IMemberName node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IEmptyStatementListBody node)
	    {}

	    /// <summary>
	    /// The formal parameter list, fixed parameters and the parameter array are separate
	    /// overloads, so a params parameter is missed by a visitor that overrides only the
	    /// fixed-parameter handler.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IFormalParameterList node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IFixedParameter node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IParameterArray node)
	    {}
    	
	    /// <summary>
	    /// Property and indexer accessors go through get and set overloads. Event accessors use the
	    /// add and remove overloads below, which are distinct parameter types.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IAccessorDeclarations node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IGetAccessorDeclaration node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ISetAccessorDeclaration node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IImplicitEventDeclaration node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IExplicitEventDeclaration node)
	    {}
    	
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IEventAccessorDeclarations node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IAddAccessorDeclaration node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IRemoveAccessorDeclaration node)
	    {}
    	
	    /// <summary>
	    /// Operator declarators are split by kind into unary, binary, implicit conversion and
	    /// explicit conversion. Each one needs its own override.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IIndexerDeclarator node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IUnaryOperatorDeclarator node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IBinaryOperatorDeclarator node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IImplicitConversionOperatorDeclarator node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IExplicitConversionOperatorDeclarator node)
	    {}
    	
	    /// <summary>
	    /// The constructor declarator and the base and this initializers are separate overloads, so
	    /// a constructor's chained call is seen only if an override forwards to its initializer.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IConstructorDeclarator node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IBaseConstructorInitializer node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IThisConstructorInitializer node)
	    {}
    	
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IStructInterfaces node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IStructBody node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IInterfaceBase node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IInterfaceBody node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IInterfaceMethodDeclaration node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IInterfacePropertyDeclaration node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IInterfaceEventDeclaration node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IInterfaceIndexerDeclaration node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IInterfaceAccessors node)
	    {}
    	
	    /// <summary>
	    /// The enum base, body and member overloads are independent, and visiting an enum
	    /// declaration alone does not reach its members.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IEnumBase node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IEnumBody node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IEnumMemberDeclaration node)
	    {}
	    /// <summary>
	    /// Attribute sections and target specifiers come in global and non-global pairs on separate
	    /// overloads. Arguments and named arguments are reached only by forwarding from the
	    /// attribute handler.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IGlobalAttributeSection node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IGlobalAttributeTargetSpecifier node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IAttributeSection node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IAttributeTargetSpecifier node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IAttribute node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IAttributeArguments node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(INamedArgument node)
	    {}
    	
	    /// <summary>
	    /// The unsafe constructs from here to stackalloc, among them pointer types, pointer member
	    /// access, sizeof, indirection, address-of and fixed, are ordinary overloads with the same
	    /// empty default. A visitor that ignores them needs no changes to accept code that contains
	    /// them.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IUnsafeStatement node)
	    {}

	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IUnmanagedPointerType node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IVoidPointerType node)
	    {}

	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IPointerMemberAccess node)
	    {}

	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(ISizeofExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IPointerIndirectionExpression node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IAddressofExpression node)
	    {}

	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IFixedStatement node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IFixedPointerDeclarator node)
	    {}

	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IFixedSizeBufferDeclaration node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IFixedSizeBufferDeclarator node)
	    {}
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IStackallocInitializer node)
	    {}

	    /// <summary>
	    /// Tokens go through the same visitor under the parameter name token rather than node. The
	    /// default does nothing, so a visitor that never overrides this sees no tokens even if a
	    /// caller passes them in.
	    /// </summary>
	    [MethodImpl( MethodImplOptions.NoInlining )]
	    public virtual void Visit(IToken token)
	    {}
    
    #endregion    
	}
	    
}

namespace SharpRecognize
{
	/// <summary>
	/// Base for tree walks. Each Visit overload defaults to descending into the node's children, so
	/// a subclass overrides only the node kinds it handles. In an override, call the base Visit or
	/// GeneralVisit to keep descending into that node's subtree. Returning without either prunes
	/// the subtree, which is how a subclass stops the walk at a node.
	/// </summary>
	public abstract class GeneralCodeModelVisitor : ICodeModelVisitor
	{		
		/// <summary>
		/// Every default Visit below funnels into this one method, so overriding it changes the
		/// fallback for every node kind that has no override of its own. The node's own
		/// VisitChildNodes decides which children are visited and in what order, and it is handed
		/// this visitor so that each child is dispatched back into one of the Visit overloads. If
		/// an override skips the call to node.VisitChildNodes, no descendants of any node are
		/// visited unless a more specific overload walks them itself.
		/// </summary>
		public virtual void GeneralVisit(ICodeModelNode node) { node.VisitChildNodes(this); }

		/// <summary>
		/// Each overload simply passes the node on as ICodeModelNode. The overload chosen for a
		/// child depends on the dispatch done inside the tree, so a new node interface needs a
		/// matching overload here to get default descent.
		/// </summary>
		public virtual void Visit(ISimpleNamespaceOrTypeName node) { this.GeneralVisit(node); }
		public virtual void Visit(IQualifiedNamespaceOrTypeName node) { this.GeneralVisit(node); }
		public virtual void Visit(IQualifiedAliasMember node) { this.GeneralVisit(node); }
		public virtual void Visit(ITypeParameter node) { this.GeneralVisit(node); }
		public virtual void Visit(INullableType node) { this.GeneralVisit(node); }
		/// <summary>
		/// The predefined type keywords each get their own overload, from IBool through IString. A
		/// visitor reacting to "any predefined type" has to override every one of them.
		/// </summary>
		public virtual void Visit(IBool node) { this.GeneralVisit(node); }
		public virtual void Visit(IDecimal node) { this.GeneralVisit(node); }
		public virtual void Visit(ISbyte node) { this.GeneralVisit(node); }
		public virtual void Visit(IByte node) { this.GeneralVisit(node); }
		public virtual void Visit(IShort node) { this.GeneralVisit(node); }
		public virtual void Visit(IUshort node) { this.GeneralVisit(node); }
		public virtual void Visit(IInt node) { this.GeneralVisit(node); }
		public virtual void Visit(IUint node) { this.GeneralVisit(node); }
		public virtual void Visit(ILong node) { this.GeneralVisit(node); }
		public virtual void Visit(IUlong node) { this.GeneralVisit(node); }
		public virtual void Visit(IChar node) { this.GeneralVisit(node); }
		public virtual void Visit(IFloat node) { this.GeneralVisit(node); }
		public virtual void Visit(IDouble node) { this.GeneralVisit(node); }
		public virtual void Visit(IArrayType node) { this.GeneralVisit(node); }
		public virtual void Visit(IObject node) { this.GeneralVisit(node); }
		public virtual void Visit(IString node) { this.GeneralVisit(node); }
		public virtual void Visit(IRankSpecifier node) { this.GeneralVisit(node); }
		public virtual void Visit(ITypeArgumentList node) { this.GeneralVisit(node); }

		/// <summary>
		/// Only ref and out arguments have their own overloads here. Other arguments are reached
		/// through their parent's children.
		/// </summary>
		public virtual void Visit(IRefArgument node) { this.GeneralVisit(node); }
		public virtual void Visit(IOutArgument node) { this.GeneralVisit(node); }

		/// <summary>
		/// Literals have a single overload. Any split by literal kind has to be done inside the
		/// override.
		/// </summary>
		public virtual void Visit(ILiteral node) { this.GeneralVisit(node); }
		public virtual void Visit(ISimpleName node) { this.GeneralVisit(node); }
		public virtual void Visit(IParenthesizedExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(IInvocationExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(IElementAccess node) { this.GeneralVisit(node); }
		public virtual void Visit(IThisAccess node) { this.GeneralVisit(node); }
		public virtual void Visit(IPostIncrementExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(IPostDecrementExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(IObjectCreationExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(IAnonymousObjectCreationExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(ICheckedExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(IUncheckedExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(IDefaultValueExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(IAnonymousMethodExpression node) { this.GeneralVisit(node); }
		/// <summary>
		/// Member access is split by what stands to the left: a primary expression, a predefined
		/// type, an alias-qualified member or base. A handler for member access in general needs
		/// all four, plus IPointerMemberAccess.
		/// </summary>
		public virtual void Visit(IPrimaryExpressionMemberAccess node) { this.GeneralVisit(node); }
		public virtual void Visit(IPredefinedTypeMemberAccess node) { this.GeneralVisit(node); }
		public virtual void Visit(IQualifiedAliasMemberAccess node) { this.GeneralVisit(node); }
		public virtual void Visit(IBaseMemberAccess node) { this.GeneralVisit(node); }
		/// <summary>
		/// Base element access is separate from IElementAccess, so an indexing handler needs both
		/// overloads.
		/// </summary>
		public virtual void Visit(IBaseElementAccess node) { this.GeneralVisit(node); }
		public virtual void Visit(IObjectInitializer node) { this.GeneralVisit(node); }
		public virtual void Visit(ICollectionInitializer node) { this.GeneralVisit(node); }
		public virtual void Visit(IEmptyInitializer node) { this.GeneralVisit(node); }
		public virtual void Visit(IMemberInitializer node) { this.GeneralVisit(node); }
		public virtual void Visit(INestedElementInitializer node) { this.GeneralVisit(node); }
		/// <summary>
		/// The three numbered array-creation kinds each have their own overload. A handler for
		/// array creation must cover all three, or the unhandled ones fall through to plain
		/// descent.
		/// </summary>
		public virtual void Visit(IArrayCreationExpression0 node) { this.GeneralVisit(node); }
		public virtual void Visit(IArrayCreationExpression1 node) { this.GeneralVisit(node); }
		public virtual void Visit(IArrayCreationExpression2 node) { this.GeneralVisit(node); }
		public virtual void Visit(IAnonymousObjectInitializer node) { this.GeneralVisit(node); }
		public virtual void Visit(IAssignmentMemberDeclarator node) { this.GeneralVisit(node); }
		public virtual void Visit(ITypeofTypeExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(ITypeofUnboundTypeNameExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(ITypeofVoidExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(ISimpleUnboundTypeName node) { this.GeneralVisit(node); }
		public virtual void Visit(IScopeUnboundTypeName node) { this.GeneralVisit(node); }
		/// <summary>
		/// The two numbered qualified unbound type names are separate overloads. Handle both, or
		/// one of them is only descended into.
		/// </summary>
		public virtual void Visit(IQualifiedUnboundTypeName0 node) { this.GeneralVisit(node); }
		public virtual void Visit(IQualifiedUnboundTypeName1 node) { this.GeneralVisit(node); }
		public virtual void Visit(IGenericDimensionSpecifier node) { this.GeneralVisit(node); }
		public virtual void Visit(IUnaryPlusExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(IUnaryMinusExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(IConditionalNotExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(INotExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(IPreIncrementExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(IPreDecrementExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(ICastExpression node) { this.GeneralVisit(node); }
		/// <summary>
		/// This kind is a node of its own, separate from IInvocationExpression and ICastExpression.
		/// A handler written only for those two overloads will not see nodes of this kind.
		/// </summary>
		public virtual void Visit(IInvocationOrCastExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(IMulExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(IDivExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(IModExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(IPlusExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(IMinusExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(IShiftLeftExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(IShiftRightExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(ILessThanExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(IGreaterThanExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(IGreaterOrEqualExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(ILessOrEqualExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(IIsExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(IAsExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(IEqualExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(INotEqualExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(IBinaryAndExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(IXorExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(IOrExpression node) { this.GeneralVisit(node); }
		/// <summary>
		/// The conditional and/or and null-coalescing operators are visited separately from the
		/// bitwise IBinaryAndExpression, IOrExpression and IXorExpression.
		/// </summary>
		public virtual void Visit(IBinaryConditionalAndExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(IBinaryConditionalOrExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(IBinaryNullCoalescingExpression node) { this.GeneralVisit(node); }
		/// <summary>
		/// The three-operand conditional has its own overload, so binary-operator handlers do not
		/// catch it.
		/// </summary>
		public virtual void Visit(ITernaryConditionalExpression node) { this.GeneralVisit(node); }
		/// <summary>
		/// Lambda expressions and anonymous methods use different overloads. Their signatures and
		/// parameters are separate nodes that are visited as children.
		/// </summary>
		public virtual void Visit(ILambdaExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(IExplicitAnonymousFunctionSignature node) { this.GeneralVisit(node); }
		public virtual void Visit(IExplicitAnonymousFunctionParameter node) { this.GeneralVisit(node); }
		public virtual void Visit(IParenthesizedImplicitAnonymousFunctionSignature node) { this.GeneralVisit(node); }
		public virtual void Visit(IImplicitAnonymousFunctionParameter node) { this.GeneralVisit(node); }
		public virtual void Visit(IBlock node) { this.GeneralVisit(node); }
		/// <summary>
		/// A query expression is visited as a tree of clause nodes. A handler on IQueryExpression
		/// that does not call the base prunes every clause below it.
		/// </summary>
		public virtual void Visit(IQueryExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(IFromClause node) { this.GeneralVisit(node); }
		public virtual void Visit(IQueryBody node) { this.GeneralVisit(node); }
		public virtual void Visit(ILetClause node) { this.GeneralVisit(node); }
		public virtual void Visit(IWhereClause node) { this.GeneralVisit(node); }
		public virtual void Visit(IJoinClause node) { this.GeneralVisit(node); }
		public virtual void Visit(IJoinIntoClause node) { this.GeneralVisit(node); }
		public virtual void Visit(IOrderbyClause node) { this.GeneralVisit(node); }
		public virtual void Visit(IOrdering node) { this.GeneralVisit(node); }
		public virtual void Visit(ISelectClause node) { this.GeneralVisit(node); }
		public virtual void Visit(IGroupClause node) { this.GeneralVisit(node); }
		public virtual void Visit(IQueryContinuation node) { this.GeneralVisit(node); }
		/// <summary>
		/// Each compound assignment has its own overload. Handling IAssign alone misses +=, -= and
		/// the rest.
		/// </summary>
		public virtual void Visit(IAssign node) { this.GeneralVisit(node); }
		public virtual void Visit(IPlusAssign node) { this.GeneralVisit(node); }
		public virtual void Visit(IMinusAssign node) { this.GeneralVisit(node); }
		public virtual void Visit(IMulAssign node) { this.GeneralVisit(node); }
		public virtual void Visit(IDivAssign node) { this.GeneralVisit(node); }
		public virtual void Visit(IModAssign node) { this.GeneralVisit(node); }
		public virtual void Visit(IAndAssign node) { this.GeneralVisit(node); }
		public virtual void Visit(IOrAssign node) { this.GeneralVisit(node); }
		public virtual void Visit(IXorAssign node) { this.GeneralVisit(node); }
		public virtual void Visit(IShiftLeftAssign node) { this.GeneralVisit(node); }
		public virtual void Visit(IShiftRightAssign node) { this.GeneralVisit(node); }
		/// <summary>
		/// Overriding a statement overload without calling the base also hides any expressions and
		/// nested statements inside it.
		/// </summary>
		public virtual void Visit(ILabeledStatement node) { this.GeneralVisit(node); }
		public virtual void Visit(IEmptyStatement node) { this.GeneralVisit(node); }
		public virtual void Visit(IExpressionStatement node) { this.GeneralVisit(node); }
		public virtual void Visit(ITryStatement node) { this.GeneralVisit(node); }
		public virtual void Visit(ICheckedStatement node) { this.GeneralVisit(node); }
		public virtual void Visit(IUncheckedStatement node) { this.GeneralVisit(node); }
		public virtual void Visit(ILockStatement node) { this.GeneralVisit(node); }
		public virtual void Visit(IUsingStatement node) { this.GeneralVisit(node); }
		public virtual void Visit(ILocalVariableDeclarationStatement node) { this.GeneralVisit(node); }
		public virtual void Visit(ILocalConstantDeclarationStatement node) { this.GeneralVisit(node); }
		public virtual void Visit(ILocalVariableDeclaration node) { this.GeneralVisit(node); }
		/// <summary>
		/// IVar is its own overload, apart from the simple and qualified type names. A visitor that
		/// collects type references will not see implicitly typed locals unless it handles this
		/// overload too.
		/// </summary>
		public virtual void Visit(IVar node) { this.GeneralVisit(node); }
		public virtual void Visit(ILocalVariableDeclarator node) { this.GeneralVisit(node); }
		public virtual void Visit(IArrayInitializer node) { this.GeneralVisit(node); }
		public virtual void Visit(ILocalConstantDeclaration node) { this.GeneralVisit(node); }
		public virtual void Visit(IConstantDeclarator node) { this.GeneralVisit(node); }
		public virtual void Visit(IIfStatement node) { this.GeneralVisit(node); }
		public virtual void Visit(ISwitchStatement node) { this.GeneralVisit(node); }
		public virtual void Visit(ISwitchBlock node) { this.GeneralVisit(node); }
		public virtual void Visit(ISwitchSection node) { this.GeneralVisit(node); }
		/// <summary>
		/// Case and default labels are separate overloads, reached through ISwitchBlock and
		/// ISwitchSection.
		/// </summary>
		public virtual void Visit(ICaseSwitchLabel node) { this.GeneralVisit(node); }
		public virtual void Visit(IDefaultSwitchLabel node) { this.GeneralVisit(node); }
		public virtual void Visit(IWhileStatement node) { this.GeneralVisit(node); }
		public virtual void Visit(IDoStatement node) { this.GeneralVisit(node); }
		public virtual void Visit(IForStatement node) { this.GeneralVisit(node); }
		public virtual void Visit(IStatementExpressionList node) { this.GeneralVisit(node); }
		public virtual void Visit(IForeachStatement node) { this.GeneralVisit(node); }
		public virtual void Visit(IBreakStatement node) { this.GeneralVisit(node); }
		public virtual void Visit(IContinueStatement node) { this.GeneralVisit(node); }
		public virtual void Visit(IReturnStatement node) { this.GeneralVisit(node); }
		public virtual void Visit(IThrowStatement node) { this.GeneralVisit(node); }
		public virtual void Visit(IGotoLabelStatement node) { this.GeneralVisit(node); }
		public virtual void Visit(IGotoCaseStatement node) { this.GeneralVisit(node); }
		public virtual void Visit(IGotoDefaultStatement node) { this.GeneralVisit(node); }
		/// <summary>
		/// The catch clause group, the specific and general catch clauses, and finally each have
		/// their own overload beneath ITryStatement.
		/// </summary>
		public virtual void Visit(ICatchClauses node) { this.GeneralVisit(node); }
		public virtual void Visit(ISpecificCatchClause node) { this.GeneralVisit(node); }
		public virtual void Visit(IGeneralCatchClause node) { this.GeneralVisit(node); }
		public virtual void Visit(IFinallyClause node) { this.GeneralVisit(node); }
		public virtual void Visit(IYieldReturnStatement node) { this.GeneralVisit(node); }
		public virtual void Visit(IYieldBreakStatement node) { this.GeneralVisit(node); }

		/// <summary>
		/// The compilation unit is the natural root for a full walk. Everything else is reached
		/// only by descent from the node that Visit is first called on.
		/// </summary>
		public virtual void Visit(ICompilationUnit node) { this.GeneralVisit(node); }
		public virtual void Visit(INamespaceDeclaration node) { this.GeneralVisit(node); }
		public virtual void Visit(INamespaceBody node) { this.GeneralVisit(node); }
		public virtual void Visit(IExternAliasDirective node) { this.GeneralVisit(node); }
		public virtual void Visit(IUsingAliasDirective node) { this.GeneralVisit(node); }
		public virtual void Visit(IUsingNamespaceDirective node) { this.GeneralVisit(node); }
		/// <summary>
		/// Type declarations have one overload per kind. A visitor that needs every type must
		/// handle class, struct, interface, enum and delegate.
		/// </summary>
		public virtual void Visit(IClassDeclaration node) { this.GeneralVisit(node); }
		public virtual void Visit(IStructDeclaration node) { this.GeneralVisit(node); }
		public virtual void Visit(IInterfaceDeclaration node) { this.GeneralVisit(node); }
		public virtual void Visit(IEnumDeclaration node) { this.GeneralVisit(node); }
		public virtual void Visit(IDelegateDeclaration node) { this.GeneralVisit(node); }
		public virtual void Visit(ITypeParameterList node) { this.GeneralVisit(node); }
		public virtual void Visit(IAttributedTypeParameter node) { this.GeneralVisit(node); }
		public virtual void Visit(IClassBase node) { this.GeneralVisit(node); }
		public virtual void Visit(ITypeParameterConstraintsClause node) { this.GeneralVisit(node); }
		public virtual void Visit(IClassPrimaryConstraint node) { this.GeneralVisit(node); }
		public virtual void Visit(IStructPrimaryConstraint node) { this.GeneralVisit(node); }
		public virtual void Visit(IConstructorConstraint node) { this.GeneralVisit(node); }
		public virtual void Visit(IClassBody node) { this.GeneralVisit(node); }
		public virtual void Visit(IConstantDeclaration node) { this.GeneralVisit(node); }
		public virtual void Visit(IFieldDeclaration node) { this.GeneralVisit(node); }
		/// <summary>
		/// Member declarations in classes and structs use different overloads from those in
		/// interfaces (IInterfaceMethodDeclaration and the rest), so handle both sets.
		/// </summary>
		public virtual void Visit(IMethodDeclaration node) { this.GeneralVisit(node); }
		public virtual void Visit(IPropertyDeclaration node) { this.GeneralVisit(node); }
		public virtual void Visit(IIndexerDeclaration node) { this.GeneralVisit(node); }
		public virtual void Visit(IOperatorDeclaration node) { this.GeneralVisit(node); }
		public virtual void Visit(IConstructorDeclaration node) { this.GeneralVisit(node); }
		public virtual void Visit(IDestructorDeclaration node) { this.GeneralVisit(node); }
		public virtual void Visit(IStaticConstructorDeclaration node) { this.GeneralVisit(node); }
		public virtual void Visit(IVariableDeclarator node) { this.GeneralVisit(node); }
		public virtual void Visit(IMethodHeader node) { this.GeneralVisit(node); }
		/// <summary>
		/// A void return type is visited here, not as a predefined type, so type-collecting
		/// visitors must add it if they need it.
		/// </summary>
		public virtual void Visit(IVoidReturnType node) { this.GeneralVisit(node); }
		public virtual void Visit(IMemberName node) { this.GeneralVisit(node); }
		public virtual void Visit(IEmptyStatementListBody node) { this.GeneralVisit(node); }
		public virtual void Visit(IFormalParameterList node) { this.GeneralVisit(node); }
		public virtual void Visit(IFixedParameter node) { this.GeneralVisit(node); }
		public virtual void Visit(IParameterArray node) { this.GeneralVisit(node); }
		public virtual void Visit(IAccessorDeclarations node) { this.GeneralVisit(node); }
		/// <summary>
		/// Get/set and add/remove accessors are separate overloads. Interface accessors come only
		/// through IInterfaceAccessors.
		/// </summary>
		public virtual void Visit(IGetAccessorDeclaration node) { this.GeneralVisit(node); }
		public virtual void Visit(ISetAccessorDeclaration node) { this.GeneralVisit(node); }
		public virtual void Visit(IImplicitEventDeclaration node) { this.GeneralVisit(node); }
		public virtual void Visit(IExplicitEventDeclaration node) { this.GeneralVisit(node); }
		public virtual void Visit(IEventAccessorDeclarations node) { this.GeneralVisit(node); }
		public virtual void Visit(IAddAccessorDeclaration node) { this.GeneralVisit(node); }
		public virtual void Visit(IRemoveAccessorDeclaration node) { this.GeneralVisit(node); }
		public virtual void Visit(IIndexerDeclarator node) { this.GeneralVisit(node); }
		/// <summary>
		/// Operator declarators are split into unary, binary, implicit conversion and explicit
		/// conversion. IOperatorDeclaration is their parent.
		/// </summary>
		public virtual void Visit(IUnaryOperatorDeclarator node) { this.GeneralVisit(node); }
		public virtual void Visit(IBinaryOperatorDeclarator node) { this.GeneralVisit(node); }
		public virtual void Visit(IImplicitConversionOperatorDeclarator node) { this.GeneralVisit(node); }
		public virtual void Visit(IExplicitConversionOperatorDeclarator node) { this.GeneralVisit(node); }
		public virtual void Visit(IConstructorDeclarator node) { this.GeneralVisit(node); }
		/// <summary>
		/// Base and this constructor initializers are separate overloads. Pruning at
		/// IConstructorDeclaration skips them.
		/// </summary>
		public virtual void Visit(IBaseConstructorInitializer node) { this.GeneralVisit(node); }
		public virtual void Visit(IThisConstructorInitializer node) { this.GeneralVisit(node); }
		public virtual void Visit(IStructInterfaces node) { this.GeneralVisit(node); }
		public virtual void Visit(IStructBody node) { this.GeneralVisit(node); }
		public virtual void Visit(IInterfaceBase node) { this.GeneralVisit(node); }
		public virtual void Visit(IInterfaceBody node) { this.GeneralVisit(node); }
		public virtual void Visit(IInterfaceMethodDeclaration node) { this.GeneralVisit(node); }
		public virtual void Visit(IInterfacePropertyDeclaration node) { this.GeneralVisit(node); }
		public virtual void Visit(IInterfaceEventDeclaration node) { this.GeneralVisit(node); }
		public virtual void Visit(IInterfaceIndexerDeclaration node) { this.GeneralVisit(node); }
		public virtual void Visit(IInterfaceAccessors node) { this.GeneralVisit(node); }
		public virtual void Visit(IEnumBase node) { this.GeneralVisit(node); }
		public virtual void Visit(IEnumBody node) { this.GeneralVisit(node); }
		public virtual void Visit(IEnumMemberDeclaration node) { this.GeneralVisit(node); }

		/// <summary>
		/// Global attribute sections are visited apart from attribute sections on declarations.
		/// </summary>
		public virtual void Visit(IGlobalAttributeSection node) { this.GeneralVisit(node); }
		public virtual void Visit(IGlobalAttributeTargetSpecifier node) { this.GeneralVisit(node); }
		public virtual void Visit(IAttributeSection node) { this.GeneralVisit(node); }
		public virtual void Visit(IAttributeTargetSpecifier node) { this.GeneralVisit(node); }
		public virtual void Visit(IAttribute node) { this.GeneralVisit(node); }
		public virtual void Visit(IAttributeArguments node) { this.GeneralVisit(node); }
		public virtual void Visit(INamedArgument node) { this.GeneralVisit(node); }

		/// <summary>
		/// The unsafe and pointer constructs from here to the end of the list descend like any
		/// other node. A visitor that ignores unsafe code still walks into them unless it overrides
		/// these overloads.
		/// </summary>
		public virtual void Visit(IUnsafeStatement node) { this.GeneralVisit(node); }
		
		public virtual void Visit(IUnmanagedPointerType node) { this.GeneralVisit(node); }
		public virtual void Visit(IVoidPointerType node) { this.GeneralVisit(node); }

		public virtual void Visit(IPointerMemberAccess node) { this.GeneralVisit(node); }
		public virtual void Visit(ISizeofExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(IPointerIndirectionExpression node) { this.GeneralVisit(node); }
		public virtual void Visit(IAddressofExpression node) { this.GeneralVisit(node); }

		public virtual void Visit(IFixedStatement node) { this.GeneralVisit(node); }
		public virtual void Visit(IFixedPointerDeclarator node) { this.GeneralVisit(node); }
		/// <summary>
		/// A fixed-size buffer declaration is separate from IFieldDeclaration, so field-collecting
		/// visitors will not see it unless it is handled too.
		/// </summary>
		public virtual void Visit(IFixedSizeBufferDeclaration node) { this.GeneralVisit(node); }
		public virtual void Visit(IFixedSizeBufferDeclarator node) { this.GeneralVisit(node); }
		public virtual void Visit(IStackallocInitializer node) { this.GeneralVisit(node); }

		/// <summary>
		/// Tokens are leaves, so they are skipped outright and never reach GeneralVisit. An
		/// override of GeneralVisit therefore never sees tokens; a subclass that needs keywords,
		/// identifiers or punctuation has to override this overload. Nothing below a token is
		/// visited, since it has no children to walk.
		/// </summary>
		public virtual void Visit(IToken token) { return; }
	}
}

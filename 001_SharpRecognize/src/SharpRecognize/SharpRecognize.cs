/*
 * Declares the interfaces of a C# syntax tree in which each construct of the language has its own
 * node interface built on ICodeModelNode. Each node exposes its punctuation and keywords as
 * read-only IToken properties, and its child nodes and plain values (identifier strings, modifier
 * and operator enums) as settable properties, so callers can rewrite the tree through these
 * interfaces. Child lists use ICodeModelNodes, or ISeparatedCodeModelNodes where commas separate
 * the items. The property types of the expression nodes encode precedence and associativity.
 * ICodeModelVisitor has a Visit overload for each node interface plus one for tokens, and nodes
 * and node lists take a visitor through Accept.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace SharpRecognize
{
	/// <summary>
	/// IAnonymousObjectInitializer interface.
	/// </summary>
	public interface IAnonymousObjectInitializer : ICodeModelNode
	{
		IToken LeftBraceToken { get; }
		/// <summary>
		/// The declarators sit in a separated list, so the commas between them belong to that list.
		/// </summary>
		ISeparatedCodeModelNodes<IMemberDeclarator> MemberDeclaratorList { get; set; }
		/// <summary>
		/// This comma sits outside the separated list. In the C# grammar that shape is the optional
		/// trailing comma, as in new { A = 1, B = 2, }.
		/// </summary>
		IToken CommaToken { get; }
		IToken RightBraceToken { get; }
	}

	/// <summary>
	/// IArrayCreationExpression0 interface.
	/// </summary>
	public interface IArrayCreationExpression0 : IArrayCreationExpression
	{
		/// <summary>
		/// This is the form with explicit sizes. For new int[3, 4][] { ... }, Type is int,
		/// ExpressionList holds 3 and 4, RankSpecifiers holds the trailing [], and Initializer
		/// holds the braced part.
		/// </summary>
		IToken NewToken { get; }
		IType Type { get; set; }
		IToken LeftBracketToken { get; }
		ISeparatedCodeModelNodes<IExpression> ExpressionList { get; set; }
		IToken RightBracketToken { get; }
		ICodeModelNodes<IRankSpecifier> RankSpecifiers { get; set; }
		IArrayInitializer Initializer { get; set; }
	}

	/// <summary>
	/// IArrayCreationExpression1 interface.
	/// </summary>
	public interface IArrayCreationExpression1 : IArrayCreationExpression
	{
		/// <summary>
		/// This is the form that writes the whole array type with no sizes, as in new int[] { 1, 2
		/// }. That is why Type is an IArrayType here and not a bare IType.
		/// </summary>
		IToken NewToken { get; }
		IArrayType Type { get; set; }
		IArrayInitializer Initializer { get; set; }
	}

	/// <summary>
	/// IArrayCreationExpression2 interface.
	/// </summary>
	public interface IArrayCreationExpression2 : IArrayCreationExpression
	{
		/// <summary>
		/// This is the form with no element type, as in new[] { 1, 2 }. Only the rank specifier and
		/// the initializer are stored, and C# infers the element type from the initializer's
		/// values.
		/// </summary>
		IToken NewToken { get; }
		IRankSpecifier RankSpecifier { get; set; }
		IArrayInitializer Initializer { get; set; }
	}

	/// <summary>
	/// IArrayInitializer interface.
	/// </summary>
	public interface IArrayInitializer : ILocalVariableInitializer, IVariableInitializer
	{
		IToken LeftBraceToken { get; }
		/// <summary>
		/// The items are IVariableInitializer, and IArrayInitializer is itself one. So { { 1, 2 },
		/// { 3 } } is an outer initializer whose list holds two inner IArrayInitializer nodes.
		/// </summary>
		ISeparatedCodeModelNodes<IVariableInitializer> InitializerList { get; set; }
		IToken CommaToken { get; }
		IToken RightBraceToken { get; }
	}

	/// <summary>
	/// IArrayType interface.
	/// </summary>
	public interface IArrayType : IReferenceType, ILocalVariableType
	{
		/// <summary>
		/// Type is the element type and RankSpecifiers holds each bracket pair after it. For
		/// int[][,], Type is int and there are two rank specifiers, [] and [,].
		/// </summary>
		IType Type { get; set; }
		ICodeModelNodes<IRankSpecifier> RankSpecifiers { get; set; }
	}

	/// <summary>
	/// IAsExpression interface.
	/// </summary>
	public interface IAsExpression : IRelationalExpression, ILocalVariableInitializer
	{
		/// <summary>
		/// The left operand has the same level as this node. In a as B as C, the inner a as B
		/// becomes the Expression of the outer node, so the operator nests to the left.
		/// </summary>
		IRelationalExpression Expression { get; set; }
		IToken AsToken { get; }
		IType Type { get; set; }
	}

	/// <summary>
	/// IAssign interface.
	/// </summary>
	public interface IAssign : IAssignment, IStatementExpression, IAnonymousFunctionBody, IResourceAcquisition, ILocalVariableInitializer, IVariableInitializer
	{
		/// <summary>
		/// The left side is only a unary expression while the right side is a full expression. So a
		/// = b = c stores a as LeftExpression and the whole b = c as RightExpression, which means
		/// assignment nests to the right.
		/// </summary>
		IUnaryExpression LeftExpression { get; set; }
		IToken AssignToken { get; }
		IExpression RightExpression { get; set; }
	}

	/// <summary>
	/// IAssignmentMemberDeclarator interface.
	/// </summary>
	public interface IAssignmentMemberDeclarator : IMemberDeclarator
	{
		IToken IdentifierToken { get; }
		IToken AssignToken { get; }
		IVariableInitializer Initializer { get; set; }
		/// <summary>
		/// The name is exposed both as its token and as a settable string. Through this interface
		/// only the string and the initializer can be changed.
		/// </summary>
		string Identifier { get; set; }
	}

	/// <summary>
	/// IAttribute interface.
	/// </summary>
	public interface IAttribute : ICodeModelNode
	{
		INamespaceOrTypeName Name { get; set; }
		/// <summary>
		/// Arguments holds the parenthesized part, as in [Foo(1, Name = 2)].
		/// </summary>
		IAttributeArguments Arguments { get; set; }
	}

	/// <summary>
	/// IAttributeArguments interface.
	/// </summary>
	public interface IAttributeArguments : ICodeModelNode
	{
		IToken LeftParenthesisToken { get; }
		/// <summary>
		/// Positional and named arguments are kept in two separate lists, joined by a comma token
		/// that belongs to neither list. This matches the C# rule that positional arguments come
		/// first. For [Foo(1, 2, Name = 3)], PositionalArguments holds 1 and 2, and NamedArguments
		/// holds Name = 3.
		/// </summary>
		ISeparatedCodeModelNodes<IExpression> PositionalArguments { get; set; }
		IToken CommaToken { get; }
		ISeparatedCodeModelNodes<INamedArgument> NamedArguments { get; set; }
		IToken RightParenthesisToken { get; }
	}

	/// <summary>
	/// IAttributeSection interface.
	/// </summary>
	public interface IAttributeSection : ICodeModelNode
	{
		IToken LeftBracketToken { get; }
		/// <summary>
		/// Target holds an optional prefix such as return: in [return: Foo].
		/// </summary>
		IAttributeTargetSpecifier Target { get; set; }
		ISeparatedCodeModelNodes<IAttribute> AttributeList { get; set; }
		/// <summary>
		/// As in the other braced and bracketed lists, this comma is kept apart from the separated
		/// attribute list.
		/// </summary>
		IToken CommaToken { get; }
		IToken RightBracketToken { get; }
	}

	/// <summary>
	/// IAttributeTargetSpecifier interface.
	/// </summary>
	public interface IAttributeTargetSpecifier : ICodeModelNode
	{
		IToken TargetToken { get; }
		IToken ColonToken { get; }
		/// <summary>
		/// The target is exposed both as TargetToken and as an AttributeTarget value. Only the
		/// value is settable here.
		/// </summary>
		AttributeTarget Target { get; set; }
	}

	/// <summary>
	/// IAttributedTypeParameter interface.
	/// </summary>
	public interface IAttributedTypeParameter : ICodeModelNode
	{
		/// <summary>
		/// Covers attributes written on a type parameter, as in class C&lt;[Foo] T&gt;.
		/// </summary>
		ICodeModelNodes<IAttributeSection> Attributes { get; set; }
		ITypeParameter Parameter { get; set; }
	}

	/// <summary>
	/// IBaseConstructorInitializer interface.
	/// </summary>
	public interface IBaseConstructorInitializer : IConstructorInitializer
	{
		IToken ColonToken { get; }
		IToken BaseToken { get; }
		IToken LeftParenthesisToken { get; }
		/// <summary>
		/// Holds the call in a constructor header such as : base(x, y), with x and y in
		/// ArgumentList.
		/// </summary>
		ISeparatedCodeModelNodes<IArgument> ArgumentList { get; set; }
		IToken RightParenthesisToken { get; }
	}

	/// <summary>
	/// IBaseElementAccess interface.
	/// </summary>
	public interface IBaseElementAccess : IBaseAccess, ILocalVariableInitializer, IVariableInitializer
	{
		IToken BaseToken { get; }
		IToken LeftBracketToken { get; }
		/// <summary>
		/// Holds an indexer access on the base class, such as base[i, j].
		/// </summary>
		ISeparatedCodeModelNodes<IExpression> ExpressionList { get; set; }
		IToken RightBracketToken { get; }
	}

	/// <summary>
	/// IBaseMemberAccess interface.
	/// </summary>
	public interface IBaseMemberAccess : IBaseAccess, ILocalVariableInitializer, IPrimaryNoArrayCreationExpression, IVariableInitializer
	{
		IToken BaseToken { get; }
		IToken DotToken { get; }
		IToken IdentifierToken { get; }
		string Identifier { get; set; }
		/// <summary>
		/// TypeArgumentList carries generic arguments for a call such as base.M&lt;int&gt;().
		/// </summary>
		ITypeArgumentList TypeArgumentList { get; set; }
	}

	/// <summary>
	/// IBinaryAndExpression interface.
	/// </summary>
	public interface IBinaryAndExpression : IAndExpression
	{
		/// <summary>
		/// The left side has this node's own level and the right side has the next tighter level
		/// (equality). So a &amp; b &amp; c stores a &amp; b as LeftExpression and c as
		/// RightExpression, and a &amp; b == c keeps b == c whole on the right.
		/// </summary>
		IAndExpression LeftExpression { get; set; }
		IToken AndToken { get; }
		IEqualityExpression RightExpression { get; set; }
	}

	/// <summary>
	/// IBinaryConditionalAndExpression interface.
	/// </summary>
	public interface IBinaryConditionalAndExpression : IConditionalAndExpression
	{
		/// <summary>
		/// The same left-nesting pattern applies: a &amp;&amp; b &amp;&amp; c nests as (a
		/// &amp;&amp; b) &amp;&amp; c. The right side is one level tighter, the inclusive-or
		/// expression.
		/// </summary>
		IConditionalAndExpression LeftExpression { get; set; }
		IToken ConditionalAndToken { get; }
		IInclusiveOrExpression RightExpression { get; set; }
	}

	/// <summary>
	/// IBinaryConditionalOrExpression interface.
	/// </summary>
	public interface IBinaryConditionalOrExpression : IConditionalOrExpression
	{
		/// <summary>
		/// Left is another conditional-or and right is a conditional-and. So a || b &amp;&amp; c
		/// puts b &amp;&amp; c whole on the right.
		/// </summary>
		IConditionalOrExpression LeftExpression { get; set; }
		IToken ConditionalOrToken { get; }
		IConditionalAndExpression RightExpression { get; set; }
	}

	/// <summary>
	/// IBinaryNullCoalescingExpression interface.
	/// </summary>
	public interface IBinaryNullCoalescingExpression : INullCoalescingExpression
	{
		/// <summary>
		/// Unlike the other binary nodes here, the recursive type is on the right. So a ?? b ?? c
		/// stores a as LeftExpression and b ?? c as RightExpression, which makes the operator nest
		/// to the right.
		/// </summary>
		IConditionalOrExpression LeftExpression { get; set; }
		IToken NullCoalescingToken { get; }
		INullCoalescingExpression RightExpression { get; set; }
	}

	/// <summary>
	/// IBinaryOperatorDeclarator interface.
	/// </summary>
	public interface IBinaryOperatorDeclarator : IOperatorDeclarator
	{
		/// <summary>
		/// For public static T operator +(T a, T b), Type is the return type T, BinaryOperatorToken
		/// is +, and the two operand types and names follow in order.
		/// </summary>
		IType Type { get; set; }
		IToken OperatorToken { get; }
		IToken BinaryOperatorToken { get; }
		IToken LeftParenthesisToken { get; }
		IType FirstOperandType { get; set; }
		IToken FirstOperandToken { get; }
		IToken CommaToken { get; }
		IType SecondOperandType { get; set; }
		IToken SecondOperandToken { get; }
		IToken RightParenthesisToken { get; }
		/// <summary>
		/// These three settable values sit beside the tokens above. They give the operator and the
		/// operand names as an OverloadableBinaryOperator and as strings.
		/// </summary>
		OverloadableBinaryOperator BinaryOperator { get; set; }
		string FirstOperand { get; set; }
		string SecondOperand { get; set; }
	}

	/// <summary>
	/// IBlock interface.
	/// </summary>
	public interface IBlock : IAnonymousFunctionBody, IEmbeddedStatement, IStatementListBody
	{
		IToken LeftBraceToken { get; }
		/// <summary>
		/// The base interfaces let the same block node serve as a lambda or anonymous-method body,
		/// as an embedded statement after if or while, and as a member body.
		/// </summary>
		ICodeModelNodes<IStatement> StatementList { get; set; }
		IToken RightBraceToken { get; }
	}

	/// <summary>
	/// IBool interface.
	/// </summary>
	public interface IBool : ISimpleType, ILocalVariableType
	{
		IToken BoolToken { get; }
	}

	/// <summary>
	/// IBreakStatement interface.
	/// </summary>
	public interface IBreakStatement : IJumpStatement
	{
		IToken BreakToken { get; }
		IToken SemicolonToken { get; }
	}

	/// <summary>
	/// IByte interface.
	/// </summary>
	public interface IByte : IIntegralType, ILocalVariableType
	{
		IToken ByteToken { get; }
	}

	/// <summary>
	/// ICaseSwitchLabel interface.
	/// </summary>
	public interface ICaseSwitchLabel : ISwitchLabel
	{
		IToken CaseToken { get; }
		/// <summary>
		/// The label's value is a full expression, as in case 1 + 2:.
		/// </summary>
		IExpression Expression { get; set; }
		IToken ColonToken { get; }
	}

	/// <summary>
	/// ICastExpression interface.
	/// </summary>
	public interface ICastExpression : IUnaryExpression
	{
		IToken LeftParenthesisToken { get; }
		IType Type { get; set; }
		IToken RightParenthesisToken { get; }
		/// <summary>
		/// The operand is only a unary expression. So (int)a + b casts a alone, and the addition is
		/// the parent node.
		/// </summary>
		IUnaryExpression Expression { get; set; }
	}

	/// <summary>
	/// ICatchClauses interface.
	/// </summary>
	public interface ICatchClauses : ICodeModelNode
	{
		/// <summary>
		/// Holds a list of catch clauses that name an exception type, plus one slot for a catch
		/// without a type.
		/// </summary>
		ICodeModelNodes<ISpecificCatchClause> SpecificCatchClauses { get; set; }
		IGeneralCatchClause GeneralCatchClause { get; set; }
	}

	/// <summary>
	/// IChar interface.
	/// </summary>
	public interface IChar : IIntegralType, ILocalVariableType
	{
		IToken CharToken { get; }
	}

	/// <summary>
	/// ICheckedExpression interface.
	/// </summary>
	public interface ICheckedExpression : IPrimaryNoArrayCreationExpression
	{
		IToken CheckedToken { get; }
		IToken LeftParenthesisToken { get; }
		/// <summary>
		/// This is the expression form, checked(x + y), with parentheses. ICheckedStatement below
		/// is the statement form, which takes a block.
		/// </summary>
		IExpression Expression { get; set; }
		IToken RightParenthesisToken { get; }
	}

	/// <summary>
	/// ICheckedStatement interface.
	/// </summary>
	public interface ICheckedStatement : IEmbeddedStatement
	{
		IToken CheckedToken { get; }
		IBlock Block { get; set; }
	}

	/// <summary>
	/// IClassBase interface.
	/// </summary>
	public interface IClassBase : ICodeModelNode
	{
		IToken ColonToken { get; }
		/// <summary>
		/// The base classes and interfaces after the colon, as in : Base, IFoo, are all typed
		/// IClassType and separated by commas.
		/// </summary>
		ISeparatedCodeModelNodes<IClassType> BaseList { get; set; }
	}

	/// <summary>
	/// IClassBody interface.
	/// </summary>
	public interface IClassBody : ICodeModelNode
	{
		IToken LeftBraceToken { get; }
		ICodeModelNodes<IClassMemberDeclaration> Declarations { get; set; }
		IToken RightBraceToken { get; }
	}

	/// <summary>
	/// IClassDeclaration interface.
	/// </summary>
	public interface IClassDeclaration : IClassMemberDeclaration, INamespaceMemberDeclaration, IStructMemberDeclaration, IHasDocumentationComment, ITypeDeclaration
	{
		ICodeModelNodes<IAttributeSection> Attributes { get; set; }
		/// <summary>
		/// Modifiers appear both as the raw tokens and as one Modifiers value. In the same way
		/// Partial mirrors PartialToken and Identifier mirrors IdentifierToken, with only the
		/// values settable.
		/// </summary>
		ITokens ModifierTokens { get; }
		IToken PartialToken { get; }
		IToken ClassToken { get; }
		IToken IdentifierToken { get; }
		ITypeParameterList TypeParameterList { get; set; }
		IClassBase Base { get; set; }
		ICodeModelNodes<ITypeParameterConstraintsClause> ConstraintsClauses { get; set; }
		IClassBody Body { get; set; }
		/// <summary>
		/// C# allows an optional semicolon after a class body, and this token holds it.
		/// </summary>
		IToken SemicolonToken { get; }
		Modifiers Modifiers { get; set; }
		bool Partial { get; set; }
		string Identifier { get; set; }
	}

	/// <summary>
	/// IClassPrimaryConstraint interface.
	/// </summary>
	public interface IClassPrimaryConstraint : IPrimaryConstraint
	{
		IToken ClassToken { get; }
	}

	/// <summary>
	/// ICodeModelNode interface.
	/// </summary>
	public interface ICodeModelNode : ICodeModelNodeOwner, ITokenOwner
	{
		bool IsNodeModified { get; }
		bool IsTreeModified { get; }
		/// <summary>
		/// The parent is typed as ICodeModelNodeOwner and not as a node. Both ICodeModelNode and
		/// the node lists (ICodeModelNodesBase) are owners, so a node inside a list can have the
		/// list as its parent.
		/// </summary>
		ICodeModelNodeOwner ParentNode { get; }

		/// <summary>
		/// The node's location is available in two forms: as an IRange, or as the start and end
		/// indexes returned through out parameters.
		/// </summary>
		IRange GetRange();
		void GetTokenIndexRange(out int startIndex, out int endIndex);
		/// <summary>
		/// Every ICodeModelVisitor overload takes a specific node interface, so one visitor object
		/// passed here can handle each kind of node with its own method.
		/// </summary>
		void Accept(ICodeModelVisitor visitor);
		void VisitChildNodes(ICodeModelVisitor visitor);
		List<IValidationIssue> Validate();
		/// <summary>
		/// Text can be produced in two ways: from an ITokenList, or from IGeneratorOptions with an
		/// indent level. The ToString overloads take the same inputs and return a string instead of
		/// writing to the TextWriter.
		/// </summary>
		void Generate(TextWriter writer, ITokenList tokenList);
		void Generate(TextWriter writer, IGeneratorOptions options, int indent);
		string ToString(ITokenList tokenList);
		string ToString(IGeneratorOptions options, int indent);
		/// <summary>
		/// Returns a System.Type, so callers can learn at runtime which node interface an object
		/// stands for.
		/// </summary>
		Type GetConcreteInterfaceType();
		/// <summary>
		/// These two methods name a given child of this node, one for a child node and one for a
		/// child token.
		/// </summary>
		string GetNodeName(ICodeModelNode childNode);
		string GetTokenName(IToken childToken);
	}

	/// <summary>
	/// ICodeModelNodesBase interface.
	/// </summary>
	public interface ICodeModelNodesBase : ICodeModelNodeOwner, System.Collections.IEnumerable
	{
		/// <summary>
		/// Here the parent is typed as a node, whereas a node's own ParentNode is the wider owner
		/// type.
		/// </summary>
		ICodeModelNode ParentNode { get; }

		void Accept(ICodeModelVisitor visitor);
	}

	/// <summary>
	/// ICodeModelVisitor interface.
	/// </summary>
	public interface ICodeModelVisitor
	{
		/// <summary>
		/// Each overload takes a distinct node interface, and overload resolution picks one by the
		/// argument's static type. The last overload takes IToken, so tokens can be visited as well
		/// as nodes.
		/// </summary>
		void Visit(ISimpleNamespaceOrTypeName node);
		void Visit(IQualifiedNamespaceOrTypeName node);
		void Visit(IQualifiedAliasMember node);
		void Visit(ITypeParameter node);
		void Visit(INullableType node);
		void Visit(IBool node);
		void Visit(IDecimal node);
		void Visit(ISbyte node);
		void Visit(IByte node);
		void Visit(IShort node);
		void Visit(IUshort node);
		void Visit(IInt node);
		void Visit(IUint node);
		void Visit(ILong node);
		void Visit(IUlong node);
		void Visit(IChar node);
		void Visit(IFloat node);
		void Visit(IDouble node);
		void Visit(IArrayType node);
		void Visit(IObject node);
		void Visit(IString node);
		void Visit(IRankSpecifier node);
		void Visit(ITypeArgumentList node);
		void Visit(IRefArgument node);
		void Visit(IOutArgument node);
		void Visit(ILiteral node);
		void Visit(ISimpleName node);
		void Visit(IParenthesizedExpression node);
		void Visit(IInvocationExpression node);
		void Visit(IElementAccess node);
		void Visit(IThisAccess node);
		void Visit(IPostIncrementExpression node);
		void Visit(IPostDecrementExpression node);
		void Visit(IObjectCreationExpression node);
		void Visit(IAnonymousObjectCreationExpression node);
		void Visit(ICheckedExpression node);
		void Visit(IUncheckedExpression node);
		void Visit(IDefaultValueExpression node);
		void Visit(IAnonymousMethodExpression node);
		void Visit(IPrimaryExpressionMemberAccess node);
		void Visit(IPredefinedTypeMemberAccess node);
		void Visit(IQualifiedAliasMemberAccess node);
		void Visit(IBaseMemberAccess node);
		void Visit(IBaseElementAccess node);
		void Visit(IObjectInitializer node);
		void Visit(ICollectionInitializer node);
		void Visit(IEmptyInitializer node);
		void Visit(IMemberInitializer node);
		void Visit(INestedElementInitializer node);
		/// <summary>
		/// Array creation has three separate overloads because each of its three forms has its own
		/// interface and property set.
		/// </summary>
		void Visit(IArrayCreationExpression0 node);
		void Visit(IArrayCreationExpression1 node);
		void Visit(IArrayCreationExpression2 node);
		void Visit(IAnonymousObjectInitializer node);
		void Visit(IAssignmentMemberDeclarator node);
		void Visit(ITypeofTypeExpression node);
		void Visit(ITypeofUnboundTypeNameExpression node);
		void Visit(ITypeofVoidExpression node);
		void Visit(ISimpleUnboundTypeName node);
		void Visit(IScopeUnboundTypeName node);
		void Visit(IQualifiedUnboundTypeName0 node);
		void Visit(IQualifiedUnboundTypeName1 node);
		void Visit(IGenericDimensionSpecifier node);
		void Visit(IUnaryPlusExpression node);
		void Visit(IUnaryMinusExpression node);
		void Visit(IConditionalNotExpression node);
		void Visit(INotExpression node);
		void Visit(IPreIncrementExpression node);
		void Visit(IPreDecrementExpression node);
		void Visit(ICastExpression node);
		void Visit(IInvocationOrCastExpression node);
		void Visit(IMulExpression node);
		void Visit(IDivExpression node);
		void Visit(IModExpression node);
		void Visit(IPlusExpression node);
		void Visit(IMinusExpression node);
		void Visit(IShiftLeftExpression node);
		void Visit(IShiftRightExpression node);
		void Visit(ILessThanExpression node);
		void Visit(IGreaterThanExpression node);
		void Visit(IGreaterOrEqualExpression node);
		void Visit(ILessOrEqualExpression node);
		void Visit(IIsExpression node);
		void Visit(IAsExpression node);
		void Visit(IEqualExpression node);
		void Visit(INotEqualExpression node);
		void Visit(IBinaryAndExpression node);
		void Visit(IXorExpression node);
		void Visit(IOrExpression node);
		void Visit(IBinaryConditionalAndExpression node);
		void Visit(IBinaryConditionalOrExpression node);
		void Visit(IBinaryNullCoalescingExpression node);
		void Visit(ITernaryConditionalExpression node);
		void Visit(ILambdaExpression node);
		void Visit(IExplicitAnonymousFunctionSignature node);
		void Visit(IExplicitAnonymousFunctionParameter node);
		void Visit(IParenthesizedImplicitAnonymousFunctionSignature node);
		void Visit(IImplicitAnonymousFunctionParameter node);
		void Visit(IBlock node);
		void Visit(IQueryExpression node);
		void Visit(IFromClause node);
		void Visit(IQueryBody node);
		void Visit(ILetClause node);
		void Visit(IWhereClause node);
		void Visit(IJoinClause node);
		void Visit(IJoinIntoClause node);
		void Visit(IOrderbyClause node);
		void Visit(IOrdering node);
		void Visit(ISelectClause node);
		void Visit(IGroupClause node);
		void Visit(IQueryContinuation node);
		void Visit(IAssign node);
		void Visit(IPlusAssign node);
		void Visit(IMinusAssign node);
		void Visit(IMulAssign node);
		void Visit(IDivAssign node);
		void Visit(IModAssign node);
		void Visit(IAndAssign node);
		void Visit(IOrAssign node);
		void Visit(IXorAssign node);
		void Visit(IShiftLeftAssign node);
		void Visit(IShiftRightAssign node);
		void Visit(ILabeledStatement node);
		void Visit(IEmptyStatement node);
		void Visit(IExpressionStatement node);
		void Visit(ITryStatement node);
		void Visit(ICheckedStatement node);
		void Visit(IUncheckedStatement node);
		void Visit(ILockStatement node);
		void Visit(IUsingStatement node);
		void Visit(ILocalVariableDeclarationStatement node);
		void Visit(ILocalConstantDeclarationStatement node);
		void Visit(ILocalVariableDeclaration node);
		void Visit(IVar node);
		void Visit(ILocalVariableDeclarator node);
		void Visit(IArrayInitializer node);
		void Visit(ILocalConstantDeclaration node);
		void Visit(IConstantDeclarator node);
		void Visit(IIfStatement node);
		void Visit(ISwitchStatement node);
		void Visit(ISwitchBlock node);
		void Visit(ISwitchSection node);
		void Visit(ICaseSwitchLabel node);
		void Visit(IDefaultSwitchLabel node);
		void Visit(IWhileStatement node);
		void Visit(IDoStatement node);
		void Visit(IForStatement node);
		void Visit(IStatementExpressionList node);
		void Visit(IForeachStatement node);
		void Visit(IBreakStatement node);
		void Visit(IContinueStatement node);
		void Visit(IReturnStatement node);
		void Visit(IThrowStatement node);
		void Visit(IGotoLabelStatement node);
		void Visit(IGotoCaseStatement node);
		void Visit(IGotoDefaultStatement node);
		void Visit(ICatchClauses node);
		void Visit(ISpecificCatchClause node);
		void Visit(IGeneralCatchClause node);
		void Visit(IFinallyClause node);
		void Visit(IYieldReturnStatement node);
		void Visit(IYieldBreakStatement node);
		void Visit(ICompilationUnit node);
		void Visit(INamespaceDeclaration node);
		void Visit(INamespaceBody node);
		void Visit(IExternAliasDirective node);
		void Visit(IUsingAliasDirective node);
		void Visit(IUsingNamespaceDirective node);
		void Visit(IClassDeclaration node);
		void Visit(IStructDeclaration node);
		void Visit(IInterfaceDeclaration node);
		void Visit(IEnumDeclaration node);
		void Visit(IDelegateDeclaration node);
		void Visit(ITypeParameterList node);
		void Visit(IAttributedTypeParameter node);
		void Visit(IClassBase node);
		void Visit(ITypeParameterConstraintsClause node);
		void Visit(IClassPrimaryConstraint node);
		void Visit(IStructPrimaryConstraint node);
		void Visit(IConstructorConstraint node);
		void Visit(IClassBody node);
		void Visit(IConstantDeclaration node);
		void Visit(IFieldDeclaration node);
		void Visit(IMethodDeclaration node);
		void Visit(IPropertyDeclaration node);
		void Visit(IIndexerDeclaration node);
		void Visit(IOperatorDeclaration node);
		void Visit(IConstructorDeclaration node);
		void Visit(IDestructorDeclaration node);
		void Visit(IStaticConstructorDeclaration node);
		void Visit(IVariableDeclarator node);
		void Visit(IMethodHeader node);
		void Visit(IVoidReturnType node);
		void Visit(IMemberName node);
		void Visit(IEmptyStatementListBody node);
		void Visit(IFormalParameterList node);
		void Visit(IFixedParameter node);
		void Visit(IParameterArray node);
		void Visit(IAccessorDeclarations node);
		void Visit(IGetAccessorDeclaration node);
		void Visit(ISetAccessorDeclaration node);
		void Visit(IImplicitEventDeclaration node);
		void Visit(IExplicitEventDeclaration node);
		void Visit(IEventAccessorDeclarations node);
		void Visit(IAddAccessorDeclaration node);
		void Visit(IRemoveAccessorDeclaration node);
		void Visit(IIndexerDeclarator node);
		void Visit(IUnaryOperatorDeclarator node);
		void Visit(IBinaryOperatorDeclarator node);
		void Visit(IImplicitConversionOperatorDeclarator node);
		void Visit(IExplicitConversionOperatorDeclarator node);
		void Visit(IConstructorDeclarator node);
		void Visit(IBaseConstructorInitializer node);
		void Visit(IThisConstructorInitializer node);
		void Visit(IStructInterfaces node);
		void Visit(IStructBody node);
		void Visit(IInterfaceBase node);
		void Visit(IInterfaceBody node);
		void Visit(IInterfaceMethodDeclaration node);
		void Visit(IInterfacePropertyDeclaration node);
		void Visit(IInterfaceEventDeclaration node);
		void Visit(IInterfaceIndexerDeclaration node);
		void Visit(IInterfaceAccessors node);
		void Visit(IEnumBase node);
		void Visit(IEnumBody node);
		void Visit(IEnumMemberDeclaration node);
		void Visit(IGlobalAttributeSection node);
		void Visit(IGlobalAttributeTargetSpecifier node);
		void Visit(IAttributeSection node);
		void Visit(IAttributeTargetSpecifier node);
		void Visit(IAttribute node);
		void Visit(IAttributeArguments node);
		void Visit(INamedArgument node);
		void Visit(IUnsafeStatement node);
		void Visit(IUnmanagedPointerType node);
		void Visit(IVoidPointerType node);
		void Visit(IPointerMemberAccess node);
		void Visit(ISizeofExpression node);
		void Visit(IPointerIndirectionExpression node);
		void Visit(IAddressofExpression node);
		void Visit(IFixedStatement node);
		void Visit(IFixedPointerDeclarator node);
		void Visit(IFixedSizeBufferDeclaration node);
		void Visit(IFixedSizeBufferDeclarator node);
		void Visit(IStackallocInitializer node);
		void Visit(IToken token);
	}

	/// <summary>
	/// ICollectionInitializer interface.
	/// </summary>
	public interface ICollectionInitializer : IObjectOrCollectionInitializer, IInitializerValue
	{
		IToken LeftBraceToken { get; }
		/// <summary>
		/// Each element of a collection initializer, as in new List&lt;int&gt; { 1, 2 }, is one
		/// IElementInitializer in this separated list.
		/// </summary>
		ISeparatedCodeModelNodes<IElementInitializer> ElementInitializerList { get; set; }
		IToken CommaToken { get; }
		IToken RightBraceToken { get; }
	}

	/// <summary>
	/// ICompilationUnit interface.
	/// </summary>
	public interface ICompilationUnit : ICodeModelNode
	{
		/// <summary>
		/// The four lists follow the order in which C# requires these parts to appear at the top of
		/// a file: extern aliases, then using directives, then global attributes, then namespace
		/// members.
		/// </summary>
		ICodeModelNodes<IExternAliasDirective> ExternAliasDirectives { get; set; }
		ICodeModelNodes<IUsingDirective> UsingDirectives { get; set; }
		ICodeModelNodes<IGlobalAttributeSection> GlobalAttributes { get; set; }
		ICodeModelNodes<INamespaceMemberDeclaration> NamespaceMemberDeclarations { get; set; }
	}

	/// <summary>
	/// IConditionalNotExpression interface.
	/// </summary>
	public interface IConditionalNotExpression : IUnaryExpression
	{
		IToken ConditionalNotToken { get; }
		/// <summary>
		/// The operand is a unary expression, so !!a nests one IConditionalNotExpression inside
		/// another.
		/// </summary>
		IUnaryExpression Expression { get; set; }
	}
}

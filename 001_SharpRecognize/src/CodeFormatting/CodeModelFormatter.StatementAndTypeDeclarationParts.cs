/*
 * Gives uniform, stateless access to the parts of statement, directive and type-member nodes: each
 * method takes a node typed only as object, casts it to one SharpRecognize node interface and
 * returns one of its tokens or child nodes. All but two methods return that member as object.
 * IsGetAccessorDeclaration and IsSetAccessorDeclaration instead cast to an accessor interface and
 * return the bool answer of IsAutoGetAccessor or IsAutoSetAccessor, static members of this class.
 * No method reads or writes shared state, so calls can come in any order. The only precondition is
 * that the node passed in implements the interface named in the cast.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
namespace CodeFormatting {
	internal partial class CodeModelFormatter: SharpRecognize.ICodeModelVisitor {
		/// <summary>
		/// The explicit cast throws InvalidCastException when the node does not implement
		/// IGotoCaseStatement. A null node passes the cast as null and then fails with
		/// NullReferenceException on the property read. Nothing here catches either exception, so
		/// it reaches the caller. NoInlining, used on every method in this part, stops the JIT from
		/// folding the accessor into its caller, so each call keeps its own stack frame.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GotoCaseGotoToken(object node) {
			return ((SharpRecognize.IGotoCaseStatement) node).GotoToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GotoCaseCaseToken(object node) {
			return ((SharpRecognize.IGotoCaseStatement) node).CaseToken;
		}
		
		/// <summary>
		/// Returns a child node rather than a token. A null Expression comes back unchanged as
		/// null, with no fallback, so the caller must check it before using it as a node.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GotoCaseExpression(object node) {
			return ((SharpRecognize.IGotoCaseStatement) node).Expression;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GotoCaseSemicolonToken(object node) {
			return ((SharpRecognize.IGotoCaseStatement) node).SemicolonToken;
		}
		
		/// <summary>
		/// IGotoDefaultStatement is a separate interface from IGotoCaseStatement. Passing a goto
		/// case node here therefore throws InvalidCastException unless the same object implements
		/// both interfaces.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GotoDefaultGotoToken(object node) {
			return ((SharpRecognize.IGotoDefaultStatement) node).GotoToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GotoDefaultDefaultToken(object node) {
			return ((SharpRecognize.IGotoDefaultStatement) node).DefaultToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GotoDefaultSemicolonToken(object node) {
			return ((SharpRecognize.IGotoDefaultStatement) node).SemicolonToken;
		}
		
		/// <summary>
		/// The value is passed on uncast and unchecked. If it is null and the caller hands it to
		/// GeneralCatchClauseCatchToken or GeneralCatchClauseBlock, that call fails with
		/// NullReferenceException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CatchClausesGeneralCatchClause(object node) {
			return ((SharpRecognize.ICatchClauses) node).GeneralCatchClause;
		}
		
		/// <summary>
		/// Each of the six ISpecificCatchClause accessors repeats the cast on every call, because
		/// no result is cached between them. A node that passes one of them passes all six.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SpecificCatchClauseCatchToken(object node) {
			return ((SharpRecognize.ISpecificCatchClause) node).CatchToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SpecificCatchClauseLeftParenthesisToken(object node) {
			return ((SharpRecognize.ISpecificCatchClause) node).LeftParenthesisToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SpecificCatchClauseType(object node) {
			return ((SharpRecognize.ISpecificCatchClause) node).Type;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SpecificCatchClauseIdentifierToken(object node) {
			return ((SharpRecognize.ISpecificCatchClause) node).IdentifierToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SpecificCatchClauseRightParenthesisToken(object node) {
			return ((SharpRecognize.ISpecificCatchClause) node).RightParenthesisToken;
		}
		
		/// <summary>
		/// SpecificCatchClauseBlock, GeneralCatchClauseBlock and FinallyClauseBlock all read a
		/// member named Block. Each casts to its own interface, though, so a node of one clause
		/// kind cannot be fed to another kind's accessor unless it implements both interfaces.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SpecificCatchClauseBlock(object node) {
			return ((SharpRecognize.ISpecificCatchClause) node).Block;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GeneralCatchClauseCatchToken(object node) {
			return ((SharpRecognize.IGeneralCatchClause) node).CatchToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GeneralCatchClauseBlock(object node) {
			return ((SharpRecognize.IGeneralCatchClause) node).Block;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FinallyClauseFinallyToken(object node) {
			return ((SharpRecognize.IFinallyClause) node).FinallyToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FinallyClauseBlock(object node) {
			return ((SharpRecognize.IFinallyClause) node).Block;
		}
		
		/// <summary>
		/// The four yield-return accessors read YieldToken, ReturnToken, Expression and
		/// SemicolonToken from the same IYieldReturnStatement cast. Only Expression yields a child
		/// node; the other three yield tokens.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object YieldReturnYieldToken(object node) {
			return ((SharpRecognize.IYieldReturnStatement) node).YieldToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object YieldReturnReturnToken(object node) {
			return ((SharpRecognize.IYieldReturnStatement) node).ReturnToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object YieldReturnExpression(object node) {
			return ((SharpRecognize.IYieldReturnStatement) node).Expression;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object YieldReturnSemicolonToken(object node) {
			return ((SharpRecognize.IYieldReturnStatement) node).SemicolonToken;
		}
		
		/// <summary>
		/// IYieldBreakStatement offers only three token members here and no Expression, so
		/// YieldReturnExpression cannot be used on a yield break node unless that node also
		/// implements IYieldReturnStatement.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object YieldBreakYieldToken(object node) {
			return ((SharpRecognize.IYieldBreakStatement) node).YieldToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object YieldBreakBreakToken(object node) {
			return ((SharpRecognize.IYieldBreakStatement) node).BreakToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object YieldBreakSemicolonToken(object node) {
			return ((SharpRecognize.IYieldBreakStatement) node).SemicolonToken;
		}
		
		/// <summary>
		/// NamespaceDeclarationBody's result can go straight into NamespaceBodyLeftBraceToken or
		/// NamespaceBodyRightBraceToken, provided the object implements INamespaceBody. Otherwise
		/// those calls throw InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object NamespaceDeclarationNamespaceToken(object node) {
			return ((SharpRecognize.INamespaceDeclaration) node).NamespaceToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object NamespaceDeclarationIdentifier(object node) {
			return ((SharpRecognize.INamespaceDeclaration) node).Identifier;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object NamespaceDeclarationBody(object node) {
			return ((SharpRecognize.INamespaceDeclaration) node).Body;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object NamespaceDeclarationSemicolonToken(object node) {
			return ((SharpRecognize.INamespaceDeclaration) node).SemicolonToken;
		}
		
		/// <summary>
		/// Only the two brace tokens of INamespaceBody are exposed here. Whatever lies between them
		/// is not reachable through these accessors.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object NamespaceBodyLeftBraceToken(object node) {
			return ((SharpRecognize.INamespaceBody) node).LeftBraceToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object NamespaceBodyRightBraceToken(object node) {
			return ((SharpRecognize.INamespaceBody) node).RightBraceToken;
		}
		
		/// <summary>
		/// The four IExternAliasDirective accessors all take the same node and differ only in which
		/// token member they return.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ExternAliasExternToken(object node) {
			return ((SharpRecognize.IExternAliasDirective) node).ExternToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ExternAliasAliasToken(object node) {
			return ((SharpRecognize.IExternAliasDirective) node).AliasToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ExternAliasIdentifierToken(object node) {
			return ((SharpRecognize.IExternAliasDirective) node).IdentifierToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ExternAliasSemicolonToken(object node) {
			return ((SharpRecognize.IExternAliasDirective) node).SemicolonToken;
		}
		
		/// <summary>
		/// IUsingAliasDirective exposes five parts. Name is the child node; UsingToken,
		/// IdentifierToken, AssignToken and SemicolonToken are tokens.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object UsingAliasUsingToken(object node) {
			return ((SharpRecognize.IUsingAliasDirective) node).UsingToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object UsingAliasIdentifierToken(object node) {
			return ((SharpRecognize.IUsingAliasDirective) node).IdentifierToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object UsingAliasAssignToken(object node) {
			return ((SharpRecognize.IUsingAliasDirective) node).AssignToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object UsingAliasName(object node) {
			return ((SharpRecognize.IUsingAliasDirective) node).Name;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object UsingAliasSemicolonToken(object node) {
			return ((SharpRecognize.IUsingAliasDirective) node).SemicolonToken;
		}
		
		/// <summary>
		/// UsingToken and SemicolonToken share names with the alias-directive members, but these
		/// casts go to IUsingNamespaceDirective. A using-alias node therefore cannot stand in here
		/// unless it implements both interfaces.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object UsingNamespaceUsingToken(object node) {
			return ((SharpRecognize.IUsingNamespaceDirective) node).UsingToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object UsingNamespaceName(object node) {
			return ((SharpRecognize.IUsingNamespaceDirective) node).Name;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object UsingNamespaceSemicolonToken(object node) {
			return ((SharpRecognize.IUsingNamespaceDirective) node).SemicolonToken;
		}
		
		/// <summary>
		/// Unlike the other accessors, this one is keyed on IHasDocumentationComment rather than on
		/// one declaration kind. Any node type that implements that interface can be passed,
		/// whatever declaration it represents.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object DocumentationCommentToken(object node) {
			return ((SharpRecognize.IHasDocumentationComment) node).DocumentationCommentToken;
		}
		
		/// <summary>
		/// ModifierTokens is returned as object whatever its declared type, so a caller that needs
		/// to walk the modifiers must cast the result back to that type itself. The same holds for
		/// the ModifierTokens accessors of struct, interface, enum, delegate, constant, field,
		/// property, indexer, operator and constructor declarations.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ClassDeclarationModifierTokens(object node) {
			return ((SharpRecognize.IClassDeclaration) node).ModifierTokens;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ClassDeclarationPartialToken(object node) {
			return ((SharpRecognize.IClassDeclaration) node).PartialToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ClassDeclarationClassToken(object node) {
			return ((SharpRecognize.IClassDeclaration) node).ClassToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ClassDeclarationIdentifierToken(object node) {
			return ((SharpRecognize.IClassDeclaration) node).IdentifierToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ClassDeclarationTypeParameterList(object node) {
			return ((SharpRecognize.IClassDeclaration) node).TypeParameterList;
		}
		
		/// <summary>
		/// Classes and interfaces read a member called Base. Structs use
		/// StructDeclarationInterfaces and enums use EnumDeclarationBase, each on its own
		/// interface, so the base-list accessors are not interchangeable between declaration kinds.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ClassDeclarationBase(object node) {
			return ((SharpRecognize.IClassDeclaration) node).Base;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ClassDeclarationBody(object node) {
			return ((SharpRecognize.IClassDeclaration) node).Body;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ClassDeclarationSemicolonToken(object node) {
			return ((SharpRecognize.IClassDeclaration) node).SemicolonToken;
		}
		
		/// <summary>
		/// Struct declarations expose the same set of eight parts as class declarations, with
		/// StructToken and Interfaces in place of ClassToken and Base.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object StructDeclarationModifierTokens(object node) {
			return ((SharpRecognize.IStructDeclaration) node).ModifierTokens;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object StructDeclarationPartialToken(object node) {
			return ((SharpRecognize.IStructDeclaration) node).PartialToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object StructDeclarationStructToken(object node) {
			return ((SharpRecognize.IStructDeclaration) node).StructToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object StructDeclarationIdentifierToken(object node) {
			return ((SharpRecognize.IStructDeclaration) node).IdentifierToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object StructDeclarationTypeParameterList(object node) {
			return ((SharpRecognize.IStructDeclaration) node).TypeParameterList;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object StructDeclarationInterfaces(object node) {
			return ((SharpRecognize.IStructDeclaration) node).Interfaces;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object StructDeclarationBody(object node) {
			return ((SharpRecognize.IStructDeclaration) node).Body;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object StructDeclarationSemicolonToken(object node) {
			return ((SharpRecognize.IStructDeclaration) node).SemicolonToken;
		}
		
		/// <summary>
		/// Interface declarations mirror the class accessors part for part, with InterfaceToken in
		/// place of ClassToken.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object InterfaceDeclarationModifierTokens(object node) {
			return ((SharpRecognize.IInterfaceDeclaration) node).ModifierTokens;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object InterfaceDeclarationPartialToken(object node) {
			return ((SharpRecognize.IInterfaceDeclaration) node).PartialToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object InterfaceDeclarationInterfaceToken(object node) {
			return ((SharpRecognize.IInterfaceDeclaration) node).InterfaceToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object InterfaceDeclarationIdentifierToken(object node) {
			return ((SharpRecognize.IInterfaceDeclaration) node).IdentifierToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object InterfaceDeclarationTypeParameterList(object node) {
			return ((SharpRecognize.IInterfaceDeclaration) node).TypeParameterList;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object InterfaceDeclarationBase(object node) {
			return ((SharpRecognize.IInterfaceDeclaration) node).Base;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object InterfaceDeclarationBody(object node) {
			return ((SharpRecognize.IInterfaceDeclaration) node).Body;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object InterfaceDeclarationSemicolonToken(object node) {
			return ((SharpRecognize.IInterfaceDeclaration) node).SemicolonToken;
		}
		
		/// <summary>
		/// IEnumDeclaration has no PartialToken or TypeParameterList accessor in this set; its six
		/// accessors cover modifiers, keyword, name, base, body and semicolon.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object EnumDeclarationModifierTokens(object node) {
			return ((SharpRecognize.IEnumDeclaration) node).ModifierTokens;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object EnumDeclarationEnumToken(object node) {
			return ((SharpRecognize.IEnumDeclaration) node).EnumToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object EnumDeclarationIdentifierToken(object node) {
			return ((SharpRecognize.IEnumDeclaration) node).IdentifierToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object EnumDeclarationBase(object node) {
			return ((SharpRecognize.IEnumDeclaration) node).Base;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object EnumDeclarationBody(object node) {
			return ((SharpRecognize.IEnumDeclaration) node).Body;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object EnumDeclarationSemicolonToken(object node) {
			return ((SharpRecognize.IEnumDeclaration) node).SemicolonToken;
		}
		
		/// <summary>
		/// IDelegateDeclaration has nine accessors here, the most of any node kind in this part.
		/// The return Type, the TypeParameterList and the ParameterList between the two parenthesis
		/// tokens are child nodes; the rest are tokens.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object DelegateDeclarationModifierTokens(object node) {
			return ((SharpRecognize.IDelegateDeclaration) node).ModifierTokens;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object DelegateDeclarationDelegateToken(object node) {
			return ((SharpRecognize.IDelegateDeclaration) node).DelegateToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object DelegateDeclarationType(object node) {
			return ((SharpRecognize.IDelegateDeclaration) node).Type;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object DelegateDeclarationIdentifierToken(object node) {
			return ((SharpRecognize.IDelegateDeclaration) node).IdentifierToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object DelegateDeclarationTypeParameterList(object node) {
			return ((SharpRecognize.IDelegateDeclaration) node).TypeParameterList;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object DelegateDeclarationLeftParenthesisToken(object node) {
			return ((SharpRecognize.IDelegateDeclaration) node).LeftParenthesisToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object DelegateDeclarationParameterList(object node) {
			return ((SharpRecognize.IDelegateDeclaration) node).ParameterList;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object DelegateDeclarationRightParenthesisToken(object node) {
			return ((SharpRecognize.IDelegateDeclaration) node).RightParenthesisToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object DelegateDeclarationSemicolonToken(object node) {
			return ((SharpRecognize.IDelegateDeclaration) node).SemicolonToken;
		}
		
		/// <summary>
		/// For ITypeParameterList, only the angle-bracket tokens are reachable through these
		/// accessors.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object TypeParameterListLeftAngleToken(object node) {
			return ((SharpRecognize.ITypeParameterList) node).LeftAngleToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object TypeParameterListRightAngleToken(object node) {
			return ((SharpRecognize.ITypeParameterList) node).RightAngleToken;
		}
		
		/// <summary>
		/// Returns the Parameter member of an IAttributedTypeParameter node as object, with no
		/// check on its value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object AttributedTypeParameterParameter(object node) {
			return ((SharpRecognize.IAttributedTypeParameter) node).Parameter;
		}
		
		/// <summary>
		/// IClassBase exposes only its ColonToken here, and that accessor throws
		/// InvalidCastException for any node that does not implement IClassBase.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ClassBaseColonToken(object node) {
			return ((SharpRecognize.IClassBase) node).ColonToken;
		}
		
		/// <summary>
		/// The three constraint-clause accessors return WhereToken, Parameter and ColonToken from
		/// the same ITypeParameterConstraintsClause cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object TypeParameterConstraintsClauseWhereToken(object node) {
			return ((SharpRecognize.ITypeParameterConstraintsClause) node).WhereToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object TypeParameterConstraintsClauseParameter(object node) {
			return ((SharpRecognize.ITypeParameterConstraintsClause) node).Parameter;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object TypeParameterConstraintsClauseColonToken(object node) {
			return ((SharpRecognize.ITypeParameterConstraintsClause) node).ColonToken;
		}
		
		/// <summary>
		/// The class and struct primary constraints each expose a single keyword token, read
		/// through their own interfaces.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ClassPrimaryConstraintClassToken(object node) {
			return ((SharpRecognize.IClassPrimaryConstraint) node).ClassToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object StructPrimaryConstraintStructToken(object node) {
			return ((SharpRecognize.IStructPrimaryConstraint) node).StructToken;
		}
		
		/// <summary>
		/// IConstructorConstraint gives a keyword token and two parenthesis tokens, each read by
		/// its own accessor with the same cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConstructorConstraintNewToken(object node) {
			return ((SharpRecognize.IConstructorConstraint) node).NewToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConstructorConstraintLeftParenthesisToken(object node) {
			return ((SharpRecognize.IConstructorConstraint) node).LeftParenthesisToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConstructorConstraintRightParenthesisToken(object node) {
			return ((SharpRecognize.IConstructorConstraint) node).RightParenthesisToken;
		}
		
		/// <summary>
		/// As with INamespaceBody, only the braces of IClassBody are reachable here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ClassBodyLeftBraceToken(object node) {
			return ((SharpRecognize.IClassBody) node).LeftBraceToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ClassBodyRightBraceToken(object node) {
			return ((SharpRecognize.IClassBody) node).RightBraceToken;
		}
		
		/// <summary>
		/// IConstantDeclaration exposes modifiers, ConstToken, Type and SemicolonToken through
		/// these four accessors.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConstantDeclarationModifierTokens(object node) {
			return ((SharpRecognize.IConstantDeclaration) node).ModifierTokens;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConstantDeclarationConstToken(object node) {
			return ((SharpRecognize.IConstantDeclaration) node).ConstToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConstantDeclarationType(object node) {
			return ((SharpRecognize.IConstantDeclaration) node).Type;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConstantDeclarationSemicolonToken(object node) {
			return ((SharpRecognize.IConstantDeclaration) node).SemicolonToken;
		}
		
		/// <summary>
		/// IFieldDeclaration offers modifiers, Type and SemicolonToken here, with no keyword
		/// accessor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FieldDeclarationModifierTokens(object node) {
			return ((SharpRecognize.IFieldDeclaration) node).ModifierTokens;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FieldDeclarationType(object node) {
			return ((SharpRecognize.IFieldDeclaration) node).Type;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FieldDeclarationSemicolonToken(object node) {
			return ((SharpRecognize.IFieldDeclaration) node).SemicolonToken;
		}
		
		/// <summary>
		/// IMethodDeclaration is split into just Header and Body, both returned as objects for the
		/// caller to cast further.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object MethodDeclarationHeader(object node) {
			return ((SharpRecognize.IMethodDeclaration) node).Header;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object MethodDeclarationBody(object node) {
			return ((SharpRecognize.IMethodDeclaration) node).Body;
		}
		
		/// <summary>
		/// The property-declaration accessors return ModifierTokens, Type, Name, Accessors and,
		/// further down, the two brace tokens, all from the same IPropertyDeclaration cast. The
		/// Accessors result is the object to pass to AccessorDeclarationsGet and
		/// AccessorDeclarationsSet, which cast it to IAccessorDeclarations.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object PropertyDeclarationModifierTokens(object node) {
			return ((SharpRecognize.IPropertyDeclaration) node).ModifierTokens;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object PropertyDeclarationType(object node) {
			return ((SharpRecognize.IPropertyDeclaration) node).Type;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object PropertyDeclarationName(object node) {
			return ((SharpRecognize.IPropertyDeclaration) node).Name;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object PropertyDeclarationAccessors(object node) {
			return ((SharpRecognize.IPropertyDeclaration) node).Accessors;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object AccessorDeclarationsGet(object node) {
			return ((SharpRecognize.IAccessorDeclarations) node).Get;
		}
		
		/// <summary>
		/// This method expects the get-accessor node itself, not the IAccessorDeclarations
		/// container. A container passes the cast only if it also implements
		/// IGetAccessorDeclaration. The result is whatever IsAutoGetAccessor returns, handed back
		/// as an unboxed bool rather than object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsGetAccessorDeclaration(object node) {
			return IsAutoGetAccessor((SharpRecognize.IGetAccessorDeclaration) node);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object AccessorDeclarationsSet(object node) {
			return ((SharpRecognize.IAccessorDeclarations) node).Set;
		}
		
		/// <summary>
		/// This is the set-side counterpart: it casts to ISetAccessorDeclaration and returns
		/// IsAutoSetAccessor's bool unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsSetAccessorDeclaration(object node) {
			return IsAutoSetAccessor((SharpRecognize.ISetAccessorDeclaration) node);
		}
		
		/// <summary>
		/// Property braces are read from IPropertyDeclaration directly, not from the accessor
		/// container.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object PropertyDeclarationLeftBraceToken(object node) {
			return ((SharpRecognize.IPropertyDeclaration) node).LeftBraceToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object PropertyDeclarationRightBraceToken(object node) {
			return ((SharpRecognize.IPropertyDeclaration) node).RightBraceToken;
		}
		
		/// <summary>
		/// Indexer declarations put their signature in Declarator and keep their braces on
		/// IIndexerDeclaration itself, as properties do.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object IndexerDeclarationModifierTokens(object node) {
			return ((SharpRecognize.IIndexerDeclaration) node).ModifierTokens;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object IndexerDeclarationDeclarator(object node) {
			return ((SharpRecognize.IIndexerDeclaration) node).Declarator;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object IndexerDeclarationAccessors(object node) {
			return ((SharpRecognize.IIndexerDeclaration) node).Accessors;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object IndexerDeclarationLeftBraceToken(object node) {
			return ((SharpRecognize.IIndexerDeclaration) node).LeftBraceToken;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object IndexerDeclarationRightBraceToken(object node) {
			return ((SharpRecognize.IIndexerDeclaration) node).RightBraceToken;
		}
		
		/// <summary>
		/// Operator declarations are split into ModifierTokens, Declarator and Body, all read from
		/// the same IOperatorDeclaration cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object OperatorDeclarationModifierTokens(object node) {
			return ((SharpRecognize.IOperatorDeclaration) node).ModifierTokens;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object OperatorDeclarationDeclarator(object node) {
			return ((SharpRecognize.IOperatorDeclaration) node).Declarator;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object OperatorDeclarationBody(object node) {
			return ((SharpRecognize.IOperatorDeclaration) node).Body;
		}
		
		/// <summary>
		/// Constructor declarations use the same three-part split as operators, through
		/// IConstructorDeclaration. A node passes these accessors only if it implements that
		/// interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConstructorDeclarationModifierTokens(object node) {
			return ((SharpRecognize.IConstructorDeclaration) node).ModifierTokens;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConstructorDeclarationDeclarator(object node) {
			return ((SharpRecognize.IConstructorDeclaration) node).Declarator;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConstructorDeclarationBody(object node) {
			return ((SharpRecognize.IConstructorDeclaration) node).Body;
		}
	}
}

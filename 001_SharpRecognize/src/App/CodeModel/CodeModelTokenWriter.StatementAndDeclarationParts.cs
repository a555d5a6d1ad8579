/*
 * Gives callers access to the parts of code-model nodes through static accessors that both take
 * and return plain object. Each accessor casts its argument to one node interface and returns one
 * member of it. The node kinds covered are goto-case and goto-default statements, catch and
 * finally clauses, yield statements, namespace, extern and using directives, type and member
 * declarations, constraints and method headers. Because of the object signatures, the caller must
 * already know the node's kind: a wrong kind throws InvalidCastException, and null throws
 * NullReferenceException when the member is read. Two enumerator helpers apply the same pattern to
 * IEnumerator.MoveNext and IDisposable.Dispose. Every method is marked NoInlining, so the JIT
 * keeps each one as a separate call, and none of them keeps any state between calls.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;

using SharpRecognize;
namespace App.CodeModel 
{
    partial class CodeModelTokenWriter : ICodeModelVisitor
    {
        /// <summary>
        /// Reads GotoToken from an IGotoCaseStatement. The cast runs before the member read, so
        /// passing an IGotoDefaultStatement throws InvalidCastException here, even though that
        /// interface also has a GotoToken read further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGotoCaseGotoToken(object node) 
{
            return ((IGotoCaseStatement)node).GotoToken;
        }
        /// <summary>
        /// Reading a whole goto-case statement takes four separate calls (GotoToken, CaseToken,
        /// Expression, SemicolonToken). Each call repeats the cast on the same object and returns
        /// one member unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGotoCaseCaseToken(object node) 
{
            return ((IGotoCaseStatement)node).CaseToken;
        }
        /// <summary>
        /// Expression comes back typed as object, so the caller must cast it to the expression type
        /// it expects. If the member's declared type is a value type, the value arrives boxed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGotoCaseExpression(object node) 
{
            return ((IGotoCaseStatement)node).Expression;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGotoCaseSemicolonToken(object node) 
{
            return ((IGotoCaseStatement)node).SemicolonToken;
        }
        /// <summary>
        /// The goto-default accessors mirror the goto-case ones, but with DefaultToken in place of
        /// CaseToken and with no Expression. Only GotoToken, DefaultToken and SemicolonToken are
        /// read from IGotoDefaultStatement.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGotoDefaultGotoToken(object node) 
{
            return ((IGotoDefaultStatement)node).GotoToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGotoDefaultDefaultToken(object node) 
{
            return ((IGotoDefaultStatement)node).DefaultToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGotoDefaultSemicolonToken(object node) 
{
            return ((IGotoDefaultStatement)node).SemicolonToken;
        }
        /// <summary>
        /// Reads GeneralCatchClause, the only ICatchClauses member read in this file. The result
        /// can be passed to the general-catch accessors below only when its runtime object
        /// implements IGeneralCatchClause.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCatchClausesGeneralCatchClause(object node) 
{
            return ((ICatchClauses)node).GeneralCatchClause;
        }
        /// <summary>
        /// The specific-catch accessors read CatchToken, both parenthesis tokens, Type and Block.
        /// An object that implements only IGeneralCatchClause throws InvalidCastException here,
        /// because the cast targets ISpecificCatchClause.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSpecificCatchClauseCatchToken(object node) 
{
            return ((ISpecificCatchClause)node).CatchToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSpecificCatchClauseLeftParenthesisToken(object node) 
{
            return ((ISpecificCatchClause)node).LeftParenthesisToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSpecificCatchClauseType(object node) 
{
            return ((ISpecificCatchClause)node).Type;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSpecificCatchClauseRightParenthesisToken(object node) 
{
            return ((ISpecificCatchClause)node).RightParenthesisToken;
        }
        /// <summary>
        /// A member named Block also exists on IGeneralCatchClause and IFinallyClause, and each has
        /// its own accessor with its own cast. Choose the accessor by the node's kind, not by the
        /// member name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSpecificCatchClauseBlock(object node) 
{
            return ((ISpecificCatchClause)node).Block;
        }
        /// <summary>
        /// A general catch clause is read only for CatchToken and Block, with no parenthesis or
        /// Type accessors, matching a catch written without an exception type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGeneralCatchClauseCatchToken(object node) 
{
            return ((IGeneralCatchClause)node).CatchToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGeneralCatchClauseBlock(object node) 
{
            return ((IGeneralCatchClause)node).Block;
        }
        /// <summary>
        /// IFinallyClause is read for exactly two members, FinallyToken and Block. A null node
        /// passes the cast, because casting null to an interface succeeds, and then fails with
        /// NullReferenceException on the member read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFinallyClauseFinallyToken(object node) 
{
            return ((IFinallyClause)node).FinallyToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFinallyClauseBlock(object node) 
{
            return ((IFinallyClause)node).Block;
        }
        /// <summary>
        /// The yield-return accessors follow the goto-case shape: four members, with ReturnToken in
        /// the second slot and Expression before SemicolonToken.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetYieldReturnYieldToken(object node) 
{
            return ((IYieldReturnStatement)node).YieldToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetYieldReturnReturnToken(object node) 
{
            return ((IYieldReturnStatement)node).ReturnToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetYieldReturnExpression(object node) 
{
            return ((IYieldReturnStatement)node).Expression;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetYieldReturnSemicolonToken(object node) 
{
            return ((IYieldReturnStatement)node).SemicolonToken;
        }
        /// <summary>
        /// Yield-break has no Expression, so only three members are read: YieldToken, BreakToken
        /// and SemicolonToken, each cast to IYieldBreakStatement.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetYieldBreakYieldToken(object node) 
{
            return ((IYieldBreakStatement)node).YieldToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetYieldBreakBreakToken(object node) 
{
            return ((IYieldBreakStatement)node).BreakToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetYieldBreakSemicolonToken(object node) 
{
            return ((IYieldBreakStatement)node).SemicolonToken;
        }
        /// <summary>
        /// Namespace declarations are read as NamespaceToken, Identifier and Body. Body can be
        /// handed to the INamespaceBody accessors below when its runtime object implements that
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNamespaceDeclarationNamespaceToken(object node) 
{
            return ((INamespaceDeclaration)node).NamespaceToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNamespaceDeclarationIdentifier(object node) 
{
            return ((INamespaceDeclaration)node).Identifier;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNamespaceDeclarationBody(object node) 
{
            return ((INamespaceDeclaration)node).Body;
        }
        /// <summary>
        /// INamespaceBody is read only for its left and right brace tokens. Each accessor casts
        /// independently, so a caller needs two calls to get both braces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNamespaceBodyLeftBraceToken(object node) 
{
            return ((INamespaceBody)node).LeftBraceToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNamespaceBodyRightBraceToken(object node) 
{
            return ((INamespaceBody)node).RightBraceToken;
        }
        /// <summary>
        /// The extern-alias accessors read four members from IExternAliasDirective: ExternToken,
        /// AliasToken, IdentifierToken and SemicolonToken.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExternAliasDirectiveExternToken(object node) 
{
            return ((IExternAliasDirective)node).ExternToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExternAliasDirectiveAliasToken(object node) 
{
            return ((IExternAliasDirective)node).AliasToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExternAliasDirectiveIdentifierToken(object node) 
{
            return ((IExternAliasDirective)node).IdentifierToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExternAliasDirectiveSemicolonToken(object node) 
{
            return ((IExternAliasDirective)node).SemicolonToken;
        }
        /// <summary>
        /// The using-alias accessors read five members, covering the keyword, the identifier, the
        /// assign token, Name and the closing semicolon.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUsingAliasDirectiveUsingToken(object node) 
{
            return ((IUsingAliasDirective)node).UsingToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUsingAliasDirectiveIdentifierToken(object node) 
{
            return ((IUsingAliasDirective)node).IdentifierToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUsingAliasDirectiveAssignToken(object node) 
{
            return ((IUsingAliasDirective)node).AssignToken;
        }
        /// <summary>
        /// Name and IdentifierToken are separate members of IUsingAliasDirective, so a caller
        /// needing both must call both accessors. Each result is returned untyped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUsingAliasDirectiveName(object node) 
{
            return ((IUsingAliasDirective)node).Name;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUsingAliasDirectiveSemicolonToken(object node) 
{
            return ((IUsingAliasDirective)node).SemicolonToken;
        }
        /// <summary>
        /// IUsingNamespaceDirective shares the UsingToken, Name and SemicolonToken member names
        /// with the alias directive but has no AssignToken or IdentifierToken here. The distinct
        /// casts keep the two directive kinds from being mixed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUsingNamespaceDirectiveUsingToken(object node) 
{
            return ((IUsingNamespaceDirective)node).UsingToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUsingNamespaceDirectiveName(object node) 
{
            return ((IUsingNamespaceDirective)node).Name;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUsingNamespaceDirectiveSemicolonToken(object node) 
{
            return ((IUsingNamespaceDirective)node).SemicolonToken;
        }
        /// <summary>
        /// ModifierTokens is returned as object, and the caller must cast it itself. The enumerator
        /// helpers that follow cast to IEnumerator and IDisposable, so they accept this value only
        /// if its runtime object implements those interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetClassDeclarationModifierTokens(object node) 
{
            return ((IClassDeclaration)node).ModifierTokens;
        }
        /// <summary>
        /// Advances an enumerator held as object and returns its MoveNext result, which is false
        /// once no element is left. It does not return the element itself, and a non-IEnumerator
        /// argument throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool EnumeratorMoveNext(object enumerator) 
{
            return ((IEnumerator)enumerator).MoveNext();
        }
        /// <summary>
        /// Calls Dispose through IDisposable. The non-generic IEnumerator does not extend
        /// IDisposable, so an enumerator lacking it throws InvalidCastException here, and null
        /// throws NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EnumeratorDispose(object disposable) 
{
            ((IDisposable)disposable).Dispose();
        }
        /// <summary>
        /// ClassToken, IdentifierToken and Body, together with ModifierTokens above, are the four
        /// IClassDeclaration members read in this file. All of them cast to the same interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetClassDeclarationClassToken(object node) 
{
            return ((IClassDeclaration)node).ClassToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetClassDeclarationIdentifierToken(object node) 
{
            return ((IClassDeclaration)node).IdentifierToken;
        }
        /// <summary>
        /// Body is returned untyped. When its object implements IClassBody, the class-body
        /// accessors further down read its brace tokens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetClassDeclarationBody(object node) 
{
            return ((IClassDeclaration)node).Body;
        }
        /// <summary>
        /// Struct declarations get the same four-accessor set as classes: ModifierTokens, a keyword
        /// token, IdentifierToken and Body. The keyword member here is named StructToken.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStructDeclarationModifierTokens(object node) 
{
            return ((IStructDeclaration)node).ModifierTokens;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStructDeclarationStructToken(object node) 
{
            return ((IStructDeclaration)node).StructToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStructDeclarationIdentifierToken(object node) 
{
            return ((IStructDeclaration)node).IdentifierToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStructDeclarationBody(object node) 
{
            return ((IStructDeclaration)node).Body;
        }
        /// <summary>
        /// Interface declarations follow the class and struct pattern, with InterfaceToken as the
        /// keyword member. The cast to IInterfaceDeclaration rejects class and struct nodes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetInterfaceDeclarationModifierTokens(object node) 
{
            return ((IInterfaceDeclaration)node).ModifierTokens;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetInterfaceDeclarationInterfaceToken(object node) 
{
            return ((IInterfaceDeclaration)node).InterfaceToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetInterfaceDeclarationIdentifierToken(object node) 
{
            return ((IInterfaceDeclaration)node).IdentifierToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetInterfaceDeclarationBody(object node) 
{
            return ((IInterfaceDeclaration)node).Body;
        }
        /// <summary>
        /// Enum declarations use the same four-member pattern with EnumToken. Body is passed
        /// through untyped like the others.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEnumDeclarationModifierTokens(object node) 
{
            return ((IEnumDeclaration)node).ModifierTokens;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEnumDeclarationEnumToken(object node) 
{
            return ((IEnumDeclaration)node).EnumToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEnumDeclarationIdentifierToken(object node) 
{
            return ((IEnumDeclaration)node).IdentifierToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEnumDeclarationBody(object node) 
{
            return ((IEnumDeclaration)node).Body;
        }
        /// <summary>
        /// Delegate declarations have no Body accessor. Seven members are read: ModifierTokens,
        /// DelegateToken, Type, IdentifierToken, both parenthesis tokens and SemicolonToken.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDelegateDeclarationModifierTokens(object node) 
{
            return ((IDelegateDeclaration)node).ModifierTokens;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDelegateDeclarationDelegateToken(object node) 
{
            return ((IDelegateDeclaration)node).DelegateToken;
        }
        /// <summary>
        /// Type and IdentifierToken are both returned as object, so nothing at compile time stops a
        /// caller from swapping them. Each is read only through its own accessor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDelegateDeclarationType(object node) 
{
            return ((IDelegateDeclaration)node).Type;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDelegateDeclarationIdentifierToken(object node) 
{
            return ((IDelegateDeclaration)node).IdentifierToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDelegateDeclarationLeftParenthesisToken(object node) 
{
            return ((IDelegateDeclaration)node).LeftParenthesisToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDelegateDeclarationRightParenthesisToken(object node) 
{
            return ((IDelegateDeclaration)node).RightParenthesisToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDelegateDeclarationSemicolonToken(object node) 
{
            return ((IDelegateDeclaration)node).SemicolonToken;
        }
        /// <summary>
        /// ITypeParameterList is read only for its left and right angle tokens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTypeParameterListLeftAngleToken(object node) 
{
            return ((ITypeParameterList)node).LeftAngleToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTypeParameterListRightAngleToken(object node) 
{
            return ((ITypeParameterList)node).RightAngleToken;
        }
        /// <summary>
        /// A member named Parameter also exists on ITypeParameterConstraintsClause, but this
        /// accessor casts to IAttributedTypeParameter, so the two node kinds are not
        /// interchangeable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAttributedTypeParameterParameter(object node) 
{
            return ((IAttributedTypeParameter)node).Parameter;
        }
        /// <summary>
        /// ColonToken is read from IClassBase here and from ITypeParameterConstraintsClause below.
        /// Calling either accessor with the other node kind throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetClassBaseColonToken(object node) 
{
            return ((IClassBase)node).ColonToken;
        }
        /// <summary>
        /// The constraints-clause accessors read WhereToken, Parameter and ColonToken, each through
        /// a fresh cast of the same node.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTypeParameterConstraintsClauseWhereToken(object node) 
{
            return ((ITypeParameterConstraintsClause)node).WhereToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTypeParameterConstraintsClauseParameter(object node) 
{
            return ((ITypeParameterConstraintsClause)node).Parameter;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTypeParameterConstraintsClauseColonToken(object node) 
{
            return ((ITypeParameterConstraintsClause)node).ColonToken;
        }
        /// <summary>
        /// The class and struct primary constraints each expose a single keyword token, read by
        /// separate accessors with separate casts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetClassPrimaryConstraintClassToken(object node) 
{
            return ((IClassPrimaryConstraint)node).ClassToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStructPrimaryConstraintStructToken(object node) 
{
            return ((IStructPrimaryConstraint)node).StructToken;
        }
        /// <summary>
        /// The constructor constraint is read as NewToken plus the left and right parenthesis
        /// tokens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetConstructorConstraintNewToken(object node) 
{
            return ((IConstructorConstraint)node).NewToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetConstructorConstraintLeftParenthesisToken(object node) 
{
            return ((IConstructorConstraint)node).LeftParenthesisToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetConstructorConstraintRightParenthesisToken(object node) 
{
            return ((IConstructorConstraint)node).RightParenthesisToken;
        }
        /// <summary>
        /// IClassBody is read only for its brace tokens, in the same way as INamespaceBody but
        /// through a different interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetClassBodyLeftBraceToken(object node) 
{
            return ((IClassBody)node).LeftBraceToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetClassBodyRightBraceToken(object node) 
{
            return ((IClassBody)node).RightBraceToken;
        }
        /// <summary>
        /// Constant declarations are read for ModifierTokens, ConstToken, Type and SemicolonToken.
        /// All four share the cast to IConstantDeclaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetConstantDeclarationModifierTokens(object node) 
{
            return ((IConstantDeclaration)node).ModifierTokens;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetConstantDeclarationConstToken(object node) 
{
            return ((IConstantDeclaration)node).ConstToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetConstantDeclarationType(object node) 
{
            return ((IConstantDeclaration)node).Type;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetConstantDeclarationSemicolonToken(object node) 
{
            return ((IConstantDeclaration)node).SemicolonToken;
        }
        /// <summary>
        /// Field declarations are read for three members: ModifierTokens, Type and SemicolonToken.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFieldDeclarationModifierTokens(object node) 
{
            return ((IFieldDeclaration)node).ModifierTokens;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFieldDeclarationType(object node) 
{
            return ((IFieldDeclaration)node).Type;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFieldDeclarationSemicolonToken(object node) 
{
            return ((IFieldDeclaration)node).SemicolonToken;
        }
        /// <summary>
        /// IMethodDeclaration is read only as Header and Body. The modifiers, type, name and
        /// parentheses are read from the header through the IMethodHeader accessors near the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMethodDeclarationHeader(object node) 
{
            return ((IMethodDeclaration)node).Header;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMethodDeclarationBody(object node) 
{
            return ((IMethodDeclaration)node).Body;
        }
        /// <summary>
        /// The property-declaration accessors read six members: ModifierTokens, Type, Name, both
        /// braces and Accessors.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPropertyDeclarationModifierTokens(object node) 
{
            return ((IPropertyDeclaration)node).ModifierTokens;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPropertyDeclarationType(object node) 
{
            return ((IPropertyDeclaration)node).Type;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPropertyDeclarationName(object node) 
{
            return ((IPropertyDeclaration)node).Name;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPropertyDeclarationLeftBraceToken(object node) 
{
            return ((IPropertyDeclaration)node).LeftBraceToken;
        }
        /// <summary>
        /// Accessors is returned as object, with no typed view, so any iteration or cast is left to
        /// the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPropertyDeclarationAccessors(object node) 
{
            return ((IPropertyDeclaration)node).Accessors;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPropertyDeclarationRightBraceToken(object node) 
{
            return ((IPropertyDeclaration)node).RightBraceToken;
        }
        /// <summary>
        /// Indexer declarations are read through a single Declarator instead of Type and Name,
        /// together with modifiers, braces and Accessors.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetIndexerDeclarationModifierTokens(object node) 
{
            return ((IIndexerDeclaration)node).ModifierTokens;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetIndexerDeclarationDeclarator(object node) 
{
            return ((IIndexerDeclaration)node).Declarator;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetIndexerDeclarationLeftBraceToken(object node) 
{
            return ((IIndexerDeclaration)node).LeftBraceToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetIndexerDeclarationAccessors(object node) 
{
            return ((IIndexerDeclaration)node).Accessors;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetIndexerDeclarationRightBraceToken(object node) 
{
            return ((IIndexerDeclaration)node).RightBraceToken;
        }
        /// <summary>
        /// Operator declarations are read as ModifierTokens, Declarator and Body, the same trio
        /// used for constructor declarations, but each accessor casts to its own interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOperatorDeclarationModifierTokens(object node) 
{
            return ((IOperatorDeclaration)node).ModifierTokens;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOperatorDeclarationDeclarator(object node) 
{
            return ((IOperatorDeclaration)node).Declarator;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetOperatorDeclarationBody(object node) 
{
            return ((IOperatorDeclaration)node).Body;
        }
        /// <summary>
        /// Constructor declarations reuse the modifiers, Declarator and Body pattern. An operator
        /// node passed here throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetConstructorDeclarationModifierTokens(object node) 
{
            return ((IConstructorDeclaration)node).ModifierTokens;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetConstructorDeclarationDeclarator(object node) 
{
            return ((IConstructorDeclaration)node).Declarator;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetConstructorDeclarationBody(object node) 
{
            return ((IConstructorDeclaration)node).Body;
        }
        /// <summary>
        /// Destructor declarations are read for six members, including NotToken, the identifier,
        /// both parentheses and Body.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDestructorDeclarationModifierTokens(object node) 
{
            return ((IDestructorDeclaration)node).ModifierTokens;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDestructorDeclarationNotToken(object node) 
{
            return ((IDestructorDeclaration)node).NotToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDestructorDeclarationIdentifierToken(object node) 
{
            return ((IDestructorDeclaration)node).IdentifierToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDestructorDeclarationLeftParenthesisToken(object node) 
{
            return ((IDestructorDeclaration)node).LeftParenthesisToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDestructorDeclarationRightParenthesisToken(object node) 
{
            return ((IDestructorDeclaration)node).RightParenthesisToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDestructorDeclarationBody(object node) 
{
            return ((IDestructorDeclaration)node).Body;
        }
        /// <summary>
        /// Static constructor declarations are read for five members. Compared with the destructor
        /// accessors, there is no NotToken.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStaticConstructorDeclarationModifierTokens(object node) 
{
            return ((IStaticConstructorDeclaration)node).ModifierTokens;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStaticConstructorDeclarationIdentifierToken(object node) 
{
            return ((IStaticConstructorDeclaration)node).IdentifierToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStaticConstructorDeclarationLeftParenthesisToken(object node) 
{
            return ((IStaticConstructorDeclaration)node).LeftParenthesisToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStaticConstructorDeclarationRightParenthesisToken(object node) 
{
            return ((IStaticConstructorDeclaration)node).RightParenthesisToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStaticConstructorDeclarationBody(object node) 
{
            return ((IStaticConstructorDeclaration)node).Body;
        }
        /// <summary>
        /// IdentifierToken, AssignToken and Initializer are read separately. Each value is passed
        /// through exactly as the node returns it, whether or not the declarator has an
        /// initializer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetVariableDeclaratorIdentifierToken(object node) 
{
            return ((IVariableDeclarator)node).IdentifierToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetVariableDeclaratorAssignToken(object node) 
{
            return ((IVariableDeclarator)node).AssignToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetVariableDeclaratorInitializer(object node) 
{
            return ((IVariableDeclarator)node).Initializer;
        }
        /// <summary>
        /// IMethodHeader is read for ModifierTokens, Type, Name and both parenthesis tokens, which
        /// complete the method parts that IMethodDeclaration exposes only as Header.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMethodHeaderModifierTokens(object node) 
{
            return ((IMethodHeader)node).ModifierTokens;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMethodHeaderType(object node) 
{
            return ((IMethodHeader)node).Type;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMethodHeaderName(object node) 
{
            return ((IMethodHeader)node).Name;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMethodHeaderLeftParenthesisToken(object node) 
{
            return ((IMethodHeader)node).LeftParenthesisToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMethodHeaderRightParenthesisToken(object node) 
{
            return ((IMethodHeader)node).RightParenthesisToken;
        }
        /// <summary>
        /// GetMethodHeaderType returns an object of unspecified kind. It can be passed here only
        /// when that object implements IVoidReturnType; otherwise the cast throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetVoidReturnTypeVoidToken(object node) 
{
            return ((IVoidReturnType)node).VoidToken;
        }
    }
}

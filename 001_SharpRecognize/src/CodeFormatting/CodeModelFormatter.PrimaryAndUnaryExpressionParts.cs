/*
 * Exposes each syntax part of the code model's object creation, initializer, array creation,
 * member access, typeof, unary, cast and multiplicative expression nodes as a static function from
 * object to object. Every function casts its argument to one node interface and returns one of its
 * properties, so code holding only an untyped node can fetch a part by calling the matching
 * function. None of them reads or writes fields or the visitor instance, so they can be called in
 * any order and any number of times. A node of the wrong interface raises InvalidCastException at
 * the cast, and a null node raises NullReferenceException at the property read. NoInlining keeps
 * each function its own JIT-compiled method instead of being folded into its callers.
 */
using System;
using System.Runtime.CompilerServices;
using SharpRecognize;

namespace CodeFormatting
{
    internal partial class CodeModelFormatter : ICodeModelVisitor
    {
        /// <summary>
        /// Reads the new keyword of an object creation such as new List&lt;int&gt;(3) { 1 }. This
        /// group of five functions reads the keyword, the type, both parentheses and the trailing
        /// initializer, each through its own cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ObjectCreationNewToken(object node)
        {
            // A plain reference cast, so any node whose runtime type implements
            // IObjectCreationExpression passes, whatever class the model builds it from.
            return ((IObjectCreationExpression)node).NewToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ObjectCreationType(object node)
        {
            return ((IObjectCreationExpression)node).Type;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ObjectCreationLeftParenthesisToken(object node)
        {
            return ((IObjectCreationExpression)node).LeftParenthesisToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ObjectCreationRightParenthesisToken(object node)
        {
            return ((IObjectCreationExpression)node).RightParenthesisToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ObjectCreationInitializer(object node)
        {
            // The stored value comes back unchanged, null included; nothing here supplies a
            // default when the node has no initializer.
            return ((IObjectCreationExpression)node).Initializer;
        }
        /// <summary>
        /// Anonymous object creation, as in new { X = 1 }, has no type or parentheses, so only its
        /// keyword and its initializer are read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AnonymousObjectCreationNewToken(object node)
        {
            return ((IAnonymousObjectCreationExpression)node).NewToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AnonymousObjectCreationInitializer(object node)
        {
            return ((IAnonymousObjectCreationExpression)node).Initializer;
        }
        /// <summary>
        /// The checked group reads its parts in source order: keyword, left parenthesis, operand,
        /// right parenthesis. The keyword is read from CheckedToken.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CheckedExpressionKeywordToken(object node)
        {
            return ((ICheckedExpression)node).CheckedToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CheckedExpressionLeftParenthesisToken(object node)
        {
            return ((ICheckedExpression)node).LeftParenthesisToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CheckedExpressionOperand(object node)
        {
            // The operand is stored in the node's Expression property, so code looking for an
            // Expression accessor on this node finds it under the Operand name.
            return ((ICheckedExpression)node).Expression;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CheckedExpressionRightParenthesisToken(object node)
        {
            return ((ICheckedExpression)node).RightParenthesisToken;
        }
        /// <summary>
        /// Same four-part shape as the checked group, but the cast is to IUncheckedExpression, so a
        /// checked node passed here throws even though both interfaces use the same parenthesis
        /// property names.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object UncheckedExpressionKeywordToken(object node)
        {
            return ((IUncheckedExpression)node).UncheckedToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object UncheckedExpressionLeftParenthesisToken(object node)
        {
            return ((IUncheckedExpression)node).LeftParenthesisToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object UncheckedExpressionOperand(object node)
        {
            // As in the checked group, Operand maps to the Expression property.
            return ((IUncheckedExpression)node).Expression;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object UncheckedExpressionRightParenthesisToken(object node)
        {
            return ((IUncheckedExpression)node).RightParenthesisToken;
        }
        /// <summary>
        /// default(T) is read as the keyword, the two parentheses and the type between them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object DefaultValueKeywordToken(object node)
        {
            return ((IDefaultValueExpression)node).DefaultToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object DefaultValueLeftParenthesisToken(object node)
        {
            return ((IDefaultValueExpression)node).LeftParenthesisToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object DefaultValueType(object node)
        {
            return ((IDefaultValueExpression)node).Type;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object DefaultValueRightParenthesisToken(object node)
        {
            return ((IDefaultValueExpression)node).RightParenthesisToken;
        }
        /// <summary>
        /// Anonymous method syntax delegate (int x) { ... } is read as the delegate keyword, the
        /// signature and the block.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AnonymousMethodDelegateToken(object node)
        {
            return ((IAnonymousMethodExpression)node).DelegateToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AnonymousMethodSignature(object node)
        {
            // The signature comes back as one node, so its parentheses and parameters are reached
            // through that node and not through any function here.
            return ((IAnonymousMethodExpression)node).Signature;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AnonymousMethodBlock(object node)
        {
            return ((IAnonymousMethodExpression)node).Block;
        }
        /// <summary>
        /// Member access on a primary expression, such as a.b&lt;int&gt;, is read as the expression
        /// before the dot, the dot, the identifier and the type argument list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object PrimaryMemberAccessExpression(object node)
        {
            return ((IPrimaryExpressionMemberAccess)node).Expression;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object PrimaryMemberAccessDotToken(object node)
        {
            return ((IPrimaryExpressionMemberAccess)node).DotToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object PrimaryMemberAccessIdentifierToken(object node)
        {
            return ((IPrimaryExpressionMemberAccess)node).IdentifierToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object PrimaryMemberAccessTypeArgumentList(object node)
        {
            // For a.b with no type arguments this returns whatever the node stores in
            // TypeArgumentList; the function adds no check of its own.
            return ((IPrimaryExpressionMemberAccess)node).TypeArgumentList;
        }
        /// <summary>
        /// Member access on a predefined type keyword, as in int.MaxValue. The left side is a
        /// token, read from PredefinedTypeToken, rather than an expression node.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object PredefinedTypeMemberAccessPredefinedTypeToken(object node)
        {
            return ((IPredefinedTypeMemberAccess)node).PredefinedTypeToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object PredefinedTypeMemberAccessDotToken(object node)
        {
            return ((IPredefinedTypeMemberAccess)node).DotToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object PredefinedTypeMemberAccessIdentifierToken(object node)
        {
            return ((IPredefinedTypeMemberAccess)node).IdentifierToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object PredefinedTypeMemberAccessTypeArgumentList(object node)
        {
            return ((IPredefinedTypeMemberAccess)node).TypeArgumentList;
        }
        /// <summary>
        /// Alias-qualified access such as global::System is read as three tokens: qualifier, double
        /// colon and identifier.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QualifiedAliasMemberAccessQualifierToken(object node)
        {
            return ((IQualifiedAliasMemberAccess)node).QualifierToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QualifiedAliasMemberAccessDoubleColonToken(object node)
        {
            return ((IQualifiedAliasMemberAccess)node).DoubleColonToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QualifiedAliasMemberAccessIdentifierToken(object node)
        {
            return ((IQualifiedAliasMemberAccess)node).IdentifierToken;
        }
        /// <summary>
        /// base.Name&lt;T&gt; has the same four parts as primary member access, but its left side
        /// is the base keyword token.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object BaseMemberAccessBaseToken(object node)
        {
            return ((IBaseMemberAccess)node).BaseToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object BaseMemberAccessDotToken(object node)
        {
            return ((IBaseMemberAccess)node).DotToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object BaseMemberAccessIdentifierToken(object node)
        {
            return ((IBaseMemberAccess)node).IdentifierToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object BaseMemberAccessTypeArgumentList(object node)
        {
            return ((IBaseMemberAccess)node).TypeArgumentList;
        }
        /// <summary>
        /// base[i] is read as the base keyword and the two bracket tokens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object BaseElementAccessBaseToken(object node)
        {
            return ((IBaseElementAccess)node).BaseToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object BaseElementAccessLeftBracketToken(object node)
        {
            return ((IBaseElementAccess)node).LeftBracketToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object BaseElementAccessRightBracketToken(object node)
        {
            return ((IBaseElementAccess)node).RightBracketToken;
        }
        /// <summary>
        /// An object initializer { A = 1, B = 2 } is read as two braces plus one CommaToken
        /// property, which holds a single value per node rather than one per member.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ObjectInitializerLeftBraceToken(object node)
        {
            return ((IObjectInitializer)node).LeftBraceToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ObjectInitializerCommaToken(object node)
        {
            return ((IObjectInitializer)node).CommaToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ObjectInitializerRightBraceToken(object node)
        {
            return ((IObjectInitializer)node).RightBraceToken;
        }
        /// <summary>
        /// A collection initializer such as { 1, 2 } has the same three-token shape as the object
        /// initializer but its own cast, so an object initializer passed here throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CollectionInitializerLeftBraceToken(object node)
        {
            return ((ICollectionInitializer)node).LeftBraceToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CollectionInitializerCommaToken(object node)
        {
            return ((ICollectionInitializer)node).CommaToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CollectionInitializerRightBraceToken(object node)
        {
            return ((ICollectionInitializer)node).RightBraceToken;
        }
        /// <summary>
        /// An empty initializer {} holds only its two braces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object EmptyInitializerLeftBraceToken(object node)
        {
            return ((IEmptyInitializer)node).LeftBraceToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object EmptyInitializerRightBraceToken(object node)
        {
            return ((IEmptyInitializer)node).RightBraceToken;
        }
        /// <summary>
        /// A member initializer A = value is read as the identifier, the assignment token and the
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object MemberInitializerIdentifierToken(object node)
        {
            return ((IMemberInitializer)node).IdentifierToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object MemberInitializerAssignToken(object node)
        {
            return ((IMemberInitializer)node).AssignToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object MemberInitializerValue(object node)
        {
            // The value is stored in InitializerValue, not in a property named Value.
            return ((IMemberInitializer)node).InitializerValue;
        }
        /// <summary>
        /// A nested element initializer, such as the inner { 1, 2 } in { { 1, 2 } }, holds only its
        /// two braces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object NestedElementInitializerLeftBraceToken(object node)
        {
            return ((INestedElementInitializer)node).LeftBraceToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object NestedElementInitializerRightBraceToken(object node)
        {
            return ((INestedElementInitializer)node).RightBraceToken;
        }
        /// <summary>
        /// The three array creation forms are separate interfaces numbered 0, 1 and 2, and each
        /// must go to the functions whose prefix casts to its number. The functions for the 0 form
        /// read new, the type, both brackets and the initializer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ArrayCreationWithSizeNewToken(object node)
        {
            return ((IArrayCreationExpression0)node).NewToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ArrayCreationWithSizeType(object node)
        {
            return ((IArrayCreationExpression0)node).Type;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ArrayCreationWithSizeLeftBracketToken(object node)
        {
            return ((IArrayCreationExpression0)node).LeftBracketToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ArrayCreationWithSizeRightBracketToken(object node)
        {
            return ((IArrayCreationExpression0)node).RightBracketToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ArrayCreationWithSizeInitializer(object node)
        {
            return ((IArrayCreationExpression0)node).Initializer;
        }
        /// <summary>
        /// The functions for the 1 form read new, the type and the initializer; there are no
        /// bracket accessors for this form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ArrayCreationWithInitializerNewToken(object node)
        {
            return ((IArrayCreationExpression1)node).NewToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ArrayCreationWithInitializerType(object node)
        {
            return ((IArrayCreationExpression1)node).Type;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ArrayCreationWithInitializerInitializer(object node)
        {
            return ((IArrayCreationExpression1)node).Initializer;
        }
        /// <summary>
        /// The functions for the 2 form read new, a rank specifier and an initializer; there is no
        /// type accessor for this form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ImplicitArrayCreationNewToken(object node)
        {
            return ((IArrayCreationExpression2)node).NewToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ImplicitArrayCreationRankSpecifier(object node)
        {
            return ((IArrayCreationExpression2)node).RankSpecifier;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ImplicitArrayCreationInitializer(object node)
        {
            return ((IArrayCreationExpression2)node).Initializer;
        }
        /// <summary>
        /// An anonymous object initializer { X = 1, Y } is read as two braces and one comma token.
        /// It has the object initializer's shape but is a distinct interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AnonymousObjectInitializerLeftBraceToken(object node)
        {
            return ((IAnonymousObjectInitializer)node).LeftBraceToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AnonymousObjectInitializerCommaToken(object node)
        {
            return ((IAnonymousObjectInitializer)node).CommaToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AnonymousObjectInitializerRightBraceToken(object node)
        {
            return ((IAnonymousObjectInitializer)node).RightBraceToken;
        }
        /// <summary>
        /// An assignment member declarator X = expr, inside an anonymous object, is read as the
        /// identifier, the assignment token and the initializer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AssignmentMemberDeclaratorIdentifierToken(object node)
        {
            return ((IAssignmentMemberDeclarator)node).IdentifierToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AssignmentMemberDeclaratorAssignToken(object node)
        {
            return ((IAssignmentMemberDeclarator)node).AssignToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AssignmentMemberDeclaratorInitializer(object node)
        {
            return ((IAssignmentMemberDeclarator)node).Initializer;
        }
        /// <summary>
        /// typeof comes in three forms, each its own interface: a bound type, an unbound type name
        /// and void. All three read keyword and parentheses under the same property names, but each
        /// casts to its own interface, so the prefix must match the node.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TypeofTypeKeywordToken(object node)
        {
            return ((ITypeofTypeExpression)node).TypeofToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TypeofTypeLeftParenthesisToken(object node)
        {
            return ((ITypeofTypeExpression)node).LeftParenthesisToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TypeofTypeType(object node)
        {
            return ((ITypeofTypeExpression)node).Type;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TypeofTypeRightParenthesisToken(object node)
        {
            return ((ITypeofTypeExpression)node).RightParenthesisToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TypeofUnboundTypeNameKeywordToken(object node)
        {
            return ((ITypeofUnboundTypeNameExpression)node).TypeofToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TypeofUnboundTypeNameLeftParenthesisToken(object node)
        {
            return ((ITypeofUnboundTypeNameExpression)node).LeftParenthesisToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TypeofUnboundTypeNameUnboundTypeName(object node)
        {
            // The unbound type name comes back as one node; its parts are read by the simple,
            // scope and qualified groups below.
            return ((ITypeofUnboundTypeNameExpression)node).UnboundTypeName;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TypeofUnboundTypeNameRightParenthesisToken(object node)
        {
            return ((ITypeofUnboundTypeNameExpression)node).RightParenthesisToken;
        }
        /// <summary>
        /// In typeof(void) the inner part is the void token, not a type node.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TypeofVoidKeywordToken(object node)
        {
            return ((ITypeofVoidExpression)node).TypeofToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TypeofVoidLeftParenthesisToken(object node)
        {
            return ((ITypeofVoidExpression)node).LeftParenthesisToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TypeofVoidVoidToken(object node)
        {
            return ((ITypeofVoidExpression)node).VoidToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TypeofVoidRightParenthesisToken(object node)
        {
            return ((ITypeofVoidExpression)node).RightParenthesisToken;
        }
        /// <summary>
        /// A simple unbound name such as List&lt;&gt; is read as the identifier and the generic
        /// dimension specifier.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SimpleUnboundTypeNameIdentifierToken(object node)
        {
            return ((ISimpleUnboundTypeName)node).IdentifierToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SimpleUnboundTypeNameGenericDimensionSpecifier(object node)
        {
            return ((ISimpleUnboundTypeName)node).GenericDimensionSpecifier;
        }
        /// <summary>
        /// An alias-scoped unbound name such as global::List&lt;&gt; is read as the qualifier, the
        /// double colon, the identifier and the dimension specifier.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ScopeUnboundTypeNameQualifierToken(object node)
        {
            return ((IScopeUnboundTypeName)node).QualifierToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ScopeUnboundTypeNameDoubleColonToken(object node)
        {
            return ((IScopeUnboundTypeName)node).DoubleColonToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ScopeUnboundTypeNameIdentifierToken(object node)
        {
            return ((IScopeUnboundTypeName)node).IdentifierToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ScopeUnboundTypeNameGenericDimensionSpecifier(object node)
        {
            return ((IScopeUnboundTypeName)node).GenericDimensionSpecifier;
        }
        /// <summary>
        /// Qualified unbound names such as A.B&lt;&gt; use two interfaces numbered 0 and 1, read
        /// here under the Primary and Nested prefixes. Both carry qualifier, dot, identifier and
        /// dimension specifier under identical property names.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QualifiedUnboundTypeNamePrimaryQualifier(object node)
        {
            return ((IQualifiedUnboundTypeName0)node).Qualifier;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QualifiedUnboundTypeNamePrimaryDotToken(object node)
        {
            return ((IQualifiedUnboundTypeName0)node).DotToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QualifiedUnboundTypeNamePrimaryIdentifierToken(object node)
        {
            return ((IQualifiedUnboundTypeName0)node).IdentifierToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QualifiedUnboundTypeNamePrimaryGenericDimensionSpecifier(object node)
        {
            return ((IQualifiedUnboundTypeName0)node).GenericDimensionSpecifier;
        }
        /// <summary>
        /// Same four parts as the Primary group, but cast to IQualifiedUnboundTypeName1, so a 0
        /// node passed here throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QualifiedUnboundTypeNameNestedQualifier(object node)
        {
            return ((IQualifiedUnboundTypeName1)node).Qualifier;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QualifiedUnboundTypeNameNestedDotToken(object node)
        {
            return ((IQualifiedUnboundTypeName1)node).DotToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QualifiedUnboundTypeNameNestedIdentifierToken(object node)
        {
            return ((IQualifiedUnboundTypeName1)node).IdentifierToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QualifiedUnboundTypeNameNestedGenericDimensionSpecifier(object node)
        {
            return ((IQualifiedUnboundTypeName1)node).GenericDimensionSpecifier;
        }
        /// <summary>
        /// A generic dimension specifier such as &lt;,&gt; is read as two angle tokens and a
        /// collection of commas.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GenericDimensionSpecifierLeftAngleToken(object node)
        {
            return ((IGenericDimensionSpecifier)node).LeftAngleToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GenericDimensionSpecifierCommaTokens(object node)
        {
            // The comma collection comes back typed as object, so a caller needs its real type to
            // enumerate it. The comma count is one less than the type parameter count:
            // Dictionary<,> holds 1 comma and List<> holds 0.
            return ((IGenericDimensionSpecifier)node).CommaTokens;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GenericDimensionSpecifierRightAngleToken(object node)
        {
            return ((IGenericDimensionSpecifier)node).RightAngleToken;
        }
        /// <summary>
        /// Each unary node holds one operator token followed by its operand, which is read from the
        /// Expression property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object UnaryPlusPlusToken(object node)
        {
            return ((IUnaryPlusExpression)node).PlusToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object UnaryPlusExpression(object node)
        {
            return ((IUnaryPlusExpression)node).Expression;
        }
        /// <summary>
        /// Same shape as unary plus; the token is read from MinusToken.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object UnaryMinusMinusToken(object node)
        {
            return ((IUnaryMinusExpression)node).MinusToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object UnaryMinusExpression(object node)
        {
            return ((IUnaryMinusExpression)node).Expression;
        }
        /// <summary>
        /// The ConditionalNot and Not groups are two distinct interfaces with the same two-part
        /// shape. Their token properties are named ConditionalNotToken and NotToken.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConditionalNotToken(object node)
        {
            return ((IConditionalNotExpression)node).ConditionalNotToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConditionalNotExpression(object node)
        {
            return ((IConditionalNotExpression)node).Expression;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object NotToken(object node)
        {
            return ((INotExpression)node).NotToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object NotExpression(object node)
        {
            return ((INotExpression)node).Expression;
        }
        /// <summary>
        /// Prefix increment and decrement hold the operator token followed by the operand, read
        /// from IncToken or DecToken and from Expression.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object PreIncrementIncToken(object node)
        {
            return ((IPreIncrementExpression)node).IncToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object PreIncrementExpression(object node)
        {
            return ((IPreIncrementExpression)node).Expression;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object PreDecrementDecToken(object node)
        {
            return ((IPreDecrementExpression)node).DecToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object PreDecrementExpression(object node)
        {
            return ((IPreDecrementExpression)node).Expression;
        }
        /// <summary>
        /// A cast (T)e is read as the two parentheses, the type and the operand, in source order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CastLeftParenthesisToken(object node)
        {
            return ((ICastExpression)node).LeftParenthesisToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CastType(object node)
        {
            return ((ICastExpression)node).Type;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CastRightParenthesisToken(object node)
        {
            return ((ICastExpression)node).RightParenthesisToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CastExpression(object node)
        {
            return ((ICastExpression)node).Expression;
        }
        /// <summary>
        /// This node holds two parts, a parenthesized expression and a primary expression. These
        /// functions return them as stored and do not decide between invocation and cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvocationOrCastParenthesizedExpression(object node)
        {
            return ((IInvocationOrCastExpression)node).ParenthesizedExpression;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvocationOrCastPrimaryExpression(object node)
        {
            return ((IInvocationOrCastExpression)node).PrimaryExpression;
        }
        /// <summary>
        /// Multiplicative nodes hold a left operand, an operator token and a right operand. Mul,
        /// Div and Mod each have their own interface with this same shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object MulLeftExpression(object node)
        {
            return ((IMulExpression)node).LeftExpression;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object MulToken(object node)
        {
            return ((IMulExpression)node).MulToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object MulRightExpression(object node)
        {
            return ((IMulExpression)node).RightExpression;
        }
        /// <summary>
        /// Same three parts as the Mul group, but cast to IDivExpression; the operator is read from
        /// DivToken.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object DivLeftExpression(object node)
        {
            return ((IDivExpression)node).LeftExpression;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object DivToken(object node)
        {
            return ((IDivExpression)node).DivToken;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object DivRightExpression(object node)
        {
            return ((IDivExpression)node).RightExpression;
        }
        /// <summary>
        /// Reads the left operand of an IModExpression, in the same way as the Mul and Div groups.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ModLeftExpression(object node)
        {
            return ((IModExpression)node).LeftExpression;
        }
    }
}

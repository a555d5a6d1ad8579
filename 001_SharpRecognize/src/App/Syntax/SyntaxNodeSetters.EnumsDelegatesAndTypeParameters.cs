/*
 * These setters are how the declaration parser fills the parts of enum members, delegate
 * declarations, type parameter lists, explicit member names and constructor initializers. The
 * parser builds a node, then calls one setter per part in source order. For example, while reading
 * "A = 1" in an enum body it calls SetEnumMemberAssignToken and then SetEnumMemberExpression on
 * the same EnumMemberDeclaration. Because node and value arrive as object, a node of the wrong
 * class makes the first cast throw InvalidCastException before anything is assigned.
 */
namespace App.Syntax
{
    using System.Runtime.CompilerServices;
    using SharpRecognize;

    /// <summary>
    /// Helpers of the lost block (between the enum member and the array initializer helpers) that
    /// the declarations and statements need: the tail of an enum member, the delegate declaration,
    /// type parameter lists, member names and the arguments of constructor initializers. They
    /// follow the other parts: each casts its arguments on entry and sets one part.
    /// </summary>
    internal partial class SyntaxNodeSetters
    {
        /// <summary>
        /// NoInlining keeps each setter a call of its own. A null value passes the reference cast,
        /// so a part the parser could not read is stored as null rather than failing.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetEnumMemberAssignToken(object node, object value)
        {
            ((global::Declarations.EnumMemberDeclaration)(node)).AssignToken = ((IToken)(value));
        }

        /// <summary>
        /// The expression comes from ParseExpression and may be null when no value could be read;
        /// the member then keeps only its '=' token.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetEnumMemberExpression(object node, object value)
        {
            ((global::Declarations.EnumMemberDeclaration)(node)).Expression = ((IExpression)(value));
        }

        /// <summary>
        /// The modifier list may be null when the delegate has no modifiers; it is stored before
        /// ValidateModifiers checks it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetDelegateDeclarationModifierTokens(object node, object value)
        {
            ((global::CodeModel.Declarations.DelegateDeclaration)(node)).ModifierTokens = ((ITokens)(value));
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetDelegateDeclarationDelegateToken(object node, object value)
        {
            ((global::CodeModel.Declarations.DelegateDeclaration)(node)).DelegateToken = ((IToken)(value));
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetDelegateDeclarationType(object node, object value)
        {
            ((global::CodeModel.Declarations.DelegateDeclaration)(node)).Type = ((IReturnType)(value));
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetDelegateDeclarationIdentifierToken(object node, object value)
        {
            ((global::CodeModel.Declarations.DelegateDeclaration)(node)).IdentifierToken = ((IToken)(value));
        }

        /// <summary>
        /// Receives null when no '&lt;' follows the delegate name, since ParseTypeParameterListOpt
        /// returns null in that case.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetDelegateDeclarationTypeParameterList(object node, object value)
        {
            ((global::CodeModel.Declarations.DelegateDeclaration)(node)).TypeParameterList = ((ITypeParameterList)(value));
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetDelegateDeclarationLeftParenthesisToken(object node, object value)
        {
            ((global::CodeModel.Declarations.DelegateDeclaration)(node)).LeftParenthesisToken = ((IToken)(value));
        }

        /// <summary>
        /// Receives null for "()", since ParseFormalParameterListOpt returns null when ')' follows
        /// at once.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetDelegateDeclarationParameterList(object node, object value)
        {
            ((global::CodeModel.Declarations.DelegateDeclaration)(node)).ParameterList = ((IFormalParameterList)(value));
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetDelegateDeclarationRightParenthesisToken(object node, object value)
        {
            ((global::CodeModel.Declarations.DelegateDeclaration)(node)).RightParenthesisToken = ((IToken)(value));
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetDelegateDeclarationSemicolonToken(object node, object value)
        {
            ((global::CodeModel.Declarations.DelegateDeclaration)(node)).SemicolonToken = ((IToken)(value));
        }

        /// <summary>
        /// The token is the '&lt;' the parser took under TokenType.LeftAngle, or the left angle of
        /// a type argument list reused by SplitMemberName.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetTypeParameterListLeftAngleToken(object node, object value)
        {
            ((global::TypeParameters.TypeParameterListNode)(node)).LeftAngleToken = ((IToken)(value));
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetTypeParameterListRightAngleToken(object node, object value)
        {
            ((global::TypeParameters.TypeParameterListNode)(node)).RightAngleToken = ((IToken)(value));
        }

        /// <summary>
        /// Links the bare type parameter into its attributed wrapper; the wrapper's attributes are
        /// assigned directly by the parser, not through a setter.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetAttributedTypeParameterParameter(object node, object value)
        {
            ((global::TypeParameters.AttributedTypeParameterNode)(node)).Parameter = ((ITypeParameter)(value));
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetTypeParameterIdentifierToken(object node, object value)
        {
            ((global::TypeParameters.TypeParameterNode)(node)).IdentifierToken = ((IToken)(value));
        }

        /// <summary>
        /// Used only for a qualified member name such as I.M; for an unqualified name the dot stays
        /// unset.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetMemberNameDotToken(object node, object value)
        {
            ((global::MemberNames.ExplicitInterfaceSpecifier)(node)).DotToken = ((IToken)(value));
        }

        /// <summary>
        /// Set for both plain and qualified member names: the last identifier of I.M, or the name
        /// token taken directly.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetMemberNameIdentifierToken(object node, object value)
        {
            ((global::MemberNames.ExplicitInterfaceSpecifier)(node)).IdentifierToken = ((IToken)(value));
        }

        /// <summary>
        /// Base and this initializers are separate node classes in different namespaces, so each
        /// has its own setter for the same argument list.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetBaseInitializerArgumentList(object node, object value)
        {
            ((global::ConstructorInitializers.BaseConstructorInitializer)(node)).ArgumentList = ((ISeparatedCodeModelNodes<IArgument>)(value));
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetThisInitializerArgumentList(object node, object value)
        {
            ((global::Syntax.Constructors.ThisConstructorInitializer)(node)).ArgumentList = ((ISeparatedCodeModelNodes<IArgument>)(value));
        }
    }
}

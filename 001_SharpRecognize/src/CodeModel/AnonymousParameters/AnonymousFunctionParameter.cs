/*
 * Models one parameter of an anonymous function as an abstract code model node. The node holds an
 * optional ref or out modifier token, an optional type node and an identifier token. Modifier and
 * Identifier turn enum or string values into new TypedToken instances and pass them, with the old
 * field, to the base class's SetToken; Type goes through SetNode. VisitChildNodes walks the three
 * parts in source order. ResetState does nothing, so a parameter built in code has no tokens until
 * they are set.
 */
using System;

namespace CodeModel.AnonymousParameters
{
    internal abstract class AnonymousFunctionParameter : CodeModel.Nodes.CodeModelNodeBase, SharpRecognize.IAnonymousFunctionSignature, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.IExplicitAnonymousFunctionParameter, SharpRecognize.IImplicitAnonymousFunctionParameter, SharpRecognize.IImplicitAnonymousFunctionSignature, SharpRecognize.ITokenOwner
    {
        private object modifierToken;

        private object type;

        private object identifierToken;

        public SharpRecognize.IToken ModifierToken
        {
            get
            {
                return (SharpRecognize.IToken)modifierToken;
            }
            // The internal setter stores the token as given, without the SetToken call that the
            // Modifier setter makes.
            internal set
            {
                modifierToken = value;
            }
        }

        /// <summary>
        /// Null for implicitly typed parameters.
        /// </summary>
        public SharpRecognize.IType Type
        {
            get
            {
                return (SharpRecognize.IType)type;
            }
            set
            {
                type = SetNode(type, value);
            }
        }

        public SharpRecognize.IToken IdentifierToken
        {
            get
            {
                return (SharpRecognize.IToken)identifierToken;
            }
            internal set
            {
                identifierToken = value;
            }
        }

        public SharpRecognize.AnonymousFunctionParameterModifier Modifier
        {
            // The value comes from the token's type. No token gives None, an Out token gives Out,
            // a Ref token gives Ref, and a token of any other type also gives None.
            get
            {
                if (modifierToken == null)
                {
                    return SharpRecognize.AnonymousFunctionParameterModifier.None;
                }
                SharpRecognize.TokenType tokenType = GetTokenType(modifierToken);
                if (tokenType == SharpRecognize.TokenType.Out)
                {
                    return SharpRecognize.AnonymousFunctionParameterModifier.Out;
                }
                if (tokenType == SharpRecognize.TokenType.Ref)
                {
                    return SharpRecognize.AnonymousFunctionParameterModifier.Ref;
                }
                return SharpRecognize.AnonymousFunctionParameterModifier.None;
            }
            set
            {
                // None removes the modifier token; Out and Ref set the matching keyword.
                App.Tokens.TypedToken token = null;
                if (value == SharpRecognize.AnonymousFunctionParameterModifier.Out)
                {
                    token = new App.Tokens.TypedToken(SharpRecognize.TokenType.Out);
                }
                else if (value == SharpRecognize.AnonymousFunctionParameterModifier.Ref)
                {
                    token = new App.Tokens.TypedToken(SharpRecognize.TokenType.Ref);
                }
                // Any value other than Out or Ref leaves token null, so SetToken receives null
                // together with the old token, and its result replaces the field.
                modifierToken = SetToken(modifierToken, token);
            }
        }

        public string Identifier
        {
            get
            {
                // With no token the result is null; otherwise the token's value is converted with
                // ToString, so an identifier token for x yields "x".
                if (identifierToken == null)
                {
                    return null;
                }
                return GetTokenValue(identifierToken).ToString();
            }
            set
            {
                // Setting null passes null to SetToken; any other string becomes a new Identifier
                // token that carries that text.
                identifierToken = SetToken(identifierToken, value == null ? null : new App.Tokens.TypedToken(SharpRecognize.TokenType.Identifier, value));
            }
        }

        /// <summary>
        /// Visits in source order, so for "ref int x" the ref token comes first, then the type
        /// node, then x. A missing part is skipped.
        /// </summary>
        public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor visitor)
        {
            if (modifierToken != null)
            {
                AcceptToken(modifierToken, visitor);
            }
            if (type != null)
            {
                AcceptNode(type, visitor);
            }
            if (identifierToken != null)
            {
                AcceptToken(identifierToken, visitor);
            }
        }

        /// <summary>
        /// Creates no default tokens, so a parameter made in code stays without a modifier or
        /// identifier until they are assigned.
        /// </summary>
        internal override void ResetState()
        {
        }

        /// <summary>
        /// These static helpers cast the untyped fields back to IToken or ICodeModelNode before
        /// reading a type or value or passing the visitor on.
        /// </summary>
        internal static SharpRecognize.TokenType GetTokenType(object token)
        {
            return ((SharpRecognize.IToken)token).Type;
        }

        internal static object GetTokenValue(object token)
        {
            return ((SharpRecognize.IToken)token).GetValue();
        }

        internal static void AcceptToken(object token, object visitor)
        {
            ((SharpRecognize.IToken)token).Accept((SharpRecognize.ICodeModelVisitor)visitor);
        }

        internal static void AcceptNode(object node, object visitor)
        {
            ((SharpRecognize.ICodeModelNode)node).Accept((SharpRecognize.ICodeModelVisitor)visitor);
        }
    }
}

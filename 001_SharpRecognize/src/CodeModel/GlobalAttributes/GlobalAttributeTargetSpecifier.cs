/*
 * Represents the "assembly:" or "module:" prefix of a global attribute section as a code model
 * node with a target token and a colon token. Target maps between the GlobalAttributeTarget enum
 * and the target token, and ResetState gives a node made in code both tokens. Accept sends the
 * node to the visitor's Visit overload for IGlobalAttributeTargetSpecifier. VisitChildNodes walks
 * the target and colon tokens in that order.
 */
using System;

namespace CodeModel.GlobalAttributes
{
    internal class GlobalAttributeTargetSpecifier : CodeModel.Nodes.CodeModelNodeBase, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.IGlobalAttributeTargetSpecifier, SharpRecognize.ITokenOwner
    {
        private object targetToken;

        private object colonToken;

        /// <summary>
        /// The constructor is internal, so instances are created only inside this assembly.
        /// </summary>
        internal GlobalAttributeTargetSpecifier()
        {
        }

        public SharpRecognize.IToken TargetToken
        {
            get
            {
                return (SharpRecognize.IToken)targetToken;
            }
            internal set
            {
                targetToken = value;
            }
        }

        public SharpRecognize.IToken ColonToken
        {
            get
            {
                return (SharpRecognize.IToken)colonToken;
            }
            internal set
            {
                colonToken = value;
            }
        }

        public SharpRecognize.GlobalAttributeTarget Target
        {
            get
            {
                // Only a token of type AttributeTargetModule yields Module; no token, or a token
                // of any other type, yields Assembly.
                if (targetToken == null)
                {
                    return SharpRecognize.GlobalAttributeTarget.Assembly;
                }
                SharpRecognize.TokenType tokenType = GetTokenType(targetToken);
                switch (tokenType)
                {
                    case SharpRecognize.TokenType.AttributeTargetModule:
                        return SharpRecognize.GlobalAttributeTarget.Module;
                    default:
                        return SharpRecognize.GlobalAttributeTarget.Assembly;
                }
            }
            set
            {
                // Every value other than Module writes an AttributeTargetAssembly token. Each set
                // builds a fresh token and passes it to SetToken together with the old one.
                targetToken = SetToken(targetToken, new App.Tokens.TypedToken(value == SharpRecognize.GlobalAttributeTarget.Module ? SharpRecognize.TokenType.AttributeTargetModule : SharpRecognize.TokenType.AttributeTargetAssembly));
            }
        }

        public override void Accept(SharpRecognize.ICodeModelVisitor visitor)
        {
            DispatchToVisitor(visitor, this);
        }

        /// <summary>
        /// Null tokens are skipped, so a node that has no target token is visited with only its
        /// colon, if it has one.
        /// </summary>
        public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor visitor)
        {
            if (targetToken != null)
            {
                AcceptToken(targetToken, visitor);
            }
            if (colonToken != null)
            {
                AcceptToken(colonToken, visitor);
            }
        }

        /// <summary>
        /// A target made in code starts as "assembly:", the target reported while there is no
        /// target token.
        /// </summary>
        internal override void ResetState()
        {
            targetToken = SetToken(targetToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.AttributeTargetAssembly));
            colonToken = SetToken(colonToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.Colon));
        }

        internal static SharpRecognize.TokenType GetTokenType(object token)
        {
            return ((SharpRecognize.IToken)token).Type;
        }

        /// <summary>
        /// The cast to IGlobalAttributeTargetSpecifier picks the matching Visit overload on the
        /// visitor.
        /// </summary>
        internal static void DispatchToVisitor(object visitor, object node)
        {
            ((SharpRecognize.ICodeModelVisitor)visitor).Visit((SharpRecognize.IGlobalAttributeTargetSpecifier)node);
        }

        internal static void AcceptToken(object token, object visitor)
        {
            ((SharpRecognize.IToken)token).Accept((SharpRecognize.ICodeModelVisitor)visitor);
        }
    }
}

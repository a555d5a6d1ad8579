/*
 * Represents a lambda as three slots, the signature, the arrow token and the body, visited in that
 * order with null slots skipped. Child nodes are stored through the base SetNode, while the arrow
 * token is set directly by its internal setter or replaced with a fresh Arrow token in ResetState.
 */
using System.CodeDom;
using SharpRecognize;

namespace App.Syntax.Lambdas {
    /// <summary>
    /// The long interface list lets a lambda stand wherever an argument, an initializer, a resource
    /// acquisition or another expression is accepted; because it is itself an
    /// IAnonymousFunctionBody, one lambda can be the Body of another.
    /// </summary>
    internal class LambdaExpressionNode :
     global::CodeModel.Nodes.CodeModelNodeBase
        , IAnonymousFunctionBody
        , IArgument
        , ICodeModelNode
        , ICodeModelNodeOwner
        , IElementInitializer
        , IExpression
        , IInitializerValue
        , ILambdaExpression
        , ILocalVariableInitializer
        , INonAssignmentExpression
        , IResourceAcquisition
        , ITokenOwner
        , IVariableInitializer {
        private IAnonymousFunctionSignature signature;
        private IToken arrowToken;
        private IAnonymousFunctionBody body;

        public IAnonymousFunctionSignature Signature {
            get { return signature; }
            set { signature = SetNode(signature, value); }
        }

        public IToken ArrowToken {
            get { return arrowToken; }
            internal set { arrowToken = value; }
        }

        public IAnonymousFunctionBody Body {
            get { return body; }
            set { body = SetNode(body, value); }
        }

        public override void Accept(ICodeModelVisitor visitor) {
            visitor.Visit((ILambdaExpression)this);
        }

        internal override void ResetState() {
            arrowToken = SetToken(arrowToken, new App.Tokens.TypedToken(TokenType.Arrow));
        }

        public override void VisitChildNodes(ICodeModelVisitor visitor) {
            if (signature != null) {
                signature.Accept(visitor);
            }
            if (arrowToken != null) {
                arrowToken.Accept(visitor);
            }
            if (body != null) {
                body.Accept(visitor);
            }
        }
    }
}

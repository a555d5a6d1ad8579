/*
 * Represents an array creation expression as a node with three children, each stored as an untyped
 * object: the new keyword token, the array type and an optional initializer. InitializeType builds
 * the array type from an element type and rank specifiers. ResetState installs a constructed new
 * token. Accept sends the node to the visitor as IArrayCreationExpression1, and VisitChildNodes
 * then walks the children in source order, skipping any that are null.
 */
namespace Syntax.Allocation
{
    using CodeModel;
    using CodeModel.Nodes;
    using SharpRecognize;
    using System;

    internal class ArrayCreationExpression : CodeModelNodeBase, IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, IArrayCreationExpression, IArrayCreationExpression1, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IPrimaryExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IUnaryExpression, IVariableInitializer
    {
        /// <summary>
        /// Each field is held as object and cast back on every get, so a stored value of the wrong
        /// type throws InvalidCastException only when it is read.
        /// </summary>
        private object newToken;
        private object type;
        private object initializer;

        public ArrayCreationExpression()
        {
        }

        /// <summary>
        /// The ArrayTypeNode is written straight to the field rather than through the Type setter,
        /// so the SetNode step that the setter applies is skipped here.
        /// </summary>
        internal void InitializeType(IType elementType, ICodeModelNodes<IRankSpecifier> rankSpecifiers)
        {
            ArrayTypeNode expression = new ArrayTypeNode();
            expression.Type = elementType;
            expression.RankSpecifiers = rankSpecifiers;
            this.type = expression;
        }

        public override void Accept(ICodeModelVisitor visitor)
        {
            // The cast fixes, at compile time, which Visit overload this node reaches. A visitor
            // that handles only IArrayCreationExpression will not see it through this call.
            visitor.Visit((IArrayCreationExpression1) this);
        }

        /// <summary>
        /// A node made in code gets "new" as a constructed token.
        /// </summary>
        internal override void ResetState()
        {
            // The old token and the replacement both go to SetToken, and whatever it returns
            // becomes the stored token.
            this.newToken = this.SetToken(this.newToken, new global::App.Tokens.TypedToken(TokenType.New));
        }

        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            // The order is new keyword, type, then initializer, so a visitor that prints or
            // collects tokens sees them as they read in source.
            if (this.NewToken != null)
            {
                this.NewToken.Accept(visitor);
            }
            if (this.Type != null)
            {
                this.Type.Accept(visitor);
            }
            if (this.Initializer != null)
            {
                this.Initializer.Accept(visitor);
            }
        }

        public IToken NewToken
        {
            get
            {
                return (IToken) this.newToken;
            }
            // This setter stores the token directly, without the SetToken step that ResetState
            // uses.
            internal set
            {
                this.newToken = value;
            }
        }

        public IArrayType Type
        {
            get
            {
                return (IArrayType) this.type;
            }
            set
            {
                this.type = this.SetNode(this.type, value);
            }
        }

        public IArrayInitializer Initializer
        {
            get
            {
                return (IArrayInitializer) this.initializer;
            }
            set
            {
                // An array creation with no initializer leaves this null, and VisitChildNodes then
                // skips it.
                this.initializer = this.SetNode(this.initializer, value);
            }
        }
    }
}

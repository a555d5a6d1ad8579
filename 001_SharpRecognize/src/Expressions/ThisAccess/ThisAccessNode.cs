/*
 * Wraps the single 'this' keyword token as an expression node in the code model. The token is read
 * and set through ThisToken, and Accept routes visitors to the IThisAccess overload.
 * VisitChildNodes passes the visitor on to the token when it is present, and ResetState replaces
 * the token with a newly built This token.
 */
namespace Expressions.ThisAccess
{
    using System.Runtime.CompilerServices;
    using CodeModel.Nodes;
    using SharpRecognize;
    using App.Tokens;

    /// <summary>
    /// Models an access to the current instance: the 'this' keyword alone.
    /// </summary>
    internal class ThisAccessNode : CodeModelNodeBase, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IExclusiveOrExpression, IAndExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IPrimaryExpression, IPrimaryNoArrayCreationExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IUnaryExpression, IVariableInitializer, IAdditiveExpression, IArgument, ICodeModelNode, ICodeModelNodeOwner, IAnonymousFunctionBody, IEqualityExpression, IThisAccess
    {
        /// <summary>
        /// Held as object and cast to IToken on each read.
        /// </summary>
        private object thisToken;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ThisAccessNode()
        {
        }

        public IToken ThisToken
        {
            get
            {
                return (IToken) this.thisToken;
            }
            internal set
            {
                this.thisToken = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Accept(ICodeModelVisitor visitor)
        {
            // The cast chooses the Visit overload for this access.
            visitor.Visit((IThisAccess) this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            // A node with no token yields no child visits.
            if (this.thisToken != null)
            {
                ((IToken) this.thisToken).Accept(visitor);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override void ResetState()
        {
            // The old token and a new This token are both passed to SetToken, and the field keeps
            // what it returns.
            this.thisToken = SetToken(this.thisToken, new TypedToken(TokenType.This));
        }
    }
}

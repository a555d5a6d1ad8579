namespace Expressions.SimpleNames
{
    using System.Runtime.CompilerServices;
    using Reporting;
    using CodeModel.Nodes;
    using SharpRecognize;
    using App.Tokens;

    /// <summary>
    /// Models a simple name used as an expression: an identifier and optional type arguments.
    /// Where the parser finds that the expression stands for a type, ToType turns it into a type
    /// name.
    /// </summary>
    internal class IdentifierDeclaratorNode : CodeModelNodeBase, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IExclusiveOrExpression, IAndExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IPrimaryExpression, IPrimaryNoArrayCreationExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IUnaryExpression, IVariableInitializer, IAdditiveExpression, IArgument, ICodeModelNode, ICodeModelNodeOwner, IAnonymousFunctionBody, IEqualityExpression, IMemberDeclarator, ISimpleName
    {
        /// <summary>
        /// Fields are held as object and cast on read.
        /// </summary>
        private object identifierToken;
        private object typeArgumentList;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IdentifierDeclaratorNode()
        {
        }

        public IToken IdentifierToken
        {
            get
            {
                return (IToken) this.identifierToken;
            }
            internal set
            {
                this.identifierToken = value;
            }
        }

        public ITypeArgumentList TypeArgumentList
        {
            get
            {
                return (ITypeArgumentList) this.typeArgumentList;
            }
            set
            {
                this.typeArgumentList = SetNode(this.typeArgumentList, value);
            }
        }

        public string Identifier
        {
            get
            {
                if (this.identifierToken == null)
                {
                    return null;
                }
                return ((IToken) this.identifierToken).GetValue().ToString();
            }
            set
            {
                this.identifierToken = SetToken(this.identifierToken, value == null ? null : new TypedToken(TokenType.Identifier, value));
            }
        }

        /// <summary>
        /// Builds the type name this simple name stands for, with the same identifier and type
        /// arguments. It is the last link of the chain that MemberAccessSyntax.ElementAccessNode
        /// .BuildType builds from the left.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal IType ToType(ErrorReporter reporter)
        {
            global::CodeModel.Types.SimpleTypeName typeName = new global::CodeModel.Types.SimpleTypeName();
            typeName.IdentifierToken = (IToken) this.identifierToken;
            typeName.TypeArgumentList = (ITypeArgumentList) this.typeArgumentList;
            return typeName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Accept(ICodeModelVisitor visitor)
        {
            // The cast chooses the Visit overload, so visitors see this node as a simple name
            // whatever other interfaces it implements.
            visitor.Visit((ISimpleName) this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            // Children are visited in source order (identifier, type arguments), and absent ones
            // are skipped.
            if (this.identifierToken != null)
            {
                ((IToken) this.identifierToken).Accept(visitor);
            }
            if (this.typeArgumentList != null)
            {
                ((ICodeModelNode) this.typeArgumentList).Accept(visitor);
            }
        }
    }
}

using System;

namespace CodeModel
{
    internal class ArrayTypeNode : CodeModel.Nodes.CodeModelNodeBase, SharpRecognize.IArrayType, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.ILocalVariableType, SharpRecognize.IReferenceType, SharpRecognize.IReturnType, SharpRecognize.ITokenOwner, SharpRecognize.IType
    {
        private object m_Type;
        private object m_RankSpecifiers;

        public ArrayTypeNode()
        {
        }

        /// <summary>
        /// Gets or sets the node of the type in the array definition.
        /// </summary>
        public SharpRecognize.IType Type
        {
            get { return (SharpRecognize.IType)this.m_Type; }
            set { this.m_Type = SetNode(this.m_Type, value); }
        }

        /// <summary>
        /// Gets or sets the collection of rank specifiers of the array type.
        /// </summary>
        public SharpRecognize.ICodeModelNodes<SharpRecognize.IRankSpecifier> RankSpecifiers
        {
            get { return (SharpRecognize.ICodeModelNodes<SharpRecognize.IRankSpecifier>)this.m_RankSpecifiers; }
            set { this.m_RankSpecifiers = SetNodes(this.m_RankSpecifiers, value); }
        }

        /// <summary>
        /// Accepts a CodeModelVisitor instance.
        /// </summary>
        /// <param name="visitor">The CodeModelVisitor that visits the code model.</param>
        public override void Accept(SharpRecognize.ICodeModelVisitor visitor)
        {
            VisitArrayType(visitor, this);
        }

        /// <summary>
        /// Visits all child <see cref="SharpRecognize.ICodeModelNode"/> instances of the node.
        /// </summary>
        /// <param name="visitor">The visitor with which to visit child nodes.</param>
        /// <seealso cref="Accept"/>
        public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor visitor)
        {
            if (this.m_Type != null)
            {
                AcceptNode(this.m_Type, visitor);
            }

            if (this.m_RankSpecifiers != null)
            {
                AcceptRankSpecifiers(this.m_RankSpecifiers, visitor);
            }
        }

        internal override void ResetState()
        {
        }

        internal static void VisitArrayType(object visitor, object arrayType)
        {
            ((SharpRecognize.ICodeModelVisitor)visitor).Visit((SharpRecognize.IArrayType)arrayType);
        }

        internal static void AcceptNode(object node, object visitor)
        {
            ((SharpRecognize.ICodeModelNode)node).Accept((SharpRecognize.ICodeModelVisitor)visitor);
        }

        internal static void AcceptRankSpecifiers(object nodes, object visitor)
        {
            ((SharpRecognize.Implementation.CodeModelNodes<SharpRecognize.IRankSpecifier>)nodes).Accept((SharpRecognize.ICodeModelVisitor)visitor);
        }
    }
}

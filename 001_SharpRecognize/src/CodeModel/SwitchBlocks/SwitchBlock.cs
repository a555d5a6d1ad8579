/*
 * Represents the braced body of a switch statement as a code model node: a left brace token, a
 * list of switch sections and a right brace token. Sections is stored through SetNodes, and
 * ResetState gives a block built in code both braces. VisitChildNodes visits the left brace, the
 * sections and the right brace in source order, skipping null parts. Accept dispatches to the
 * visitor's ISwitchBlock overload.
 */
namespace CodeModel.SwitchBlocks
{
    internal class SwitchBlock : CodeModel.Nodes.CodeModelNodeBase, SharpRecognize.ICodeModelNode, SharpRecognize.ICodeModelNodeOwner, SharpRecognize.ISwitchBlock, SharpRecognize.ITokenOwner
    {
        /// <summary>
        /// The fields are untyped and are cast to their interface types when read.
        /// </summary>
        private object leftBraceToken;

        private object sections;

        private object rightBraceToken;

        public SharpRecognize.IToken LeftBraceToken
        {
            get
            {
                return (SharpRecognize.IToken)leftBraceToken;
            }
            // The brace setters store tokens directly, without SetToken.
            internal set
            {
                leftBraceToken = value;
            }
        }

        /// <summary>
        /// It stays null until assigned.
        /// </summary>
        public SharpRecognize.ICodeModelNodes<SharpRecognize.ISwitchSection> Sections
        {
            get
            {
                return (SharpRecognize.ICodeModelNodes<SharpRecognize.ISwitchSection>)sections;
            }
            set
            {
                // SetNodes receives the old and the new list, and its result becomes the field.
                sections = SetNodes(sections, value);
            }
        }

        public SharpRecognize.IToken RightBraceToken
        {
            get
            {
                return (SharpRecognize.IToken)rightBraceToken;
            }
            internal set
            {
                rightBraceToken = value;
            }
        }

        /// <summary>
        /// A switch block built in code gets its two braces.
        /// </summary>
        internal override void ResetState()
        {
            leftBraceToken = SetToken(leftBraceToken, new global::App.Tokens.TypedToken(SharpRecognize.TokenType.LeftBrace));
            rightBraceToken = SetToken(rightBraceToken, new global::App.Tokens.TypedToken(SharpRecognize.TokenType.RightBrace));
        }

        public override void Accept(SharpRecognize.ICodeModelVisitor visitor)
        {
            DispatchToVisitor(visitor, this);
        }

        public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor visitor)
        {
            if (leftBraceToken != null)
            {
                AcceptToken(leftBraceToken, visitor);
            }
            // With no list assigned, the visitor sees only the two braces.
            if (sections != null)
            {
                AcceptSections(sections, visitor);
            }
            if (rightBraceToken != null)
            {
                AcceptToken(rightBraceToken, visitor);
            }
        }

        internal static void DispatchToVisitor(object visitor, object node)
        {
            ((SharpRecognize.ICodeModelVisitor)visitor).Visit((SharpRecognize.ISwitchBlock)node);
        }

        internal static void AcceptToken(object token, object visitor)
        {
            ((SharpRecognize.IToken)token).Accept((SharpRecognize.ICodeModelVisitor)visitor);
        }

        /// <summary>
        /// Casts to the concrete CodeModelNodes class rather than the ICodeModelNodes interface,
        /// then lets that list's Accept visit the sections.
        /// </summary>
        internal static void AcceptSections(object node, object visitor)
        {
            ((SharpRecognize.Implementation.CodeModelNodes<SharpRecognize.ISwitchSection>)node).Accept((SharpRecognize.ICodeModelVisitor)visitor);
        }
    }
}

/*
 * Represents the braced body of a struct: a left brace token, a list of member declarations and a
 * right brace token. The brace tokens are stored directly, and the member list goes through
 * SetNodes. ResetState creates both braces. VisitChildNodes visits the left brace, then the
 * members, then the right brace.
 */
using System.Runtime.CompilerServices;
using SharpRecognize;
using CodeModel.Nodes;

namespace Structs
{
    internal class StructBody : CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IStructBody, ITokenOwner
    {
        private object leftBraceToken;
        /// <summary>
        /// Holds the member list as object and is cast back to
        /// ICodeModelNodes&lt;IStructMemberDeclaration&gt; on every read.
        /// </summary>
        private object declarations;
        private object rightBraceToken;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public StructBody()
        {
        }
        
        static StructBody()
        {
        }
        public IToken LeftBraceToken
        {
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	get
        	{
        		return ((IToken)leftBraceToken);
        	}
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	internal set
        	{
        		leftBraceToken = value;
        	}
        }
        
        public ICodeModelNodes<IStructMemberDeclaration> Declarations
        {
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	get
        	{
        		return ((ICodeModelNodes<IStructMemberDeclaration>)declarations);
        	}
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	set
        	{
        		// The whole list is replaced at once through SetNodes, which is given the old list
        		// along with the new one.
        		declarations = SetNodes(declarations, value);
        	}
        }
        
        public IToken RightBraceToken
        {
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	get
        	{
        		return ((IToken)rightBraceToken);
        	}
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	internal set
        	{
        		rightBraceToken = value;
        	}
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Accept(ICodeModelVisitor visitor)
        {
            VisitStructBody(visitor, this);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            if ((leftBraceToken != null))
            {
                AcceptToken(leftBraceToken, visitor);
            }
            if ((declarations != null))
            {
                // AcceptDeclarations casts to the concrete
                // SharpRecognize.Implementation.CodeModelNodes<IStructMemberDeclaration> class,
                // not the interface. A list of any other ICodeModelNodes implementation passes the
                // Declarations setter but fails with InvalidCastException here.
                AcceptDeclarations(declarations, visitor);
            }
            if ((rightBraceToken != null))
            {
                AcceptToken(rightBraceToken, visitor);
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override void ResetState()
        {
            // Both braces get newly constructed typed tokens. The declaration list is left as it
            // is, so a body with no members still has both braces.
            leftBraceToken = SetToken(leftBraceToken, new App.Tokens.TypedToken(TokenType.LeftBrace));
            rightBraceToken = SetToken(rightBraceToken, new App.Tokens.TypedToken(TokenType.RightBrace));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void VisitStructBody(object visitor, object node)
        {
            ((ICodeModelVisitor)visitor).Visit(((IStructBody)node));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AcceptToken(object token, object visitor)
        {
            ((IToken)token).Accept(((ICodeModelVisitor)visitor));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AcceptDeclarations(object nodes, object visitor)
        {
            ((SharpRecognize.Implementation.CodeModelNodes<IStructMemberDeclaration>)nodes).Accept(((ICodeModelVisitor)visitor));
        }
    }
}

/*
 * Represents an array creation expression made of a new keyword, a rank specifier and an array
 * initializer, with no element-type child. The new token is stored directly, while the rank
 * specifier and initializer go through SetNode. ResetState provides the new keyword. Accept and
 * VisitChildNodes give the visitor the node and then its present parts in written order.
 */
using System.Runtime.CompilerServices;
using SharpRecognize;
using CodeModel.Nodes;

namespace Expressions
{
    /// <summary>
    /// The node implements the interface of every expression level, from conditional down to
    /// primary, plus argument and initializer roles, so it can be placed wherever the model accepts
    /// one of those.
    /// </summary>
    internal class ArrayCreation : CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, IArrayCreationExpression, IArrayCreationExpression2, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IPrimaryExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IUnaryExpression, IVariableInitializer
    {
        private object newToken;
        private object rankSpecifier;
        private object initializer;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ArrayCreation()
        {
        }
        
        static ArrayCreation()
        {
        }
        public IToken NewToken
        {
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	get
        	{
        		return ((IToken)newToken);
        	}
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	internal set
        	{
        		newToken = value;
        	}
        }
        
        public IRankSpecifier RankSpecifier
        {
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	get
        	{
        		return ((IRankSpecifier)rankSpecifier);
        	}
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	set
        	{
        		// Like Initializer below, this goes through SetNode with the old value, and the
        		// field keeps SetNode's result.
        		rankSpecifier = SetNode(rankSpecifier, value);
        	}
        }
        
        public IArrayInitializer Initializer
        {
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	get
        	{
        		return ((IArrayInitializer)initializer);
        	}
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	set
        	{
        		initializer = SetNode(initializer, value);
        	}
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Accept(ICodeModelVisitor visitor)
        {
            // The static helper casts to IArrayCreationExpression2 rather than
            // IArrayCreationExpression, which the class also implements, so the visitor's overload
            // for the second interface is the one called.
            VisitArrayCreation(visitor, this);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            // Order is new, rank specifier, then initializer, as in new[] { 1, 2 }; any part left
            // null is skipped.
            if ((newToken != null))
            {
                AcceptToken(newToken, visitor);
            }
            if ((rankSpecifier != null))
            {
                AcceptNode(rankSpecifier, visitor);
            }
            if ((initializer != null))
            {
                AcceptNode(initializer, visitor);
            }
        }
        
        /// <summary>
        /// A node made in code gets "new" as a constructed token.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override void ResetState()
        {
            // Only the keyword is reset; the rank specifier and initializer keep their current
            // values.
            newToken = SetToken(newToken, new App.Tokens.TypedToken(TokenType.New));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void VisitArrayCreation(object visitor, object node)
        {
            ((ICodeModelVisitor)visitor).Visit(((IArrayCreationExpression2)node));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AcceptToken(object token, object visitor)
        {
            ((IToken)token).Accept(((ICodeModelVisitor)visitor));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AcceptNode(object node, object visitor)
        {
            ((ICodeModelNode)node).Accept(((ICodeModelVisitor)visitor));
        }
    }
}

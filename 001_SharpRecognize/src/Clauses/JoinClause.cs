/*
 * Models a C# query join clause (join, an optional type, an identifier, then in, on and equals,
 * each followed by an expression) as a node in the code model. The four keyword tokens and the
 * identifier token are stored directly, while the type and the three expressions go through
 * SetNode. ResetState supplies fresh keyword tokens for the node. Accept hands the whole node to
 * the visitor's IJoinClause overload. VisitChildNodes visits each present token and child node in
 * source order.
 */
using System;
using System.Runtime.CompilerServices;
using SharpRecognize;
using CodeModel.Nodes;

namespace Clauses
{
    /// <summary>
    /// Each part of the clause sits in its own field, and a field left null means that part is
    /// absent: the getters then return null and VisitChildNodes skips it.
    /// </summary>
    internal class JoinClause : CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IJoinClause, IQueryBodyClause, ITokenOwner
    {
        /// <summary>
        /// Fields are typed object and cast on every read, so each must hold an IToken, IType or
        /// IExpression matching its property; a value of another type fails with
        /// InvalidCastException when read.
        /// </summary>
        private object joinToken;
        private object type;
        private object identifierToken;
        private object inToken;
        private object inExpression;
        private object onToken;
        private object onExpression;
        private object equalsToken;
        private object equalsExpression;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public JoinClause()
        {
        }
        
        static JoinClause()
        {
        }
        public IToken JoinToken
        {
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	get
        	{
        		return ((IToken)joinToken);
        	}
        	// Assigns the token as given, without SetToken, so setting it this way bypasses
        	// whatever handling SetToken applies in Identifier and ResetState.
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	internal set
        	{
        		joinToken = value;
        	}
        }
        
        public IType Type
        {
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	get
        	{
        		return ((IType)type);
        	}
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	set
        	{
        		// The type, unlike the tokens, is stored through SetNode, which receives the
        		// previous value along with the new one, and the field keeps whatever SetNode
        		// returns.
        		type = SetNode(type, value);
        	}
        }
        
        public IToken IdentifierToken
        {
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	get
        	{
        		return ((IToken)identifierToken);
        	}
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	internal set
        	{
        		identifierToken = value;
        	}
        }
        
        public IToken InToken
        {
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	get
        	{
        		return ((IToken)inToken);
        	}
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	internal set
        	{
        		inToken = value;
        	}
        }
        
        public IExpression InExpression
        {
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	get
        	{
        		return ((IExpression)inExpression);
        	}
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	set
        	{
        		inExpression = SetNode(inExpression, value);
        	}
        }
        
        public IToken OnToken
        {
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	get
        	{
        		return ((IToken)onToken);
        	}
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	internal set
        	{
        		onToken = value;
        	}
        }
        
        public IExpression OnExpression
        {
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	get
        	{
        		return ((IExpression)onExpression);
        	}
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	set
        	{
        		onExpression = SetNode(onExpression, value);
        	}
        }
        
        public IToken EqualsToken
        {
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	get
        	{
        		return ((IToken)equalsToken);
        	}
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	internal set
        	{
        		equalsToken = value;
        	}
        }
        
        public IExpression EqualsExpression
        {
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	get
        	{
        		return ((IExpression)equalsExpression);
        	}
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	set
        	{
        		equalsExpression = SetNode(equalsExpression, value);
        	}
        }
        
        public string Identifier
        {
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	get
        	{
        		// Without this guard GetTokenValue would call GetValue on a null token; a clause
        		// with no identifier reads as null rather than throwing.
        		if ((identifierToken == null))
        		{
        			return null;
        		}
        		return GetTokenValue(identifierToken).ToString();
        	}
        	[MethodImpl(MethodImplOptions.NoInlining)]
        	set
        	{
        		// For example, setting Identifier to "c" builds TypedToken(TokenType.Identifier,
        		// "c") and passes it to SetToken, while setting null passes null, so the
        		// identifier is removed rather than given empty text.
        		identifierToken = SetToken(identifierToken, value == null ? null : new App.Tokens.TypedToken(TokenType.Identifier, value));
        	}
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Accept(ICodeModelVisitor visitor)
        {
            // Dispatches through the static helper so the visitor receives the node as IJoinClause
            // and its overload for that interface is chosen.
            VisitJoinClause(visitor, this);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override void ResetState()
        {
            // Gives each keyword its own newly constructed typed token. Type, identifier and
            // expressions are left unchanged, so a reset node still needs those set before it
            // describes a full join.
            joinToken = SetToken(joinToken, new App.Tokens.TypedToken(TokenType.Join));
            inToken = SetToken(inToken, new App.Tokens.TypedToken(TokenType.In));
            onToken = SetToken(onToken, new App.Tokens.TypedToken(TokenType.On));
            equalsToken = SetToken(equalsToken, new App.Tokens.TypedToken(TokenType.Equals));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            // The children are visited in the order the clause is written (join, type, identifier,
            // in, expression, on, expression, equals, expression), so a visitor that emits text
            // reproduces that order, and any null part is skipped without breaking the sequence.
            if ((joinToken != null))
            {
                AcceptToken(joinToken, visitor);
            }
            if ((type != null))
            {
                AcceptNode(type, visitor);
            }
            if ((identifierToken != null))
            {
                AcceptToken(identifierToken, visitor);
            }
            if ((inToken != null))
            {
                AcceptToken(inToken, visitor);
            }
            if ((inExpression != null))
            {
                AcceptNode(inExpression, visitor);
            }
            if ((onToken != null))
            {
                AcceptToken(onToken, visitor);
            }
            if ((onExpression != null))
            {
                AcceptNode(onExpression, visitor);
            }
            if ((equalsToken != null))
            {
                AcceptToken(equalsToken, visitor);
            }
            if ((equalsExpression != null))
            {
                AcceptNode(equalsExpression, visitor);
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTokenValue(object token)
        {
            // Called only from the Identifier getter after its null check; the returned value is
            // turned into a string there.
            return ((IToken)token).GetValue();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void VisitJoinClause(object visitor, object node)
        {
            ((ICodeModelVisitor)visitor).Visit(((IJoinClause)node));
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

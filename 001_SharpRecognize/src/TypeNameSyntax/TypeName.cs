/*
 * Models a possibly qualified type or namespace name such as A.B<T>: an optional qualifier name, a
 * dot token, an identifier and an optional type argument list. The class implements many type and
 * constraint interfaces, but Accept always dispatches through IQualifiedNamespaceOrTypeName, so
 * every use reaches the same visitor overload. VisitChildNodes walks the qualifier, dot,
 * identifier and type arguments in source order, skipping nulls.
 */
using System.Runtime.CompilerServices;

using Token = SharpRecognize.IToken;

using SharpRecognize;
using App.Tokens;

namespace TypeNameSyntax
{
    internal class TypeName : CodeModel.Nodes.CodeModelNodeBase,
        IClassType,
        ICodeModelNode,
        ICodeModelNodeOwner,
        IType,
        ILocalVariableType,
        INamespaceOrTypeName,
        IQualifiedNamespaceOrTypeName,
		IPrimaryConstraint,
		ISecondaryConstraint,
		ITypeParameterConstraint,
		IValueType,
		IStructType,
		IReferenceType,
		IReturnType,
        ITokenOwner
    {
        #region Constructors
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TypeName()
        {
        }
        #endregion
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Accept(ICodeModelVisitor visitor)
        {
            visitor.Visit((IQualifiedNamespaceOrTypeName)this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            // For "Outer.List<int>" the visitor sees the qualifier Outer first, then '.', then
            // List, then the argument list <int>.
            if (this.Qualifier != null)
            {
                this.Qualifier.Accept(visitor);
            }
            Token dotToken = this.DotToken;
            if (dotToken != null)
            {
                dotToken.Accept(visitor);
            }
            Token identifierToken = this.IdentifierToken;
            if (identifierToken != null)
            {
                identifierToken.Accept(visitor);
            }
            if (this.TypeArgumentList != null)
            {
                this.TypeArgumentList.Accept(visitor);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override void ResetState()
        {
            // A reset always gives the node a dot token, whether or not a Qualifier is set.
            _dotToken = SetToken(_dotToken, new TypedToken(TokenType.Dot));
        }
        #region Fields
        /// <summary>
        /// The name to the left of the dot; the Qualifier setter passes it through SetNode.
        /// </summary>
        INamespaceOrTypeName _qualifier;
        Token _dotToken;
        Token _identifierToken;
        ITypeArgumentList _typeArgumentList;
        #endregion
        #region Properties

        public INamespaceOrTypeName Qualifier
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _qualifier; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _qualifier = SetNode(_qualifier, value); }
        }

        public Token DotToken
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _dotToken; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { _dotToken = value; }
        }

        public Token IdentifierToken
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _identifierToken; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { _identifierToken = value; }
        }

        public ITypeArgumentList TypeArgumentList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _typeArgumentList; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _typeArgumentList = SetNode(_typeArgumentList, value); }
        }
        public string Identifier
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { 
                // Returns null when no identifier token is set; otherwise the token's value is
                // turned into text with ToString.
                if (this.IdentifierToken == null) {return null;}
                return this.IdentifierToken.GetValue().ToString(); }
            // A null name clears the identifier token. Any other string becomes a new Identifier
            // token, which is passed to SetToken with the old one.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _identifierToken = SetToken(_identifierToken, value == null ? null : new TypedToken(TokenType.Identifier, value)); }
        }

        #endregion
    }
}

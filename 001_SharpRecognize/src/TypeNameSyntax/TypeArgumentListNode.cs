/*
 * Holds the type argument list of a generic name as three parts: a left angle token, a
 * comma-separated list of type nodes and a right angle token. Accept hands the node to the visitor
 * as an ITypeArgumentList. VisitChildNodes then walks the three parts in source order and skips
 * any that are null. A reset rebuilds only the two bracket tokens.
 */
using System.Runtime.CompilerServices;

using SharpRecognize;
using SharpRecognize.Implementation;
using App.Tokens;

namespace TypeNameSyntax
{
    /// <summary>
    /// Node for the type arguments of a generic name, such as &lt;int, string&gt;: the angle
    /// brackets and the comma-separated types between them.
    /// </summary>
    internal class TypeArgumentListNode : CodeModel.Nodes.CodeModelNodeBase,
        ICodeModelNode,
        ICodeModelNodeOwner,
        ITokenOwner,
        ITypeArgumentList
    {
        #region Constructors
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TypeArgumentListNode()
        {
        }
        #endregion
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Accept(ICodeModelVisitor visitor)
        {
            // The cast makes the compiler choose the visitor's Visit overload for
            // ITypeArgumentList, although the class also implements several other interfaces.
            visitor.Visit((ITypeArgumentList)this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            // Source order: '<', the types with their commas, '>'.
            if (this.LeftAngleToken != null)
            {
                this.LeftAngleToken.Accept(visitor);
            }
            if (this._typeArguments != null)
            {
                // This node holds no comma tokens of its own, so any commas that are visited come
                // from the list's own Accept.
                this._typeArguments.Accept(visitor);
            }
            if (this.RightAngleToken != null)
            {
                this.RightAngleToken.Accept(visitor);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override void ResetState()
        {
            // Each bracket field gets what SetToken returns for the old token and a new typed
            // token; the type arguments are not touched.
            _leftAngleToken = SetToken(_leftAngleToken, new TypedToken(TokenType.LeftAngle));
            _rightAngleToken = SetToken(_rightAngleToken, new TypedToken(TokenType.RightAngle));
        }
        #region Fields
        IToken _leftAngleToken;
        SeparatedCodeModelNodes<IType> _typeArguments;
        IToken _rightAngleToken;
        #endregion
        #region Properties

        public IToken LeftAngleToken
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _leftAngleToken; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { _leftAngleToken = value; }
        }

        public ISeparatedCodeModelNodes<IType> TypeArguments
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _typeArguments; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _typeArguments = SetSeparatedNodes(_typeArguments, value, TokenType.Comma); }
        }

        public IToken RightAngleToken
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _rightAngleToken; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { _rightAngleToken = value; }
        }

        #endregion
    }
}

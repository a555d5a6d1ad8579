/*
 * Holds the declarator part of an indexer. Its parts are the element type, an optional explicit
 * interface name followed by a dot, the this keyword, the brackets and the formal parameter list.
 * Node-valued properties are stored through SetNode, and the InterfaceType setter also keeps the
 * dot token in step with whether an interface name is present. VisitChildNodes walks the parts in
 * syntax order, and ResetState supplies the keyword and bracket tokens for a declarator built in
 * code.
 */
using CodeModel.Nodes;
using SharpRecognize;
using System;

namespace CodeModel.Indexers {
    class IndexerDeclarator : CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IIndexerDeclarator, ITokenOwner {
        private IType __type;
        public IType Type {
            get { return this.__type; }
            set { this.__type = SetNode( this.__type, value ); }
        }

        private INamespaceOrTypeName __interfaceType;
        /// <summary>
        /// Setting it also adds the dot after it when there is none, and clearing it removes the
        /// dot.
        /// </summary>
        public INamespaceOrTypeName InterfaceType {
            get { return this.__interfaceType; }
            set {
                // The node is stored first and the dot is adjusted after it; when one interface
                // name replaces another, the existing dot token is kept rather than rebuilt.
                this.__interfaceType = SetNode( this.__interfaceType, value );
                if( value == null )
                    this.__dotToken = SetToken( this.__dotToken, (IToken)null );
                else if( this.__dotToken == null )
                    this.__dotToken = SetToken( this.__dotToken, new App.Tokens.TypedToken( TokenType.Dot ) );
            }
        }

        /// <summary>
        /// The internal setter assigns the dot directly without the synchronisation that
        /// InterfaceType performs.
        /// </summary>
        private IToken __dotToken;
        public IToken DotToken {
            get { return this.__dotToken; }
            internal set { this.__dotToken = value; }
        }

        private IToken __thisToken;
        public IToken ThisToken {
            get { return this.__thisToken; }
            internal set { this.__thisToken = value; }
        }

        private IToken __leftBracketToken;
        public IToken LeftBracketToken {
            get { return this.__leftBracketToken; }
            internal set { this.__leftBracketToken = value; }
        }

        private IFormalParameterList __parameterList;
        public IFormalParameterList ParameterList {
            get { return this.__parameterList; }
            set { this.__parameterList = SetNode( this.__parameterList, value ); }
        }

        private IToken __rightBracketToken;
        public IToken RightBracketToken {
            get { return this.__rightBracketToken; }
            internal set { this.__rightBracketToken = value; }
        }

        public override void Accept( ICodeModelVisitor visitor ) {
            visitor.Visit( (IIndexerDeclarator)this );
        }

        /// <summary>
        /// Order is type, interface name, dot, this, left bracket, parameters, right bracket; null
        /// parts are skipped.
        /// </summary>
        public override void VisitChildNodes( ICodeModelVisitor visitor ) {
            if( this.__type != null ) {
                this.__type.Accept( visitor );
            }
            if( this.__interfaceType != null ) {
                this.__interfaceType.Accept( visitor );
            }
            if(( this.__dotToken != null ))
                this.__dotToken.Accept( visitor );
            if( this.__thisToken != null )
                this.__thisToken.Accept( visitor );
            if( this.__leftBracketToken != null )
                this.__leftBracketToken.Accept( visitor );
            if( this.__parameterList != null ) {
                this.__parameterList.Accept( visitor );
            }
            if( this.__rightBracketToken != null )
                this.__rightBracketToken.Accept( visitor );
        }

        /// <summary>
        /// No dot token is made here; the dot only appears once InterfaceType is set.
        /// </summary>
        internal override void ResetState() {
            this.__thisToken = SetToken( this.__thisToken, new App.Tokens.TypedToken( TokenType.This ) );
            this.__leftBracketToken = SetToken( this.__leftBracketToken, new App.Tokens.TypedToken( TokenType.LeftBracket ) );
            this.__rightBracketToken = SetToken( this.__rightBracketToken, new App.Tokens.TypedToken( TokenType.RightBracket ) );
        }
    }
}

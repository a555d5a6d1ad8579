/*
 * Holds the base interface list of a type declaration: a colon token followed by comma-separated
 * type names. One node serves both interface bases and struct interfaces. The _isStruct flag
 * chooses which interface Accept dispatches through and which type GetConcreteInterfaceType
 * returns, so SetIsStruct(true) has to be called before the node is visited as a struct's list.
 * BuildInterfaceTypeList fills the list from a parsed list of general types and reports entries
 * that are not type names.
 */
using System;
using System.Runtime.CompilerServices;

using Token = SharpRecognize.IToken;

using SharpRecognize;
using SharpRecognize.Implementation;
using SharpRecognize.Properties;

namespace InterfaceSyntax
{
    internal class InterfaceBaseList : CodeModel.Nodes.CodeModelNodeBase,
        ICodeModelNode,
        ICodeModelNodeOwner,
        IInterfaceBase,
        IStructInterfaces,
        ITokenOwner
    {
        #region Constructors
        [MethodImpl(MethodImplOptions.NoInlining)]
        public InterfaceBaseList()
        {
        }
        #endregion

        #region Fields
        Token _colonToken;
		/// <summary>
		/// Separated by commas; the setter gives SetSeparatedNodes TokenType.Comma as the separator
		/// type.
		/// </summary>
		SeparatedCodeModelNodes<INamespaceOrTypeName> _interfaceTypeList;
		/// <summary>
		/// False by default, so the node acts as an interface base until SetIsStruct(true) is
		/// called.
		/// </summary>
		bool _isStruct;
		#endregion

        #region Properties

        public Token ColonToken
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _colonToken; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { _colonToken = value; }
        }

        public ISeparatedCodeModelNodes<INamespaceOrTypeName> InterfaceTypeList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _interfaceTypeList; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _interfaceTypeList = SetSeparatedNodes(_interfaceTypeList, value, TokenType.Comma); }
        }

        #endregion

        #region Operations
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void BuildInterfaceTypeList(ISeparatedCodeModelNodes<IType>
                args, Reporting.ErrorReporter context)
        {
            // Starts as null and stays null when args or its items are null, so such input clears
            // the stored list.
            SeparatedCodeModelNodes<INamespaceOrTypeName> list = null;
            if (args != null && args.Items != null)
            {
                for (int i = 0; i < args.Items.Count; i++)
                {
                    IType item = args.Items[i];
                    if (item as INamespaceOrTypeName != null)
                    {
                        // The first item starts the list; each later item is appended with the
                        // separator that came before it in args. For "A, B, C", B takes
                        // Separators[0] and C takes Separators[1].
                        if (0 == i)
                        {
                            SeparatedCodeModelNodes<INamespaceOrTypeName>.Start(ref list, (INamespaceOrTypeName)item, args.SeparatorTokenType);
                        }
                        else
                        {
                            SeparatedCodeModelNodes<INamespaceOrTypeName>.Append(ref list, args.Separators[i - 1], (INamespaceOrTypeName)item);
                        }
                    }
                    else
                    {
                        // An item that is not a namespace or type name is reported through the
                        // error reporter and left out of the list. The loop then goes on with the
                        // next item.
                        context.ReportNodeError(1521, item, Resources.LocalizedString093(), new object[0]);
                    }
                }
            }
            // Stores the built list directly in the field, bypassing the InterfaceTypeList setter
            // and its SetSeparatedNodes call.
            this._interfaceTypeList = list;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool GetIsStruct()
        {
            return this._isStruct;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void SetIsStruct(bool value)
        {
            this._isStruct = value;
        }

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Accept(ICodeModelVisitor visitor)
        {
            // The struct flag picks the visitor overload: Visit(IStructInterfaces) for a struct,
            // Visit(IInterfaceBase) otherwise.
            if (this._isStruct)
            {
                visitor.Visit((IStructInterfaces)this);
            }
            else
            {
                visitor.Visit((IInterfaceBase)this);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            Token colonToken = this.ColonToken;
            if (colonToken != null)
            {
                colonToken.Accept(visitor);
            }
            SeparatedCodeModelNodes<INamespaceOrTypeName> interfaceTypeList = this._interfaceTypeList;
            if (interfaceTypeList != null)
            {
                interfaceTypeList.Accept(visitor);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override void ResetState()
        {
            _colonToken = SetToken(_colonToken, new App.Tokens.TypedToken(TokenType.Colon));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Type GetConcreteInterfaceType()
        {
            // Must agree with Accept, since both are chosen by the same flag.
            if (this._isStruct)
            {
                return typeof(IStructInterfaces);
            }
            return typeof(IInterfaceBase);
        }
    }
}

using System.Runtime.CompilerServices;
using App.Tokens;
using SharpRecognize;
using SharpRecognize.Implementation;

namespace InterfaceDeclarations
{
	/// <summary>
	/// Accessors of an interface property or indexer: "get;" and "set;", each with its own
	/// attributes and semicolon. InterfacePropertyNode and InterfaceIndexerDeclaration build it
	/// from the parsed accessor declarations.
	/// </summary>
	class AccessorBuilder : CodeModel.Nodes.CodeModelNodeBase, IInterfaceAccessors, ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		private CodeModelNodes<IAttributeSection> getAttributes;

		private IToken getToken;

		private IToken getSemicolonToken;

		private CodeModelNodes<IAttributeSection> setAttributes;

		private IToken setToken;

		private IToken setSemicolonToken;

		/// <summary>
		/// Set when the set accessor comes first in the source, as in "{ set; get; }".
		/// </summary>
		private bool reverseOrder;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AccessorBuilder()
		{
		}

		public ICodeModelNodes<IAttributeSection> GetAttributes
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => getAttributes;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set => getAttributes = SetNodes(getAttributes, value);
		}

		public IToken GetToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => getToken;
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set => getToken = value;
		}

		public IToken GetSemicolonToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => getSemicolonToken;
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set => getSemicolonToken = value;
		}

		public ICodeModelNodes<IAttributeSection> SetAttributes
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => setAttributes;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set => setAttributes = SetNodes(setAttributes, value);
		}

		public IToken SetToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => setToken;
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set => setToken = value;
		}

		public IToken SetSemicolonToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => setSemicolonToken;
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set => setSemicolonToken = value;
		}

		/// <summary>
		/// Whether there is a get accessor. Setting it adds "get;" when missing; clearing it
		/// removes the accessor with its attributes.
		/// </summary>
		public bool Get
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => getToken != null;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (value)
				{
					if (getToken == null)
						getToken = base.SetToken(getToken, new TypedToken(TokenType.Get));
					if (getSemicolonToken == null)
						getSemicolonToken = base.SetToken(getSemicolonToken, new TypedToken(TokenType.Semicolon));
				}
				else
				{
					getAttributes = SetNodes<IAttributeSection>(getAttributes, null);
					getToken = base.SetToken(getToken, (IToken)null);
					getSemicolonToken = base.SetToken(getSemicolonToken, (IToken)null);
				}
			}
		}

		/// <summary>
		/// Whether there is a set accessor; as Get.
		/// </summary>
		public bool Set
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => setToken != null;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (value)
				{
					if (setToken == null)
						setToken = base.SetToken(setToken, new TypedToken(TokenType.Set));
					if (setSemicolonToken == null)
						setSemicolonToken = base.SetToken(setSemicolonToken, new TypedToken(TokenType.Semicolon));
				}
				else
				{
					setAttributes = SetNodes<IAttributeSection>(setAttributes, null);
					setToken = base.SetToken(setToken, (IToken)null);
					setSemicolonToken = base.SetToken(setSemicolonToken, (IToken)null);
				}
			}
		}

		public bool ReverseOrder
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => reverseOrder;
			[MethodImpl(MethodImplOptions.NoInlining)] set { reverseOrder = value; MarkModified(); }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IInterfaceAccessors)this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// Each accessor is visited as a whole (attributes, keyword, semicolon), in the source
			// order recorded by reverseOrder.
			if (reverseOrder)
			{
				VisitSetAccessor(visitor);
				VisitGetAccessor(visitor);
			}
			else
			{
				VisitGetAccessor(visitor);
				VisitSetAccessor(visitor);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void VisitGetAccessor(ICodeModelVisitor visitor)
		{
			if (getAttributes != null)
				getAttributes.Accept(visitor);
			if (getToken != null)
				getToken.Accept(visitor);
			if (getSemicolonToken != null)
				getSemicolonToken.Accept(visitor);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void VisitSetAccessor(ICodeModelVisitor visitor)
		{
			if (setAttributes != null)
				setAttributes.Accept(visitor);
			if (setToken != null)
				setToken.Accept(visitor);
			if (setSemicolonToken != null)
				setSemicolonToken.Accept(visitor);
		}
	}
}

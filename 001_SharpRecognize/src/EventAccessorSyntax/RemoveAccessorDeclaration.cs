/*
 * Models a remove accessor of an event: optional attribute sections, the remove keyword token and
 * a body block. Accept dispatches through IRemoveAccessorDeclaration. VisitChildNodes then walks
 * the attributes, the keyword and the block in that order, skipping any that are null. ResetState
 * sets the keyword to a new Remove token.
 */
using System.Runtime.CompilerServices;

using Token = SharpRecognize.IToken;

using SharpRecognize;
using SharpRecognize.Implementation;

namespace EventAccessorSyntax
{
	internal class RemoveAccessorDeclaration : CodeModel.Nodes.CodeModelNodeBase,
		ICodeModelNode,
		ICodeModelNodeOwner,
		IRemoveAccessorDeclaration, 
		ITokenOwner
	{
		#region Constructors
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RemoveAccessorDeclaration() 
		{
		}
		#endregion
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IRemoveAccessorDeclaration)this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// Reads the backing field rather than the Attributes property, so Accept is called on
			// the stored concrete list type.
			CodeModelNodes<IAttributeSection> attributes = this._attributes;
			if (attributes != null)
			{
				attributes.Accept(visitor);
			}
			Token removeToken = this.RemoveToken;
			if (removeToken != null)
			{
				removeToken.Accept(visitor);
			}
			if (this.Block != null)
			{
				this.Block.Accept(visitor);
			}
		}
		#region Fields
		private CodeModelNodes<IAttributeSection> _attributes;
		Token _removeToken;
		IBlock _block;
		#endregion
		#region Properties

		public ICodeModelNodes<IAttributeSection> Attributes
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _attributes;  }
			// Passes the old list and the new one through SetNodes. The getter returns whatever is
			// stored, which is null until a list is set.
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _attributes = SetNodes(_attributes, value); }
		}

		public Token RemoveToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return _removeToken; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal set { _removeToken = value; }
		}

		public IBlock Block
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {   return _block;  }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _block = SetNode(_block, value); }
		}

		#endregion

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			// The keyword is always rebuilt as a Remove token, so a reset accessor has its keyword
			// even when no parse supplied one.
			_removeToken = SetToken(_removeToken, new App.Tokens.TypedToken(TokenType.Remove));
		}
	}
}

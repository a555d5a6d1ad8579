/*
 * Models the struct primary constraint of a type parameter as a node that holds one Struct token.
 * Accept hands the node to the visitor as IStructPrimaryConstraint, and VisitChildNodes then
 * visits the token, skipping it when null.
 */
using System.Runtime.CompilerServices;
using SharpRecognize;

namespace ConstraintModel
{
	/// <summary>
	/// Node for the "struct" primary constraint in a clause such as "where T : struct".
	/// </summary>
	class StructPrimaryConstraintNode : CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, IPrimaryConstraint, IStructPrimaryConstraint, ITokenOwner, ITypeParameterConstraint
	{
		private object structToken;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public StructPrimaryConstraintNode()
		{
		}

		public IToken StructToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => (IToken)structToken;
			[MethodImpl(MethodImplOptions.NoInlining)] internal set => structToken = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IStructPrimaryConstraint)this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			if (structToken != null)
				((IToken)structToken).Accept(visitor);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			// Builds a fresh Struct-typed token and stores whatever SetToken returns in place of
			// the old one, whereas the internal StructToken setter stores a token as given.
			structToken = SetToken(structToken, new App.Tokens.TypedToken(TokenType.Struct));
		}
	}
}

/*
 * Models the class primary constraint of a type parameter as a node that holds one Class token.
 * Accept hands the node to the visitor as IClassPrimaryConstraint, and VisitChildNodes then visits
 * the token, skipping it when null.
 */
using System.Runtime.CompilerServices;
using SharpRecognize;

namespace ConstraintModel
{
	/// <summary>
	/// Node for the "class" primary constraint in a clause such as "where T : class".
	/// </summary>
	class ClassPrimaryConstraintNode : CodeModel.Nodes.CodeModelNodeBase, IClassPrimaryConstraint, ICodeModelNode, ICodeModelNodeOwner, IPrimaryConstraint, ITokenOwner, ITypeParameterConstraint
	{
		private object classToken;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ClassPrimaryConstraintNode()
		{
		}

		public IToken ClassToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => (IToken)classToken;
			[MethodImpl(MethodImplOptions.NoInlining)] internal set => classToken = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IClassPrimaryConstraint)this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			if (classToken != null)
				((IToken)classToken).Accept(visitor);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			// Builds a fresh Class-typed token and stores whatever SetToken returns in place of
			// the old one, whereas the internal ClassToken setter stores a token as given.
			classToken = SetToken(classToken, new App.Tokens.TypedToken(TokenType.Class));
		}
	}
}

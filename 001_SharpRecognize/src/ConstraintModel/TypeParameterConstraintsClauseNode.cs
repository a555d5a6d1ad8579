/*
 * Models one `where` clause of a generic declaration: the where keyword, the constrained type
 * parameter, a colon and a comma-separated constraint list. Parsing code sets the tokens through
 * internal setters and can build the parameter from an identifier token with CreateTypeParameter.
 * A clause created in code gets its tokens from ResetState instead. Accept dispatches to
 * Visit(ITypeParameterConstraintsClause), and VisitChildNodes walks the parts in source order.
 */
using System.Runtime.CompilerServices;
using SharpRecognize;
using SharpRecognize.Implementation;

namespace ConstraintModel
{
	class TypeParameterConstraintsClauseNode : CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, ITokenOwner, ITypeParameterConstraintsClause
	{
		private object whereToken;

		private object parameter;

		private object colonToken;

		private object constraints;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TypeParameterConstraintsClauseNode()
		{
		}

		public IToken WhereToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => (IToken)whereToken;
			[MethodImpl(MethodImplOptions.NoInlining)] internal set => whereToken = value;
		}

		public ITypeParameter Parameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => (ITypeParameter)parameter;
			[MethodImpl(MethodImplOptions.NoInlining)] set => parameter = SetNode(parameter, value);
		}

		/// <summary>
		/// Wraps the token in a new TypeParameterNode and stores it directly, bypassing the SetNode
		/// call that the Parameter setter uses.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void CreateTypeParameter(IToken value)
		{
			parameter = new TypeParameters.TypeParameterNode(value);
		}

		public IToken ColonToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => (IToken)colonToken;
			[MethodImpl(MethodImplOptions.NoInlining)] internal set => colonToken = value;
		}

		public ISeparatedCodeModelNodes<ITypeParameterConstraint> Constraints
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => (ISeparatedCodeModelNodes<ITypeParameterConstraint>)constraints;
			// TokenType.Comma is passed as the separator kind for the list, matching a source form
			// like `where T : class, new()`.
			[MethodImpl(MethodImplOptions.NoInlining)] set => constraints = SetSeparatedNodes(constraints, value, TokenType.Comma);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(ICodeModelVisitor visitor)
		{
			AcceptClauseVisitor(visitor, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// For `where T : class, new()` the visitor sees where, T, the colon and then the
			// constraint list; any null part is skipped.
			if (whereToken != null)
				AcceptToken(whereToken, visitor);

			if (parameter != null)
				AcceptNode(parameter, visitor);

			if (colonToken != null)
				AcceptToken(colonToken, visitor);

			if (constraints != null)
				AcceptConstraints(constraints, visitor);
		}

		/// <summary>
		/// A clause made in code gets its where keyword and its colon.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override void ResetState()
		{
			whereToken = SetToken(whereToken, new App.Tokens.TypedToken(TokenType.Where));
			colonToken = SetToken(colonToken, new App.Tokens.TypedToken(TokenType.Colon));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static internal void AcceptClauseVisitor(object visitor, object node)
		{
			((ICodeModelVisitor)visitor).Visit((ITypeParameterConstraintsClause)node);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static internal void AcceptToken(object token, object visitor)
		{
			((IToken)token).Accept((ICodeModelVisitor)visitor);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static internal void AcceptNode(object node, object visitor)
		{
			((ICodeModelNode)node).Accept((ICodeModelVisitor)visitor);
		}

		/// <summary>
		/// The stored list must be a SeparatedCodeModelNodes&lt;ITypeParameterConstraint&gt;, or
		/// this cast throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static internal void AcceptConstraints(object nodes, object visitor)
		{
			((SeparatedCodeModelNodes<ITypeParameterConstraint>)nodes).Accept((ICodeModelVisitor)visitor);
		}
	}
}

/*
 * Models a `typeof(Type)` expression. It implements the whole chain of expression interfaces so it
 * can stand wherever an expression is expected, but it stores only the type node itself. The
 * typeof keyword and parenthesis tokens that it visits are members of its base class. Accept
 * dispatches to Visit(ITypeofTypeExpression), and VisitChildNodes walks the keyword, the
 * parentheses and the type in source order.
 */
using System;
using System.Runtime.CompilerServices;
using SharpRecognize;
using SharpRecognize.Implementation;

namespace ExpressionModel
{
	class TypeReferenceNode : CodeModel.TypeofExpressions.CodeModelNodeBase, IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IPrimaryExpression, IPrimaryNoArrayCreationExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, ITypeofExpression, ITypeofTypeExpression, IUnaryExpression, IVariableInitializer
	{
		private object type;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TypeReferenceNode()
		{
		}

		public IType Type
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get => (IType)type;
			// The setter stores whatever the base SetNode returns for the new type node.
			[MethodImpl(MethodImplOptions.NoInlining)]
			set => type = SetNode(type, value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void Accept(ICodeModelVisitor visitor)
		{
			AcceptTypeofVisitor(visitor, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			// The order is typeofToken, leftParenthesisToken, the type, then rightParenthesisToken. Each is skipped when null.
			if (typeofToken != null)
				AcceptToken(typeofToken, visitor);

			if (leftParenthesisToken != null)
				AcceptToken(leftParenthesisToken, visitor);

			if (type != null)
				AcceptNode(type, visitor);

			if (rightParenthesisToken != null)
				AcceptToken(rightParenthesisToken, visitor);
		}

		/// <summary>
		/// Visit receives the node as ITypeofTypeExpression rather than as IExpression or another
		/// interface it implements, so the visitor's typeof overload is the one chosen.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static internal void AcceptTypeofVisitor(object visitor, object node)
		{
			((ICodeModelVisitor)visitor).Visit((ITypeofTypeExpression)node);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static internal void AcceptToken(object token, object visitor)
		{
			((IToken)token).Accept((ICodeModelVisitor)visitor);
		}

		/// <summary>
		/// Used for the type node only; the three tokens go through AcceptToken instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static internal void AcceptNode(object node, object visitor)
		{
			((ICodeModelNode)node).Accept((ICodeModelVisitor)visitor);
		}
	}
}

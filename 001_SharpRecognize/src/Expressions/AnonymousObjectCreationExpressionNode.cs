using System.Runtime.CompilerServices;
using SharpRecognize;

namespace Expressions
{
	/// <summary>
	/// An anonymous object creation expression in the code model: "new" followed by an anonymous
	/// object initializer.
	/// </summary>
	internal class AnonymousObjectCreationExpressionNode : CodeModel.Nodes.CodeModelNodeBase, IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IAnonymousObjectCreationExpression, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IPrimaryExpression, IPrimaryNoArrayCreationExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IUnaryExpression, IVariableInitializer
	{
		/// <summary>
		/// Gets the "new" token.
		/// </summary>
		object newToken;
		public IToken NewToken
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get { return (IToken)this.newToken; }
			[MethodImpl(MethodImplOptions.NoInlining)] internal set { this.newToken = value; }
		}

		/// <summary>
		/// Gets the anonymous object initializer.
		/// </summary>
		object initializer;
		public IAnonymousObjectInitializer Initializer
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get { return (IAnonymousObjectInitializer)this.initializer; }
			[MethodImpl(MethodImplOptions.NoInlining)] set { this.initializer = SetNode(this.initializer, value); }
		}

		/// <summary>
		/// Standard C# Visitor pattern implementation method.
		/// </summary>
		/// <param name="visitor"></param>
		[MethodImpl(MethodImplOptions.NoInlining)] public override void Accept(ICodeModelVisitor visitor) { visitor.Visit((IAnonymousObjectCreationExpression)this); }

		/// <summary>
		/// A node made in code gets "new" as a constructed token.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] internal override void ResetState() {
			this.newToken = SetToken(this.newToken, new App.Tokens.TypedToken(TokenType.New));
		}

		/// <summary>
		/// See CodeModelNodeBase.VisitChildNodes
		/// </summary>
		/// <param name="visitor"></param>
		[MethodImpl(MethodImplOptions.NoInlining)] public override void VisitChildNodes(ICodeModelVisitor visitor) {
			// Children are visited in source order: new, initializer. Each null part is skipped.
			if(newToken != null) {
				((IToken)newToken).Accept(visitor);
			}
			if(initializer != null) {
				((ICodeModelNode)initializer).Accept(visitor);
			}
		}
	}
}

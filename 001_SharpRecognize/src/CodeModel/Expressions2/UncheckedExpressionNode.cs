using System.CodeDom.Compiler;
using SharpRecognize;
namespace CodeModel.Expressions2
{
	/// <summary>
	/// Node for an unchecked expression. The long interface list lets it stand wherever any of
	/// these expression roles is expected.
	/// </summary>
	internal class UncheckedExpressionNode :
		s.CodeModelNodeBase,
		IAdditiveExpression,
		IAndExpression,
		IAnonymousFunctionBody,
		IArgument,
		ICodeModelNode,
		ICodeModelNodeOwner,
		IConditionalAndExpression,
		IConditionalExpression,
		IConditionalOrExpression,
		IElementInitializer,
		IEqualityExpression,
		IExclusiveOrExpression,
		IExpression,
		IInclusiveOrExpression,
		IInitializerValue,
		ILocalVariableInitializer,
		IMultiplicativeExpression,
		INonAssignmentExpression,
		INullCoalescingExpression,
		IPrimaryExpression,
		IPrimaryNoArrayCreationExpression,
		IRelationalExpression,
		IResourceAcquisition,
		IShiftExpression,
		ITokenOwner,
		IUnaryExpression,
		IUncheckedExpression,
		IVariableInitializer
	{
		public SharpRecognize.IToken UncheckedToken
		{
			get
			{
				return ( SharpRecognize.IToken )uncheckedToken;
			}
			internal set
			{
				uncheckedToken = value;
			}
		}
		public SharpRecognize.IToken LeftParenthesisToken
		{
			get
			{
				return ( SharpRecognize.IToken )leftParenthesisToken;
			}
			internal set
			{
				leftParenthesisToken = value;
			}
		}
		/// <summary>
		/// Unlike the tokens, the inner expression has no setter and is only readable from outside.
		/// </summary>
		public SharpRecognize.IExpression Expression
		{
			get
			{
				return ( SharpRecognize.IExpression )expression;
			}
		}
		public SharpRecognize.IToken RightParenthesisToken
		{
			get
			{
				return ( SharpRecognize.IToken )rightParenthesisToken;
			}
			internal set
			{
				rightParenthesisToken = value;
			}
		}
		/// <summary>
		/// The cast to IUncheckedExpression picks the visitor overload for this node kind rather
		/// than any of the other expression interfaces it implements.
		/// </summary>
		public override void Accept( SharpRecognize.ICodeModelVisitor visitor )
		{
			visitor.Visit( ( SharpRecognize.IUncheckedExpression )this );
		}

		/// <summary>
		/// Walks the parts in source order: the unchecked keyword, "(", the inner expression, then
		/// ")". Each null part is skipped, so a partly built node can still be visited.
		/// </summary>
		public override void VisitChildNodes( SharpRecognize.ICodeModelVisitor visitor )
		{
			{
				if ( UncheckedToken is object )
				{
					UncheckedToken.Accept( visitor );
				}
			}
			{
				if ( LeftParenthesisToken is object )
				{
					LeftParenthesisToken.Accept( visitor );
				}
			}
			{
				if ( Expression is object )
				{
					( ( SharpRecognize.ICodeModelNode )Expression ).Accept( visitor );
				}
			}
			{
				if ( RightParenthesisToken is object )
				{
					RightParenthesisToken.Accept( visitor );
				}
			}
		}
#region Private Fields
		private object uncheckedToken;
		private object leftParenthesisToken;
		private object expression;
		private object rightParenthesisToken;
#endregion
	}
}

/*
 * Models an unchecked expression as four children: the unchecked keyword, the left parenthesis,
 * the inner expression and the right parenthesis. Accept dispatches to the visitor's unchecked
 * overload, and VisitChildNodes walks the four children in source order, skipping nulls.
 * ResetState supplies the keyword and parentheses for a node built in code.
 */
using System.CodeDom.Compiler;
using SharpRecognize;
namespace CodeModel.Expressions
{
	internal class UncheckedExpressionNode :
		CodeModel.Nodes.CodeModelNodeBase,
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
		public SharpRecognize.IExpression Expression
		{
			get
			{
				return ( SharpRecognize.IExpression )expression;
			}
			set
			{
				// Only the expression goes through SetNode. The three tokens are assigned directly
				// by internal setters or replaced in ResetState.
				expression = SetNode( expression, value );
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
		public override void Accept( SharpRecognize.ICodeModelVisitor visitor )
		{
			// The explicit cast fixes the static type to IUncheckedExpression, so the Visit
			// overload for unchecked expressions is the one chosen.
			visitor.Visit( ( SharpRecognize.IUncheckedExpression )this );
		}

		/// <summary>
		/// A node made in code gets the unchecked keyword and the parentheses as constructed tokens.
		/// </summary>
		internal override void ResetState()
		{
			uncheckedToken = SetToken( uncheckedToken, new App.Tokens.TypedToken( SharpRecognize.TokenType.Unchecked ) );
			leftParenthesisToken = SetToken( leftParenthesisToken, new App.Tokens.TypedToken( SharpRecognize.TokenType.LeftParenthesis ) );
			rightParenthesisToken = SetToken( rightParenthesisToken, new App.Tokens.TypedToken( SharpRecognize.TokenType.RightParenthesis ) );
		}

		public override void VisitChildNodes( SharpRecognize.ICodeModelVisitor visitor )
		{
			{
				// Children are read through their properties, so each is cast to its interface
				// here, and a stored value of another type fails at this point.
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
					Expression.Accept( visitor );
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
		/// <summary>
		/// Stored as object; the properties above cast on each read.
		/// </summary>
		private object uncheckedToken;
		private object leftParenthesisToken;
		private object expression;
		private object rightParenthesisToken;
#endregion
	}
}

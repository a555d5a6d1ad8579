/*
 * Represents a parenthesized cast, holding the left parenthesis, target type, right parenthesis
 * and operand as separate children. Accept hands the node to the visitor as a cast, and
 * VisitChildNodes walks the four parts in source order, skipping any that are null.
 * PopulateFromSource fills the left parenthesis and type from pieces the parser has already
 * grouped, and wraps the type in array and nullable nodes when those pieces call for it.
 * ResetState gives a node built in code fresh parenthesis tokens.
 */
using System;
using System.CodeDom.Compiler;
using SharpRecognize;
namespace CodeModel.Casts
{
	internal class CastExpressionNode :
		CodeModel.Nodes.CodeModelNodeBase,
		IAdditiveExpression,
		IAndExpression,
		IAnonymousFunctionBody,
		IArgument,
		ICastExpression,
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
		IRelationalExpression,
		IResourceAcquisition,
		IShiftExpression,
		ITokenOwner,
		IUnaryExpression,
		IVariableInitializer
	{
		public override void Accept( SharpRecognize.ICodeModelVisitor visitor )
		{
			// The explicit cast fixes the static type to ICastExpression, so the Visit overload
			// for casts is the one chosen.
			visitor.Visit( ( SharpRecognize.ICastExpression )this );
		}

		public override void VisitChildNodes( SharpRecognize.ICodeModelVisitor visitor )
		{
			{
				if ( LeftParenthesisToken is object )
				{
					LeftParenthesisToken.Accept( visitor );
				}
			}
			{
				if ( Type is object )
				{
					Type.Accept( visitor );
				}
			}
			{
				if ( RightParenthesisToken is object )
				{
					RightParenthesisToken.Accept( visitor );
				}
			}
			{
				if ( Expression is object )
				{
					Expression.Accept( visitor );
				}
			}
		}
		internal override void ResetState()
		{
			leftParenthesisToken = SetToken( leftParenthesisToken , new App.Tokens.TypedToken( TokenType.LeftParenthesis ) );
			rightParenthesisToken = SetToken( rightParenthesisToken , new App.Tokens.TypedToken( TokenType.RightParenthesis ) );
		}
		/// <summary>
		/// Only leftParenthesisToken and type are assigned here. The right parenthesis token and
		/// the operand are left untouched.
		/// </summary>
		internal void PopulateFromSource( Pairs.ArgumentList argumentList , ArrayRankHolders.ArrayRankHolder rankHolder , CodeModel.Casts.RightParenthesisTokenNode rightParenthesisNode , Reporting.ErrorReporter errorReporter )
		{
			// A null argument list leaves the node unchanged.
			if ( argumentList is null )
			{
				return;
			}
			leftParenthesisToken = argumentList.GetLeadingToken();
			// When the argument list has no leading expression, the rank holder's expression is
			// tried first. The right parenthesis node's expression is used only when there is no
			// rank holder.
			SharpRecognize.IExpression sourceExpression = argumentList.GetLeadingExpression();
			if ( sourceExpression is null )
			{
				if ( rankHolder is object )
				{
					sourceExpression = ( SharpRecognize.IExpression )rankHolder.expression;
				}
				else if ( rightParenthesisNode is object )
				{
					sourceExpression = ( SharpRecognize.IExpression )rightParenthesisNode.expression;
				}
			}
			// Only element access, alias-qualified names and identifier declarators are turned
			// into a type. Any other expression leaves type as it was.
			if ( sourceExpression is MemberAccessSyntax.ElementAccessNode elementAccess )
			{
				type = elementAccess.BuildType( errorReporter );
			}
			else if ( sourceExpression is MemberAccessSyntax.AliasQualifiedName aliasQualifiedName )
			{
				type = aliasQualifiedName.ToType( errorReporter );
			}
			else if ( sourceExpression is global::Expressions.SimpleNames.IdentifierDeclaratorNode identifierDeclarator )
			{
				type = identifierDeclarator.ToType( errorReporter );
			}
			// Array wrapping runs before nullable wrapping. With both present and source type T,
			// the result is NullableType over ArrayTypeNode over T.
			if ( rankHolder is object )
			{
				CodeModel.ArrayTypeNode arrayType = new CodeModel.ArrayTypeNode();
				arrayType.Type = ( SharpRecognize.IType )type;
				arrayType.RankSpecifiers = ( SharpRecognize.ICodeModelNodes<SharpRecognize.IRankSpecifier> )rankHolder.rankSpecifiers;
				type = arrayType;
			}
			if ( rightParenthesisNode is object )
			{
				NullableTypes.NullableType nullableType = new NullableTypes.NullableType();
				nullableType.Type = ( SharpRecognize.IType )type;
				nullableType.NullableToken = ( SharpRecognize.IToken )rightParenthesisNode.nullableToken;
				type = nullableType;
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
		public SharpRecognize.IType Type
		{
			get
			{
				return ( SharpRecognize.IType )type;
			}
			set
			{
				type = SetNode( type , value );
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
		public SharpRecognize.IUnaryExpression Expression
		{
			get
			{
				return ( SharpRecognize.IUnaryExpression )expression;
			}
			set
			{
				expression = SetNode( expression , value );
			}
		}
#region Private Fields
		/// <summary>
		/// Children are stored as object and cast to their interface on every property read, so a
		/// stored value of another type fails only when its property is read.
		/// </summary>
		private object leftParenthesisToken;
		private object type;
		private object rightParenthesisToken;
		private object expression;
#endregion
	}
}

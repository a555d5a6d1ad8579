/*
 * Models the angle-bracketed, comma-separated type parameter list of a generic declaration, where
 * each parameter may carry attributes. Accept hands the node to the visitor as an
 * ITypeParameterList. VisitChildNodes then walks '<', the parameters and '>' in that order.
 */
using CodeModel.Nodes;
using SharpRecognize;
using SharpRecognize.Implementation;

namespace TypeParameters
{
	/// <summary>
	/// Node for the type parameter list of a generic declaration, such as "&lt;T, [A] U&gt;".
	/// </summary>
	internal class TypeParameterListNode : CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, ITokenOwner, ITypeParameterList
	{
		private IToken _leftAngleToken;
		private SeparatedCodeModelNodes<IAttributedTypeParameter> _parameters;
		private IToken _rightAngleToken;

		public IToken LeftAngleToken
		{
			get { return _leftAngleToken; }
			internal set { _leftAngleToken = value; }
		}

		public ISeparatedCodeModelNodes<IAttributedTypeParameter> Parameters
		{
			get { return _parameters; }
			// The field keeps what SetSeparatedNodes returns for the old list, the new value and
			// the comma separator type.
			set { _parameters = SetSeparatedNodes(_parameters, value, TokenType.Comma); }
		}

		public IToken RightAngleToken
		{
			get { return _rightAngleToken; }
			internal set { _rightAngleToken = value; }
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((ITypeParameterList) this);
		}

		/// <summary>
		/// The angle brackets enclose the parameters; null parts are skipped.
		/// </summary>
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			if (_leftAngleToken != null)
			{
				_leftAngleToken.Accept(visitor);
			}
			if (_parameters != null)
			{
				_parameters.Accept(visitor);
			}
			if (_rightAngleToken != null)
			{
				_rightAngleToken.Accept(visitor);
			}
		}

		internal override void ResetState()
		{
			// A reset rebuilds only the two bracket tokens; the parameters stay as they are.
			_leftAngleToken = SetToken(_leftAngleToken, new App.Tokens.TypedToken(TokenType.LeftAngle));
			_rightAngleToken = SetToken(_rightAngleToken, new App.Tokens.TypedToken(TokenType.RightAngle));
		}
	}
}

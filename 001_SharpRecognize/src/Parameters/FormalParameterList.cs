namespace Parameters
{
	using SharpRecognize;
	using SharpRecognize.Implementation;
	using CodeModel.Nodes;

	/// <summary>
	/// FormalParameterList: fixedParameters? (',' parameterArray)? — the comma stands between the
	/// last fixed parameter and the parameter array, outside both.
	/// </summary>
	class FormalParameterList :
		CodeModelNodeBase,
		ICodeModelNode,
		ICodeModelNodeOwner,
		IFormalParameterList,
		ITokenOwner
	{
		#region Associations

		object fixedParameters;

		public ISeparatedCodeModelNodes<IFixedParameter> FixedParameters
		{
			get { return (ISeparatedCodeModelNodes<IFixedParameter>)fixedParameters; }
			set
			{
				fixedParameters = SetSeparatedNodes(fixedParameters, value, TokenType.Comma);
				UpdateCommaToken(fixedParameters == null);
			}
		}

		object commaToken;

		public IToken CommaToken
		{
			get { return (IToken)commaToken; }
			internal set { commaToken = value; }
		}

		object parameterArray;

		public IParameterArray ParameterArray
		{
			get { return (IParameterArray)parameterArray; }
			set
			{
				parameterArray = SetNode(parameterArray, value);
				UpdateCommaToken(parameterArray == null);
			}
		}

		/// <summary>
		/// The comma goes with the two parts it separates: it is dropped when one of them is
		/// removed, and made when both are there but no comma is yet.
		/// </summary>
		void UpdateCommaToken(bool partRemoved)
		{
			if (partRemoved)
			{
				if (commaToken != null)
				{
					commaToken = SetToken(commaToken, (IToken)null);
				}
			}
			else if (commaToken == null && fixedParameters != null && parameterArray != null)
			{
				commaToken = SetToken(commaToken, new App.Tokens.TypedToken(TokenType.Comma));
			}
		}

		#endregion

		#region ICodeModelNode Members

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((IFormalParameterList)this);
		}

		/// <summary>
		/// Visits the fixed parameters, the comma and the parameter array in source order, skipping
		/// any part that is null.
		/// </summary>
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			if (fixedParameters != null)
			{
				((SeparatedCodeModelNodes<IFixedParameter>)fixedParameters).Accept(visitor);
			}

			if (commaToken != null)
			{
				((IToken)commaToken).Accept(visitor);
			}

			if (parameterArray != null)
			{
				((ICodeModelNode)parameterArray).Accept(visitor);
			}
		}

		#endregion
	}
}

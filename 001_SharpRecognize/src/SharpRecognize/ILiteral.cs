namespace SharpRecognize
{
	/// <summary>
	/// A literal: true, false, null, a number, a character or a string.
	/// </summary>
	public interface ILiteral : IAdditiveExpression, IAndExpression, IAnonymousFunctionBody, IArgument, ICodeModelNode, ICodeModelNodeOwner, IConditionalAndExpression, IConditionalExpression, IConditionalOrExpression, IElementInitializer, IEqualityExpression, IExclusiveOrExpression, IExpression, IInclusiveOrExpression, IInitializerValue, ILocalVariableInitializer, IMultiplicativeExpression, INonAssignmentExpression, INullCoalescingExpression, IPrimaryExpression, IPrimaryNoArrayCreationExpression, IRelationalExpression, IResourceAcquisition, IShiftExpression, ITokenOwner, IUnaryExpression, IVariableInitializer
	{
		IToken LiteralToken { get; }

		/// <summary>
		/// Gets the value of the literal token, or sets a token made from the value: a string, a
		/// char, a float, double or decimal, a bool, null, or an int, uint, long or ulong.
		/// </summary>
		object Value { get; set; }
	}
}

namespace SharpRecognize
{
	/// <summary>
	/// Represents a collection of accessor declarations in a property or indexer declaration.
	/// </summary>
	public interface IAccessorDeclarations: ICodeModelNode
		, ICodeModelNodeOwner
		, ITokenOwner
	{
		/// <summary>
		/// Gets or sets the declaration of the get accessor.
		/// </summary>
		IGetAccessorDeclaration Get { get; set; }

		/// <summary>
		/// Gets or sets the declaration of the set accessor.
		/// </summary>
		ISetAccessorDeclaration Set { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the get accessor declaration follows the set accessor declaration.
		/// </summary>
		bool ReverseOrder { get; set; }
	}

	/// <summary>
	/// Represents an add accessor declaration.
	/// </summary>
	public interface IAddAccessorDeclaration: ICodeModelNode
		, ICodeModelNodeOwner
		, ITokenOwner
	{
		/// <summary>
		/// Gets or sets the attributes associated with this declaration.
		/// </summary>
        ICodeModelNodes <IAttributeSection> Attributes {get; set;}

		/// <summary>
		/// Gets the add token.
		/// </summary>
		IToken AddToken { get; }

		/// <summary>
		/// Gets or sets the statement list body.
		/// </summary>
		IBlock Block { get; set; }
	}

	/// <summary>
	/// Represents an addressof expression.
	/// </summary>
	public interface IAddressofExpression: IAdditiveExpression
		, IAndExpression
		, IAnonymousFunctionBody
		, IArgument
		, ICodeModelNode
		, ICodeModelNodeOwner
		, IConditionalAndExpression
		, IConditionalExpression
		, IConditionalOrExpression
		, IElementInitializer
		, IEqualityExpression
		, IExclusiveOrExpression
		, IExpression
		, IInclusiveOrExpression
		, IInitializerValue
		, ILocalVariableInitializer
		, IMultiplicativeExpression
		, INonAssignmentExpression
		, INullCoalescingExpression
		, IRelationalExpression
		, IResourceAcquisition
		, IShiftExpression
		, ITokenOwner
		, IUnaryExpression
		, IVariableInitializer
	{
		/// <summary>
		/// Gets the token corresponding to the operator of the addressof expression.
		/// </summary>
		IToken AddressofToken { get; }

		/// <summary>
		/// Gets or sets the expression.
		/// </summary>
		IUnaryExpression Expression { get; set; }
	}

	/// <summary>
	/// Represents an and-assign expression.
	/// </summary>
	public interface IAndAssign: IAnonymousFunctionBody
		, IArgument
		, IAssignment
		, ICodeModelNode
		, ICodeModelNodeOwner
		, IExpression
		, IInitializerValue
		, ILocalVariableInitializer
		, IResourceAcquisition
		, IStatementExpression
		, ITokenOwner
		, IVariableInitializer
	{
		/// <summary>
		/// Gets or sets the left side of the and-assignment expression.
		/// </summary>
		IUnaryExpression LeftExpression {get; set;}

		/// <summary>
		/// Gets the token corresponding to the operator of the and-assignment expression.
		/// </summary>
		IToken AndAssignToken {get;}

		/// <summary>
		/// Gets or sets the right side of the and-assignment expression.
		/// </summary>
		IExpression RightExpression {get; set;}
	}

	/// <summary>
	/// Represents an anonymous method expression.
	/// </summary>
	public interface IAnonymousMethodExpression: IAdditiveExpression
		, IAndExpression
		, IAnonymousFunctionBody
		, IArgument
		, ICodeModelNode
		, ICodeModelNodeOwner
		, IConditionalAndExpression
		, IConditionalExpression
		, IConditionalOrExpression
		, IElementInitializer
		, IEqualityExpression
		, IExclusiveOrExpression
		, IExpression
		, IInclusiveOrExpression
		, IInitializerValue
		, ILocalVariableInitializer
		, IMultiplicativeExpression
		, INonAssignmentExpression
		, INullCoalescingExpression
		, IPrimaryExpression
		, IPrimaryNoArrayCreationExpression
		, IRelationalExpression
		, IResourceAcquisition
		, IShiftExpression
		, ITokenOwner
		, IUnaryExpression
		, IVariableInitializer
	{
		/// <summary>
		/// Gets the delegate token.
		/// </summary>
		IToken DelegateToken { get; }

		/// <summary>
		/// Gets or sets the explicit anonymous function signature.
		/// </summary>
		IExplicitAnonymousFunctionSignature Signature { get; set; }

		/// <summary>
		/// Gets or sets the statement list block.
		/// </summary>
		IBlock Block { get; set; }
	}

	/// <summary>
	/// Represents an anonymous object creation expression.
	/// </summary>
	public interface IAnonymousObjectCreationExpression: IAdditiveExpression
		, IAndExpression
		, IAnonymousFunctionBody
		, IArgument
		, ICodeModelNode
		, ICodeModelNodeOwner
		, IConditionalAndExpression
		, IConditionalExpression
		, IConditionalOrExpression
		, IElementInitializer
		, IEqualityExpression
		, IExclusiveOrExpression
		, IExpression
		, IInclusiveOrExpression
		, IInitializerValue
		, ILocalVariableInitializer
		, IMultiplicativeExpression
		, INonAssignmentExpression
		, INullCoalescingExpression
		, IPrimaryExpression
		, IPrimaryNoArrayCreationExpression
		, IRelationalExpression
		, IResourceAcquisition
		, IShiftExpression
		, ITokenOwner
		, IUnaryExpression
		, IVariableInitializer
	{
		/// <summary>
		/// Gets the new token.
		/// </summary>
		IToken NewToken { get; }

		/// <summary>
		/// Gets or sets the anonymous object initializer.
		/// </summary>
		IAnonymousObjectInitializer Initializer { get; set; }
	}
}

namespace SharpRecognize
{
	/// <summary>
	/// Specifies an overloadable unary operator.
	/// </summary>
	public enum OverloadableUnaryOperator
	{
		/// <summary>
		/// Indicates the + operator.
		/// </summary>
		Plus,

		/// <summary>
		/// Indicates the - operator.
		/// </summary>
		Minus,

		/// <summary>
		/// Indicates the ! operator.
		/// </summary>
		ConditionalNot,

		/// <summary>
		/// Indicates the ~ operator.
		/// </summary>
		Not,

		/// <summary>
		/// Indicates the ++ operator.
		/// </summary>
		Inc,

		/// <summary>
		/// Indicates the -- operator.
		/// </summary>
		Dec,

		/// <summary>
		/// Indicates the true operator.
		/// </summary>
		True,

		/// <summary>
		/// Indicates the false operator.
		/// </summary>
		False
	}
}

namespace SharpRecognize
{
	/// <summary>
	/// Specifies an overloadable binary operator.
	/// </summary>
	public enum OverloadableBinaryOperator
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
		/// Indicates the * operator.
		/// </summary>
		Mul,

		/// <summary>
		/// Indicates the / operator.
		/// </summary>
		Div,

		/// <summary>
		/// Indicates the % operator.
		/// </summary>
		Mod,

		/// <summary>
		/// Indicates the &amp; operator.
		/// </summary>
		And,

		/// <summary>
		/// Indicates the | operator.
		/// </summary>
		Or,

		/// <summary>
		/// Indicates the ^ operator.
		/// </summary>
		Xor,

		/// <summary>
		/// Indicates the &lt;&lt; operator.
		/// </summary>
		ShiftLeft,

		/// <summary>
		/// Indicates the &gt;&gt; operator.
		/// </summary>
		ShiftRight,

		/// <summary>
		/// Indicates the == operator.
		/// </summary>
		Equal,

		/// <summary>
		/// Indicates the != operator.
		/// </summary>
		NotEqual,

		/// <summary>
		/// Indicates the &gt; operator.
		/// </summary>
		GreaterThan,

		/// <summary>
		/// Indicates the &lt; operator.
		/// </summary>
		LessThan,

		/// <summary>
		/// Indicates the &gt;= operator.
		/// </summary>
		GreaterOrEqual,

		/// <summary>
		/// Indicates the &lt;= operator.
		/// </summary>
		LessOrEqual
	}
}

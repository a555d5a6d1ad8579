namespace SharpRecognize
{
	/// <summary>
	/// Specifies a predefined type.
	/// </summary>
	public enum PredefinedType
	{
		/// <summary>
		/// Indicates the “bool” type.
		/// </summary>
		Bool,

		/// <summary>
		/// Indicates the “byte” type.
		/// </summary>
		Byte,

		/// <summary>
		/// Indicates the “char” type.
		/// </summary>
		Char,

		/// <summary>
		/// Indicates the “decimal” type.
		/// </summary>
		Decimal,

		/// <summary>
		/// Indicates the “double” type.
		/// </summary>
		Double,

		/// <summary>
		/// Indicates the “float” type.
		/// </summary>
		Float,

		/// <summary>
		/// Indicates the “int” type.
		/// </summary>
		Int,

		/// <summary>
		/// Indicates the “long” type.
		/// </summary>
		Long,

		/// <summary>
		/// Indicates the “object” type.
		/// </summary>
		Object,

		/// <summary>
		/// Indicates the “sbyte” type.
		/// </summary>
		Sbyte,

		/// <summary>
		/// Indicates the “short” type.
		/// </summary>
		Short,

		/// <summary>
		/// Indicates the “string” type.
		/// </summary>
		String,

		/// <summary>
		/// Indicates the “uint” type.
		/// </summary>
		Uint,

		/// <summary>
		/// Indicates the “ulong” type.
		/// </summary>
		Ulong,

		/// <summary>
		/// Indicates the “ushort” type.
		/// </summary>
		Ushort,

		/// <summary>
		/// Indicates the “void” type.
		/// </summary>
		Void
	}
}

namespace SharpRecognize
{
	/// <summary>
	/// Specifies the modifiers of a declaration. The member names lower-cased are the keywords.
	/// </summary>
	[System.Flags]
	public enum Modifiers
	{
		/// <summary>
		/// Indicates no modifier.
		/// </summary>
		None = 0,

		/// <summary>
		/// Indicates the abstract modifier.
		/// </summary>
		Abstract = 0x0001,

		/// <summary>
		/// Indicates the extern modifier.
		/// </summary>
		Extern = 0x0002,

		/// <summary>
		/// Indicates the new modifier.
		/// </summary>
		New = 0x0004,

		/// <summary>
		/// Indicates the override modifier.
		/// </summary>
		Override = 0x0008,

		/// <summary>
		/// Indicates the private modifier.
		/// </summary>
		Private = 0x0010,

		/// <summary>
		/// Indicates the protected modifier.
		/// </summary>
		Protected = 0x0020,

		/// <summary>
		/// Indicates the public modifier.
		/// </summary>
		Public = 0x0040,

		/// <summary>
		/// Indicates the readonly modifier.
		/// </summary>
		Readonly = 0x0080,

		/// <summary>
		/// Indicates the sealed modifier.
		/// </summary>
		Sealed = 0x0100,

		/// <summary>
		/// Indicates the static modifier.
		/// </summary>
		Static = 0x0200,

		/// <summary>
		/// Indicates the unsafe modifier.
		/// </summary>
		Unsafe = 0x0400,

		/// <summary>
		/// Indicates the virtual modifier.
		/// </summary>
		Virtual = 0x0800,

		/// <summary>
		/// Indicates the volatile modifier.
		/// </summary>
		Volatile = 0x1000,

		/// <summary>
		/// Indicates the internal modifier.
		/// </summary>
		Internal = 0x2000
	}
}

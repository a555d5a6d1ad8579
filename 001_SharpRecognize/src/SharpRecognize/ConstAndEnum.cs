namespace SharpRecognize
{
	/// <summary>
	/// Specifies the valid targets for an attribute section.
	/// </summary>
	public enum AttributeTarget
	{
		/// <summary>
		/// Indicates that no attribute target was specified.
		/// </summary>
		None,

		/// <summary>
		/// Indicates that an attribute target of “field” was specified.
		/// </summary>
		Field,

		/// <summary>
		/// Indicates that an attribute target of “event” was specified.
		/// </summary>
		Event,

		/// <summary>
		/// Indicates that an attribute target of “method” was specified.
		/// </summary>
		Method,

		/// <summary>
		/// Indicates that an attribute target of “param” was specified.
		/// </summary>
		Param,

		/// <summary>
		/// Indicates that an attribute target of “property” was specified.
		/// </summary>
		Property,

		/// <summary>
		/// Indicates that an attribute target of “return” was specified.
		/// </summary>
		Return,

		/// <summary>
		/// Indicates that an attribute target of “type” was specified.
		/// </summary>
		Type
	}

	/// <summary>
	/// Specifies the valid global attribute targets for an attribute section.
	/// </summary>
	public enum GlobalAttributeTarget
	{
		/// <summary>
		/// Indicates that a global attribute target of “assembly” was specified.
		/// </summary>
		Assembly,

		/// <summary>
		/// Indicates that a global attribute target of “module” was specified.
		/// </summary>
		Module
	}

	/// <summary>
	/// Specifies a modifier on an anonymous method parameter.
	/// </summary>
	public enum AnonymousFunctionParameterModifier
	{
		/// <summary>
		/// Indicates no modifier.
		/// </summary>
		None,

		/// <summary>
		/// Indicates a “ref” modifier.
		/// </summary>
		Ref,

		/// <summary>
		/// Indicates an “out” modifier.
		/// </summary>
		Out
	}
}

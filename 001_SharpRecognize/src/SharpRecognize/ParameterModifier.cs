namespace SharpRecognize
{
	/// <summary>
	/// Specifies a modifier on a fixed parameter.
	/// </summary>
	public enum ParameterModifier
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
		Out,

		/// <summary>
		/// Indicates a “this” modifier (the first parameter of an extension method).
		/// </summary>
		This
	}
}

namespace SharpRecognize
{
	/// <summary>
	/// Specifies the C# language version whose features the grammar holds.
	/// </summary>
	public enum LanguageVersion
	{
		/// <summary>
		/// C# 1: the features of the first version of the language.
		/// </summary>
		CSharp1,

		/// <summary>
		/// C# 2: adds generics, anonymous methods, iterators, partial types and nullable types.
		/// </summary>
		CSharp2,

		/// <summary>
		/// C# 3: adds lambdas, query expressions, var, extension methods and object and collection initializers.
		/// </summary>
		CSharp3
	}
}

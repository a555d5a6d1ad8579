/*
 * Fixed parameters plus a parameter array.
 */
namespace SharpRecognize
{
	public interface IFormalParameterList : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		ISeparatedCodeModelNodes<IFixedParameter> FixedParameters { get; set; }
		/// <summary>
		/// This token lies outside FixedParameters and is the comma before ParameterArray.
		/// </summary>
		IToken CommaToken { get; }
		IParameterArray ParameterArray { get; set; }
	}
}

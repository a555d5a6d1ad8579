/*
 * One ordinary formal parameter: attributes, a modifier token and ParameterModifier value, a type
 * and a name. IFormalParameterList holds these.
 */
using System;

namespace SharpRecognize
{
	public interface IFixedParameter : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		ICodeModelNodes<IAttributeSection> Attributes { get; set; }
		IToken ModifierToken { get; }
		IType Type { get; set; }
		IToken IdentifierToken { get; }
		ParameterModifier Modifier { get; set; }
		string Identifier { get; set; }
	}
}

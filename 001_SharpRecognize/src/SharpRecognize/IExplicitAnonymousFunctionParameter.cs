/*
 * One explicitly typed anonymous function parameter, holding a modifier token and enum value, a
 * type and a name.
 */
using System;

namespace SharpRecognize
{
	public interface IExplicitAnonymousFunctionParameter : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		IToken ModifierToken { get; }
		IType Type { get; set; }
		IToken IdentifierToken { get; }
		AnonymousFunctionParameterModifier Modifier { get; set; }
		string Identifier { get; set; }
	}
}

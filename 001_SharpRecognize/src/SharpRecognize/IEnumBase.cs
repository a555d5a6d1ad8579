/*
 * The colon and the integral underlying type of an enum declaration.
 */
using System;

namespace SharpRecognize
{
	public interface IEnumBase : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		IToken ColonToken { get; }
		IIntegralType Type { get; set; }
	}
}

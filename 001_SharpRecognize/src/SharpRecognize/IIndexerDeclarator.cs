/*
 * An indexer header: a type, an interface name with a dot for explicit implementation, the this
 * keyword and a bracketed formal parameter list.
 */
using System;

namespace SharpRecognize
{
	public interface IIndexerDeclarator : ICodeModelNode, ICodeModelNodeOwner, ITokenOwner
	{
		IType Type { get; set; }
		INamespaceOrTypeName InterfaceType { get; set; }
		IToken DotToken { get; }
		IToken ThisToken { get; }
		IToken LeftBracketToken { get; }
		IFormalParameterList ParameterList { get; set; }
		IToken RightBracketToken { get; }
	}
}

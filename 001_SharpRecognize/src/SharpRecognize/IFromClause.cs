/*
 * A query from clause that binds a named range variable, with a type node, to a source expression.
 * The name is set through Identifier.
 */
using System;

namespace SharpRecognize
{
	public interface IFromClause : ICodeModelNode, ICodeModelNodeOwner, IQueryBodyClause, ITokenOwner
	{
		IToken FromToken { get; }
		IType Type { get; set; }
		IToken IdentifierToken { get; }
		IToken InToken { get; }
		IExpression Expression { get; set; }
		string Identifier { get; set; }
	}
}

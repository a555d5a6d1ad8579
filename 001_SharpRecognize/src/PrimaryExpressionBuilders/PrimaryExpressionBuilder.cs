/*
 * Builds a primary expression by assigning a stored identifier token and type argument list to a
 * new IdentifierDeclaratorNode.
 */
using Reporting;
using Expressions.SimpleNames;
using SharpRecognize;


namespace PrimaryExpressionBuilders {

  internal class PrimaryExpressionBuilder {

    internal readonly IToken
    identifierToken;


    internal readonly ITypeArgumentList
    typeArgumentList;


    internal IPrimaryExpression
    CreatePrimaryExpression (
      ErrorReporter errorReporter
      ) {

      IdentifierDeclaratorNode node =
          new IdentifierDeclaratorNode ();

      node.IdentifierToken = identifierToken;
      // Each call makes a new node but gives it the same token and type argument list instances.
      node.TypeArgumentList = typeArgumentList;

      return node;
    }
  }
}

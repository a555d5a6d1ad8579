/*
 * Checks member-level declarations of a code model (operators, constructors, destructors, static
 * constructors, variable declarators, method headers, parameters and property accessors) as one
 * part of a visitor. Each Visit method follows the same path: it checks the node's modifier tokens
 * against a token list, checks each required token against its expected TokenType, reports
 * required child nodes through ReportMissingNode, and only then calls VisitChildren with this same
 * visitor to walk the subtree. The visitor's shared issues list is appended to directly when a
 * static constructor has no static modifier. Every other finding goes through the helpers
 * ValidateToken, ValidateTokens, CheckTokenTypeInList and ReportMissingNode.
 */
using System;
using System.Runtime.CompilerServices;
using SharpRecognize;
using System.Collections.Generic;

namespace App.CodeModel
{
    internal partial class CodeModelTokenWriter : ICodeModelVisitor
    {
        /// <summary>
        /// Operator declarations: modifiers are checked against AssemblyModifierTokens, and then
        /// the declarator and body are each reported if missing.
        /// </summary>
        public void Visit(IOperatorDeclaration declaration)
        {
            // Unlike the constructor visit, the whole modifier list is passed to ValidateTokens
            // before the per-token loop, and before the null check below, so ValidateTokens also
            // receives a null list.
            ValidateTokens(declaration, (ITokens)GetOperatorDeclarationModifierTokens(declaration), StringDecoder.DecodeBase64Text(""));
            // A null modifier list means there are no modifiers, so the per-token check is skipped
            // rather than enumerated.
            if (GetOperatorDeclarationModifierTokens(declaration) != null)
            {
                // The enumerator is driven by hand, the same way a foreach would be.
                // EnumeratorDispose in the finally block releases it even if a check throws
                // partway through the list.
                IEnumerator<IToken> enumerator = ((IEnumerable<IToken>)GetOperatorDeclarationModifierTokens(declaration)).GetEnumerator();
                try
                {
                    while (EnumeratorMoveNext(enumerator))
                    {
                        IToken current = enumerator.Current;
                        CheckTokenTypeInList(declaration, current, AssemblyModifierTokens, StringDecoder.DecodeBase64Text(""));
                    }
                }
                finally
                {
                    // The null test guards disposal in case GetEnumerator produced no enumerator.
                    if (enumerator != null)
                    {
                        EnumeratorDispose(enumerator);
                    }
                }
            }
            // Declarator and body are checked in that order, before descending, so both are
            // examined even when the modifiers already failed.
            ReportMissingNode(declaration, (ICodeModelNode)GetOperatorDeclarationDeclarator(declaration), StringDecoder.DecodeBase64Text("RABlAGMAbABhAHIAYQB0AG8AcgA="));
            ReportMissingNode(declaration, (ICodeModelNode)GetOperatorDeclarationBody(declaration), StringDecoder.DecodeBase64Text("QgBvAGQAeQA="));
            VisitChildren(declaration, this);
        }

        /// <summary>
        /// Constructor declarations: each modifier is checked against ConstructorModifierTokens,
        /// and then the declarator and body are reported if missing. No ValidateTokens call is made
        /// on the list here.
        /// </summary>
        public void Visit(IConstructorDeclaration declaration)
        {
            if (GetConstructorDeclarationModifierTokens(declaration) != null)
            {
                IEnumerator<IToken> enumerator = ((IEnumerable<IToken>)GetConstructorDeclarationModifierTokens(declaration)).GetEnumerator();
                try
                {
                    while (EnumeratorMoveNext(enumerator))
                    {
                        IToken current = enumerator.Current;
                        CheckTokenTypeInList(declaration, current, ConstructorModifierTokens, StringDecoder.DecodeBase64Text(""));
                    }
                }
                finally
                {
                    if (enumerator != null)
                    {
                        EnumeratorDispose(enumerator);
                    }
                }
            }
            ReportMissingNode(declaration, (ICodeModelNode)GetConstructorDeclarationDeclarator(declaration), StringDecoder.DecodeBase64Text("RABlAGMAbABhAHIAYQB0AG8AcgA="));
            ReportMissingNode(declaration, (ICodeModelNode)GetConstructorDeclarationBody(declaration), StringDecoder.DecodeBase64Text("QgBvAGQAeQA="));
            VisitChildren(declaration, this);
        }

        /// <summary>
        /// Destructor declarations: modifiers are checked against DestructorSkipTokens, then four
        /// tokens are checked in source order, then the body.
        /// </summary>
        public void Visit(IDestructorDeclaration declaration)
        {
            if (GetDestructorDeclarationModifierTokens(declaration) != null)
            {
                IEnumerator<IToken> enumerator = ((IEnumerable<IToken>)GetDestructorDeclarationModifierTokens(declaration)).GetEnumerator();
                try
                {
                    while (EnumeratorMoveNext(enumerator))
                    {
                        IToken current = enumerator.Current;
                        CheckTokenTypeInList(declaration, current, DestructorSkipTokens, StringDecoder.DecodeBase64Text(""));
                    }
                }
                finally
                {
                    if (enumerator != null)
                    {
                        EnumeratorDispose(enumerator);
                    }
                }
            }
            // The expected sequence is Not, Identifier, LeftParenthesis, RightParenthesis. Each is
            // compared with its TokenType on its own, so one wrong token does not stop the later
            // checks.
            ValidateToken(declaration, (IToken)GetDestructorDeclarationNotToken(declaration), TokenType.Not, StringDecoder.DecodeBase64Text(""));
            ValidateToken(declaration, (IToken)GetDestructorDeclarationIdentifierToken(declaration), TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
            ValidateToken(declaration, (IToken)GetDestructorDeclarationLeftParenthesisToken(declaration), TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text("TABlAGYAdABQAGEAcgBlAG4AdABoAGUAcwBpAHMAVABvAGsAZQBuAA=="));
            ValidateToken(declaration, (IToken)GetDestructorDeclarationRightParenthesisToken(declaration), TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
            ReportMissingNode(declaration, (ICodeModelNode)GetDestructorDeclarationBody(declaration), StringDecoder.DecodeBase64Text("QgBvAGQAeQA="));
            VisitChildren(declaration, this);
        }

        /// <summary>
        /// Static constructor declarations: modifiers are checked against
        /// StaticConstructorSkipTokens. At least one of them must be of type Static, or an issue is
        /// added straight to issues.
        /// </summary>
        public void Visit(IStaticConstructorDeclaration declaration)
        {
            ValidateTokens(declaration, (ITokens)GetStaticConstructorDeclarationModifierTokens(declaration), StringDecoder.DecodeBase64Text(""));
            // Tracks whether any modifier token had TokenType.Static. It starts false, so a null
            // or empty modifier list counts as "no static".
            bool flag = false;
            if (GetStaticConstructorDeclarationModifierTokens(declaration) != null)
            {
                IEnumerator<IToken> enumerator = ((IEnumerable<IToken>)GetStaticConstructorDeclarationModifierTokens(declaration)).GetEnumerator();
                try
                {
                    while (EnumeratorMoveNext(enumerator))
                    {
                        IToken current = enumerator.Current;
                        CheckTokenTypeInList(declaration, current, StaticConstructorSkipTokens, StringDecoder.DecodeBase64Text(""));
                        // Several static tokens simply set the flag again. Each token is still
                        // passed through CheckTokenTypeInList first, whatever its type.
                        if (GetTokenType(current) == TokenType.Static)
                        {
                            flag = true;
                        }
                    }
                }
                finally
                {
                    if (enumerator != null)
                    {
                        EnumeratorDispose(enumerator);
                    }
                }
            }
            // This runs after the whole loop, so the issue is added at most once. For example,
            // modifiers "public" alone leave flag false and add one issue. "static public" sets
            // flag on the first token and adds none.
            if (!flag)
            {
                ((List<IValidationIssue>)issues).Add((IValidationIssue)GetNamedChild(declaration, StringDecoder.DecodeBase64Text("")));
            }
            // After the modifier rule, the identifier and both parentheses are checked, and then
            // the body.
            ValidateToken(declaration, (IToken)GetStaticConstructorDeclarationIdentifierToken(declaration), TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
            ValidateToken(declaration, (IToken)GetStaticConstructorDeclarationLeftParenthesisToken(declaration), TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text("TABlAGYAdABQAGEAcgBlAG4AdABoAGUAcwBpAHMAVABvAGsAZQBuAA=="));
            ValidateToken(declaration, (IToken)GetStaticConstructorDeclarationRightParenthesisToken(declaration), TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
            ReportMissingNode(declaration, (ICodeModelNode)GetStaticConstructorDeclarationBody(declaration), StringDecoder.DecodeBase64Text("QgBvAGQAeQA="));
            VisitChildren(declaration, this);
        }

        /// <summary>
        /// Variable declarators: the identifier is always required, while the assign token is
        /// optional and decides whether an initializer must exist.
        /// </summary>
        public void Visit(IVariableDeclarator declarator)
        {
            ValidateToken(declarator, (IToken)GetVariableDeclaratorIdentifierToken(declarator), TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
            // With no assign token (as in "x"), only the identifier is checked. With one (as in "x
            // = 1"), the assign token's type is checked and a missing initializer is reported.
            if (GetVariableDeclaratorAssignToken(declarator) != null)
            {
                ValidateToken(declarator, (IToken)GetVariableDeclaratorAssignToken(declarator), TokenType.Assign, StringDecoder.DecodeBase64Text(""));
                ReportMissingNode(declarator, (ICodeModelNode)GetVariableDeclaratorInitializer(declarator), StringDecoder.DecodeBase64Text(""));
            }
            VisitChildren(declarator, this);
        }

        /// <summary>
        /// Method headers: modifiers are checked against MethodSkipTokens. Then the return type and
        /// name nodes are checked, and then both parentheses.
        /// </summary>
        public void Visit(IMethodHeader header)
        {
            if (GetMethodHeaderModifierTokens(header) != null)
            {
                IEnumerator<IToken> enumerator = ((IEnumerable<IToken>)GetMethodHeaderModifierTokens(header)).GetEnumerator();
                try
                {
                    while (EnumeratorMoveNext(enumerator))
                    {
                        IToken current = enumerator.Current;
                        CheckTokenTypeInList(header, current, MethodSkipTokens, StringDecoder.DecodeBase64Text(""));
                    }
                }
                finally
                {
                    if (enumerator != null)
                    {
                        EnumeratorDispose(enumerator);
                    }
                }
            }
            // Type and name are reported before the parentheses are checked. The parameter list
            // between the parentheses is not checked here; it is reached through VisitChildren.
            ReportMissingNode(header, (ICodeModelNode)GetMethodHeaderType(header), StringDecoder.DecodeBase64Text("VAB5AHAAZQA="));
            ReportMissingNode(header, (ICodeModelNode)GetMethodHeaderName(header), StringDecoder.DecodeBase64Text("TgBhAG0AZQA="));
            ValidateToken(header, (IToken)GetMethodHeaderLeftParenthesisToken(header), TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text("TABlAGYAdABQAGEAcgBlAG4AdABoAGUAcwBpAHMAVABvAGsAZQBuAA=="));
            ValidateToken(header, (IToken)GetMethodHeaderRightParenthesisToken(header), TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
            VisitChildren(header, this);
        }

        /// <summary>
        /// Void return types carry a single token, which must be TokenType.Void.
        /// </summary>
        public void Visit(IVoidReturnType returnType)
        {
            ValidateToken(returnType, (IToken)GetVoidReturnTypeVoidToken(returnType), TokenType.Void, StringDecoder.DecodeBase64Text(""));
            VisitChildren(returnType, this);
        }

        /// <summary>
        /// Member names: the identifier is always checked. The dot token is optional, and its
        /// presence makes an interface type node required.
        /// </summary>
        public void Visit(IMemberName memberName)
        {
            // For a qualified name such as "IFoo.Bar" the dot exists, so the interface type and
            // the dot are both checked. A plain "Bar" only checks the identifier.
            if (MemberNameDotToken(memberName) != null)
            {
                ReportMissingNode(memberName, (ICodeModelNode)MemberNameInterfaceType(memberName), StringDecoder.DecodeBase64Text("VAB5AHAAZQA="));
                ValidateToken(memberName, (IToken)MemberNameDotToken(memberName), TokenType.Dot, StringDecoder.DecodeBase64Text(""));
            }
            ValidateToken(memberName, (IToken)MemberNameIdentifierToken(memberName), TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
            VisitChildren(memberName, this);
        }

        /// <summary>
        /// An empty statement-list body consists of one token, which must be a semicolon.
        /// </summary>
        public void Visit(IEmptyStatementListBody body)
        {
            ValidateToken(body, (IToken)EmptyStatementSemicolonToken(body), TokenType.Semicolon, StringDecoder.DecodeBase64Text(""));
            VisitChildren(body, this);
        }

        /// <summary>
        /// A formal parameter list has no tokens of its own to check here. Each parameter is
        /// checked when VisitChildren dispatches it to the fixed-parameter or parameter-array
        /// visit.
        /// </summary>
        public void Visit(IFormalParameterList parameterList)
        {
            VisitChildren(parameterList, this);
        }

        /// <summary>
        /// Fixed parameters: an optional single modifier, a required type node and a required
        /// identifier.
        /// </summary>
        public void Visit(IFixedParameter parameter)
        {
            // At most one modifier token is handled, and it is checked against
            // ArgumentModifierTokens only when present.
            if (FixedParameterModifierToken(parameter) != null)
            {
                CheckTokenTypeInList(parameter, (IToken)FixedParameterModifierToken(parameter), ArgumentModifierTokens, StringDecoder.DecodeBase64Text(""));
            }
            ReportMissingNode(parameter, (ICodeModelNode)FixedParameterType(parameter), StringDecoder.DecodeBase64Text("VAB5AHAAZQA="));
            ValidateToken(parameter, (IToken)FixedParameterIdentifierToken(parameter), TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
            VisitChildren(parameter, this);
        }

        /// <summary>
        /// Parameter arrays: unlike a fixed parameter, the params token is required, followed by a
        /// type node and an identifier.
        /// </summary>
        public void Visit(IParameterArray parameterArray)
        {
            ValidateToken(parameterArray, (IToken)ParameterArrayParamsToken(parameterArray), TokenType.Params, StringDecoder.DecodeBase64Text("UABhAHIAYQBtAHMAVABvAGsAZQBuAA=="));
            ReportMissingNode(parameterArray, (ICodeModelNode)ParameterArrayType(parameterArray), StringDecoder.DecodeBase64Text("VAB5AHAAZQA="));
            ValidateToken(parameterArray, (IToken)ParameterArrayIdentifierToken(parameterArray), TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
            VisitChildren(parameterArray, this);
        }

        /// <summary>
        /// Accessor declaration lists require at least one accessor. A get-only or set-only list
        /// passes this check.
        /// </summary>
        public void Visit(IAccessorDeclarations accessors)
        {
            // Only when both are null is a report made, and it is made against the get slot. So a
            // list with no accessors yields one missing-node report rather than two.
            if (AccessorDeclarationsGet(accessors) == null && AccessorDeclarationsSet(accessors) == null)
            {
                ReportMissingNode(accessors, (ICodeModelNode)AccessorDeclarationsGet(accessors), StringDecoder.DecodeBase64Text("RwBlAHQA"));
            }
            VisitChildren(accessors, this);
        }

        /// <summary>
        /// Get accessors: modifiers are checked against AccessorSkipTokens, then the get token and
        /// the body.
        /// </summary>
        public void Visit(IGetAccessorDeclaration accessor)
        {
            if (GetAccessorModifierTokens(accessor) != null)
            {
                IEnumerator<IToken> enumerator = ((IEnumerable<IToken>)GetAccessorModifierTokens(accessor)).GetEnumerator();
                try
                {
                    while (EnumeratorMoveNext(enumerator))
                    {
                        IToken current = enumerator.Current;
                        CheckTokenTypeInList(accessor, current, AccessorSkipTokens, StringDecoder.DecodeBase64Text(""));
                    }
                }
                finally
                {
                    if (enumerator != null)
                    {
                        EnumeratorDispose(enumerator);
                    }
                }
            }
            ValidateToken(accessor, (IToken)GetAccessorToken(accessor), TokenType.Get, StringDecoder.DecodeBase64Text(""));
            ReportMissingNode(accessor, (ICodeModelNode)GetAccessorBody(accessor), StringDecoder.DecodeBase64Text("QgBvAGQAeQA="));
            VisitChildren(accessor, this);
        }

        /// <summary>
        /// Set accessors: the same steps as the get accessor, with the same AccessorSkipTokens
        /// list, but the keyword token must be TokenType.Set.
        /// </summary>
        public void Visit(ISetAccessorDeclaration accessor)
        {
            if (SetAccessorModifierTokens(accessor) != null)
            {
                IEnumerator<IToken> enumerator = ((IEnumerable<IToken>)SetAccessorModifierTokens(accessor)).GetEnumerator();
                try
                {
                    while (EnumeratorMoveNext(enumerator))
                    {
                        IToken current = enumerator.Current;
                        CheckTokenTypeInList(accessor, current, AccessorSkipTokens, StringDecoder.DecodeBase64Text(""));
                    }
                }
                finally
                {
                    if (enumerator != null)
                    {
                        EnumeratorDispose(enumerator);
                    }
                }
            }
            ValidateToken(accessor, (IToken)SetAccessorToken(accessor), TokenType.Set, StringDecoder.DecodeBase64Text(""));
            ReportMissingNode(accessor, (ICodeModelNode)SetAccessorBody(accessor), StringDecoder.DecodeBase64Text("QgBvAGQAeQA="));
            VisitChildren(accessor, this);
        }
    }
}

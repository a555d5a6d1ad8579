/*
 * Visit overloads for goto forms, catch and finally clauses, yield statements, compilation units,
 * namespaces, extern and using directives, and class, struct and interface declarations, as part
 * of this class's ICodeModelVisitor implementation. Each overload reads a node's tokens and child
 * nodes through Get accessors and passes them, one at a time in source order, to ValidateToken
 * with a TokenType, to ReportMissingNode for child nodes, or to collection helpers for lists.
 * Every overload then calls VisitChildren(node, this), so a node's own parts are handled before
 * the walk goes down into its children with the same visitor instance. The last string argument of
 * each helper call is produced by StringDecoder.DecodeBase64Text at the call site.
 */
using SharpRecognize;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace App.CodeModel
{
    internal partial class CodeModelTokenWriter : ICodeModelVisitor
    {
        /// <summary>
        /// NoInlining stops the JIT from inlining this overload into its caller, so it keeps its
        /// own stack frame; every overload in this file carries the same attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IGotoLabelStatement node)
        {
            // The tokens of "goto label;" are passed in the order they appear in source: goto,
            // identifier, semicolon. Each is cast to IToken and paired with the TokenType it is
            // checked against.
            ValidateToken(node, (IToken)GetGotoLabelStatementGotoToken(node), TokenType.Goto, StringDecoder.DecodeBase64Text("RwBvAHQAbwBUAG8AawBlAG4A"));
            ValidateToken(node, (IToken)GetGotoLabelStatementIdentifierToken(node), TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
            ValidateToken(node, (IToken)GetGotoLabelStatementSemicolonToken(node), TokenType.Semicolon, StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IGotoCaseStatement node)
        {
            // The tokens of "goto case expr;" are handled in source order, with the case
            // expression going to ReportMissingNode between the case token and the semicolon,
            // because it is a child node rather than a single token.
            ValidateToken(node, (IToken)GetGotoCaseGotoToken(node), TokenType.Goto, StringDecoder.DecodeBase64Text("RwBvAHQAbwBUAG8AawBlAG4A"));
            ValidateToken(node, (IToken)GetGotoCaseCaseToken(node), TokenType.Case, StringDecoder.DecodeBase64Text("QwBhAHMAZQBUAG8AawBlAG4A"));
            ReportMissingNode(node, (ICodeModelNode)GetGotoCaseExpression(node), StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgA="));
            ValidateToken(node, (IToken)GetGotoCaseSemicolonToken(node), TokenType.Semicolon, StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IGotoDefaultStatement node)
        {
            // Same pattern as the goto case form, but with the Default token in place of the case
            // expression, since "goto default;" has no expression.
            ValidateToken(node, (IToken)GetGotoDefaultGotoToken(node), TokenType.Goto, StringDecoder.DecodeBase64Text("RwBvAHQAbwBUAG8AawBlAG4A"));
            ValidateToken(node, (IToken)GetGotoDefaultDefaultToken(node), TokenType.Default, StringDecoder.DecodeBase64Text("RABlAGYAYQB1AGwAdABUAG8AawBlAG4A"));
            ValidateToken(node, (IToken)GetGotoDefaultSemicolonToken(node), TokenType.Semicolon, StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(ICatchClauses node)
        {
            // The list of specific catch clauses is passed to ValidateNodesPresent only when there
            // is no general clause. For example, "catch (E e) { }" alone has a null general
            // clause, so the specific list is checked; "catch { }" has a general clause, so the
            // check is skipped.
            if (GetCatchClausesGeneralCatchClause(node) == null)
            {
                // The generic argument pins the element type to ISpecificCatchClause; the list
                // comes straight from the node's SpecificCatchClauses property rather than through
                // a Get accessor.
                ValidateNodesPresent<ISpecificCatchClause>(node, node.SpecificCatchClauses, StringDecoder.DecodeBase64Text("UwBwAGUAYwBpAGYAaQBjAEMAYQB0AGMAaABDAGwAYQB1AHMAZQBzAA=="));
            }
            VisitChildren(node, this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(ISpecificCatchClause node)
        {
            // Handled in source order for "catch (Type) block": catch token, left parenthesis,
            // exception type node, right parenthesis, then the block node.
            ValidateToken(node, (IToken)GetSpecificCatchClauseCatchToken(node), TokenType.Catch, StringDecoder.DecodeBase64Text("QwBhAHQAYwBoAFQAbwBrAGUAbgA="));
            ValidateToken(node, (IToken)GetSpecificCatchClauseLeftParenthesisToken(node), TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text("TABlAGYAdABQAGEAcgBlAG4AdABoAGUAcwBpAHMAVABvAGsAZQBuAA=="));
            // The type and the block are nodes, not tokens, so they go through ReportMissingNode
            // instead of ValidateToken.
            ReportMissingNode(node, (ICodeModelNode)GetSpecificCatchClauseType(node), StringDecoder.DecodeBase64Text("VAB5AHAAZQA="));
            ValidateToken(node, (IToken)GetSpecificCatchClauseRightParenthesisToken(node), TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
            ReportMissingNode(node, (ICodeModelNode)GetSpecificCatchClauseBlock(node), StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IGeneralCatchClause node)
        {
            // A general catch clause has no parentheses or type, so only the catch token and the
            // block node are passed on.
            ValidateToken(node, (IToken)GetGeneralCatchClauseCatchToken(node), TokenType.Catch, StringDecoder.DecodeBase64Text("QwBhAHQAYwBoAFQAbwBrAGUAbgA="));
            ReportMissingNode(node, (ICodeModelNode)GetGeneralCatchClauseBlock(node), StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IFinallyClause node)
        {
            // The finally clause is handled like the general catch clause: its keyword token, then
            // its block node.
            ValidateToken(node, (IToken)GetFinallyClauseFinallyToken(node), TokenType.Finally, StringDecoder.DecodeBase64Text(""));
            ReportMissingNode(node, (ICodeModelNode)GetFinallyClauseBlock(node), StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IYieldReturnStatement node)
        {
            // "yield return expr;" is handled in source order; the returned expression is the only
            // child node and goes to ReportMissingNode.
            ValidateToken(node, (IToken)GetYieldReturnYieldToken(node), TokenType.Yield, StringDecoder.DecodeBase64Text("WQBpAGUAbABkAFQAbwBrAGUAbgA="));
            ValidateToken(node, (IToken)GetYieldReturnReturnToken(node), TokenType.Return, StringDecoder.DecodeBase64Text("UgBlAHQAdQByAG4AVABvAGsAZQBuAA=="));
            ReportMissingNode(node, (ICodeModelNode)GetYieldReturnExpression(node), StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgA="));
            ValidateToken(node, (IToken)GetYieldReturnSemicolonToken(node), TokenType.Semicolon, StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IYieldBreakStatement node)
        {
            // "yield break;" has no expression, so all three parts are tokens: yield, break,
            // semicolon.
            ValidateToken(node, (IToken)GetYieldBreakYieldToken(node), TokenType.Yield, StringDecoder.DecodeBase64Text("WQBpAGUAbABkAFQAbwBrAGUAbgA="));
            ValidateToken(node, (IToken)GetYieldBreakBreakToken(node), TokenType.Break, StringDecoder.DecodeBase64Text("QgByAGUAYQBrAFQAbwBrAGUAbgA="));
            ValidateToken(node, (IToken)GetYieldBreakSemicolonToken(node), TokenType.Semicolon, StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(ICompilationUnit node)
        {
            // A compilation unit has no tokens of its own to check here; all of its work is done
            // by the child walk.
            VisitChildren(node, this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(INamespaceDeclaration node)
        {
            ValidateToken(node, (IToken)GetNamespaceDeclarationNamespaceToken(node), TokenType.Namespace, StringDecoder.DecodeBase64Text(""));
            // The namespace name is a separated token sequence (identifiers joined by separators)
            // and is cast to ISeparatedTokens for ValidateSeparatedTokens rather than treated as
            // one token.
            ValidateSeparatedTokens(node, (ISeparatedTokens)GetNamespaceDeclarationIdentifier(node), StringDecoder.DecodeBase64Text(""));
            ReportMissingNode(node, (ICodeModelNode)GetNamespaceDeclarationBody(node), StringDecoder.DecodeBase64Text("QgBvAGQAeQA="));
            VisitChildren(node, this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(INamespaceBody node)
        {
            // Only the two braces of a namespace body are checked here; the members between them
            // are reached through VisitChildren.
            ValidateToken(node, (IToken)GetNamespaceBodyLeftBraceToken(node), TokenType.LeftBrace, StringDecoder.DecodeBase64Text("TABlAGYAdABCAHIAYQBjAGUAVABvAGsAZQBuAA=="));
            ValidateToken(node, (IToken)GetNamespaceBodyRightBraceToken(node), TokenType.RightBrace, StringDecoder.DecodeBase64Text("UgBpAGcAaAB0AEIAcgBhAGMAZQBUAG8AawBlAG4A"));
            VisitChildren(node, this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IExternAliasDirective node)
        {
            // "extern alias name;" is made up only of tokens, so each of the four parts goes to
            // ValidateToken in source order.
            ValidateToken(node, (IToken)GetExternAliasDirectiveExternToken(node), TokenType.Extern, StringDecoder.DecodeBase64Text("RQB4AHQAZQByAG4AVABvAGsAZQBuAA=="));
            ValidateToken(node, (IToken)GetExternAliasDirectiveAliasToken(node), TokenType.Alias, StringDecoder.DecodeBase64Text(""));
            ValidateToken(node, (IToken)GetExternAliasDirectiveIdentifierToken(node), TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
            ValidateToken(node, (IToken)GetExternAliasDirectiveSemicolonToken(node), TokenType.Semicolon, StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IUsingAliasDirective node)
        {
            ValidateToken(node, (IToken)GetUsingAliasDirectiveUsingToken(node), TokenType.Using, StringDecoder.DecodeBase64Text(""));
            ValidateToken(node, (IToken)GetUsingAliasDirectiveIdentifierToken(node), TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
            ValidateToken(node, (IToken)GetUsingAliasDirectiveAssignToken(node), TokenType.Assign, StringDecoder.DecodeBase64Text(""));
            // In "using Alias = Name;" the aliased name is a node, so it goes to ReportMissingNode
            // between the assign token and the semicolon.
            ReportMissingNode(node, (ICodeModelNode)GetUsingAliasDirectiveName(node), StringDecoder.DecodeBase64Text("TgBhAG0AZQA="));
            ValidateToken(node, (IToken)GetUsingAliasDirectiveSemicolonToken(node), TokenType.Semicolon, StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IUsingNamespaceDirective node)
        {
            ValidateToken(node, (IToken)GetUsingNamespaceDirectiveUsingToken(node), TokenType.Using, StringDecoder.DecodeBase64Text(""));
            // A plain using directive has no identifier or assign token, so only the using token,
            // the name node and the semicolon are handled.
            ReportMissingNode(node, (ICodeModelNode)GetUsingNamespaceDirectiveName(node), StringDecoder.DecodeBase64Text("TgBhAG0AZQA="));
            ValidateToken(node, (IToken)GetUsingNamespaceDirectiveSemicolonToken(node), TokenType.Semicolon, StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IClassDeclaration node)
        {
            // The null check guards against calling GetEnumerator on a missing modifier list; with
            // no modifiers the loop is skipped and checking goes straight on to the class keyword.
            if (GetClassDeclarationModifierTokens(node) != null)
            {
                // The enumerator is driven by hand with a try/finally, the same shape a foreach
                // loop has, so that it is disposed even if a check throws partway through the
                // modifiers.
                IEnumerator<IToken> enumerator = ((IEnumerable<IToken>)GetClassDeclarationModifierTokens(node)).GetEnumerator();
                try
                {
                    while (EnumeratorMoveNext(enumerator))
                    {
                        IToken token = enumerator.Current;
                        // Each modifier token is checked against the ClassRecoveryTokens list.
                        CheckTokenTypeInList(node, token, ClassRecoveryTokens, StringDecoder.DecodeBase64Text(""));
                    }
                }
                finally
                {
                    if (enumerator != null)
                    {
                        // The dispose goes through EnumeratorDispose only when GetEnumerator
                        // returned a non-null enumerator.
                        EnumeratorDispose(enumerator);
                    }
                }
            }
            // After the modifiers, the class keyword and name are handled as single tokens, then
            // the body as a child node, in source order.
            ValidateToken(node, (IToken)GetClassDeclarationClassToken(node), TokenType.Class, StringDecoder.DecodeBase64Text(""));
            ValidateToken(node, (IToken)GetClassDeclarationIdentifierToken(node), TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
            ReportMissingNode(node, (ICodeModelNode)GetClassDeclarationBody(node), StringDecoder.DecodeBase64Text("QgBvAGQAeQA="));
            VisitChildren(node, this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IStructDeclaration node)
        {
            if (GetStructDeclarationModifierTokens(node) != null)
            {
                IEnumerator<IToken> enumerator = ((IEnumerable<IToken>)GetStructDeclarationModifierTokens(node)).GetEnumerator();
                try
                {
                    while (EnumeratorMoveNext(enumerator))
                    {
                        IToken token = enumerator.Current;
                        // Struct modifiers are checked against the ClassModifierTokens list; the
                        // loop is otherwise the same as in the class overload.
                        CheckTokenTypeInList(node, token, ClassModifierTokens, StringDecoder.DecodeBase64Text(""));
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
            ValidateToken(node, (IToken)GetStructDeclarationStructToken(node), TokenType.Struct, StringDecoder.DecodeBase64Text("UwB0AHIAdQBjAHQAVABvAGsAZQBuAA=="));
            ValidateToken(node, (IToken)GetStructDeclarationIdentifierToken(node), TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
            ReportMissingNode(node, (ICodeModelNode)GetStructDeclarationBody(node), StringDecoder.DecodeBase64Text("QgBvAGQAeQA="));
            VisitChildren(node, this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IInterfaceDeclaration node)
        {
            if (GetInterfaceDeclarationModifierTokens(node) != null)
            {
                IEnumerator<IToken> enumerator = ((IEnumerable<IToken>)GetInterfaceDeclarationModifierTokens(node)).GetEnumerator();
                try
                {
                    while (EnumeratorMoveNext(enumerator))
                    {
                        IToken token = enumerator.Current;
                        // Interface modifiers are checked against InterfaceRecoveryTokens, using
                        // the same null check and disposal pattern as the class and struct
                        // overloads.
                        CheckTokenTypeInList(node, token, InterfaceRecoveryTokens, StringDecoder.DecodeBase64Text(""));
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
            // The keyword, identifier and body are handled exactly as for classes and structs,
            // with the Interface token type in place of Class or Struct.
            ValidateToken(node, (IToken)GetInterfaceDeclarationInterfaceToken(node), TokenType.Interface, StringDecoder.DecodeBase64Text("SQBuAHQAZQByAGYAYQBjAGUAVABvAGsAZQBuAA=="));
            ValidateToken(node, (IToken)GetInterfaceDeclarationIdentifierToken(node), TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
            ReportMissingNode(node, (ICodeModelNode)GetInterfaceDeclarationBody(node), StringDecoder.DecodeBase64Text("QgBvAGQAeQA="));
            VisitChildren(node, this);
        }
    }
}

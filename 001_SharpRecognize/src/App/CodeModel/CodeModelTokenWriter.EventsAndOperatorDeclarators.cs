/*
 * Checks the parts of event, event accessor, indexer, operator, conversion operator and
 * constructor declarations, as one piece of CodeModelTokenWriter's ICodeModelVisitor
 * implementation. Each Visit overload reads a node's parts through accessor helpers. It passes
 * each token, with its expected TokenType or a list of allowed types, to ValidateToken,
 * ValidateTokenAnyOf or CheckTokenTypeInList, and passes each required child node to
 * ReportMissingNode, each time with a label from StringDecoder.DecodeBase64Text. The checks follow
 * the order the parts appear in C# source, and every overload ends with VisitChildren(node, this),
 * so a node's own checks run before its children are reached. No overload here assigns a field;
 * the only shared values read are the OverridableMemberTokens, UnaryOperatorTokenTypes and
 * BinaryOperatorTokenTypes lists.
 */
using System.Collections.Generic;
using SharpRecognize;
namespace App.CodeModel
{
    internal partial class CodeModelTokenWriter : ICodeModelVisitor
    {
        /// <summary>
        /// Checks a field-like event such as "public event T a, b;". The modifiers come first, then
        /// the event keyword, the type, the declarator list and the semicolon. NoInlining stops the
        /// JIT from inlining this method, so it keeps its own stack frame; every overload below
        /// carries the same attribute.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(IImplicitEventDeclaration node)
        {
            // Modifiers are optional, so the accessor can return null; without this guard the
            // foreach would throw a NullReferenceException on a declaration with no modifiers.
            if (ImplicitEventModifierTokens(node) != null)
            {
                // The accessor is called a second time here rather than reusing the result of the
                // null test, so the loop walks whatever that second call returns.
                foreach (IToken token in (IEnumerable<IToken>) ImplicitEventModifierTokens(node))
                {
                    // Each modifier is checked on its own against OverridableMemberTokens. A
                    // declaration with two modifiers, for example, makes two calls.
                    this.CheckTokenTypeInList(node, token, OverridableMemberTokens, StringDecoder.DecodeBase64Text(""));
                }
            }
            this.ValidateToken(node, (IToken) ImplicitEventToken(node), TokenType.Event, StringDecoder.DecodeBase64Text("RQB2AGUAbgB0AFQAbwBrAGUAbgA="));
            this.ReportMissingNode(node, (ICodeModelNode) ImplicitEventType(node), StringDecoder.DecodeBase64Text("VAB5AHAAZQA="));
            // The declarators are checked as a separated list, so one check covers the names
            // together with the commas between them, as in "a, b".
            this.ValidateSeparatedNodesPresent<IVariableDeclarator>(node, node.Declarators, StringDecoder.DecodeBase64Text("RABlAGMAbABhAHIAYQB0AG8AcgBzAA=="));
            this.ValidateToken(node, (IToken) ImplicitEventSemicolonToken(node), TokenType.Semicolon, StringDecoder.DecodeBase64Text(""));
            // Recursion into the child nodes happens only after the event's own parts have been
            // checked.
            VisitChildren(node, this);
        }
        /// <summary>
        /// Checks an event declared with accessors, "event T Name { add {...} remove {...} }". It
        /// follows the same modifier handling as the field-like form, then checks the name, both
        /// braces and the accessor list between them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(IExplicitEventDeclaration node)
        {
            if (ExplicitEventModifierTokens(node) != null)
            {
                foreach (IToken token in (IEnumerable<IToken>) ExplicitEventModifierTokens(node))
                {
                    this.CheckTokenTypeInList(node, token, OverridableMemberTokens, StringDecoder.DecodeBase64Text(""));
                }
            }
            this.ValidateToken(node, (IToken) ExplicitEventToken(node), TokenType.Event, StringDecoder.DecodeBase64Text("RQB2AGUAbgB0AFQAbwBrAGUAbgA="));
            this.ReportMissingNode(node, (ICodeModelNode) ExplicitEventType(node), StringDecoder.DecodeBase64Text("VAB5AHAAZQA="));
            this.ReportMissingNode(node, (ICodeModelNode) ExplicitEventName(node), StringDecoder.DecodeBase64Text("TgBhAG0AZQA="));
            this.ValidateToken(node, (IToken) ExplicitEventLeftBraceToken(node), TokenType.LeftBrace, StringDecoder.DecodeBase64Text("TABlAGYAdABCAHIAYQBjAGUAVABvAGsAZQBuAA=="));
            // The accessors are required here as one node; their individual add and remove parts
            // are checked when that node is visited as an IEventAccessorDeclarations.
            this.ReportMissingNode(node, (ICodeModelNode) ExplicitEventAccessors(node), StringDecoder.DecodeBase64Text("QQBjAGMAZQBzAHMAbwByAHMA"));
            this.ValidateToken(node, (IToken) ExplicitEventRightBraceToken(node), TokenType.RightBrace, StringDecoder.DecodeBase64Text("UgBpAGcAaAB0AEIAcgBhAGMAZQBUAG8AawBlAG4A"));
            VisitChildren(node, this);
        }
        /// <summary>
        /// Requires both an add and a remove accessor on the accessor-list node. The two children
        /// are then checked by their own overloads during VisitChildren.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(IEventAccessorDeclarations node)
        {
            this.ReportMissingNode(node, (ICodeModelNode) EventAccessorsAdd(node), StringDecoder.DecodeBase64Text("QQBkAGQA"));
            this.ReportMissingNode(node, (ICodeModelNode) EventAccessorsRemove(node), StringDecoder.DecodeBase64Text("UgBlAG0AbwB2AGUA"));
            VisitChildren(node, this);
        }
        /// <summary>
        /// Checks that an add accessor has the add keyword and a body block, then moves on to the
        /// nodes inside that block.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(IAddAccessorDeclaration node)
        {
            this.ValidateToken(node, (IToken) AddAccessorToken(node), TokenType.Add, StringDecoder.DecodeBase64Text(""));
            this.ReportMissingNode(node, (ICodeModelNode) AddAccessorBlock(node), StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }
        /// <summary>
        /// Same as the add accessor but expects the remove keyword, so a block under the wrong
        /// keyword fails the token check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(IRemoveAccessorDeclaration node)
        {
            this.ValidateToken(node, (IToken) RemoveAccessorToken(node), TokenType.Remove, StringDecoder.DecodeBase64Text("UgBlAG0AbwB2AGUAVABvAGsAZQBuAA=="));
            this.ReportMissingNode(node, (ICodeModelNode) RemoveAccessorBlock(node), StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }
        /// <summary>
        /// Checks an indexer header, "T I.this[params]" or "T this[params]". The this keyword, the
        /// brackets and the parameter list are always required.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(IIndexerDeclarator node)
        {
            this.ReportMissingNode(node, (ICodeModelNode) IndexerDeclaratorType(node), StringDecoder.DecodeBase64Text("VAB5AHAAZQA="));
            // The interface qualifier is optional, so the interface type and the dot are checked
            // only when a dot token exists. For "T this[int i]" the dot is null and both checks
            // are skipped; for "T I.this[int i]" both run.
            if (IndexerDeclaratorDotToken(node) != null)
            {
                this.ReportMissingNode(node, (ICodeModelNode) IndexerDeclaratorInterfaceType(node), StringDecoder.DecodeBase64Text("SQBuAHQAZQByAGYAYQBjAGUAVAB5AHAAZQA="));
                this.ValidateToken(node, (IToken) IndexerDeclaratorDotToken(node), TokenType.Dot, StringDecoder.DecodeBase64Text(""));
            }
            this.ValidateToken(node, (IToken) IndexerDeclaratorThisToken(node), TokenType.This, StringDecoder.DecodeBase64Text("VABoAGkAcwBUAG8AawBlAG4A"));
            this.ValidateToken(node, (IToken) IndexerDeclaratorLeftBracketToken(node), TokenType.LeftBracket, StringDecoder.DecodeBase64Text("TABlAGYAdABCAHIAYQBjAGsAZQB0AFQAbwBrAGUAbgA="));
            this.ReportMissingNode(node, (ICodeModelNode) IndexerDeclaratorParameterList(node), StringDecoder.DecodeBase64Text("UABhAHIAYQBtAGUAdABlAHIATABpAHMAdAA="));
            this.ValidateToken(node, (IToken) IndexerDeclaratorRightBracketToken(node), TokenType.RightBracket, StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }
        /// <summary>
        /// Checks a unary operator header such as "T operator -(T x)". The order is the return
        /// type, the operator keyword, the symbol, the left parenthesis, the operand type, the
        /// operand name and the right parenthesis.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(IUnaryOperatorDeclarator node)
        {
            this.ReportMissingNode(node, (ICodeModelNode) UnaryOperatorDeclaratorType(node), StringDecoder.DecodeBase64Text("VAB5AHAAZQA="));
            this.ValidateToken(node, (IToken) UnaryOperatorDeclaratorOperatorToken(node), TokenType.Operator, StringDecoder.DecodeBase64Text("TwBwAGUAcgBhAHQAbwByAFQAbwBrAGUAbgA="));
            // The operator symbol can be any of several kinds, so it is tested against the
            // UnaryOperatorTokenTypes list rather than a single expected TokenType.
            this.ValidateTokenAnyOf(node, (IToken) UnaryOperatorDeclaratorUnaryOperatorToken(node), UnaryOperatorTokenTypes, StringDecoder.DecodeBase64Text("VQBuAGEAcgB5AE8AcABlAHIAYQB0AG8AcgBUAG8AawBlAG4A"));
            this.ValidateToken(node, (IToken) UnaryOperatorDeclaratorLeftParenthesisToken(node), TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text("TABlAGYAdABQAGEAcgBlAG4AdABoAGUAcwBpAHMAVABvAGsAZQBuAA=="));
            this.ReportMissingNode(node, (ICodeModelNode) UnaryOperatorDeclaratorOperandType(node), StringDecoder.DecodeBase64Text(""));
            // The operand name is expected as a plain Identifier token.
            this.ValidateToken(node, (IToken) UnaryOperatorDeclaratorOperandToken(node), TokenType.Identifier, StringDecoder.DecodeBase64Text("TwBwAGUAcgBhAG4AZABUAG8AawBlAG4A"));
            this.ValidateToken(node, (IToken) UnaryOperatorDeclaratorRightParenthesisToken(node), TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }
        /// <summary>
        /// Checks a binary operator header such as "T operator +(A a, B b)". It follows the unary
        /// form, but with two typed operands separated by a comma, and the symbol is tested against
        /// BinaryOperatorTokenTypes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(IBinaryOperatorDeclarator node)
        {
            this.ReportMissingNode(node, (ICodeModelNode) BinaryOperatorDeclaratorType(node), StringDecoder.DecodeBase64Text("VAB5AHAAZQA="));
            this.ValidateToken(node, (IToken) BinaryOperatorDeclaratorOperatorToken(node), TokenType.Operator, StringDecoder.DecodeBase64Text("TwBwAGUAcgBhAHQAbwByAFQAbwBrAGUAbgA="));
            this.ValidateTokenAnyOf(node, (IToken) BinaryOperatorDeclaratorBinaryOperatorToken(node), BinaryOperatorTokenTypes, StringDecoder.DecodeBase64Text(""));
            this.ValidateToken(node, (IToken) BinaryOperatorDeclaratorLeftParenthesisToken(node), TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text("TABlAGYAdABQAGEAcgBlAG4AdABoAGUAcwBpAHMAVABvAGsAZQBuAA=="));
            this.ReportMissingNode(node, (ICodeModelNode) BinaryOperatorDeclaratorFirstOperandType(node), StringDecoder.DecodeBase64Text("RgBpAHIAcwB0AE8AcABlAHIAYQBuAGQAVAB5AHAAZQA="));
            this.ValidateToken(node, (IToken) BinaryOperatorDeclaratorFirstOperandToken(node), TokenType.Identifier, StringDecoder.DecodeBase64Text("RgBpAHIAcwB0AE8AcABlAHIAYQBuAGQAVABvAGsAZQBuAA=="));
            // The comma is checked between the first operand's name and the second operand's type,
            // matching the order the parts occur in source.
            this.ValidateToken(node, (IToken) BinaryOperatorDeclaratorCommaToken(node), TokenType.Comma, StringDecoder.DecodeBase64Text(""));
            this.ReportMissingNode(node, (ICodeModelNode) BinaryOperatorDeclaratorSecondOperandType(node), StringDecoder.DecodeBase64Text("UwBlAGMAbwBuAGQATwBwAGUAcgBhAG4AZABUAHkAcABlAA=="));
            this.ValidateToken(node, (IToken) BinaryOperatorDeclaratorSecondOperandToken(node), TokenType.Identifier, StringDecoder.DecodeBase64Text("UwBlAGMAbwBuAGQATwBwAGUAcgBhAG4AZABUAG8AawBlAG4A"));
            this.ValidateToken(node, (IToken) BinaryOperatorDeclaratorRightParenthesisToken(node), TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }
        /// <summary>
        /// Checks "implicit operator T(S x)". Here the implicit keyword comes before the operator
        /// keyword and the target type follows them, unlike the arithmetic operators, where the
        /// type leads.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(IImplicitConversionOperatorDeclarator node)
        {
            this.ValidateToken(node, (IToken) ImplicitConversionDeclaratorImplicitToken(node), TokenType.Implicit, StringDecoder.DecodeBase64Text("SQBtAHAAbABpAGMAaQB0AFQAbwBrAGUAbgA="));
            this.ValidateToken(node, (IToken) ImplicitConversionDeclaratorOperatorToken(node), TokenType.Operator, StringDecoder.DecodeBase64Text("TwBwAGUAcgBhAHQAbwByAFQAbwBrAGUAbgA="));
            this.ReportMissingNode(node, (ICodeModelNode) ImplicitConversionDeclaratorType(node), StringDecoder.DecodeBase64Text("VAB5AHAAZQA="));
            this.ValidateToken(node, (IToken) ImplicitConversionDeclaratorLeftParenthesisToken(node), TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text("TABlAGYAdABQAGEAcgBlAG4AdABoAGUAcwBpAHMAVABvAGsAZQBuAA=="));
            this.ReportMissingNode(node, (ICodeModelNode) ImplicitConversionDeclaratorOperandType(node), StringDecoder.DecodeBase64Text(""));
            this.ValidateToken(node, (IToken) ImplicitConversionDeclaratorOperandToken(node), TokenType.Identifier, StringDecoder.DecodeBase64Text("TwBwAGUAcgBhAG4AZABUAG8AawBlAG4A"));
            this.ValidateToken(node, (IToken) ImplicitConversionDeclaratorRightParenthesisToken(node), TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }
        /// <summary>
        /// Mirror of the implicit conversion check with the Explicit keyword. Apart from that
        /// keyword and the accessors used, the sequence of checks is the same.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(IExplicitConversionOperatorDeclarator node)
        {
            this.ValidateToken(node, (IToken) ExplicitConversionDeclaratorExplicitToken(node), TokenType.Explicit, StringDecoder.DecodeBase64Text("RQB4AHAAbABpAGMAaQB0AFQAbwBrAGUAbgA="));
            this.ValidateToken(node, (IToken) ExplicitConversionDeclaratorOperatorToken(node), TokenType.Operator, StringDecoder.DecodeBase64Text("TwBwAGUAcgBhAHQAbwByAFQAbwBrAGUAbgA="));
            this.ReportMissingNode(node, (ICodeModelNode) ExplicitConversionDeclaratorType(node), StringDecoder.DecodeBase64Text("VAB5AHAAZQA="));
            this.ValidateToken(node, (IToken) ExplicitConversionDeclaratorLeftParenthesisToken(node), TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text("TABlAGYAdABQAGEAcgBlAG4AdABoAGUAcwBpAHMAVABvAGsAZQBuAA=="));
            this.ReportMissingNode(node, (ICodeModelNode) ExplicitConversionDeclaratorOperandType(node), StringDecoder.DecodeBase64Text(""));
            this.ValidateToken(node, (IToken) ExplicitConversionDeclaratorOperandToken(node), TokenType.Identifier, StringDecoder.DecodeBase64Text("TwBwAGUAcgBhAG4AZABUAG8AawBlAG4A"));
            this.ValidateToken(node, (IToken) ExplicitConversionDeclaratorRightParenthesisToken(node), TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }
        /// <summary>
        /// Checks a constructor header. Only three tokens are checked here: the identifier and the
        /// two parentheses around the parameter list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(IConstructorDeclarator node)
        {
            this.ValidateToken(node, (IToken) ConstructorDeclaratorIdentifierToken(node), TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
            this.ValidateToken(node, (IToken) ConstructorDeclaratorLeftParenthesisToken(node), TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text("TABlAGYAdABQAGEAcgBlAG4AdABoAGUAcwBpAHMAVABvAGsAZQBuAA=="));
            this.ValidateToken(node, (IToken) ConstructorDeclaratorRightParenthesisToken(node), TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }
        /// <summary>
        /// Checks a ": base(...)" initializer. The colon, the base keyword and both parentheses are
        /// validated in source order before the argument nodes are visited.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(IBaseConstructorInitializer node)
        {
            this.ValidateToken(node, (IToken) BaseConstructorInitializerColonToken(node), TokenType.Colon, StringDecoder.DecodeBase64Text(""));
            this.ValidateToken(node, (IToken) BaseConstructorInitializerBaseToken(node), TokenType.Base, StringDecoder.DecodeBase64Text("QgBhAHMAZQBUAG8AawBlAG4A"));
            this.ValidateToken(node, (IToken) BaseConstructorInitializerLeftParenthesisToken(node), TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text("TABlAGYAdABQAGEAcgBlAG4AdABoAGUAcwBpAHMAVABvAGsAZQBuAA=="));
            this.ValidateToken(node, (IToken) BaseConstructorInitializerRightParenthesisToken(node), TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }
        /// <summary>
        /// Same sequence as the base initializer, but it expects the This keyword after the colon,
        /// as in ": this(...)".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Visit(IThisConstructorInitializer node)
        {
            this.ValidateToken(node, (IToken) ThisConstructorInitializerColonToken(node), TokenType.Colon, StringDecoder.DecodeBase64Text(""));
            this.ValidateToken(node, (IToken) ThisConstructorInitializerThisToken(node), TokenType.This, StringDecoder.DecodeBase64Text("VABoAGkAcwBUAG8AawBlAG4A"));
            this.ValidateToken(node, (IToken) ThisConstructorInitializerLeftParenthesisToken(node), TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text("TABlAGYAdABQAGEAcgBlAG4AdABoAGUAcwBpAHMAVABvAGsAZQBuAA=="));
            this.ValidateToken(node, (IToken) ThisConstructorInitializerRightParenthesisToken(node), TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
            VisitChildren(node, this);
        }
    }
}

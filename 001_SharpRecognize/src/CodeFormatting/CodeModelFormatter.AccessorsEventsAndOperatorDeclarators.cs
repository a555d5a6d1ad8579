/*
 * Renders accessor lists, event declarations, operator, indexer and constructor declarators,
 * constructor initializers, and struct and interface bases and bodies back into source text, as
 * part of CodeModelFormatter's ICodeModelVisitor implementation. Each Visit overload writes the
 * node's tokens and child nodes in source order through WriteToken, WriteTokens, WriteNode,
 * WriteNodes, WriteSeparatedNodes and WriteStatementListBody. Each of those calls pairs a part
 * with ProcessingStep values, either fixed ones or ones returned by helpers such as ClassifyRoot
 * or TestValueMatch, which control spacing and line breaks around that part. Output is produced in
 * call order, so the order of statements in each method is the order of the emitted text. Child
 * nodes passed to WriteNode come back into this visitor through their own Visit overloads.
 */
using Diagnostics;
using SharpRecognize;

namespace CodeFormatting
{
    internal partial class CodeModelFormatter : ICodeModelVisitor
    {
        /// <summary>
        /// Writes a property's two accessors in the order they appeared. When
        /// IsGetAccessorDeclaration accepts the get part and IsSetAccessorDeclaration accepts the
        /// set part, the second accessor follows the first after a Space step, keeping them on one
        /// line. In any other case a SeparatorLine step is used instead. The first accessor written
        /// always gets None on both sides.
        /// </summary>
        public void Visit(IAccessorDeclarations n)
        {
            // The reverse-order flag decides whether the set accessor is written first. For source
            // such as `set { } get { }` it takes this branch, so the formatter keeps that order
            // rather than moving get to the front.
            if (AccessorDeclarationsReverseOrder(n))
            {
                WriteNode((ICodeModelNode)AccessorDeclarationsSet(n), ProcessingStep.None, ProcessingStep.None);
                // The same pair of checks appears in both branches, so the spacing choice does not
                // depend on which accessor comes first.
                if (IsGetAccessorDeclaration(AccessorDeclarationsGet(n)) && IsSetAccessorDeclaration(AccessorDeclarationsSet(n)))
                {
                    WriteNode((ICodeModelNode)AccessorDeclarationsGet(n), ProcessingStep.Space, ProcessingStep.None);
                }
                else
                {
                    WriteNode((ICodeModelNode)AccessorDeclarationsGet(n), ProcessingStep.SeparatorLine, ProcessingStep.None);
                }
            }
            else
            {
                // This is the usual get-then-set order. For `get; set;` the check on the next line
                // passes and the set accessor is placed after a single space.
                WriteNode((ICodeModelNode)AccessorDeclarationsGet(n), ProcessingStep.None, ProcessingStep.None);
                if (IsGetAccessorDeclaration(AccessorDeclarationsGet(n)) && IsSetAccessorDeclaration(AccessorDeclarationsSet(n)))
                {
                    WriteNode((ICodeModelNode)AccessorDeclarationsSet(n), ProcessingStep.Space, ProcessingStep.None);
                }
                else
                {
                    WriteNode((ICodeModelNode)AccessorDeclarationsSet(n), ProcessingStep.SeparatorLine, ProcessingStep.None);
                }
            }
        }

        /// <summary>
        /// Writes one get accessor: attribute sections, then modifiers such as `private`, then the
        /// `get` keyword, then its body. WriteStatementListBody decides how the body is written,
        /// whether as a block or in some other form.
        /// </summary>
        public void Visit(IGetAccessorDeclaration n)
        {
            // Attribute sections are written with NewLine steps, which sets them off by line
            // breaks from each other and from the keyword that follows.
            WriteNodes<IAttributeSection>(n.Attributes, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.NewLine);
            // Modifier tokens are joined by Space steps, and a Space step also follows them, so
            // `private get` keeps one space before the keyword.
            WriteTokens((ITokens)GetAccessorModifierTokens(n), ProcessingStep.None, ProcessingStep.Space, ProcessingStep.Space);
            WriteToken((IToken)GetAccessorGetToken(n), ProcessingStep.None, ProcessingStep.None);
            WriteStatementListBody((IStatementListBody)GetAccessorBody(n));
        }

        /// <summary>
        /// Mirrors the get accessor visit with the set keyword and body, so any spacing change made
        /// to one should usually be made to the other.
        /// </summary>
        public void Visit(ISetAccessorDeclaration n)
        {
            WriteNodes<IAttributeSection>(n.Attributes, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.NewLine);
            WriteTokens((ITokens)SetAccessorModifierTokens(n), ProcessingStep.None, ProcessingStep.Space, ProcessingStep.Space);
            WriteToken((IToken)SetAccessorSetToken(n), ProcessingStep.None, ProcessingStep.None);
            WriteStatementListBody((IStatementListBody)SetAccessorBody(n));
        }

        /// <summary>
        /// Writes a field-like event, such as `event EventHandler A, B;`, with its documentation
        /// comment, attributes, modifiers, the event keyword, the type and the declarators.
        /// </summary>
        public void Visit(IImplicitEventDeclaration n)
        {
            // The documentation comment token goes through WriteMultilineToken because it can span
            // several lines. It is written before the attributes, so it stays above them.
            WriteMultilineToken((IToken)DocumentationCommentToken(n));
            WriteNodes<IAttributeSection>(n.Attributes, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.NewLine);
            WriteTokens((ITokens)ImplicitEventModifierTokens(n), ProcessingStep.None, ProcessingStep.Space, ProcessingStep.Space);
            WriteToken((IToken)ImplicitEventEventToken(n), ProcessingStep.None, ProcessingStep.Space);
            WriteNode((ICodeModelNode)ImplicitEventType(n), ProcessingStep.None, ProcessingStep.Space);
            // Declarators are separated by the steps returned by TestValueMatch and
            // TestKeywordMatch. These are the same steps used for comma-separated lists elsewhere
            // in this file, so all such lists are spaced alike.
            WriteSeparatedNodes<IVariableDeclarator>(n.Declarators, ProcessingStep.None, TestValueMatch(), TestKeywordMatch(), ProcessingStep.None);
            WriteToken((IToken)ImplicitEventSemicolonToken(n), ProcessingStep.None, ProcessingStep.None);
        }

        /// <summary>
        /// Writes an event with explicit add and remove accessors: the header, then a
        /// brace-enclosed accessor pair that is handed on to the IEventAccessorDeclarations visit.
        /// </summary>
        public void Visit(IExplicitEventDeclaration n)
        {
            WriteMultilineToken((IToken)DocumentationCommentToken(n));
            WriteNodes<IAttributeSection>(n.Attributes, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.NewLine);
            WriteTokens((ITokens)ExplicitEventModifierTokens(n), ProcessingStep.None, ProcessingStep.Space, ProcessingStep.Space);
            WriteToken((IToken)ExplicitEventEventToken(n), ProcessingStep.None, ProcessingStep.Space);
            WriteNode((ICodeModelNode)ExplicitEventType(n), ProcessingStep.None, ProcessingStep.Space);
            WriteNode((ICodeModelNode)ExplicitEventName(n), ProcessingStep.None, ProcessingStep.None);
            // The braces use ClassifyTupleElement(true, true), while struct and interface bodies
            // pass (true, false). Brace placement for explicit events can therefore differ from
            // type bodies.
            WriteToken((IToken)ExplicitEventLeftBraceToken(n), ClassifyTupleElement(true, true), ClassifyQualifiedName(true));
            WriteNode((ICodeModelNode)ExplicitEventAccessors(n), ProcessingStep.None, ProcessingStep.None);
            WriteToken((IToken)ExplicitEventRightBraceToken(n), ClassifyQualifiedName(false), ClassifyTupleElement(false, false));
        }

        /// <summary>
        /// Unlike property accessors, add and remove are always separated by a SeparatorLine step,
        /// whichever order they were declared in. The reverse-order flag only swaps which of the
        /// two comes first.
        /// </summary>
        public void Visit(IEventAccessorDeclarations n)
        {
            if (EventAccessorDeclarationsReverseOrder(n))
            {
                WriteNode((ICodeModelNode)EventAccessorRemove(n), ProcessingStep.None, ProcessingStep.None);
                WriteNode((ICodeModelNode)EventAccessorAdd(n), ProcessingStep.SeparatorLine, ProcessingStep.None);
            }
            else
            {
                WriteNode((ICodeModelNode)EventAccessorAdd(n), ProcessingStep.None, ProcessingStep.None);
                WriteNode((ICodeModelNode)EventAccessorRemove(n), ProcessingStep.SeparatorLine, ProcessingStep.None);
            }
        }

        /// <summary>
        /// Writes attributes, the `add` keyword and its block. The remove accessor visit below
        /// follows the same pattern with the `remove` keyword.
        /// </summary>
        public void Visit(IAddAccessorDeclaration n)
        {
            WriteNodes<IAttributeSection>(n.Attributes, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.NewLine);
            WriteToken((IToken)AddAccessorAddToken(n), ProcessingStep.None, ProcessingStep.None);
            WriteStatementListBody((IStatementListBody)AddAccessorBlock(n));
        }

        public void Visit(IRemoveAccessorDeclaration n)
        {
            WriteNodes<IAttributeSection>(n.Attributes, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.NewLine);
            WriteToken((IToken)RemoveAccessorRemoveToken(n), ProcessingStep.None, ProcessingStep.None);
            WriteStatementListBody((IStatementListBody)RemoveAccessorBlock(n));
        }

        /// <summary>
        /// Writes an indexer head such as `int IList.this[int i]`: the type, then an optional
        /// interface qualifier with its dot, then `this` and the bracketed parameter list.
        /// </summary>
        public void Visit(IIndexerDeclarator n)
        {
            WriteNode((ICodeModelNode)IndexerDeclaratorType(n), ProcessingStep.None, ProcessingStep.Space);
            WriteNode((ICodeModelNode)IndexerDeclaratorInterfaceType(n), ProcessingStep.None, ProcessingStep.None);
            // The dot's steps come from TestModifierMatch and TestAttributeMatch, which sit
            // between the interface type and the `this` keyword.
            WriteToken((IToken)IndexerDeclaratorDotToken(n), TestModifierMatch(), TestAttributeMatch());
            WriteToken((IToken)IndexerDeclaratorThisToken(n), ProcessingStep.None, ProcessingStep.None);
            // The step after `[` and the step after the parameter list both come from
            // ClassifyOptionalArgument on the same parameter list, so the spacing inside the
            // brackets is the same on both sides.
            WriteToken((IToken)IndexerDeclaratorLeftBracketToken(n), TestTerminatorMatch(), ClassifyOptionalArgument(IndexerDeclaratorParameterList(n)));
            WriteNode((ICodeModelNode)IndexerDeclaratorParameterList(n), ProcessingStep.None, ClassifyOptionalArgument(IndexerDeclaratorParameterList(n)));
            WriteToken((IToken)IndexerDeclaratorRightBracketToken(n), ProcessingStep.None, ProcessingStep.None);
        }

        /// <summary>
        /// Writes `Type operator op(OperandType operand)`. ClassifyRoot(true) supplies the step
        /// after the operator symbol. ClassifyOperandState, applied to the operand type, supplies
        /// the steps inside the parentheses.
        /// </summary>
        public void Visit(IUnaryOperatorDeclarator n)
        {
            WriteNode((ICodeModelNode)UnaryOperatorDeclaratorType(n), ProcessingStep.None, ProcessingStep.Space);
            WriteToken((IToken)UnaryOperatorDeclaratorOperatorToken(n), ProcessingStep.None, ProcessingStep.Space);
            WriteToken((IToken)UnaryOperatorDeclaratorUnaryOperatorToken(n), ProcessingStep.None, ClassifyRoot(true));
            WriteToken((IToken)UnaryOperatorDeclaratorLeftParenthesisToken(n), ProcessingStep.None, ClassifyOperandState(true, UnaryOperatorDeclaratorOperandType(n)));
            WriteNode((ICodeModelNode)UnaryOperatorDeclaratorOperandType(n), ProcessingStep.None, ProcessingStep.Space);
            WriteToken((IToken)UnaryOperatorDeclaratorOperandToken(n), ProcessingStep.None, ClassifyOperandState(true, UnaryOperatorDeclaratorOperandType(n)));
            WriteToken((IToken)UnaryOperatorDeclaratorRightParenthesisToken(n), ProcessingStep.None, ProcessingStep.None);
        }

        /// <summary>
        /// Same layout as the unary form, with a second operand after the comma. The comma is
        /// spaced by TestValueMatch and TestKeywordMatch, like other separated lists.
        /// </summary>
        public void Visit(IBinaryOperatorDeclarator n)
        {
            WriteNode((ICodeModelNode)BinaryOperatorDeclaratorType(n), ProcessingStep.None, ProcessingStep.Space);
            WriteToken((IToken)BinaryOperatorDeclaratorOperatorToken(n), ProcessingStep.None, ProcessingStep.Space);
            WriteToken((IToken)BinaryOperatorDeclaratorBinaryOperatorToken(n), ProcessingStep.None, ClassifyRoot(true));
            WriteToken((IToken)BinaryOperatorDeclaratorLeftParenthesisToken(n), ProcessingStep.None, ClassifyOperandState(true, BinaryOperatorDeclaratorFirstOperandType(n)));
            WriteNode((ICodeModelNode)BinaryOperatorDeclaratorFirstOperandType(n), ProcessingStep.None, ProcessingStep.Space);
            WriteToken((IToken)BinaryOperatorDeclaratorFirstOperandToken(n), ProcessingStep.None, ProcessingStep.None);
            WriteToken((IToken)BinaryOperatorDeclaratorCommaToken(n), TestValueMatch(), TestKeywordMatch());
            WriteNode((ICodeModelNode)BinaryOperatorDeclaratorSecondOperandType(n), ProcessingStep.None, ProcessingStep.Space);
            // Here ClassifyOperandState is given the first operand's type, the same argument as
            // after the left parenthesis.
            WriteToken((IToken)BinaryOperatorDeclaratorSecondOperandToken(n), ProcessingStep.None, ClassifyOperandState(true, BinaryOperatorDeclaratorFirstOperandType(n)));
            WriteToken((IToken)BinaryOperatorDeclaratorRightParenthesisToken(n), ProcessingStep.None, ProcessingStep.None);
        }

        /// <summary>
        /// Writes `implicit operator Target(Source operand)`. The target type takes the place of
        /// the return type, so ClassifyRoot(true) follows that type instead of an operator symbol.
        /// </summary>
        public void Visit(IImplicitConversionOperatorDeclarator n)
        {
            WriteToken((IToken)ImplicitConversionOperatorImplicitToken(n), ProcessingStep.None, ProcessingStep.Space);
            WriteToken((IToken)ImplicitConversionOperatorOperatorToken(n), ProcessingStep.None, ProcessingStep.Space);
            WriteNode((ICodeModelNode)ImplicitConversionOperatorType(n), ProcessingStep.None, ClassifyRoot(true));
            WriteToken((IToken)ImplicitConversionOperatorLeftParenthesisToken(n), ProcessingStep.None, ClassifyOperandState(true, ImplicitConversionOperatorOperandType(n)));
            WriteNode((ICodeModelNode)ImplicitConversionOperatorOperandType(n), ProcessingStep.None, ProcessingStep.Space);
            WriteToken((IToken)ImplicitConversionOperatorOperandToken(n), ProcessingStep.None, ClassifyOperandState(true, ImplicitConversionOperatorOperandType(n)));
            WriteToken((IToken)ImplicitConversionOperatorRightParenthesisToken(n), ProcessingStep.None, ProcessingStep.None);
        }

        /// <summary>
        /// Identical in structure to the implicit conversion visit, with `explicit` as the leading
        /// keyword.
        /// </summary>
        public void Visit(IExplicitConversionOperatorDeclarator n)
        {
            WriteToken((IToken)ExplicitConversionOperatorExplicitToken(n), ProcessingStep.None, ProcessingStep.Space);
            WriteToken((IToken)ExplicitConversionOperatorOperatorToken(n), ProcessingStep.None, ProcessingStep.Space);
            WriteNode((ICodeModelNode)ExplicitConversionOperatorType(n), ProcessingStep.None, ClassifyRoot(true));
            WriteToken((IToken)ExplicitConversionOperatorLeftParenthesisToken(n), ProcessingStep.None, ClassifyOperandState(true, ExplicitConversionOperatorOperandType(n)));
            WriteNode((ICodeModelNode)ExplicitConversionOperatorOperandType(n), ProcessingStep.None, ProcessingStep.Space);
            WriteToken((IToken)ExplicitConversionOperatorOperandToken(n), ProcessingStep.None, ClassifyOperandState(true, ExplicitConversionOperatorOperandType(n)));
            WriteToken((IToken)ExplicitConversionOperatorRightParenthesisToken(n), ProcessingStep.None, ProcessingStep.None);
        }

        /// <summary>
        /// Writes a constructor name, its parenthesized parameter list and any initializer.
        /// </summary>
        public void Visit(IConstructorDeclarator n)
        {
            WriteToken((IToken)ConstructorDeclaratorIdentifierToken(n), ProcessingStep.None, ClassifyRoot(true));
            WriteToken((IToken)ConstructorDeclaratorLeftParenthesisToken(n), ProcessingStep.None, ClassifyOperandState(true, ConstructorDeclaratorParameterList(n)));
            WriteNode((ICodeModelNode)ConstructorDeclaratorParameterList(n), ProcessingStep.None, ClassifyOperandState(true, ConstructorDeclaratorParameterList(n)));
            WriteToken((IToken)ConstructorDeclaratorRightParenthesisToken(n), ProcessingStep.None, ProcessingStep.None);
            // The initializer is surrounded by IndentNewLine and UnindentNewLine, which puts `:
            // base(...)` or `: this(...)` on its own indented line. The closing unindent brings
            // the indentation back before the constructor body.
            WriteNode((ICodeModelNode)ConstructorDeclaratorInitializer(n), ProcessingStep.IndentNewLine, ProcessingStep.UnindentNewLine);
        }

        /// <summary>
        /// Writes `: base(args)`. ClassifyRoot and ClassifyOperandState are called with false here,
        /// where the declarators above pass true, so the steps can differ from those of declaration
        /// parentheses.
        /// </summary>
        public void Visit(IBaseConstructorInitializer n)
        {
            WriteToken((IToken)BaseConstructorInitializerColonToken(n), ProcessingStep.None, ProcessingStep.Space);
            WriteToken((IToken)BaseConstructorInitializerBaseToken(n), ProcessingStep.None, ClassifyRoot(false));
            WriteToken((IToken)BaseConstructorInitializerLeftParenthesisToken(n), ProcessingStep.None, ClassifyOperandState(false, n.ArgumentList));
            WriteSeparatedNodes<IArgument>(n.ArgumentList, ProcessingStep.None, TestValueMatch(), TestKeywordMatch(), ClassifyOperandState(false, n.ArgumentList));
            WriteToken((IToken)BaseConstructorInitializerRightParenthesisToken(n), ProcessingStep.None, ProcessingStep.None);
        }

        /// <summary>
        /// Same as the base initializer but with the `this` keyword.
        /// </summary>
        public void Visit(IThisConstructorInitializer n)
        {
            WriteToken((IToken)ThisConstructorInitializerColonToken(n), ProcessingStep.None, ProcessingStep.Space);
            WriteToken((IToken)ThisConstructorInitializerThisToken(n), ProcessingStep.None, ClassifyRoot(false));
            WriteToken((IToken)ThisConstructorInitializerLeftParenthesisToken(n), ProcessingStep.None, ClassifyOperandState(false, n.ArgumentList));
            WriteSeparatedNodes<IArgument>(n.ArgumentList, ProcessingStep.None, TestValueMatch(), TestKeywordMatch(), ClassifyOperandState(false, n.ArgumentList));
            WriteToken((IToken)ThisConstructorInitializerRightParenthesisToken(n), ProcessingStep.None, ProcessingStep.None);
        }

        /// <summary>
        /// Writes the colon and the comma-separated interface list of a struct declaration. The
        /// colon's surrounding steps come from TestNameMatch and TestTypeMatch.
        /// </summary>
        public void Visit(IStructInterfaces n)
        {
            WriteToken((IToken)StructInterfacesColonToken(n), TestNameMatch(), TestTypeMatch());
            WriteSeparatedNodes<INamespaceOrTypeName>(n.InterfaceTypeList, ProcessingStep.None, TestValueMatch(), TestKeywordMatch(), ProcessingStep.None);
        }

        /// <summary>
        /// Writes the struct's braces with its member declarations between them, each member placed
        /// after a SeparatorLine step.
        /// </summary>
        public void Visit(IStructBody n)
        {
            WriteToken((IToken)StructBodyLeftBraceToken(n), ClassifyTupleElement(true, false), ClassifyQualifiedName(true));
            WriteNodes<IStructMemberDeclaration>(n.Declarations, ProcessingStep.None, ProcessingStep.SeparatorLine, ProcessingStep.None);
            WriteToken((IToken)StructBodyRightBraceToken(n), ClassifyQualifiedName(false), ClassifyTupleElement(false, false));
        }

        /// <summary>
        /// Same layout as the struct interface list, for an interface's base interfaces.
        /// </summary>
        public void Visit(IInterfaceBase n)
        {
            WriteToken((IToken)InterfaceBaseColonToken(n), TestNameMatch(), TestTypeMatch());
            WriteSeparatedNodes<INamespaceOrTypeName>(n.InterfaceTypeList, ProcessingStep.None, TestValueMatch(), TestKeywordMatch(), ProcessingStep.None);
        }

        /// <summary>
        /// Same layout as the struct body. Any change to brace or member spacing here should be
        /// kept in step with the IStructBody visit.
        /// </summary>
        public void Visit(IInterfaceBody n)
        {
            WriteToken((IToken)InterfaceBodyLeftBraceToken(n), ClassifyTupleElement(true, false), ClassifyQualifiedName(true));
            WriteNodes<IInterfaceMemberDeclaration>(n.Declarations, ProcessingStep.None, ProcessingStep.SeparatorLine, ProcessingStep.None);
            WriteToken((IToken)InterfaceBodyRightBraceToken(n), ClassifyQualifiedName(false), ClassifyTupleElement(false, false));
        }
    }
}

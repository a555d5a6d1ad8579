/*
 * Writes interface members, enum declarations, attribute sections and unsafe-code constructs back
 * out as text, as part of a partial visitor over a parsed code model. Each Visit overload takes
 * one node and fetches its tokens and child nodes through getter helpers. It then passes them, in
 * source order, to the shared writers WriteToken, WriteNode, WriteNodes, WriteSeparatedNodes and
 * WriteMultilineToken, so the order of the calls is the order of the output. Each write call
 * carries ProcessingStep values that set the spacing or line breaks around that piece; some are
 * fixed and some come from helper calls that compute a step. Property and indexer declarations
 * choose between a compact layout and an expanded layout through AccessorsAreValid, and the
 * accessor visit makes the same check, so its layout follows the same test.
 */
using System.Runtime.CompilerServices;
using Diagnostics;

namespace CodeFormatting
{

    /// <summary>
    /// Parse tree visitor.
    /// </summary>
    internal partial class CodeModelFormatter : SharpRecognize.ICodeModelVisitor
    {
        /// <summary>
        /// Visits node.
        /// </summary>
        /// <param name="node">Node to visit.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IInterfaceMethodDeclaration node)
        {
            // The documentation comment is written first, ahead of the attribute sections, so it
            // stays above the attributes in the output; the property, event, indexer and enum
            // member visits open with the same pair of calls.
            WriteMultilineToken((SharpRecognize.IToken)DocumentationCommentToken(node));
            // With NewLine as the last two steps, the attribute sections are separated from each
            // other and from the signature by line breaks rather than by spaces.
            WriteNodes<SharpRecognize.IAttributeSection>(node.Attributes, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.NewLine);
            // The new modifier token is passed without a presence check; it and the return type on
            // the next line each take a trailing Space, giving for example new int Parse.
            WriteToken((SharpRecognize.IToken)InterfaceMethodDeclarationNewToken(node), ProcessingStep.None, ProcessingStep.Space);
            WriteNode((SharpRecognize.ICodeModelNode)InterfaceMethodDeclarationType(node), ProcessingStep.None, ProcessingStep.Space);
            // The identifier has no steps of its own, so the type parameter list and the opening
            // parenthesis follow it directly unless the computed steps on the parenthesis add
            // spacing.
            WriteToken((SharpRecognize.IToken)InterfaceMethodDeclarationIdentifierToken(node), ProcessingStep.None, ProcessingStep.None);
            WriteNode((SharpRecognize.ICodeModelNode)InterfaceMethodDeclarationTypeParameterList(node), ProcessingStep.None, ProcessingStep.None);
            // The step after the opening parenthesis and the step after the parameter list come
            // from the same ClassifyOperandState call with the same arguments, so the inside of
            // both parentheses is formatted alike. ClassifyRoot sets the gap before the
            // parenthesis; its flag is true here but false for attribute arguments and sizeof.
            WriteToken((SharpRecognize.IToken)InterfaceMethodDeclarationLeftParenthesisToken(node), ClassifyRoot(true), ClassifyOperandState(true, InterfaceMethodDeclarationParameterList(node)));
            WriteNode((SharpRecognize.ICodeModelNode)InterfaceMethodDeclarationParameterList(node), ProcessingStep.None, ClassifyOperandState(true, InterfaceMethodDeclarationParameterList(node)));
            WriteToken((SharpRecognize.IToken)GetMethodRightParenthesisToken(node), ProcessingStep.None, ProcessingStep.None);
            // Constraint clauses go between the closing parenthesis and the semicolon, matching C#
            // declaration order, and the list is passed whether or not it has entries.
            WriteNodes<SharpRecognize.ITypeParameterConstraintsClause>(node.ConstraintsClauses, ProcessingStep.None, ProcessingStep.Space, ProcessingStep.None);
            WriteToken((SharpRecognize.IToken)GetMethodSemicolonToken(node), ProcessingStep.None, ProcessingStep.None);
        }

        /// <summary>
        /// Visits node.
        /// </summary>
        /// <param name="node">Node to visit.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IInterfacePropertyDeclaration node)
        {
            WriteMultilineToken((SharpRecognize.IToken)DocumentationCommentToken(node));
            WriteNodes<SharpRecognize.IAttributeSection>(node.Attributes, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.NewLine);
            // The optional new, the type and the name repeat the method signature layout: a space
            // after new and after the type, and none after the name.
            WriteToken((SharpRecognize.IToken)GetPropertyNewToken(node), ProcessingStep.None, ProcessingStep.Space);
            WriteNode((SharpRecognize.ICodeModelNode)GetPropertyType(node), ProcessingStep.None, ProcessingStep.Space);
            WriteToken((SharpRecognize.IToken)GetPropertyIdentifierToken(node), ProcessingStep.None, ProcessingStep.None);
            // AccessorsAreValid picks the layout for the whole property, and the accessor visit
            // makes the same check on its node. When it holds, the braces take fixed single
            // spaces, giving for example string Name { get; set; } on one line.
            if (AccessorsAreValid(GetPropertyAccessors(node)))
            {
                WriteToken((SharpRecognize.IToken)GetPropertyLeftBraceToken(node), ProcessingStep.Space, ProcessingStep.Space);
                WriteNode((SharpRecognize.ICodeModelNode)GetPropertyAccessors(node), ProcessingStep.None, ProcessingStep.None);
                WriteToken((SharpRecognize.IToken)GetPropertyRightBraceToken(node), ProcessingStep.Space, ProcessingStep.None);
            }
            else
            {
                // Otherwise the brace steps are computed: ClassifyTupleElement and
                // ClassifyQualifiedName are called with true around the opening brace and with
                // false around the closing one. The enum body braces use the same mirrored pair,
                // except that ClassifyTupleElement gets false as its second flag there.
                WriteToken((SharpRecognize.IToken)GetPropertyLeftBraceToken(node), ClassifyTupleElement(true, true), ClassifyQualifiedName(true));
                WriteNode((SharpRecognize.ICodeModelNode)GetPropertyAccessors(node), ProcessingStep.None, ProcessingStep.None);
                WriteToken((SharpRecognize.IToken)GetPropertyRightBraceToken(node), ClassifyQualifiedName(false), ClassifyTupleElement(false, false));
            }
        }

        /// <summary>
        /// Visits node.
        /// </summary>
        /// <param name="node">Node to visit.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IInterfaceEventDeclaration node)
        {
            WriteMultilineToken((SharpRecognize.IToken)DocumentationCommentToken(node));
            WriteNodes<SharpRecognize.IAttributeSection>(node.Attributes, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.NewLine);
            // An interface event has no accessor block: the optional new, the event keyword and
            // the type each take a trailing Space, and the declaration ends at its semicolon, as
            // in event EventHandler Changed;
            WriteToken((SharpRecognize.IToken)GetEventNewToken(node), ProcessingStep.None, ProcessingStep.Space);
            WriteToken((SharpRecognize.IToken)GetEventKeywordToken(node), ProcessingStep.None, ProcessingStep.Space);
            WriteNode((SharpRecognize.ICodeModelNode)GetEventType(node), ProcessingStep.None, ProcessingStep.Space);
            WriteToken((SharpRecognize.IToken)GetEventIdentifierToken(node), ProcessingStep.None, ProcessingStep.None);
            WriteToken((SharpRecognize.IToken)GetEventSemicolonToken(node), ProcessingStep.None, ProcessingStep.None);
        }
        
        /// <summary>
        /// Visits node.
        /// </summary>
        /// <param name="node">Node to visit.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IInterfaceIndexerDeclaration node)
        {
            WriteMultilineToken((SharpRecognize.IToken)DocumentationCommentToken(node));
            WriteNodes<SharpRecognize.IAttributeSection>(node.Attributes, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.NewLine);
            WriteToken((SharpRecognize.IToken)GetIndexerNewToken(node), ProcessingStep.None, ProcessingStep.Space);
            WriteNode((SharpRecognize.ICodeModelNode)GetIndexerType(node), ProcessingStep.None, ProcessingStep.Space);
            // The this keyword has no trailing step; the gap before the bracket comes from
            // TestTerminatorMatch on the bracket token.
            WriteToken((SharpRecognize.IToken)GetIndexerThisToken(node), ProcessingStep.None, ProcessingStep.None);
            // ClassifyOptionalArgument on the parameter list supplies both the step after '[' and
            // the step after the parameter list, mirroring the padding inside the brackets the way
            // the method declaration does with its parentheses.
            WriteToken((SharpRecognize.IToken)GetIndexerLeftBracketToken(node), TestTerminatorMatch(), ClassifyOptionalArgument(GetIndexerParameterList(node)));
            WriteNode((SharpRecognize.ICodeModelNode)GetIndexerParameterList(node), ProcessingStep.None, ClassifyOptionalArgument(GetIndexerParameterList(node)));
            WriteToken((SharpRecognize.IToken)GetIndexerRightBracketToken(node), ProcessingStep.None, ProcessingStep.None);
            // This is the same compact-or-expanded choice as for properties, with identical brace
            // steps in each branch, so indexers and properties lay out their accessor blocks the
            // same way.
            if (AccessorsAreValid(GetIndexerAccessors(node)))
            {
                WriteToken((SharpRecognize.IToken)GetIndexerLeftBraceToken(node), ProcessingStep.Space, ProcessingStep.Space);
                WriteNode((SharpRecognize.ICodeModelNode)GetIndexerAccessors(node), ProcessingStep.None, ProcessingStep.None);
                WriteToken((SharpRecognize.IToken)GetIndexerRightBraceToken(node), ProcessingStep.Space, ProcessingStep.None);
            }
            else
            {
                WriteToken((SharpRecognize.IToken)GetIndexerLeftBraceToken(node), ClassifyTupleElement(true, true), ClassifyQualifiedName(true));
                WriteNode((SharpRecognize.ICodeModelNode)GetIndexerAccessors(node), ProcessingStep.None, ProcessingStep.None);
                WriteToken((SharpRecognize.IToken)GetIndexerRightBraceToken(node), ClassifyQualifiedName(false), ClassifyTupleElement(false, false));
            }
        }

        /// <summary>
        /// Visits node.
        /// </summary>
        /// <param name="node">Node to visit.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IInterfaceAccessors node)
        {
            // GetAccessorsReverseOrder selects the branch that writes set before get. Apart from
            // get and set trading places, the two top-level branches are mirror images of each
            // other.
            if (GetAccessorsReverseOrder(node))
            {
                // In the compact layout the two accessors share a line: the first pair has no
                // steps and the second keyword gets one Space before it, producing set; get;. Only
                // the expanded layout further down writes the accessor attribute sections.
                if (AccessorsAreValid(node))
                {
                    WriteToken((SharpRecognize.IToken)GetAccessorsSetToken(node), ProcessingStep.None, ProcessingStep.None);
                    WriteToken((SharpRecognize.IToken)GetAccessorsSetSemicolonToken(node), ProcessingStep.None, ProcessingStep.None);
                    WriteToken((SharpRecognize.IToken)GetAccessorsGetToken(node), ProcessingStep.Space, ProcessingStep.None);
                    WriteToken((SharpRecognize.IToken)GetAccessorsGetSemicolonToken(node), ProcessingStep.None, ProcessingStep.None);
                    // Returning here keeps the forward-order code below from writing the accessors
                    // a second time.
                    return;
                }

                // In the expanded layout, each accessor's attribute sections are written on their
                // own lines just before its keyword.
                WriteNodes<SharpRecognize.IAttributeSection>(node.SetAttributes, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.NewLine);
                WriteToken((SharpRecognize.IToken)GetAccessorsSetToken(node), ProcessingStep.None, ProcessingStep.None);
                // A LineBreak follows the first semicolon only when HasGetAccessor reports the
                // other accessor, so a set-only block adds no break after set;. The forward branch
                // makes the same test with HasSetAccessor.
                WriteToken((SharpRecognize.IToken)GetAccessorsSetSemicolonToken(node), ProcessingStep.None, HasGetAccessor(node) ? ProcessingStep.LineBreak : ProcessingStep.None);
                WriteNodes<SharpRecognize.IAttributeSection>(node.GetAttributes, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.NewLine);
                WriteToken((SharpRecognize.IToken)GetAccessorsGetToken(node), ProcessingStep.None, ProcessingStep.None);
                WriteToken((SharpRecognize.IToken)GetAccessorsGetSemicolonToken(node), ProcessingStep.None, ProcessingStep.None);
                // This return ends the reversed expanded layout so the forward-order writes below
                // are skipped.
                return;
            }

            // In forward order, get comes before set; this compact path yields get; set; for the
            // one-line brace layout chosen by the property or indexer visit.
            if (AccessorsAreValid(node))
            {
                WriteToken((SharpRecognize.IToken)GetAccessorsGetToken(node), ProcessingStep.None, ProcessingStep.None);
                WriteToken((SharpRecognize.IToken)GetAccessorsGetSemicolonToken(node), ProcessingStep.None, ProcessingStep.None);
                WriteToken((SharpRecognize.IToken)GetAccessorsSetToken(node), ProcessingStep.Space, ProcessingStep.None);
                WriteToken((SharpRecognize.IToken)GetAccessorsSetSemicolonToken(node), ProcessingStep.None, ProcessingStep.None);
                return;
            }

            // The expanded forward order mirrors the reversed branch: GetAttributes are written
            // before get and SetAttributes before set.
            WriteNodes<SharpRecognize.IAttributeSection>(node.GetAttributes, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.NewLine);
            WriteToken((SharpRecognize.IToken)GetAccessorsGetToken(node), ProcessingStep.None, ProcessingStep.None);
            WriteToken((SharpRecognize.IToken)GetAccessorsGetSemicolonToken(node), ProcessingStep.None, HasSetAccessor(node) ? ProcessingStep.LineBreak : ProcessingStep.None);
            WriteNodes<SharpRecognize.IAttributeSection>(node.SetAttributes, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.NewLine);
            WriteToken((SharpRecognize.IToken)GetAccessorsSetToken(node), ProcessingStep.None, ProcessingStep.None);
            WriteToken((SharpRecognize.IToken)GetAccessorsSetSemicolonToken(node), ProcessingStep.None, ProcessingStep.None);
        }

        /// <summary>
        /// Visits node.
        /// </summary>
        /// <param name="node">Node to visit.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IEnumBase node)
        {
            // The colon in an enum base such as enum Color : byte takes its leading step from
            // TestNameMatch and its trailing step from TestTypeMatch, not from fixed spaces.
            WriteToken((SharpRecognize.IToken)GetEnumColonToken(node), TestNameMatch(), TestTypeMatch());
            WriteNode((SharpRecognize.ICodeModelNode)GetEnumBaseType(node), ProcessingStep.None, ProcessingStep.None);
        }
        
        /// <summary>
        /// Visits node.
        /// </summary>
        /// <param name="node">Node to visit.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IEnumBody node)
        {
            // The opening brace uses the same helper pair as the expanded property block, but
            // passes false as the second flag to ClassifyTupleElement.
            WriteToken((SharpRecognize.IToken)GetEnumBodyLeftBraceToken(node), ClassifyTupleElement(true, false), ClassifyQualifiedName(true));
            // Elsewhere in this file, the second and third steps of a separated list match the
            // steps given to a standalone comma. So here a comma between members is followed by a
            // fixed LineBreak, which puts each member on its own line.
            WriteSeparatedNodes<SharpRecognize.IEnumMemberDeclaration>(node.Declarations, ProcessingStep.None, TestValueMatch(), ProcessingStep.LineBreak, ProcessingStep.None);
            // The optional trailing comma after the last member is its own token; it takes
            // TestKeywordMatch after it instead of the fixed LineBreak used between members.
            WriteToken((SharpRecognize.IToken)GetEnumBodyCommaToken(node), TestValueMatch(), TestKeywordMatch());
            WriteToken((SharpRecognize.IToken)GetEnumBodyRightBraceToken(node), ClassifyQualifiedName(false), ClassifyTupleElement(false, false));
        }
        
        /// <summary>
        /// Visits node.
        /// </summary>
        /// <param name="node">Node to visit.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IEnumMemberDeclaration node)
        {
            WriteMultilineToken((SharpRecognize.IToken)DocumentationCommentToken(node));
            WriteNodes<SharpRecognize.IAttributeSection>(node.Attributes, ProcessingStep.None, ProcessingStep.NewLine, ProcessingStep.NewLine);
            WriteToken((SharpRecognize.IToken)GetEnumMemberIdentifierToken(node), ProcessingStep.None, ProcessingStep.None);
            // The = of an explicit member value gets TestExpressionMatch on both sides, the same
            // pair used for the = of a named attribute argument, so Red = 1 and Name = value are
            // spaced the same way.
            WriteToken((SharpRecognize.IToken)GetEnumMemberAssignToken(node), TestExpressionMatch(), TestExpressionMatch());
            WriteNode((SharpRecognize.ICodeModelNode)GetEnumMemberValue(node), ProcessingStep.None, ProcessingStep.None);
        }
        
        /// <summary>
        /// Visits node.
        /// </summary>
        /// <param name="node">Node to visit.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IGlobalAttributeSection node)
        {
            // Global attribute sections and ordinary ones are written by identical call sequences.
            // ClassifyOptionalArgument on the attribute list gives both the step after '[' and the
            // step before ']', so the padding inside the brackets is mirrored.
            WriteToken((SharpRecognize.IToken)GetGlobalAttributeLeftBracketToken(node), ProcessingStep.None, ClassifyOptionalArgument(node.AttributeList));
            // The target specifier, such as assembly:, is followed by a Space before the first
            // attribute.
            WriteNode((SharpRecognize.ICodeModelNode)GetGlobalAttributeTarget(node), ProcessingStep.None, ProcessingStep.Space);
            // Attributes in one section are separated by commas, and the separator steps are the
            // same ones given to the trailing comma token on the next line.
            WriteSeparatedNodes<SharpRecognize.IAttribute>(node.AttributeList, ProcessingStep.Space, TestValueMatch(), TestKeywordMatch(), ProcessingStep.None);
            WriteToken((SharpRecognize.IToken)GetGlobalAttributeCommaToken(node), TestValueMatch(), TestKeywordMatch());
            WriteToken((SharpRecognize.IToken)GetGlobalAttributeRightBracketToken(node), ClassifyOptionalArgument(node.AttributeList), ProcessingStep.None);
        }
        
        /// <summary>
        /// Visits node.
        /// </summary>
        /// <param name="node">Node to visit.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IGlobalAttributeTargetSpecifier node)
        {
            // The target keyword and its colon are written back to back with no steps; the space
            // after the colon comes from the Space step that the section applies after the target
            // node.
            WriteToken((SharpRecognize.IToken)GetGlobalAttributeTargetToken(node), ProcessingStep.None, ProcessingStep.None);
            WriteToken((SharpRecognize.IToken)GetGlobalAttributeTargetColonToken(node), ProcessingStep.None, ProcessingStep.None);
        }
        
        /// <summary>
        /// Visits node.
        /// </summary>
        /// <param name="node">Node to visit.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IAttributeSection node)
        {
            // This layout matches the global attribute section above, so a section such as
            // [Serializable, Obsolete] is spaced the same way in both kinds.
            WriteToken((SharpRecognize.IToken)GetAttributeLeftBracketToken(node), ProcessingStep.None, ClassifyOptionalArgument(node.AttributeList));
            WriteNode((SharpRecognize.ICodeModelNode)GetAttributeTarget(node), ProcessingStep.None, ProcessingStep.Space);
            WriteSeparatedNodes<SharpRecognize.IAttribute>(node.AttributeList, ProcessingStep.Space, TestValueMatch(), TestKeywordMatch(), ProcessingStep.None);
            WriteToken((SharpRecognize.IToken)GetAttributeCommaToken(node), TestValueMatch(), TestKeywordMatch());
            WriteToken((SharpRecognize.IToken)GetAttributeRightBracketToken(node), ClassifyOptionalArgument(node.AttributeList), ProcessingStep.None);
        }
        
        /// <summary>
        /// Visits node.
        /// </summary>
        /// <param name="node">Node to visit.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IAttributeTargetSpecifier node)
        {
            // The target and its colon are written unspaced, as in the global target specifier.
            WriteToken((SharpRecognize.IToken)GetAttributeTargetToken(node), ProcessingStep.None, ProcessingStep.None);
            WriteToken((SharpRecognize.IToken)GetAttributeTargetColonToken(node), ProcessingStep.None, ProcessingStep.None);
        }
        
        /// <summary>
        /// Visits node.
        /// </summary>
        /// <param name="node">Node to visit.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IAttribute node)
        {
            // The name and argument list are written with no steps, so the opening parenthesis
            // sits right after the name unless ClassifyRoot(false) in the arguments visit adds a
            // step before it.
            WriteNode((SharpRecognize.ICodeModelNode)GetAttributeName(node), ProcessingStep.None, ProcessingStep.None);
            WriteNode((SharpRecognize.ICodeModelNode)GetAttributeArguments(node), ProcessingStep.None, ProcessingStep.None);
        }
        
        /// <summary>
        /// Visits node.
        /// </summary>
        /// <param name="node">Node to visit.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IAttributeArguments node)
        {
            // ClassifyOperandState(false, PositionalArguments) sets the step after '(' and is
            // called again as the last step of the named list, so the inside of the parentheses is
            // mirrored. Both places key the decision on the positional list, even when only named
            // arguments are present.
            WriteToken((SharpRecognize.IToken)GetAttributeArgumentsLeftParenthesisToken(node), ClassifyRoot(false), ClassifyOperandState(false, node.PositionalArguments));
            WriteSeparatedNodes<SharpRecognize.IExpression>(node.PositionalArguments, ProcessingStep.None, TestValueMatch(), TestKeywordMatch(), ProcessingStep.None);
            // The call order puts this comma between the last positional argument and the first
            // named one, and it gets the same steps as the separators inside each list.
            WriteToken((SharpRecognize.IToken)GetAttributeArgumentsCommaToken(node), TestValueMatch(), TestKeywordMatch());
            WriteSeparatedNodes<SharpRecognize.INamedArgument>(node.NamedArguments, ProcessingStep.None, TestValueMatch(), TestKeywordMatch(), ClassifyOperandState(false, node.PositionalArguments));
            WriteToken((SharpRecognize.IToken)GetAttributeArgumentsRightParenthesisToken(node), ProcessingStep.None, ProcessingStep.None);
        }
        
        /// <summary>
        /// Visits node.
        /// </summary>
        /// <param name="node">Node to visit.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.INamedArgument node)
        {
            // A named argument is written as its name, then = spaced by TestExpressionMatch on
            // both sides, then the value, as in Property = value.
            WriteToken((SharpRecognize.IToken)GetNamedArgumentIdentifierToken(node), ProcessingStep.None, ProcessingStep.None);
            WriteToken((SharpRecognize.IToken)GetNamedArgumentAssignToken(node), TestExpressionMatch(), TestExpressionMatch());
            WriteNode((SharpRecognize.ICodeModelNode)GetNamedArgumentValue(node), ProcessingStep.None, ProcessingStep.None);
        }
        
        /// <summary>
        /// Visits node.
        /// </summary>
        /// <param name="node">Node to visit.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IUnsafeStatement node)
        {
            // The unsafe keyword is followed by NewLine, so the block starts on the next line
            // rather than after a space.
            WriteToken((SharpRecognize.IToken)GetUnsafeKeywordToken(node), ProcessingStep.None, ProcessingStep.NewLine);
            WriteNode((SharpRecognize.ICodeModelNode)GetUnsafeBlock(node), ProcessingStep.None, ProcessingStep.None);
        }
        
        /// <summary>
        /// Visits node.
        /// </summary>
        /// <param name="node">Node to visit.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IUnmanagedPointerType node)
        {
            // The element type and the asterisk are written with no steps, so the output reads
            // int* with no space.
            WriteNode((SharpRecognize.ICodeModelNode)GetUnmanagedPointerType(node), ProcessingStep.None, ProcessingStep.None);
            WriteToken((SharpRecognize.IToken)GetUnmanagedPointerAsteriskToken(node), ProcessingStep.None, ProcessingStep.None);
        }
        
        /// <summary>
        /// Visits node.
        /// </summary>
        /// <param name="node">Node to visit.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IVoidPointerType node)
        {
            // void* is written as two tokens with no step between them.
            WriteToken((SharpRecognize.IToken)GetVoidPointerVoidToken(node), ProcessingStep.None, ProcessingStep.None);
            WriteToken((SharpRecognize.IToken)GetVoidPointerAsteriskToken(node), ProcessingStep.None, ProcessingStep.None);
        }
        
        /// <summary>
        /// Visits node.
        /// </summary>
        /// <param name="node">Node to visit.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IPointerMemberAccess node)
        {
            // The expression, the pointer token and the member name are written with no steps, so
            // pointer member access comes out as p->Field without spaces.
            WriteNode((SharpRecognize.ICodeModelNode)GetPointerMemberAccessExpression(node), ProcessingStep.None, ProcessingStep.None);
            WriteToken((SharpRecognize.IToken)GetPointerMemberAccessPointerToken(node), ProcessingStep.None, ProcessingStep.None);
            WriteToken((SharpRecognize.IToken)GetPointerMemberAccessIdentifierToken(node), ProcessingStep.None, ProcessingStep.None);
        }
        
        /// <summary>
        /// Visits node.
        /// </summary>
        /// <param name="node">Node to visit.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.ISizeofExpression node)
        {
            // ClassifyRoot(false) comes after the sizeof keyword here, while the method and
            // attribute visits apply it before their opening parenthesis; in each case it sits
            // between a keyword or name and its '('.
            WriteToken((SharpRecognize.IToken)GetSizeofKeywordToken(node), ProcessingStep.None, ClassifyRoot(false));
            // The same ClassifyOperandState call follows both '(' and the type, mirroring the
            // padding inside sizeof(int).
            WriteToken((SharpRecognize.IToken)GetSizeofLeftParenthesisToken(node), ProcessingStep.None, ClassifyOperandState(false, GetSizeofType(node)));
            WriteNode((SharpRecognize.ICodeModelNode)GetSizeofType(node), ProcessingStep.None, ClassifyOperandState(false, GetSizeofType(node)));
            WriteToken((SharpRecognize.IToken)GetSizeofRightParenthesisToken(node), ProcessingStep.None, ProcessingStep.None);
        }

        /// <summary>
        /// Visits node.
        /// </summary>
        /// <param name="node">Node to visit.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IPointerIndirectionExpression node)
        {
            // The asterisk comes before the operand with no steps, so a dereference comes out as
            // *p.
            WriteToken((SharpRecognize.IToken)GetPointerIndirectionAsteriskToken(node), ProcessingStep.None, ProcessingStep.None);
            WriteNode((SharpRecognize.ICodeModelNode)GetPointerIndirectionExpression(node), ProcessingStep.None, ProcessingStep.None);
        }
        
        /// <summary>
        /// Visits node.
        /// </summary>
        /// <param name="node">Node to visit.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IAddressofExpression node)
        {
            // Address-of follows the same pattern, giving &x.
            WriteToken((SharpRecognize.IToken)GetAddressofToken(node), ProcessingStep.None, ProcessingStep.None);
            WriteNode((SharpRecognize.ICodeModelNode)GetAddressofExpression(node), ProcessingStep.None, ProcessingStep.None);
        }
        
        /// <summary>
        /// Visits node.
        /// </summary>
        /// <param name="node">Node to visit.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(SharpRecognize.IFixedStatement node)
        {
            // TestLeadingMatch sets the step between fixed and '('. TestTrailingMatch is applied
            // after '(' and again after the last declarator, so the padding inside the parentheses
            // is mirrored.
            WriteToken((SharpRecognize.IToken)GetFixedKeywordToken(node), ProcessingStep.None, TestLeadingMatch());
            WriteToken((SharpRecognize.IToken)GetFixedLeftParenthesisToken(node), ProcessingStep.None, TestTrailingMatch());
            // The pointer type is followed by a Space before the declarators, as in fixed (byte* p
            // = buffer).
            WriteNode((SharpRecognize.ICodeModelNode)GetFixedType(node), ProcessingStep.None, ProcessingStep.Space);
            // Several declarators are separated by commas, using the same separator steps as
            // attribute lists.
            WriteSeparatedNodes<SharpRecognize.IFixedPointerDeclarator>(node.Declarators, ProcessingStep.None, TestValueMatch(), TestKeywordMatch(), TestTrailingMatch());
            WriteToken((SharpRecognize.IToken)GetFixedRightParenthesisToken(node), ProcessingStep.None, ProcessingStep.None);
            // The guarded body goes through WriteEmbeddedStatement rather than WriteNode; it is
            // the one call in this file that takes an IEmbeddedStatement.
            WriteEmbeddedStatement((SharpRecognize.IEmbeddedStatement)GetFixedStatement(node));
        }
    }
}

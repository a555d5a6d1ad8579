namespace CodeFormatting
{
    using System.Runtime.CompilerServices;
    using Diagnostics;
    using SharpRecognize;

    internal partial class CodeModelFormatter : ICodeModelVisitor
    {
        //Methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IPredefinedTypeMemberAccess node)
        {
            this.WriteToken(this.PredefinedTypeMemberAccessPredefinedTypeToken(node), ProcessingStep.None, ProcessingStep.None);
            // The dot is the only token here whose spacing comes from TestModifierMatch and
            // TestAttributeMatch. The type argument list is written last.
            this.WriteToken(this.PredefinedTypeMemberAccessDotToken(node), this.TestModifierMatch(), this.TestAttributeMatch());
            this.WriteToken(this.PredefinedTypeMemberAccessIdentifierToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteNode(this.PredefinedTypeMemberAccessTypeArgumentList(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IQualifiedAliasMemberAccess node)
        {
            this.WriteToken(this.QualifiedAliasMemberAccessQualifierToken(node), ProcessingStep.None, ProcessingStep.None);
            // The qualifier, the double colon and the identifier are all written with
            // ProcessingStep.None.
            this.WriteToken(this.QualifiedAliasMemberAccessDoubleColonToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteToken(this.QualifiedAliasMemberAccessIdentifierToken(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IBaseMemberAccess node)
        {
            this.WriteToken(this.BaseMemberAccessBaseToken(node), ProcessingStep.None, ProcessingStep.None);
            // This follows the same dot handling as predefined type member access.
            this.WriteToken(this.BaseMemberAccessDotToken(node), this.TestModifierMatch(), this.TestAttributeMatch());
            this.WriteToken(this.BaseMemberAccessIdentifierToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteNode(this.BaseMemberAccessTypeArgumentList(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IBaseElementAccess node)
        {
            this.WriteToken(this.BaseElementAccessBaseToken(node), ProcessingStep.None, ProcessingStep.None);
            // The bracket and the expression list are classified from the same
            // node.ExpressionList. Keep the two ClassifyOptionalArgument calls on the same list so
            // the bracket and the list agree.
            this.WriteToken(this.BaseElementAccessLeftBracketToken(node), this.TestTerminatorMatch(), this.ClassifyOptionalArgument(node.ExpressionList));
            this.WriteSeparatedNodes<IExpression>(node.ExpressionList, ProcessingStep.None, this.TestValueMatch(), this.TestKeywordMatch(), this.ClassifyOptionalArgument(node.ExpressionList));
            this.WriteToken(this.BaseElementAccessRightBracketToken(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IObjectInitializer node)
        {
            this.WriteToken(this.ObjectInitializerLeftBraceToken(node), ProcessingStep.None, ProcessingStep.None);
            // Braces, list and trailing comma must stay in source order. Each member initializer
            // gets ProcessingStep.Space as its leading step, and the closing brace gets the same
            // step.
            this.WriteSeparatedNodes<IMemberInitializer>(node.MemberInitializerList, ProcessingStep.Space, this.TestValueMatch(), this.TestKeywordMatch(), ProcessingStep.None);
            // The optional trailing comma is a separate token from the separators inside the list.
            // It is written after the list with the same value and keyword tests the separators
            // use, so a trailing comma is spaced like an inner one.
            this.WriteToken(this.ObjectInitializerCommaToken(node), this.TestValueMatch(), this.TestKeywordMatch());
            this.WriteToken(this.ObjectInitializerRightBraceToken(node), ProcessingStep.Space, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(ICollectionInitializer node)
        {
            this.WriteToken(this.CollectionInitializerLeftBraceToken(node), ProcessingStep.None, ProcessingStep.None);
            // This follows the layout of the object initializer, with element initializers in
            // place of member initializers.
            this.WriteSeparatedNodes<IElementInitializer>(node.ElementInitializerList, ProcessingStep.Space, this.TestValueMatch(), this.TestKeywordMatch(), ProcessingStep.None);
            this.WriteToken(this.CollectionInitializerCommaToken(node), this.TestValueMatch(), this.TestKeywordMatch());
            this.WriteToken(this.CollectionInitializerRightBraceToken(node), ProcessingStep.Space, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IEmptyInitializer node)
        {
            this.WriteToken(this.EmptyInitializerLeftBraceToken(node), ProcessingStep.None, ProcessingStep.None);
            // The closing brace gets ProcessingStep.Space as its leading step, the same as the
            // non-empty initializers.
            this.WriteToken(this.EmptyInitializerRightBraceToken(node), ProcessingStep.Space, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IMemberInitializer node)
        {
            this.WriteToken(this.MemberInitializerIdentifierToken(node), ProcessingStep.None, ProcessingStep.None);
            // The assignment token takes TestExpressionMatch on both sides. The value node follows
            // it.
            this.WriteToken(this.MemberInitializerAssignToken(node), this.TestExpressionMatch(), this.TestExpressionMatch());
            this.WriteNode(this.MemberInitializerValue(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(INestedElementInitializer node)
        {
            this.WriteToken(this.NestedElementInitializerLeftBraceToken(node), ProcessingStep.None, ProcessingStep.None);
            // A nested element initializer has no trailing comma token. Only the list sits between
            // the braces.
            this.WriteSeparatedNodes<IExpression>(node.ExpressionList, ProcessingStep.Space, this.TestValueMatch(), this.TestKeywordMatch(), ProcessingStep.None);
            this.WriteToken(this.NestedElementInitializerRightBraceToken(node), ProcessingStep.Space, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IArrayCreationExpression0 node)
        {
            // The new keyword gets ProcessingStep.Space as its trailing step, ahead of the element
            // type.
            this.WriteToken(this.ArrayCreationWithSizeNewToken(node), ProcessingStep.None, ProcessingStep.Space);
            this.WriteNode(this.ArrayCreationWithSizeType(node), ProcessingStep.None, ProcessingStep.None);
            // This follows the same bracket pattern as base element access. The list
            // classification is shared between the left bracket and the sized dimensions.
            this.WriteToken(this.ArrayCreationWithSizeLeftBracketToken(node), this.TestTerminatorMatch(), this.ClassifyOptionalArgument(node.ExpressionList));
            this.WriteSeparatedNodes<IExpression>(node.ExpressionList, ProcessingStep.None, this.TestValueMatch(), this.TestKeywordMatch(), this.ClassifyOptionalArgument(node.ExpressionList));
            this.WriteToken(this.ArrayCreationWithSizeRightBracketToken(node), ProcessingStep.None, ProcessingStep.None);
            // Any further rank specifiers come after the closing bracket of the sized dimensions
            // and before the initializer.
            this.WriteNodes<IRankSpecifier>(node.RankSpecifiers, ProcessingStep.None, ProcessingStep.None, ProcessingStep.None);
            // The initializer is written last. It gets ProcessingStep.Space as its leading step,
            // like the initializers of the other array creation forms.
            this.WriteNode(this.ArrayCreationWithSizeInitializer(node), ProcessingStep.Space, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IArrayCreationExpression1 node)
        {
            this.WriteToken(this.ArrayCreationWithInitializerNewToken(node), ProcessingStep.None, ProcessingStep.Space);
            this.WriteNode(this.ArrayCreationWithInitializerType(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteNode(this.ArrayCreationWithInitializerInitializer(node), ProcessingStep.Space, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IArrayCreationExpression2 node)
        {
            // Unlike the typed forms, the new token here gets ProcessingStep.None as its trailing
            // step. The rank specifier follows the keyword directly.
            this.WriteToken(this.ImplicitArrayCreationNewToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteNode(this.ImplicitArrayCreationRankSpecifier(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteNode(this.ImplicitArrayCreationInitializer(node), ProcessingStep.Space, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IAnonymousObjectInitializer node)
        {
            this.WriteToken(this.AnonymousObjectInitializerLeftBraceToken(node), ProcessingStep.None, ProcessingStep.None);
            // This follows the object initializer layout, including the separate trailing comma
            // token.
            this.WriteSeparatedNodes<IMemberDeclarator>(node.MemberDeclaratorList, ProcessingStep.Space, this.TestValueMatch(), this.TestKeywordMatch(), ProcessingStep.None);
            this.WriteToken(this.AnonymousObjectInitializerCommaToken(node), this.TestValueMatch(), this.TestKeywordMatch());
            this.WriteToken(this.AnonymousObjectInitializerRightBraceToken(node), ProcessingStep.Space, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IAssignmentMemberDeclarator node)
        {
            this.WriteToken(this.AssignmentMemberDeclaratorIdentifierToken(node), ProcessingStep.None, ProcessingStep.None);
            // This is the same assignment spacing as a member initializer.
            this.WriteToken(this.AssignmentMemberDeclaratorAssignToken(node), this.TestExpressionMatch(), this.TestExpressionMatch());
            this.WriteNode(this.AssignmentMemberDeclaratorInitializer(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(ITypeofTypeExpression node)
        {
            // ClassifyRoot(false) sets the step that follows the typeof keyword.
            this.WriteToken(this.TypeofTypeKeywordToken(node), ProcessingStep.None, this.ClassifyRoot(false));
            // The parenthesis and the type inside it are classified with ClassifyOperandState on
            // the same type node. Both calls must name the same child.
            this.WriteToken(this.TypeofTypeLeftParenthesisToken(node), ProcessingStep.None, this.ClassifyOperandState(false, this.TypeofTypeType(node)));
            this.WriteNode(this.TypeofTypeType(node), ProcessingStep.None, this.ClassifyOperandState(false, this.TypeofTypeType(node)));
            this.WriteToken(this.TypeofTypeRightParenthesisToken(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(ITypeofUnboundTypeNameExpression node)
        {
            this.WriteToken(this.TypeofUnboundTypeNameKeywordToken(node), ProcessingStep.None, this.ClassifyRoot(false));
            // This uses the same pairing as typeof of a type. The unbound type name is classified
            // once for the parenthesis and once for its own write.
            this.WriteToken(this.TypeofUnboundTypeNameLeftParenthesisToken(node), ProcessingStep.None, this.ClassifyOperandState(false, this.TypeofUnboundTypeNameUnboundTypeName(node)));
            this.WriteNode(this.TypeofUnboundTypeNameUnboundTypeName(node), ProcessingStep.None, this.ClassifyOperandState(false, this.TypeofUnboundTypeNameUnboundTypeName(node)));
            this.WriteToken(this.TypeofUnboundTypeNameRightParenthesisToken(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(ITypeofVoidExpression node)
        {
            this.WriteToken(this.TypeofVoidKeywordToken(node), ProcessingStep.None, this.ClassifyRoot(false));
            // Here the operand is the void token rather than a node. It is still passed to
            // ClassifyOperandState for both the parenthesis and itself.
            this.WriteToken(this.TypeofVoidLeftParenthesisToken(node), ProcessingStep.None, this.ClassifyOperandState(false, this.TypeofVoidVoidToken(node)));
            this.WriteToken(this.TypeofVoidVoidToken(node), ProcessingStep.None, this.ClassifyOperandState(false, this.TypeofVoidVoidToken(node)));
            this.WriteToken(this.TypeofVoidRightParenthesisToken(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(ISimpleUnboundTypeName node)
        {
            this.WriteToken(this.SimpleUnboundTypeNameIdentifierToken(node), ProcessingStep.None, ProcessingStep.None);
            // The generic dimension specifier is written straight after the identifier.
            this.WriteNode(this.SimpleUnboundTypeNameGenericDimensionSpecifier(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IScopeUnboundTypeName node)
        {
            this.WriteToken(this.ScopeUnboundTypeNameQualifierToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteToken(this.ScopeUnboundTypeNameDoubleColonToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteToken(this.ScopeUnboundTypeNameIdentifierToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteNode(this.ScopeUnboundTypeNameGenericDimensionSpecifier(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IQualifiedUnboundTypeName0 node)
        {
            this.WriteNode(this.QualifiedUnboundTypeNamePrimaryQualifier(node), ProcessingStep.None, ProcessingStep.None);
            // The qualifier node comes first, then the dot, which uses the modifier and attribute
            // tests like the other dotted member accesses.
            this.WriteToken(this.QualifiedUnboundTypeNamePrimaryDotToken(node), this.TestModifierMatch(), this.TestAttributeMatch());
            this.WriteToken(this.QualifiedUnboundTypeNamePrimaryIdentifierToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteNode(this.QualifiedUnboundTypeNamePrimaryGenericDimensionSpecifier(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IQualifiedUnboundTypeName1 node)
        {
            this.WriteNode(this.QualifiedUnboundTypeNameNestedQualifier(node), ProcessingStep.None, ProcessingStep.None);
            // This is the same token order as the primary-qualified form, with a nested qualifier
            // instead.
            this.WriteToken(this.QualifiedUnboundTypeNameNestedDotToken(node), this.TestModifierMatch(), this.TestAttributeMatch());
            this.WriteToken(this.QualifiedUnboundTypeNameNestedIdentifierToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteNode(this.QualifiedUnboundTypeNameNestedGenericDimensionSpecifier(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IGenericDimensionSpecifier node)
        {
            this.WriteToken(this.GenericDimensionSpecifierLeftAngleToken(node), ProcessingStep.None, ProcessingStep.None);
            // Only the comma tokens are written between the angle brackets; no type names appear.
            // The separating commas use the value and keyword tests.
            this.WriteTokens(this.GenericDimensionSpecifierCommaTokens(node), this.TestValueMatch(), this.TestKeywordMatch(), ProcessingStep.None);
            this.WriteToken(this.GenericDimensionSpecifierRightAngleToken(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IUnaryPlusExpression node)
        {
            // The operator token and its operand are both written with ProcessingStep.None.
            this.WriteToken(this.UnaryPlusPlusToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteNode(this.UnaryPlusExpression(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IUnaryMinusExpression node)
        {
            this.WriteToken(this.UnaryMinusMinusToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteNode(this.UnaryMinusExpression(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IConditionalNotExpression node)
        {
            this.WriteToken(this.ConditionalNotToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteNode(this.ConditionalNotExpression(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(INotExpression node)
        {
            this.WriteToken(this.NotToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteNode(this.NotExpression(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IPreIncrementExpression node)
        {
            this.WriteToken(this.PreIncrementIncToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteNode(this.PreIncrementExpression(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IPreDecrementExpression node)
        {
            this.WriteToken(this.PreDecrementDecToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteNode(this.PreDecrementExpression(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(ICastExpression node)
        {
            // The opening parenthesis and the cast type both take TestBracketMatch as their
            // trailing step.
            this.WriteToken(this.CastLeftParenthesisToken(node), ProcessingStep.None, this.TestBracketMatch());
            this.WriteNode(this.CastType(node), ProcessingStep.None, this.TestBracketMatch());
            this.WriteToken(this.CastRightParenthesisToken(node), ProcessingStep.None, ProcessingStep.None);
            // The operand is written only after the closing parenthesis, and it is the one child
            // here whose first step argument is not None. Moving it ahead of the parenthesis
            // tokens would change the emitted text.
            this.WriteNode(this.CastExpression(node), this.TestSeparatorMatch(), ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IInvocationOrCastExpression node)
        {
            this.WriteNode(this.InvocationOrCastParenthesizedExpression(node), ProcessingStep.None, ProcessingStep.None);
            // Both children are written through WriteNode. The second one gets TestSeparatorMatch
            // as its first step, which is the same call the operand of a plain cast gets.
            this.WriteNode(this.InvocationOrCastPrimaryExpression(node), this.TestSeparatorMatch(), ProcessingStep.None);
        }
    }
}

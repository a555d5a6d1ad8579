/*
 * Writes primary and unary C# expressions back out as text, with one Visit overload per node kind,
 * each called through ICodeModelVisitor. Each overload emits the node's tokens and child nodes in
 * source order through WriteToken, WriteNode, WriteNodes, WriteSeparatedNodes or WriteTokens. It
 * reads the pieces mostly through accessor methods and passes two or more ProcessingStep values to
 * the writer. Those values are either fixed (None, Space) or computed by Test*Match and Classify*
 * methods. C# evaluates arguments left to right, and each statement's write finishes before the
 * next statement starts, so each computed value is taken after everything earlier in the same
 * overload has been written.
 */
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
            // The keyword token, dot and identifier are written in that order, then the type
            // argument list node. The first and third tokens pass None for both steps.
            this.WriteToken((IToken)PredefinedTypeMemberAccessPredefinedTypeToken(node), ProcessingStep.None, ProcessingStep.None);
            // The dot is the only piece here given computed steps. TestModifierMatch() runs before
            // TestAttributeMatch(), and both run after the keyword token has been written, so any
            // writer state they read already includes it.
            this.WriteToken((IToken)PredefinedTypeMemberAccessDotToken(node), this.TestModifierMatch(), this.TestAttributeMatch());
            this.WriteToken((IToken)PredefinedTypeMemberAccessIdentifierToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteNode((ICodeModelNode)PredefinedTypeMemberAccessTypeArgumentList(node), ProcessingStep.None, ProcessingStep.None);
        }

        /// <summary>
        /// Every overload carries NoInlining, so the JIT keeps each one as a separate call even
        /// when it is small. Here the qualifier, :: and identifier all take None, unlike the dot of
        /// a member access; ScopeUnboundTypeName below writes its :: the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IQualifiedAliasMemberAccess node)
        {
            this.WriteToken((IToken)QualifiedAliasMemberAccessQualifierToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteToken((IToken)QualifiedAliasMemberAccessDoubleColonToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteToken((IToken)QualifiedAliasMemberAccessIdentifierToken(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IBaseMemberAccess node)
        {
            // This is the same four-step sequence as the predefined-type member access above, with
            // the base token first. Keep the two in step when changing how the dot is treated.
            this.WriteToken((IToken)BaseMemberAccessBaseToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteToken((IToken)BaseMemberAccessDotToken(node), this.TestModifierMatch(), this.TestAttributeMatch());
            this.WriteToken((IToken)BaseMemberAccessIdentifierToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteNode((ICodeModelNode)BaseMemberAccessTypeArgumentList(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IBaseElementAccess node)
        {
            this.WriteToken((IToken)BaseElementAccessBaseToken(node), ProcessingStep.None, ProcessingStep.None);
            // ClassifyOptionalArgument is given the expression list. Its result feeds both this
            // bracket's second step and the list's last step. It is called once per use, so the
            // second call happens after the bracket has been written.
            this.WriteToken((IToken)BaseElementAccessLeftBracketToken(node), this.TestTerminatorMatch(), this.ClassifyOptionalArgument(node.ExpressionList));
            // The first step is None here, while the brace-delimited lists below pass Space. The
            // second and third steps are the TestValueMatch/TestKeywordMatch pair that comma
            // tokens get elsewhere in this class.
            this.WriteSeparatedNodes<IExpression>(node.ExpressionList, ProcessingStep.None, this.TestValueMatch(), this.TestKeywordMatch(), this.ClassifyOptionalArgument(node.ExpressionList));
            this.WriteToken((IToken)BaseElementAccessRightBracketToken(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IObjectInitializer node)
        {
            // The sequence is left brace, member list, trailing comma token, right brace. The list
            // and the closing brace pass Space as the first step and the opening brace passes
            // None, the pattern shared by the collection, nested-element and anonymous-object
            // initializers.
            this.WriteToken((IToken)ObjectInitializerLeftBraceToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteSeparatedNodes<IMemberInitializer>(node.MemberInitializerList, ProcessingStep.Space, this.TestValueMatch(), this.TestKeywordMatch(), ProcessingStep.None);
            // The trailing comma is written apart from the list, but with the same
            // TestValueMatch/TestKeywordMatch pair the list received as its second and third
            // steps.
            this.WriteToken((IToken)ObjectInitializerCommaToken(node), this.TestValueMatch(), this.TestKeywordMatch());
            this.WriteToken((IToken)ObjectInitializerRightBraceToken(node), ProcessingStep.Space, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(ICollectionInitializer node)
        {
            // This mirrors the object initializer above step for step and differs only in the
            // element type of the list.
            this.WriteToken((IToken)CollectionInitializerLeftBraceToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteSeparatedNodes<IElementInitializer>(node.ElementInitializerList, ProcessingStep.Space, this.TestValueMatch(), this.TestKeywordMatch(), ProcessingStep.None);
            this.WriteToken((IToken)CollectionInitializerCommaToken(node), this.TestValueMatch(), this.TestKeywordMatch());
            this.WriteToken((IToken)CollectionInitializerRightBraceToken(node), ProcessingStep.Space, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IEmptyInitializer node)
        {
            // Only the two braces are written. The closing brace still takes Space as its first
            // step, as in the non-empty initializers, so it is handled the same whether or not the
            // braces hold elements.
            this.WriteToken((IToken)EmptyInitializerLeftBraceToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteToken((IToken)EmptyInitializerRightBraceToken(node), ProcessingStep.Space, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IMemberInitializer node)
        {
            this.WriteToken((IToken)MemberInitializerIdentifierToken(node), ProcessingStep.None, ProcessingStep.None);
            // TestExpressionMatch() is called twice, once per step, with nothing written between
            // the calls. The assignment member declarator below does the same.
            this.WriteToken((IToken)MemberInitializerAssignToken(node), this.TestExpressionMatch(), this.TestExpressionMatch());
            this.WriteNode((ICodeModelNode)MemberInitializerValue(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(INestedElementInitializer node)
        {
            // This works like the collection initializer, but over a plain expression list and
            // with no trailing comma token.
            this.WriteToken((IToken)NestedElementInitializerLeftBraceToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteSeparatedNodes<IExpression>(node.ExpressionList, ProcessingStep.Space, this.TestValueMatch(), this.TestKeywordMatch(), ProcessingStep.None);
            this.WriteToken((IToken)NestedElementInitializerRightBraceToken(node), ProcessingStep.Space, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IArrayCreationExpression0 node)
        {
            // Array creation with sizes writes new, the element type, the bracketed size
            // expressions, any further rank specifiers, then the initializer. The new token passes
            // Space as its second step, as in the IArrayCreationExpression1 overload; the
            // IArrayCreationExpression2 overload passes None.
            this.WriteToken((IToken)ArrayCreationWithSizeNewToken(node), ProcessingStep.None, ProcessingStep.Space);
            this.WriteNode((ICodeModelNode)ArrayCreationWithSizeType(node), ProcessingStep.None, ProcessingStep.None);
            // The size brackets reuse the bracket pattern of base element access:
            // TestTerminatorMatch for the first step and ClassifyOptionalArgument of the size list
            // for the second.
            this.WriteToken((IToken)ArrayCreationWithSizeLeftBracketToken(node), this.TestTerminatorMatch(), this.ClassifyOptionalArgument(node.ExpressionList));
            this.WriteSeparatedNodes<IExpression>(node.ExpressionList, ProcessingStep.None, this.TestValueMatch(), this.TestKeywordMatch(), this.ClassifyOptionalArgument(node.ExpressionList));
            this.WriteToken((IToken)ArrayCreationWithSizeRightBracketToken(node), ProcessingStep.None, ProcessingStep.None);
            // Extra rank specifiers follow the closing size bracket, all with None steps. In new
            // int[3][], the [3] comes from the size list and the [] from here.
            this.WriteNodes<IRankSpecifier>(node.RankSpecifiers, ProcessingStep.None, ProcessingStep.None, ProcessingStep.None);
            // The initializer takes Space as its first step, the same value given to the
            // initializer in the other two array-creation overloads.
            this.WriteNode((ICodeModelNode)ArrayCreationWithSizeInitializer(node), ProcessingStep.Space, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IArrayCreationExpression1 node)
        {
            this.WriteToken((IToken)ArrayCreationWithInitializerNewToken(node), ProcessingStep.None, ProcessingStep.Space);
            this.WriteNode((ICodeModelNode)ArrayCreationWithInitializerType(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteNode((ICodeModelNode)ArrayCreationWithInitializerInitializer(node), ProcessingStep.Space, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IArrayCreationExpression2 node)
        {
            // A rank specifier node follows new directly, with no element type, and the new token
            // passes None for both steps, unlike the two typed forms.
            this.WriteToken((IToken)ImplicitArrayCreationNewToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteNode((ICodeModelNode)ImplicitArrayCreationRankSpecifier(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteNode((ICodeModelNode)ImplicitArrayCreationInitializer(node), ProcessingStep.Space, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IAnonymousObjectInitializer node)
        {
            // This is the same brace, list, trailing comma, brace sequence as the object
            // initializer, applied to member declarators.
            this.WriteToken((IToken)AnonymousObjectInitializerLeftBraceToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteSeparatedNodes<IMemberDeclarator>(node.MemberDeclaratorList, ProcessingStep.Space, this.TestValueMatch(), this.TestKeywordMatch(), ProcessingStep.None);
            this.WriteToken((IToken)AnonymousObjectInitializerCommaToken(node), this.TestValueMatch(), this.TestKeywordMatch());
            this.WriteToken((IToken)AnonymousObjectInitializerRightBraceToken(node), ProcessingStep.Space, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IAssignmentMemberDeclarator node)
        {
            this.WriteToken((IToken)AssignmentMemberDeclaratorIdentifierToken(node), ProcessingStep.None, ProcessingStep.None);
            // The assign token calls TestExpressionMatch() twice, exactly as in the member
            // initializer overload.
            this.WriteToken((IToken)AssignmentMemberDeclaratorAssignToken(node), this.TestExpressionMatch(), this.TestExpressionMatch());
            this.WriteNode((ICodeModelNode)AssignmentMemberDeclaratorInitializer(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(ITypeofTypeExpression node)
        {
            // ClassifyRoot(false) supplies the keyword's second step. The parenthesis and the
            // operand each call ClassifyOperandState(false, operand) with the same arguments, once
            // before and once after the parenthesis is written.
            this.WriteToken((IToken)TypeofTypeKeywordToken(node), ProcessingStep.None, this.ClassifyRoot(false));
            this.WriteToken((IToken)TypeofTypeLeftParenthesisToken(node), ProcessingStep.None, this.ClassifyOperandState(false, TypeofTypeType(node)));
            this.WriteNode((ICodeModelNode)TypeofTypeType(node), ProcessingStep.None, this.ClassifyOperandState(false, TypeofTypeType(node)));
            this.WriteToken((IToken)TypeofTypeRightParenthesisToken(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(ITypeofUnboundTypeNameExpression node)
        {
            // The three typeof overloads share this shape and differ only in the operand: a type,
            // an unbound type name or the void token.
            this.WriteToken((IToken)TypeofUnboundTypeNameKeywordToken(node), ProcessingStep.None, this.ClassifyRoot(false));
            this.WriteToken((IToken)TypeofUnboundTypeNameLeftParenthesisToken(node), ProcessingStep.None, this.ClassifyOperandState(false, TypeofUnboundTypeNameUnboundTypeName(node)));
            this.WriteNode((ICodeModelNode)TypeofUnboundTypeNameUnboundTypeName(node), ProcessingStep.None, this.ClassifyOperandState(false, TypeofUnboundTypeNameUnboundTypeName(node)));
            this.WriteToken((IToken)TypeofUnboundTypeNameRightParenthesisToken(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(ITypeofVoidExpression node)
        {
            this.WriteToken((IToken)TypeofVoidKeywordToken(node), ProcessingStep.None, this.ClassifyRoot(false));
            // Here the operand is the void token itself. It is written with WriteToken and passed
            // to ClassifyOperandState where the other typeof overloads pass a node.
            this.WriteToken((IToken)TypeofVoidLeftParenthesisToken(node), ProcessingStep.None, this.ClassifyOperandState(false, TypeofVoidVoidToken(node)));
            this.WriteToken((IToken)TypeofVoidVoidToken(node), ProcessingStep.None, this.ClassifyOperandState(false, TypeofVoidVoidToken(node)));
            this.WriteToken((IToken)TypeofVoidRightParenthesisToken(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(ISimpleUnboundTypeName node)
        {
            // The identifier is written first, then the generic dimension specifier node, both
            // with None steps.
            this.WriteToken((IToken)SimpleUnboundTypeNameIdentifierToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteNode((ICodeModelNode)SimpleUnboundTypeNameGenericDimensionSpecifier(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IScopeUnboundTypeName node)
        {
            // In this qualified form, the qualifier and :: are written with None steps, matching
            // qualified alias member access.
            this.WriteToken((IToken)ScopeUnboundTypeNameQualifierToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteToken((IToken)ScopeUnboundTypeNameDoubleColonToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteToken((IToken)ScopeUnboundTypeNameIdentifierToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteNode((ICodeModelNode)ScopeUnboundTypeNameGenericDimensionSpecifier(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IQualifiedUnboundTypeName0 node)
        {
            // The qualifier node is written before the dot and identifier, so the last name
            // segment and its dimension specifier come out last. The dot gets the same
            // TestModifierMatch/TestAttributeMatch pair as member-access dots.
            this.WriteNode((ICodeModelNode)QualifiedUnboundTypeNamePrimaryQualifier(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteToken((IToken)QualifiedUnboundTypeNamePrimaryDotToken(node), this.TestModifierMatch(), this.TestAttributeMatch());
            this.WriteToken((IToken)QualifiedUnboundTypeNamePrimaryIdentifierToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteNode((ICodeModelNode)QualifiedUnboundTypeNamePrimaryGenericDimensionSpecifier(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IQualifiedUnboundTypeName1 node)
        {
            // The sequence is identical to the IQualifiedUnboundTypeName0 overload above; only the
            // accessor methods differ.
            this.WriteNode((ICodeModelNode)QualifiedUnboundTypeNameNestedQualifier(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteToken((IToken)QualifiedUnboundTypeNameNestedDotToken(node), this.TestModifierMatch(), this.TestAttributeMatch());
            this.WriteToken((IToken)QualifiedUnboundTypeNameNestedIdentifierToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteNode((ICodeModelNode)QualifiedUnboundTypeNameNestedGenericDimensionSpecifier(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IGenericDimensionSpecifier node)
        {
            this.WriteToken((IToken)GenericDimensionSpecifierLeftAngleToken(node), ProcessingStep.None, ProcessingStep.None);
            // For <,,> there are two comma tokens, and for <> there are none. The commas get the
            // TestValueMatch/TestKeywordMatch pair used for commas elsewhere, plus a third None
            // step.
            this.WriteTokens((ITokens)GenericDimensionSpecifierCommaTokens(node), this.TestValueMatch(), this.TestKeywordMatch(), ProcessingStep.None);
            this.WriteToken((IToken)GenericDimensionSpecifierRightAngleToken(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IUnaryPlusExpression node)
        {
            // Each prefix-operator overload from here to the pre-decrement one writes the operator
            // token and then the operand, with None for every step, so no Test or Classify method
            // is consulted for them.
            this.WriteToken((IToken)UnaryPlusPlusToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteNode((ICodeModelNode)UnaryPlusExpression(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IUnaryMinusExpression node)
        {
            this.WriteToken((IToken)UnaryMinusMinusToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteNode((ICodeModelNode)UnaryMinusExpression(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IConditionalNotExpression node)
        {
            this.WriteToken((IToken)ConditionalNotToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteNode((ICodeModelNode)ConditionalNotExpression(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(INotExpression node)
        {
            this.WriteToken((IToken)NotToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteNode((ICodeModelNode)NotExpression(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IPreIncrementExpression node)
        {
            this.WriteToken((IToken)PreIncrementIncToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteNode((ICodeModelNode)PreIncrementExpression(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IPreDecrementExpression node)
        {
            this.WriteToken((IToken)PreDecrementDecToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteNode((ICodeModelNode)PreDecrementExpression(node), ProcessingStep.None, ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(ICastExpression node)
        {
            // The left parenthesis and the type each call TestBracketMatch() for their second
            // step, and the type's call runs after the parenthesis is written. The operand after
            // the closing parenthesis takes TestSeparatorMatch() as its first step.
            this.WriteToken((IToken)CastLeftParenthesisToken(node), ProcessingStep.None, this.TestBracketMatch());
            this.WriteNode((ICodeModelNode)CastType(node), ProcessingStep.None, this.TestBracketMatch());
            this.WriteToken((IToken)CastRightParenthesisToken(node), ProcessingStep.None, ProcessingStep.None);
            this.WriteNode((ICodeModelNode)CastExpression(node), this.TestSeparatorMatch(), ProcessingStep.None);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Visit(IInvocationOrCastExpression node)
        {
            this.WriteNode((ICodeModelNode)InvocationOrCastParenthesizedExpression(node), ProcessingStep.None, ProcessingStep.None);
            // This second node takes TestSeparatorMatch() as its first step, matching the operand
            // after the closing parenthesis in the cast overload, so the node that follows the
            // parentheses is treated the same in both overloads.
            this.WriteNode((ICodeModelNode)InvocationOrCastPrimaryExpression(node), this.TestSeparatorMatch(), ProcessingStep.None);
        }
    }
}

/*
 * Checks the structure of array creation, anonymous object, typeof, unbound type name, unary, cast
 * and multiplication nodes, with one Visit overload per node interface. Each overload does the
 * same three things. It passes each required token to ValidateToken, along with the TokenType that
 * token must carry and a label from StringDecoder.DecodeBase64Text. It passes each required child
 * node to ReportMissingNode with a label. Only after that does it call VisitChildren with this
 * visitor, so a node's own checks are issued before any of its children are visited. Within a
 * method the checks follow the order the parts appear in source text, and the methods here read or
 * write no fields themselves.
 */
using System.Runtime.CompilerServices;
using SharpRecognize;
namespace App.CodeModel {
    internal partial class CodeModelTokenWriter : ICodeModelVisitor {
        #region IArrayCreationExpression

        /// <summary>Visits an instance of type IArrayCreationExpression.</summary>
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void Visit(IArrayCreationExpression1 @as) {
            // Form 1 checks the new keyword, then requires a type node and an initializer node.
            // Form 2 below has no type child and requires a rank specifier instead.
            ValidateToken(@as, (IToken)GetArrayCreationForm1NewToken(@as), TokenType.New, StringDecoder.DecodeBase64Text("PQ=="));
            ReportMissingNode(@as, (ICodeModelNode)GetArrayCreationForm1Type(@as), StringDecoder.DecodeBase64Text("VAB5AHAAZQA="));
            ReportMissingNode(@as, (ICodeModelNode)GetArrayCreationForm1Initializer(@as), StringDecoder.DecodeBase64Text("PQ=="));
            // Called last so the parent's token and node checks are reported before any
            // descendant's checks. Moving it earlier would reverse that order in whatever
            // ValidateToken and ReportMissingNode record.
            VisitChildren(@as, this);
        }

        
        /// <summary>
        /// NoInlining tells the JIT to keep this overload as a separate method instead of inlining
        /// it into callers. Every Visit in this file carries the same attribute, so new overloads
        /// should too for consistency.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void Visit(IArrayCreationExpression2 @as) {
            ValidateToken(@as, (IToken)GetArrayCreationForm2NewToken(@as), TokenType.New, StringDecoder.DecodeBase64Text("PQ=="));
            // The second form's required children are the rank specifier and the initializer.
            // Together with the new token, that makes three checks before the children are
            // visited.
            ReportMissingNode(@as, (ICodeModelNode)GetArrayCreationForm2RankSpecifier(@as), StringDecoder.DecodeBase64Text(""));
            ReportMissingNode(@as, (ICodeModelNode)GetArrayCreationForm2Initializer(@as), StringDecoder.DecodeBase64Text(""));
            VisitChildren(@as, this);
        }
        #endregion

        #region IAnonymousObjectInitializer

        /// <summary>Visits an instance of type IAnonymousObjectInitializer.</summary>
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void Visit(IAnonymousObjectInitializer @as) {
            // The left brace is checked unconditionally, before the optional comma branch.
            ValidateToken(@as, (IToken)GetAnonymousObjectInitializerLeftBraceToken(@as), TokenType.LeftBrace, StringDecoder.DecodeBase64Text("TABlAGYAdABCAHIAYQBjAGUAVABvAGsAZQBuAA=="));
            // The comma token and the separated member declarator list are checked only when the
            // comma getter returns non-null. An initializer with no comma gets just the two brace
            // checks, and its MemberDeclaratorList is not passed to ValidateSeparatedNodesPresent
            // here.
            if (GetAnonymousObjectInitializerCommaToken(@as) != null) {
                ValidateToken(@as, (IToken)GetAnonymousObjectInitializerCommaToken(@as), TokenType.Comma, StringDecoder.DecodeBase64Text(""));
                // The type argument IMemberDeclarator fixes the element type of the separated list
                // being checked. The list is read straight from the node's MemberDeclaratorList
                // property, not through a getter like the other parts.
                this.ValidateSeparatedNodesPresent<IMemberDeclarator>(@as, @as.MemberDeclaratorList, StringDecoder.DecodeBase64Text("TQBlAG0AYgBlAHIARABlAGMAbABhAHIAYQB0AG8AcgBMAGkAcwB0AA=="));
            }
            // The right brace is checked whether or not the comma branch ran, so both braces are
            // always validated.
            ValidateToken(@as, (IToken)GetAnonymousObjectInitializerRightBraceToken(@as), TokenType.RightBrace, StringDecoder.DecodeBase64Text("UgBpAGcAaAB0AEIAcgBhAGMAZQBUAG8AawBlAG4A"));
            VisitChildren(@as, this);
        }
        #endregion

        #region IAssignmentMemberDeclarator

        /// <summary>Visits an instance of type IAssignmentMemberDeclarator.</summary>
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void Visit(IAssignmentMemberDeclarator @as) {
            // An assignment declarator needs three parts in order: an identifier token, an assign
            // token, and an initializer node.
            ValidateToken(@as, (IToken)GetAssignmentDeclaratorIdentifierToken(@as), TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
            ValidateToken(@as, (IToken)GetAssignmentDeclaratorAssignToken(@as), TokenType.Assign, StringDecoder.DecodeBase64Text(""));
            ReportMissingNode(@as, (ICodeModelNode)GetAssignmentDeclaratorInitializer(@as), StringDecoder.DecodeBase64Text(""));
            VisitChildren(@as, this);
        }
        #endregion

        #region ITypeofTypeExpression

        /// <summary>Visits an instance of type ITypeofTypeExpression.</summary>
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void Visit(ITypeofTypeExpression @as) {
            // typeof(Type) checks three tokens and one node: the typeof keyword, the left
            // parenthesis, the type node, then the right parenthesis. The next two overloads share
            // the same opening and closing tokens and differ only in what sits between the
            // parentheses.
            ValidateToken(@as, (IToken)GetTypeofTypeToken(@as), TokenType.Typeof, StringDecoder.DecodeBase64Text("VAB5AHAAZQBvAGYAVABvAGsAZQBuAA=="));
            ValidateToken(@as, (IToken)GetTypeofTypeLeftParenthesisToken(@as), TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text("TABlAGYAdABQAGEAcgBlAG4AdABoAGUAcwBpAHMAVABvAGsAZQBuAA=="));
            ReportMissingNode(@as, (ICodeModelNode)GetTypeofTypeType(@as), StringDecoder.DecodeBase64Text("VAB5AHAAZQA="));
            ValidateToken(@as, (IToken)GetTypeofTypeRightParenthesisToken(@as), TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
            VisitChildren(@as, this);
        }
        #endregion

        #region ITypeofUnboundTypeNameExpression

        /// <summary>Visits an instance of type ITypeofUnboundTypeNameExpression.</summary>
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void Visit(ITypeofUnboundTypeNameExpression @as) {
            // Same frame as typeof(Type), but the parenthesized child is required as an unbound
            // type name node instead of a type node.
            ValidateToken(@as, (IToken)GetTypeofUnboundTypeNameToken(@as), TokenType.Typeof, StringDecoder.DecodeBase64Text("VAB5AHAAZQBvAGYAVABvAGsAZQBuAA=="));
            ValidateToken(@as, (IToken)GetTypeofUnboundTypeNameLeftParenthesisToken(@as), TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text("TABlAGYAdABQAGEAcgBlAG4AdABoAGUAcwBpAHMAVABvAGsAZQBuAA=="));
            ReportMissingNode(@as, (ICodeModelNode)GetTypeofUnboundTypeNameUnboundTypeName(@as), StringDecoder.DecodeBase64Text("VQBuAGIAbwB1AG4AZABUAHkAcABlAE4AYQBtAGUA"));
            ValidateToken(@as, (IToken)GetTypeofUnboundTypeNameRightParenthesisToken(@as), TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
            VisitChildren(@as, this);
        }
        #endregion

        #region ITypeofVoidExpression

        /// <summary>Visits an instance of type ITypeofVoidExpression.</summary>
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void Visit(ITypeofVoidExpression @as) {
            // Here all four parts are tokens, with the void keyword between the parentheses. So
            // this overload calls ValidateToken four times and never calls ReportMissingNode.
            ValidateToken(@as, (IToken)GetTypeofVoidToken(@as), TokenType.Typeof, StringDecoder.DecodeBase64Text("VAB5AHAAZQBvAGYAVABvAGsAZQBuAA=="));
            ValidateToken(@as, (IToken)GetTypeofVoidLeftParenthesisToken(@as), TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text("TABlAGYAdABQAGEAcgBlAG4AdABoAGUAcwBpAHMAVABvAGsAZQBuAA=="));
            ValidateToken(@as, (IToken)GetTypeofVoidVoidToken(@as), TokenType.Void, StringDecoder.DecodeBase64Text(""));
            ValidateToken(@as, (IToken)GetTypeofVoidRightParenthesisToken(@as), TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
            VisitChildren(@as, this);
        }
        #endregion

        #region ISimpleUnboundTypeName

        /// <summary>Visits an instance of type ISimpleUnboundTypeName.</summary>
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void Visit(ISimpleUnboundTypeName @as) {
            // A simple unbound type name consists of a single identifier token, so this is its
            // only check.
            ValidateToken(@as, (IToken)GetSimpleUnboundTypeNameIdentifierToken(@as), TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
            VisitChildren(@as, this);
        }
        #endregion

        #region IScopeUnboundTypeName

        /// <summary>Visits an instance of type IScopeUnboundTypeName.</summary>
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void Visit(IScopeUnboundTypeName @as) {
            // Both sides of the double colon are validated as TokenType.Identifier; the qualifier
            // is a token here, not a node. The double colon itself is checked between them.
            ValidateToken(@as, (IToken)GetScopeUnboundTypeNameQualifierToken(@as), TokenType.Identifier, StringDecoder.DecodeBase64Text("UQB1AGEAbABpAGYAaQBlAHIAVABvAGsAZQBuAA=="));
            ValidateToken(@as, (IToken)GetScopeUnboundTypeNameDoubleColonToken(@as), TokenType.DoubleColon, StringDecoder.DecodeBase64Text(""));
            ValidateToken(@as, (IToken)GetScopeUnboundTypeNameIdentifierToken(@as), TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
            VisitChildren(@as, this);
        }
        #endregion

        #region IQualifiedUnboundTypeName0

        /// <summary>Visits an instance of type IQualifiedUnboundTypeName0.</summary>
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void Visit(IQualifiedUnboundTypeName0 @as) {
            // Unlike the scope form, the qualifier is required as a child node rather than a
            // token. Only the dot and the trailing identifier are checked as tokens.
            ReportMissingNode(@as, (ICodeModelNode)GetQualifiedUnboundTypeNameVariant0Qualifier(@as), StringDecoder.DecodeBase64Text("UQB1AGEAbABpAGYAaQBlAHIA"));
            ValidateToken(@as, (IToken)GetQualifiedUnboundTypeNameVariant0DotToken(@as), TokenType.Dot, StringDecoder.DecodeBase64Text(""));
            ValidateToken(@as, (IToken)GetQualifiedUnboundTypeNameVariant0IdentifierToken(@as), TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
            VisitChildren(@as, this);
        }
        #endregion

        #region IQualifiedUnboundTypeName1

        /// <summary>Visits an instance of type IQualifiedUnboundTypeName1.</summary>
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void Visit(IQualifiedUnboundTypeName1 @as) {
            // Same shape as variant 0: a qualifier node, a dot token and an identifier token. The
            // only difference is which Variant1 getters supply them, so a change to one variant's
            // checks likely applies to the other.
            ReportMissingNode(@as, (ICodeModelNode)GetQualifiedUnboundTypeNameVariant1Qualifier(@as), StringDecoder.DecodeBase64Text("UQB1AGEAbABpAGYAaQBlAHIA"));
            ValidateToken(@as, (IToken)GetQualifiedUnboundTypeNameVariant1DotToken(@as), TokenType.Dot, StringDecoder.DecodeBase64Text(""));
            ValidateToken(@as, (IToken)GetQualifiedUnboundTypeNameVariant1IdentifierToken(@as), TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
            VisitChildren(@as, this);
        }
        #endregion

        #region IGenericDimensionSpecifier

        /// <summary>Visits an instance of type IGenericDimensionSpecifier.</summary>
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void Visit(IGenericDimensionSpecifier @as) {
            // Only the two angle tokens are checked; nothing between them is validated by this
            // overload.
            ValidateToken(@as, (IToken)GetGenericDimensionLeftAngleToken(@as), TokenType.LeftAngle, StringDecoder.DecodeBase64Text(""));
            ValidateToken(@as, (IToken)GetGenericDimensionRightAngleToken(@as), TokenType.RightAngle, StringDecoder.DecodeBase64Text(""));
            VisitChildren(@as, this);
        }
        #endregion

        #region IUnaryPlusExpression

        /// <summary>Visits an instance of type IUnaryPlusExpression.</summary>
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void Visit(IUnaryPlusExpression @as) {
            // Unary plus follows the pattern shared by the unary overloads below: one operator
            // token with its TokenType, then one required operand node.
            ValidateToken(@as, (IToken)GetUnaryPlusToken(@as), TokenType.Plus, StringDecoder.DecodeBase64Text("UABsAHUAcwBUAG8AawBlAG4A"));
            ReportMissingNode(@as, (ICodeModelNode)GetUnaryPlusExpression(@as), StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgA="));
            VisitChildren(@as, this);
        }
        #endregion

        #region IUnaryMinusExpression

        /// <summary>Visits an instance of type IUnaryMinusExpression.</summary>
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void Visit(IUnaryMinusExpression @as) {
            // Unary minus expects TokenType.Minus for its operator token, followed by the required
            // operand node.
            ValidateToken(@as, (IToken)GetUnaryMinusToken(@as), TokenType.Minus, StringDecoder.DecodeBase64Text("TQBpAG4AdQBzAFQAbwBrAGUAbgA="));
            ReportMissingNode(@as, (ICodeModelNode)GetUnaryMinusExpression(@as), StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgA="));
            VisitChildren(@as, this);
        }
        #endregion

        #region IConditionalNotExpression

        /// <summary>Visits an instance of type IConditionalNotExpression.</summary>
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void Visit(IConditionalNotExpression @as) {
            // Conditional not uses TokenType.ConditionalNot, a different value from the
            // TokenType.Not expected by the INotExpression overload below. The two node kinds must
            // not be given each other's token types.
            ValidateToken(@as, (IToken)GetConditionalNotToken(@as), TokenType.ConditionalNot, StringDecoder.DecodeBase64Text("QwBvAG4AZABpAHQAaQBvAG4AYQBsAE4AbwB0AFQAbwBrAGUAbgA="));
            ReportMissingNode(@as, (ICodeModelNode)GetConditionalNotExpression(@as), StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgA="));
            VisitChildren(@as, this);
        }
        #endregion

        #region INotExpression

        /// <summary>Visits an instance of type INotExpression.</summary>
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void Visit(INotExpression @as) {
            // The operator token must have TokenType.Not; the operand is then required as a node.
            ValidateToken(@as, (IToken)GetNotToken(@as), TokenType.Not, StringDecoder.DecodeBase64Text(""));
            ReportMissingNode(@as, (ICodeModelNode)GetNotExpression(@as), StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgA="));
            VisitChildren(@as, this);
        }
        #endregion

        #region IPreIncrementExpression

        /// <summary>Visits an instance of type IPreIncrementExpression.</summary>
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void Visit(IPreIncrementExpression @as) {
            // Pre-increment expects TokenType.Inc as its operator before the operand node.
            ValidateToken(@as, (IToken)GetPreIncrementToken(@as), TokenType.Inc, StringDecoder.DecodeBase64Text("SQBuAGMAVABvAGsAZQBuAA=="));
            ReportMissingNode(@as, (ICodeModelNode)GetPreIncrementExpression(@as), StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgA="));
            VisitChildren(@as, this);
        }
        #endregion

        #region IPreDecrementExpression

        /// <summary>Visits an instance of type IPreDecrementExpression.</summary>
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void Visit(IPreDecrementExpression @as) {
            // Pre-decrement expects TokenType.Dec as its operator before the operand node.
            ValidateToken(@as, (IToken)GetPreDecrementToken(@as), TokenType.Dec, StringDecoder.DecodeBase64Text(""));
            ReportMissingNode(@as, (ICodeModelNode)GetPreDecrementExpression(@as), StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgA="));
            VisitChildren(@as, this);
        }
        #endregion

        #region ICastExpression

        /// <summary>Visits an instance of type ICastExpression.</summary>
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void Visit(ICastExpression @as) {
            // A cast interleaves token and node checks in source order: left parenthesis, type
            // node, right parenthesis, then the operand expression node. That gives two tokens and
            // two nodes.
            ValidateToken(@as, (IToken)GetCastLeftParenthesisToken(@as), TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text("TABlAGYAdABQAGEAcgBlAG4AdABoAGUAcwBpAHMAVABvAGsAZQBuAA=="));
            ReportMissingNode(@as, (ICodeModelNode)GetCastType(@as), StringDecoder.DecodeBase64Text("VAB5AHAAZQA="));
            ValidateToken(@as, (IToken)GetCastRightParenthesisToken(@as), TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
            ReportMissingNode(@as, (ICodeModelNode)GetCastExpression(@as), StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgA="));
            VisitChildren(@as, this);
        }
        #endregion

        #region IInvocationOrCastExpression

        /// <summary>Visits an instance of type IInvocationOrCastExpression.</summary>
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void Visit(IInvocationOrCastExpression @as) {
            // Unlike the cast overload, this one checks no tokens. It requires only two child
            // nodes: the parenthesized part first, then the primary.
            ReportMissingNode(@as, (ICodeModelNode)InvocationOrCastParenthesized(@as), StringDecoder.DecodeBase64Text("UABhAHIAZQBuAHQAaABlAHMAaQB6AGUAZABFAHgAcAByAGUAcwBzAGkAbwBuAA=="));
            ReportMissingNode(@as, (ICodeModelNode)InvocationOrCastPrimary(@as), StringDecoder.DecodeBase64Text(""));
            VisitChildren(@as, this);
        }
        #endregion

        #region IMulExpression

        /// <summary>Visits an instance of type IMulExpression.</summary>
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public void Visit(IMulExpression @as) {
            // Multiplication checks its left operand node, then the operator token as
            // TokenType.Mul, then its right operand node, in source order.
            ReportMissingNode(@as, (ICodeModelNode)MulLeft(@as), StringDecoder.DecodeBase64Text("TABlAGYAdABFAHgAcAByAGUAcwBzAGkAbwBuAA=="));
            ValidateToken(@as, (IToken)MulOperator(@as), TokenType.Mul, StringDecoder.DecodeBase64Text(""));
            ReportMissingNode(@as, (ICodeModelNode)MulRight(@as), StringDecoder.DecodeBase64Text(""));
            VisitChildren(@as, this);
        }
        #endregion
    }
}

/*
 * Checks the expected tokens and child nodes of object, array and anonymous creation expressions,
 * postfix increment and decrement, checked, unchecked and default expressions, anonymous methods,
 * member and base access, and the initializer forms. Each Visit overload reads the node's parts
 * through Get accessors. It hands them, with the expected TokenType and a label decoded by
 * StringDecoder, to ReportMissingNode, ValidateToken, ValidateTokenAnyOf or
 * ValidateSeparatedNodesPresent. The checks follow the source order of the parts, and every
 * overload here calls VisitChildren(node, this) only after them, so the same writer walks the
 * whole subtree.
 */
namespace App.CodeModel {
    internal partial class CodeModelTokenWriter : SharpRecognize.ICodeModelVisitor
    {
        /// <summary>
        /// Postfix increment such as `i++`: the operand node is checked before the Inc token
        /// because the operand comes first in source, and the decrement overload below keeps the
        /// same order.
        /// </summary>
        public void Visit(SharpRecognize.IPostIncrementExpression post_Increm) {
            // The cast to ICodeModelNode only changes the static type passed on; a null accessor
            // result stays null through a reference cast, so the missing-node call still receives
            // it.
            this.ReportMissingNode(post_Increm, (SharpRecognize.ICodeModelNode)GetPostIncrementExpression(post_Increm), StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgA="));
            this.ValidateToken(post_Increm, (SharpRecognize.IToken)GetPostIncrementToken(post_Increm), SharpRecognize.TokenType.Inc, StringDecoder.DecodeBase64Text("SQBuAGMAVABvAGsAZQBuAA=="));
            // Passing this as the visitor makes nested nodes, for example the operand `a.b` in
            // `a.b++`, dispatch back into the overloads of this same writer, so their checks run
            // too.
            VisitChildren(post_Increm, this);
        }

        public void Visit(SharpRecognize.IPostDecrementExpression post_Decrem) {
            this.ReportMissingNode(post_Decrem, (SharpRecognize.ICodeModelNode)GetPostDecrementExpression(post_Decrem), StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgA="));
            // Same shape as the increment case, except that the expected kind is TokenType.Dec and
            // the label argument differs.
            this.ValidateToken(post_Decrem, (SharpRecognize.IToken)GetPostDecrementToken(post_Decrem), SharpRecognize.TokenType.Dec, StringDecoder.DecodeBase64Text(""));
            VisitChildren(post_Decrem, this);
        }

        /// <summary>
        /// Covers `new T(...)` and `new T { ... }`: the New token and the type node are checked
        /// first, then one of two tails depending on whether a left parenthesis was parsed.
        /// </summary>
        public void Visit(SharpRecognize.IObjectCreationExpression obj_CreatPress) {
            this.ValidateToken(obj_CreatPress, (SharpRecognize.IToken)GetObjectCreationNewToken(obj_CreatPress), SharpRecognize.TokenType.New, StringDecoder.DecodeBase64Text(""));
            this.ReportMissingNode(obj_CreatPress, (SharpRecognize.ICodeModelNode)GetObjectCreationType(obj_CreatPress), StringDecoder.DecodeBase64Text("VAB5AHAAZQA="));
            // For `new List<int>()` the left parenthesis is non-null, so both parentheses are
            // validated and the initializer is not checked in this branch, since C# allows an
            // argument list with or without a following initializer.
            if (GetObjectCreationLeftParenthesisToken(obj_CreatPress) != null) {
                this.ValidateToken(obj_CreatPress, (SharpRecognize.IToken)GetObjectCreationLeftParenthesisToken(obj_CreatPress), SharpRecognize.TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text("TABlAGYAdABQAGEAcgBlAG4AdABoAGUAcwBpAHMAVABvAGsAZQBuAA=="));
                this.ValidateToken(obj_CreatPress, (SharpRecognize.IToken)GetObjectCreationRightParenthesisToken(obj_CreatPress), SharpRecognize.TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
            }
            else {
                // For `new Point { X = 1 }` there is no left parenthesis, so the initializer is
                // required instead; without this branch nothing in this overload would require
                // either tail.
                this.ReportMissingNode(obj_CreatPress, (SharpRecognize.ICodeModelNode)GetObjectCreationInitializer(obj_CreatPress), StringDecoder.DecodeBase64Text(""));
            }
            // Children are visited after whichever branch ran, so the child nodes that exist are
            // checked by their own overloads.
            VisitChildren(obj_CreatPress, this);
        }

        /// <summary>
        /// Anonymous creation such as `new { A = 1 }` has no type name or parentheses, so only the
        /// New token and the initializer node are required.
        /// </summary>
        public void Visit(SharpRecognize.IAnonymousObjectCreationExpression anon_obj_Creat_Expr) {
            this.ValidateToken(anon_obj_Creat_Expr, (SharpRecognize.IToken)GetAnonymousObjectCreationNewToken(anon_obj_Creat_Expr), SharpRecognize.TokenType.New, StringDecoder.DecodeBase64Text(""));
            this.ReportMissingNode(anon_obj_Creat_Expr, (SharpRecognize.ICodeModelNode)GetAnonymousObjectCreationInitializer(anon_obj_Creat_Expr), StringDecoder.DecodeBase64Text(""));
            VisitChildren(anon_obj_Creat_Expr, this);
        }

        /// <summary>
        /// `checked(expr)`: the keyword, the left parenthesis, the operand and the right
        /// parenthesis are checked in source order; the unchecked overload below mirrors this with
        /// TokenType.Unchecked.
        /// </summary>
        public void Visit(SharpRecognize.ICheckedExpression ck_expr) {
            this.ValidateToken(ck_expr, (SharpRecognize.IToken)GetCheckedToken(ck_expr), SharpRecognize.TokenType.Checked, StringDecoder.DecodeBase64Text("QwBoAGUAYwBrAGUAZABUAG8AawBlAG4A"));
            this.ValidateToken(ck_expr, (SharpRecognize.IToken)GetCheckedLeftParenthesisToken(ck_expr), SharpRecognize.TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text("TABlAGYAdABQAGEAcgBlAG4AdABoAGUAcwBpAHMAVABvAGsAZQBuAA=="));
            // The operand is a node rather than a token, so it goes through ReportMissingNode
            // between the two parenthesis token checks.
            this.ReportMissingNode(ck_expr, (SharpRecognize.ICodeModelNode)GetCheckedExpression(ck_expr), StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgA="));
            this.ValidateToken(ck_expr, (SharpRecognize.IToken)GetCheckedRightParenthesisToken(ck_expr), SharpRecognize.TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
            VisitChildren(ck_expr, this);
        }

        /// <summary>
        /// Same four-part sequence as the checked overload; only the keyword kind and the accessor
        /// names change.
        /// </summary>
        public void Visit(SharpRecognize.IUncheckedExpression unck_Expre) {
            this.ValidateToken(unck_Expre, (SharpRecognize.IToken)GetUncheckedToken(unck_Expre), SharpRecognize.TokenType.Unchecked, StringDecoder.DecodeBase64Text("VQBuAGMAaABlAGMAawBlAGQAVABvAGsAZQBuAA=="));
            this.ValidateToken(unck_Expre, (SharpRecognize.IToken)GetUncheckedLeftParenthesisToken(unck_Expre), SharpRecognize.TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text("TABlAGYAdABQAGEAcgBlAG4AdABoAGUAcwBpAHMAVABvAGsAZQBuAA=="));
            this.ReportMissingNode(unck_Expre, (SharpRecognize.ICodeModelNode)GetUncheckedExpression(unck_Expre), StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgA="));
            this.ValidateToken(unck_Expre, (SharpRecognize.IToken)GetUncheckedRightParenthesisToken(unck_Expre), SharpRecognize.TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
            VisitChildren(unck_Expre, this);
        }

        /// <summary>
        /// `default(T)`: the same keyword and parentheses shape as checked, but the middle part is
        /// a type node.
        /// </summary>
        public void Visit(SharpRecognize.IDefaultValueExpression default_value_Expr) {
            this.ValidateToken(default_value_Expr, (SharpRecognize.IToken)GetDefaultValueToken(default_value_Expr), SharpRecognize.TokenType.Default, StringDecoder.DecodeBase64Text("RABlAGYAYQB1AGwAdABUAG8AawBlAG4A"));
            this.ValidateToken(default_value_Expr, (SharpRecognize.IToken)GetDefaultValueLeftParenthesisToken(default_value_Expr), SharpRecognize.TokenType.LeftParenthesis, StringDecoder.DecodeBase64Text("TABlAGYAdABQAGEAcgBlAG4AdABoAGUAcwBpAHMAVABvAGsAZQBuAA=="));
            // Uses the same label argument as the type check in the object and array creation
            // overloads, not the one used for expression operands.
            this.ReportMissingNode(default_value_Expr, (SharpRecognize.ICodeModelNode)GetDefaultValueType(default_value_Expr), StringDecoder.DecodeBase64Text("VAB5AHAAZQA="));
            this.ValidateToken(default_value_Expr, (SharpRecognize.IToken)GetDefaultValueRightParenthesisToken(default_value_Expr), SharpRecognize.TokenType.RightParenthesis, StringDecoder.DecodeBase64Text(""));
            VisitChildren(default_value_Expr, this);
        }

        /// <summary>
        /// Anonymous method such as `delegate { ... }`: only the Delegate token and the block node
        /// are checked in this overload.
        /// </summary>
        public void Visit(SharpRecognize.IAnonymousMethodExpression anon_method_Expr) {
            this.ValidateToken(anon_method_Expr, (SharpRecognize.IToken)GetAnonymousMethodDelegateToken(anon_method_Expr), SharpRecognize.TokenType.Delegate, StringDecoder.DecodeBase64Text(""));
            this.ReportMissingNode(anon_method_Expr, (SharpRecognize.ICodeModelNode)GetAnonymousMethodBlock(anon_method_Expr), StringDecoder.DecodeBase64Text(""));
            VisitChildren(anon_method_Expr, this);
        }

        /// <summary>
        /// `expr.Name`: the left-hand expression node, the Dot token and the Identifier token are
        /// checked in that order; the predefined-type, alias and base variants below keep the same
        /// three-part pattern with a different first part.
        /// </summary>
        public void Visit(SharpRecognize.IPrimaryExpressionMemberAccess prim_Expr_Mem_Access) {
            this.ReportMissingNode(prim_Expr_Mem_Access, (SharpRecognize.ICodeModelNode)GetMemberAccessExpression(prim_Expr_Mem_Access), StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgA="));
            this.ValidateToken(prim_Expr_Mem_Access, (SharpRecognize.IToken)GetMemberAccessDotToken(prim_Expr_Mem_Access), SharpRecognize.TokenType.Dot, StringDecoder.DecodeBase64Text(""));
            this.ValidateToken(prim_Expr_Mem_Access, (SharpRecognize.IToken)GetMemberAccessIdentifierToken(prim_Expr_Mem_Access), SharpRecognize.TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
            VisitChildren(prim_Expr_Mem_Access, this);
        }

        public void Visit(SharpRecognize.IPredefinedTypeMemberAccess predef_Type_MemAccess) {
            // The first token may be any of several keywords, such as int in `int.MaxValue`, so it
            // is matched against the PredefinedTypeTokens set instead of a single TokenType.
            this.ValidateTokenAnyOf(predef_Type_MemAccess, (SharpRecognize.IToken)GetPredefinedTypeToken(predef_Type_MemAccess), PredefinedTypeTokens, StringDecoder.DecodeBase64Text("UAByAGUAZABlAGYAaQBuAGUAZABUAHkAcABlAFQAbwBrAGUAbgA="));
            this.ValidateToken(predef_Type_MemAccess, (SharpRecognize.IToken)GetPredefinedTypeMemberAccessDotToken(predef_Type_MemAccess), SharpRecognize.TokenType.Dot, StringDecoder.DecodeBase64Text(""));
            this.ValidateToken(predef_Type_MemAccess, (SharpRecognize.IToken)GetPredefinedTypeMemberAccessIdentifierToken(predef_Type_MemAccess), SharpRecognize.TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
            VisitChildren(predef_Type_MemAccess, this);
        }

        public void Visit(SharpRecognize.IQualifiedAliasMemberAccess quali_Alia_Mem_Access) {
            // `Lib::Type`: both the qualifier and the member name are expected as Identifier, with
            // a DoubleColon token between them.
            this.ValidateToken(quali_Alia_Mem_Access, (SharpRecognize.IToken)GetQualifiedAliasQualifierToken(quali_Alia_Mem_Access), SharpRecognize.TokenType.Identifier, StringDecoder.DecodeBase64Text("UQB1AGEAbABpAGYAaQBlAHIAVABvAGsAZQBuAA=="));
            this.ValidateToken(quali_Alia_Mem_Access, (SharpRecognize.IToken)GetQualifiedAliasDoubleColonToken(quali_Alia_Mem_Access), SharpRecognize.TokenType.DoubleColon, StringDecoder.DecodeBase64Text(""));
            this.ValidateToken(quali_Alia_Mem_Access, (SharpRecognize.IToken)GetQualifiedAliasIdentifierToken(quali_Alia_Mem_Access), SharpRecognize.TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
            VisitChildren(quali_Alia_Mem_Access, this);
        }

        public void Visit(SharpRecognize.IBaseMemberAccess baseMemAccess) {
            // `base.Name`: the Base token takes the place of the left-hand expression of ordinary
            // member access, so this part is a token check rather than a node check.
            this.ValidateToken(baseMemAccess, (SharpRecognize.IToken)GetBaseMemberAccessBaseToken(baseMemAccess), SharpRecognize.TokenType.Base, StringDecoder.DecodeBase64Text("QgBhAHMAZQBUAG8AawBlAG4A"));
            this.ValidateToken(baseMemAccess, (SharpRecognize.IToken)GetBaseMemberAccessDotToken(baseMemAccess), SharpRecognize.TokenType.Dot, StringDecoder.DecodeBase64Text(""));
            this.ValidateToken(baseMemAccess, (SharpRecognize.IToken)GetBaseMemberAccessIdentifierToken(baseMemAccess), SharpRecognize.TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
            VisitChildren(baseMemAccess, this);
        }

        /// <summary>
        /// `base[i, j]`: the Base and left bracket tokens come first, then the comma-separated
        /// index list, then the closing bracket.
        /// </summary>
        public void Visit(SharpRecognize.IBaseElementAccess base_Elem_Access) {
            this.ValidateToken(base_Elem_Access, (SharpRecognize.IToken)GetBaseElementAccessBaseToken(base_Elem_Access), SharpRecognize.TokenType.Base, StringDecoder.DecodeBase64Text("QgBhAHMAZQBUAG8AawBlAG4A"));
            this.ValidateToken(base_Elem_Access, (SharpRecognize.IToken)GetBaseElementAccessLeftBracketToken(base_Elem_Access), SharpRecognize.TokenType.LeftBracket, StringDecoder.DecodeBase64Text("TABlAGYAdABCAHIAYQBjAGsAZQB0AFQAbwBrAGUAbgA="));
            // The list is read directly from the ExpressionList property rather than through an
            // accessor; the type argument names the element interface the list is checked as.
            this.ValidateSeparatedNodesPresent<SharpRecognize.IExpression>(base_Elem_Access, base_Elem_Access.ExpressionList, StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgBMAGkAcwB0AA=="));
            this.ValidateToken(base_Elem_Access, (SharpRecognize.IToken)GetBaseElementAccessRightBracketToken(base_Elem_Access), SharpRecognize.TokenType.RightBracket, StringDecoder.DecodeBase64Text(""));
            VisitChildren(base_Elem_Access, this);
        }

        /// <summary>
        /// Object initializer such as `{ A = 1, B = 2 }`: the two braces are checked
        /// unconditionally, while the comma token and the member list are checked only inside the
        /// branch below.
        /// </summary>
        public void Visit(SharpRecognize.IObjectInitializer obj_Init) {
            this.ValidateToken(obj_Init, (SharpRecognize.IToken)GetObjectInitializerLeftBraceToken(obj_Init), SharpRecognize.TokenType.LeftBrace, StringDecoder.DecodeBase64Text("TABlAGYAdABCAHIAYQBjAGUAVABvAGsAZQBuAA=="));
            // This one accessor gates both inner checks: when it returns null, only the two braces
            // are checked in this overload.
            if (GetObjectInitializerCommaToken(obj_Init) != null) {
                this.ValidateToken(obj_Init, (SharpRecognize.IToken)GetObjectInitializerCommaToken(obj_Init), SharpRecognize.TokenType.Comma, StringDecoder.DecodeBase64Text(""));
                // Runs only once the comma token is found, so whether the list is checked depends
                // on that token and not on the list's own contents.
                this.ValidateSeparatedNodesPresent<SharpRecognize.IMemberInitializer>(obj_Init, obj_Init.MemberInitializerList, StringDecoder.DecodeBase64Text(""));
            }
            // Placed after the optional branch so the closing brace is validated whether or not a
            // comma was found.
            this.ValidateToken(obj_Init, (SharpRecognize.IToken)GetObjectInitializerRightBraceToken(obj_Init), SharpRecognize.TokenType.RightBrace, StringDecoder.DecodeBase64Text("UgBpAGcAaAB0AEIAcgBhAGMAZQBUAG8AawBlAG4A"));
            VisitChildren(obj_Init, this);
        }

        /// <summary>
        /// Collection initializer such as `{ 1, 2, 3 }`: unlike the object initializer, its element
        /// list is checked unconditionally between the two braces.
        /// </summary>
        public void Visit(SharpRecognize.ICollectionInitializer coll_Init) {
            this.ValidateToken(coll_Init, (SharpRecognize.IToken)GetCollectionInitializerLeftBraceToken(coll_Init), SharpRecognize.TokenType.LeftBrace, StringDecoder.DecodeBase64Text("TABlAGYAdABCAHIAYQBjAGUAVABvAGsAZQBuAA=="));
            this.ValidateSeparatedNodesPresent<SharpRecognize.IElementInitializer>(coll_Init, coll_Init.ElementInitializerList, StringDecoder.DecodeBase64Text("RQBsAGUAbQBlAG4AdABJAG4AaQB0AGkAYQBsAGkAegBlAHIATABpAHMAdAA="));
            this.ValidateToken(coll_Init, (SharpRecognize.IToken)GetCollectionInitializerRightBraceToken(coll_Init), SharpRecognize.TokenType.RightBrace, StringDecoder.DecodeBase64Text("UgBpAGcAaAB0AEIAcgBhAGMAZQBUAG8AawBlAG4A"));
            VisitChildren(coll_Init, this);
        }

        /// <summary>
        /// `{ }`: only the brace pair exists, so two token checks come before the child walk.
        /// </summary>
        public void Visit(SharpRecognize.IEmptyInitializer empty_Init) {
            this.ValidateToken(empty_Init, (SharpRecognize.IToken)GetEmptyInitializerLeftBraceToken(empty_Init), SharpRecognize.TokenType.LeftBrace, StringDecoder.DecodeBase64Text("TABlAGYAdABCAHIAYQBjAGUAVABvAGsAZQBuAA=="));
            this.ValidateToken(empty_Init, (SharpRecognize.IToken)GetEmptyInitializerRightBraceToken(empty_Init), SharpRecognize.TokenType.RightBrace, StringDecoder.DecodeBase64Text("UgBpAGcAaAB0AEIAcgBhAGMAZQBUAG8AawBlAG4A"));
            VisitChildren(empty_Init, this);
        }

        /// <summary>
        /// `Name = value` inside an object initializer: the Identifier and Assign tokens, then the
        /// value node, in source order.
        /// </summary>
        public void Visit(SharpRecognize.IMemberInitializer member_Init) {
            this.ValidateToken(member_Init, (SharpRecognize.IToken)GetMemberInitializerIdentifierToken(member_Init), SharpRecognize.TokenType.Identifier, StringDecoder.DecodeBase64Text(""));
            this.ValidateToken(member_Init, (SharpRecognize.IToken)GetMemberInitializerAssignToken(member_Init), SharpRecognize.TokenType.Assign, StringDecoder.DecodeBase64Text(""));
            // The value is a node, so it is passed to ReportMissingNode rather than matched
            // against a TokenType.
            this.ReportMissingNode(member_Init, (SharpRecognize.ICodeModelNode)GetMemberInitializerValue(member_Init), StringDecoder.DecodeBase64Text("SQBuAGkAdABpAGEAbABpAHoAZQByAFYAYQBsAHUAZQA="));
            VisitChildren(member_Init, this);
        }

        /// <summary>
        /// Nested element such as `{ "k", 1 }` inside a collection initializer: braces around a
        /// comma-separated expression list, checked the same way as the lists in base element
        /// access and array creation.
        /// </summary>
        public void Visit(SharpRecognize.INestedElementInitializer nest_Elem_Init) {
            this.ValidateToken(nest_Elem_Init, (SharpRecognize.IToken)GetNestedElementInitializerLeftBraceToken(nest_Elem_Init), SharpRecognize.TokenType.LeftBrace, StringDecoder.DecodeBase64Text("TABlAGYAdABCAHIAYQBjAGUAVABvAGsAZQBuAA=="));
            this.ValidateSeparatedNodesPresent<SharpRecognize.IExpression>(nest_Elem_Init, nest_Elem_Init.ExpressionList, StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgBMAGkAcwB0AA=="));
            this.ValidateToken(nest_Elem_Init, (SharpRecognize.IToken)GetNestedElementInitializerRightBraceToken(nest_Elem_Init), SharpRecognize.TokenType.RightBrace, StringDecoder.DecodeBase64Text("UgBpAGcAaAB0AEIAcgBhAGMAZQBUAG8AawBlAG4A"));
            VisitChildren(nest_Elem_Init, this);
        }

        /// <summary>
        /// First array creation form, such as `new int[n, m]`: the New token, the element type
        /// node, then a bracketed list of expressions.
        /// </summary>
        public void Visit(SharpRecognize.IArrayCreationExpression0 array_CreatPress) {
            this.ValidateToken(array_CreatPress, (SharpRecognize.IToken)GetArrayCreationForm0NewToken(array_CreatPress), SharpRecognize.TokenType.New, StringDecoder.DecodeBase64Text(""));
            this.ReportMissingNode(array_CreatPress, (SharpRecognize.ICodeModelNode)GetArrayCreationForm0Type(array_CreatPress), StringDecoder.DecodeBase64Text("VAB5AHAAZQA="));
            this.ValidateToken(array_CreatPress, (SharpRecognize.IToken)GetArrayCreationForm0LeftBracketToken(array_CreatPress), SharpRecognize.TokenType.LeftBracket, StringDecoder.DecodeBase64Text("TABlAGYAdABCAHIAYQBjAGsAZQB0AFQAbwBrAGUAbgA="));
            // As in base element access, the list comes from the ExpressionList property and is
            // checked between the two bracket tokens.
            this.ValidateSeparatedNodesPresent<SharpRecognize.IExpression>(array_CreatPress, array_CreatPress.ExpressionList, StringDecoder.DecodeBase64Text("RQB4AHAAcgBlAHMAcwBpAG8AbgBMAGkAcwB0AA=="));
            this.ValidateToken(array_CreatPress, (SharpRecognize.IToken)GetArrayCreationForm0RightBracketToken(array_CreatPress), SharpRecognize.TokenType.RightBracket, StringDecoder.DecodeBase64Text(""));
            VisitChildren(array_CreatPress, this);
        }
    }
}

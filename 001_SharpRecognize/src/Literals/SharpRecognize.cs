/*
 * Defines syntax-tree nodes for a C# recognizer: a real-literal token that turns its stored float,
 * double or decimal value into invariant-culture text, and code-model nodes for a class base
 * clause, a query let clause, a pre-decrement expression and a join-into query clause. Each node
 * keeps its tokens and child nodes in untyped object fields and exposes them through typed
 * properties. Accept hands the node to the visitor overload for its interface type.
 * VisitChildNodes walks the non-null tokens and children in field order, and ResetState refills
 * the fixed keyword and punctuation tokens while leaving identifiers and subexpressions as they
 * are. ClassHeader.SetBaseList keeps only the class types from a parsed type list and reports
 * every other entry through an error reporter.
 */
namespace Literals
{
    /// <summary>
    /// Token for a real-number literal. It carries the parsed value boxed, reports the RealLiteral
    /// token type, and rebuilds its source text from the value rather than storing the original
    /// spelling.
    /// </summary>
    internal class RealLiteralToken : global::Tokens.BaseToken
    {
        
        /// <summary>
        /// Boxed numeric value. Text recognises only float, double and decimal, so any other boxed
        /// type makes Text return an empty string, while GetValue still returns it unchanged.
        /// </summary>
        object value;
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal RealLiteralToken(object value)
        {
            // The value is stored as given, with no check on its runtime type; the kind of literal
            // is decided later by the type tests in Text.
            this.value = value;
        }
        
        public override global::SharpRecognize.TokenType Type
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The type is fixed, whatever numeric kind the boxed value holds, so float, double
                // and decimal literals all look the same to code that switches on Type.
                return global::SharpRecognize.TokenType.RealLiteral;
            }
        }
        
        public override string Text
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The tests use the exact boxed type: a boxed float does not match "is double", so
                // each kind reaches only its own branch and the order of the three checks does not
                // change the result.
                if ((this.value is float))
                {
                    // Float text is the invariant-culture number followed by a suffix decoded at
                    // run time; with value 1.5f the number part is "1.5" in every culture, and the
                    // suffix is appended to it.
                    return ((string)(ConcatStrings(((float)(this.value)).ToString(((global::System.IFormatProvider)(GetInvariantFormat()))), global::StringDecoder.DecodeBase64Text("RgA="))));
                }
                if ((this.value is double))
                {
                    // Double text is the bare invariant-culture number with nothing appended, so a
                    // double 2.25 gives "2.25" even where the current culture uses a comma as the
                    // decimal separator.
                    return ((double)(this.value)).ToString(((global::System.IFormatProvider)(GetInvariantFormat())));
                }
                if ((this.value is decimal))
                {
                    // Decimal text also gets a decoded suffix; decimal ToString keeps trailing
                    // zeros held in the value's scale, so 1.50m gives "1.50" before the suffix.
                    return ((string)(ConcatStrings(((decimal)(this.value)).ToString(((global::System.IFormatProvider)(GetInvariantFormat()))), global::StringDecoder.DecodeBase64Text("TQA="))));
                }
                // Reached for null or any boxed type other than the three above, for example a
                // boxed int.
                return string.Empty;
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object GetValue()
        {
            // Returns the boxed object itself, so callers get the original numeric type and full
            // precision rather than the rounded text that Text produces.
            return this.value;
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetInvariantFormat()
        {
            // NumberFormatInfo.InvariantInfo always uses '.' as the decimal separator, which keeps
            // the literal text the same on every machine culture.
            return global::System.Globalization.NumberFormatInfo.InvariantInfo;
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object a, object b)
        {
            // Both arguments are cast to string, so a non-string argument throws
            // InvalidCastException; a null argument adds nothing, because string concatenation
            // treats null as empty.
            return (string)(a) + (string)(b);
        }
    }
}

namespace Classes
{
    /// <summary>
    /// Code-model node for the base clause of a class declaration: the colon token followed by a
    /// comma-separated list of class types.
    /// </summary>
    internal class ClassHeader : global::CodeModel.Nodes.CodeModelNodeBase, global::SharpRecognize.IClassBase
    {
        
        /// <summary>
        /// Colon token placed before the base list; ResetState fills it with a fresh Colon token.
        /// </summary>
        object colonToken;
        
        /// <summary>
        /// Separated list of base class types, stored untyped; AcceptBaseList casts it to the
        /// concrete separated-nodes class when visiting.
        /// </summary>
        object baseList;
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ClassHeader()
        {
        }
        
        public SharpRecognize.IToken ColonToken
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The stored object is cast on each read, so a non-token value in the field fails
                // here rather than at assignment.
                return ((global::SharpRecognize.IToken)(this.colonToken));
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal set
            {
                // The internal setter stores the token directly, unlike ResetState, which goes
                // through SetToken.
                this.colonToken = value;
            }
        }
        
        public SharpRecognize.ISeparatedCodeModelNodes<SharpRecognize.IClassType> BaseList
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Returns null until a list has been set through BaseList or SetBaseList.
                return ((global::SharpRecognize.ISeparatedCodeModelNodes<SharpRecognize.IClassType>)(this.baseList));
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // The new list goes through SetSeparatedNodes with Comma as the separator type,
                // and whatever that call returns replaces the field, so separators in the stored
                // list are commas.
                this.baseList = SetSeparatedNodes(this.baseList, value, global::SharpRecognize.TokenType.Comma);
            }
        }
        
        /// <summary>
        /// Builds the base list from a list of general types produced by the parser, keeping each
        /// entry that is a class type and reporting error 1521 for each entry that is not.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void SetBaseList(global::SharpRecognize.ISeparatedCodeModelNodes<SharpRecognize.IType> baseList, global::Reporting.ErrorReporter parser)
        {
            // Starts out null; it stays null when the input is null, has no items, or yields no
            // class type, and that null then clears the field.
            global::SharpRecognize.Implementation.SeparatedCodeModelNodes<global::SharpRecognize.IClassType> e = null;
            // A null list, or a list whose Items is null, skips the loop entirely, so any earlier
            // base list is replaced by null.
            if (((baseList != null) 
                        && (baseList.Items != null)))
            {
                // Runs over every item, so one call reports all non-class entries rather than
                // stopping at the first.
                for (int i = 0; (i < baseList.Items.Count); i = (i + 1))
                {
                    SharpRecognize.IType item = baseList.Items[i];
                    // Only entries implementing IClassType are kept; other IType entries are
                    // reported and left out of the result.
                    if ((item is global::SharpRecognize.IClassType))
                    {
                        if ((i == 0))
                        {
                            // The first item opens the new list, which takes its separator token
                            // type from the input list.
                            global::SharpRecognize.Implementation.SeparatedCodeModelNodes<SharpRecognize.IClassType>.Start(ref e, ((global::SharpRecognize.IClassType)(item)), baseList.SeparatorTokenType);
                        }
                        else
                        {
                            // Separators[i - 1] is the separator written before item i, so each
                            // kept item carries the separator that preceded it. With items A, B, C
                            // and separators s0, s1, A opens the list, B is appended with s0 and C
                            // with s1; if B is not a class type, B is reported and C is still
                            // appended with s1.
                            global::SharpRecognize.Implementation.SeparatedCodeModelNodes<SharpRecognize.IClassType>.Append(ref e, baseList.Separators[(i - 1)], ((global::SharpRecognize.IClassType)(item)));
                        }
                    }
                    else
                    {
                        // Reports against the offending item with a localized message and an empty
                        // argument array; the item is dropped and the loop continues with the next
                        // entry.
                        parser.ReportNodeError(1521, item, global::SharpRecognize.Properties.Resources.LocalizedString093(), new object[0]);
                    }
                }
            }
            // Assigned directly rather than through the BaseList setter, so SetSeparatedNodes does
            // not run for the rebuilt list.
            this.baseList = e;
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void Accept(global::SharpRecognize.ICodeModelVisitor visitor)
        {
            // Passes the visitor and this node to a static helper that calls the visitor's
            // IClassBase overload.
            VisitClassBase(visitor, this);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal override void ResetState()
        {
            // Only the colon is refilled: SetToken receives the old token and a new Colon token,
            // and its result is stored; the base list is left as it is.
            this.colonToken = SetToken(this.colonToken, new global::App.Tokens.TypedToken(global::SharpRecognize.TokenType.Colon));
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void VisitChildNodes(global::SharpRecognize.ICodeModelVisitor visitor)
        {
            // The colon is visited before the base list, the order in which they appear in source;
            // null parts are skipped without error.
            if ((this.colonToken != null))
            {
                AcceptToken(this.colonToken, visitor);
            }
            if ((this.baseList != null))
            {
                AcceptBaseList(this.baseList, visitor);
            }
        }
        
        /// <summary>
        /// Casts the first argument to the visitor and the second to IClassBase; the cast chooses
        /// the Visit overload, and a wrong argument type throws InvalidCastException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void VisitClassBase(object a, object b)
        {
            ((global::SharpRecognize.ICodeModelVisitor)(a)).Visit(((global::SharpRecognize.IClassBase)(b)));
        }
        
        /// <summary>
        /// Lets a token accept the visitor; the token argument must not be null, which
        /// VisitChildNodes checks before calling.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AcceptToken(object a, object b)
        {
            ((global::SharpRecognize.IToken)(a)).Accept(((global::SharpRecognize.ICodeModelVisitor)(b)));
        }
        
        /// <summary>
        /// Casts to the concrete SeparatedCodeModelNodes class rather than the interface, so the
        /// stored list must be an instance of that class for visiting to work.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AcceptBaseList(object a, object b)
        {
            ((global::SharpRecognize.Implementation.SeparatedCodeModelNodes<SharpRecognize.IClassType>)(a)).Accept(((global::SharpRecognize.ICodeModelVisitor)(b)));
        }
    }
}

namespace Queries
{
    /// <summary>
    /// Code-model node for a query let clause: the let keyword, an identifier, an assignment token
    /// and the expression whose value is bound to the identifier.
    /// </summary>
    internal class LetClause : global::CodeModel.Nodes.CodeModelNodeBase, global::SharpRecognize.ILetClause
    {
        
        /// <summary>
        /// Let keyword token, refilled by ResetState.
        /// </summary>
        object letToken;
        
        /// <summary>
        /// Identifier token; the Identifier property reads and writes it as text.
        /// </summary>
        object identifierToken;
        
        /// <summary>
        /// Assignment token placed between the identifier and the expression, refilled by
        /// ResetState.
        /// </summary>
        object assignToken;
        
        /// <summary>
        /// Expression whose value is bound to the identifier; it is changed through SetNode.
        /// </summary>
        object expression;
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LetClause()
        {
        }
        
        public SharpRecognize.IToken LetToken
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((global::SharpRecognize.IToken)(this.letToken));
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal set
            {
                // Stores the token as given; ResetState later replaces it through SetToken.
                this.letToken = value;
            }
        }
        
        public SharpRecognize.IToken IdentifierToken
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((global::SharpRecognize.IToken)(this.identifierToken));
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal set
            {
                this.identifierToken = value;
            }
        }
        
        public SharpRecognize.IToken AssignToken
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((global::SharpRecognize.IToken)(this.assignToken));
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal set
            {
                this.assignToken = value;
            }
        }
        
        public SharpRecognize.IExpression Expression
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((global::SharpRecognize.IExpression)(this.expression));
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // The new expression goes through SetNode with the old one, and the returned node
                // is stored.
                this.expression = SetNode(this.expression, value);
            }
        }
        
        /// <summary>
        /// Text view of the identifier token, built from the token's value rather than a separate
        /// string field.
        /// </summary>
        public string Identifier
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                if ((this.identifierToken == null))
                {
                    // With no identifier token the name is null rather than an empty string.
                    return null;
                }
                // Reads the token's value and turns it into a string; an identifier token whose
                // value is null throws here.
                return GetTokenValue(this.identifierToken).ToString();
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Setting null passes null to SetToken, clearing the token; any other string is
                // wrapped in a new Identifier token, so setting "x" stores an Identifier token
                // with value "x".
                this.identifierToken = SetToken(this.identifierToken, value == null ? null : new global::App.Tokens.TypedToken(global::SharpRecognize.TokenType.Identifier, value));
            }
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void Accept(global::SharpRecognize.ICodeModelVisitor visitor)
        {
            // Passes the visitor and this node to a static helper that calls the visitor's
            // ILetClause overload.
            VisitLetClause(visitor, this);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal override void ResetState()
        {
            // Each call creates a new Let token and passes it with the old one to SetToken,
            // storing the result.
            this.letToken = SetToken(this.letToken, new global::App.Tokens.TypedToken(global::SharpRecognize.TokenType.Let));
            // The assignment token is refilled in the same way; the identifier and the expression
            // are left unchanged.
            this.assignToken = SetToken(this.assignToken, new global::App.Tokens.TypedToken(global::SharpRecognize.TokenType.Assign));
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void VisitChildNodes(global::SharpRecognize.ICodeModelVisitor visitor)
        {
            // Children are visited in source order: let, identifier, assignment, then expression;
            // each null part is skipped.
            if ((this.letToken != null))
            {
                AcceptToken(this.letToken, visitor);
            }
            if ((this.identifierToken != null))
            {
                AcceptToken(this.identifierToken, visitor);
            }
            if ((this.assignToken != null))
            {
                AcceptToken(this.assignToken, visitor);
            }
            if ((this.expression != null))
            {
                // The expression is visited as a node, not a token, so the visitor walks into its
                // subtree.
                AcceptNode(this.expression, visitor);
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTokenValue(object a)
        {
            // Returns the token's own value object, which Identifier then turns into text.
            return ((global::SharpRecognize.IToken)(a)).GetValue();
        }
        
        /// <summary>
        /// Casts the arguments to the visitor and ILetClause so that the matching Visit overload
        /// runs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void VisitLetClause(object a, object b)
        {
            ((global::SharpRecognize.ICodeModelVisitor)(a)).Visit(((global::SharpRecognize.ILetClause)(b)));
        }
        
        /// <summary>
        /// Has the same shape as the token helper in ClassHeader; each class carries its own copy.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AcceptToken(object a, object b)
        {
            ((global::SharpRecognize.IToken)(a)).Accept(((global::SharpRecognize.ICodeModelVisitor)(b)));
        }
        
        /// <summary>
        /// Any ICodeModelNode child accepts the visitor here; a child that does not implement that
        /// interface throws InvalidCastException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AcceptNode(object a, object b)
        {
            ((global::SharpRecognize.ICodeModelNode)(a)).Accept(((global::SharpRecognize.ICodeModelVisitor)(b)));
        }
    }
}

namespace Expressions
{
    /// <summary>
    /// Code-model node for a prefix decrement: the decrement token followed by the unary expression
    /// it applies to.
    /// </summary>
    internal class PreDecrementExpression : global::CodeModel.Nodes.CodeModelNodeBase, global::SharpRecognize.IPreDecrementExpression
    {
        
        /// <summary>
        /// Decrement operator token, refilled by ResetState.
        /// </summary>
        object decToken;
        
        /// <summary>
        /// Operand of the decrement, typed as a unary expression.
        /// </summary>
        object expression;
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PreDecrementExpression()
        {
        }
        
        public SharpRecognize.IToken DecToken
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((global::SharpRecognize.IToken)(this.decToken));
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal set
            {
                // Stores the token directly, without SetToken.
                this.decToken = value;
            }
        }
        
        /// <summary>
        /// The operand is typed IUnaryExpression, so only unary-level expressions can be assigned
        /// through this property.
        /// </summary>
        public SharpRecognize.IUnaryExpression Expression
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((global::SharpRecognize.IUnaryExpression)(this.expression));
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Replaces the operand through SetNode, storing what it returns.
                this.expression = SetNode(this.expression, value);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void Accept(global::SharpRecognize.ICodeModelVisitor visitor)
        {
            // Dispatches to the visitor's IPreDecrementExpression overload through a static
            // helper.
            VisitPreDecrementExpression(visitor, this);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal override void ResetState()
        {
            // Only the operator token is refilled, using a new Dec token; the operand is left in
            // place.
            this.decToken = SetToken(this.decToken, new global::App.Tokens.TypedToken(global::SharpRecognize.TokenType.Dec));
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void VisitChildNodes(global::SharpRecognize.ICodeModelVisitor visitor)
        {
            // The operator is visited before the operand, matching prefix order in source.
            if ((this.decToken != null))
            {
                AcceptToken(this.decToken, visitor);
            }
            if ((this.expression != null))
            {
                // The operand is visited as a node, so the visitor goes on into its subtree.
                AcceptNode(this.expression, visitor);
            }
        }
        
        /// <summary>
        /// Casts the arguments to the visitor and IPreDecrementExpression; a wrong type throws
        /// InvalidCastException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void VisitPreDecrementExpression(object a, object b)
        {
            ((global::SharpRecognize.ICodeModelVisitor)(a)).Visit(((global::SharpRecognize.IPreDecrementExpression)(b)));
        }
        
        /// <summary>
        /// Lets a token accept the visitor; callers check for null first.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AcceptToken(object a, object b)
        {
            ((global::SharpRecognize.IToken)(a)).Accept(((global::SharpRecognize.ICodeModelVisitor)(b)));
        }
        
        /// <summary>
        /// Lets the operand node accept the visitor; callers check for null first.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AcceptNode(object a, object b)
        {
            ((global::SharpRecognize.ICodeModelNode)(a)).Accept(((global::SharpRecognize.ICodeModelVisitor)(b)));
        }
    }
}

namespace QueryJoins
{
    /// <summary>
    /// Code-model node for a join-into query clause: join, an optional range-variable type, an
    /// identifier, in and a source expression, on and a key expression, equals and a second key
    /// expression, then into and the name of the group.
    /// </summary>
    internal class JoinIntoClause : global::CodeModel.Nodes.CodeModelNodeBase, global::SharpRecognize.IJoinIntoClause
    {
        
        /// <summary>
        /// Join keyword token, refilled by ResetState.
        /// </summary>
        object joinToken;
        
        /// <summary>
        /// Type written before the range variable; VisitChildNodes skips it when it is null.
        /// </summary>
        object type;
        
        /// <summary>
        /// Range-variable identifier token, read and written as text through Identifier.
        /// </summary>
        object identifierToken;
        
        /// <summary>
        /// In keyword token placed before the source expression.
        /// </summary>
        object inToken;
        
        /// <summary>
        /// Expression for the sequence being joined.
        /// </summary>
        object inExpression;
        
        /// <summary>
        /// On keyword token placed before the first key expression.
        /// </summary>
        object onToken;
        
        /// <summary>
        /// Key expression from the outer side of the join.
        /// </summary>
        object onExpression;
        
        /// <summary>
        /// Equals keyword token placed between the two key expressions.
        /// </summary>
        object equalsToken;
        
        /// <summary>
        /// Key expression compared with the on expression.
        /// </summary>
        object equalsExpression;
        
        /// <summary>
        /// Into keyword token placed before the group name.
        /// </summary>
        object intoToken;
        
        /// <summary>
        /// Identifier token naming the group the join results go into, read as text through
        /// IntoIdentifier.
        /// </summary>
        object intoIdentifierToken;
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public JoinIntoClause()
        {
        }
        
        public SharpRecognize.IToken JoinToken
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((global::SharpRecognize.IToken)(this.joinToken));
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal set
            {
                this.joinToken = value;
            }
        }
        
        public SharpRecognize.IType Type
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((global::SharpRecognize.IType)(this.type));
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Like the other node-valued properties, the type is swapped through SetNode and
                // the returned value stored.
                this.type = SetNode(this.type, value);
            }
        }
        
        public SharpRecognize.IToken IdentifierToken
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((global::SharpRecognize.IToken)(this.identifierToken));
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal set
            {
                this.identifierToken = value;
            }
        }
        
        public SharpRecognize.IToken InToken
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((global::SharpRecognize.IToken)(this.inToken));
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal set
            {
                this.inToken = value;
            }
        }
        
        public SharpRecognize.IExpression InExpression
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((global::SharpRecognize.IExpression)(this.inExpression));
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // The source expression is replaced through SetNode, the same way as the two key
                // expressions below.
                this.inExpression = SetNode(this.inExpression, value);
            }
        }
        
        public SharpRecognize.IToken OnToken
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((global::SharpRecognize.IToken)(this.onToken));
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal set
            {
                this.onToken = value;
            }
        }
        
        public SharpRecognize.IExpression OnExpression
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((global::SharpRecognize.IExpression)(this.onExpression));
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // The outer key expression is replaced through SetNode.
                this.onExpression = SetNode(this.onExpression, value);
            }
        }
        
        public SharpRecognize.IToken EqualsToken
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((global::SharpRecognize.IToken)(this.equalsToken));
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal set
            {
                this.equalsToken = value;
            }
        }
        
        public SharpRecognize.IExpression EqualsExpression
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((global::SharpRecognize.IExpression)(this.equalsExpression));
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // The inner key expression is replaced through SetNode.
                this.equalsExpression = SetNode(this.equalsExpression, value);
            }
        }
        
        /// <summary>
        /// Text view of the range-variable token, built from the token's value.
        /// </summary>
        public string Identifier
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                if ((this.identifierToken == null))
                {
                    // With no identifier token the name is null.
                    return null;
                }
                return GetTokenValue(this.identifierToken).ToString();
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Null clears the token through SetToken; any other string is wrapped in a new
                // Identifier token.
                this.identifierToken = SetToken(this.identifierToken, value == null ? null : new global::App.Tokens.TypedToken(global::SharpRecognize.TokenType.Identifier, value));
            }
        }
        
        public SharpRecognize.IToken IntoToken
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((global::SharpRecognize.IToken)(this.intoToken));
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal set
            {
                this.intoToken = value;
            }
        }
        
        public SharpRecognize.IToken IntoIdentifierToken
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ((global::SharpRecognize.IToken)(this.intoIdentifierToken));
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal set
            {
                this.intoIdentifierToken = value;
            }
        }
        
        /// <summary>
        /// Text view of the group-name token, read through the token's value in the same way as
        /// Identifier.
        /// </summary>
        public string IntoIdentifier
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                if ((this.intoIdentifierToken == null))
                {
                    // With no into-identifier token the name is null.
                    return null;
                }
                return GetTokenValue(this.intoIdentifierToken).ToString();
            }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Always builds a new Identifier token from the given string and passes it to
                // SetToken, storing the result.
                this.intoIdentifierToken = SetToken(this.intoIdentifierToken, new global::App.Tokens.TypedToken(global::SharpRecognize.TokenType.Identifier, value));
            }
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void Accept(global::SharpRecognize.ICodeModelVisitor visitor)
        {
            // Dispatches to the visitor's IJoinIntoClause overload through a static helper.
            VisitJoinIntoClause(visitor, this);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal override void ResetState()
        {
            // The five keyword tokens (join, in, on, equals, into) are each refilled with a new
            // token of their own type through SetToken; the type, both identifiers and the three
            // expressions are left unchanged.
            this.joinToken = SetToken(this.joinToken, new global::App.Tokens.TypedToken(global::SharpRecognize.TokenType.Join));
            this.inToken = SetToken(this.inToken, new global::App.Tokens.TypedToken(global::SharpRecognize.TokenType.In));
            this.onToken = SetToken(this.onToken, new global::App.Tokens.TypedToken(global::SharpRecognize.TokenType.On));
            this.equalsToken = SetToken(this.equalsToken, new global::App.Tokens.TypedToken(global::SharpRecognize.TokenType.Equals));
            this.intoToken = SetToken(this.intoToken, new global::App.Tokens.TypedToken(global::SharpRecognize.TokenType.Into));
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void VisitChildNodes(global::SharpRecognize.ICodeModelVisitor visitor)
        {
            // Visits eleven parts in source order, join, type, identifier, in, source, on, outer
            // key, equals, inner key, into and group name, skipping any that are null.
            if ((this.joinToken != null))
            {
                AcceptToken(this.joinToken, visitor);
            }
            if ((this.type != null))
            {
                AcceptNode(this.type, visitor);
            }
            if ((this.identifierToken != null))
            {
                AcceptToken(this.identifierToken, visitor);
            }
            if ((this.inToken != null))
            {
                AcceptToken(this.inToken, visitor);
            }
            if ((this.inExpression != null))
            {
                AcceptNode(this.inExpression, visitor);
            }
            if ((this.onToken != null))
            {
                AcceptToken(this.onToken, visitor);
            }
            if ((this.onExpression != null))
            {
                AcceptNode(this.onExpression, visitor);
            }
            if ((this.equalsToken != null))
            {
                AcceptToken(this.equalsToken, visitor);
            }
            if ((this.equalsExpression != null))
            {
                AcceptNode(this.equalsExpression, visitor);
            }
            if ((this.intoToken != null))
            {
                AcceptToken(this.intoToken, visitor);
            }
            if ((this.intoIdentifierToken != null))
            {
                AcceptToken(this.intoIdentifierToken, visitor);
            }
        }
        
        /// <summary>
        /// Returns the token's value object, which the two identifier properties turn into text.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTokenValue(object a)
        {
            return ((global::SharpRecognize.IToken)(a)).GetValue();
        }
        
        /// <summary>
        /// Casts the arguments to the visitor and IJoinIntoClause so that the matching Visit
        /// overload runs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void VisitJoinIntoClause(object a, object b)
        {
            ((global::SharpRecognize.ICodeModelVisitor)(a)).Visit(((global::SharpRecognize.IJoinIntoClause)(b)));
        }
        
        /// <summary>
        /// Lets a token accept the visitor; each keyword and identifier token is visited through
        /// this helper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AcceptToken(object a, object b)
        {
            ((global::SharpRecognize.IToken)(a)).Accept(((global::SharpRecognize.ICodeModelVisitor)(b)));
        }
        
        /// <summary>
        /// Lets a child node accept the visitor; the type and the three expressions are visited
        /// through this helper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AcceptNode(object a, object b)
        {
            ((global::SharpRecognize.ICodeModelNode)(a)).Accept(((global::SharpRecognize.ICodeModelVisitor)(b)));
        }
    }
}

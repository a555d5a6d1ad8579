/*
 * Defines syntax-tree node classes for parts of C# source: attribute argument lists, string
 * literal tokens, method headers, using statements and unsafe statements. Each node keeps its
 * children in object-typed fields and exposes them through interface-typed properties that cast on
 * every read. Child nodes are written through the base helpers SetNode, SetNodes,
 * SetSeparatedNodes and SetToken. Accept dispatches the visitor on the node's own interface, and
 * VisitChildNodes walks the non-null children in source order. ResetState gives keyword and
 * punctuation slots fresh typed tokens.
 */
namespace Code.Attributes
{
    /// <summary>
    /// Models the parenthesised argument part of an attribute: a positional list, an optional
    /// comma, then a named list. The comma between the two lists is derived from their contents
    /// rather than set by callers of the public setters.
    /// </summary>
    internal class AttributeArgumentsNode : CodeModel.Nodes.CodeModelNodeBase,
                                             SharpRecognize.IAttributeArguments
    {
        public AttributeArgumentsNode()
        {
        }

        /// <summary>
        /// The internal setter stores the token as given, without the SetToken helper that
        /// ResetState uses for the same field.
        /// </summary>
        public SharpRecognize.IToken LeftParenthesisToken
        {
            get
            {
                return (SharpRecognize.IToken)mLeftParenthesisToken;
            }

            internal set
            {
                mLeftParenthesisToken = value;
            }
        }

        public SharpRecognize.ISeparatedCodeModelNodes<SharpRecognize.IExpression> PositionalArguments
        {
            get
            {
                return (SharpRecognize.ISeparatedCodeModelNodes<SharpRecognize.IExpression>)mPositionalArguments;
            }

            set
            {
                // The field must be updated before UpdateCommaToken runs, because that method
                // reads the lists back through the public getters.
                mPositionalArguments = this.SetSeparatedNodes(mPositionalArguments, value, SharpRecognize.TokenType.Comma);
                this.UpdateCommaToken();
            }
        }

        /// <summary>
        /// Returns the stored comma if there is one; otherwise it builds a comma on the fly
        /// whenever both lists hold items.
        /// </summary>
        public SharpRecognize.IToken CommaToken
        {
            get
            {
                if (mCommaToken != null)
                {
                    return (SharpRecognize.IToken)mCommaToken;
                }

                // Items is reached through casts to the concrete SeparatedCodeModelNodes type, so
                // a field holding any other type would throw InvalidCastException here. Example:
                // positional (1, 2) with named X = 3 and no stored comma yields a comma; with no
                // named arguments it yields null.
                if (mPositionalArguments != null && ((SharpRecognize.Implementation.SeparatedCodeModelNodes<SharpRecognize.IExpression>)mPositionalArguments).Items != null 
                    && (((SharpRecognize.Implementation.SeparatedCodeModelNodes<SharpRecognize.IExpression>)mPositionalArguments).Items.Count > 0)
                    && mNamedArguments != null && ((SharpRecognize.Implementation.SeparatedCodeModelNodes<SharpRecognize.INamedArgument>)mNamedArguments).Items != null
                    && (((SharpRecognize.Implementation.SeparatedCodeModelNodes<SharpRecognize.INamedArgument>)mNamedArguments).Items.Count > 0))
                {
                    // This token is never stored, so each read creates a distinct object, and
                    // VisitChildNodes, which only visits mCommaToken, does not see it.
                    return new App.Tokens.TypedToken(SharpRecognize.TokenType.Comma);
                }

                return null;
            }

            // Bypasses UpdateCommaToken, so a comma set here stays until a list setter finds it no
            // longer matches the lists.
            internal set
            {
                mCommaToken = value;
            }
        }

        public SharpRecognize.ISeparatedCodeModelNodes<SharpRecognize.INamedArgument> NamedArguments
        {
            get
            {
                return (SharpRecognize.ISeparatedCodeModelNodes<SharpRecognize.INamedArgument>)mNamedArguments;
            }

            set
            {
                mNamedArguments = this.SetSeparatedNodes(mNamedArguments, value, SharpRecognize.TokenType.Comma);
                this.UpdateCommaToken();
            }
        }

        public SharpRecognize.IToken RightParenthesisToken
        {
            get
            {
                return (SharpRecognize.IToken)mRightParenthesisToken;
            }

            internal set
            {
                mRightParenthesisToken = value;
            }
        }

        /// <summary>
        /// Fields are typed object and cast on each read, so a stored value of the wrong type fails
        /// only when it is read or visited.
        /// </summary>
        private object mLeftParenthesisToken;

        private object mPositionalArguments;

        private object mCommaToken;

        private object mNamedArguments;

        private object mRightParenthesisToken;

        /// <summary>
        /// Dispatches on IAttributeArguments so the visitor picks its overload for this interface.
        /// </summary>
        public override void Accept(SharpRecognize.ICodeModelVisitor visitor)
        {
            visitor.Visit((SharpRecognize.IAttributeArguments)this);
        }

        /// <summary>
        /// Children are visited in source order: "(", positional arguments, ",", named arguments,
        /// ")".
        /// </summary>
        public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor visitor)
        {
            if (mLeftParenthesisToken != null)
            {
                ((SharpRecognize.IToken)mLeftParenthesisToken).Accept(visitor);
            }
        
            if (mPositionalArguments != null)
            {
                ((SharpRecognize.Implementation.SeparatedCodeModelNodes<SharpRecognize.IExpression>)mPositionalArguments).Accept(visitor);
            }
        
            if (mCommaToken != null)
            {
                ((SharpRecognize.IToken)mCommaToken).Accept(visitor);
            }
        
            if (mNamedArguments != null)
            {
                ((SharpRecognize.Implementation.SeparatedCodeModelNodes<SharpRecognize.INamedArgument>)mNamedArguments).Accept(visitor);
            }
        
            if (mRightParenthesisToken != null)
            {
                ((SharpRecognize.IToken)mRightParenthesisToken).Accept(visitor);
            }
        }

        /// <summary>
        /// A comma separates the positional from the named arguments while both lists hold
        /// items; the setters keep the stored comma in step with them.
        /// </summary>
        private void UpdateCommaToken()
        {
            // Both lists must exist, have Items and be non-empty for a separating comma to be
            // needed.
            bool both = this.PositionalArguments != null && this.PositionalArguments.Items != null && this.PositionalArguments.Items.Count > 0
                && this.NamedArguments != null && this.NamedArguments.Items != null && this.NamedArguments.Items.Count > 0;
            // The token is replaced only when its presence disagrees with the lists, so an
            // existing comma survives edits that keep both lists non-empty. Example: emptying the
            // named list while positional items remain makes both false, and SetToken receives
            // null.
            if (both != (mCommaToken != null))
            {
                mCommaToken = this.SetToken(mCommaToken, both ? new App.Tokens.TypedToken(SharpRecognize.TokenType.Comma) : null);
            }
        }

        /// <summary>
        /// Restores fresh parenthesis tokens; the comma and both argument lists are left as they
        /// are.
        /// </summary>
        internal override void ResetState()
        {
            mLeftParenthesisToken = this.SetToken(mLeftParenthesisToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.LeftParenthesis));
            mRightParenthesisToken = this.SetToken(mRightParenthesisToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.RightParenthesis));
        }
    }
}

namespace Code.Literals
{
    using Syntax.Tokens;
    
    using SharpRecognize;

    /// <summary>
    /// A source token whose Type is always StringLiteral and whose value is the literal's content
    /// with delimiters removed.
    /// </summary>
    internal class StringLiteralToken : SourceToken
    {
        public StringLiteralToken(ITokenList tokenList, IRange range)
            : base(tokenList, range)
        {
        }

        public override TokenType Type
        {
            get
            {
                return TokenType.StringLiteral;
            }
        }

        /// <summary>
        /// Strips the delimiters from Text. For a verbatim literal like @"a""b" (7 characters),
        /// Substring(2, 4) gives a""b and collapsing doubled quotes gives a"b. For a regular
        /// literal like "ab" (4 characters), Substring(1, 2) gives ab, which then goes to Unescape.
        /// </summary>
        public override object GetValue()
        {
            string value = Text;

            // Only a leading @ selects the verbatim path; every other text is treated as a regular
            // quoted literal. Text shorter than the delimiters (under 3 characters verbatim, under
            // 2 regular) makes Substring throw ArgumentOutOfRangeException.
            if (value.StartsWith(@"@"))
            {
                value = ((value).Substring(2, value.Length - 3)).Replace(@"""""", @"""");
            }
            else
            {
                value = ((value).Substring(1, value.Length - 2));

                // This branch returns the result of Unescape as it is. The verbatim branch never passes
                // through it.
                return Tokens.IdentifierDecoder.Unescape(value);
            }

            return value;
        }
    }
}

namespace Code.Members
{
    using SharpRecognize;
    
    /// <summary>
    /// Models a method's signature: attributes, modifiers, optional partial keyword, return type,
    /// name, type parameters, parenthesised parameters and constraint clauses.
    /// </summary>
    internal class MethodHeader : CodeModel.Nodes.CodeModelNodeBase,
                                   SharpRecognize.IMethodHeader
    {
        public MethodHeader()
        {
        }

        public SharpRecognize.ICodeModelNodes<SharpRecognize.IAttributeSection> Attributes
        {
            get
            {
                return (SharpRecognize.ICodeModelNodes<SharpRecognize.IAttributeSection>)mAttributes;
            }

            set
            {
                mAttributes = this.SetNodes(mAttributes, value);
            }
        }

        /// <summary>
        /// Raw modifier tokens; the Modifiers property is a parsed view of this same field.
        /// </summary>
        public SharpRecognize.ITokens ModifierTokens
        {
            get
            {
                return (SharpRecognize.ITokens)mModifiers;
            }

            internal set
            {
                mModifiers = value;
            }
        }

        /// <summary>
        /// Partial reports whether this field is non-null, so setting a token here also changes
        /// Partial.
        /// </summary>
        public SharpRecognize.IToken PartialToken
        {
            get
            {
                return (SharpRecognize.IToken)mPartialToken;
            }

            internal set
            {
                mPartialToken = value;
            }
        }

        public SharpRecognize.IReturnType Type
        {
            get
            {
                return (SharpRecognize.IReturnType)mType;
            }

            set
            {
                mType = this.SetNode(mType, value);
            }
        }

        public SharpRecognize.IMemberName Name
        {
            get
            {
                return (SharpRecognize.IMemberName)mMemberName;
            }

            set
            {
                mMemberName = this.SetNode(mMemberName, value);
            }
        }

        public SharpRecognize.ITypeParameterList TypeParameterList
        {
            get
            {
                return (SharpRecognize.ITypeParameterList)mTypeParameterList;
            }

            set
            {
                mTypeParameterList = this.SetNode(mTypeParameterList, value);
            }
        }

        /// <summary>
        /// Copies FirstSlot into the member-name field and SecondSlot into the type-parameter-list
        /// field directly, without SetNode; a null info leaves both fields unchanged.
        /// </summary>
        internal void ApplyHeaderParts(Flags.AttributeSection info)
        {
            if (info != null)
            {
                mMemberName = info.FirstSlot;
                mTypeParameterList = info.SecondSlot;
            }
        }

        public SharpRecognize.IToken LeftParenthesisToken
        {
            get
            {
                return (SharpRecognize.IToken)mLeftParenthesisToken;
            }

            internal set
            {
                mLeftParenthesisToken = value;
            }
        }

        public SharpRecognize.IFormalParameterList ParameterList
        {
            get
            {
                return (SharpRecognize.IFormalParameterList)mParameterList;
            }

            set
            {
                mParameterList = this.SetNode(mParameterList, value);
            }
        }

        public SharpRecognize.IToken RightParenthesisToken
        {
            get
            {
                return (SharpRecognize.IToken)mRightParenthesisToken;
            }

            internal set
            {
                mRightParenthesisToken = value;
            }
        }

        public SharpRecognize.ICodeModelNodes<SharpRecognize.ITypeParameterConstraintsClause> ConstraintsClauses
        {
            get
            {
                return (SharpRecognize.ICodeModelNodes<SharpRecognize.ITypeParameterConstraintsClause>)mConstraintsClauses;
            }

            set
            {
                mConstraintsClauses = this.SetNodes(mConstraintsClauses, value);
            }
        }

        /// <summary>
        /// The getter parses the stored tokens on every read, so it always reflects ModifierTokens,
        /// including tokens set through the internal setter.
        /// </summary>
        public SharpRecognize.Modifiers Modifiers
        {
            get
            {
                return Parsing.ModifierHelper.ParseModifiers((SharpRecognize.ITokens)mModifiers);
            }

            set
            {
                // Starting from null means the new list holds only the modifiers in value; earlier
                // modifier tokens are replaced wholesale, not merged.
                Tokens.Lists.CodeModelNodeList tokens = null;
                Parsing.ModifierHelper.AddModifierItems(ref tokens, value);
                mModifiers = this.SetTokens(mModifiers, tokens);
            }
        }

        /// <summary>
        /// Getter and setter together make the partial keyword a flag over mPartialToken.
        /// </summary>
        public bool Partial
        {
            get
            {
                return !(mPartialToken == null);
            }

            set
            {
                // Setting true keeps an existing partial token and creates a new one only if none
                // is stored; setting false passes null to SetToken to clear it.
                mPartialToken = this.SetToken(mPartialToken, value ? (SharpRecognize.IToken)(mPartialToken ?? new App.Tokens.TypedToken(SharpRecognize.TokenType.Partial)) : null);
            }
        }

        private object mAttributes;

        private object mModifiers;

        private object mPartialToken;

        private object mType;

        private object mMemberName;

        private object mTypeParameterList;

        private object mLeftParenthesisToken;

        private object mParameterList;

        private object mRightParenthesisToken;

        private object mConstraintsClauses;

        public override void Accept(SharpRecognize.ICodeModelVisitor visitor)
        {
            visitor.Visit((SharpRecognize.IMethodHeader)this);
        }

        /// <summary>
        /// Visit order follows the signature's text order: attributes, modifiers, partial, return
        /// type, name, type parameters, "(", parameters, ")", constraint clauses.
        /// </summary>
        public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor visitor)
        {
            if (mAttributes != null)
            {
                ((SharpRecognize.Implementation.CodeModelNodes<SharpRecognize.IAttributeSection>)mAttributes).Accept(visitor);
            }
        
            if (mModifiers != null)
            {
                ((Tokens.Lists.CodeModelNodeList)mModifiers).Accept(visitor);
            }
        
            if (mPartialToken != null)
            {
                ((SharpRecognize.IToken)mPartialToken).Accept(visitor);
            }
        
            if (mType != null)
            {
                ((SharpRecognize.ICodeModelNode)mType).Accept(visitor);
            }
        
            if (mMemberName != null)
            {
                ((SharpRecognize.ICodeModelNode)mMemberName).Accept(visitor);
            }
        
            if (mTypeParameterList != null)
            {
                ((SharpRecognize.ICodeModelNode)mTypeParameterList).Accept(visitor);
            }
        
            if (mLeftParenthesisToken != null)
            {
                ((SharpRecognize.IToken)mLeftParenthesisToken).Accept(visitor);
            }
        
            if (mParameterList != null)
            {
                ((SharpRecognize.ICodeModelNode)mParameterList).Accept(visitor);
            }
        
            if (mRightParenthesisToken != null)
            {
                ((SharpRecognize.IToken)mRightParenthesisToken).Accept(visitor);
            }
        
            if (mConstraintsClauses != null)
            {
                ((SharpRecognize.Implementation.CodeModelNodes<SharpRecognize.ITypeParameterConstraintsClause>)mConstraintsClauses).Accept(visitor);
            }
        }

        /// <summary>
        /// Only the parentheses are reset; modifiers, partial keyword, name, types and constraint
        /// clauses are left untouched.
        /// </summary>
        internal override void ResetState()
        {
            mLeftParenthesisToken = this.SetToken(mLeftParenthesisToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.LeftParenthesis));
            mRightParenthesisToken = this.SetToken(mRightParenthesisToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.RightParenthesis));
        }
    }
}

namespace Code.Statements
{
    using CodeModel.Nodes;
    using SharpRecognize;

    /// <summary>
    /// Models a using statement: the keyword, a parenthesised resource acquisition and the embedded
    /// statement that follows.
    /// </summary>
    internal class UsingStatement : CodeModelNodeBase,
                                    IUsingStatement
    {
        public UsingStatement()
        {
        }

        public IToken UsingToken
        {
            get
            {
                return (IToken)mUsingToken;
            }

            internal set
            {
                mUsingToken = value;
            }
        }

        public IToken LeftParenthesisToken
        {
            get
            {
                return (IToken)mLeftParenthesisToken;
            }

            internal set
            {
                mLeftParenthesisToken = value;
            }
        }

        /// <summary>
        /// Acquisition and Statement go through SetNode, while the three token properties use
        /// internal setters that assign their fields directly.
        /// </summary>
        public IResourceAcquisition Acquisition
        {
            get
            {
                return (IResourceAcquisition)mAcquisition;
            }

            set
            {
                mAcquisition = this.SetNode(mAcquisition, value);
            }
        }

        public IToken RightParenthesisToken
        {
            get
            {
                return (IToken)mRightParenthesisToken;
            }

            internal set
            {
                mRightParenthesisToken = value;
            }
        }

        public IEmbeddedStatement Statement
        {
            get
            {
                return (IEmbeddedStatement)mStatement;
            }

            set
            {
                mStatement = this.SetNode(mStatement, value);
            }
        }

        private object mUsingToken;

        private object mLeftParenthesisToken;

        private object mAcquisition;

        private object mRightParenthesisToken;

        private object mStatement;

        public override void Accept(ICodeModelVisitor visitor)
        {
            visitor.Visit((IUsingStatement)this);
        }

        /// <summary>
        /// Children are visited as they appear in source: using, "(", acquisition, ")", statement.
        /// </summary>
        public override void VisitChildNodes(ICodeModelVisitor visitor)
        {
            if (mUsingToken != null)
            {
                ((IToken)mUsingToken).Accept(visitor);
            }
        
            if (mLeftParenthesisToken != null)
            {
                ((IToken)mLeftParenthesisToken).Accept(visitor);
            }
        
            if (mAcquisition != null)
            {
                ((ICodeModelNode)mAcquisition).Accept(visitor);
            }
        
            if (mRightParenthesisToken != null)
            {
                ((IToken)mRightParenthesisToken).Accept(visitor);
            }
        
            if (mStatement != null)
            {
                ((ICodeModelNode)mStatement).Accept(visitor);
            }
        }

        /// <summary>
        /// Recreates the keyword and both parentheses; the acquisition and embedded statement are
        /// kept.
        /// </summary>
        internal override void ResetState()
        {
            mUsingToken = this.SetToken(mUsingToken, new App.Tokens.TypedToken(TokenType.Using));
            mLeftParenthesisToken = this.SetToken(mLeftParenthesisToken, new App.Tokens.TypedToken(TokenType.LeftParenthesis));
            mRightParenthesisToken = this.SetToken(mRightParenthesisToken, new App.Tokens.TypedToken(TokenType.RightParenthesis));
        }
    }
}

namespace Code.Unsafe
{
    using SharpRecognize;


    /// <summary>
    /// Models an unsafe statement: the unsafe keyword followed by a block.
    /// </summary>
    internal class UnsafeStatement : CodeModel.Nodes.CodeModelNodeBase,
                                      SharpRecognize.IUnsafeStatement
    {
        public UnsafeStatement()
        {
        }

        public SharpRecognize.IToken UnsafeToken
        {
            get
            {
                return (SharpRecognize.IToken)mUnsafeToken;
            }

            internal set
            {
                mUnsafeToken = value;
            }
        }

        public SharpRecognize.IBlock Block
        {
            get
            {
                return (SharpRecognize.IBlock)mBlock;
            }

            set
            {
                mBlock = this.SetNode(mBlock, value);
            }
        }

        private object mUnsafeToken;

        private object mBlock;

        public override void Accept(SharpRecognize.ICodeModelVisitor visitor)
        {
            visitor.Visit((SharpRecognize.IUnsafeStatement)this);
        }

        /// <summary>
        /// The keyword is visited before the block, matching source order.
        /// </summary>
        public override void VisitChildNodes(SharpRecognize.ICodeModelVisitor visitor)
        {
            if (mUnsafeToken != null)
            {
                ((SharpRecognize.IToken)mUnsafeToken).Accept(visitor);
            }
        
            if (mBlock != null)
            {
                ((SharpRecognize.ICodeModelNode)mBlock).Accept(visitor);
            }
        }

        /// <summary>
        /// Only the keyword token is recreated; the block is not cleared.
        /// </summary>
        internal override void ResetState()
        {
            mUnsafeToken = this.SetToken(mUnsafeToken, new App.Tokens.TypedToken(SharpRecognize.TokenType.Unsafe));
        }
    }
}

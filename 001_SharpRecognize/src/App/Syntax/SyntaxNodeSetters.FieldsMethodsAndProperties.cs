/*
 * Connects callers that only hold plain object references to the syntax-node model of parsed C#
 * declarations. Each member is internal, static and marked NoInlining, and its body is a single
 * statement. That statement casts its object arguments to a concrete node class or interface, then
 * does one of these: writes a property, reads a property or a collection count, reads an indexer,
 * calls a node method or helper, formats a string, or returns a resource value. The class holds no
 * fields, so calls share no state here, and any ordering between calls is left to the callers and
 * to the node types.
 */
namespace App.Syntax
{
    internal partial class SyntaxNodeSetters
    {
        /// <summary>
        /// Casts target to ConstantDeclarator and value to IExpression, then stores the expression.
        /// The target cast runs first, then the value cast, and the setter runs last, so a
        /// wrong-typed argument throws InvalidCastException before the node is changed. A null
        /// value passes both casts and is stored as null. A null target throws when the property is
        /// written.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStatementExpression(object target, object value)
        {
            ((global::ConstantSyntax.ConstantDeclarator)target).Expression = (SharpRecognize.IExpression)value;
        }
        /// <summary>
        /// Returns the result of the resource accessor typed as object, so a caller has to cast it
        /// back before using it. Nothing is cached here, so each call runs the accessor again.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObjectA()
        {
            return SharpRecognize.Properties.Resources.LocalizedString015();
        }
        /// <summary>
        /// Stores the modifier tokens of a FieldDeclaration. The value must implement ITokens, the
        /// collection-shaped token type, and not the single-token IToken that the semicolon setter
        /// below expects. Passing one in place of the other fails the cast.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFieldModifierTokens2(object target, object value)
        {
            ((global::DeclarationModel.FieldDeclaration)target).ModifierTokens = (SharpRecognize.ITokens)value;
        }
        /// <summary>
        /// Stores the declared type of a FieldDeclaration. The value must implement IType, and a
        /// null value is stored as null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFieldType2(object target, object value)
        {
            ((global::DeclarationModel.FieldDeclaration)target).Type = (SharpRecognize.IType)value;
        }
        /// <summary>
        /// Stores the terminating semicolon token of a FieldDeclaration. As with the other setters,
        /// any non-FieldDeclaration target throws InvalidCastException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFieldSemicolon(object target, object value)
        {
            ((global::DeclarationModel.FieldDeclaration)target).SemicolonToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Another untyped resource read, with the same no-cache, cast-on-return behaviour as the
        /// getter above.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObjectB()
        {
            return SharpRecognize.Properties.Resources.LocalizedString040();
        }
        /// <summary>
        /// Starts the group of four setters for FixedFieldDeclaration: modifier tokens, the fixed
        /// keyword token, the element type and the semicolon. Only the modifiers take an ITokens
        /// collection. The other three take a single IToken or an IType.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFixedFieldModifierTokens(object target, object value)
        {
            ((global::FixedBufferSyntax.FixedFieldDeclaration)target).ModifierTokens = (SharpRecognize.ITokens)value;
        }
        /// <summary>
        /// Stores the fixed keyword token. The target must be a FixedFieldDeclaration, not the
        /// FixedSizeBufferDeclarator used by the setters further down.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFixedFieldToken(object target, object value)
        {
            ((global::FixedBufferSyntax.FixedFieldDeclaration)target).FixedToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Stores the element type of the fixed field as an IType.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFixedFieldType(object target, object value)
        {
            ((global::FixedBufferSyntax.FixedFieldDeclaration)target).Type = (SharpRecognize.IType)value;
        }
        /// <summary>
        /// Stores the semicolon token that closes the fixed field declaration.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFixedFieldSemicolon(object target, object value)
        {
            ((global::FixedBufferSyntax.FixedFieldDeclaration)target).SemicolonToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Untyped resource read, recomputed on every call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObjectC()
        {
            return SharpRecognize.Properties.Resources.LocalizedString112();
        }
        /// <summary>
        /// Writes the identifier token of a FixedSizeBufferDeclarator. This setter and the next
        /// three all require that exact class as target, whatever their names suggest.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementAccessIdentifier(object target, object value)
        {
            ((global::FixedBufferSyntax.FixedSizeBufferDeclarator)target).IdentifierToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Stores the opening bracket token of the buffer size part of a FixedSizeBufferDeclarator.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementAccessLeftBracket(object target, object value)
        {
            ((global::FixedBufferSyntax.FixedSizeBufferDeclarator)target).LeftBracketToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Stores the size expression that sits between the brackets, typed as IExpression.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementAccessExpression(object target, object value)
        {
            ((global::FixedBufferSyntax.FixedSizeBufferDeclarator)target).Expression = (SharpRecognize.IExpression)value;
        }
        /// <summary>
        /// Stores the closing bracket token, the last of the four FixedSizeBufferDeclarator parts.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetElementAccessRightBracket(object target, object value)
        {
            ((global::FixedBufferSyntax.FixedSizeBufferDeclarator)target).RightBracketToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Untyped resource read, recomputed on every call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObjectD()
        {
            return SharpRecognize.Properties.Resources.LocalizedString028();
        }
        /// <summary>
        /// Stores the identifier token of a VariableDeclarator from the App.Syntax.Declarators
        /// namespace.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDeclaratorIdentifier(object target, object value)
        {
            ((global::App.Syntax.Declarators.VariableDeclarator)target).IdentifierToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Stores the assignment token of a VariableDeclarator. A declarator without an initializer
        /// can be given null here, because a null reference passes the cast unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDeclaratorAssignToken(object target, object value)
        {
            ((global::App.Syntax.Declarators.VariableDeclarator)target).AssignToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Stores the initializer, which must implement IVariableInitializer, a narrower interface
        /// than IExpression used by the constant setter above.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDeclaratorInitializer(object target, object value)
        {
            ((global::App.Syntax.Declarators.VariableDeclarator)target).Initializer = (SharpRecognize.IVariableInitializer)value;
        }
        /// <summary>
        /// Untyped resource read, recomputed on every call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObjectE()
        {
            return SharpRecognize.Properties.Resources.LocalizedString039();
        }
        /// <summary>
        /// Stores the IMethodHeader of a MethodDeclaration. The header is its own node, which the
        /// MethodHeader members below fill in.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMethodDeclarationHeader(object target, object value)
        {
            ((global::MethodDeclarations.MethodDeclaration)target).Header = (SharpRecognize.IMethodHeader)value;
        }
        /// <summary>
        /// Stores the method body as an IStatementListBody, the same interface the get and set
        /// accessor bodies use further down.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMethodDeclarationBody(object target, object value)
        {
            ((global::MethodDeclarations.MethodDeclaration)target).Body = (SharpRecognize.IStatementListBody)value;
        }
        /// <summary>
        /// Untyped resource read, recomputed on every call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObjectF()
        {
            return SharpRecognize.Properties.Resources.LocalizedString107();
        }
        /// <summary>
        /// Stores the modifier tokens of a MethodHeader. The parsed Modifiers value is read
        /// separately through GetMethodHeaderModifiers.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMethodHeaderModifierTokens(object target, object value)
        {
            ((global::Code.Members.MethodHeader)target).ModifierTokens = (SharpRecognize.ITokens)value;
        }
        /// <summary>
        /// Stores the return type, which must implement IReturnType rather than IType, so a void
        /// return node can be stored here too.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMethodHeaderReturnType(object target, object value)
        {
            ((global::Code.Members.MethodHeader)target).Type = (SharpRecognize.IReturnType)value;
        }
        /// <summary>
        /// Passes the value to MethodHeader.ApplyHeaderParts as an AttributeSection instead of
        /// assigning a property. Whatever is kept or combined is decided by that method. A value of
        /// another type throws InvalidCastException before the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddMethodHeaderAttributes(object target, object value)
        {
            ((global::Code.Members.MethodHeader)target).ApplyHeaderParts((global::Flags.AttributeSection)value);
        }
        /// <summary>
        /// Stores the opening parenthesis token of the parameter list.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMethodHeaderLeftParenthesis(object target, object value)
        {
            ((global::Code.Members.MethodHeader)target).LeftParenthesisToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Stores the IFormalParameterList that sits between the parentheses.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMethodHeaderParameterList(object target, object value)
        {
            ((global::Code.Members.MethodHeader)target).ParameterList = (SharpRecognize.IFormalParameterList)value;
        }
        /// <summary>
        /// Stores the closing parenthesis token of the parameter list.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMethodHeaderRightParenthesis(object target, object value)
        {
            ((global::Code.Members.MethodHeader)target).RightParenthesisToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Returns Count after casting to ICollection&lt;ITypeParameterConstraintsClause&gt;.
        /// ICollection&lt;T&gt; is invariant, so a collection typed over a derived clause class
        /// fails this cast even though its items would fit. For a method with two where-clauses
        /// stored in such a collection the result is 2.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int CountTypeParameterConstraints(object target)
        {
            return ((global::System.Collections.Generic.ICollection<SharpRecognize.ITypeParameterConstraintsClause>)target).Count;
        }
        /// <summary>
        /// Reads the TypeParameterList of a MethodHeader and hands it back as object. Callers can
        /// pair this with CountAttributedTypeParameters when the list implements the matching
        /// collection interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetMethodHeaderTypeParameterList(object target)
        {
            return ((global::Code.Members.MethodHeader)target).TypeParameterList;
        }
        /// <summary>
        /// Returns Count through ICollection&lt;IAttributedTypeParameter&gt;. For a header
        /// declaring &lt;T, U&gt; in such a collection the result is 2.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int CountAttributedTypeParameters(object target)
        {
            return ((global::System.Collections.Generic.ICollection<SharpRecognize.IAttributedTypeParameter>)target).Count;
        }
        /// <summary>
        /// Untyped resource read, recomputed on every call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObjectG()
        {
            return SharpRecognize.Properties.Resources.LocalizedString009();
        }
        /// <summary>
        /// Stores the void keyword token on a VoidReturnTypeNode, the node a caller can pass to the
        /// IReturnType setters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVoidTypeToken(object target, object value)
        {
            ((global::MethodDeclarations.VoidReturnTypeNode)target).VoidToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Stores the partial keyword token on a MethodHeader.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMethodHeaderPartialToken(object target, object value)
        {
            ((global::Code.Members.MethodHeader)target).PartialToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Returns the Modifiers value of a MethodHeader with its own type instead of object,
        /// unlike the other getters here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static SharpRecognize.Modifiers GetMethodHeaderModifiers(object target)
        {
            return ((global::Code.Members.MethodHeader)target).Modifiers;
        }
        /// <summary>
        /// Untyped resource read, recomputed on every call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObjectH()
        {
            return SharpRecognize.Properties.Resources.LocalizedString045();
        }
        /// <summary>
        /// Untyped resource read, recomputed on every call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObjectI()
        {
            return SharpRecognize.Properties.Resources.LocalizedString046();
        }
        /// <summary>
        /// Stores the only token an EmptyStatement carries, its semicolon.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEmptyStatementSemicolon(object target, object value)
        {
            ((global::MethodDeclarations.EmptyStatement)target).SemicolonToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Stores one comma token on a FormalParameterList. Since this is a single IToken property,
        /// calling it again replaces the earlier token.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetParameterListComma(object target, object value)
        {
            ((global::Parameters.FormalParameterList)target).CommaToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Stores the ParameterArray of a FormalParameterList as an IParameterArray. The concrete
        /// ParameterArray setters appear further down.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetParameterListArray(object target, object value)
        {
            ((global::Parameters.FormalParameterList)target).ParameterArray = (SharpRecognize.IParameterArray)value;
        }
        /// <summary>
        /// Untyped resource read, recomputed on every call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObjectJ()
        {
            return SharpRecognize.Properties.Resources.LocalizedString022();
        }
        /// <summary>
        /// Reads Modifier through the IFixedParameter interface, so any implementation works here.
        /// The setters that follow instead need the concrete FixedParameter class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static SharpRecognize.ParameterModifier GetFixedParameterModifier(object target)
        {
            return ((SharpRecognize.IFixedParameter)target).Modifier;
        }
        /// <summary>
        /// Untyped resource read, recomputed on every call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObjectK()
        {
            return SharpRecognize.Properties.Resources.LocalizedString083();
        }
        /// <summary>
        /// Stores the single modifier token of a FixedParameter. This is one IToken, unlike the
        /// ITokens collections used for member modifiers.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetParameterModifierToken(object target, object value)
        {
            ((global::FixedParameter)target).ModifierToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Stores the parameter type as an IType.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetParameterType(object target, object value)
        {
            ((global::FixedParameter)target).Type = (SharpRecognize.IType)value;
        }
        /// <summary>
        /// Stores the parameter name token.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetParameterIdentifier(object target, object value)
        {
            ((global::FixedParameter)target).IdentifierToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Opens a run of six consecutive untyped resource reads. Each calls a different accessor
        /// on every use and returns the result as object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObjectL()
        {
            return SharpRecognize.Properties.Resources.LocalizedString104();
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObjectM()
        {
            return SharpRecognize.Properties.Resources.LocalizedString023();
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObjectN()
        {
            return SharpRecognize.Properties.Resources.LocalizedString087();
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObjectO()
        {
            return SharpRecognize.Properties.Resources.LocalizedString084();
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObjectP()
        {
            return SharpRecognize.Properties.Resources.LocalizedString085();
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObjectQ()
        {
            return SharpRecognize.Properties.Resources.LocalizedString088();
        }
        /// <summary>
        /// Returns Count through ICollection&lt;IRankSpecifier&gt;. For a type written int[][,]
        /// with its specifiers in such a collection, the result is 2.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int CountRankSpecifiers(object target)
        {
            return ((global::System.Collections.Generic.ICollection<SharpRecognize.IRankSpecifier>)target).Count;
        }
        /// <summary>
        /// Reads DimSeparators through the IRankSpecifier interface and returns it as object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDimSeparators(object target)
        {
            return ((SharpRecognize.IRankSpecifier)target).DimSeparators;
        }
        /// <summary>
        /// Returns Count through ICollection&lt;IToken&gt;. For a rank specifier [,,] whose
        /// separators are kept in such a collection the result would be 2, because three dimensions
        /// need two commas.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int CountTokens(object target)
        {
            return ((global::System.Collections.Generic.ICollection<SharpRecognize.IToken>)target).Count;
        }
        /// <summary>
        /// Untyped resource read, recomputed on every call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObjectR()
        {
            return SharpRecognize.Properties.Resources.LocalizedString020();
        }
        /// <summary>
        /// Stores the params keyword token on the concrete ParameterArray class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetArrayParamsToken(object target, object value)
        {
            ((global::CodeModel.ParameterArray)target).ParamsToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Stores the array type, which must implement IArrayType. A plain IType that is not an
        /// array type fails the cast here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetArrayType(object target, object value)
        {
            ((global::CodeModel.ParameterArray)target).Type = (SharpRecognize.IArrayType)value;
        }
        /// <summary>
        /// Stores the name token of the parameter array.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetArrayIdentifier(object target, object value)
        {
            ((global::CodeModel.ParameterArray)target).IdentifierToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Untyped resource read, recomputed on every call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObjectS()
        {
            return SharpRecognize.Properties.Resources.LocalizedString116();
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObjectT()
        {
            return SharpRecognize.Properties.Resources.LocalizedString086();
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObjectU()
        {
            return SharpRecognize.Properties.Resources.LocalizedString109();
        }
        /// <summary>
        /// Passes the bool straight to CodeNodeAdapter.SetAccessorKeywords. No unboxing takes
        /// place, because the parameter is already typed bool, so only the target cast can fail.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWriterEwzFlag(object target, bool value)
        {
            ((global::Parsing.CodeNodeAdapter)target).SetAccessorKeywords(value);
        }
        /// <summary>
        /// Stores the modifier tokens of a PropertyDeclaration.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPropertyModifierTokens(object target, object value)
        {
            ((global::PropertyModel.PropertyDeclaration)target).ModifierTokens = (SharpRecognize.ITokens)value;
        }
        /// <summary>
        /// Stores the property type as an IType.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPropertyType(object target, object value)
        {
            ((global::PropertyModel.PropertyDeclaration)target).Type = (SharpRecognize.IType)value;
        }
        /// <summary>
        /// Takes a third argument and calls PropertyDeclaration.ValidateTypeName with the value as
        /// an INamespaceOrTypeName and the reporter as an ErrorReporter. Nothing is assigned
        /// directly here. All three casts must succeed before the call is made.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPropertyExplicitBase(object target, object value, object errorReporter)
        {
            ((global::PropertyModel.PropertyDeclaration)target).ValidateTypeName((SharpRecognize.INamespaceOrTypeName)value, (global::Reporting.ErrorReporter)errorReporter);
        }
        /// <summary>
        /// Stores the opening brace token of the property's accessor block.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPropertyLeftBrace(object target, object value)
        {
            ((global::PropertyModel.PropertyDeclaration)target).LeftBraceToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Stores the IAccessorDeclarations node, whose Get and Set slots are filled by the setters
        /// below.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPropertyAccessors(object target, object value)
        {
            ((global::PropertyModel.PropertyDeclaration)target).Accessors = (SharpRecognize.IAccessorDeclarations)value;
        }
        /// <summary>
        /// Stores the closing brace token of the accessor block.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPropertyRightBrace(object target, object value)
        {
            ((global::PropertyModel.PropertyDeclaration)target).RightBraceToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Stores the get accessor on an AccessorDeclarations. Its read-back twin follows, so
        /// callers can check the slot after writing it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAccessorsGet(object target, object value)
        {
            ((global::AccessorModel.AccessorDeclarations)target).Get = (SharpRecognize.IGetAccessorDeclaration)value;
        }
        /// <summary>
        /// Returns the current Get value as object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetAccessorsGet(object target)
        {
            return ((global::AccessorModel.AccessorDeclarations)target).Get;
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObjectV()
        {
            return SharpRecognize.Properties.Resources.LocalizedString052();
        }
        /// <summary>
        /// Stores the set accessor as an ISetAccessorDeclaration.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAccessorsSet(object target, object value)
        {
            ((global::AccessorModel.AccessorDeclarations)target).Set = (SharpRecognize.ISetAccessorDeclaration)value;
        }
        /// <summary>
        /// Returns the current Set value as object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetAccessorsSet(object target)
        {
            return ((global::AccessorModel.AccessorDeclarations)target).Set;
        }
        /// <summary>
        /// Writes the ReverseOrder bool of an AccessorDeclarations directly, with no cast on the
        /// value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAccessorsReverseOrder(object target, bool value)
        {
            ((global::AccessorModel.AccessorDeclarations)target).ReverseOrder = value;
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObjectW()
        {
            return SharpRecognize.Properties.Resources.LocalizedString059();
        }
        /// <summary>
        /// Stores the modifier tokens of a GetAccessorDeclaration.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGetAccessorModifierTokens(object target, object value)
        {
            ((global::Syntax.Accessors.GetAccessorDeclaration)target).ModifierTokens = (SharpRecognize.ITokens)value;
        }
        /// <summary>
        /// Stores the get keyword token.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGetAccessorToken(object target, object value)
        {
            ((global::Syntax.Accessors.GetAccessorDeclaration)target).GetToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Stores the get accessor body as an IStatementListBody.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGetAccessorBody(object target, object value)
        {
            ((global::Syntax.Accessors.GetAccessorDeclaration)target).Body = (SharpRecognize.IStatementListBody)value;
        }
        /// <summary>
        /// Stores the modifier tokens of a SetAccessorDeclaration. The three set-accessor setters
        /// mirror the get-accessor ones above on a different class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSetAccessorModifierTokens(object target, object value)
        {
            ((global::Syntax.Accessors.SetAccessorDeclaration)target).ModifierTokens = (SharpRecognize.ITokens)value;
        }
        /// <summary>
        /// Stores the set keyword token.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSetAccessorToken(object target, object value)
        {
            ((global::Syntax.Accessors.SetAccessorDeclaration)target).SetToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Stores the set accessor body.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSetAccessorBody(object target, object value)
        {
            ((global::Syntax.Accessors.SetAccessorDeclaration)target).Body = (SharpRecognize.IStatementListBody)value;
        }
        /// <summary>
        /// Stores the modifier tokens of an InterfaceDeclaration.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInterfaceModifierTokens(object target, object value)
        {
            ((global::TypeDeclarationSyntax.InterfaceDeclaration)target).ModifierTokens = (SharpRecognize.ITokens)value;
        }
        /// <summary>
        /// Stores the partial keyword token of an InterfaceDeclaration.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInterfacePartialToken(object target, object value)
        {
            ((global::TypeDeclarationSyntax.InterfaceDeclaration)target).PartialToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Stores the interface keyword token.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInterfaceKeywordToken(object target, object value)
        {
            ((global::TypeDeclarationSyntax.InterfaceDeclaration)target).InterfaceToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Stores the interface name token.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInterfaceIdentifier(object target, object value)
        {
            ((global::TypeDeclarationSyntax.InterfaceDeclaration)target).IdentifierToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Stores the ITypeParameterList of an InterfaceDeclaration.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInterfaceTypeParameters(object target, object value)
        {
            ((global::TypeDeclarationSyntax.InterfaceDeclaration)target).TypeParameterList = (SharpRecognize.ITypeParameterList)value;
        }
        /// <summary>
        /// Stores the IInterfaceBase of an InterfaceDeclaration.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInterfaceBase(object target, object value)
        {
            ((global::TypeDeclarationSyntax.InterfaceDeclaration)target).Base = (SharpRecognize.IInterfaceBase)value;
        }
        /// <summary>
        /// Stores the IInterfaceBody. Its braces are set on the concrete InterfaceBody by the next
        /// two methods.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInterfaceBody(object target, object value)
        {
            ((global::TypeDeclarationSyntax.InterfaceDeclaration)target).Body = (SharpRecognize.IInterfaceBody)value;
        }
        /// <summary>
        /// Stores the opening brace token of an InterfaceBody.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInterfaceBodyLeftBrace(object target, object value)
        {
            ((global::InterfaceBodies.InterfaceBody)target).LeftBraceToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Stores the closing brace token of an InterfaceBody.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInterfaceBodyRightBrace(object target, object value)
        {
            ((global::InterfaceBodies.InterfaceBody)target).RightBraceToken = (SharpRecognize.IToken)value;
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObjectX()
        {
            return SharpRecognize.Properties.Resources.LocalizedString032();
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObjectY()
        {
            return SharpRecognize.Properties.Resources.LocalizedString033();
        }
        /// <summary>
        /// Returns the Count of a CodeModelNodeList. It pairs with GetNodeAt: for a count of 3,
        /// valid reads use indices 0, 1 and 2. What an index outside that range does is decided by
        /// the list's own indexer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int CountNodes(object list)
        {
            return ((global::Tokens.Lists.CodeModelNodeList)list).Count;
        }
        /// <summary>
        /// Reads one element through the CodeModelNodeList indexer and returns it as object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNodeAt(object list, int index)
        {
            return ((global::Tokens.Lists.CodeModelNodeList)list)[index];
        }
        /// <summary>
        /// Forwards to ModifierHelper.ValidateModifiers with the list, modifiers, reporter and
        /// token in the same order as received. The list, reporter and token are cast first, and
        /// the modifiers value is passed unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyModifiersAndToken(object list, SharpRecognize.Modifiers modifiers, object errorReporter, object token)
        {
            global::Parsing.ModifierHelper.ValidateModifiers((global::Tokens.Lists.CodeModelNodeList)list, modifiers, (global::Reporting.ErrorReporter)errorReporter, (SharpRecognize.IToken)token);
        }
        /// <summary>
        /// Untyped resource read, recomputed on every call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObjectZ()
        {
            return SharpRecognize.Properties.Resources.LocalizedString034();
        }
        /// <summary>
        /// Stores the new keyword token. The target must be a
        /// Parsing.Members.InterfaceMethodDeclaration, which is the class used by this setter and
        /// the five after it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDelegateNewToken(object target, object value)
        {
            ((global::Parsing.Members.InterfaceMethodDeclaration)target).NewToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Stores the return type as an IReturnType, so a void return node is accepted.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDelegateReturnType(object target, object value)
        {
            ((global::Parsing.Members.InterfaceMethodDeclaration)target).Type = (SharpRecognize.IReturnType)value;
        }
        /// <summary>
        /// Passes the value to InterfaceMethodDeclaration.InitializeFromSource as an
        /// AttributeSection instead of assigning a property.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddDelegateAttributes(object target, object value)
        {
            ((global::Parsing.Members.InterfaceMethodDeclaration)target).InitializeFromSource((global::Flags.AttributeSection)value);
        }
        /// <summary>
        /// Stores the opening parenthesis token of the interface method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDelegateLeftParenthesis(object target, object value)
        {
            ((global::Parsing.Members.InterfaceMethodDeclaration)target).LeftParenthesisToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Stores the IFormalParameterList of the interface method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDelegateParameterList(object target, object value)
        {
            ((global::Parsing.Members.InterfaceMethodDeclaration)target).ParameterList = (SharpRecognize.IFormalParameterList)value;
        }
        /// <summary>
        /// Stores the closing parenthesis token of the interface method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDelegateRightParenthesis(object target, object value)
        {
            ((global::Parsing.Members.InterfaceMethodDeclaration)target).RightParenthesisToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Stores the semicolon that ends the interface method, which has no body.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDelegateSemicolon(object target, object value)
        {
            ((global::Parsing.Members.InterfaceMethodDeclaration)target).SemicolonToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Returns the TypeParameterList of an InterfaceMethodDeclaration as object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDelegateTypeParameterList(object target)
        {
            return ((global::Parsing.Members.InterfaceMethodDeclaration)target).TypeParameterList;
        }
        /// <summary>
        /// Stores the new keyword token. The target must be an InterfacePropertyNode, the class
        /// used by this setter and the five after it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetIndexerNewToken(object target, object value)
        {
            ((global::PropertyDeclarations.InterfacePropertyNode)target).NewToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Stores the type of the interface property node.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetIndexerType(object target, object value)
        {
            ((global::PropertyDeclarations.InterfacePropertyNode)target).Type = (SharpRecognize.IType)value;
        }
        /// <summary>
        /// Stores the name token of the interface property node.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetIndexerIdentifier(object target, object value)
        {
            ((global::PropertyDeclarations.InterfacePropertyNode)target).IdentifierToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Stores the opening brace token of the interface property node.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetIndexerLeftBrace(object target, object value)
        {
            ((global::PropertyDeclarations.InterfacePropertyNode)target).LeftBraceToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Calls BuildAccessorDeclarations with the accessors, the ErrorReporter and a name cast to
        /// string. A non-string name throws InvalidCastException, while a null name passes through
        /// as null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddIndexerAccessors(object target, object accessors, object errorReporter, object name)
        {
            ((global::PropertyDeclarations.InterfacePropertyNode)target).BuildAccessorDeclarations((SharpRecognize.IAccessorDeclarations)accessors, (global::Reporting.ErrorReporter)errorReporter, (string)name);
        }
        /// <summary>
        /// Stores the closing brace token of the interface property node.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetIndexerRightBrace(object target, object value)
        {
            ((global::PropertyDeclarations.InterfacePropertyNode)target).RightBraceToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Stores the new keyword token on an InterfaceDeclarations.EventFieldDeclaration.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEventNewToken(object target, object value)
        {
            ((global::InterfaceDeclarations.EventFieldDeclaration)target).NewToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Stores the event keyword token.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEventKeywordToken(object target, object value)
        {
            ((global::InterfaceDeclarations.EventFieldDeclaration)target).EventToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Stores the event type as an IType.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetInterfaceEventType(object target, object value)
        {
            ((global::InterfaceDeclarations.EventFieldDeclaration)target).Type = (SharpRecognize.IType)value;
        }
        /// <summary>
        /// Writes IdentifierToken. GetEventIdentifier further down reads a different property,
        /// Identifier.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEventIdentifier(object target, object value)
        {
            ((global::InterfaceDeclarations.EventFieldDeclaration)target).IdentifierToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Stores the semicolon that ends the interface event.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEventSemicolon(object target, object value)
        {
            ((global::InterfaceDeclarations.EventFieldDeclaration)target).SemicolonToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Untyped resource read, recomputed on every call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObjectAA()
        {
            return SharpRecognize.Properties.Resources.LocalizedString005();
        }
        /// <summary>
        /// Reads the Identifier property of an EventFieldDeclaration, not the IdentifierToken
        /// written above, and returns it as object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetEventIdentifier(object target)
        {
            return ((global::InterfaceDeclarations.EventFieldDeclaration)target).Identifier;
        }
        /// <summary>
        /// Calls string.Format with exactly two arguments. For the format "{0} and {1}" with "a"
        /// and 2 the result is "a and 2". A placeholder such as {2} throws FormatException, a null
        /// format throws ArgumentNullException, and a null argument is formatted as an empty
        /// string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FormatText(object format, object firstArgument, object secondArgument)
        {
            return string.Format((string)format, firstArgument, secondArgument);
        }
        /// <summary>
        /// Passes the bool straight to CodeNodeAdapter.SetEventAccessorKeywords, a different
        /// adapter method than the one SetWriterEwzFlag calls.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWriterExbFlag(object target, bool value)
        {
            ((global::Parsing.CodeNodeAdapter)target).SetEventAccessorKeywords(value);
        }
        /// <summary>
        /// Untyped resource read, recomputed on every call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObjectAB()
        {
            return SharpRecognize.Properties.Resources.LocalizedString006();
        }
        /// <summary>
        /// Stores the new keyword token on an InterfaceIndexerDeclaration, the class used by this
        /// setter and the four after it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetThisIndexerNewToken(object target, object value)
        {
            ((global::InterfaceDeclarations.InterfaceIndexerDeclaration)target).NewToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Stores the indexer's element type as an IType.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetThisIndexerType(object target, object value)
        {
            ((global::InterfaceDeclarations.InterfaceIndexerDeclaration)target).Type = (SharpRecognize.IType)value;
        }
        /// <summary>
        /// Stores the this keyword token of the interface indexer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetThisIndexerThisToken(object target, object value)
        {
            ((global::InterfaceDeclarations.InterfaceIndexerDeclaration)target).ThisToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Stores the opening bracket token of the indexer parameter list.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetThisIndexerLeftBracket(object target, object value)
        {
            ((global::InterfaceDeclarations.InterfaceIndexerDeclaration)target).LeftBracketToken = (SharpRecognize.IToken)value;
        }
        /// <summary>
        /// Stores the IFormalParameterList of the interface indexer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetThisIndexerParameterList(object target, object value)
        {
            ((global::InterfaceDeclarations.InterfaceIndexerDeclaration)target).ParameterList = (SharpRecognize.IFormalParameterList)value;
        }
    }
}

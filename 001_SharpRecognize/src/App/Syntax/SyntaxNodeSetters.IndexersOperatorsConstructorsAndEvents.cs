/*
 * Exposes static entry points that take syntax nodes and their parts typed as object, cast each
 * argument to a concrete node class or interface, and then assign one property, call one builder
 * method, or read one value. The setters fill interface indexer bodies, operator, unary, binary
 * and conversion operator nodes, constructors and their initializers, destructors, events and
 * their accessors, indexers and enums. The getters read parameter counts, types, tokens and
 * accessors, and the GetLocalizedString methods forward to resource accessors. The class has no
 * fields, so any state lives in the nodes the caller passes, and the caller decides in what order
 * a node's parts are filled. Every method is marked NoInlining, so the JIT keeps each one as a
 * separate call instead of folding it into its caller.
 */
namespace App.Syntax
{
using System.Runtime.CompilerServices;
    using SharpRecognize;
    using SharpRecognize.Properties;
    
    internal partial class SyntaxNodeSetters
    {
        
        /// <summary>
        /// Both arguments are cast before the property is set, node first and then value. A node
        /// that is not an InterfaceIndexerDeclaration throws InvalidCastException. A null node
        /// passes the cast, then throws NullReferenceException on the assignment. A null value
        /// passes its cast and reaches the setter as null. A value of the wrong type throws before
        /// the setter is reached. Each setter below that assigns a cast value follows this same
        /// pattern.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetIndexerBodyRightBracketToken(object node, object value)
        {
            ((InterfaceDeclarations.InterfaceIndexerDeclaration)(node)).RightBracketToken = ((IToken)(value));
        }
        
        /// <summary>
        /// The body's brace tokens and the bracket token above are all set on the same
        /// InterfaceIndexerDeclaration object. That one node therefore carries both the closing
        /// bracket of the parameters and the braces around the accessors.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetIndexerBodyLeftBraceToken(object node, object value)
        {
            ((InterfaceDeclarations.InterfaceIndexerDeclaration)(node)).LeftBraceToken = ((IToken)(value));
        }
        
        /// <summary>
        /// Unlike its neighbours, this method does not assign a property. It passes the accessors
        /// to BuildAccessors together with an error reporter and a string, so what ends up on the
        /// node is decided by that method. All four casts run before the call. A non-string text
        /// throws InvalidCastException and BuildAccessors is never entered, while a null text
        /// passes the string cast as null.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetIndexerBodyAccessors(object node, object accessors, object errorReporter, 
                object text)
        {
            ((InterfaceDeclarations.InterfaceIndexerDeclaration)(node)).BuildAccessors(((SharpRecognize.IAccessorDeclarations)(accessors)), 
                    ((Reporting.ErrorReporter)(errorReporter)), ((string)(text)));
        }
        
        /// <summary>
        /// Nothing here checks that SetIndexerBodyLeftBraceToken ran first. Pairing the left and
        /// right braces on one node is left to the caller.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetIndexerBodyRightBraceToken(object node, object value)
        {
            ((InterfaceDeclarations.InterfaceIndexerDeclaration)(node)).RightBraceToken = ((IToken)(value));
        }
        
        /// <summary>
        /// Modifier setters take an ITokens value rather than a single IToken, so the whole run of
        /// modifier tokens is handed over in one assignment. A lone token object that does not also
        /// implement ITokens throws InvalidCastException.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetOperatorModifierTokens(object node, object value)
        {
            ((OperatorDeclarations.OperatorDeclaration)(node)).ModifierTokens = ((ITokens)(value));
        }
        
        /// <summary>
        /// The declarator is a separate object cast to IOperatorDeclarator, not a set of tokens.
        /// Its contents are built elsewhere and attached here as a unit.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetOperatorDeclarator(object node, object value)
        {
            ((OperatorDeclarations.OperatorDeclaration)(node)).Declarator = ((IOperatorDeclarator)(value));
        }
        
        /// <summary>
        /// The body is cast to IStatementListBody. SetConstructorBody and SetDestructorBody use the
        /// same interface, so one body type serves all three declarations.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetOperatorBody(object node, object value)
        {
            ((OperatorDeclarations.OperatorDeclaration)(node)).Body = ((IStatementListBody)(value));
        }
        
        /// <summary>
        /// The argument must implement ICollection&lt;IFixedParameter&gt; itself. A collection
        /// typed for some other element, such as a List&lt;object&gt;, throws InvalidCastException
        /// even when every item is an IFixedParameter, because generic interfaces do not convert
        /// that way. An empty collection returns 0. The count comes back as a plain int with no
        /// boxing.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static int GetFixedParameterCount(object collection)
        {
            return ((System.Collections.Generic.ICollection<IFixedParameter>)(collection)).Count;
        }
        
        /// <summary>
        /// Each GetLocalizedString method calls the Resources accessor with the same numeric
        /// suffix, takes no arguments and returns the result typed as object. A caller must cast it
        /// back to the accessor's own return type.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object GetLocalizedString064()
        {
            return SharpRecognize.Properties.Resources.LocalizedString064();
        }
        
        /// <summary>
        /// The suffixes are not in sequence within this file. A method is found by its number
        /// rather than by its position.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object GetLocalizedString101()
        {
            return SharpRecognize.Properties.Resources.LocalizedString101();
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object GetLocalizedString100()
        {
            return SharpRecognize.Properties.Resources.LocalizedString100();
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object GetLocalizedString063()
        {
            return SharpRecognize.Properties.Resources.LocalizedString063();
        }
        
        /// <summary>
        /// Type and OperandType are both IType properties. If a caller swaps the two arguments,
        /// every cast still succeeds, so the mistake shows only in the node's contents.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetUnaryOperatorType(object node, object value)
        {
            ((global::CodeModel.Operators.UnaryOperatorExpression)(node)).Type = ((IType)(value));
        }
        
        /// <summary>
        /// OperatorToken and UnaryOperatorToken are two distinct properties, but both take IToken.
        /// The compiler cannot tell which one a caller meant, and the method name is the only
        /// guide.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetUnaryOperatorOperatorToken(object node, object value)
        {
            ((global::CodeModel.Operators.UnaryOperatorExpression)(node)).OperatorToken = ((IToken)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetUnaryOperatorUnaryOperatorToken(object node, object value)
        {
            ((global::CodeModel.Operators.UnaryOperatorExpression)(node)).UnaryOperatorToken = ((IToken)(value));
        }
        
        /// <summary>
        /// The left and right parenthesis tokens are set by separate calls, with no check that both
        /// arrive. This class writes the right one only when SetUnaryOperatorRightParenthesisToken
        /// is called.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetUnaryOperatorLeftParenthesisToken(object node, object value)
        {
            ((global::CodeModel.Operators.UnaryOperatorExpression)(node)).LeftParenthesisToken = ((IToken)(value));
        }
        
        /// <summary>
        /// Together with GetFixedParameterCount and GetFixedParameterIdentifierToken, this lets a
        /// caller walk fixed parameters while holding them only as object. A null parameter passes
        /// the cast and throws NullReferenceException on the property read.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object GetFixedParameterType(object parameter)
        {
            return ((IFixedParameter)(parameter)).Type;
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetUnaryOperatorOperandType(object node, object value)
        {
            ((global::CodeModel.Operators.UnaryOperatorExpression)(node)).OperandType = ((IType)(value));
        }
        
        /// <summary>
        /// The identifier token comes back typed as object. A caller that needs IToken members must
        /// cast it again.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object GetFixedParameterIdentifierToken(object parameter)
        {
            return ((IFixedParameter)(parameter)).IdentifierToken;
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetUnaryOperatorOperandToken(object node, object value)
        {
            ((global::CodeModel.Operators.UnaryOperatorExpression)(node)).OperandToken = ((IToken)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetUnaryOperatorRightParenthesisToken(object node, object value)
        {
            ((global::CodeModel.Operators.UnaryOperatorExpression)(node)).RightParenthesisToken = ((IToken)(value));
        }
        
        /// <summary>
        /// BinaryOperatorDeclaration is cast from the Declarations namespace, not from
        /// CodeModel.Operators like the unary node. A unary node passed here therefore throws
        /// InvalidCastException even though the setter names match.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetBinaryOperatorType(object node, object value)
        {
            ((global::Declarations.BinaryOperatorDeclaration)(node)).Type = ((IType)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetBinaryOperatorOperatorToken(object node, object value)
        {
            ((global::Declarations.BinaryOperatorDeclaration)(node)).OperatorToken = ((IToken)(value));
        }
        
        /// <summary>
        /// BinaryOperatorToken and OperatorToken are separate IToken properties on the same node.
        /// Each has its own setter, so setting one leaves the other as this class last wrote it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetBinaryOperatorBinaryOperatorToken(object node, object value)
        {
            ((global::Declarations.BinaryOperatorDeclaration)(node)).BinaryOperatorToken = ((IToken)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetBinaryOperatorLeftParenthesisToken(object node, object value)
        {
            ((global::Declarations.BinaryOperatorDeclaration)(node)).LeftParenthesisToken = ((IToken)(value));
        }
        
        /// <summary>
        /// Each operand has one type setter and one token setter, giving two pairs separated by the
        /// token from SetBinaryOperatorCommaToken. Both type setters take IType, so swapping the
        /// first and second operand passes every cast.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetBinaryOperatorFirstOperandType(object node, object value)
        {
            ((global::Declarations.BinaryOperatorDeclaration)(node)).FirstOperandType = ((IType)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetBinaryOperatorFirstOperandToken(object node, object value)
        {
            ((global::Declarations.BinaryOperatorDeclaration)(node)).FirstOperandToken = ((IToken)(value));
        }
        
        /// <summary>
        /// A single comma token sits between the two operand pairs. Because the setter takes one
        /// IToken, the node stores exactly one separator.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetBinaryOperatorCommaToken(object node, object value)
        {
            ((global::Declarations.BinaryOperatorDeclaration)(node)).CommaToken = ((IToken)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetBinaryOperatorSecondOperandType(object node, object value)
        {
            ((global::Declarations.BinaryOperatorDeclaration)(node)).SecondOperandType = ((IType)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetBinaryOperatorSecondOperandToken(object node, object value)
        {
            ((global::Declarations.BinaryOperatorDeclaration)(node)).SecondOperandToken = ((IToken)(value));
        }
        
        /// <summary>
        /// This closes the parenthesis pair opened by SetBinaryOperatorLeftParenthesisToken. The
        /// two are separate calls, and nothing checks that they match.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetBinaryOperatorRightParenthesisToken(object node, object value)
        {
            ((global::Declarations.BinaryOperatorDeclaration)(node)).RightParenthesisToken = ((IToken)(value));
        }
        
        /// <summary>
        /// This returns whatever GetTokenList yields for the adapter, typed as object, so callers must cast
        /// it to the node type they expect.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object GetAdaptedNode(object adapter)
        {
            // A null adapter passes the cast and then throws NullReferenceException at the
            // GetTokenList call.
            return ((Parsing.CodeNodeAdapter)(adapter)).GetTokenList();
        }
        
        /// <summary>
        /// This calls the ICodeModelNode overload of ToString that takes an ITokenList, not
        /// object.ToString(). The text it produces therefore depends on the token list passed in. A
        /// null tokens argument passes the cast and reaches that overload as null.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object NodeToString(object node, object tokens)
        {
            return ((SharpRecognize.ICodeModelNode)(node)).ToString(((ITokenList)(tokens)));
        }
        
        /// <summary>
        /// ImplicitConversionOperator is cast from App.Syntax.Operators, while
        /// ExplicitConversionExpression comes from CodeModel.Operators. Their setters share a
        /// shape, but each casts to its own class, so a node of one kind throws
        /// InvalidCastException in the other's setters.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetImplicitConversionImplicitToken(object node, object value)
        {
            ((App.Syntax.Operators.ImplicitConversionOperator)(node)).ImplicitToken = ((IToken)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetImplicitConversionOperatorToken(object node, object value)
        {
            ((App.Syntax.Operators.ImplicitConversionOperator)(node)).OperatorToken = ((IToken)(value));
        }
        
        /// <summary>
        /// As on the unary node, Type and OperandType are both IType. Swapping them fails no cast.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetImplicitConversionType(object node, object value)
        {
            ((App.Syntax.Operators.ImplicitConversionOperator)(node)).Type = ((IType)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetImplicitConversionLeftParenthesisToken(object node, object value)
        {
            ((App.Syntax.Operators.ImplicitConversionOperator)(node)).LeftParenthesisToken = ((IToken)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetImplicitConversionOperandType(object node, object value)
        {
            ((App.Syntax.Operators.ImplicitConversionOperator)(node)).OperandType = ((IType)(value));
        }
        
        /// <summary>
        /// The operand token is set apart from the operand type. The node gets each only when the
        /// caller makes the matching call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetImplicitConversionOperandToken(object node, object value)
        {
            ((App.Syntax.Operators.ImplicitConversionOperator)(node)).OperandToken = ((IToken)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetImplicitConversionRightParenthesisToken(object node, object value)
        {
            ((App.Syntax.Operators.ImplicitConversionOperator)(node)).RightParenthesisToken = ((IToken)(value));
        }
        
        /// <summary>
        /// The explicit node takes ExplicitToken where the implicit node takes ImplicitToken.
        /// Otherwise its setters mirror the implicit ones one for one.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetExplicitConversionExplicitToken(object node, object value)
        {
            ((global::CodeModel.Operators.ExplicitConversionExpression)(node)).ExplicitToken = ((IToken)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetExplicitConversionOperatorToken(object node, object value)
        {
            ((global::CodeModel.Operators.ExplicitConversionExpression)(node)).OperatorToken = ((IToken)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetExplicitConversionType(object node, object value)
        {
            ((global::CodeModel.Operators.ExplicitConversionExpression)(node)).Type = ((IType)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetExplicitConversionLeftParenthesisToken(object node, object value)
        {
            ((global::CodeModel.Operators.ExplicitConversionExpression)(node)).LeftParenthesisToken = ((IToken)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetExplicitConversionOperandType(object node, object value)
        {
            ((global::CodeModel.Operators.ExplicitConversionExpression)(node)).OperandType = ((IType)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetExplicitConversionOperandToken(object node, object value)
        {
            ((global::CodeModel.Operators.ExplicitConversionExpression)(node)).OperandToken = ((IToken)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetExplicitConversionRightParenthesisToken(object node, object value)
        {
            ((global::CodeModel.Operators.ExplicitConversionExpression)(node)).RightParenthesisToken = ((IToken)(value));
        }
        
        /// <summary>
        /// ConstructorDeclaration holds only modifiers, a declarator and a body. The identifier,
        /// parentheses, parameter list and initializer belong to the separate ConstructorDeclarator
        /// class set further down.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetConstructorModifierTokens(object node, object value)
        {
            ((Constructors.ConstructorDeclaration)(node)).ModifierTokens = ((ITokens)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetConstructorDeclarator(object node, object value)
        {
            ((Constructors.ConstructorDeclaration)(node)).Declarator = ((IConstructorDeclarator)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetConstructorBody(object node, object value)
        {
            ((Constructors.ConstructorDeclaration)(node)).Body = ((IStatementListBody)(value));
        }
        
        /// <summary>
        /// Unlike the object-returning getters, this returns SharpRecognize.Modifiers directly, so
        /// the caller needs no cast. It reads the Modifiers property, which is a different property
        /// from the ModifierTokens assigned by SetConstructorModifierTokens.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static SharpRecognize.Modifiers GetConstructorModifiers(object node)
        {
            return ((Constructors.ConstructorDeclaration)(node)).Modifiers;
        }
        
        /// <summary>
        /// The initializer is cast to IConstructorInitializer, so only an object implementing that
        /// interface can be attached. The base and this initializer classes below are filled
        /// through their own setters.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetConstructorDeclaratorInitializer(object node, object value)
        {
            ((global::Constructors.ConstructorDeclarator)(node)).Initializer = ((IConstructorInitializer)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetConstructorDeclaratorIdentifierToken(object node, object value)
        {
            ((global::Constructors.ConstructorDeclarator)(node)).IdentifierToken = ((IToken)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetConstructorDeclaratorLeftParenthesisToken(object node, object value)
        {
            ((global::Constructors.ConstructorDeclarator)(node)).LeftParenthesisToken = ((IToken)(value));
        }
        
        /// <summary>
        /// The parameter list is cast to IFormalParameterList, the same interface the indexer
        /// declarator uses. GetParameterArray can therefore read from a list taken from either
        /// declarator.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetConstructorDeclaratorParameterList(object node, object value)
        {
            ((global::Constructors.ConstructorDeclarator)(node)).ParameterList = ((IFormalParameterList)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetConstructorDeclaratorRightParenthesisToken(object node, object value)
        {
            ((global::Constructors.ConstructorDeclarator)(node)).RightParenthesisToken = ((IToken)(value));
        }
        
        /// <summary>
        /// Each base initializer setter casts to
        /// ConstructorInitializers.BaseConstructorInitializer. Passing a this initializer to these
        /// setters throws InvalidCastException even though the colon and parenthesis setter names
        /// match.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetBaseInitializerColonToken(object node, object value)
        {
            ((ConstructorInitializers.BaseConstructorInitializer)(node)).ColonToken = ((IToken)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetBaseInitializerBaseToken(object node, object value)
        {
            ((ConstructorInitializers.BaseConstructorInitializer)(node)).BaseToken = ((IToken)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetBaseInitializerLeftParenthesisToken(object node, object value)
        {
            ((ConstructorInitializers.BaseConstructorInitializer)(node)).LeftParenthesisToken = ((IToken)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetBaseInitializerRightParenthesisToken(object node, object value)
        {
            ((ConstructorInitializers.BaseConstructorInitializer)(node)).RightParenthesisToken = ((IToken)(value));
        }
        
        /// <summary>
        /// The this initializer class lives under Syntax.Constructors, not ConstructorInitializers.
        /// Its setters are not interchangeable with the base ones above.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetThisInitializerColonToken(object node, object value)
        {
            ((global::Syntax.Constructors.ThisConstructorInitializer)(node)).ColonToken = ((IToken)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetThisInitializerThisToken(object node, object value)
        {
            ((global::Syntax.Constructors.ThisConstructorInitializer)(node)).ThisToken = ((IToken)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetThisInitializerLeftParenthesisToken(object node, object value)
        {
            ((global::Syntax.Constructors.ThisConstructorInitializer)(node)).LeftParenthesisToken = ((IToken)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetThisInitializerRightParenthesisToken(object node, object value)
        {
            ((global::Syntax.Constructors.ThisConstructorInitializer)(node)).RightParenthesisToken = ((IToken)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object GetLocalizedString062()
        {
            return SharpRecognize.Properties.Resources.LocalizedString062();
        }
        
        /// <summary>
        /// The token goes through AddModifierToken instead of a property setter, so more than one field may
        /// change here.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void ApplyDestructorToken(object node, object value)
        {
            ((global::CodeModel.Destructors.DestructorDeclaration)(node)).AddModifierToken(((IToken)(value)));
        }
        
        /// <summary>
        /// These destructor tokens are plain property assignments, unlike the token passed through
        /// AddModifierToken above. NotToken and IdentifierToken are distinct IToken properties, so
        /// each needs its own call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetDestructorNotToken(object node, object value)
        {
            ((global::CodeModel.Destructors.DestructorDeclaration)(node)).NotToken = ((IToken)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetDestructorIdentifierToken(object node, object value)
        {
            ((global::CodeModel.Destructors.DestructorDeclaration)(node)).IdentifierToken = ((IToken)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetDestructorLeftParenthesisToken(object node, object value)
        {
            ((global::CodeModel.Destructors.DestructorDeclaration)(node)).LeftParenthesisToken = ((IToken)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetDestructorRightParenthesisToken(object node, object value)
        {
            ((global::CodeModel.Destructors.DestructorDeclaration)(node)).RightParenthesisToken = ((IToken)(value));
        }
        
        /// <summary>
        /// As with operators and constructors, the destructor body is an IStatementListBody.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetDestructorBody(object node, object value)
        {
            ((global::CodeModel.Destructors.DestructorDeclaration)(node)).Body = ((IStatementListBody)(value));
        }
        
        /// <summary>
        /// EventFieldDeclaration ends in a semicolon token and has no brace, accessor or
        /// member-name setters. Those belong to EventDeclaration below, a separate class, so a node
        /// of one kind throws InvalidCastException in the other's setters.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetEventFieldModifierTokens(object node, object value)
        {
            ((SyntaxModel.Events.EventFieldDeclaration)(node)).ModifierTokens = ((ITokens)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetEventFieldEventToken(object node, object value)
        {
            ((SyntaxModel.Events.EventFieldDeclaration)(node)).EventToken = ((IToken)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetEventFieldType(object node, object value)
        {
            ((SyntaxModel.Events.EventFieldDeclaration)(node)).Type = ((IType)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetEventFieldSemicolonToken(object node, object value)
        {
            ((SyntaxModel.Events.EventFieldDeclaration)(node)).SemicolonToken = ((IToken)(value));
        }
        
        /// <summary>
        /// The event declaration's modifiers are handed over as one ITokens value, the same as for
        /// operators and constructors.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetEventModifierTokens(object node, object value)
        {
            ((global::SyntaxModel.Events.EventDeclaration)(node)).ModifierTokens = ((ITokens)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetEventEventToken(object node, object value)
        {
            ((global::SyntaxModel.Events.EventDeclaration)(node)).EventToken = ((IToken)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetEventType(object node, object value)
        {
            ((global::SyntaxModel.Events.EventDeclaration)(node)).Type = ((IType)(value));
        }
        
        /// <summary>
        /// The name and the error reporter go to CheckNamespaceOrTypeName together, so this step can report through the
        /// reporter instead of only storing a value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetEventMemberName(object node, object name, object errorReporter)
        {
            ((global::SyntaxModel.Events.EventDeclaration)(node)).CheckNamespaceOrTypeName(((SharpRecognize.INamespaceOrTypeName)(name)), ((Reporting.ErrorReporter)(errorReporter)));
        }
        
        /// <summary>
        /// The left brace, accessors and right brace are three separate calls. Nothing here checks
        /// that all three reach the same node.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetEventLeftBraceToken(object node, object value)
        {
            ((global::SyntaxModel.Events.EventDeclaration)(node)).LeftBraceToken = ((IToken)(value));
        }
        
        /// <summary>
        /// The value is cast to IEventAccessorDeclarations, the same interface GetEventAddAccessor
        /// and GetEventRemoveAccessor read through.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetEventAccessors(object node, object value)
        {
            ((global::SyntaxModel.Events.EventDeclaration)(node)).Accessors = ((IEventAccessorDeclarations)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetEventRightBraceToken(object node, object value)
        {
            ((global::SyntaxModel.Events.EventDeclaration)(node)).RightBraceToken = ((IToken)(value));
        }
        
        /// <summary>
        /// This reads back the Accessors property that SetEventAccessors writes and returns it as
        /// object. GetEventAddAccessor and GetEventRemoveAccessor take that result to reach each
        /// accessor, so the calls chain in that order.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object GetEventAccessors(object node)
        {
            return ((global::SyntaxModel.Events.EventDeclaration)(node)).Accessors;
        }
        
        /// <summary>
        /// If GetEventAccessors returned null, the cast here still succeeds and the Add read throws
        /// NullReferenceException.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object GetEventAddAccessor(object accessors)
        {
            return ((IEventAccessorDeclarations)(accessors)).Add;
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object GetEventRemoveAccessor(object accessors)
        {
            return ((IEventAccessorDeclarations)(accessors)).Remove;
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object GetLocalizedString004()
        {
            return SharpRecognize.Properties.Resources.LocalizedString004();
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object GetLocalizedString007()
        {
            return SharpRecognize.Properties.Resources.LocalizedString007();
        }
        
        /// <summary>
        /// Writes here go through the concrete EventAccessorDeclarationsNode class, while the
        /// getters above read through IEventAccessorDeclarations. A node built here can be read
        /// there only if its class implements that interface.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetEventAccessorsAdd(object node, object value)
        {
            ((EventAccessorSyntax.EventAccessorDeclarationsNode)(node)).Add = ((IAddAccessorDeclaration)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetEventAccessorsRemove(object node, object value)
        {
            ((EventAccessorSyntax.EventAccessorDeclarationsNode)(node)).Remove = ((IRemoveAccessorDeclaration)(value));
        }
        
        /// <summary>
        /// The value is a bool parameter, not object, so there is no cast or unboxing and a caller
        /// cannot pass null. It is set apart from Add and Remove, so it does not depend on either
        /// being set first.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetEventAccessorsReverseOrder(object node, bool value)
        {
            ((EventAccessorSyntax.EventAccessorDeclarationsNode)(node)).ReverseOrder = value;
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object GetLocalizedString081()
        {
            return SharpRecognize.Properties.Resources.LocalizedString081();
        }
        
        /// <summary>
        /// Add and remove accessor declarations each take a keyword token and an IBlock. The two
        /// classes sit in different namespaces, so their setters are not interchangeable.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetAddAccessorAddToken(object node, object value)
        {
            ((global::Syntax.AddAccessor.AddAccessorDeclaration)(node)).AddToken = ((IToken)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetAddAccessorBlock(object node, object value)
        {
            ((global::Syntax.AddAccessor.AddAccessorDeclaration)(node)).Block = ((IBlock)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object GetLocalizedString008()
        {
            return SharpRecognize.Properties.Resources.LocalizedString008();
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object GetLocalizedString108()
        {
            return SharpRecognize.Properties.Resources.LocalizedString108();
        }
        
        /// <summary>
        /// This mirrors SetAddAccessorAddToken, but casts to
        /// EventAccessorSyntax.RemoveAccessorDeclaration.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetRemoveAccessorRemoveToken(object node, object value)
        {
            ((EventAccessorSyntax.RemoveAccessorDeclaration)(node)).RemoveToken = ((IToken)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetRemoveAccessorBlock(object node, object value)
        {
            ((EventAccessorSyntax.RemoveAccessorDeclaration)(node)).Block = ((IBlock)(value));
        }
        
        /// <summary>
        /// This is App.Syntax.Members.IndexerDeclaration, a different class from the
        /// InterfaceIndexerDeclaration at the top of this class. Here the accessors are assigned
        /// directly as IAccessorDeclarations instead of going through BuildAccessors with an error
        /// reporter and text.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetIndexerModifierTokens(object node, object value)
        {
            ((global::App.Syntax.Members.IndexerDeclaration)(node)).ModifierTokens = ((ITokens)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetIndexerDeclarator(object node, object value)
        {
            ((global::App.Syntax.Members.IndexerDeclaration)(node)).Declarator = ((IIndexerDeclarator)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetIndexerLeftBraceToken(object node, object value)
        {
            ((global::App.Syntax.Members.IndexerDeclaration)(node)).LeftBraceToken = ((IToken)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetIndexerAccessors(object node, object value)
        {
            ((global::App.Syntax.Members.IndexerDeclaration)(node)).Accessors = ((IAccessorDeclarations)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetIndexerRightBraceToken(object node, object value)
        {
            ((global::App.Syntax.Members.IndexerDeclaration)(node)).RightBraceToken = ((IToken)(value));
        }
        
        /// <summary>
        /// IndexerDeclarator is a separate node from IndexerDeclaration, taken from
        /// CodeModel.Indexers. It is attached to the declaration through SetIndexerDeclarator.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetIndexerDeclaratorType(object node, object value)
        {
            ((global::CodeModel.Indexers.IndexerDeclarator)(node)).Type = ((IType)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetIndexerDeclaratorThisToken(object node, object value)
        {
            ((global::CodeModel.Indexers.IndexerDeclarator)(node)).ThisToken = ((IToken)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetIndexerDeclaratorLeftBracketToken(object node, object value)
        {
            ((global::CodeModel.Indexers.IndexerDeclarator)(node)).LeftBracketToken = ((IToken)(value));
        }
        
        /// <summary>
        /// The parameter list goes between the bracket tokens set just before and just after this
        /// call. Its type, IFormalParameterList, matches the one the constructor declarator takes.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetIndexerDeclaratorParameterList(object node, object value)
        {
            ((global::CodeModel.Indexers.IndexerDeclarator)(node)).ParameterList = ((IFormalParameterList)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetIndexerDeclaratorRightBracketToken(object node, object value)
        {
            ((global::CodeModel.Indexers.IndexerDeclarator)(node)).RightBracketToken = ((IToken)(value));
        }
        
        /// <summary>
        /// This works on any IFormalParameterList, so it applies to a list passed to either
        /// SetIndexerDeclaratorParameterList or SetConstructorDeclaratorParameterList. The result
        /// comes back as object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object GetParameterArray(object parameterList)
        {
            return ((IFormalParameterList)(parameterList)).ParameterArray;
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object GetLocalizedString103()
        {
            return SharpRecognize.Properties.Resources.LocalizedString103();
        }
        
        /// <summary>
        /// InterfaceType is cast to INamespaceOrTypeName rather than IType. It pairs with the
        /// DotToken set next, so the declarator can record an interface name followed by a dot.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetIndexerDeclaratorInterfaceType(object node, object value)
        {
            ((global::CodeModel.Indexers.IndexerDeclarator)(node)).InterfaceType = ((INamespaceOrTypeName)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetIndexerDeclaratorDotToken(object node, object value)
        {
            ((global::CodeModel.Indexers.IndexerDeclarator)(node)).DotToken = ((IToken)(value));
        }
        
        /// <summary>
        /// EnumDeclaration takes its base and body as separate objects, IEnumBase and IEnumBody.
        /// Each of those is filled through its own setters further down.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetEnumModifierTokens(object node, object value)
        {
            ((global::Declarations.EnumDeclaration)(node)).ModifierTokens = ((ITokens)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetEnumEnumToken(object node, object value)
        {
            ((global::Declarations.EnumDeclaration)(node)).EnumToken = ((IToken)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetEnumIdentifierToken(object node, object value)
        {
            ((global::Declarations.EnumDeclaration)(node)).IdentifierToken = ((IToken)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetEnumBase(object node, object value)
        {
            ((global::Declarations.EnumDeclaration)(node)).Base = ((IEnumBase)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetEnumBody(object node, object value)
        {
            ((global::Declarations.EnumDeclaration)(node)).Body = ((IEnumBody)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static object GetLocalizedString053()
        {
            return SharpRecognize.Properties.Resources.LocalizedString053();
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetEnumBaseColonToken(object node, object value)
        {
            ((global::Declarations.EnumBase)(node)).ColonToken = ((IToken)(value));
        }
        
        /// <summary>
        /// The base type is cast to IIntegralType rather than the IType used by the other type
        /// setters. A value that implements only IType throws InvalidCastException here.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetEnumBaseType(object node, object value)
        {
            ((global::Declarations.EnumBase)(node)).Type = ((IIntegralType)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetEnumBodyLeftBraceToken(object node, object value)
        {
            ((global::Declarations.EnumBody)(node)).LeftBraceToken = ((IToken)(value));
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetEnumBodyRightBraceToken(object node, object value)
        {
            ((global::Declarations.EnumBody)(node)).RightBraceToken = ((IToken)(value));
        }
        
        /// <summary>
        /// The body holds one CommaToken property next to its braces. Because the setter takes a
        /// single IToken, each call replaces the body's one comma token rather than adding to a
        /// list.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetEnumBodyCommaToken(object node, object value)
        {
            ((global::Declarations.EnumBody)(node)).CommaToken = ((IToken)(value));
        }
        
        /// <summary>
        /// Member declarations are separate EnumMemberDeclaration nodes. Only the identifier token
        /// is set on them here.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        internal static void SetEnumMemberIdentifierToken(object node, object value)
        {
            ((global::Declarations.EnumMemberDeclaration)(node)).IdentifierToken = ((IToken)(value));
        }
    }
}

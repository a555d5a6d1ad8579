/*
 * Provides static accessor shims that write, and in a few cases read, the child tokens and
 * sub-nodes of statement syntax nodes such as if, switch, loops, jumps, yield, try and local
 * declarations. Every method takes its node and value as object, casts the node to its concrete
 * class and the value to the SharpRecognize interface the property expects, then does a single
 * assignment or read. Callers holding untyped references can therefore fill a node one part at a
 * time. The shims share no state and none needs another to have run first, though the parts of
 * each construct follow C# syntax order. A few members instead forward to a CodeNodeAdapter, an
 * ArrayRankSpecifiers node or a switch-section collection, or return a bundled resource value.
 */
using Statements;
using App.ConstantDeclarations;
using Syntax.Statements;
using Statements.Switch;
using CodeModel.SwitchBlocks;
using Statements.Loops;
using DoStatements;
using App.Syntax.Loops;
using Statements.Jumps;
using SharpRecognize.Syntax.Statements;
using Syntax.GotoLabel;
using Syntax.YieldBreak;
using Statements.Catching;
using Clauses;
using App.Syntax.Exceptions;
using App.Syntax.Statements;
using Parsing.Arrays;
using Parsing;
using Statements.Declarations;
using Initializers;

using System.Runtime.CompilerServices;

namespace App.Syntax
{
    internal partial class SyntaxNodeSetters
    {
        /// <summary>
        /// Marked NoInlining, like every member here, so the JIT keeps each shim as its own call
        /// frame. The node cast throws InvalidCastException if node is not an EmptyStatement. A
        /// null node passes the cast and then throws NullReferenceException at the assignment,
        /// while a null value casts cleanly and is stored as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEmptyStatementSemicolon2(object node, object value) { ((EmptyStatement)node).SemicolonToken = (SharpRecognize.IToken)value; }

        /// <summary>
        /// The LabeledStatement setters cover the form `identifier : statement`, where the
        /// identifier and colon take IToken values and the labeled body takes an IStatement.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabeledStatementIdentifier(object node, object value) { ((LabeledStatement)node).IdentifierToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabeledStatementColon(object node, object value) { ((LabeledStatement)node).ColonToken = (SharpRecognize.IToken)value; }

        /// <summary>
        /// The body is typed IStatement here, whereas the loop and if bodies below take
        /// IEmbeddedStatement, so an object accepted by one setter can fail the other's cast with
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabeledStatementStatement(object node, object value) { ((LabeledStatement)node).Statement = (SharpRecognize.IStatement)value; }

        /// <summary>
        /// Declaration statements pair a declaration sub-node with a trailing semicolon token. The
        /// variable form expects an ILocalVariableDeclaration and the constant form below expects
        /// an ILocalConstantDeclaration, so passing one to the other's setter fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocalVariableDeclarationStatementDeclaration(object node, object value) { ((LocalVariableDeclarationStatement)node).Declaration = (SharpRecognize.ILocalVariableDeclaration)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocalVariableDeclarationStatementSemicolon(object node, object value) { ((LocalVariableDeclarationStatement)node).SemicolonToken = (SharpRecognize.IToken)value; }

        /// <summary>
        /// Same layout as the variable form above: the declaration node followed by a semicolon
        /// token, set on a LocalConstantDeclarationStatement.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocalConstantDeclarationStatementDeclaration(object node, object value) { ((LocalConstantDeclarationStatement)node).Declaration = (SharpRecognize.ILocalConstantDeclaration)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocalConstantDeclarationStatementSemicolon(object node, object value) { ((LocalConstantDeclarationStatement)node).SemicolonToken = (SharpRecognize.IToken)value; }

        /// <summary>
        /// Reads the left bracket token of an ArrayRankSpecifiers node through its
        /// GetLeftBracketToken method and returns it as object. Any node that is not that type
        /// makes the cast throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNodeListItems(object node) { return ((ArrayRankSpecifiers)node).GetLeftBracketToken(); }

        /// <summary>
        /// Reads the right bracket token of the same kind of ArrayRankSpecifiers node through
        /// GetRightBracketToken; it is the counterpart of the method above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNodeListLast(object node) { return ((ArrayRankSpecifiers)node).GetRightBracketToken(); }

        /// <summary>
        /// Passes index and tokenType to RetypeTokenAt on the CodeNodeAdapter unchanged and returns its
        /// result as object. Any range checking of index happens there, not here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FindTokenByType(object node, int index, SharpRecognize.TokenType tokenType) { return ((CodeNodeAdapter)node).RetypeTokenAt(index, tokenType); }

        /// <summary>
        /// Sets the single token of a VarKeywordNode, a node built around the `var` keyword.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetVarKeywordNodeToken(object node, object value) { ((VarKeywordNode)node).VarToken = (SharpRecognize.IToken)value; }

        /// <summary>
        /// Writes the Type property of a LocalVariableDeclarationNode. The value must implement
        /// ILocalVariableType, the same interface the foreach type setter expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocalVariableTypeHolderType(object node, object value) { ((LocalVariableDeclarationNode)node).Type = (SharpRecognize.ILocalVariableType)value; }

        /// <summary>
        /// The declarator setters fill `identifier = initializer`. The assign token and the
        /// initializer are separate properties written by separate calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocalVariableDeclaratorIdentifier(object node, object value) { ((LocalVariableDeclarator)node).IdentifierToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocalVariableDeclaratorAssign(object node, object value) { ((LocalVariableDeclarator)node).AssignToken = (SharpRecognize.IToken)value; }

        /// <summary>
        /// The initializer must implement ILocalVariableInitializer, a different interface from the
        /// IExpression used by statements, so the cast decides which node kinds fit here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocalVariableDeclaratorInitializer(object node, object value) { ((LocalVariableDeclarator)node).Initializer = (SharpRecognize.ILocalVariableInitializer)value; }

        /// <summary>
        /// The stackalloc setters fill the parts of `stackalloc type [ expression ]`: the keyword,
        /// the element type as IType, the two bracket tokens and the size expression as
        /// IExpression.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStackallocArrayCreationStackalloc(object node, object value) { ((StackallocArrayCreation)node).StackallocToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStackallocArrayCreationType(object node, object value) { ((StackallocArrayCreation)node).Type = (SharpRecognize.IType)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStackallocArrayCreationLeftBracket(object node, object value) { ((StackallocArrayCreation)node).LeftBracketToken = (SharpRecognize.IToken)value; }

        /// <summary>
        /// The size expression sits between the bracket tokens set just above and below. It is an
        /// IExpression rather than a token, so a token passed here fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStackallocArrayCreationExpression(object node, object value) { ((StackallocArrayCreation)node).Expression = (SharpRecognize.IExpression)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStackallocArrayCreationRightBracket(object node, object value) { ((StackallocArrayCreation)node).RightBracketToken = (SharpRecognize.IToken)value; }

        /// <summary>
        /// Returns the result of Resources.LocalizedString105() typed as object. Its text comes
        /// from the resource file rather than this code, and like the other resource getters it
        /// takes no node.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBundledResourceOne() { return SharpRecognize.Properties.Resources.LocalizedString105(); }

        /// <summary>
        /// The target of the ConstTypeNode setters is LocalConstantDeclaration, which holds the
        /// `const` keyword token and then the IType of the constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetConstTypeNodeConst(object node, object value) { ((LocalConstantDeclaration)node).ConstToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetConstTypeNodeType(object node, object value) { ((LocalConstantDeclaration)node).Type = (SharpRecognize.IType)value; }

        /// <summary>
        /// An expression statement accepts only IStatementExpression for its expression, which is
        /// narrower than the IExpression used by if or return. The semicolon token follows in the
        /// next setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExpressionStatementExpression(object node, object value) { ((ExpressionStatement)node).Expression = (SharpRecognize.IStatementExpression)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExpressionStatementSemicolon(object node, object value) { ((ExpressionStatement)node).SemicolonToken = (SharpRecognize.IToken)value; }

        /// <summary>
        /// The IfStatement setters fill `if ( expression ) trueStatement else falseStatement`. Each
        /// token and sub-node is its own property, written by its own setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIfStatementIf(object node, object value) { ((IfStatement)node).IfToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIfStatementLeftParenthesis(object node, object value) { ((IfStatement)node).LeftParenthesisToken = (SharpRecognize.IToken)value; }

        /// <summary>
        /// The condition is a general IExpression, stored between the two parenthesis tokens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIfStatementExpression(object node, object value) { ((IfStatement)node).Expression = (SharpRecognize.IExpression)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIfStatementRightParenthesis(object node, object value) { ((IfStatement)node).RightParenthesisToken = (SharpRecognize.IToken)value; }

        /// <summary>
        /// The branch is an IEmbeddedStatement, so a value implementing only IStatement fails the
        /// cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIfStatementTrueStatement(object node, object value) { ((IfStatement)node).TrueStatement = (SharpRecognize.IEmbeddedStatement)value; }

        /// <summary>
        /// Reads the TrueStatement property back and returns it as object with no further
        /// conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetIfStatementTrueStatement(object node) { return ((IfStatement)node).TrueStatement; }

        /// <summary>
        /// Returns Resources.LocalizedString124() as object; no node is involved.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBundledResourceTwo() { return SharpRecognize.Properties.Resources.LocalizedString124(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIfStatementElse(object node, object value) { ((IfStatement)node).ElseToken = (SharpRecognize.IToken)value; }

        /// <summary>
        /// Writes the else branch. FalseStatement uses the same IEmbeddedStatement type as the true
        /// branch, and its getter follows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIfStatementFalseStatement(object node, object value) { ((IfStatement)node).FalseStatement = (SharpRecognize.IEmbeddedStatement)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetIfStatementFalseStatement(object node) { return ((IfStatement)node).FalseStatement; }

        /// <summary>
        /// The SwitchStatement setters cover `switch ( expression ) block`. The block is a separate
        /// ISwitchBlock node whose braces are set by the SwitchBlock setters below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSwitchStatementSwitch(object node, object value) { ((SwitchStatement)node).SwitchToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSwitchStatementLeftParenthesis(object node, object value) { ((SwitchStatement)node).LeftParenthesisToken = (SharpRecognize.IToken)value; }

        /// <summary>
        /// The switch expression is a general IExpression placed between the parenthesis tokens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSwitchStatementExpression(object node, object value) { ((SwitchStatement)node).Expression = (SharpRecognize.IExpression)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSwitchStatementRightParenthesis(object node, object value) { ((SwitchStatement)node).RightParenthesisToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSwitchStatementBlock(object node, object value) { ((SwitchStatement)node).Block = (SharpRecognize.ISwitchBlock)value; }

        /// <summary>
        /// SwitchBlock holds the braces around the sections. The sections themselves are not set
        /// here; they are only counted through the collection cast further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSwitchBlockLeftBrace(object node, object value) { ((SwitchBlock)node).LeftBraceToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSwitchBlockRightBrace(object node, object value) { ((SwitchBlock)node).RightBraceToken = (SharpRecognize.IToken)value; }

        /// <summary>
        /// Counts sections by casting node to ICollection of ISwitchSection rather than to
        /// SwitchBlock. It works on any object implementing that interface, throws
        /// InvalidCastException otherwise, and gives 0 for an empty collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSwitchSectionCount(object node) { return ((System.Collections.Generic.ICollection<SharpRecognize.ISwitchSection>)node).Count; }

        /// <summary>
        /// Reads RightBraceToken back from a SwitchBlock. Among the getters in this class, it is
        /// the only one that reads a brace.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSwitchBlockRightBrace(object node) { return ((SwitchBlock)node).RightBraceToken; }

        /// <summary>
        /// Returns Resources.LocalizedString127() as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBundledResourceThree() { return SharpRecognize.Properties.Resources.LocalizedString127(); }

        /// <summary>
        /// Case labels take `case expression :`, and the expression may be any IExpression.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCaseLabelCase(object node, object value) { ((CaseLabel)node).CaseToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCaseLabelExpression(object node, object value) { ((CaseLabel)node).Expression = (SharpRecognize.IExpression)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCaseLabelColon(object node, object value) { ((CaseLabel)node).ColonToken = (SharpRecognize.IToken)value; }

        /// <summary>
        /// Default labels have only two tokens, `default` and the colon, and no expression.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDefaultLabelDefault(object node, object value) { ((DefaultLabel)node).DefaultToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDefaultLabelColon(object node, object value) { ((DefaultLabel)node).ColonToken = (SharpRecognize.IToken)value; }

        /// <summary>
        /// Returns Resources.LocalizedString094() as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBundledResourceFour() { return SharpRecognize.Properties.Resources.LocalizedString094(); }

        /// <summary>
        /// The WhileStatement setters cover `while ( expression ) statement`, with the body as an
        /// IEmbeddedStatement.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWhileStatementWhile(object node, object value) { ((WhileStatement)node).WhileToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWhileStatementLeftParenthesis(object node, object value) { ((WhileStatement)node).LeftParenthesisToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWhileStatementExpression(object node, object value) { ((WhileStatement)node).Expression = (SharpRecognize.IExpression)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWhileStatementRightParenthesis(object node, object value) { ((WhileStatement)node).RightParenthesisToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetWhileStatementStatement(object node, object value) { ((WhileStatement)node).Statement = (SharpRecognize.IEmbeddedStatement)value; }

        /// <summary>
        /// DoStatement has seven parts, `do statement while ( expression ) ;`. Unlike while, its
        /// body comes before the condition and it ends in a semicolon token.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDoStatementDo(object node, object value) { ((DoStatement)node).DoToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDoStatementStatement(object node, object value) { ((DoStatement)node).Statement = (SharpRecognize.IEmbeddedStatement)value; }

        /// <summary>
        /// This while token belongs to the DoStatement and is a separate property from
        /// WhileStatement.WhileToken above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDoStatementWhile(object node, object value) { ((DoStatement)node).WhileToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDoStatementLeftParenthesis(object node, object value) { ((DoStatement)node).LeftParenthesisToken = (SharpRecognize.IToken)value; }

        /// <summary>
        /// The do condition is an IExpression, set between its own pair of parenthesis tokens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDoStatementExpression(object node, object value) { ((DoStatement)node).Expression = (SharpRecognize.IExpression)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDoStatementRightParenthesis(object node, object value) { ((DoStatement)node).RightParenthesisToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDoStatementSemicolon(object node, object value) { ((DoStatement)node).SemicolonToken = (SharpRecognize.IToken)value; }

        /// <summary>
        /// The for setters target ForStatementNode and cover `for ( initializer ; condition ;
        /// iterator ) statement`.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForStatementFor(object node, object value) { ((ForStatementNode)node).ForToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForStatementLeftParenthesis(object node, object value) { ((ForStatementNode)node).LeftParenthesisToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForStatementInitializer(object node, object value) { ((ForStatementNode)node).Initializer = (SharpRecognize.IForInitializer)value; }

        /// <summary>
        /// The first semicolon maps to the property SemicolonToken0, the one between the
        /// initializer and the condition.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForStatementFirstSemicolon(object node, object value) { ((ForStatementNode)node).SemicolonToken0 = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForStatementCondition(object node, object value) { ((ForStatementNode)node).Condition = (SharpRecognize.IExpression)value; }

        /// <summary>
        /// The second semicolon maps to SemicolonToken1, between the condition and the iterator.
        /// Both properties take IToken, so swapping these two setters would swap the tokens without
        /// any cast error.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForStatementSecondSemicolon(object node, object value) { ((ForStatementNode)node).SemicolonToken1 = (SharpRecognize.IToken)value; }

        /// <summary>
        /// The iterator is an IStatementExpressionList, while the initializer takes
        /// IForInitializer, so each value must implement its own interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForStatementIterator(object node, object value) { ((ForStatementNode)node).Iterator = (SharpRecognize.IStatementExpressionList)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForStatementRightParenthesis(object node, object value) { ((ForStatementNode)node).RightParenthesisToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForStatementStatement(object node, object value) { ((ForStatementNode)node).Statement = (SharpRecognize.IEmbeddedStatement)value; }

        /// <summary>
        /// The foreach setters cover `foreach ( type identifier in expression ) statement`, with
        /// the type given as an ILocalVariableType.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForeachStatementForeach(object node, object value) { ((ForeachStatement)node).ForeachToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForeachStatementLeftParenthesis(object node, object value) { ((ForeachStatement)node).LeftParenthesisToken = (SharpRecognize.IToken)value; }

        /// <summary>
        /// The type is a node, unlike the identifier that follows it, which is set later as a token
        /// on the same ForeachStatement.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForeachStatementType(object node, object value) { ((ForeachStatement)node).Type = (SharpRecognize.ILocalVariableType)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForeachStatementIn(object node, object value) { ((ForeachStatement)node).InToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForeachStatementExpression(object node, object value) { ((ForeachStatement)node).Expression = (SharpRecognize.IExpression)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForeachStatementRightParenthesis(object node, object value) { ((ForeachStatement)node).RightParenthesisToken = (SharpRecognize.IToken)value; }

        /// <summary>
        /// Returns Resources.LocalizedString021() as object. It sits among the foreach setters but
        /// touches no node.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBundledResourceFive() { return SharpRecognize.Properties.Resources.LocalizedString021(); }

        /// <summary>
        /// Writes the loop variable's name token, kept apart from Type, which is a node rather than
        /// a token.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForeachStatementIdentifier(object node, object value) { ((ForeachStatement)node).IdentifierToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForeachStatementStatement(object node, object value) { ((ForeachStatement)node).Statement = (SharpRecognize.IEmbeddedStatement)value; }

        /// <summary>
        /// Break and continue statements each hold just a keyword token and a semicolon token.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBreakStatementBreak(object node, object value) { ((BreakStatement)node).BreakToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBreakStatementSemicolon(object node, object value) { ((BreakStatement)node).SemicolonToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContinueStatementContinue(object node, object value) { ((ContinueStatement)node).ContinueToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContinueStatementSemicolon(object node, object value) { ((ContinueStatement)node).SemicolonToken = (SharpRecognize.IToken)value; }

        /// <summary>
        /// The GotoIdentifier setters write a GotoStatement for `goto identifier ;`. Here the label
        /// name is a token, unlike goto case, whose target is an expression.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGotoIdentifierStatementGoto(object node, object value) { ((GotoStatement)node).GotoToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGotoIdentifierStatementIdentifier(object node, object value) { ((GotoStatement)node).IdentifierToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGotoIdentifierStatementSemicolon(object node, object value) { ((GotoStatement)node).SemicolonToken = (SharpRecognize.IToken)value; }

        /// <summary>
        /// GotoCaseStatement covers `goto case expression ;`, four parts with the expression as an
        /// IExpression.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGotoCaseStatementGoto(object node, object value) { ((GotoCaseStatement)node).GotoToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGotoCaseStatementCase(object node, object value) { ((GotoCaseStatement)node).CaseToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGotoCaseStatementExpression(object node, object value) { ((GotoCaseStatement)node).Expression = (SharpRecognize.IExpression)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGotoCaseStatementSemicolon(object node, object value) { ((GotoCaseStatement)node).SemicolonToken = (SharpRecognize.IToken)value; }

        /// <summary>
        /// GotoDefaultStatement covers `goto default ;`, which is three tokens and no expression.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGotoDefaultStatementGoto(object node, object value) { ((GotoDefaultStatement)node).GotoToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGotoDefaultStatementDefault(object node, object value) { ((GotoDefaultStatement)node).DefaultToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGotoDefaultStatementSemicolon(object node, object value) { ((GotoDefaultStatement)node).SemicolonToken = (SharpRecognize.IToken)value; }

        /// <summary>
        /// ReturnStatement holds `return expression ;` as a keyword token, an expression and a
        /// semicolon token.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetReturnStatementReturn(object node, object value) { ((ReturnStatement)node).ReturnToken = (SharpRecognize.IToken)value; }

        /// <summary>
        /// The expression is an IExpression; a null value passes the cast and is stored as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetReturnStatementExpression(object node, object value) { ((ReturnStatement)node).Expression = (SharpRecognize.IExpression)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetReturnStatementSemicolon(object node, object value) { ((ReturnStatement)node).SemicolonToken = (SharpRecognize.IToken)value; }

        /// <summary>
        /// ThrowStatement has the same three-part layout as return: a keyword, an IExpression and a
        /// semicolon.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetThrowStatementThrow(object node, object value) { ((ThrowStatement)node).ThrowToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetThrowStatementExpression(object node, object value) { ((ThrowStatement)node).Expression = (SharpRecognize.IExpression)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetThrowStatementSemicolon(object node, object value) { ((ThrowStatement)node).SemicolonToken = (SharpRecognize.IToken)value; }

        /// <summary>
        /// YieldReturnStatement needs two keyword tokens, `yield` and `return`, before its
        /// expression and semicolon.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetYieldReturnStatementYield(object node, object value) { ((YieldReturnStatement)node).YieldToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetYieldReturnStatementReturn(object node, object value) { ((YieldReturnStatement)node).ReturnToken = (SharpRecognize.IToken)value; }

        /// <summary>
        /// The yielded value is an IExpression, as in return and throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetYieldReturnStatementExpression(object node, object value) { ((YieldReturnStatement)node).Expression = (SharpRecognize.IExpression)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetYieldReturnStatementSemicolon(object node, object value) { ((YieldReturnStatement)node).SemicolonToken = (SharpRecognize.IToken)value; }

        /// <summary>
        /// Returns Resources.LocalizedString110() as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBundledResourceSix() { return SharpRecognize.Properties.Resources.LocalizedString110(); }

        /// <summary>
        /// YieldBreakStatement is three tokens, `yield break ;`, with no expression.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetYieldBreakStatementYield(object node, object value) { ((YieldBreakStatement)node).YieldToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetYieldBreakStatementBreak(object node, object value) { ((YieldBreakStatement)node).BreakToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetYieldBreakStatementSemicolon(object node, object value) { ((YieldBreakStatement)node).SemicolonToken = (SharpRecognize.IToken)value; }

        /// <summary>
        /// TryStatement holds the `try` token, its IBlock, an ICatchClauses node and an
        /// IFinallyClause node. The clauses are built as their own nodes and attached through these
        /// setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTryStatementTry(object node, object value) { ((TryStatement)node).TryToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTryStatementBlock(object node, object value) { ((TryStatement)node).Block = (SharpRecognize.IBlock)value; }

        /// <summary>
        /// Catch clauses arrive as one ICatchClauses value, not one at a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTryStatementCatchClauses(object node, object value) { ((TryStatement)node).CatchClauses = (SharpRecognize.ICatchClauses)value; }

        /// <summary>
        /// FinallyClause is `finally block`, and the clause node is attached to its try by the
        /// setter below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFinallyClauseFinally(object node, object value) { ((FinallyClause)node).FinallyToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFinallyClauseBlock(object node, object value) { ((FinallyClause)node).Block = (SharpRecognize.IBlock)value; }

        /// <summary>
        /// Attaches the finally clause as an IFinallyClause, separate from the catch clauses
        /// property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTryStatementFinallyClause(object node, object value) { ((TryStatement)node).FinallyClause = (SharpRecognize.IFinallyClause)value; }

        /// <summary>
        /// Returns Resources.LocalizedString095() as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBundledResourceSeven() { return SharpRecognize.Properties.Resources.LocalizedString095(); }

        /// <summary>
        /// The CatchClause setters target TypedCatchClause. Its parenthesis token is set by the
        /// last method in this class, apart from the catch token and block.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCatchClauseCatch(object node, object value) { ((TypedCatchClause)node).CatchToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCatchClauseBlock(object node, object value) { ((TypedCatchClause)node).Block = (SharpRecognize.IBlock)value; }

        /// <summary>
        /// The BareCatchClause setters target GeneralCatchClauseNode, which has just a catch token
        /// and a block. It is a distinct class from TypedCatchClause, so each needs its own setter
        /// pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBareCatchClauseCatch(object node, object value) { ((GeneralCatchClauseNode)node).CatchToken = (SharpRecognize.IToken)value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBareCatchClauseBlock(object node, object value) { ((GeneralCatchClauseNode)node).Block = (SharpRecognize.IBlock)value; }

        /// <summary>
        /// Returns Resources.LocalizedString016() as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBundledResourceEight() { return SharpRecognize.Properties.Resources.LocalizedString016(); }

        /// <summary>
        /// Sets the left parenthesis token of a TypedCatchClause. It sits after the resource getter
        /// but belongs with the catch setters above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCatchClauseLeftParenthesis(object node, object value) { ((TypedCatchClause)node).LeftParenthesisToken = (SharpRecognize.IToken)value; }
    }
}

/*
 * Parses blocks and statements into syntax nodes. Each method consumes the tokens of its own
 * construct from the shared position and fills the node through setters. ParseStatementList calls
 * ParseStatement repeatedly. ParseStatement tries a labeled statement, a local constant and a
 * local variable declaration, in that order, before the keyword dispatch in
 * ParseEmbeddedStatementCore; the bodies of if, loops, lock, using and fixed go through
 * ParseEmbeddedStatement, which rejects declarations. A missing ';' goes through RecoverStatement,
 * and EndsBlock stops both statement lists and skipping at a token that begins a member or a type,
 * so a node may come back with parts left null.
 */
using SharpRecognize;
using SharpRecognize.Implementation;

namespace App.Syntax
{
	/// <summary>
	/// Blocks and statements.
	/// </summary>
	internal partial class SyntaxNodeSetters
	{
		#region Blocks

		/// <summary>
		/// { statements }. A block missing its closing brace ends before a token that only a
		/// member or a type begins with, so the rest of the file stays in the model.
		/// </summary>
		private IBlock ParseBlock()
		{
			global::BlockModel.BlockNode node = new global::BlockModel.BlockNode();
			// When Expect yields no '{', no block node is returned at all. A missing '}' below
			// still leaves a block, with a null right brace.
			IToken left = Expect(TokenType.LeftBrace);
			if (left == null)
			{
				return null;
			}
			SetBodyLeftBrace(node, left);
			// false means switch labels do not end the list here.
			node.StatementList = ParseStatementList(false);
			SetBodyRightBrace(node, Expect(TokenType.RightBrace));
			return node;
		}

		/// <summary>
		/// Statements up to a '}' (or, in a switch section, up to the next label).
		/// </summary>
		private CodeModelNodes<IStatement> ParseStatementList(bool inSwitchSection)
		{
			CodeModelNodes<IStatement> statements = null;
			// The loop stops at the end of input, at '}', or at a token EndsBlock marks as the
			// start of a member or type; each of these is left for the caller.
			while (Current != null && !Is(TokenType.RightBrace) && !EndsBlock())
			{
				if (inSwitchSection && IsSwitchLabel())
				{
					break;
				}
				// start is the position before the statement; SkipOneIfStuck receives it, so a
				// call to ParseStatement that consumed nothing can be detected.
				int start = position;
				IStatement statement = ParseStatement();
				// A null statement is dropped, so the list can hold fewer statements than the
				// source has; a block with none keeps a null list.
				if (statement != null)
				{
					CodeModelNodes<IStatement>.Append(ref statements, statement);
				}
				SkipOneIfStuck(start);
			}
			return statements;
		}

		/// <summary>
		/// Whether the current token cannot stand in a block but begins a member or a type: the
		/// block lacks its '}'.
		/// </summary>
		private bool EndsBlock()
		{
			switch (CurrentType)
			{
				case TokenType.Public:
				case TokenType.Private:
				case TokenType.Protected:
				case TokenType.Internal:
				case TokenType.Abstract:
				case TokenType.Override:
				case TokenType.Virtual:
				case TokenType.Sealed:
				case TokenType.Readonly:
				case TokenType.Volatile:
				case TokenType.Extern:
				case TokenType.Class:
				case TokenType.Struct:
				case TokenType.Interface:
				case TokenType.Enum:
				case TokenType.Namespace:
				case TokenType.Static:
					return true;
				// void ends the block unless a pointer '*' follows. "void* p = q;" stays a local
				// declaration, while "void M()" begins a method.
				case TokenType.Void:
					return !IsPointerStar(1);
				default:
					return false;
			}
		}

		private bool IsSwitchLabel()
		{
			// default counts as a label only when a colon follows it, so a statement beginning
			// with "default(T)" is not taken as a label.
			return Is(TokenType.Case) || (Is(TokenType.Default) && PeekType(1) == TokenType.Colon);
		}

		#endregion

		#region Statements

		/// <summary>
		/// A statement of a block: a declaration, a labeled statement or an embedded statement;
		/// null after an error that leaves nothing to build.
		/// </summary>
		private IStatement ParseStatement()
		{
			// "name:" makes a label, and the labeled statement is parsed by recursion, so "a: b:
			// x++;" nests two labeled statements.
			if (Is(TokenType.Identifier) && PeekType(1) == TokenType.Colon)
			{
				global::Statements.LabeledStatement labeled = new global::Statements.LabeledStatement();
				SetLabeledStatementIdentifier(labeled, Take());
				SetLabeledStatementColon(labeled, Take());
				// A label directly before '}', as in "done: }", gets a null statement, and the '}'
				// is left for the block.
				SetLabeledStatementStatement(labeled, Is(TokenType.RightBrace) ? null : ParseStatement());
				return labeled;
			}
			if (Is(TokenType.Const))
			{
				global::Statements.LocalConstantDeclarationStatement constant = new global::Statements.LocalConstantDeclarationStatement();
				global::App.ConstantDeclarations.LocalConstantDeclaration declaration = new global::App.ConstantDeclarations.LocalConstantDeclaration();
				SetConstTypeNodeConst(declaration, Take());
				SetConstTypeNodeType(declaration, ParseType());
				declaration.Declarators = ParseConstantDeclarators();
				SetLocalConstantDeclarationStatementDeclaration(constant, declaration);
				SetLocalConstantDeclarationStatementSemicolon(constant, ExpectSemicolonOrRecover());
				return constant;
			}
			// This test comes after the labeled and const forms and before the keyword dispatch,
			// so "Foo x = y;" becomes a declaration while "Foo(x);" falls through to an expression
			// statement.
			if (IsLocalVariableDeclarationStart())
			{
				global::App.Syntax.Statements.LocalVariableDeclarationStatement statement = new global::App.Syntax.Statements.LocalVariableDeclarationStatement();
				SetLocalVariableDeclarationStatementDeclaration(statement, ParseLocalVariableDeclaration());
				SetLocalVariableDeclarationStatementSemicolon(statement, ExpectSemicolonOrRecover());
				return statement;
			}
			return ParseEmbeddedStatementCore();
		}

		/// <summary>
		/// The statement of an if, a loop, a using, lock or fixed: a declaration or a labeled
		/// statement there is reported (CS1023).
		/// </summary>
		private IEmbeddedStatement ParseEmbeddedStatement()
		{
			IToken first = Current;
			IStatement statement = ParseStatement();
			// A declaration or labeled statement here is reported. The as-cast below turns it into
			// null, so the construct's body stays empty although its tokens were consumed.
			if (statement != null && !(statement is IEmbeddedStatement))
			{
				Reporter.ReportNodeError(1023, statement, (string)LoadMarkerResource(), new object[0]);
			}
			else if (statement == null && first == null)
			{
				ReportInvalidTerm();
			}
			return statement as IEmbeddedStatement;
		}

		private IStatement ParseEmbeddedStatementCore()
		{
			// Dispatches on the current token type; anything not handled in a case falls through
			// to an expression statement.
			switch (CurrentType)
			{
				case TokenType.LeftBrace:
					return ParseBlock();
				case TokenType.Semicolon:
					global::Statements.EmptyStatement empty = new global::Statements.EmptyStatement();
					SetEmptyStatementSemicolon2(empty, Take());
					return empty;
				case TokenType.If:
					return ParseIfStatement();
				case TokenType.Switch:
					return ParseSwitchStatement();
				case TokenType.While:
					return ParseWhileStatement();
				case TokenType.Do:
					return ParseDoStatement();
				case TokenType.For:
					return ParseForStatement();
				case TokenType.Foreach:
					return ParseForeachStatement();
				case TokenType.Break:
					global::Statements.Jumps.BreakStatement breakStatement = new global::Statements.Jumps.BreakStatement();
					SetBreakStatementBreak(breakStatement, Take());
					SetBreakStatementSemicolon(breakStatement, ExpectSemicolonOrRecover());
					return breakStatement;
				case TokenType.Continue:
					global::SharpRecognize.Syntax.Statements.ContinueStatement continueStatement = new global::SharpRecognize.Syntax.Statements.ContinueStatement();
					SetContinueStatementContinue(continueStatement, Take());
					SetContinueStatementSemicolon(continueStatement, ExpectSemicolonOrRecover());
					return continueStatement;
				case TokenType.Goto:
					return ParseGotoStatement();
				case TokenType.Return:
					global::Statements.Jumps.ReturnStatement returnStatement = new global::Statements.Jumps.ReturnStatement();
					SetReturnStatementReturn(returnStatement, Take());
					// return and throw take an expression only when the next token is not ';', so
					// "return;" and "throw;" leave the expression unset.
					if (!Is(TokenType.Semicolon))
					{
						SetReturnStatementExpression(returnStatement, ParseExpression());
					}
					SetReturnStatementSemicolon(returnStatement, ExpectSemicolonOrRecover());
					return returnStatement;
				case TokenType.Throw:
					global::Statements.Jumps.ThrowStatement throwStatement = new global::Statements.Jumps.ThrowStatement();
					SetThrowStatementThrow(throwStatement, Take());
					if (!Is(TokenType.Semicolon))
					{
						SetThrowStatementExpression(throwStatement, ParseExpression());
					}
					SetThrowStatementSemicolon(throwStatement, ExpectSemicolonOrRecover());
					return throwStatement;
				case TokenType.Try:
					return ParseTryStatement();
				case TokenType.Checked:
					// checked is a statement only when '{' follows. "checked(x + y);" breaks out
					// of the switch and is parsed as an expression statement; unchecked below
					// works the same way.
					if (PeekType(1) == TokenType.LeftBrace)
					{
						global::Statements.CheckedStatement checkedStatement = new global::Statements.CheckedStatement();
						SetCheckedStatementKeyword(checkedStatement, Take());
						SetCheckedStatementBlock(checkedStatement, ParseBlock());
						return checkedStatement;
					}
					break;
				case TokenType.Unchecked:
					if (PeekType(1) == TokenType.LeftBrace)
					{
						global::Statements.UncheckedStatement uncheckedStatement = new global::Statements.UncheckedStatement();
						SetUncheckedStatementKeyword(uncheckedStatement, Take());
						SetUncheckedStatementBlock(uncheckedStatement, ParseBlock());
						return uncheckedStatement;
					}
					break;
				case TokenType.Unsafe:
					global::Code.Unsafe.UnsafeStatement unsafeStatement = new global::Code.Unsafe.UnsafeStatement();
					SetUnsafeStatementKeyword(unsafeStatement, Take());
					// unsafe goes straight to ParseBlock, so "unsafe x++;" leaves the statement
					// with a null block.
					SetUnsafeStatementBlock(unsafeStatement, ParseBlock());
					return unsafeStatement;
				case TokenType.Fixed:
					return ParseFixedStatement();
				case TokenType.Lock:
					global::LockStatements.LockStatement lockStatement = new global::LockStatements.LockStatement();
					SetLockKeyword(lockStatement, Take());
					SetLockOpenParen(lockStatement, Expect(TokenType.LeftParenthesis));
					SetLockExpression(lockStatement, ParseExpression());
					SetLockCloseParen(lockStatement, Expect(TokenType.RightParenthesis));
					SetLockBody(lockStatement, ParseEmbeddedStatement());
					return lockStatement;
				case TokenType.Using:
					return ParseUsingStatement();
				case TokenType.Identifier:
					// yield acts as a keyword only before return or break; otherwise it is an
					// ordinary identifier that begins an expression statement, as in "yield = 1;".
					if (IsContextual("yield") && (PeekType(1) == TokenType.Return || PeekType(1) == TokenType.Break))
					{
						return ParseYieldStatement();
					}
					break;
			}
			return ParseExpressionStatement();
		}

		/// <summary>
		/// expression ;. An expression that cannot stand as a statement is reported (CS0201, or
		/// CS1002 for an invocation) and left out.
		/// </summary>
		private IStatement ParseExpressionStatement()
		{
			int start = position;
			IExpression expression = ParseExpression();
			if (expression == null)
			{
				// A report is added here only when ParseExpression consumed nothing. In both cases
				// the rest of the statement is skipped by recovery.
				if (position == start)
				{
					ReportInvalidTerm();
				}
				RecoverStatement();
				return null;
			}
			global::Statements.ExpressionStatement statement = new global::Statements.ExpressionStatement();
			// Only statement expressions are set. "a + b;" is reported and the statement's
			// expression stays unset.
			if (expression is IStatementExpression)
			{
				SetExpressionStatementExpression(statement, expression);
			}
			else
			{
				ReportInvalidExpression(expression);
				// The ';' is still expected after the report, so the rejected statement's tokens
				// are consumed in full.
				errorPosition = position;
			}
			SetExpressionStatementSemicolon(statement, ExpectSemicolonOrRecover());
			// A statement whose expression was rejected comes back as null, so it never reaches
			// the block's list.
			return statement.Expression == null ? null : statement;
		}

		/// <summary>
		/// The ';' that ends a statement; when it is missing, the error is reported and the
		/// tokens up to the next ';' (taken) or '}' are skipped, unless a new line of statements
		/// seems to begin at once.
		/// </summary>
		private IToken ExpectSemicolonOrRecover()
		{
			IToken semicolon = Expect(TokenType.Semicolon);
			if (semicolon == null)
			{
				RecoverStatement();
			}
			return semicolon;
		}

		private void RecoverStatement()
		{
			// A missing ';' at a line break skips nothing. With "x = 1" followed on the next line
			// by "y = 2;", the error is reported and y begins the next statement.
			if (StartsLine())
			{
				return;
			}
			while (Current != null && !Is(TokenType.RightBrace) && !EndsBlock())
			{
				// '{' is left in place, so a block that follows is parsed as its own statement.
				if (Is(TokenType.LeftBrace))
				{
					return;
				}
				// Each other token is consumed. A ';' is consumed too and ends the skip, so
				// parsing resumes right after it.
				if (Take().Type == TokenType.Semicolon)
				{
					return;
				}
			}
		}

		/// <summary>
		/// Whether the current token is the first significant one of its line.
		/// </summary>
		private bool StartsLine()
		{
			IToken previous = Peek(-1);
			// This is false at the first token, which has no previous token, and at the end of
			// input.
			return Current != null && previous != null && Current.Range.Position.PhysicalLine > previous.Range.Position.PhysicalLine;
		}

		#endregion

		#region Local declarations

		/// <summary>
		/// Whether a local variable declaration begins here: a type followed by a name and then
		/// '=', ';', ',' (or, in a for or using, ')' and 'in').
		/// </summary>
		private bool IsLocalVariableDeclarationStart()
		{
			// "var x" counts as a declaration whatever follows the name.
			if (IsContextual("var") && PeekType(1) == TokenType.Identifier)
			{
				return true;
			}
			int offset = 0;
			// Only an identifier, void or a predefined type keyword can begin a type here.
			if (!Is(TokenType.Identifier) && !Is(TokenType.Void) && !IsPredefinedTypeKeyword(CurrentType))
			{
				return false;
			}
			// ScanType moves offset from 0 past a whole type, and the token it lands on must be
			// the variable's name.
			if (!ScanType(ref offset) || PeekType(offset) != TokenType.Identifier)
			{
				return false;
			}
			// The token after the name decides. "int x = 1", "int x;", "int x, y", "int x)", "x
			// in" and the C-style "int x[" all count, and the last is reported later as CS0650;
			// "Foo x.y" does not count.
			switch (PeekType(offset + 1))
			{
				case TokenType.Assign:
				case TokenType.Semicolon:
				case TokenType.Comma:
				case TokenType.RightParenthesis:
				case TokenType.In:
				case TokenType.LeftBracket:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// The type of a local variable: var (C# 3, when it names no type of its own: the token
		/// becomes the Var keyword) or a type.
		/// </summary>
		private ILocalVariableType ParseLocalVariableType()
		{
			// This is the same test as in IsLocalVariableDeclarationStart, so var becomes the
			// keyword only when a name follows it; in "var.M();" it stays an identifier.
			if (IsContextual("var") && PeekType(1) == TokenType.Identifier)
			{
				global::Statements.Declarations.VarKeywordNode var = new global::Statements.Declarations.VarKeywordNode();
				IToken varToken = TakeAs(TokenType.Var);
				RequireVersion(LanguageVersion.CSharp3, varToken);
				SetVarKeywordNodeToken(var, varToken);
				return var;
			}
			return ParseType();
		}

		private ILocalVariableDeclaration ParseLocalVariableDeclaration()
		{
			global::Statements.Declarations.LocalVariableDeclarationNode node = new global::Statements.Declarations.LocalVariableDeclarationNode();
			SetLocalVariableTypeHolderType(node, ParseLocalVariableType());
			SeparatedCodeModelNodes<ILocalVariableDeclarator> declarators = null;
			IToken comma = null;
			// One declarator is built per pass. A missing name ends the list, so "int ;" leaves
			// the declarators null.
			do
			{
				IToken identifier = ExpectIdentifier();
				if (identifier == null)
				{
					break;
				}
				global::Statements.Declarations.LocalVariableDeclarator declarator = new global::Statements.Declarations.LocalVariableDeclarator();
				SetLocalVariableDeclaratorIdentifier(declarator, identifier);
				// A C-style "int a[3]" is reported as CS0650. Tokens up to ']' or ';' are skipped,
				// and a ']' there is taken, so a following "= value" still parses.
				if (Is(TokenType.LeftBracket))
				{
					Reporter.ReportTokenError(650, Current, (string)GetResourceObjectE(), new object[0]);
					SkipTo(TokenType.RightBracket, TokenType.Semicolon);
					TakeIf(TokenType.RightBracket);
				}
				if (Is(TokenType.Assign))
				{
					SetLocalVariableDeclaratorAssign(declarator, Take());
					SetLocalVariableDeclaratorInitializer(declarator, ParseLocalVariableInitializer());
				}
				// The first declarator starts the separated list with Comma as its separator; each
				// later one is appended with the comma taken at the end of the pass before.
				if (declarators == null)
				{
					SeparatedCodeModelNodes<ILocalVariableDeclarator>.Start(ref declarators, declarator, TokenType.Comma);
				}
				else
				{
					SeparatedCodeModelNodes<ILocalVariableDeclarator>.Append(ref declarators, comma, declarator);
				}
				comma = TakeIf(TokenType.Comma);
			}
			while (comma != null);
			node.Declarators = declarators;
			return node;
		}

		/// <summary>
		/// An expression, an array initializer or (unsafe) stackalloc type[size]; stackalloc
		/// without a size is reported (CS1575).
		/// </summary>
		private ILocalVariableInitializer ParseLocalVariableInitializer()
		{
			if (Is(TokenType.Stackalloc))
			{
				global::Initializers.StackallocArrayCreation node = new global::Initializers.StackallocArrayCreation();
				SetStackallocArrayCreationStackalloc(node, Take());
				// "stackalloc int" without a '[' is reported at ErrorToken, and the node is
				// returned with no brackets or size.
				SetStackallocArrayCreationType(node, ParseType(false, false));
				if (!Is(TokenType.LeftBracket))
				{
					Reporter.ReportTokenError(1575, ErrorToken, (string)GetBundledResourceOne(), new object[0]);
					return node;
				}
				SetStackallocArrayCreationLeftBracket(node, Take());
				SetStackallocArrayCreationExpression(node, ParseExpression());
				SetStackallocArrayCreationRightBracket(node, Expect(TokenType.RightBracket));
				return node;
			}
			// A result that is not an ILocalVariableInitializer becomes null through the as-cast.
			return ParseVariableInitializer() as ILocalVariableInitializer;
		}

		#endregion

		#region Selection, loops and jumps

		private IStatement ParseIfStatement()
		{
			global::Syntax.Statements.IfStatement node = new global::Syntax.Statements.IfStatement();
			SetIfStatementIf(node, Take());
			SetIfStatementLeftParenthesis(node, Expect(TokenType.LeftParenthesis));
			SetIfStatementExpression(node, ParseExpression());
			SetIfStatementRightParenthesis(node, Expect(TokenType.RightParenthesis));
			SetIfStatementTrueStatement(node, ParseEmbeddedStatement());
			// "if (c);" draws the warning at its ';'. An else after a nested if binds to the inner
			// if, because the inner ParseIfStatement takes the 'else' first.
			WarnEmptyStatement(GetIfStatementTrueStatement(node));
			if (Is(TokenType.Else))
			{
				SetIfStatementElse(node, Take());
				SetIfStatementFalseStatement(node, ParseEmbeddedStatement());
				WarnEmptyStatement(GetIfStatementFalseStatement(node));
			}
			return node;
		}

		/// <summary>
		/// W0642 (level 3): an empty statement as the body of an if or else.
		/// </summary>
		private void WarnEmptyStatement(object statement)
		{
			// Any other statement, null included, draws no warning.
			IEmptyStatement empty = statement as IEmptyStatement;
			if (empty != null)
			{
				Reporter.ReportWarning(642, 3, empty.SemicolonToken, (string)GetBundledResourceTwo(), new object[0]);
			}
		}

		/// <summary>
		/// switch (expression) { sections }. A statement before any label (CS1523) and an empty
		/// switch block (W1522, level 1) are reported.
		/// </summary>
		private IStatement ParseSwitchStatement()
		{
			global::Statements.Switch.SwitchStatement node = new global::Statements.Switch.SwitchStatement();
			SetSwitchStatementSwitch(node, Take());
			SetSwitchStatementLeftParenthesis(node, Expect(TokenType.LeftParenthesis));
			SetSwitchStatementExpression(node, ParseExpression());
			SetSwitchStatementRightParenthesis(node, Expect(TokenType.RightParenthesis));
			global::CodeModel.SwitchBlocks.SwitchBlock block = new global::CodeModel.SwitchBlocks.SwitchBlock();
			IToken left = Expect(TokenType.LeftBrace);
			// Without '{' the statement is returned with no block, and the empty-switch warning is
			// not given.
			if (left == null)
			{
				return node;
			}
			SetSwitchBlockLeftBrace(block, left);
			CodeModelNodes<ISwitchSection> sections = null;
			while (Current != null && !Is(TokenType.RightBrace) && !EndsBlock())
			{
				int start = position;
				// A statement before any label is reported as CS1523, parsed and then thrown away,
				// so the scan for sections can continue.
				if (!IsSwitchLabel())
				{
					Reporter.ReportTokenError(1523, Current, (string)GetBundledResourceFour(), new object[0]);
					ParseStatement();
					SkipOneIfStuck(start);
					continue;
				}
				global::Statements.Switch.SwitchSectionNode section = new global::Statements.Switch.SwitchSectionNode();
				CodeModelNodes<ISwitchLabel> labels = null;
				// Consecutive labels share one section: "case 1: case 2: x++;" gives a single
				// section with two labels.
				while (IsSwitchLabel())
				{
					if (Is(TokenType.Case))
					{
						global::Statements.Switch.CaseLabel label = new global::Statements.Switch.CaseLabel();
						SetCaseLabelCase(label, Take());
						SetCaseLabelExpression(label, ParseExpression());
						SetCaseLabelColon(label, Expect(TokenType.Colon));
						CodeModelNodes<ISwitchLabel>.Append(ref labels, label);
					}
					else
					{
						global::Statements.Switch.DefaultLabel label = new global::Statements.Switch.DefaultLabel();
						SetDefaultLabelDefault(label, Take());
						// The second Take consumes the colon that IsSwitchLabel already found
						// after default.
						SetDefaultLabelColon(label, Take());
						CodeModelNodes<ISwitchLabel>.Append(ref labels, label);
					}
				}
				section.Labels = labels;
				// true makes the statement list stop at the next label, which then opens a new
				// section.
				section.StatementList = ParseStatementList(true);
				CodeModelNodes<ISwitchSection>.Append(ref sections, section);
				SkipOneIfStuck(start);
			}
			block.Sections = sections;
			SetSwitchBlockRightBrace(block, Expect(TokenType.RightBrace));
			// sections stays null when no label was found, including a switch that holds only
			// stray statements. The warning goes on the right brace, or on the left brace when the
			// right one is missing.
			if (sections == null || GetSwitchSectionCount(sections) == 0)
			{
				IToken right = (IToken)GetSwitchBlockRightBrace(block);
				Reporter.ReportWarning(1522, 1, right ?? left, (string)GetBundledResourceThree(), new object[0]);
			}
			SetSwitchStatementBlock(node, block);
			return node;
		}

		private IStatement ParseWhileStatement()
		{
			global::Statements.Loops.WhileStatement node = new global::Statements.Loops.WhileStatement();
			SetWhileStatementWhile(node, Take());
			SetWhileStatementLeftParenthesis(node, Expect(TokenType.LeftParenthesis));
			SetWhileStatementExpression(node, ParseExpression());
			SetWhileStatementRightParenthesis(node, Expect(TokenType.RightParenthesis));
			SetWhileStatementStatement(node, ParseEmbeddedStatement());
			return node;
		}

		private IStatement ParseDoStatement()
		{
			global::DoStatements.DoStatement node = new global::DoStatements.DoStatement();
			SetDoStatementDo(node, Take());
			SetDoStatementStatement(node, ParseEmbeddedStatement());
			SetDoStatementWhile(node, Expect(TokenType.While));
			SetDoStatementLeftParenthesis(node, Expect(TokenType.LeftParenthesis));
			SetDoStatementExpression(node, ParseExpression());
			SetDoStatementRightParenthesis(node, Expect(TokenType.RightParenthesis));
			SetDoStatementSemicolon(node, ExpectSemicolonOrRecover());
			return node;
		}

		/// <summary>
		/// for (initializer; condition; iterator) statement; the initializer is a local variable
		/// declaration or a list of statement expressions.
		/// </summary>
		private IStatement ParseForStatement()
		{
			global::App.Syntax.Loops.ForStatementNode node = new global::App.Syntax.Loops.ForStatementNode();
			SetForStatementFor(node, Take());
			SetForStatementLeftParenthesis(node, Expect(TokenType.LeftParenthesis));
			// Each of the three parts is optional: "for (;;)" leaves the initializer, condition
			// and iterator all unset.
			if (!Is(TokenType.Semicolon))
			{
				// "int i = 0" is parsed as a declaration, while "i = 0, j = 1" becomes a list of
				// statement expressions.
				if (IsLocalVariableDeclarationStart())
				{
					SetForStatementInitializer(node, ParseLocalVariableDeclaration());
				}
				else
				{
					SetForStatementInitializer(node, ParseStatementExpressionList());
				}
			}
			SetForStatementFirstSemicolon(node, Expect(TokenType.Semicolon));
			if (!Is(TokenType.Semicolon))
			{
				SetForStatementCondition(node, ParseExpression());
			}
			SetForStatementSecondSemicolon(node, Expect(TokenType.Semicolon));
			if (!Is(TokenType.RightParenthesis))
			{
				SetForStatementIterator(node, ParseStatementExpressionList());
			}
			SetForStatementRightParenthesis(node, Expect(TokenType.RightParenthesis));
			SetForStatementStatement(node, ParseEmbeddedStatement());
			return node;
		}

		private IStatementExpressionList ParseStatementExpressionList()
		{
			global::Statements.StatementExpressionListNode node = new global::Statements.StatementExpressionListNode();
			SeparatedCodeModelNodes<IStatementExpression> expressions = null;
			IToken comma = null;
			do
			{
				IExpression expression = ParseExpression();
				if (expression == null)
				{
					break;
				}
				// An expression that is not a statement expression is reported and left out. For
				// "i++, a + b, j++" the list holds i++ and j++, and j++ is joined by the comma
				// that followed a + b.
				if (!(expression is IStatementExpression))
				{
					ReportInvalidExpression(expression);
				}
				else if (expressions == null)
				{
					SeparatedCodeModelNodes<IStatementExpression>.Start(ref expressions, (IStatementExpression)expression, TokenType.Comma);
				}
				else
				{
					SeparatedCodeModelNodes<IStatementExpression>.Append(ref expressions, comma, (IStatementExpression)expression);
				}
				comma = TakeIf(TokenType.Comma);
			}
			while (comma != null);
			node.Expressions = expressions;
			return node;
		}

		/// <summary>
		/// foreach (type name in expression) statement; a missing type or name is reported
		/// (CS0230).
		/// </summary>
		private IStatement ParseForeachStatement()
		{
			global::Statements.Loops.ForeachStatement node = new global::Statements.Loops.ForeachStatement();
			SetForeachStatementForeach(node, Take());
			SetForeachStatementLeftParenthesis(node, Expect(TokenType.LeftParenthesis));
			// && binds before ||: a type is parsed for "var x" or whenever the token after the
			// current one is not 'in'. In "foreach (x in xs)" 'in' follows x, so no type is
			// parsed.
			if (IsContextual("var") && PeekType(1) == TokenType.Identifier || PeekType(1) != TokenType.In)
			{
				SetForeachStatementType(node, ParseLocalVariableType());
			}
			if (Is(TokenType.Identifier))
			{
				SetForeachStatementIdentifier(node, Take());
			}
			// Both a type and a name are needed. For "foreach (x in xs)" the name is taken but the
			// type is null, so CS0230 is reported and tokens are skipped to 'in', ')' or '{'.
			if (node.Type == null || node.IdentifierToken == null)
			{
				Reporter.ReportTokenError(230, ErrorToken, (string)GetBundledResourceFive(), new object[0]);
				SkipTo(TokenType.In, TokenType.RightParenthesis, TokenType.LeftBrace);
			}
			SetForeachStatementIn(node, Expect(TokenType.In));
			SetForeachStatementExpression(node, ParseExpression());
			SetForeachStatementRightParenthesis(node, Expect(TokenType.RightParenthesis));
			SetForeachStatementStatement(node, ParseEmbeddedStatement());
			return node;
		}

		private IStatement ParseGotoStatement()
		{
			IToken gotoToken = Take();
			// The token after goto picks the form: "goto case e;", "goto default;" or "goto
			// name;".
			if (Is(TokenType.Case))
			{
				global::Statements.Jumps.GotoCaseStatement node = new global::Statements.Jumps.GotoCaseStatement();
				SetGotoCaseStatementGoto(node, gotoToken);
				SetGotoCaseStatementCase(node, Take());
				SetGotoCaseStatementExpression(node, ParseExpression());
				SetGotoCaseStatementSemicolon(node, ExpectSemicolonOrRecover());
				return node;
			}
			if (Is(TokenType.Default))
			{
				global::Statements.Jumps.GotoDefaultStatement node = new global::Statements.Jumps.GotoDefaultStatement();
				SetGotoDefaultStatementGoto(node, gotoToken);
				SetGotoDefaultStatementDefault(node, Take());
				SetGotoDefaultStatementSemicolon(node, ExpectSemicolonOrRecover());
				return node;
			}
			global::Syntax.GotoLabel.GotoStatement label = new global::Syntax.GotoLabel.GotoStatement();
			SetGotoIdentifierStatementGoto(label, gotoToken);
			SetGotoIdentifierStatementIdentifier(label, ExpectIdentifier());
			SetGotoIdentifierStatementSemicolon(label, ExpectSemicolonOrRecover());
			return label;
		}

		/// <summary>
		/// yield return expression; and yield break; (C# 2); a yield return without an
		/// expression is reported (CS1627).
		/// </summary>
		private IStatement ParseYieldStatement()
		{
			// The caller comes here only when return or break follows yield. TakeAs gives the
			// token the Yield type, and C# 2 is required against it.
			IToken yieldToken = TakeAs(TokenType.Yield);
			RequireVersion(LanguageVersion.CSharp2, yieldToken);
			if (Is(TokenType.Return))
			{
				global::Statements.Jumps.YieldReturnStatement node = new global::Statements.Jumps.YieldReturnStatement();
				SetYieldReturnStatementYield(node, yieldToken);
				IToken returnToken = Take();
				SetYieldReturnStatementReturn(node, returnToken);
				// "yield return;" is reported at the ';' and the expression stays unset; the ';'
				// is still taken below.
				if (Is(TokenType.Semicolon))
				{
					Reporter.ReportTokenError(1627, Current, (string)GetBundledResourceSix(), new object[0]);
				}
				else
				{
					SetYieldReturnStatementExpression(node, ParseExpression());
				}
				SetYieldReturnStatementSemicolon(node, ExpectSemicolonOrRecover());
				return node;
			}
			global::Syntax.YieldBreak.YieldBreakStatement yieldBreak = new global::Syntax.YieldBreak.YieldBreakStatement();
			SetYieldBreakStatementYield(yieldBreak, yieldToken);
			// Any follower other than return is the break that the caller already checked.
			SetYieldBreakStatementBreak(yieldBreak, Take());
			SetYieldBreakStatementSemicolon(yieldBreak, ExpectSemicolonOrRecover());
			return yieldBreak;
		}

		#endregion

		#region try, fixed and using

		/// <summary>
		/// try block catches? finally?. A try with neither (CS1524) and a catch after the general
		/// catch (CS0160) are reported.
		/// </summary>
		private IStatement ParseTryStatement()
		{
			global::Statements.Catching.TryStatement node = new global::Statements.Catching.TryStatement();
			SetTryStatementTry(node, Take());
			SetTryStatementBlock(node, ParseBlock());
			global::App.CatchClauses.CatchClauseList catches = null;
			CodeModelNodes<ISpecificCatchClause> specific = null;
			while (Is(TokenType.Catch))
			{
				// The catch list is created only when a catch is seen, so a try that has only a
				// finally gets no catch clauses.
				if (catches == null)
				{
					catches = new global::App.CatchClauses.CatchClauseList();
				}
				IToken catchToken = Take();
				// Once a general catch has been stored, every later catch is reported as CS0160.
				// It is still parsed in full, but it is not stored.
				if (catches.GeneralCatchClause != null)
				{
					Reporter.ReportTokenError(160, catchToken, (string)GetBundledResourceEight(), new object[0]);
				}
				if (Is(TokenType.LeftParenthesis))
				{
					global::Statements.Catching.TypedCatchClause clause = new global::Statements.Catching.TypedCatchClause();
					SetCatchClauseCatch(clause, catchToken);
					SetCatchClauseLeftParenthesis(clause, Take());
					IType type = ParseType();
					// A type that is not a class type is stored as null.
					SetCatchDeclarationType(clause, type as IClassType);
					// The variable name is optional, as in "catch (Exception) { }".
					if (Is(TokenType.Identifier))
					{
						SetCatchDeclarationIdentifier(clause, Take());
					}
					SetCatchDeclarationCloseParen(clause, Expect(TokenType.RightParenthesis));
					SetCatchClauseBlock(clause, ParseBlock());
					if (catches.GeneralCatchClause == null)
					{
						CodeModelNodes<ISpecificCatchClause>.Append(ref specific, clause);
					}
				}
				else
				{
					global::App.Syntax.Exceptions.GeneralCatchClauseNode clause = new global::App.Syntax.Exceptions.GeneralCatchClauseNode();
					SetBareCatchClauseCatch(clause, catchToken);
					SetBareCatchClauseBlock(clause, ParseBlock());
					// Only the first general catch is kept.
					if (catches.GeneralCatchClause == null)
					{
						catches.GeneralCatchClause = clause;
					}
				}
			}
			if (catches != null)
			{
				catches.SpecificCatchClauses = specific;
				SetTryStatementCatchClauses(node, catches);
			}
			if (Is(TokenType.Finally))
			{
				global::Clauses.FinallyClause clause = new global::Clauses.FinallyClause();
				SetFinallyClauseFinally(clause, Take());
				SetFinallyClauseBlock(clause, ParseBlock());
				SetTryStatementFinallyClause(node, clause);
			}
			else if (catches == null)
			{
				Reporter.ReportTokenError(1524, ErrorToken, (string)GetBundledResourceSeven(), new object[0]);
			}
			return node;
		}

		/// <summary>
		/// fixed (pointer-type name = expression, ...) statement; a declarator without an
		/// initializer is reported (CS0210).
		/// </summary>
		private IStatement ParseFixedStatement()
		{
			global::Statements.Unsafe.FixedStatement node = new global::Statements.Unsafe.FixedStatement();
			SetFixedStatementKeyword(node, Take());
			SetFixedStatementOpenParen(node, Expect(TokenType.LeftParenthesis));
			IType type = ParseType();
			// A type that is not a pointer type is stored as null.
			SetFixedStatementType(node, type as IPointerType);
			SeparatedCodeModelNodes<IFixedPointerDeclarator> declarators = null;
			IToken comma = null;
			do
			{
				IToken identifier = ExpectIdentifier();
				if (identifier == null)
				{
					break;
				}
				global::SyntaxModel.Declarators.FixedPointerDeclaratorNode declarator = new global::SyntaxModel.Declarators.FixedPointerDeclaratorNode();
				SetVariableIdentifier(declarator, identifier);
				// A declarator without '=' is reported as CS0210 at its name, but it is still
				// added to the list.
				if (Is(TokenType.Assign))
				{
					SetVariableAssignToken(declarator, Take());
					SetVariableInitializer(declarator, ParseExpression());
				}
				else
				{
					Reporter.ReportTokenError(210, identifier, (string)LoadResourceObject(), new object[0]);
				}
				if (declarators == null)
				{
					SeparatedCodeModelNodes<IFixedPointerDeclarator>.Start(ref declarators, declarator, TokenType.Comma);
				}
				else
				{
					SeparatedCodeModelNodes<IFixedPointerDeclarator>.Append(ref declarators, comma, declarator);
				}
				comma = TakeIf(TokenType.Comma);
			}
			while (comma != null);
			node.Declarators = declarators;
			SetFixedStatementCloseParen(node, Expect(TokenType.RightParenthesis));
			SetFixedStatementBody(node, ParseEmbeddedStatement());
			return node;
		}

		private IStatement ParseUsingStatement()
		{
			global::Code.Statements.UsingStatement node = new global::Code.Statements.UsingStatement();
			SetUsingKeyword(node, Take());
			SetUsingOpenParen(node, Expect(TokenType.LeftParenthesis));
			// "using (var r = Open())" is parsed as a declaration, while "using (r)" is parsed as
			// an expression.
			if (IsLocalVariableDeclarationStart())
			{
				SetUsingAcquisition(node, ParseLocalVariableDeclaration());
			}
			else
			{
				SetUsingAcquisition(node, ParseExpression());
			}
			SetUsingCloseParen(node, Expect(TokenType.RightParenthesis));
			SetUsingBody(node, ParseEmbeddedStatement());
			return node;
		}

		#endregion
	}
}

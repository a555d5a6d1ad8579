/*
 * Turns a token stream into the declaration-level code model by recursive descent.
 * ParseCompilationUnit and the namespace body loop dispatch to directive, attribute and member
 * parsers. Those parsers hand type declarations to class, struct, interface, enum and delegate
 * parsers, and type bodies to the member parsers, which end in parameter and accessor parsers.
 * Every parser works on one shared cursor (position, Current, Take, Expect, PeekType) and passes
 * each token or child node to a setter in source order. Errors go to Reporter with compiler error
 * numbers and parsing goes on: each loop calls SkipOneIfStuck, and RecoverMember, RecoverAccessor
 * and SkipBalanced skip what cannot be built. The name stack is pushed before a namespace or type
 * body and popped after it in matched pairs.
 */
using SharpRecognize;
using SharpRecognize.Implementation;
using SharpRecognize.Properties;

namespace App.Syntax
{
	/// <summary>
	/// The declarations: the compilation unit, extern aliases, using directives, attributes,
	/// namespaces, the type declarations and their members, parameters and accessors.
	/// </summary>
	internal partial class SyntaxNodeSetters
	{
		#region Compilation unit and namespaces

		/// <summary>
		/// Reads top-level items until Current becomes null at the end of the tokens; each turn
		/// chooses its branch from the first one or two tokens.
		/// </summary>
		private ICompilationUnit ParseCompilationUnit()
		{
			CompilationUnits.CompilationUnitBuilder unit = new CompilationUnits.CompilationUnitBuilder();
			while (Current != null)
			{
				// The position at the start of the turn lets SkipOneIfStuck tell whether the
				// branch consumed anything.
				int start = position;
				// extern starts an alias directive only when the next word is alias; otherwise
				// extern is a member modifier. ParseModifiers excludes the same pair, so the two
				// checks must stay in step.
				if (Is(TokenType.Extern) && IsContextual(1, "alias"))
				{
					AddExternAliasDirective(unit, ParseExternAliasDirective(), Reporter);
				}
				else if (Is(TokenType.Using))
				{
					IUsingDirective directive = ParseUsingDirective();
					if (directive != null)
					{
						AddUsingDirective(unit, directive, Reporter);
					}
				}
				else if (Is(TokenType.LeftBracket))
				{
					// A section whose target is assembly or module is global; any other belongs to
					// the declaration that follows.
					IAttributeSection section = ParseAttributeSection();
					// A section without a target, or with a target but no token, maps to EOF and
					// falls to the else branch. For example, "[Serializable] class C {}" has no
					// target, so the section is passed to ParseNamespaceMember and becomes the
					// first attribute of C.
					TokenType target = section.Target == null || section.Target.TargetToken == null ? TokenType.EOF : section.Target.TargetToken.Type;
					if (target == TokenType.AttributeTargetAssembly || target == TokenType.AttributeTargetModule)
					{
						AddAttributeSection(unit, section, Reporter);
					}
					else
					{
						// When the member cannot be built, ParseNamespaceMember returns null and
						// the section read here is not added anywhere.
						INamespaceMemberDeclaration member = ParseNamespaceMember(section);
						if (member != null)
						{
							AddNamespaceMember(unit, member);
						}
					}
				}
				else
				{
					INamespaceMemberDeclaration member = ParseNamespaceMember(null);
					if (member != null)
					{
						AddNamespaceMember(unit, member);
					}
				}
				// Without this, a token that no branch consumes would keep the loop spinning on
				// the same position forever.
				SkipOneIfStuck(start);
			}
			return unit;
		}

		/// <summary>
		/// Every loop of the parser consumes at least one token per turn: when a turn took none,
		/// the token that stopped it is skipped.
		/// </summary>
		private void SkipOneIfStuck(int start)
		{
			// Both conditions are needed: the position must be unchanged since the turn began, and
			// a token must remain. Taking past the end is never attempted, so the caller's Current
			// != null test ends its loop.
			if (position == start && Current != null)
			{
				Take();
			}
		}

		/// <summary>
		/// Precondition: Current is extern and the next word is alias, as checked by the callers,
		/// so the first Take is the extern keyword.
		/// </summary>
		private IExternAliasDirective ParseExternAliasDirective()
		{
			global::ExternAliasModel.ExternAliasDirectiveNode node = new global::ExternAliasModel.ExternAliasDirectiveNode();
			IToken externToken = Take();
			SetExternAliasExternToken(node, externToken);
			RequireVersion(LanguageVersion.CSharp2, externToken);
			// The contextual word alias is consumed under TokenType.Alias so the node holds it as
			// a keyword token rather than an identifier.
			SetExternAliasAliasToken(node, TakeAs(TokenType.Alias));
			SetExternAliasIdentifierToken(node, ExpectIdentifier());
			SetExternAliasSemicolonToken(node, Expect(TokenType.Semicolon));
			return node;
		}

		/// <summary>
		/// Two-token lookahead picks the form. For example, "using IO = System.IO;" has an
		/// identifier followed by '=' and becomes an alias directive, while "using System.IO;"
		/// becomes a namespace directive.
		/// </summary>
		private IUsingDirective ParseUsingDirective()
		{
			IToken usingToken = Take();
			if (Is(TokenType.Identifier) && PeekType(1) == TokenType.Assign)
			{
				UsingDirectives.UsingAliasDirectiveNode alias = new UsingDirectives.UsingAliasDirectiveNode();
				SetUsingAliasUsingToken(alias, usingToken);
				// Both Takes are covered by the lookahead: first the alias identifier, then the
				// '='.
				SetUsingAliasIdentifierToken(alias, Take());
				SetUsingAliasAssignToken(alias, Take());
				SetUsingAliasName(alias, ParseNamespaceOrTypeName());
				SetUsingAliasSemicolonToken(alias, Expect(TokenType.Semicolon));
				return alias;
			}
			global::Parsing.Directives.UsingNamespaceDirective directive = new global::Parsing.Directives.UsingNamespaceDirective();
			SetUsingNamespaceUsingToken(directive, usingToken);
			SetUsingNamespaceName(directive, ParseNamespaceOrTypeName());
			SetUsingNamespaceSemicolonToken(directive, Expect(TokenType.Semicolon));
			return directive;
		}

		private INamespaceDeclaration ParseNamespaceDeclaration()
		{
			Namespaces.NamespaceDeclarationNode node = new Namespaces.NamespaceDeclarationNode();
			SetNamespaceNamespaceToken(node, Take());
			INamespaceOrTypeName name = ParseNamespaceOrTypeName();
			SetNamespaceName(node, name, Reporter);
			// The namespace name is pushed for the body and popped by RemoveLastPart, even when
			// the body is null, so the stack stays balanced.
			AddNamePart(name, false);
			SetNamespaceBody(node, ParseNamespaceBody());
			RemoveLastPart();
			// A semicolon after the closing brace is optional, so TakeIf leaves the slot null when
			// none follows.
			node.SemicolonToken = TakeIf(TokenType.Semicolon);
			return node;
		}

		private INamespaceBody ParseNamespaceBody()
		{
			SharpRecognize.Syntax.NamespaceBodies.BraceBlockNode body = new SharpRecognize.Syntax.NamespaceBodies.BraceBlockNode();
			IToken left = Expect(TokenType.LeftBrace);
			// Without '{' the body is null and nothing more is consumed; the declaration keeps its
			// name only.
			if (left == null)
			{
				return null;
			}
			SetBraceBlockLeftBraceToken(body, left);
			// The lists stay null until Append creates them with their first item. A non-null list
			// therefore also means "seen already", which the order checks below rely on.
			CodeModelNodes<IExternAliasDirective> externs = null;
			CodeModelNodes<IUsingDirective> usings = null;
			CodeModelNodes<INamespaceMemberDeclaration> members = null;
			// The loop stops only at '}' or the end. A type-level keyword does not stop it,
			// because a namespace body may hold nested namespaces and using directives.
			while (Current != null && !Is(TokenType.RightBrace))
			{
				int start = position;
				if (Is(TokenType.Extern) && IsContextual(1, "alias"))
				{
					IExternAliasDirective directive = ParseExternAliasDirective();
					// An extern alias after a using or a member is reported (CS0439) but still
					// appended, so no tokens are lost from the tree.
					if (usings != null || members != null)
					{
						Reporter.ReportNodeError(439, directive, Resources.LocalizedString027(), new object[0]);
					}
					CodeModelNodes<IExternAliasDirective>.Append(ref externs, directive);
				}
				else if (Is(TokenType.Using))
				{
					IUsingDirective directive = ParseUsingDirective();
					// A using directive after a member is reported (CS1529) and likewise kept.
					if (members != null)
					{
						Reporter.ReportNodeError(1529, directive, Resources.LocalizedString099(), new object[0]);
					}
					CodeModelNodes<IUsingDirective>.Append(ref usings, directive);
				}
				else
				{
					INamespaceMemberDeclaration member = ParseNamespaceMember(null);
					if (member != null)
					{
						CodeModelNodes<INamespaceMemberDeclaration>.Append(ref members, member);
					}
				}
				SkipOneIfStuck(start);
			}
			// These slots are left null for an empty body "{ }".
			body.ExternAliasDirectives = externs;
			body.UsingDirectives = usings;
			body.NamespaceMemberDeclarations = members;
			SetBraceBlockRightBraceToken(body, Expect(TokenType.RightBrace));
			return body;
		}

		/// <summary>
		/// A namespace or a type declaration, after the attribute section read already if any. A
		/// member that only a type may hold is reported (CS0116) and left out; any other token is
		/// reported (CS1518) and skipped.
		/// </summary>
		private INamespaceMemberDeclaration ParseNamespaceMember(IAttributeSection firstSection)
		{
			// The section already read by the caller is prepended, so source order holds. For
			// "[A][B] class C", the caller read [A], ParseAttributesOpt reads [B], and the prepend
			// yields [A],[B].
			CodeModelNodes<IAttributeSection> attributes = ParseAttributesOpt();
			if (firstSection != null)
			{
				CodeModelNodes<IAttributeSection>.Prepend(ref attributes, firstSection);
			}
			global::Tokens.Lists.CodeModelNodeList modifiers = ParseModifiers();
			// The attributes and modifiers read above are not passed on, so a namespace node never
			// holds them.
			if (Is(TokenType.Namespace))
			{
				// A namespace takes no attributes or modifiers: they are reported and left out.
				if ((attributes != null || modifiers != null) && MayReport())
				{
					Reporter.ReportTokenError(1518, ErrorToken, (string)LoadResourceInp(), new object[0]);
				}
				return ParseNamespaceDeclaration();
			}
			if (IsTypeDeclarationStart())
			{
				ITypeDeclaration type = ParseTypeDeclaration(attributes, modifiers);
				// Only a type placed directly in a namespace or compilation unit passes here. The
				// break reports the first private or protected token once: "private protected
				// class C" gives a single CS1527 at private.
				if (type != null && modifiers != null)
				{
					foreach (IToken modifier in modifiers)
					{
						if (modifier.Type == TokenType.Private || modifier.Type == TokenType.Protected)
						{
							Reporter.ReportTokenError(1527, modifier, (string)LoadResourceInw(), new object[0]);
							break;
						}
					}
				}
				return type;
			}
			if (IsMemberStart())
			{
				// The first token is captured before parsing moves Current. The member is parsed
				// only to consume its tokens; its node is then dropped.
				IToken first = Current;
				ParseClassMember(attributes, modifiers, false);
				Reporter.ReportTokenError(116, first, (string)LoadResourceIko(), new object[0]);
				return null;
			}
			// Any other token is reported here without being consumed; the caller's SkipOneIfStuck
			// then steps over it.
			if (MayReport())
			{
				Reporter.ReportTokenError(1518, ErrorToken, (string)LoadResourceInp(), new object[0]);
			}
			return null;
		}

		/// <summary>
		/// Whether class, struct, interface, enum or delegate (after an optional partial) comes.
		/// </summary>
		private bool IsTypeDeclarationStart()
		{
			// partial shifts the lookahead by one. "partial class" looks at offset 1 and sees
			// Class.
			int offset = IsContextual("partial") ? 1 : 0;
			switch (PeekType(offset))
			{
				case TokenType.Class:
				case TokenType.Struct:
				case TokenType.Interface:
					return true;
				case TokenType.Enum:
				case TokenType.Delegate:
					// enum and delegate count only without partial: "partial enum E" returns false
					// and is then handled as a member start.
					return offset == 0;
				default:
					return false;
			}
		}

		/// <summary>
		/// Whether a member of a type can begin here: a type, void, or a keyword that only a
		/// member begins with.
		/// </summary>
		private bool IsMemberStart()
		{
			switch (CurrentType)
			{
				// Not is the token a destructor begins with; ParseClassMember sends it to
				// ParseDestructorDeclaration. An identifier may start a type, a constructor or a
				// member name, so it counts as well.
				case TokenType.Void:
				case TokenType.Const:
				case TokenType.Event:
				case TokenType.Fixed:
				case TokenType.Not:
				case TokenType.Implicit:
				case TokenType.Explicit:
				case TokenType.Identifier:
					return true;
				default:
					// A predefined type keyword counts only if ScanType can read a type from
					// offset 0; the offset it advances is not used afterwards.
					int offset = 0;
					return IsPredefinedTypeKeyword(CurrentType) && ScanType(ref offset);
			}
		}

		#endregion

		#region Attributes and modifiers

		private CodeModelNodes<IAttributeSection> ParseAttributesOpt()
		{
			// Returns null when no '[' follows, so callers can test attributes for null to mean
			// "none".
			CodeModelNodes<IAttributeSection> sections = null;
			while (Is(TokenType.LeftBracket))
			{
				CodeModelNodes<IAttributeSection>.Append(ref sections, ParseAttributeSection());
			}
			return sections;
		}

		private IAttributeSection ParseAttributeSection()
		{
			Code.Attributes.AttributeSectionNode node = new Code.Attributes.AttributeSectionNode();
			// Precondition: Current is '['.
			SetAttributeSectionLeftBracketToken(node, Take());
			// A target is an identifier or keyword followed by ':', as in "[assembly: X]" or
			// "[return: X]". The target is resolved from Current before the Take consumes that
			// same token, so the order of these two steps matters.
			if ((Is(TokenType.Identifier) || IsKeyword(CurrentType)) && PeekType(1) == TokenType.Colon)
			{
				Code.Attributes.AttributeTargetNode target = new Code.Attributes.AttributeTargetNode();
				SetAttributeTargetToken(target, ResolveAttributeTarget(Current));
				Take();
				SetAttributeTargetColonToken(target, Take());
				SetAttributeSectionTarget(node, target);
			}
			SeparatedCodeModelNodes<IAttribute> attributes = null;
			IToken comma = null;
			// The loop reads comma-separated attributes. "Identifier expected" is reported only
			// when no attribute was read, so a trailing comma is accepted. For "[A, B,]", A starts
			// the list, B is appended with the first comma, and the second comma remains in comma
			// and is stored as the section's trailing comma. For "[A, B]", comma ends as null.
			do
			{
				if (!Is(TokenType.Identifier))
				{
					if (attributes == null)
					{
						ReportIdentifierExpected();
					}
					break;
				}
				IAttribute attribute = ParseAttribute();
				if (attributes == null)
				{
					SeparatedCodeModelNodes<IAttribute>.Start(ref attributes, attribute, TokenType.Comma);
				}
				else
				{
					SeparatedCodeModelNodes<IAttribute>.Append(ref attributes, comma, attribute);
				}
				comma = TakeIf(TokenType.Comma);
			}
			while (comma != null);
			node.AttributeList = attributes;
			SetAttributeSectionCommaToken(node, comma);
			IToken right = Expect(TokenType.RightBracket);
			// When ']' is not there, tokens are skipped to the first of ']', '{', '}' or ';', and
			// the ']' is taken only if the skip stopped on it. A '{', '}' or ';' is left for the
			// declaration that follows.
			if (right == null && SkipTo(TokenType.RightBracket, TokenType.LeftBrace, TokenType.RightBrace, TokenType.Semicolon) && Is(TokenType.RightBracket))
			{
				right = Take();
			}
			SetAttributeSectionRightBracketToken(node, right);
			return node;
		}

		private IAttribute ParseAttribute()
		{
			Code.Attributes.AttributeNode node = new Code.Attributes.AttributeNode();
			SetAttributeName(node, ParseNamespaceOrTypeName());
			if (Is(TokenType.LeftParenthesis))
			{
				Code.Attributes.AttributeArgumentsNode arguments = new Code.Attributes.AttributeArgumentsNode();
				SetAttributeArgumentsLeftParenthesisToken(arguments, Take());
				SeparatedCodeModelNodes<IExpression> positional = null;
				SeparatedCodeModelNodes<INamedArgument> named = null;
				IToken separator = null;
				while (!Is(TokenType.RightParenthesis) && Current != null)
				{
					// "Name = expr" is recognised by an identifier followed by '='; any other
					// start is read as a positional expression.
					if (Is(TokenType.Identifier) && PeekType(1) == TokenType.Assign)
					{
						Code.Attributes.FieldInitializerNode argument = new Code.Attributes.FieldInitializerNode();
						SetFieldInitializerIdentifierToken(argument, Take());
						SetFieldInitializerAssignToken(argument, Take());
						SetFieldInitializerExpression(argument, ParseExpression());
						if (named == null)
						{
							// The comma between the last positional argument and the first named
							// one belongs to neither list and is stored on the arguments node. For
							// "(1, 2, X = 3)", positional holds 1 and 2 with one comma, the comma
							// before X goes here, and named starts with X = 3.
							SetAttributeArgumentsCommaToken(arguments, separator);
							SeparatedCodeModelNodes<INamedArgument>.Start(ref named, argument, TokenType.Comma);
						}
						else
						{
							SeparatedCodeModelNodes<INamedArgument>.Append(ref named, separator, argument);
						}
					}
					else
					{
						IExpression expression = ParseExpression();
						if (expression == null)
						{
							// An argument that cannot be read ends the loop; the remaining tokens
							// are left for the Expect of ')'.
							break;
						}
						// A positional argument after a named one is reported (CS1016) and
						// appended to no list.
						if (named != null)
						{
							Reporter.ReportNodeError(1016, expression, (string)LoadResourceImj(), new object[0]);
						}
						else if (positional == null)
						{
							SeparatedCodeModelNodes<IExpression>.Start(ref positional, expression, TokenType.Comma);
						}
						else
						{
							SeparatedCodeModelNodes<IExpression>.Append(ref positional, separator, expression);
						}
					}
					// Without a comma the list is complete, so the loop ends even if ')' does not
					// follow.
					separator = TakeIf(TokenType.Comma);
					if (separator == null)
					{
						break;
					}
				}
				arguments.PositionalArguments = positional;
				arguments.NamedArguments = named;
				SetAttributeArgumentsRightParenthesisToken(arguments, Expect(TokenType.RightParenthesis));
				SetAttributeArguments(node, arguments);
			}
			return node;
		}

		private static bool IsModifier(TokenType type)
		{
			// GetModifierFromToken yields 0 for a token type that is not a modifier, so the test
			// reduces to "has a modifier flag".
			return GetModifierFromToken(type) != 0;
		}

		/// <summary>
		/// The modifier tokens of a declaration; a repeated one is reported (CS1004).
		/// </summary>
		private global::Tokens.Lists.CodeModelNodeList ParseModifiers()
		{
			global::Tokens.Lists.CodeModelNodeList modifiers = null;
			// extern followed by alias is left in place, so an extern alias directive inside a
			// body is not swallowed as a modifier.
			while (IsModifier(CurrentType) && !(Is(TokenType.Extern) && IsContextual(1, "alias")))
			{
				IToken token = Take();
				// Duplicates are found by masking the flags of the list read so far with the new
				// token's flag. In "public static public", the third token's Public flag is
				// already set, so CS1004 is reported with the text "public"; the token is still
				// appended.
				if (modifiers != null && (GetModifiers(modifiers) & GetModifierFromToken(token.Type)) != 0)
				{
					Reporter.ReportTokenError(1004, token, (string)LoadImageResource(), new object[] { token.Text });
				}
				global::Tokens.Lists.CodeModelNodeList.Append(ref modifiers, token);
			}
			return modifiers;
		}

		private void ValidateModifiers(global::Tokens.Lists.CodeModelNodeList modifiers, Modifiers allowed)
		{
			if (modifiers != null)
			{
				// The first modifier token is passed as the anchor for messages; a null list means
				// there is nothing to check.
				ApplyModifiersAndToken(modifiers, allowed, Reporter, modifiers[0]);
			}
		}

		/// <summary>
		/// The four access flags combined, reused in the allowed sets of most declarations below.
		/// </summary>
		private const Modifiers AccessModifiers = Modifiers.Public | Modifiers.Protected | Modifiers.Internal | Modifiers.Private;

		#endregion

		#region Type declarations

		/// <summary>
		/// A class, struct, interface, enum or delegate declaration after its attributes and
		/// modifiers.
		/// </summary>
		private ITypeDeclaration ParseTypeDeclaration(CodeModelNodes<IAttributeSection> attributes, global::Tokens.Lists.CodeModelNodeList modifiers)
		{
			IToken partialToken = null;
			if (IsContextual("partial"))
			{
				// Only class, struct and interface receive partialToken, because
				// IsTypeDeclarationStart rejects partial before enum or delegate.
				partialToken = TakeAs(TokenType.Partial);
				RequireVersion(LanguageVersion.CSharp2, partialToken);
			}
			switch (CurrentType)
			{
				case TokenType.Class:
					return ParseClassDeclaration(attributes, modifiers, partialToken);
				case TokenType.Struct:
					return ParseStructDeclaration(attributes, modifiers, partialToken);
				case TokenType.Interface:
					return ParseInterfaceDeclaration(attributes, modifiers, partialToken);
				case TokenType.Enum:
					return ParseEnumDeclaration(attributes, modifiers);
				// Callers reach this method only after IsTypeDeclarationStart succeeded, so the
				// default case is the delegate keyword.
				default:
					return ParseDelegateDeclaration(attributes, modifiers);
			}
		}

		private IClassDeclaration ParseClassDeclaration(CodeModelNodes<IAttributeSection> attributes, global::Tokens.Lists.CodeModelNodeList modifiers, IToken partialToken)
		{
			global::Syntax.Declarations.ClassDeclarationNode node = new global::Syntax.Declarations.ClassDeclarationNode();
			node.Attributes = attributes;
			SetClassModifiers(node, modifiers);
			ValidateModifiers(modifiers, AccessModifiers | Modifiers.New | Modifiers.Abstract | Modifiers.Sealed | Modifiers.Static | Modifiers.Unsafe);
			// A static class is flagged as needing C# 2, anchored at the static token itself.
			if (modifiers != null && (GetModifiers(modifiers) & Modifiers.Static) != 0)
			{
				RequireVersion(LanguageVersion.CSharp2, FindModifier(modifiers, TokenType.Static));
			}
			SetClassPartial(node, partialToken);
			// Precondition: Current is the class keyword, left by ParseTypeDeclaration's switch.
			SetClassKeyword(node, Take());
			IToken identifier = ExpectIdentifier();
			SetClassIdentifier(node, identifier);
			ITypeParameterList typeParameters = ParseTypeParameterListOpt();
			SetClassTypeParameters(node, typeParameters);
			if (Is(TokenType.Colon))
			{
				global::Classes.ClassHeader classBase = new global::Classes.ClassHeader();
				SetDefaultLabelColon2(classBase, Take());
				classBase.SetBaseList(ParseTypeList(), Reporter);
				SetClassBase(node, classBase);
			}
			// The constraints are checked against the type parameter list just read, so this call
			// must follow ParseTypeParameterListOpt.
			node.ConstraintsClauses = ParseConstraintsClausesOpt(typeParameters);
			// The class name is pushed before the body so its members can use it in messages. It
			// is popped after the body, even if '{' was absent, which keeps the stack balanced.
			EnterType(identifier, typeParameters);
			global::ClassBodyModel.ClassBodyNode body = new global::ClassBodyModel.ClassBodyNode();
			IToken left = Expect(TokenType.LeftBrace);
			if (left != null)
			{
				SetInitializerBlockLeftBraceToken(body, left);
				CodeModelNodes<IClassMemberDeclaration> members = null;
				// ParseClassMembers returns general nodes; any that are not
				// IClassMemberDeclaration are left out of the body.
				foreach (ICodeModelNode member in ParseClassMembers(false))
				{
					if (member is IClassMemberDeclaration)
					{
						CodeModelNodes<IClassMemberDeclaration>.Append(ref members, (IClassMemberDeclaration)member);
					}
				}
				body.Declarations = members;
				SetInitializerBlockRightBraceToken(body, Expect(TokenType.RightBrace));
				SetClassBody(node, body);
			}
			RemoveLastPart();
			// An optional ';' after the closing brace is kept when present.
			SetTerminatorSemicolonToken(node, TakeIf(TokenType.Semicolon));
			return node;
		}

		private IStructDeclaration ParseStructDeclaration(CodeModelNodes<IAttributeSection> attributes, global::Tokens.Lists.CodeModelNodeList modifiers, IToken partialToken)
		{
			SharpRecognize.Syntax.Declarations.StructDeclarationNode node = new SharpRecognize.Syntax.Declarations.StructDeclarationNode();
			node.Attributes = attributes;
			SetStructModifierTokens(node, modifiers);
			// Abstract, sealed and static are not allowed on a struct, so ValidateModifiers
			// reports them.
			ValidateModifiers(modifiers, AccessModifiers | Modifiers.New | Modifiers.Unsafe);
			SetStructPartialToken(node, partialToken);
			SetStructStructToken(node, Take());
			IToken identifier = ExpectIdentifier();
			SetStructIdentifierToken(node, identifier);
			ITypeParameterList typeParameters = ParseTypeParameterListOpt();
			SetStructTypeParameterList(node, typeParameters);
			if (Is(TokenType.Colon))
			{
				global::InterfaceSyntax.InterfaceBaseList interfaces = new global::InterfaceSyntax.InterfaceBaseList();
				// The flag is true for a struct's interface list and false for an interface's base
				// list.
				SetBooleanFlag(interfaces, true);
				SetCaseLabelColon2(interfaces, Take());
				interfaces.BuildInterfaceTypeList(ParseTypeList(), Reporter);
				SetStructInterfaces(node, interfaces);
			}
			node.ConstraintsClauses = ParseConstraintsClausesOpt(typeParameters);
			EnterType(identifier, typeParameters);
			global::Structs.StructBody body = new global::Structs.StructBody();
			IToken left = Expect(TokenType.LeftBrace);
			if (left != null)
			{
				SetStructBodyLeftBraceToken(body, left);
				CodeModelNodes<IStructMemberDeclaration> members = null;
				// Passing true marks the members as struct members; this enables the CS0573
				// initializer check and disables the CS1642 fixed-buffer report.
				foreach (ICodeModelNode member in ParseClassMembers(true))
				{
					if (member is IStructMemberDeclaration)
					{
						CodeModelNodes<IStructMemberDeclaration>.Append(ref members, (IStructMemberDeclaration)member);
					}
				}
				body.Declarations = members;
				SetStructBodyRightBraceToken(body, Expect(TokenType.RightBrace));
				SetStructBody(node, body);
			}
			RemoveLastPart();
			SetTerminatorSemicolonToken(node, TakeIf(TokenType.Semicolon));
			return node;
		}

		private IInterfaceDeclaration ParseInterfaceDeclaration(CodeModelNodes<IAttributeSection> attributes, global::Tokens.Lists.CodeModelNodeList modifiers, IToken partialToken)
		{
			global::TypeDeclarationSyntax.InterfaceDeclaration node = new global::TypeDeclarationSyntax.InterfaceDeclaration();
			node.Attributes = attributes;
			SetInterfaceModifierTokens(node, modifiers);
			ValidateModifiers(modifiers, AccessModifiers | Modifiers.New | Modifiers.Unsafe);
			SetInterfacePartialToken(node, partialToken);
			SetInterfaceKeywordToken(node, Take());
			IToken identifier = ExpectIdentifier();
			SetInterfaceIdentifier(node, identifier);
			ITypeParameterList typeParameters = ParseTypeParameterListOpt();
			SetInterfaceTypeParameters(node, typeParameters);
			if (Is(TokenType.Colon))
			{
				global::InterfaceSyntax.InterfaceBaseList interfaces = new global::InterfaceSyntax.InterfaceBaseList();
				SetBooleanFlag(interfaces, false);
				SetCaseLabelColon2(interfaces, Take());
				interfaces.BuildInterfaceTypeList(ParseTypeList(), Reporter);
				SetInterfaceBase(node, interfaces);
			}
			node.ConstraintsClauses = ParseConstraintsClausesOpt(typeParameters);
			EnterType(identifier, typeParameters);
			global::InterfaceBodies.InterfaceBody body = new global::InterfaceBodies.InterfaceBody();
			IToken left = Expect(TokenType.LeftBrace);
			if (left != null)
			{
				SetInterfaceBodyLeftBrace(body, left);
				CodeModelNodes<IInterfaceMemberDeclaration> members = null;
				// Interface members use their own parser; the loop stops at '}', at the end of the
				// tokens, or at a namespace or using directive.
				while (Current != null && !Is(TokenType.RightBrace) && !IsTypeLevelKeyword())
				{
					int start = position;
					IInterfaceMemberDeclaration member = ParseInterfaceMember();
					if (member != null)
					{
						CodeModelNodes<IInterfaceMemberDeclaration>.Append(ref members, member);
					}
					SkipOneIfStuck(start);
				}
				body.Declarations = members;
				SetInterfaceBodyRightBrace(body, Expect(TokenType.RightBrace));
				SetInterfaceBody(node, body);
			}
			RemoveLastPart();
			SetTerminatorSemicolonToken(node, TakeIf(TokenType.Semicolon));
			return node;
		}

		private IEnumDeclaration ParseEnumDeclaration(CodeModelNodes<IAttributeSection> attributes, global::Tokens.Lists.CodeModelNodeList modifiers)
		{
			global::Declarations.EnumDeclaration node = new global::Declarations.EnumDeclaration();
			node.Attributes = attributes;
			SetEnumModifierTokens(node, modifiers);
			ValidateModifiers(modifiers, AccessModifiers | Modifiers.New);
			SetEnumEnumToken(node, Take());
			SetEnumIdentifierToken(node, ExpectIdentifier());
			if (Is(TokenType.Colon))
			{
				global::Declarations.EnumBase enumBase = new global::Declarations.EnumBase();
				SetEnumBaseColonToken(enumBase, Take());
				IType type = ParseType();
				// Only an integral type is stored as the base. For "enum E : string", CS1008 is
				// reported and the base keeps only its ':'.
				if (type is IIntegralType)
				{
					SetEnumBaseType(enumBase, type);
				}
				else if (type != null)
				{
					Reporter.ReportNodeError(1008, type, (string)GetLocalizedString053(), new object[0]);
				}
				SetEnumBase(node, enumBase);
			}
			global::Declarations.EnumBody body = new global::Declarations.EnumBody();
			IToken left = Expect(TokenType.LeftBrace);
			if (left != null)
			{
				SetEnumBodyLeftBraceToken(body, left);
				SeparatedCodeModelNodes<IEnumMemberDeclaration> members = null;
				IToken comma = null;
				// A member starts with its name or with '[' for its attributes, so both tokens
				// keep the loop going.
				while (Is(TokenType.Identifier) || Is(TokenType.LeftBracket))
				{
					global::Declarations.EnumMemberDeclaration member = new global::Declarations.EnumMemberDeclaration();
					member.Attributes = ParseAttributesOpt();
					SetEnumMemberIdentifierToken(member, ExpectIdentifier());
					if (Is(TokenType.Assign))
					{
						SetEnumMemberAssignToken(member, Take());
						SetEnumMemberExpression(member, ParseExpression());
					}
					if (members == null)
					{
						SeparatedCodeModelNodes<IEnumMemberDeclaration>.Start(ref members, member, TokenType.Comma);
					}
					else
					{
						SeparatedCodeModelNodes<IEnumMemberDeclaration>.Append(ref members, comma, member);
					}
					// A trailing comma is allowed. For "{A, B,}", the comma after B is taken, the
					// next '}' ends the loop, and that comma is stored as the body's trailing
					// comma. For "{A B}", no comma follows A, so B is left for the Expect of '}'.
					comma = TakeIf(TokenType.Comma);
					if (comma == null)
					{
						break;
					}
				}
				body.Declarations = members;
				SetEnumBodyCommaToken(body, comma);
				IToken right = Expect(TokenType.RightBrace);
				SetEnumBodyRightBraceToken(body, right);
				SetEnumBody(node, body);
			}
			// An enum pushes no name part, so no RemoveLastPart is needed here.
			SetTerminatorSemicolonToken(node, TakeIf(TokenType.Semicolon));
			return node;
		}

		private IDelegateDeclaration ParseDelegateDeclaration(CodeModelNodes<IAttributeSection> attributes, global::Tokens.Lists.CodeModelNodeList modifiers)
		{
			global::CodeModel.Declarations.DelegateDeclaration node = new global::CodeModel.Declarations.DelegateDeclaration();
			node.Attributes = attributes;
			SetDelegateDeclarationModifierTokens(node, modifiers);
			ValidateModifiers(modifiers, AccessModifiers | Modifiers.New | Modifiers.Unsafe);
			SetDelegateDeclarationDelegateToken(node, Take());
			// ParseReturnType allows void, which a delegate may return.
			SetDelegateDeclarationType(node, ParseReturnType());
			SetDelegateDeclarationIdentifierToken(node, ExpectIdentifier());
			// Type parameters follow the name, and their constraints come after the ')', so the
			// list is kept for that later call.
			ITypeParameterList typeParameters = ParseTypeParameterListOpt();
			SetDelegateDeclarationTypeParameterList(node, typeParameters);
			SetDelegateDeclarationLeftParenthesisToken(node, Expect(TokenType.LeftParenthesis));
			SetDelegateDeclarationParameterList(node, ParseFormalParameterListOpt());
			SetDelegateDeclarationRightParenthesisToken(node, Expect(TokenType.RightParenthesis));
			node.ConstraintsClauses = ParseConstraintsClausesOpt(typeParameters);
			SetDelegateDeclarationSemicolonToken(node, Expect(TokenType.Semicolon));
			return node;
		}

		/// <summary>
		/// Puts the name of a type being declared on the name stack (for messages).
		/// </summary>
		private void EnterType(IToken identifier, ITypeParameterList typeParameters)
		{
			// When the identifier is missing, an empty part is still pushed so the RemoveLastPart
			// after the body pops a matching entry.
			if (identifier != null)
			{
				AddIdentifierPart(identifier, typeParameters, false);
			}
			else
			{
				((System.Collections.Generic.List<NamePart>)nameParts).Add(new NamePart("", false));
			}
		}

		/// <summary>
		/// The types of a base list, separated by commas.
		/// </summary>
		private ISeparatedCodeModelNodes<IType> ParseTypeList()
		{
			// Returns null when the first type cannot be read; a later unreadable type ends the
			// list with the items read so far.
			SeparatedCodeModelNodes<IType> types = null;
			IToken comma = null;
			do
			{
				IType type = ParseType();
				if (type == null)
				{
					break;
				}
				if (types == null)
				{
					SeparatedCodeModelNodes<IType>.Start(ref types, type, TokenType.Comma);
				}
				else
				{
					SeparatedCodeModelNodes<IType>.Append(ref types, comma, type);
				}
				comma = TakeIf(TokenType.Comma);
			}
			while (comma != null);
			return types;
		}

		#endregion

		#region Type parameters and constraints

		private ITypeParameterList ParseTypeParameterListOpt()
		{
			// Without '<' there is no list and nothing is consumed.
			if (!Is(TokenType.LessThan))
			{
				return null;
			}
			TypeParameters.TypeParameterListNode node = new TypeParameters.TypeParameterListNode();
			// The '<' is taken under TokenType.LeftAngle to mark it as the opening of a type
			// parameter list.
			IToken left = TakeAs(TokenType.LeftAngle);
			RequireVersion(LanguageVersion.CSharp2, left);
			SetTypeParameterListLeftAngleToken(node, left);
			SeparatedCodeModelNodes<IAttributedTypeParameter> parameters = null;
			IToken comma = null;
			do
			{
				global::TypeParameters.AttributedTypeParameterNode parameter = new global::TypeParameters.AttributedTypeParameterNode();
				parameter.Attributes = ParseAttributesOpt();
				// A missing identifier ends the list; attributes already read for that parameter
				// are not kept.
				IToken identifier = ExpectIdentifier();
				if (identifier == null)
				{
					break;
				}
				TypeParameters.TypeParameterNode typeParameter = new TypeParameters.TypeParameterNode();
				SetTypeParameterIdentifierToken(typeParameter, identifier);
				SetAttributedTypeParameterParameter(parameter, typeParameter);
				if (parameters == null)
				{
					SeparatedCodeModelNodes<IAttributedTypeParameter>.Start(ref parameters, parameter, TokenType.Comma);
				}
				else
				{
					SeparatedCodeModelNodes<IAttributedTypeParameter>.Append(ref parameters, comma, parameter);
				}
				comma = TakeIf(TokenType.Comma);
			}
			while (comma != null);
			node.Parameters = parameters;
			// The closing '>' is likewise taken as RightAngle; if it is absent, an expected-'>'
			// error is reported and the slot stays null.
			if (Is(TokenType.GreaterThan))
			{
				SetTypeParameterListRightAngleToken(node, TakeAs(TokenType.RightAngle));
			}
			else
			{
				ReportExpected(TokenType.GreaterThan);
			}
			return node;
		}

		/// <summary>
		/// The where clauses of a generic declaration. A clause without type parameters (CS0080),
		/// a second clause for one parameter (CS0409) and a clause for an undeclared parameter
		/// (CS0699) are reported.
		/// </summary>
		private ICodeModelNodes<ITypeParameterConstraintsClause> ParseConstraintsClausesOpt(ITypeParameterList typeParameters)
		{
			CodeModelNodes<ITypeParameterConstraintsClause> clauses = null;
			// Three-token lookahead ("where", identifier, ':') tells a constraint clause apart
			// from an identifier named where.
			while (IsContextual("where") && PeekType(1) == TokenType.Identifier && PeekType(2) == TokenType.Colon)
			{
				global::ConstraintModel.TypeParameterConstraintsClauseNode clause = new global::ConstraintModel.TypeParameterConstraintsClauseNode();
				IToken whereToken = TakeAs(TokenType.Where);
				RequireVersion(LanguageVersion.CSharp2, whereToken);
				SetWhereToken(clause, whereToken);
				// Both Takes are covered by the lookahead: the type parameter name, then the ':'.
				IToken identifier = Take();
				AddWhereToken(clause, identifier);
				SetWhereColon(clause, Take());
				SeparatedCodeModelNodes<ITypeParameterConstraint> constraints = null;
				IToken comma = null;
				do
				{
					// A null constraint that consumed nothing ends the list. One that consumed
					// tokens (a non-constraint type, already reported) lets a following comma
					// continue the list.
					int start = position;
					ITypeParameterConstraint constraint = ParseConstraint();
					if (constraint == null)
					{
						if (position == start)
						{
							break;
						}
					}
					else if (constraints == null)
					{
						SeparatedCodeModelNodes<ITypeParameterConstraint>.Start(ref constraints, constraint, TokenType.Comma);
					}
					else
					{
						SeparatedCodeModelNodes<ITypeParameterConstraint>.Append(ref constraints, comma, constraint);
					}
					comma = TakeIf(TokenType.Comma);
				}
				while (comma != null);
				clause.Constraints = constraints;
				string name = GetTokenValue(identifier).ToString();
				// The checks run in order and at most one is reported. No type parameters gives
				// CS0080, an undeclared name CS0699, and a second clause for one name CS0409. For
				// "void M<T>() where T : class where T : new()", the second clause reports CS0409.
				// The clause is appended in every case.
				if (typeParameters == null)
				{
					Reporter.ReportNodeError(80, clause, (string)GetResourceObjectG(), new object[0]);
				}
				else if (!DeclaresTypeParameter(typeParameters, name))
				{
					Reporter.ReportTokenError(699, identifier, (string)LoadTemplateResource(), new object[] { name });
				}
				else if (clauses != null)
				{
					foreach (ITypeParameterConstraintsClause earlier in clauses)
					{
						if (AreStringsEqual(GetTypeParameterIdentifier(GetConstraintParameter(earlier)), name))
						{
							Reporter.ReportTokenError(409, identifier, (string)LoadStringResource(), new object[] { name });
							break;
						}
					}
				}
				CodeModelNodes<ITypeParameterConstraintsClause>.Append(ref clauses, clause);
			}
			return clauses;
		}

		private static bool DeclaresTypeParameter(ITypeParameterList typeParameters, string name)
		{
			// A linear scan by name that skips wrappers with no inner parameter; a list without
			// parameters declares nothing.
			if (typeParameters.Parameters != null)
			{
				foreach (IAttributedTypeParameter parameter in typeParameters.Parameters.Items)
				{
					if (parameter.Parameter != null && AreStringsEqual(GetTypeParameterIdentifier(parameter.Parameter), name))
					{
						return true;
					}
				}
			}
			return false;
		}

		private ITypeParameterConstraint ParseConstraint()
		{
			// class, struct and new() are primary constraints recognised by their first keyword;
			// new must be followed by both parentheses.
			if (Is(TokenType.Class))
			{
				ConstraintModel.ClassPrimaryConstraintNode constraint = new ConstraintModel.ClassPrimaryConstraintNode();
				SetClassKeywordToken(constraint, Take());
				return constraint;
			}
			if (Is(TokenType.Struct))
			{
				ConstraintModel.StructPrimaryConstraintNode constraint = new ConstraintModel.StructPrimaryConstraintNode();
				SetStructKeywordToken(constraint, Take());
				return constraint;
			}
			if (Is(TokenType.New))
			{
				global::CodeModel.Constraints.NewConstraint constraint = new global::CodeModel.Constraints.NewConstraint();
				SetNewToken(constraint, Take());
				SetNewLeftParen(constraint, Expect(TokenType.LeftParenthesis));
				SetNewRightParen(constraint, Expect(TokenType.RightParenthesis));
				return constraint;
			}
			IType type = ParseType();
			// Any other type must itself be usable as a constraint. Otherwise CS1001 is reported
			// at the type and null is returned after its tokens were consumed.
			if (type != null && !(type is ITypeParameterConstraint))
			{
				ReportIdentifierExpectedAt(type);
				return null;
			}
			return (ITypeParameterConstraint)type;
		}

		#endregion

		#region Members

		/// <summary>
		/// The members of a class or struct body, up to (not over) its closing brace.
		/// </summary>
		private System.Collections.Generic.List<ICodeModelNode> ParseClassMembers(bool inStruct)
		{
			System.Collections.Generic.List<ICodeModelNode> members = new System.Collections.Generic.List<ICodeModelNode>();
			// Besides '}' and the end of the tokens, a namespace or using directive stops the
			// loop, so a body whose closing brace is absent ends before the next top-level item.
			while (Current != null && !Is(TokenType.RightBrace) && !IsTypeLevelKeyword())
			{
				int start = position;
				CodeModelNodes<IAttributeSection> attributes = ParseAttributesOpt();
				global::Tokens.Lists.CodeModelNodeList modifiers = ParseModifiers();
				ICodeModelNode member;
				// A nested type goes to ParseTypeDeclaration with the attributes and modifiers
				// already read; anything else is a member.
				if (IsTypeDeclarationStart())
				{
					member = ParseTypeDeclaration(attributes, modifiers);
				}
				else
				{
					member = ParseClassMember(attributes, modifiers, inStruct);
				}
				if (member != null)
				{
					members.Add(member);
				}
				SkipOneIfStuck(start);
			}
			return members;
		}

		/// <summary>
		/// Whether the current token can only begin a namespace member (a body missing its
		/// closing brace ends there).
		/// </summary>
		private bool IsTypeLevelKeyword()
		{
			// using followed by '(' would be a using statement, so only the directive form counts
			// as type-level.
			return Is(TokenType.Namespace) || (Is(TokenType.Using) && PeekType(1) != TokenType.LeftParenthesis);
		}

		/// <summary>
		/// One member of a class or struct, after its attributes and modifiers; null after an
		/// error that leaves nothing to build (the tokens up to the next member are skipped).
		/// </summary>
		private ICodeModelNode ParseClassMember(CodeModelNodes<IAttributeSection> attributes, global::Tokens.Lists.CodeModelNodeList modifiers, bool inStruct)
		{
			// Members with a leading keyword are dispatched before any type is read.
			switch (CurrentType)
			{
				case TokenType.Const:
					return ParseConstantDeclaration(attributes, modifiers);
				case TokenType.Event:
					return ParseEventDeclaration(attributes, modifiers, inStruct);
				case TokenType.Fixed:
					return ParseFixedSizeBufferDeclaration(attributes, modifiers, inStruct);
				case TokenType.Not:
					return ParseDestructorDeclaration(attributes, modifiers);
				case TokenType.Implicit:
				case TokenType.Explicit:
					return ParseConversionOperatorDeclaration(attributes, modifiers);
			}
			// An identifier followed directly by '(' has no return type, so it is a constructor,
			// as in "C(int x)".
			if (Is(TokenType.Identifier) && PeekType(1) == TokenType.LeftParenthesis)
			{
				return ParseConstructorDeclaration(attributes, modifiers);
			}
			IToken partialToken = null;
			// partial counts as a modifier here only directly before void, which marks a partial
			// method (C# 3).
			if (IsContextual("partial") && PeekType(1) == TokenType.Void)
			{
				partialToken = TakeAs(TokenType.Partial);
				RequireVersion(LanguageVersion.CSharp3, partialToken);
			}
			int typeStart = position;
			IReturnType type = ParseReturnType();
			// If no return type was read, or it consumed no tokens, the member cannot be built and
			// its tokens are skipped.
			if (type == null || position == typeStart)
			{
				RecoverMember();
				return null;
			}
			if (Is(TokenType.Operator))
			{
				return ParseOperatorDeclaration(attributes, modifiers, type);
			}
			if (Is(TokenType.This))
			{
				return ParseIndexerDeclaration(attributes, modifiers, type, null, null);
			}
			if (!Is(TokenType.Identifier))
			{
				ReportIdentifierExpected();
				RecoverMember();
				return null;
			}
			// The token after the name decides the member kind. '(' or '<' gives a method, '{' a
			// property, and '.' or '::' an explicit interface member. Anything else, such as '=',
			// ',' or ';', gives a field.
			switch (PeekType(1))
			{
				case TokenType.LeftParenthesis:
				case TokenType.LessThan:
					return ParseMethodDeclaration(attributes, modifiers, partialToken, type, null);
				case TokenType.LeftBrace:
					return ParsePropertyDeclaration(attributes, modifiers, type, null);
				case TokenType.Dot:
				case TokenType.DoubleColon:
					return ParseQualifiedMember(attributes, modifiers, partialToken, type);
				default:
					return ParseFieldDeclaration(attributes, modifiers, type, inStruct);
			}
		}

		/// <summary>
		/// A member with an explicit interface name (I.M, I.P, I.this).
		/// </summary>
		private ICodeModelNode ParseQualifiedMember(CodeModelNodes<IAttributeSection> attributes, global::Tokens.Lists.CodeModelNodeList modifiers, IToken partialToken, IReturnType type)
		{
			// The whole dotted name (for example I.M) is read first; the token after it decides
			// the member kind.
			INamespaceOrTypeName name = ParseNamespaceOrTypeName();
			// The name stops at a '.' followed by this, as in "int I.this[int i]". The Take passes
			// that '.' on as the indexer's dot token.
			if (Is(TokenType.Dot) && PeekType(1) == TokenType.This)
			{
				return ParseIndexerDeclaration(attributes, modifiers, type, name, Take());
			}
			if (Is(TokenType.LeftParenthesis))
			{
				return ParseMethodDeclaration(attributes, modifiers, partialToken, type, name);
			}
			if (Is(TokenType.LeftBrace))
			{
				return ParsePropertyDeclaration(attributes, modifiers, type, name);
			}
			// Only '(', '{' or '.this' may follow a qualified member name.
			ReportExpected(TokenType.LeftBrace);
			RecoverMember();
			return null;
		}

		/// <summary>
		/// Skips the rest of a member that cannot be built: up to and over a ';', or up to a '}'
		/// or a token that begins a member.
		/// </summary>
		private void RecoverMember()
		{
			// A '}' is not consumed, so the enclosing body still sees its closing brace.
			while (Current != null && !Is(TokenType.RightBrace))
			{
				if (Is(TokenType.Semicolon))
				{
					Take();
					return;
				}
				if (Is(TokenType.LeftBrace))
				{
					SkipBalanced();
					return;
				}
				// A token that can begin the next member or type is left in place. When this
				// returns at once, the caller's SkipOneIfStuck moves past a stuck token.
				if (IsModifier(CurrentType) || Is(TokenType.LeftBracket) || IsTypeDeclarationStart() || IsTypeLevelKeyword())
				{
					return;
				}
				Take();
			}
		}

		/// <summary>
		/// Skips a '{' and everything up to and over its matching '}'.
		/// </summary>
		private void SkipBalanced()
		{
			// The depth counts nesting, with the first '{' making it 1. For "{ a { b } c }", the
			// depth runs 1, 2, 1, 0, and the final '}' is taken before returning.
			int depth = 0;
			while (Current != null)
			{
				if (Is(TokenType.LeftBrace))
				{
					depth++;
				}
				else if (Is(TokenType.RightBrace) && --depth == 0)
				{
					Take();
					return;
				}
				Take();
			}
		}

		private IConstantDeclaration ParseConstantDeclaration(CodeModelNodes<IAttributeSection> attributes, global::Tokens.Lists.CodeModelNodeList modifiers)
		{
			global::DeclarationModel.ConstantDeclarationNode node = new global::DeclarationModel.ConstantDeclarationNode();
			node.Attributes = attributes;
			SetFieldModifierTokens(node, modifiers);
			// Static is in the allowed set so it is not reported as an invalid modifier; it gets
			// its own CS0504 below instead.
			ValidateModifiers(modifiers, AccessModifiers | Modifiers.New | Modifiers.Static);
			// The flags are read back from the node set just above. Static being set implies the
			// list is non-null, so FindModifier gets a list.
			if ((GetFieldModifiers(node) & Modifiers.Static) != 0)
			{
				Reporter.ReportTokenError(504, FindModifier(modifiers, TokenType.Static), (string)LoadResourceIle(), new object[0]);
			}
			SetFieldConstToken(node, Take());
			SetFieldType(node, ParseType());
			node.Declarators = ParseConstantDeclarators();
			SetFieldSemicolonToken(node, Expect(TokenType.Semicolon));
			return node;
		}

		/// <summary>
		/// The declarators of a constant: each needs a value (CS0145).
		/// </summary>
		private ISeparatedCodeModelNodes<IConstantDeclarator> ParseConstantDeclarators()
		{
			SeparatedCodeModelNodes<IConstantDeclarator> declarators = null;
			IToken comma = null;
			do
			{
				IToken identifier = ExpectIdentifier();
				if (identifier == null)
				{
					break;
				}
				global::ConstantSyntax.ConstantDeclarator declarator = new global::ConstantSyntax.ConstantDeclarator();
				SetConstantDeclaratorIdentifierToken(declarator, identifier);
				// A constant without '=' is reported (CS0145) but its declarator is still kept in
				// the list.
				if (Is(TokenType.Assign))
				{
					SetConstantDeclaratorAssignToken(declarator, Take());
					SetStatementExpression(declarator, ParseExpression());
				}
				else
				{
					Reporter.ReportTokenError(145, identifier, (string)GetResourceObjectA(), new object[0]);
				}
				if (declarators == null)
				{
					SeparatedCodeModelNodes<IConstantDeclarator>.Start(ref declarators, declarator, TokenType.Comma);
				}
				else
				{
					SeparatedCodeModelNodes<IConstantDeclarator>.Append(ref declarators, comma, declarator);
				}
				comma = TakeIf(TokenType.Comma);
			}
			while (comma != null);
			return declarators;
		}

		private IFieldDeclaration ParseFieldDeclaration(CodeModelNodes<IAttributeSection> attributes, global::Tokens.Lists.CodeModelNodeList modifiers, IReturnType type, bool inStruct)
		{
			DeclarationModel.FieldDeclaration node = new DeclarationModel.FieldDeclaration();
			node.Attributes = attributes;
			SetFieldModifierTokens2(node, modifiers);
			ValidateModifiers(modifiers, AccessModifiers | Modifiers.New | Modifiers.Static | Modifiers.Readonly | Modifiers.Volatile | Modifiers.Unsafe);
			SetFieldType2(node, AsType(type));
			// The struct rule applies only to instance fields. "struct S { int x = 1; }" reports
			// CS0573, while "static int y = 1;" in the same struct does not.
			node.Declarators = ParseVariableDeclarators(inStruct && (node.Modifiers & Modifiers.Static) == 0);
			SetFieldSemicolon(node, Expect(TokenType.Semicolon));
			return node;
		}

		/// <summary>
		/// The declarators of a field or an event field. An array declarator after the name
		/// (CS0650) and an initializer in an instance field of a struct (CS0573) are reported.
		/// </summary>
		private ISeparatedCodeModelNodes<IVariableDeclarator> ParseVariableDeclarators(bool inStruct)
		{
			SeparatedCodeModelNodes<IVariableDeclarator> declarators = null;
			IToken comma = null;
			do
			{
				IToken identifier = ExpectIdentifier();
				if (identifier == null)
				{
					break;
				}
				global::App.Syntax.Declarators.VariableDeclarator declarator = new global::App.Syntax.Declarators.VariableDeclarator();
				SetDeclaratorIdentifier(declarator, identifier);
				// For "int x[];", CS0650 is reported at '['. Tokens are then skipped to ']' or
				// ';', and the ']' is taken if present, so parsing resumes at the initializer or
				// the comma.
				if (Is(TokenType.LeftBracket))
				{
					Reporter.ReportTokenError(650, Current, (string)GetResourceObjectE(), new object[0]);
					SkipTo(TokenType.RightBracket, TokenType.Semicolon);
					TakeIf(TokenType.RightBracket);
				}
				if (Is(TokenType.Assign))
				{
					IToken assign = Take();
					// The initializer is reported in a struct instance field but still parsed and
					// stored.
					if (inStruct)
					{
						Reporter.ReportTokenError(573, identifier, (string)LoadResourceIll(), new object[] { GetTokenValue(identifier).ToString() });
					}
					SetDeclaratorAssignToken(declarator, assign);
					SetDeclaratorInitializer(declarator, ParseVariableInitializer());
				}
				if (declarators == null)
				{
					SeparatedCodeModelNodes<IVariableDeclarator>.Start(ref declarators, declarator, TokenType.Comma);
				}
				else
				{
					SeparatedCodeModelNodes<IVariableDeclarator>.Append(ref declarators, comma, declarator);
				}
				comma = TakeIf(TokenType.Comma);
			}
			while (comma != null);
			return declarators;
		}

		/// <summary>
		/// fixed type name[size], ...; a C# 2 unsafe construct of structs (CS1642 in a class).
		/// </summary>
		private IFixedSizeBufferDeclaration ParseFixedSizeBufferDeclaration(CodeModelNodes<IAttributeSection> attributes, global::Tokens.Lists.CodeModelNodeList modifiers, bool inStruct)
		{
			FixedBufferSyntax.FixedFieldDeclaration node = new FixedBufferSyntax.FixedFieldDeclaration();
			node.Attributes = attributes;
			SetFixedFieldModifierTokens(node, modifiers);
			ValidateModifiers(modifiers, AccessModifiers | Modifiers.New | Modifiers.Unsafe);
			IToken fixedToken = Take();
			RequireVersion(LanguageVersion.CSharp2, fixedToken);
			// A fixed buffer outside a struct is reported (CS1642) but parsed in full.
			if (!inStruct)
			{
				Reporter.ReportTokenError(1642, fixedToken, (string)LoadResourceIol(), new object[0]);
			}
			SetFixedFieldToken(node, fixedToken);
			SetFixedFieldType(node, ParseType());
			SeparatedCodeModelNodes<IFixedSizeBufferDeclarator> declarators = null;
			IToken comma = null;
			do
			{
				IToken identifier = ExpectIdentifier();
				if (identifier == null)
				{
					break;
				}
				global::FixedBufferSyntax.FixedSizeBufferDeclarator declarator = new global::FixedBufferSyntax.FixedSizeBufferDeclarator();
				SetElementAccessIdentifier(declarator, identifier);
				// A declarator without '[' is reported (CS1641) and ends the list without being
				// added.
				if (!Is(TokenType.LeftBracket))
				{
					Reporter.ReportTokenError(1641, identifier, (string)GetResourceObjectC(), new object[0]);
					break;
				}
				SetElementAccessLeftBracket(declarator, Take());
				// Empty brackets, as in "fixed int b[];", are reported (CS0443) and leave no size
				// expression.
				if (Is(TokenType.RightBracket))
				{
					Reporter.ReportTokenError(443, Current, (string)GetResourceObjectD(), new object[0]);
				}
				else
				{
					SetElementAccessExpression(declarator, ParseExpression());
				}
				SetElementAccessRightBracket(declarator, Expect(TokenType.RightBracket));
				if (declarators == null)
				{
					SeparatedCodeModelNodes<IFixedSizeBufferDeclarator>.Start(ref declarators, declarator, TokenType.Comma);
				}
				else
				{
					SeparatedCodeModelNodes<IFixedSizeBufferDeclarator>.Append(ref declarators, comma, declarator);
				}
				comma = TakeIf(TokenType.Comma);
			}
			while (comma != null);
			node.Declarators = declarators;
			SetFixedFieldSemicolon(node, Expect(TokenType.Semicolon));
			return node;
		}

		private IMethodDeclaration ParseMethodDeclaration(CodeModelNodes<IAttributeSection> attributes, global::Tokens.Lists.CodeModelNodeList modifiers, IToken partialToken, IReturnType type, INamespaceOrTypeName qualifiedName)
		{
			global::MethodDeclarations.MethodDeclaration node = new global::MethodDeclarations.MethodDeclaration();
			// The header holds everything but the body; the node receives it once complete.
			Code.Members.MethodHeader header = new Code.Members.MethodHeader();
			header.Attributes = attributes;
			SetMethodHeaderModifierTokens(header, modifiers);
			ValidateModifiers(modifiers, AccessModifiers | Modifiers.New | Modifiers.Static | Modifiers.Virtual | Modifiers.Sealed | Modifiers.Override | Modifiers.Abstract | Modifiers.Extern | Modifiers.Unsafe);
			SetMethodHeaderReturnType(header, type);
			MemberNames.ExplicitInterfaceSpecifier name = new MemberNames.ExplicitInterfaceSpecifier();
			ITypeParameterList typeParameters;
			// An unqualified name was checked to be an identifier by ParseClassMember, so Take is
			// sound; its type parameters follow. A qualified name was already read as a type name,
			// so its last part's type arguments are turned into type parameters.
			if (qualifiedName == null)
			{
				SetMemberNameIdentifierToken(name, Take());
				typeParameters = ParseTypeParameterListOpt();
			}
			else
			{
				typeParameters = SplitMemberName(name, qualifiedName);
			}
			// Pairs the member name with its type parameters before the parameter list is read.
			AddMethodHeaderAttributes(header, new global::Flags.AttributeSection(name, typeParameters));
			SetMethodHeaderLeftParenthesis(header, Expect(TokenType.LeftParenthesis));
			IFormalParameterList parameters = ParseFormalParameterListOpt();
			SetMethodHeaderParameterList(header, parameters);
			SetMethodHeaderRightParenthesis(header, Expect(TokenType.RightParenthesis));
			// The constraints are checked against the type parameters from either path above.
			header.ConstraintsClauses = ParseConstraintsClausesOpt(typeParameters);
			SetMethodHeaderPartialToken(header, partialToken);
			if (partialToken != null)
			{
				// A partial method may carry no access modifier and none of virtual, abstract,
				// override, new, sealed or extern (CS0750), and it must return void (CS0766).
				if ((GetMethodHeaderModifiers(header) & (AccessModifiers | Modifiers.Virtual | Modifiers.Abstract | Modifiers.Override | Modifiers.New | Modifiers.Sealed | Modifiers.Extern)) != 0)
				{
					Reporter.ReportNodeError(750, header, (string)GetResourceObjectH(), new object[0]);
				}
				if (!(type is IVoidReturnType))
				{
					Reporter.ReportNodeError(766, header, (string)GetResourceObjectI(), new object[0]);
				}
			}
			// Items[0] exists whenever FixedParameters is non-null, because the list is created
			// with its first item. A first parameter marked this makes an extension method, which
			// is flagged as C# 3.
			IToken thisToken = parameters != null && parameters.FixedParameters != null ? parameters.FixedParameters.Items[0].ModifierToken : null;
			if (thisToken != null && thisToken.Type == TokenType.This)
			{
				RequireVersion(LanguageVersion.CSharp3, thisToken);
			}
			SetMethodDeclarationHeader(node, header);
			SetMethodDeclarationBody(node, ParseStatementListBody());
			return node;
		}

		/// <summary>
		/// Takes the member name of a qualified name apart: its qualifier becomes the interface
		/// type; the type arguments of its last part become the type parameters of the member.
		/// </summary>
		private ITypeParameterList SplitMemberName(MemberNames.ExplicitInterfaceSpecifier name, INamespaceOrTypeName qualifiedName)
		{
			ITypeArgumentList typeArguments = null;
			IQualifiedNamespaceOrTypeName qualified = qualifiedName as IQualifiedNamespaceOrTypeName;
			if (qualified != null)
			{
				name.InterfaceType = qualified.Qualifier;
				SetMemberNameDotToken(name, qualified.DotToken);
				SetMemberNameIdentifierToken(name, qualified.IdentifierToken);
				typeArguments = qualified.TypeArgumentList;
			}
			else if (qualifiedName is ISimpleNamespaceOrTypeName)
			{
				SetMemberNameIdentifierToken(name, ((ISimpleNamespaceOrTypeName)qualifiedName).IdentifierToken);
				typeArguments = ((ISimpleNamespaceOrTypeName)qualifiedName).TypeArgumentList;
			}
			else if (qualifiedName != null)
			{
				Reporter.ReportNodeError(1003, qualifiedName, (string)LoadResourceIly(), new object[] { "." });
			}
			if (typeArguments == null)
			{
				return null;
			}
			TypeParameters.TypeParameterListNode typeParameters = new TypeParameters.TypeParameterListNode();
			// The angle tokens of the type argument list are reused, so the new list spans the
			// same source text.
			SetTypeParameterListLeftAngleToken(typeParameters, typeArguments.LeftAngleToken);
			SeparatedCodeModelNodes<IAttributedTypeParameter> parameters = null;
			ISeparatedCodeModelNodes<IType> arguments = typeArguments.TypeArguments;
			for (int index = 0; arguments != null && index < arguments.Items.Count; index++)
			{
				// Each argument must be a bare identifier without its own type arguments; any
				// other is reported (CS1001) and skipped.
				ISimpleNamespaceOrTypeName argument = arguments.Items[index] as ISimpleNamespaceOrTypeName;
				if (argument == null || argument.TypeArgumentList != null)
				{
					ReportIdentifierExpectedAt(arguments.Items[index]);
					continue;
				}
				global::TypeParameters.AttributedTypeParameterNode parameter = new global::TypeParameters.AttributedTypeParameterNode();
				TypeParameters.TypeParameterNode typeParameter = new TypeParameters.TypeParameterNode();
				SetTypeParameterIdentifierToken(typeParameter, argument.IdentifierToken);
				SetAttributedTypeParameterParameter(parameter, typeParameter);
				if (parameters == null)
				{
					SeparatedCodeModelNodes<IAttributedTypeParameter>.Start(ref parameters, parameter, TokenType.Comma);
				}
				else
				{
					// Separators[index - 1] is the comma before this argument. For "<T, int, U>",
					// int is skipped and U joins with Separators[1], so the comma before int is
					// dropped. If the first argument was skipped, the next one starts the list and
					// needs no separator.
					SeparatedCodeModelNodes<IAttributedTypeParameter>.Append(ref parameters, arguments.Separators[index - 1], parameter);
				}
			}
			typeParameters.Parameters = parameters;
			SetTypeParameterListRightAngleToken(typeParameters, typeArguments.RightAngleToken);
			return typeParameters;
		}

		/// <summary>
		/// Reports CS1001 at a whole node instead of at a token.
		/// </summary>
		private void ReportIdentifierExpectedAt(ICodeModelNode node)
		{
			Reporter.ReportNodeError(1001, node, (string)LoadResourceIlw(), new object[0]);
		}

		/// <summary>
		/// A block, or the ';' of a body-less member.
		/// </summary>
		private IStatementListBody ParseStatementListBody()
		{
			// A ';' stands for a body-less member such as an abstract or extern method, and is
			// stored as an empty statement.
			if (Is(TokenType.Semicolon))
			{
				MethodDeclarations.EmptyStatement empty = new MethodDeclarations.EmptyStatement();
				SetEmptyStatementSemicolon(empty, Take());
				return empty;
			}
			// Any other token than '{' is reported, the member's remaining tokens are skipped, and
			// the body is left null.
			if (!Is(TokenType.LeftBrace))
			{
				ReportExpected(TokenType.LeftBrace);
				RecoverMember();
				return null;
			}
			return ParseBlock();
		}

		private IPropertyDeclaration ParsePropertyDeclaration(CodeModelNodes<IAttributeSection> attributes, global::Tokens.Lists.CodeModelNodeList modifiers, IReturnType type, INamespaceOrTypeName qualifiedName)
		{
			global::PropertyModel.PropertyDeclaration node = new global::PropertyModel.PropertyDeclaration();
			node.Attributes = attributes;
			SetPropertyModifierTokens(node, modifiers);
			ValidateModifiers(modifiers, AccessModifiers | Modifiers.New | Modifiers.Static | Modifiers.Virtual | Modifiers.Sealed | Modifiers.Override | Modifiers.Abstract | Modifiers.Extern | Modifiers.Unsafe);
			SetPropertyType(node, AsType(type));
			// On the unqualified path the name has not been read yet; it is read here so both
			// paths pass a name to SetPropertyExplicitBase.
			if (qualifiedName == null)
			{
				qualifiedName = ParseNamespaceOrTypeName();
			}
			SetPropertyExplicitBase(node, qualifiedName, Reporter);
			// Precondition: '{' follows the name, as the dispatch in ParseClassMember or
			// ParseQualifiedMember checked.
			IToken left = Take();
			SetPropertyLeftBrace(node, left);
			IAccessorDeclarations accessors = ParseAccessorDeclarations();
			ReportNoAccessor(accessors, left, node.Construct);
			SetPropertyAccessors(node, accessors);
			SetPropertyRightBrace(node, Expect(TokenType.RightBrace));
			// Accessors that are all body-less, on a property that is neither abstract nor extern,
			// form an automatic property and are flagged as C# 3. "int P { get; set; }" is
			// flagged; "abstract int P { get; }" is not. The get token anchors the message when
			// present.
			if (IsAutomatic(accessors) && (GetModifiers(modifiers) & (Modifiers.Abstract | Modifiers.Extern)) == 0)
			{
				RequireVersion(LanguageVersion.CSharp3, accessors.Get != null ? accessors.Get.GetToken : accessors.Set.SetToken);
			}
			return node;
		}

		/// <summary>
		/// A property or indexer of a class or struct with neither get nor set (CS0548); the
		/// builders of the interface members report their own.
		/// </summary>
		private void ReportNoAccessor(IAccessorDeclarations accessors, IToken leftBrace, string member)
		{
			// For "int P { }" both are null, so CS0548 is reported at the '{' with the member
			// text.
			if (accessors.Get == null && accessors.Set == null)
			{
				Reporter.ReportTokenError(548, leftBrace, Resources.LocalizedString035(), new object[] { member });
			}
		}

		private static bool IsAutomatic(IAccessorDeclarations accessors)
		{
			// True when at least one accessor exists and each one present has an empty (';') body.
			// "{ get; }" is true; "{ get; set { } }" is false.
			return (accessors.Get != null || accessors.Set != null)
				&& (accessors.Get == null || accessors.Get.Body is IEmptyStatementListBody)
				&& (accessors.Set == null || accessors.Set.Body is IEmptyStatementListBody);
		}

		/// <summary>
		/// A void where only a type may stand is reported (CS1547-like, as the field's CS0670).
		/// </summary>
		private IType AsType(IReturnType type)
		{
			// Void is an IReturnType but not an IType, so it is reported and null is returned,
			// leaving the type slot empty.
			if (type != null && !(type is IType))
			{
				Reporter.ReportNodeError(670, type, (string)GetResourceObjectB(), new object[0]);
			}
			return type as IType;
		}

		/// <summary>
		/// get and set accessors in either order, after the '{' of a property or indexer. A second
		/// accessor of one kind (CS1007) and any other token (CS1014) are reported.
		/// </summary>
		private IAccessorDeclarations ParseAccessorDeclarations()
		{
			global::AccessorModel.AccessorDeclarations node = new global::AccessorModel.AccessorDeclarations();
			while (Current != null && !Is(TokenType.RightBrace))
			{
				int start = position;
				CodeModelNodes<IAttributeSection> attributes = ParseAttributesOpt();
				global::Tokens.Lists.CodeModelNodeList modifiers = ParseModifiers();
				// Accessor modifiers are a C# 2 feature, and only protected, internal or private
				// are allowed on them.
				if (modifiers != null)
				{
					RequireVersion(LanguageVersion.CSharp2, modifiers[0]);
					ValidateModifiers(modifiers, Modifiers.Protected | Modifiers.Internal | Modifiers.Private);
				}
				if (IsContextual("get"))
				{
					global::Syntax.Accessors.GetAccessorDeclaration accessor = new global::Syntax.Accessors.GetAccessorDeclaration();
					accessor.Attributes = attributes;
					SetGetAccessorModifierTokens(accessor, modifiers);
					IToken getToken = TakeAs(TokenType.Get);
					SetGetAccessorToken(accessor, getToken);
					SetGetAccessorBody(accessor, ParseStatementListBody());
					// A second get is parsed to consume its tokens, reported (CS1007), and not
					// stored.
					if (GetAccessorsGet(node) != null)
					{
						Reporter.ReportTokenError(1007, getToken, (string)GetResourceObjectV(), new object[] { getToken.Text });
					}
					else
					{
						SetAccessorsGet(node, accessor);
					}
				}
				else if (IsContextual("set"))
				{
					global::Syntax.Accessors.SetAccessorDeclaration accessor = new global::Syntax.Accessors.SetAccessorDeclaration();
					accessor.Attributes = attributes;
					SetSetAccessorModifierTokens(accessor, modifiers);
					IToken setToken = TakeAs(TokenType.Set);
					SetSetAccessorToken(accessor, setToken);
					SetSetAccessorBody(accessor, ParseStatementListBody());
					if (GetAccessorsSet(node) != null)
					{
						Reporter.ReportTokenError(1007, setToken, (string)GetResourceObjectV(), new object[] { setToken.Text });
					}
					else
					{
						// A set read while no get has been stored sets the reverse-order flag. For
						// "{ set; get; }" the flag is true.
						if (GetAccessorsGet(node) == null)
						{
							SetAccessorsReverseOrder(node, true);
						}
						SetAccessorsSet(node, accessor);
					}
				}
				else
				{
					// Any other token is reported (CS1014) and skipped by RecoverAccessor up to
					// the next accessor or the end of a bad one.
					if (MayReport())
					{
						Reporter.ReportTokenError(1014, ErrorToken, (string)GetResourceObjectW(), new object[0]);
					}
					RecoverAccessor();
				}
				SkipOneIfStuck(start);
			}
			return node;
		}

		/// <summary>
		/// Skips a bad accessor: up to the next get/set/add/remove, '}' or over a ';' or block.
		/// </summary>
		private void RecoverAccessor()
		{
			while (Current != null && !Is(TokenType.RightBrace))
			{
				// Stops before the next accessor keyword so the loop can read it; add and remove
				// are included because event accessor parsing shares this recovery.
				if (IsContextual("get") || IsContextual("set") || IsContextual("add") || IsContextual("remove"))
				{
					return;
				}
				if (Is(TokenType.LeftBrace))
				{
					SkipBalanced();
					return;
				}
				// Each token is consumed, and a ';' ends the skipped accessor after it is taken.
				if (Take().Type == TokenType.Semicolon)
				{
					return;
				}
			}
		}

		private ICodeModelNode ParseEventDeclaration(CodeModelNodes<IAttributeSection> attributes, global::Tokens.Lists.CodeModelNodeList modifiers, bool inStruct)
		{
			// The modifiers are checked before any token is taken, and the same allowed set covers
			// both the accessor form and the field form below.
			ValidateModifiers(modifiers, AccessModifiers | Modifiers.New | Modifiers.Static | Modifiers.Virtual | Modifiers.Sealed | Modifiers.Override | Modifiers.Abstract | Modifiers.Extern | Modifiers.Unsafe);
			IToken eventToken = Take();
			IType type = ParseType();
			int offset = 0;
			// Skips "Name." or "Name::" pairs to find the last name part. For "event EventHandler
			// I.E { ... }", offset becomes 2 and PeekType(3) is '{'. A qualified name also selects
			// the accessor form through offset > 0. For "event EventHandler E;", offset stays 0
			// and ';' selects the field form.
			while (PeekType(offset) == TokenType.Identifier && (PeekType(offset + 1) == TokenType.Dot || PeekType(offset + 1) == TokenType.DoubleColon))
			{
				offset += 2;
			}
			if (PeekType(offset + 1) == TokenType.LeftBrace || PeekType(offset + 1) == TokenType.LessThan || offset > 0)
			{
				SyntaxModel.Events.EventDeclaration node = new SyntaxModel.Events.EventDeclaration();
				node.Attributes = attributes;
				SetEventModifierTokens(node, modifiers);
				SetEventEventToken(node, eventToken);
				SetEventType(node, type);
				SetEventMemberName(node, ParseNamespaceOrTypeName(), Reporter);
				// An event with a name but no '{' is reported (CS0071). Its tokens are skipped and
				// the node is returned without accessors.
				if (!Is(TokenType.LeftBrace))
				{
					Reporter.ReportNodeError(71, node, (string)GetLocalizedString007(), new object[0]);
					RecoverMember();
					return node;
				}
				SetEventLeftBraceToken(node, Take());
				SetEventAccessors(node, ParseEventAccessorDeclarations());
				SetEventRightBraceToken(node, Expect(TokenType.RightBrace));
				object accessors = GetEventAccessors(node);
				// Both add and remove must be present; a null accessor list from "{ }" also leads
				// to CS0065.
				if (accessors == null || GetEventAddAccessor(accessors) == null || GetEventRemoveAccessor(accessors) == null)
				{
					Reporter.ReportNodeError(65, node, (string)GetLocalizedString004(), new object[0]);
				}
				return node;
			}
			SyntaxModel.Events.EventFieldDeclaration field = new SyntaxModel.Events.EventFieldDeclaration();
			field.Attributes = attributes;
			SetEventFieldModifierTokens(field, modifiers);
			SetEventFieldEventToken(field, eventToken);
			SetEventFieldType(field, type);
			// Event fields follow the same struct instance-initializer rule as fields.
			field.Declarators = ParseVariableDeclarators(inStruct && (field.Modifiers & Modifiers.Static) == 0);
			SetEventFieldSemicolonToken(field, Expect(TokenType.Semicolon));
			return field;
		}

		/// <summary>
		/// add and remove accessors in either order. A body-less accessor (CS0073), modifiers on
		/// one (CS1609) and any other token (CS1055) are reported.
		/// </summary>
		private IEventAccessorDeclarations ParseEventAccessorDeclarations()
		{
			EventAccessorSyntax.EventAccessorDeclarationsNode node = new EventAccessorSyntax.EventAccessorDeclarationsNode();
			bool any = false;
			while (Current != null && !Is(TokenType.RightBrace))
			{
				int start = position;
				CodeModelNodes<IAttributeSection> attributes = ParseAttributesOpt();
				global::Tokens.Lists.CodeModelNodeList modifiers = ParseModifiers();
				// Event accessors take no modifiers; CS1609 is reported once at the first, and the
				// rest are ignored.
				if (modifiers != null)
				{
					Reporter.ReportTokenError(1609, modifiers[0], (string)GetLocalizedString108(), new object[0]);
				}
				bool add = IsContextual("add");
				if (add || IsContextual("remove"))
				{
					IToken keyword = TakeAs(add ? TokenType.Add : TokenType.Remove);
					IBlock block = null;
					// An accessor without a block is reported (CS0073); a following ';' is
					// consumed and the block stays null.
					if (Is(TokenType.LeftBrace))
					{
						block = ParseBlock();
					}
					else
					{
						Reporter.ReportTokenError(73, keyword, (string)GetLocalizedString008(), new object[0]);
						TakeIf(TokenType.Semicolon);
					}
					if (add)
					{
						global::Syntax.AddAccessor.AddAccessorDeclaration accessor = new global::Syntax.AddAccessor.AddAccessorDeclaration();
						accessor.Attributes = attributes;
						SetAddAccessorAddToken(accessor, keyword);
						SetAddAccessorBlock(accessor, block);
						SetEventAccessorsAdd(node, accessor);
					}
					else
					{
						global::EventAccessorSyntax.RemoveAccessorDeclaration accessor = new global::EventAccessorSyntax.RemoveAccessorDeclaration();
						accessor.Attributes = attributes;
						SetRemoveAccessorRemoveToken(accessor, keyword);
						SetRemoveAccessorBlock(accessor, block);
						// A remove read before any add sets the reverse-order flag, mirroring get
						// and set.
						if (node.Add == null)
						{
							SetEventAccessorsReverseOrder(node, true);
						}
						SetEventAccessorsRemove(node, accessor);
					}
				}
				else
				{
					if (MayReport())
					{
						Reporter.ReportTokenError(1055, ErrorToken, (string)GetLocalizedString081(), new object[0]);
					}
					RecoverAccessor();
				}
				// Set after every turn, including error turns, so null is returned only for an
				// empty "{ }".
				any = true;
				SkipOneIfStuck(start);
			}
			return any ? node : null;
		}

		private IIndexerDeclaration ParseIndexerDeclaration(CodeModelNodes<IAttributeSection> attributes, global::Tokens.Lists.CodeModelNodeList modifiers, IReturnType type, INamespaceOrTypeName interfaceType, IToken dotToken)
		{
			global::App.Syntax.Members.IndexerDeclaration node = new global::App.Syntax.Members.IndexerDeclaration();
			node.Attributes = attributes;
			SetIndexerModifierTokens(node, modifiers);
			ValidateModifiers(modifiers, AccessModifiers | Modifiers.New | Modifiers.Virtual | Modifiers.Sealed | Modifiers.Override | Modifiers.Abstract | Modifiers.Extern | Modifiers.Unsafe);
			global::CodeModel.Indexers.IndexerDeclarator declarator = new global::CodeModel.Indexers.IndexerDeclarator();
			SetIndexerDeclaratorType(declarator, AsType(type));
			if (interfaceType != null)
			{
				SetIndexerDeclaratorInterfaceType(declarator, interfaceType);
				SetIndexerDeclaratorDotToken(declarator, dotToken);
			}
			// Precondition: Current is this, as checked by ParseClassMember or
			// ParseQualifiedMember.
			SetIndexerDeclaratorThisToken(declarator, Take());
			SetIndexerDeclaratorLeftBracketToken(declarator, Expect(TokenType.LeftBracket));
			IFormalParameterList parameters = ParseFormalParameterListOpt();
			SetIndexerDeclaratorParameterList(declarator, parameters);
			IToken right = Expect(TokenType.RightBracket);
			SetIndexerDeclaratorRightBracketToken(declarator, right);
			// An indexer needs a parameter. For "int this[] { get; }", the parameter list is null
			// and CS1551 is reported at ']', or at the error token when ']' is absent.
			if (parameters == null || GetParameterArray(parameters) == null && parameters.FixedParameters == null)
			{
				Reporter.ReportTokenError(1551, right ?? ErrorToken, (string)GetLocalizedString103(), new object[0]);
			}
			SetIndexerDeclarator(node, declarator);
			IToken left = Expect(TokenType.LeftBrace);
			SetIndexerLeftBraceToken(node, left);
			IAccessorDeclarations accessors = ParseAccessorDeclarations();
			// The word this serves as the member text in the no-accessor message.
			ReportNoAccessor(accessors, left, "this");
			SetIndexerAccessors(node, accessors);
			SetIndexerRightBraceToken(node, Expect(TokenType.RightBrace));
			return node;
		}

		private static bool IsOverloadableUnary(TokenType type)
		{
			// Plus and Minus appear in both this list and the binary one, so for them only the
			// parameter count chooses the form.
			switch (type)
			{
				case TokenType.Plus:
				case TokenType.Minus:
				case TokenType.ConditionalNot:
				case TokenType.Not:
				case TokenType.Inc:
				case TokenType.Dec:
				case TokenType.True:
				case TokenType.False:
					return true;
				default:
					return false;
			}
		}

		private static bool IsOverloadableBinary(TokenType type)
		{
			switch (type)
			{
				case TokenType.Plus:
				case TokenType.Minus:
				case TokenType.Mul:
				case TokenType.Div:
				case TokenType.Mod:
				case TokenType.And:
				case TokenType.Or:
				case TokenType.Xor:
				case TokenType.ShiftLeft:
				case TokenType.ShiftRight:
				case TokenType.Equal:
				case TokenType.NotEqual:
				case TokenType.GreaterThan:
				case TokenType.LessThan:
				case TokenType.GreaterOrEqual:
				case TokenType.LessOrEqual:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// type operator op (parameters) body: a unary declarator for one parameter, a binary one
		/// for two. A token that is no overloadable operator (CS1019/CS1020) and a wrong number
		/// of parameters (CS1535/CS1534) are reported.
		/// </summary>
		private IOperatorDeclaration ParseOperatorDeclaration(CodeModelNodes<IAttributeSection> attributes, global::Tokens.Lists.CodeModelNodeList modifiers, IReturnType returnType)
		{
			OperatorDeclarations.OperatorDeclaration node = new OperatorDeclarations.OperatorDeclaration();
			node.Attributes = attributes;
			SetOperatorModifierTokens(node, modifiers);
			ValidateModifiers(modifiers, Modifiers.Public | Modifiers.Static | Modifiers.Extern | Modifiers.Unsafe);
			IType type = AsType(returnType);
			IToken operatorToken = Take();
			// The tokens are kept as separate '>' tokens, so the two '>' of ">>" are merged into
			// one ShiftRight token at the cursor before the operator is checked.
			if (Is(TokenType.GreaterThan) && IsShiftRight())
			{
				Adapter.Join(position, 2, TokenType.ShiftRight);
			}
			// A token that is no overloadable operator is reported (CS1020), and the whole
			// declaration is skipped and dropped.
			IToken op = Current;
			if (op == null || !(IsOverloadableUnary(op.Type) || IsOverloadableBinary(op.Type)))
			{
				Reporter.ReportTokenError(1020, ErrorToken, (string)GetLocalizedString064(), new object[0]);
				RecoverMember();
				return null;
			}
			Take();
			IToken left = Expect(TokenType.LeftParenthesis);
			IFormalParameterList parameters = ParseFormalParameterListOpt();
			IToken right = Expect(TokenType.RightParenthesis);
			// Only fixed parameters are counted; a params array adds nothing, and no list counts
			// as 0.
			int count = parameters == null || parameters.FixedParameters == null ? 0 : GetFixedParameterCount(parameters.FixedParameters.Items);
			IOperatorDeclarator declarator = null;
			if (count == 1 && IsOverloadableUnary(op.Type))
			{
				global::CodeModel.Operators.UnaryOperatorExpression unary = new global::CodeModel.Operators.UnaryOperatorExpression();
				SetUnaryOperatorType(unary, type);
				SetUnaryOperatorOperatorToken(unary, operatorToken);
				SetUnaryOperatorUnaryOperatorToken(unary, op);
				SetUnaryOperatorLeftParenthesisToken(unary, left);
				IFixedParameter operand = parameters.FixedParameters.Items[0];
				// The operand's type is moved out of the parameter into the declarator; the
				// parameter's identifier token is reused as is.
				SetUnaryOperatorOperandType(unary, DetachType(operand));
				SetUnaryOperatorOperandToken(unary, GetFixedParameterIdentifierToken(operand));
				SetUnaryOperatorRightParenthesisToken(unary, right);
				declarator = unary;
			}
			else if (count == 2 && IsOverloadableBinary(op.Type))
			{
				global::Declarations.BinaryOperatorDeclaration binary = new global::Declarations.BinaryOperatorDeclaration();
				SetBinaryOperatorType(binary, type);
				SetBinaryOperatorOperatorToken(binary, operatorToken);
				SetBinaryOperatorBinaryOperatorToken(binary, op);
				SetBinaryOperatorLeftParenthesisToken(binary, left);
				IFixedParameter first = parameters.FixedParameters.Items[0];
				IFixedParameter second = parameters.FixedParameters.Items[1];
				SetBinaryOperatorFirstOperandType(binary, DetachType(first));
				SetBinaryOperatorFirstOperandToken(binary, GetFixedParameterIdentifierToken(first));
				SetBinaryOperatorCommaToken(binary, parameters.FixedParameters.Separators[0]);
				SetBinaryOperatorSecondOperandType(binary, DetachType(second));
				SetBinaryOperatorSecondOperandToken(binary, GetFixedParameterIdentifierToken(second));
				SetBinaryOperatorRightParenthesisToken(binary, right);
				declarator = binary;
			}
			else if (!IsOverloadableBinary(op.Type))
			{
				Reporter.ReportTokenError(1535, op, (string)GetLocalizedString101(), new object[] { op.Text });
			}
			else if (!IsOverloadableUnary(op.Type))
			{
				Reporter.ReportTokenError(1534, op, (string)GetLocalizedString100(), new object[] { op.Text });
			}
			else
			{
				Reporter.ReportTokenError(1019, op, (string)GetLocalizedString063(), new object[0]);
			}
			SetOperatorDeclarator(node, declarator);
			SetOperatorBody(node, ParseStatementListBody());
			return node;
		}

		/// <summary>
		/// Whether the token at the offset ends where the next one begins.
		/// </summary>
		private bool Adjacent(int offset)
		{
			// Compares end and start offsets. A '>' at offset 10 with length 1 is adjacent to a
			// '>' at offset 11, but not to one at offset 12 after a space.
			IToken first = Peek(offset);
			IToken second = Peek(offset + 1);
			return first != null && second != null && first.Range.Position.Offset + first.Range.Length == second.Range.Position.Offset;
		}

		/// <summary>
		/// The type of a parameter, taken out of the parameter for an operator declarator.
		/// </summary>
		private static IType DetachType(IFixedParameter parameter)
		{
			// Clearing the parameter's Type keeps the type node from being held by both the
			// parameter and the declarator.
			IType type = (IType)GetFixedParameterType(parameter);
			parameter.Type = null;
			return type;
		}

		private IOperatorDeclaration ParseConversionOperatorDeclaration(CodeModelNodes<IAttributeSection> attributes, global::Tokens.Lists.CodeModelNodeList modifiers)
		{
			OperatorDeclarations.OperatorDeclaration node = new OperatorDeclarations.OperatorDeclaration();
			node.Attributes = attributes;
			SetOperatorModifierTokens(node, modifiers);
			ValidateModifiers(modifiers, Modifiers.Public | Modifiers.Static | Modifiers.Extern | Modifiers.Unsafe);
			// Precondition: Current is implicit or explicit, as dispatched by ParseClassMember.
			IToken keyword = Take();
			IToken operatorToken = Expect(TokenType.Operator);
			IType type = ParseType();
			IToken left = Expect(TokenType.LeftParenthesis);
			IFormalParameterList parameters = ParseFormalParameterListOpt();
			IToken right = Expect(TokenType.RightParenthesis);
			IFixedParameter operand = null;
			// A conversion needs exactly one fixed parameter. Otherwise CS1535 is reported with
			// the keyword's text and the operand slots stay empty.
			if (parameters != null && parameters.FixedParameters != null && GetFixedParameterCount(parameters.FixedParameters.Items) == 1)
			{
				operand = parameters.FixedParameters.Items[0];
			}
			else
			{
				Reporter.ReportTokenError(1535, keyword, (string)GetLocalizedString101(), new object[] { keyword.Text });
			}
			if (keyword.Type == TokenType.Implicit)
			{
				global::App.Syntax.Operators.ImplicitConversionOperator declarator = new global::App.Syntax.Operators.ImplicitConversionOperator();
				SetImplicitConversionImplicitToken(declarator, keyword);
				SetImplicitConversionOperatorToken(declarator, operatorToken);
				SetImplicitConversionType(declarator, type);
				SetImplicitConversionLeftParenthesisToken(declarator, left);
				if (operand != null)
				{
					SetImplicitConversionOperandType(declarator, DetachType(operand));
					SetImplicitConversionOperandToken(declarator, GetFixedParameterIdentifierToken(operand));
				}
				SetImplicitConversionRightParenthesisToken(declarator, right);
				SetOperatorDeclarator(node, declarator);
			}
			else
			{
				global::CodeModel.Operators.ExplicitConversionExpression declarator = new global::CodeModel.Operators.ExplicitConversionExpression();
				SetExplicitConversionExplicitToken(declarator, keyword);
				SetExplicitConversionOperatorToken(declarator, operatorToken);
				SetExplicitConversionType(declarator, type);
				SetExplicitConversionLeftParenthesisToken(declarator, left);
				if (operand != null)
				{
					SetExplicitConversionOperandType(declarator, DetachType(operand));
					SetExplicitConversionOperandToken(declarator, GetFixedParameterIdentifierToken(operand));
				}
				SetExplicitConversionRightParenthesisToken(declarator, right);
				SetOperatorDeclarator(node, declarator);
			}
			SetOperatorBody(node, ParseStatementListBody());
			return node;
		}

		/// <summary>
		/// name (parameters) initializer? body; with static, a static constructor.
		/// </summary>
		private ICodeModelNode ParseConstructorDeclaration(CodeModelNodes<IAttributeSection> attributes, global::Tokens.Lists.CodeModelNodeList modifiers)
		{
			// static among the modifiers makes a static constructor, which has its own node and
			// allowed set.
			if (modifiers != null && (GetModifiers(modifiers) & Modifiers.Static) != 0)
			{
				global::Declarations.StaticConstructorDeclarationNode staticNode = new global::Declarations.StaticConstructorDeclarationNode();
				staticNode.Attributes = attributes;
				staticNode.ModifierTokens = modifiers;
				ValidateModifiers(modifiers, Modifiers.Static | Modifiers.Extern | Modifiers.Unsafe);
				// Both Takes rely on the dispatch check of an identifier followed by '('.
				staticNode.IdentifierToken = Take();
				staticNode.LeftParenthesisToken = Take();
				// Parameters on a static constructor are reported as ')' expected, then parsed
				// only to consume them and discarded.
				if (!Is(TokenType.RightParenthesis))
				{
					ReportExpected(TokenType.RightParenthesis);
					ParseFormalParameterListOpt();
				}
				staticNode.RightParenthesisToken = Expect(TokenType.RightParenthesis);
				staticNode.Body = ParseStatementListBody();
				return staticNode;
			}
			Constructors.ConstructorDeclaration node = new Constructors.ConstructorDeclaration();
			node.Attributes = attributes;
			SetConstructorModifierTokens(node, modifiers);
			ValidateModifiers(modifiers, AccessModifiers | Modifiers.Extern | Modifiers.Unsafe);
			global::Constructors.ConstructorDeclarator declarator = new global::Constructors.ConstructorDeclarator();
			SetConstructorDeclaratorIdentifierToken(declarator, Take());
			SetConstructorDeclaratorLeftParenthesisToken(declarator, Take());
			SetConstructorDeclaratorParameterList(declarator, ParseFormalParameterListOpt());
			SetConstructorDeclaratorRightParenthesisToken(declarator, Expect(TokenType.RightParenthesis));
			// After ':', only base(...) or this(...) may follow. Any other token is reported
			// (CS1018) and tokens are skipped to '{', ';' or '}' so the body can still be read.
			if (Is(TokenType.Colon))
			{
				IToken colon = Take();
				if (Is(TokenType.Base))
				{
					global::ConstructorInitializers.BaseConstructorInitializer initializer = new global::ConstructorInitializers.BaseConstructorInitializer();
					SetBaseInitializerColonToken(initializer, colon);
					SetBaseInitializerBaseToken(initializer, Take());
					SetBaseInitializerLeftParenthesisToken(initializer, Expect(TokenType.LeftParenthesis));
					SetBaseInitializerArgumentList(initializer, ParseArgumentsOpt());
					SetBaseInitializerRightParenthesisToken(initializer, Expect(TokenType.RightParenthesis));
					SetConstructorDeclaratorInitializer(declarator, initializer);
				}
				else if (Is(TokenType.This))
				{
					global::Syntax.Constructors.ThisConstructorInitializer initializer = new global::Syntax.Constructors.ThisConstructorInitializer();
					SetThisInitializerColonToken(initializer, colon);
					SetThisInitializerThisToken(initializer, Take());
					SetThisInitializerLeftParenthesisToken(initializer, Expect(TokenType.LeftParenthesis));
					SetThisInitializerArgumentList(initializer, ParseArgumentsOpt());
					SetThisInitializerRightParenthesisToken(initializer, Expect(TokenType.RightParenthesis));
					SetConstructorDeclaratorInitializer(declarator, initializer);
				}
				else
				{
					Reporter.ReportTokenError(1018, ErrorToken, (string)GetLocalizedString062(), new object[0]);
					SkipTo(TokenType.LeftBrace, TokenType.Semicolon, TokenType.RightBrace);
				}
			}
			SetConstructorDeclarator(node, declarator);
			SetConstructorBody(node, ParseStatementListBody());
			return node;
		}

		private IDestructorDeclaration ParseDestructorDeclaration(CodeModelNodes<IAttributeSection> attributes, global::Tokens.Lists.CodeModelNodeList modifiers)
		{
			global::CodeModel.Destructors.DestructorDeclaration node = new global::CodeModel.Destructors.DestructorDeclaration();
			node.Attributes = attributes;
			ValidateModifiers(modifiers, Modifiers.Extern | Modifiers.Unsafe);
			if (modifiers != null)
			{
				foreach (IToken modifier in modifiers)
				{
					// Each modifier token is attached to the destructor node one by one, after the
					// allowed set was checked.
					ApplyDestructorToken(node, modifier);
				}
			}
			SetDestructorNotToken(node, Take());
			SetDestructorIdentifierToken(node, ExpectIdentifier());
			SetDestructorLeftParenthesisToken(node, Expect(TokenType.LeftParenthesis));
			SetDestructorRightParenthesisToken(node, Expect(TokenType.RightParenthesis));
			SetDestructorBody(node, ParseStatementListBody());
			return node;
		}

		private static IToken FindModifier(global::Tokens.Lists.CodeModelNodeList modifiers, TokenType type)
		{
			// Returns the first token of the type, or null. Callers pass only a non-null list,
			// since iterating over null would throw.
			foreach (IToken token in modifiers)
			{
				if (token.Type == type)
				{
					return token;
				}
			}
			return null;
		}

		#endregion

		#region Interface members

		/// <summary>
		/// A method, property, event or indexer of an interface. Modifiers other than new
		/// (CS0106), fields (CS0525) and constructors (CS0526) are reported.
		/// </summary>
		private IInterfaceMemberDeclaration ParseInterfaceMember()
		{
			CodeModelNodes<IAttributeSection> attributes = ParseAttributesOpt();
			global::Tokens.Lists.CodeModelNodeList modifiers = ParseModifiers();
			IToken newToken = null;
			if (modifiers != null)
			{
				// Only new is allowed on an interface member. Its token is kept separately because
				// the interface nodes store just that token, not the whole list.
				ValidateModifiers(modifiers, Modifiers.New);
				newToken = FindModifier(modifiers, TokenType.New);
			}
			if (Is(TokenType.Event))
			{
				InterfaceDeclarations.EventFieldDeclaration node = new InterfaceDeclarations.EventFieldDeclaration();
				node.Attributes = attributes;
				SetEventNewToken(node, newToken);
				SetEventKeywordToken(node, Take());
				SetInterfaceEventType(node, ParseType());
				SetEventIdentifier(node, ExpectIdentifier());
				// An event initializer is reported (CS0068) and skipped to ';' or '}', so the
				// Expect of ';' below can still match.
				if (Is(TokenType.Assign))
				{
					Reporter.ReportTokenError(68, Current, (string)GetResourceObjectAA(), new object[0]);
					SkipTo(TokenType.Semicolon, TokenType.RightBrace);
				}
				else if (Is(TokenType.LeftBrace))
				{
					Reporter.ReportTokenError(69, Current, (string)GetResourceObjectAB(), new object[] { FormatText("{0}.{1}", BuildQualifiedName(), GetEventIdentifier(node)) });
					SkipBalanced();
					return node;
				}
				SetEventSemicolon(node, Expect(TokenType.Semicolon));
				return node;
			}
			// An identifier followed by '(' is a constructor, which an interface may not have
			// (CS0526).
			if (Is(TokenType.Identifier) && PeekType(1) == TokenType.LeftParenthesis)
			{
				Reporter.ReportTokenError(526, Current, (string)GetResourceObjectY(), new object[0]);
				RecoverMember();
				return null;
			}
			// A nested type is reported, parsed only to consume its tokens, and dropped.
			if (IsTypeDeclarationStart())
			{
				ReportIdentifierExpected();
				ParseTypeDeclaration(attributes, modifiers);
				return null;
			}
			int typeStart = position;
			IReturnType type = ParseReturnType();
			if (type == null || position == typeStart)
			{
				RecoverMember();
				return null;
			}
			// "Type this[...]" gives an interface indexer; its accessors are checked by the
			// setter, which receives the reporter and the qualified name.
			if (Is(TokenType.This))
			{
				global::InterfaceDeclarations.InterfaceIndexerDeclaration node = new global::InterfaceDeclarations.InterfaceIndexerDeclaration();
				node.Attributes = attributes;
				SetThisIndexerNewToken(node, newToken);
				SetThisIndexerType(node, AsType(type));
				SetThisIndexerThisToken(node, Take());
				SetThisIndexerLeftBracket(node, Expect(TokenType.LeftBracket));
				SetThisIndexerParameterList(node, ParseFormalParameterListOpt());
				SetIndexerBodyRightBracketToken(node, Expect(TokenType.RightBracket));
				SetIndexerBodyLeftBraceToken(node, Expect(TokenType.LeftBrace));
				SetIndexerBodyAccessors(node, ParseAccessorDeclarations(), Reporter, BuildQualifiedName());
				SetIndexerBodyRightBraceToken(node, Expect(TokenType.RightBrace));
				return node;
			}
			IToken identifier = ExpectIdentifier();
			if (identifier == null)
			{
				RecoverMember();
				return null;
			}
			if (Is(TokenType.LeftBrace))
			{
				global::PropertyDeclarations.InterfacePropertyNode node = new global::PropertyDeclarations.InterfacePropertyNode();
				node.Attributes = attributes;
				SetIndexerNewToken(node, newToken);
				SetIndexerType(node, AsType(type));
				SetIndexerIdentifier(node, identifier);
				SetIndexerLeftBrace(node, Take());
				AddIndexerAccessors(node, ParseAccessorDeclarations(), Reporter, BuildQualifiedName());
				SetIndexerRightBrace(node, Expect(TokenType.RightBrace));
				return node;
			}
			// '<' is accepted here because the type parameters are read just after the already
			// consumed name.
			if (Is(TokenType.LeftParenthesis) || Is(TokenType.LessThan))
			{
				global::Parsing.Members.InterfaceMethodDeclaration node = new global::Parsing.Members.InterfaceMethodDeclaration();
				node.Attributes = attributes;
				SetDelegateNewToken(node, newToken);
				SetDelegateReturnType(node, type);
				ITypeParameterList typeParameters = ParseTypeParameterListOpt();
				AddDelegateAttributes(node, new global::Flags.AttributeSection(identifier, typeParameters));
				SetDelegateLeftParenthesis(node, Expect(TokenType.LeftParenthesis));
				SetDelegateParameterList(node, ParseFormalParameterListOpt());
				SetDelegateRightParenthesis(node, Expect(TokenType.RightParenthesis));
				// The type parameter list is read back from the node, where AddDelegateAttributes
				// stored it, to check the constraint names.
				node.ConstraintsClauses = ParseConstraintsClausesOpt(GetDelegateTypeParameterList(node) as ITypeParameterList);
				// A method body in an interface is reported (CS0531) and skipped; the node is kept
				// without a semicolon.
				if (Is(TokenType.LeftBrace))
				{
					Reporter.ReportNodeError(531, node, (string)GetResourceObjectZ(), new object[] { FormatText("{0}.{1}", BuildQualifiedName(), identifier.Text) });
					SkipBalanced();
					return node;
				}
				SetDelegateSemicolon(node, Expect(TokenType.Semicolon));
				return node;
			}
			// A name followed by anything else is a field, which an interface may not hold
			// (CS0525).
			Reporter.ReportTokenError(525, identifier, (string)GetResourceObjectX(), new object[0]);
			RecoverMember();
			return null;
		}

		#endregion

		#region Parameters

		/// <summary>
		/// The parameters between the parentheses (or brackets) of a method, constructor,
		/// indexer, delegate, operator or anonymous method; null when there are none.
		/// </summary>
		private IFormalParameterList ParseFormalParameterListOpt()
		{
			// Empty parentheses or empty indexer brackets give null, and nothing is consumed.
			if (Is(TokenType.RightParenthesis) || Is(TokenType.RightBracket))
			{
				return null;
			}
			Parameters.FormalParameterList node = new Parameters.FormalParameterList();
			SeparatedCodeModelNodes<IFixedParameter> parameters = null;
			IToken comma = null;
			while (true)
			{
				CodeModelNodes<IAttributeSection> attributes = ParseAttributesOpt();
				// A params array must come last: the loop ends after it.
				if (Is(TokenType.Params))
				{
					global::CodeModel.ParameterArray array = new global::CodeModel.ParameterArray();
					array.Attributes = attributes;
					SetArrayParamsToken(array, Take());
					IType type = ParseType();
					if (type is IArrayType)
					{
						IArrayType arrayType = (IArrayType)type;
						// The array must have one rank specifier and no commas in it. "params
						// int[] a" passes. "params int[,] a" and "params int[][] a" report CS0225.
						// "params int a" also reports CS0225 and leaves the type unset.
						if (arrayType.RankSpecifiers != null && (CountRankSpecifiers(arrayType.RankSpecifiers) != 1 || CountTokens(GetDimSeparators(arrayType.RankSpecifiers[0]) ?? new global::Tokens.Lists.CodeModelNodeList()) != 0))
						{
							Reporter.ReportNodeError(225, type, (string)GetResourceObjectR(), new object[0]);
						}
						SetArrayType(array, type);
					}
					else if (type != null)
					{
						Reporter.ReportNodeError(225, type, (string)GetResourceObjectR(), new object[0]);
					}
					SetArrayIdentifier(array, ExpectIdentifier());
					// The comma before the params array is stored on the list node, not in the
					// fixed parameter list.
					SetParameterListComma(node, comma);
					SetParameterListArray(node, array);
					// A parameter after the params array is reported (CS0231) and skipped up to
					// the closing token.
					if (Is(TokenType.Comma))
					{
						Reporter.ReportTokenError(231, Current, (string)GetResourceObjectJ(), new object[0]);
						SkipTo(TokenType.RightParenthesis, TokenType.RightBracket, TokenType.LeftBrace, TokenType.Semicolon);
					}
					break;
				}
				// first is true only while no fixed parameter has been read, so a this modifier is
				// allowed only on the first parameter.
				FixedParameter parameter = ParseFixedParameter(attributes, parameters == null);
				// A null parameter means nothing could be read, which ends the list.
				if (parameter == null)
				{
					break;
				}
				if (parameters == null)
				{
					SeparatedCodeModelNodes<IFixedParameter>.Start(ref parameters, parameter, TokenType.Comma);
				}
				else
				{
					SeparatedCodeModelNodes<IFixedParameter>.Append(ref parameters, comma, parameter);
				}
				if (!Is(TokenType.Comma))
				{
					break;
				}
				comma = Take();
			}
			node.FixedParameters = parameters;
			return node;
		}

		/// <summary>
		/// (ref|out|this)? type name. A this that is not on the first parameter (CS1100), a second
		/// modifier (CS1107), a void type (CS1536) and a default value (CS0241) are reported.
		/// </summary>
		private FixedParameter ParseFixedParameter(CodeModelNodes<IAttributeSection> attributes, bool first)
		{
			FixedParameter parameter = new FixedParameter();
			parameter.Attributes = attributes;
			// A second modifier, as in "ref out int x", is reported (CS1107) and not stored.
			while (Is(TokenType.Ref) || Is(TokenType.Out) || Is(TokenType.This))
			{
				IToken modifier = Take();
				if (parameter.ModifierToken != null)
				{
					Reporter.ReportTokenError(1107, modifier, (string)GetResourceObjectQ(), new object[] { modifier.Text });
					continue;
				}
				// A this modifier on a later parameter is reported (CS1100) with the method name,
				// but still stored.
				if (modifier.Type == TokenType.This && !first)
				{
					Reporter.ReportTokenError(1100, modifier, (string)GetResourceObjectK(), new object[] { BuildQualifiedName() });
				}
				SetParameterModifierToken(parameter, modifier);
			}
			int start = position;
			IType type;
			// void is a parameter type only as a pointer, either token type of '*' following it. A
			// bare void is reported (CS1536) and consumed, so the position moves and the parameter
			// is still built without a type.
			if (Is(TokenType.Void) && PeekType(1) != TokenType.Asterisk && PeekType(1) != TokenType.Mul)
			{
				Reporter.ReportTokenError(1536, Current, (string)GetResourceObjectL(), new object[0]);
				Take();
				type = null;
			}
			else
			{
				type = ParseType();
			}
			// Returning null only when no type was read and nothing was consumed lets the caller
			// stop without losing tokens.
			if (type == null && position == start)
			{
				return null;
			}
			SetParameterType(parameter, type);
			SetParameterIdentifier(parameter, ExpectIdentifier());
			// A default value is reported (CS0241) at the '='; its expression is parsed to consume
			// it and then discarded.
			if (Is(TokenType.Assign))
			{
				Reporter.ReportTokenError(241, Take(), (string)GetResourceObjectM(), new object[0]);
				ParseExpression();
			}
			return parameter;
		}

		#endregion
	}
}

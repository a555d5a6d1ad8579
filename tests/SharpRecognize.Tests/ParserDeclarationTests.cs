/*
 * Parses C# text through Source.Parse and checks the resulting code model: which node each
 * declaration and statement becomes, which tokens the nodes hold, the parent links, and which
 * codes are reported for faulty or too-new input. Messages are compared through their Codes()
 * strings, code@line:column, where a tab counts as one column. Several tests also regenerate the
 * text from the token list and require it to equal the input exactly, even after syntax errors.
 * The Declarations text is shared by the first two tests, so changing it moves the indices they
 * assert on.
 */
using System.Collections.Generic;
using System.Linq;
using SharpRecognize;
using Xunit;

namespace SharpRecognize.Tests
{
	/// <summary>
	/// The parser's declarations and statements, through the public API.
	/// </summary>
	public class ParserDeclarationTests
	{
		/// <summary>
		/// Holds each class member kind once, in the order EachDeclarationKindGivesItsNode indexes
		/// them: members[0] is the constant and members[16] the delegate, so inserting or
		/// reordering a line shifts every later index. It also holds the variants the tests look
		/// for: a trailing enum comma, accessors written remove before add, a private set, a params
		/// indexer parameter and an extension method.
		/// </summary>
		private const string Declarations =
			"extern alias Lib;\n" +
			"using System;\n" +
			"using Col = System.Collections.Generic;\n" +
			"namespace N.M\n" +
			"{\n" +
			"\t[Serializable, Obsolete(\"old\", Error = false)]\n" +
			"\tpublic abstract partial class C<T, [A] U> : Base<T>, IFoo where T : class, new() where U : struct\n" +
			"\t{\n" +
			"\t\tpublic const int K = 1, L = K + 1;\n" +
			"\t\tprivate static readonly int[] f = { 1, 2 };\n" +
			"\t\tprotected internal event EventHandler E1, E2;\n" +
			"\t\tevent EventHandler IFoo.E3 { remove { } add { } }\n" +
			"\t\tpublic int P { get; private set; }\n" +
			"\t\tpublic T this[int i, params object[] rest] { get { return default(T); } }\n" +
			"\t\tpublic abstract void M<V>(ref int a, out V b) where V : T;\n" +
			"\t\tvoid IFoo.Bar() { }\n" +
			"\t\tpublic static C<T, U> operator +(C<T, U> a, C<T, U> b) { return a; }\n" +
			"\t\tpublic static bool operator true(C<T, U> a) { return true; }\n" +
			"\t\tpublic static implicit operator int(C<T, U> c) { return 0; }\n" +
			"\t\tpublic C() : base(1) { }\n" +
			"\t\tstatic C() { }\n" +
			"\t\t~C() { }\n" +
			"\t\tstruct S { fixed int buf[4]; }\n" +
			"\t\tenum E : byte { A, B = 2, }\n" +
			"\t\tdelegate void D<X>(X x) where X : class;\n" +
			"\t}\n" +
			"\tinterface IFoo : IBar\n" +
			"\t{\n" +
			"\t\tvoid Bar();\n" +
			"\t\tnew int Q { get; }\n" +
			"\t\tevent EventHandler E3;\n" +
			"\t\tint this[string s] { get; set; }\n" +
			"\t}\n" +
			"\tstatic class Ext { public static int Twice(this int i) { return i * 2; } }\n" +
			"}";

		/// <summary>
		/// Creates a fresh collector on each call, so the messages seen belong to this parse only;
		/// the version defaults to CSharp3, at which the Declarations text is expected to give no
		/// report.
		/// </summary>
		private static ICompilationUnit Parse(string text, out MessageCollector messages, out ITokenList tokens,
			LanguageVersion version = LanguageVersion.CSharp3)
		{
			messages = new MessageCollector();
			return Source.Parse(text, messages, out tokens, version);
		}

		private static string Kinds(IEnumerable<ICodeModelNode> nodes)
		{
			return string.Join(" ", nodes.Select(n => n.GetConcreteInterfaceType().Name.Substring(1)).ToArray());
		}

		[Fact]
		public void EachDeclarationKindGivesItsNode()
		{
			MessageCollector messages;
			ITokenList tokens;
			ICompilationUnit unit = Parse(Declarations, out messages, out tokens);
			// No message at C# 3 means every construct below was read by its normal rule and not
			// by error recovery.
			Assert.Empty(messages.Messages);

			Assert.Equal(TokenType.Alias, unit.ExternAliasDirectives[0].AliasToken.Type);
			Assert.Equal("Lib", unit.ExternAliasDirectives[0].Identifier);
			Assert.Equal("Col", ((IUsingAliasDirective)unit.UsingDirectives[1]).Identifier);
			INamespaceDeclaration ns = (INamespaceDeclaration)unit.NamespaceMemberDeclarations[0];
			// The namespace name is held as a list of identifier tokens, N and M, rejoined with
			// dots here.
			Assert.Equal("N.M", string.Join(".", ns.Identifier.Items.Select(t => t.Text).ToArray()));
			// The namespace body holds C, IFoo and Ext, in source order.
			Assert.Equal("ClassDeclaration InterfaceDeclaration ClassDeclaration", Kinds(ns.Body.NamespaceMemberDeclarations.Cast<ICodeModelNode>()));

			IClassDeclaration c = (IClassDeclaration)ns.Body.NamespaceMemberDeclarations[0];
			Assert.Equal("C", c.Identifier);
			Assert.Equal(Modifiers.Public | Modifiers.Abstract, c.Modifiers);
			Assert.Equal(TokenType.Partial, c.PartialToken.Type);
			// The node keeps the very token object from the list, and the token's Index points
			// back at it.
			Assert.Same(c.PartialToken, tokens[c.PartialToken.Index]);
			Assert.Equal(2, c.Attributes[0].AttributeList.Items.Count);
			Assert.Equal("Error", c.Attributes[0].AttributeList.Items[1].Arguments.NamedArguments.Items[0].Identifier);
			Assert.Equal(TokenType.LeftAngle, c.TypeParameterList.LeftAngleToken.Type);
			Assert.NotNull(c.TypeParameterList.Parameters.Items[1].Attributes);
			Assert.Equal(2, c.Base.BaseList.Items.Count);
			Assert.Equal(TokenType.Where, c.ConstraintsClauses[1].WhereToken.Type);
			// The first where clause holds class and new(), in that order.
			Assert.Equal("ClassPrimaryConstraint ConstructorConstraint", Kinds(c.ConstraintsClauses[0].Constraints.Items.Cast<ICodeModelNode>()));

			ICodeModelNodes<IClassMemberDeclaration> members = c.Body.Declarations;
			Assert.Equal("ConstantDeclaration FieldDeclaration ImplicitEventDeclaration ExplicitEventDeclaration PropertyDeclaration"
				+ " IndexerDeclaration MethodDeclaration MethodDeclaration OperatorDeclaration OperatorDeclaration OperatorDeclaration"
				+ " ConstructorDeclaration StaticConstructorDeclaration DestructorDeclaration StructDeclaration EnumDeclaration DelegateDeclaration",
				Kinds(members.Cast<ICodeModelNode>()));
			// L is the second declarator of the single constant declaration, sharing its type and
			// modifiers with K.
			Assert.Equal("L", ((IConstantDeclaration)members[0]).Declarators.Items[1].Identifier);
			Assert.IsAssignableFrom<IArrayType>(((IFieldDeclaration)members[1]).Type);
			Assert.Equal(Modifiers.Protected | Modifiers.Internal, ((IImplicitEventDeclaration)members[2]).Modifiers);
			IExplicitEventDeclaration e3 = (IExplicitEventDeclaration)members[3];
			// The accessors were written remove before add; the node records that order rather
			// than swapping them.
			Assert.True(e3.Accessors.ReverseOrder);
			Assert.Equal(TokenType.Add, e3.Accessors.Add.AddToken.Type);
			Assert.Equal("IFoo", e3.Name.InterfaceType.ToString(tokens));
			IPropertyDeclaration p = (IPropertyDeclaration)members[4];
			Assert.IsAssignableFrom<IInt>(p.Type);
			Assert.Equal(TokenType.Get, p.Accessors.Get.GetToken.Type);
			Assert.Same(p.Accessors.Get.GetToken, tokens[p.Accessors.Get.GetToken.Index]);
			Assert.Equal(Modifiers.Private, p.Accessors.Set.Modifiers);
			// An accessor closed by a semicolon, as in private set;, gets an empty statement list
			// body rather than a block.
			Assert.IsAssignableFrom<IEmptyStatementListBody>(p.Accessors.Set.Body);
			Assert.Equal("rest", ((IIndexerDeclaration)members[5]).Declarator.ParameterList.ParameterArray.Identifier);
			IMethodHeader m = ((IMethodDeclaration)members[6]).Header;
			Assert.Equal("M", m.Name.Identifier);
			Assert.Equal("V", m.TypeParameterList.Parameters.Items[0].Parameter.Identifier);
			Assert.Equal(new[] { TokenType.Ref, TokenType.Out }, m.ParameterList.FixedParameters.Items.Select(x => x.ModifierToken.Type).ToArray());
			// The abstract method also ends with a semicolon and gets the same body kind.
			Assert.IsAssignableFrom<IEmptyStatementListBody>(((IMethodDeclaration)members[6]).Body);
			Assert.Equal("IFoo", ((IMethodDeclaration)members[7]).Header.Name.InterfaceType.ToString(tokens));
			// The binary +, the unary true and the implicit conversion each give their own
			// declarator type, all under the OperatorDeclaration kind.
			Assert.IsAssignableFrom<IBinaryOperatorDeclarator>(((IOperatorDeclaration)members[8]).Declarator);
			Assert.IsAssignableFrom<IUnaryOperatorDeclarator>(((IOperatorDeclaration)members[9]).Declarator);
			Assert.IsAssignableFrom<IImplicitConversionOperatorDeclarator>(((IOperatorDeclaration)members[10]).Declarator);
			Assert.IsAssignableFrom<IBaseConstructorInitializer>(((IConstructorDeclaration)members[11]).Declarator.Initializer);
			// members[14] is the nested struct, and its fixed-size buffer is its only member.
			Assert.IsAssignableFrom<IFixedSizeBufferDeclaration>(((IStructDeclaration)members[14]).Body.Declarations[0]);
			IEnumDeclaration en = (IEnumDeclaration)members[15];
			Assert.IsAssignableFrom<IByte>(en.Base.Type);
			// The trailing comma after B = 2 is kept as the body's CommaToken.
			Assert.NotNull(en.Body.CommaToken);
			Assert.Equal("B", en.Body.Declarations.Items[1].Identifier);
			Assert.Equal("D", ((IDelegateDeclaration)members[16]).Identifier);

			IInterfaceDeclaration foo = (IInterfaceDeclaration)ns.Body.NamespaceMemberDeclarations[1];
			Assert.Equal("InterfaceMethodDeclaration InterfacePropertyDeclaration InterfaceEventDeclaration InterfaceIndexerDeclaration",
				Kinds(foo.Body.Declarations.Cast<ICodeModelNode>()));
			// The new modifier on the interface property is kept as a token.
			Assert.NotNull(((IInterfacePropertyDeclaration)foo.Body.Declarations[1]).NewToken);
			IMethodDeclaration twice = (IMethodDeclaration)((IClassDeclaration)ns.Body.NamespaceMemberDeclarations[2]).Body.Declarations[0];
			// The this before int i in the extension method is held as the first parameter's
			// modifier token, like ref and out above.
			Assert.Equal(TokenType.This, twice.Header.ParameterList.FixedParameters.Items[0].ModifierToken.Type);

			// Parents: every token and node links to the node that holds it.
			Assert.Same(c, c.IdentifierToken.ParentNode);
			// The header's parent is the method declaration, and the header's name part has the
			// header as its parent.
			Assert.Same(members[6], m.ParentNode);
			Assert.Same(m, m.Name.ParentNode);
		}

		[Fact]
		public void GeneratingFromTheTokensGivesBackTheFileAndAChangeOnlyItsPart()
		{
			MessageCollector messages;
			ITokenList tokens;
			ICompilationUnit unit = Parse(Declarations, out messages, out tokens);
			// With nothing changed, the text regenerated from the token list equals the input
			// character for character.
			Assert.Equal(Declarations, unit.ToString(tokens));
			Assert.False(unit.IsTreeModified);

			INamespaceDeclaration ns = (INamespaceDeclaration)unit.NamespaceMemberDeclarations[0];
			IInterfaceDeclaration foo = (IInterfaceDeclaration)ns.Body.NamespaceMemberDeclarations[1];
			// Setting the identifier marks only that node as modified; its ancestors show the
			// change through IsTreeModified instead.
			foo.Identifier = "IFoo2";
			Assert.True(foo.IsNodeModified);
			Assert.False(unit.IsNodeModified);
			Assert.True(unit.IsTreeModified);
			// Only the renamed identifier differs in the regenerated text.
			Assert.Equal(Declarations.Replace("interface IFoo :", "interface IFoo2 :"), unit.ToString(tokens));
		}

		[Fact]
		public void FormattingWithOptionsWritesTheDeclarations()
		{
			MessageCollector messages;
			ITokenList tokens;
			ICompilationUnit unit = Parse("namespace N { class C { int x; void M() { x = 1; } } }", out messages, out tokens);
			IGeneratorOptions options = Factory.CreateGeneratorOptions();
			// The expected layout goes through CodeModelNodeTests.Expand with the same options and
			// level, so the test follows the default options rather than a fixed indentation.
			Assert.Equal(CodeModelNodeTests.Expand("namespace N\n{\nclass C {\nint x;\n\nvoid M() {\nx=1;\n}\n}\n}", options, 0),
				unit.ToString(options, 0));
		}

		[Fact]
		public void DocumentationCommentIsAttachedToItsDeclaration()
		{
			MessageCollector messages;
			ITokenList tokens;
			const string text = "/// <summary>Doc.</summary>\npublic class C\n{\n\t/// <summary>Field.</summary>\n\t[A] int x;\n}\n";
			ICompilationUnit unit = Parse(text, out messages, out tokens);
			// The compilation unit stands for the whole file, the comment before it and the line
			// break after it included.
			Assert.Equal(text, unit.ToString(tokens));
			IClassDeclaration c = (IClassDeclaration)unit.NamespaceMemberDeclarations[0];
			// The documentation comment is the first token in the list, and the class declaration
			// holds that same token.
			Assert.Same(tokens[0], c.DocumentationCommentToken);
			Assert.Equal(TokenType.DocumentationComment, c.DocumentationCommentToken.Type);
			// The field's comment is attached even though the attribute [A] stands between it and
			// the field.
			Assert.NotNull(((IHasDocumentationComment)c.Body.Declarations[0]).DocumentationCommentToken);
			// The text is loaded as XML between a hidden prefix and suffix, which the stand-in
			// decoder leaves unusable: each attached comment gets W1570 (level 1) on its token.
			Assert.Equal(new[] { "W1570@1:1", "W1570@4:2" }, messages.Codes());
			Assert.Equal(1, messages.Messages[0].Level);
		}

		[Fact]
		public void SyntaxErrorIsReportedAndTheRestOfTheFileStaysInTheModel()
		{
			MessageCollector messages;
			ITokenList tokens;
			ICompilationUnit unit = Parse(
				"namespace N\n{\n\tclass A\n\t{\n\t\tvoid M()\n\t\t{\n\t\t\tint x = ;\n\t\t\tx = 1\n\t\t\tM();\n\t\t}\n\t\tint F\n\t\tpublic void G() { }\n\t}\n\tclass B { }\n}",
				out messages, out tokens);
			// 1525@7:12 is the semicolon in int x = ; (three tabs, then int x = at columns 4 to
			// 10). Each 1002 falls on the token after a missing semicolon: M at 9:4 and public at
			// 12:3.
			Assert.Equal(new[] { "1525@7:12", "1002@9:4", "1002@12:3" }, messages.Codes());
			INamespaceDeclaration ns = (INamespaceDeclaration)unit.NamespaceMemberDeclarations[0];
			IClassDeclaration a = (IClassDeclaration)ns.Body.NamespaceMemberDeclarations[0];
			// Recovery keeps the field F despite its missing semicolon, and G after it.
			Assert.Equal("MethodDeclaration FieldDeclaration MethodDeclaration", Kinds(a.Body.Declarations.Cast<ICodeModelNode>()));
			// The broken int x = ; still becomes a declaration statement, and x = 1 without its
			// semicolon stays separate from M().
			Assert.Equal("LocalVariableDeclarationStatement ExpressionStatement ExpressionStatement",
				Kinds(((IBlock)((IMethodDeclaration)a.Body.Declarations[0]).Body).StatementList.Cast<ICodeModelNode>()));
			Assert.Equal("B", ((IClassDeclaration)ns.Body.NamespaceMemberDeclarations[1]).Identifier);

			// A missing closing brace ends the body before the next type.
			unit = Parse("class A { void M() { int x;\nclass B { }", out messages, out tokens);
			Assert.Equal(new[] { "1513@2:1", "1513@2:11" }, messages.Codes());
			// With both braces missing, B is parsed as the second member of A, after M.
			Assert.Equal("B", ((IClassDeclaration)((IClassDeclaration)unit.NamespaceMemberDeclarations[0]).Body.Declarations[1]).Identifier);
		}

		[Fact]
		public void DeclarationErrorsAreReportedWithTheirCodes()
		{
			MessageCollector messages;
			ITokenList tokens;
			// Each line packs several faulty declarations, checked together so the expected list
			// also fixes the order of the reports.
			Parse("class A\n{\n"
				+ "public private int a; static const int b = 1; const int c; int d[]; public public int e;\n"
				+ "void M(int a, params int[] b, int c) { } void N(int a, this int b, int c = 1) { }\n"
				+ "int P { get; get; } int Q { foo; } int this[] { get; } event E R { add { } }\n"
				+ "void S() where T : class { } static int operator *(A a) { } A() : foo() { }\n"
				+ "}\n"
				+ "interface I { int f; I(); void M() { } public void N(); }\n"
				+ "private class P { }\nint Q;\nenum E : string { }\nstruct S { event E F = null; }",
				out messages, out tokens);
			// Entries are in the order reported, not sorted by position: 1014@5:29 comes before
			// 548@5:27. For example, 107@3:1 is the first public of public private int a;, and
			// 504@3:23 is static in static const int b.
			Assert.Equal(new[]
			{
				"107@3:1", "504@3:23", "145@3:57", "650@3:65", "1004@3:76",
				"231@4:29", "1100@4:56", "241@4:74",
				"1007@5:14", "1014@5:29", "548@5:27", "1551@5:45", "65@5:56",
				"80@6:10", "1534@6:50", "1018@6:67",
				"525@8:19", "526@8:22", "531@8:27", "106@8:40",
				"1527@9:1", "116@10:1", "1008@11:10", "573@12:20",
			}, messages.Codes());
		}

		[Fact]
		public void StaticStructFieldMissingBraceBeforeAMemberAndMembersWithoutAccessors()
		{
			const string text = "struct Tally { public static int Created = 0; public const int Limit = 5; int value; }\n"
				+ "class Meter\n{\n\tvoid Start()\n\t{\n\t\tint ticks = 1;\n\tstatic void Reset() { }\n\tvoid Stop() { }\n}\nclass Gauge { }\n"
				+ "interface IGrid { string this[int row] { } }\nclass Board { int Width { } }\nclass After { }";
			MessageCollector messages;
			ITokenList tokens;
			ICompilationUnit unit = Parse(text, out messages, out tokens);
			// The interface indexer's builder reports at its accessor list, which holds no token.
			Assert.Equal(new[] { "1513@7:2", "548@-", "548@12:25" }, messages.Codes());
			Assert.Equal("StructDeclaration ClassDeclaration ClassDeclaration InterfaceDeclaration ClassDeclaration ClassDeclaration",
				Kinds(unit.NamespaceMemberDeclarations.Cast<ICodeModelNode>()));
			// Start, Reset and Stop all end up in Meter, and Gauge stays a separate class.
			Assert.Equal("MethodDeclaration MethodDeclaration MethodDeclaration",
				Kinds(((IClassDeclaration)unit.NamespaceMemberDeclarations[1]).Body.Declarations.Cast<ICodeModelNode>()));
			// The text regenerated from the tokens still equals the input, faults included.
			Assert.Equal(text, unit.ToString(tokens));
		}

		[Fact]
		public void ConstructsOfALaterVersionAreReported()
		{
			MessageCollector messages;
			ITokenList tokens;
			// Holds four C# 3 constructs: the automatic property, the partial method, the
			// extension method's this, and var.
			const string csharp3 = "static class A { int P { get; set; } partial void Q(); static void E(this int i) { var v = 1; } }";
			ICompilationUnit unit = Parse(csharp3, out messages, out tokens, LanguageVersion.CSharp2);
			// Each is reported once: get at column 26, partial at 38, this at 70 and var at 84.
			// The unit is still built.
			Assert.Equal(new[] { "1644@1:26", "1644@1:38", "1644@1:70", "1644@1:84" }, messages.Codes());
			Assert.NotNull(unit);
			const string csharp2 = "extern alias X; static class A<T> { }\npartial class B { IEnumerable<int> M() { yield break; } int P { get; private set; } }";
			Parse(csharp2, out messages, out tokens, LanguageVersion.CSharp1);
			// The accessor modifier (C# 2) is reported where it stands, the automatic property (C# 3) once its accessors are read.
			Assert.Equal(new[] { "1644@1:1", "1644@1:17", "1644@1:31", "1644@2:1", "1644@2:30", "1644@2:42", "1644@2:70", "1644@2:65" }, messages.Codes());
		}

		[Fact]
		public void AttributeTargetsFollowResolveAttributeTarget()
		{
			MessageCollector messages;
			ITokenList tokens;
			ICompilationUnit unit = Parse("[assembly: A]\nclass C { [return: B] [method: D] int M() { return 0; } }", out messages, out tokens);
			// return and event become target tokens; the identifier targets are hidden keys of
			// the table, so assembly and method take the path of an unknown target: W0658 and the
			// identifier stays, and the assembly section is then the class's.
			Assert.True(unit.GlobalAttributes == null || unit.GlobalAttributes.Count == 0);
			IClassDeclaration c = (IClassDeclaration)unit.NamespaceMemberDeclarations[0];
			Assert.Single(c.Attributes);
			IAttributeSection[] sections = ((IMethodDeclaration)c.Body.Declarations[0]).Header.Attributes.ToArray();
			Assert.Equal(TokenType.AttributeTargetReturn, sections[0].Target.TargetToken.Type);
			// The retyped target token is the one stored in the list.
			Assert.Same(sections[0].Target.TargetToken, tokens[sections[0].Target.TargetToken.Index]);
			Assert.Equal(TokenType.Identifier, sections[1].Target.TargetToken.Type);
			Assert.Equal(new[] { "W658@1:2", "W658@2:24" }, messages.Codes());

			// Before a namespace such a section is reported and left out, and the namespace stays.
			unit = Parse("[assembly: A]\nnamespace N { class C { } }", out messages, out tokens);
			// W658 is at column 2, the word assembly after the bracket, and 1518 is at the
			// namespace keyword.
			Assert.Equal(new[] { "W658@1:2", "1518@2:1" }, messages.Codes());
			Assert.Equal("N", ((INamespaceDeclaration)unit.NamespaceMemberDeclarations[0]).Identifier.Items[0].Text);
		}

		[Fact]
		public void EachStatementKindGivesItsNode()
		{
			// The method body holds 25 top-level statements. A statement nested inside another,
			// such as the foreach body goto label;, does not count, which is why
			// GotoDefaultStatement follows ForeachStatement directly.
			const string text = "class C\n{\n\tIEnumerable<int> M(int[] a, object o)\n\t{\n"
				+ "\t\tint x = 1, y; var v = 2; const int k = 3; x++; ; label: x = 2;\n"
				+ "\t\tif (x > 1) x = 3; else { }\n"
				+ "\t\tswitch (x) { case 1: case 2: break; default: goto case 1; }\n"
				+ "\t\twhile (x < 10) x++; do { x--; } while (x > 0);\n"
				+ "\t\tfor (int i = 0, j = 1; i < 10; i++, j++) continue; for (x = 0; ; ) break;\n"
				+ "\t\tforeach (var e in a) goto label; goto default;\n"
				+ "\t\ttry { throw new E(); } catch (E ex) { throw; } catch { } finally { }\n"
				+ "\t\tchecked { } unchecked { } unsafe { int* p = &x; void* w = p; } fixed (int* p = &a[0], q = a) { }\n"
				+ "\t\tlock (o) { } using (var d = new D()) { } using (o as D) ;\n"
				+ "\t\tyield return x; yield break; return null;\n"
				+ "\t}\n}";
			MessageCollector messages;
			ITokenList tokens;
			ICompilationUnit unit = Parse(text, out messages, out tokens);
			Assert.Empty(messages.Messages);
			Assert.Equal(text, unit.ToString(tokens));
			// Validate gives no issue for this tree built from valid text.
			Assert.Empty(unit.Validate());
			IBlock body = (IBlock)((IMethodDeclaration)((IClassDeclaration)unit.NamespaceMemberDeclarations[0]).Body.Declarations[0]).Body;
			Assert.Equal("LocalVariableDeclarationStatement LocalVariableDeclarationStatement LocalConstantDeclarationStatement"
				+ " ExpressionStatement EmptyStatement LabeledStatement IfStatement SwitchStatement WhileStatement DoStatement"
				+ " ForStatement ForStatement ForeachStatement GotoDefaultStatement TryStatement CheckedStatement UncheckedStatement"
				+ " UnsafeStatement FixedStatement LockStatement UsingStatement UsingStatement YieldReturnStatement YieldBreakStatement ReturnStatement",
				Kinds(body.StatementList));
			// The indices follow the Kinds list: s[7] is the switch, s[10] and s[11] the two for
			// loops, s[14] the try, s[18] fixed, s[20] the first using and s[22] yield return.
			IStatement[] s = body.StatementList.ToArray();
			// var is held as its own type node with a Var token.
			Assert.Equal(TokenType.Var, ((IVar)((ILocalVariableDeclarationStatement)s[1]).Declaration.Type).VarToken.Type);
			ISwitchSection[] sections = ((ISwitchStatement)s[7]).Block.Sections.ToArray();
			// The first section has the two labels case 1: and case 2:, which share one break.
			Assert.Equal("CaseSwitchLabel CaseSwitchLabel", Kinds(sections[0].Labels));
			IForStatement loop = (IForStatement)s[10];
			Assert.Equal(2, ((ILocalVariableDeclaration)loop.Initializer).Declarators.Items.Count);
			// The iterator holds i++ and j++ as two expressions.
			Assert.Equal(2, loop.Iterator.Expressions.Items.Count);
			// for (x = 0; ; ) has a statement expression list as its initializer and no condition,
			// so Condition is null.
			Assert.IsAssignableFrom<IStatementExpressionList>(((IForStatement)s[11]).Initializer);
			Assert.Null(((IForStatement)s[11]).Condition);
			ITryStatement tryStatement = (ITryStatement)s[14];
			Assert.Equal("ex", tryStatement.CatchClauses.SpecificCatchClauses[0].Identifier);
			Assert.NotNull(tryStatement.CatchClauses.GeneralCatchClause);
			// fixed (int* p = &a[0], q = a) gives two declarators under one type.
			Assert.Equal(2, ((IFixedStatement)s[18]).Declarators.Items.Count);
			Assert.IsAssignableFrom<ILocalVariableDeclaration>(((IUsingStatement)s[20]).Acquisition);
			Assert.Equal(TokenType.Yield, ((IYieldReturnStatement)s[22]).YieldToken.Type);
		}

		[Fact]
		public void StatementErrorsAndWarningsAreReported()
		{
			MessageCollector messages;
			ITokenList tokens;
			Parse("class C { void M() {\n"
				+ "x + 1; if (x) ; while (x) int y = 1;\n"
				+ "switch (x) { } switch (x) { x++; case 1: break; }\n"
				+ "foreach (x in a) { } fixed (int* p) { } try { }\n"
				+ "try { } catch { } catch (E) { } yield return;\n"
				+ "} }",
				out messages, out tokens);
			// 2:1 is x + 1; used as a statement, 2:15 the lone semicolon after if (x), and 2:27
			// the declaration int y right after while (x).
			Assert.Equal(new[]
			{
				"201@2:1", "W642@2:15", "1023@2:27",
				"W1522@3:14", "1523@3:29",
				"230@4:12", "210@4:34", "1524@5:1",
				"160@5:19", "1627@5:45",
			}, messages.Codes());
		}
	}
}

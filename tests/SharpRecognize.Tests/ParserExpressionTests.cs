/*
 * Parses expressions placed as o = expression; statements inside an unsafe method and compares
 * each right-hand side with a compact text shape. Wrap builds the source, and Parse runs
 * Source.Parse and requires no messages, an exact round trip and an empty Validate. Statements
 * digs the method's statements back out, and Shape turns each right-hand side into the
 * Kind(children) string that Check compares, one line per expression. The error and version tests
 * build the same wrapper themselves and check the reported codes instead.
 */
using System.Collections.Generic;
using System.Linq;
using SharpRecognize;
using Xunit;

namespace SharpRecognize.Tests
{
	/// <summary>
	/// The parser's expressions and query expressions, through the public API: each expression
	/// stands as the right-hand side of an assignment statement in a method body.
	/// </summary>
	public class ParserExpressionTests
	{
		/// <summary>
		/// Renders a node as Kind(children): the kind is its interface name without I and
		/// Expression; names, literals and predefined types without parts stand as their text.
		/// </summary>
		private sealed class Shape : GeneralCodeModelVisitor
		{
			/// <summary>
			/// Kinds printed as their bare text when they have at most one child part: a simple
			/// name a gives a, not SimpleName(a).
			/// </summary>
			private static readonly string[] Leaves = { "SimpleName", "Literal", "SimpleNamespaceOrTypeName", "Int", "String", "Object" };
			/// <summary>
			/// A stack of rendered parts: each visit replaces the parts its children added with the
			/// single string for its own node.
			/// </summary>
			private readonly List<string> parts = new List<string>();

			public static string Of(ICodeModelNode node)
			{
				Shape shape = new Shape();
				node.Accept(shape);
				// Once the root's visit is done, only its own rendering is left at index 0.
				return shape.parts[0];
			}

			public override void GeneralVisit(ICodeModelNode node)
			{
				// Everything added from here on comes from this node's children and tokens.
				int start = parts.Count;
				node.VisitChildNodes(this);
				string inner = string.Join(",", parts.Skip(start).ToArray());
				parts.RemoveRange(start, parts.Count - start);
				string kind = node.GetConcreteInterfaceType().Name.Substring(1).Replace("Expression", "");
				// A leaf kind with one part collapses to that part, while one with several keeps
				// its kind, as in SimpleName(G,TypeArgumentList(...)) for G<A, List<int>>.
				parts.Add(Leaves.Contains(kind) && inner.IndexOf(',') < 0 ? inner : kind + "(" + inner + ")");
			}

			public override void Visit(IToken token)
			{
				// Only identifiers, the int, string and object keywords, and the token types from
				// True to Null in enum order add text. Operators and punctuation add nothing, so
				// f(ref y) shows only RefArgument(y).
				if (token.Type == TokenType.Identifier || token.Type == TokenType.Int || token.Type == TokenType.String
					|| token.Type == TokenType.Object || (token.Type >= TokenType.True && token.Type <= TokenType.Null))
				{
					parts.Add(token.Text);
				}
			}
		}

		private static string Wrap(IEnumerable<string> statements)
		{
			return "class C\n{\n\tunsafe void M()\n\t{\n" + string.Concat(statements.Select(s => "\t\t" + s + "\n").ToArray()) + "\t}\n}";
		}

		private static IEnumerable<IStatement> Statements(ICompilationUnit unit)
		{
			IClassDeclaration type = (IClassDeclaration)unit.NamespaceMemberDeclarations[0];
			// Relies on Wrap's layout: the first top-level member is the class, and its first
			// declaration is the method.
			return ((IBlock)((IMethodDeclaration)type.Body.Declarations[0]).Body).StatementList;
		}

		/// <summary>
		/// Parses o = expression; for each expression, checks that the file parses without a
		/// message, comes back exactly from the model and validates, and gives the shapes of the
		/// right-hand sides.
		/// </summary>
		private static string[] Parse(params string[] expressions)
		{
			string source = Wrap(expressions.Select(e => "o = " + e + ";"));
			MessageCollector messages = new MessageCollector();
			ITokenList tokens;
			ICompilationUnit unit = Source.Parse(source, messages, out tokens);
			// Selecting the codes makes a failure show which messages came up.
			Assert.Empty(messages.Messages.Select(m => m.Code));
			Assert.Equal(source, unit.ToString(tokens));
			// Each issue is rendered as item and message so that a failure names it.
			Assert.Empty(unit.Validate().Select(issue => issue.Item + " " + issue.Message));
			// Every statement must be an expression statement holding an assignment, as Parse's
			// wrapper builds them.
			return Statements(unit).Select(s => Shape.Of(((IAssign)((IExpressionStatement)s).Expression).RightExpression)).ToArray();
		}

		private static void Check(string[] shapes, params string[] expressions)
		{
			// Joining both sides with line breaks compares all expressions at once; shapes pair
			// with expressions by position.
			Assert.Equal(string.Join("\n", shapes), string.Join("\n", Parse(expressions)));
		}

		[Fact]
		public void PrecedenceAndAssociativity()
		{
			// a - b - c nests to the left, while a = b = c and a ?? b ?? c nest to the right. The
			// int? after is is read as a nullable type both before && and before ? :.
			Check(new[]
			{
				"Minus(Plus(a,Mul(b,c)),d)",
				"Minus(Minus(a,b),c)",
				"Assign(a,Assign(b,c))",
				"BinaryNullCoalescing(a,BinaryNullCoalescing(b,c))",
				"TernaryConditional(a,b,TernaryConditional(c,d,e))",
				"BinaryConditionalOr(BinaryConditionalAnd(ConditionalNot(a),b),Or(BinaryAnd(c,d),Xor(e,Equal(f,g))))",
				"LessThan(ShiftRight(ShiftLeft(a,2),3),4)",
				"Mod(Div(Mul(UnaryMinus(a),PreIncrement(b)),UnaryPlus(c)),Not(PreDecrement(d)))",
				"NotEqual(LessOrEqual(a,b),GreaterOrEqual(c,d))",
				"Mul(Parenthesized(Plus(a,b)),c)",
				"TernaryConditional(Is(x,int),1,2)",
				"BinaryConditionalAnd(Is(a,NullableType(int)),b)",
				"TernaryConditional(Is(a,NullableType(int)),1,2)",
				"PlusAssign(x,MinusAssign(y,ShiftRightAssign(z,1)))",
				"MulAssign(a,DivAssign(b,ModAssign(c,ShiftLeftAssign(d,AndAssign(e,OrAssign(f,XorAssign(g,h)))))))",
				"BinaryNullCoalescing(As(x,string),y)",
			}, "a + b * c - d", "a - b - c", "a = b = c", "a ?? b ?? c", "a ? b : c ? d : e",
				"!a && b || c & d | e ^ f == g", "a << 2 >> 3 < 4", "-a * ++b / +c % ~--d", "a <= b != c >= d", "(a + b) * c", "x is int ? 1 : 2",
				"a is int? && b", "a is int? ? 1 : 2", "x += y -= z >>= 1",
				"a *= b /= c %= d <<= e &= f |= g ^= h", "x as string ?? y");
		}

		[Fact]
		public void PrimaryExpressions()
		{
			// G<A, List<int>>(7) becomes a generic invocation, while F(G < A, B > 7) keeps two
			// comparison arguments, since 7 and not ( follows the >.
			Check(new[]
			{
				"Invocation(PrimaryMemberAccess(ElementAccess(Invocation(f,x,RefArgument(y),OutArgument(z)),1,2),m,TypeArgumentList(int)))",
				"Plus(Plus(PostIncrement(ElementAccess(ThisAccess(),0)),Invocation(BaseMemberAccess(M))),BaseElementAccess(1))",
				"Invocation(PredefinedTypeMemberAccess(int,Parse),\"1\")",
				"PrimaryMemberAccess(PrimaryMemberAccess(QualifiedAliasMemberAccess(global,System),Console),Out)",
				"Plus(Plus(Plus(Sizeof(int),DefaultValue(T)),Checked(a)),Unchecked(PostDecrement(b)))",
				"Plus(Plus(PointerIndirection(p),Addressof(q)),PointerMemberAccess(p,X))",
				"Equal(TypeofType(QualifiedNamespaceOrTypeName(System,Int32)),TypeofVoid())",
				"TypeofUnboundTypeName(QualifiedUnboundTypeName0(SimpleUnboundTypeName(Dictionary,GenericDimensionSpecifier()),KeyCollection))",
				"TypeofUnboundTypeName(QualifiedUnboundTypeName1(QualifiedNamespaceOrTypeName(System,Collections),List,GenericDimensionSpecifier()))",
				"Invocation(SimpleName(G,TypeArgumentList(A,SimpleNamespaceOrTypeName(List,TypeArgumentList(int)))),7)",
				"Invocation(F,LessThan(G,A),GreaterThan(B,7))",
			}, "f(x, ref y, out z)[1, 2].m<int>()",
				"this[0]++ + base.M() + base[1]", "int.Parse(\"1\")", "global::System.Console.Out",
				"sizeof(int) + default(T) + checked(a) + unchecked(b--)", "*p + &q + p->X",
				"typeof(System.Int32) == typeof(void)", "typeof(Dictionary<,>.KeyCollection)", "typeof(System.Collections.List<>)",
				"G<A, List<int>>(7)", "F(G < A, B > 7)");
		}

		[Fact]
		public void CastsAndParenthesizedExpressions()
		{
			// A predefined type in parentheses makes a cast even before a minus, as in (int)-x,
			// while (C)-z stays a subtraction from a parenthesized C, and (D)(w) is left as
			// InvocationOrCast.
			Check(new[]
			{
				"Cast(int,UnaryMinus(x))",
				"Cast(QualifiedNamespaceOrTypeName(A,B),y)",
				"Cast(ArrayType(SimpleNamespaceOrTypeName(List,TypeArgumentList(int)),RankSpecifier()),z)",
				"Cast(NullableType(T),v)",
				"Cast(UnmanagedPointerType(int),p)",
				"Cast(QualifiedAliasMember(a,B,TypeArgumentList(C)),w)",
				"Minus(Parenthesized(C),z)",
				"InvocationOrCast(Parenthesized(D),Parenthesized(w))",
				"Cast(D,Cast(object,w))",
				"As(Parenthesized(x),y)",
			}, "(int)-x", "(A.B)y", "(List<int>[])z", "(T?)v", "(int*)p", "(a::B<C>)w", "(C)-z", "(D)(w)", "(D)(object)w", "(x) as y");
		}

		[Fact]
		public void CreationExpressionsAndInitializers()
		{
			// The three array forms give ArrayCreation0 with sizes and rank specifiers,
			// ArrayCreation1 with an array type, and ArrayCreation2 for new[] alone.
			Check(new[]
			{
				"ObjectCreation(SimpleNamespaceOrTypeName(List,TypeArgumentList(int)),CollectionInitializer(1,NestedElementInitializer(2,3)))",
				"ObjectCreation(Foo,1,ObjectInitializer(MemberInitializer(A,1),MemberInitializer(B,EmptyInitializer())))",
				"ArrayCreation0(int,3,4,RankSpecifier(),ArrayInitializer())",
				"ArrayCreation1(ArrayType(int,RankSpecifier()),ArrayInitializer(1,2))",
				"ArrayCreation2(RankSpecifier(),ArrayInitializer(ArrayInitializer(1)))",
				"AnonymousObjectCreation(AnonymousObjectInitializer(AssignmentMemberDeclarator(a,1),PrimaryMemberAccess(b,c),d))",
			}, "new List<int> { 1, { 2, 3 } }", "new Foo(1) { A = 1, B = { } }", "new int[3, 4][] { }",
				"new int[] { 1, 2, }", "new[] { { 1 } }", "new { a = 1, b.c, d }");
		}

		[Fact]
		public void LambdasAndAnonymousMethods()
		{
			// The ref in (int x, ref string y) adds no part, since Shape records no ref token.
			Check(new[]
			{
				"Lambda(ImplicitAnonymousFunctionParameter(x),Plus(x,1))",
				"Lambda(ParenthesizedImplicitAnonymousFunctionSignature(ImplicitAnonymousFunctionParameter(x),ImplicitAnonymousFunctionParameter(y)),Block())",
				"Lambda(ExplicitAnonymousFunctionSignature(ExplicitAnonymousFunctionParameter(int,x),ExplicitAnonymousFunctionParameter(string,y)),x)",
				"Lambda(ParenthesizedImplicitAnonymousFunctionSignature(),Lambda(ImplicitAnonymousFunctionParameter(a),a))",
				"AnonymousMethod(ExplicitAnonymousFunctionSignature(ExplicitAnonymousFunctionParameter(object,s)),Block())",
				"AnonymousMethod(Block())",
			}, "x => x + 1", "(x, y) => { }", "(int x, ref string y) => x", "() => a => a",
				"delegate (object s) { }", "delegate { }");
		}

		[Fact]
		public void QueryExpressions()
		{
			// Each clause after the first from goes into the QueryBody in source order, and into g
			// opens a QueryContinuation with its own body.
			Check(new[]
			{
				"Query(FromClause(c,cs),QueryBody(WhereClause(GreaterThan(PrimaryMemberAccess(c,A),0)),LetClause(d,PrimaryMemberAccess(c,B)),"
					+ "JoinClause(int,e,es,d,e),JoinIntoClause(f,fs,Parenthesized(d),f,g),OrderbyClause(Ordering(d),Ordering(c)),SelectClause(Parenthesized(c))))",
				"Query(FromClause(int,x,xs),QueryBody(FromClause(y,ys),GroupClause(x,Mod(y,2)),QueryContinuation(g,QueryBody(SelectClause(g)))))",
			}, "from c in cs where c.A > 0 let d = c.B join int e in es on d equals e join f in fs on (d) equals f into g "
				+ "orderby d descending, c ascending select (c)",
				"from int x in xs from y in ys group x by y % 2 into g select g");
		}

		/// <summary>
		/// The model holds the tokens of the list; contextual tokens are retyped where the grammar
		/// reads them, and the two &gt; of a shift are one token.
		/// </summary>
		[Fact]
		public void TokensAreRetypedInTheList()
		{
			// One declaration mixes nested generic closers, >> as a shift, a nullable ?, a
			// conditional ?, the contextual query words and the unary * and &.
			string source = Wrap(new[] { "List<List<int?>> l = a >> b > c ? from x in y select *p : &q;" });
			MessageCollector messages = new MessageCollector();
			ITokenList tokens;
			ICompilationUnit unit = Source.Parse(source, messages, out tokens);
			Assert.Empty(messages.Messages);
			Assert.Equal(source, unit.ToString(tokens));
			// Picks the tokens by their text so their retyped types can be read in list order.
			string types = string.Join(" ", tokens.Where(t => t.Text == ">>" || t.Text == ">" || t.Text == "<" || t.Text == "?"
				|| t.Text == "*" || t.Text == "&" || t.Text == "from" || t.Text == "select").Select(t => t.Type.ToString()).ToArray());
			// The two > closing List<List<int?>> stay separate RightAngle tokens, while a >> b is
			// one ShiftRight token.
			Assert.Equal("LeftAngle LeftAngle Nullable RightAngle RightAngle ShiftRight GreaterThan Condition From Select Asterisk Addressof", types);
			ILocalVariableDeclarator declarator = ((ILocalVariableDeclarationStatement)Statements(unit).First()).Declaration.Declarators.Items[0];
			IToken shift = ((IShiftRightExpression)((IGreaterThanExpression)((ITernaryConditionalExpression)declarator.Initializer).ConditionExpression).LeftExpression).ShiftRightToken;
			Assert.Same(tokens.First(t => t.Type == TokenType.ShiftRight), shift);
			// Four steps up from the shift token: the shift expression, the comparison, the
			// conditional, then the declarator.
			Assert.Same(declarator, ((ICodeModelNode)((ICodeModelNode)((ICodeModelNode)shift.ParentNode).ParentNode).ParentNode).ParentNode);
		}

		[Fact]
		public void ErrorsAreReportedAtTheirPositionsAndTheRestIsKept()
		{
			string source = Wrap(new[]
			{
				"o = a + ;",
				"o = f(a b);",
				"o = new Foo;",
				"o = new 5;",
				"o = new { 1 };",
				"o = (int x, y) => x;",
				"o = last;",
			});
			MessageCollector messages = new MessageCollector();
			ITokenList tokens;
			ICompilationUnit unit = Source.Parse(source, messages, out tokens);
			// Six codes for seven statements, because the last one, o = last;, is clean. For
			// example, 1525@5:11 is the semicolon right after a + on the first statement line.
			Assert.Equal(new[] { "1525@5:11", "1026@6:11", "1526@7:14", "1031@8:11", "746@9:13", "748@10:15" },
				messages.Codes());
			// The statement after all the faulty ones still parses to its simple name.
			Assert.Equal("last", Shape.Of(((IAssign)((IExpressionStatement)Statements(unit).Last()).Expression).RightExpression));
		}

		[Fact]
		public void LaterLanguageVersionsAreReported()
		{
			string source = Wrap(new[] { "o = a ?? b;", "o = F<int>(x) ?? default(T);", "o = x => x;", "o = new[] { 1 };", "o = from a in b select a;" });
			// Indexed by the version's integer value, so CSharp1 and CSharp2 must be 0 and 1.
			string[] codes = new string[2];
			for (LanguageVersion version = LanguageVersion.CSharp1; version <= LanguageVersion.CSharp2; version++)
			{
				MessageCollector messages = new MessageCollector();
				ITokenList tokens;
				Assert.NotNull(Source.Parse(source, messages, out tokens, version));
				codes[(int)version] = string.Join(" ", messages.Codes());
			}
			// Under C# 1: the ?? at 5:9, the type arguments at 6:8, the ?? at 6:17 and default at
			// 6:20, then the lambda arrow at 7:9, new[] at 8:7 and from at 9:7.
			Assert.Equal("1644@5:9 1644@6:8 1644@6:17 1644@6:20 1644@7:9 1644@8:7 1644@9:7", codes[0]);
			// Under C# 2 only the three C# 3 forms remain: the lambda, the implicitly typed array
			// and the query.
			Assert.Equal("1644@7:9 1644@8:7 1644@9:7", codes[1]);
		}
	}
}

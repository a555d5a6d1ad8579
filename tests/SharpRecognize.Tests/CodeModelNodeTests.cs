using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SharpRecognize;
using Xunit;
using F = SharpRecognize.CodeModelNodeFactory;

namespace SharpRecognize.Tests
{
	/// <summary>
	/// A model built in code through CodeModelNodeFactory:
	/// namespace N { public class C { private int x; public int X { get { return this.x; } }
	/// public void M(int a, int b) { x = a + x; if (a &lt; b) Go(); } } }
	/// Every node of the tree is recorded in Nodes.
	/// </summary>
	internal class Model
	{
		public readonly List<ICodeModelNode> Nodes = new List<ICodeModelNode>();
		public INamespaceDeclaration Namespace;
		public IClassDeclaration Class;
		public IFieldDeclaration Field;
		public IVariableDeclarator Declarator;

		public Model()
		{
			Field = Add(F.CreateFieldDeclaration());
			Field.Modifiers = Modifiers.Private;
			Field.Type = Add(F.CreateInt());
			Declarator = Add(F.CreateVariableDeclarator());
			Declarator.Identifier = "x";
			Field.Declarators = Separated(Declarator);

			IPropertyDeclaration property = Add(F.CreatePropertyDeclaration());
			property.Modifiers = Modifiers.Public;
			property.Type = Add(F.CreateInt());
			property.Name = MemberName("X");
			property.Accessors = Add(F.CreateAccessorDeclarations());
			property.Accessors.Get = Add(F.CreateGetAccessorDeclaration());
			IPrimaryExpressionMemberAccess thisX = Add(F.CreatePrimaryExpressionMemberAccess());
			thisX.Expression = Add(F.CreateThisAccess());
			thisX.Identifier = "x";
			IReturnStatement ret = Add(F.CreateReturnStatement());
			ret.Expression = thisX;
			property.Accessors.Get.Body = Block(ret);

			IMethodDeclaration method = Add(F.CreateMethodDeclaration());
			method.Header = Add(F.CreateMethodHeader());
			method.Header.Modifiers = Modifiers.Public;
			method.Header.Type = Add(F.CreateVoidReturnType());
			method.Header.Name = MemberName("M");
			method.Header.ParameterList = Add(F.CreateFormalParameterList());
			method.Header.ParameterList.FixedParameters = Separated(Parameter("a"), Parameter("b"));
			IAssign assign = Add(F.CreateAssign());
			assign.LeftExpression = Name("x");
			IPlusExpression plus = Add(F.CreatePlusExpression());
			plus.LeftExpression = Name("a");
			plus.RightExpression = Name("x");
			assign.RightExpression = plus;
			IIfStatement ifStatement = Add(F.CreateIfStatement());
			ILessThanExpression less = Add(F.CreateLessThanExpression());
			less.LeftExpression = Name("a");
			less.RightExpression = Name("b");
			ifStatement.Expression = less;
			IInvocationExpression go = Add(F.CreateInvocationExpression());
			go.Expression = Name("Go");
			ifStatement.TrueStatement = Statement(go);
			method.Body = Block(Statement(assign), ifStatement);

			Class = Add(F.CreateClassDeclaration());
			Class.Modifiers = Modifiers.Public;
			Class.Identifier = "C";
			Class.Body = Add(F.CreateClassBody());
			Class.Body.Declarations = List<IClassMemberDeclaration>(Field, property, method);

			Namespace = Add(F.CreateNamespaceDeclaration());
			Namespace.Identifier.AddItem(IdentifierToken("N"));
			Namespace.Body = Add(F.CreateNamespaceBody());
			Namespace.Body.NamespaceMemberDeclarations = List<INamespaceMemberDeclaration>(Class);
		}

		/// <summary>
		/// An identifier token made in code: the only public way is a node's Identifier setter.
		/// </summary>
		public static IToken IdentifierToken(string text)
		{
			ISimpleName name = F.CreateSimpleName();
			name.Identifier = text;
			return name.IdentifierToken;
		}

		public static ICodeModelNodes<T> List<T>(params T[] items) where T : ICodeModelNode
		{
			ICodeModelNodes<T> list = CollectionFactory.CreateCodeModelNodes<T>();
			foreach (T item in items)
			{
				list.Add(item);
			}
			return list;
		}

		private T Add<T>(T node) where T : ICodeModelNode
		{
			Nodes.Add(node);
			return node;
		}

		private static ISeparatedCodeModelNodes<T> Separated<T>(params T[] items) where T : ICodeModelNode
		{
			ISeparatedCodeModelNodes<T> list = CollectionFactory.CreateSeparatedCodeModelNodes<T>(TokenType.Comma);
			foreach (T item in items)
			{
				list.AddItem(item);
			}
			return list;
		}

		private ISimpleName Name(string identifier)
		{
			ISimpleName name = Add(F.CreateSimpleName());
			name.Identifier = identifier;
			return name;
		}

		private IMemberName MemberName(string identifier)
		{
			IMemberName name = Add(F.CreateMemberName());
			name.Identifier = identifier;
			return name;
		}

		private IFixedParameter Parameter(string identifier)
		{
			IFixedParameter parameter = Add(F.CreateFixedParameter());
			parameter.Type = Add(F.CreateInt());
			parameter.Identifier = identifier;
			return parameter;
		}

		private IExpressionStatement Statement(IStatementExpression expression)
		{
			IExpressionStatement statement = Add(F.CreateExpressionStatement());
			statement.Expression = expression;
			return statement;
		}

		private IBlock Block(params IStatement[] statements)
		{
			IBlock block = Add(F.CreateBlock());
			block.StatementList = List(statements);
			return block;
		}
	}

	/// <summary>
	/// Meets every node (GeneralVisit) and every token of a tree, in visiting order.
	/// </summary>
	internal class NodeCollector : GeneralCodeModelVisitor
	{
		public readonly List<ICodeModelNode> Nodes = new List<ICodeModelNode>();
		public readonly List<IToken> Tokens = new List<IToken>();

		public override void GeneralVisit(ICodeModelNode node)
		{
			Nodes.Add(node);
			base.GeneralVisit(node);
		}

		public override void Visit(IToken token)
		{
			Tokens.Add(token);
		}
	}

	public class CodeModelNodeTests
	{
		// The formatter writes a space and a tab as these hidden strings, and a line break as
		// Environment.NewLine.
		internal const string Space = "IAA=";
		internal const string Tab = "CQA=";
		internal static readonly string NL = Environment.NewLine;

		/// <summary>
		/// The model's text with the default options, a tab marking one indent level of a line.
		/// Nothing indents but the statement embedded in the if.
		/// </summary>
		private const string Flat =
			"namespace N\n{\npublic class C {\nprivate int x;\n\npublic int X\n{\nget {\nreturn this.x;\n}\n}\n\n" +
			"public void M(int a,int b) {\nx=a+x;\n\nif(a<b)\n\tGo();\n}\n}\n}";

		/// <summary>
		/// The same with IndentBlockContents: every brace pair indents what it holds.
		/// </summary>
		private const string Indented =
			"namespace N\n{\n\tpublic class C {\n\t\tprivate int x;\n\n\t\tpublic int X\n\t\t{\n\t\t\tget {\n\t\t\t\treturn this.x;\n\t\t\t}\n\t\t}\n\n" +
			"\t\tpublic void M(int a,int b) {\n\t\t\tx=a+x;\n\n\t\t\tif(a<b)\n\t\t\t\tGo();\n\t\t}\n\t}\n}";

		/// <summary>
		/// What the formatter computes for a template: each space becomes the hidden space, each
		/// line break NewLine, and a line after a break starts with (its tabs + indent) levels,
		/// a level being one hidden tab or TabSize hidden spaces. Blank lines and the first line
		/// get no indentation.
		/// </summary>
		internal static string Expand(string template, IGeneratorOptions options, int indent)
		{
			string[] lines = template.Split('\n');
			for (int i = 0; i < lines.Length; i++)
			{
				string text = lines[i].TrimStart('\t');
				int levels = lines[i].Length - text.Length + (i > 0 && text.Length > 0 ? indent : 0);
				string unit = options.UseTabs ? Tab : string.Concat(Enumerable.Repeat(Space, options.TabSize));
				lines[i] = string.Concat(Enumerable.Repeat(unit, levels)) + text.Replace(" ", Space);
			}
			return string.Join(NL, lines);
		}

		[Fact]
		public void ModelBuiltInCodeIsFormattedByTheOptions()
		{
			INamespaceDeclaration root = new Model().Namespace;
			IGeneratorOptions options = Factory.CreateGeneratorOptions();
			Assert.Equal(Expand(Flat, options, 0), root.ToString(options, 0));

			options.Indentation.IndentBlockContents = true;
			options.UseTabs = true;
			Assert.Equal(Expand(Indented, options, 0), root.ToString(options, 0));

			options.UseTabs = false;
			options.TabSize = 2;
			StringWriter writer = new StringWriter();
			root.Generate(writer, options, 1);
			Assert.Equal(Expand(Indented, options, 1), writer.ToString());

			options.LineBreaks.PlaceLeftBraceOfTypesIntoNewLine = true;
			options.LineBreaks.PlaceLeftBraceOfMethodsIntoNewLine = true;
			string ownLine = Indented.Replace("\tpublic class C {", "\tpublic class C\n\t{").Replace("\t\t\tget {", "\t\t\tget\n\t\t\t{")
				.Replace("\t\tpublic void M(int a,int b) {", "\t\tpublic void M(int a,int b)\n\t\t{");
			Assert.Equal(Expand(ownLine, options, 0), root.ToString(options, 0));

			options = Factory.CreateGeneratorOptions();
			options.Spacing.SpacesAroundBinaryOperators = true;
			options.Spacing.SpaceAfterCommas = true;
			options.Spacing.SpaceAfterControlFlowKeyword = true;
			options.Spacing.MethodInvocations.SpaceBetweenNameAndLeftParenthesis = true;
			string spaced = Flat.Replace("x=a+x;", "x = a + x;").Replace("int a,int b", "int a, int b").Replace("if(a<b)", "if (a < b)").Replace("Go()", "Go ()");
			Assert.Equal(Expand(spaced, options, 0), root.ToString(options, 0));
		}

		[Fact]
		public void FormatterPlacesElseLabelsAndAccessorPairs()
		{
			// if (c) { B(); } else { L: A(); } inside a block
			ILabeledStatement label = F.CreateLabeledStatement();
			label.Identifier = "L";
			label.Statement = Call("A");
			IIfStatement ifStatement = F.CreateIfStatement();
			ifStatement.Expression = Name("c");
			ifStatement.TrueStatement = Block(Call("B"));
			ifStatement.FalseStatement = Block(label);
			IBlock block = Block(ifStatement);
			IGeneratorOptions options = Factory.CreateGeneratorOptions();
			// The label marker written before the label is taken out again.
			Assert.Equal(Expand("{\nif(c) {\nB();\n} else {\nL:\nA();\n}\n}", options, 0), block.ToString(options, 0));

			// The label is moved only over real tabs and spaces; the hidden indentation stays.
			options.Indentation.IndentBlockContents = true;
			options.Indentation.LabelPosition = LabelPosition.FirstColumn;
			options.LineBreaks.PlaceElseIntoNewLine = true;
			options.LineBreaks.PlaceLeftBraceOfControlBlocksIntoNewLine = true;
			Assert.Equal(Expand("{\n\tif(c)\n\t{\n\t\tB();\n\t}\n\telse\n\t{\n\t\tL:\n\t\tA();\n\t}\n}", options, 0), block.ToString(options, 0));

			// A property with both accessors keeps them on its line, in either order.
			IPropertyDeclaration property = F.CreatePropertyDeclaration();
			property.Type = F.CreateInt();
			property.Name = F.CreateMemberName();
			property.Name.Identifier = "P";
			property.Accessors = F.CreateAccessorDeclarations();
			property.Accessors.Get = F.CreateGetAccessorDeclaration();
			property.Accessors.Get.Body = F.CreateEmptyStatementListBody();
			property.Accessors.Set = F.CreateSetAccessorDeclaration();
			property.Accessors.Set.Body = F.CreateEmptyStatementListBody();
			Assert.Equal(Expand("int P { get; set; }", options, 0), property.ToString(options, 0));
			property.Accessors.ReverseOrder = true;
			Assert.Equal(Expand("int P { set; get; }", options, 0), property.ToString(options, 0));
		}

		[Fact]
		public void ValidateNamesTheNodeThatLacksAPartOrHoldsAWrongToken()
		{
			Model model = new Model();
			Assert.Empty(model.Namespace.Validate());

			IClassBody body = model.Class.Body;
			model.Class.Body = null;
			IValidationIssue issue = Assert.Single(model.Namespace.Validate());
			Assert.Same(model.Class, issue.CodeModelNode);
			Assert.Equal("QgBvAGQAeQA=", issue.Item);
			Assert.Equal("", issue.Message);
			model.Class.Body = body;

			// abstract is no field modifier: the message gives the type found, then the allowed
			// ones joined by the hidden separator.
			model.Field.Modifiers = Modifiers.Private | Modifiers.Abstract;
			issue = Assert.Single(model.Namespace.Validate());
			Assert.Same(model.Field, issue.CodeModelNode);
			Assert.Equal("", issue.Item);
			Assert.Equal("Abstract " + string.Join("LAAgAA==", "New", "Public", "Protected", "Internal", "Private", "Static", "Readonly", "Volatile", "Unsafe"), issue.Message);
		}

		[Fact]
		public void LiteralTakesAValueAndANameSetToNullIsCleared()
		{
			// int Count() { return 42; }
			ILiteral literal = F.CreateLiteral();
			literal.Value = 42;
			IReturnStatement ret = F.CreateReturnStatement();
			ret.Expression = literal;
			IMethodDeclaration method = F.CreateMethodDeclaration();
			method.Header = F.CreateMethodHeader();
			method.Header.Type = F.CreateInt();
			method.Header.Name = F.CreateMemberName();
			method.Header.Name.Identifier = "Count";
			method.Body = F.CreateBlock();
			((IBlock)method.Body).StatementList = Model.List<IStatement>(ret);
			Assert.Equal(42, literal.Value);
			IGeneratorOptions options = Factory.CreateGeneratorOptions();
			Assert.Equal(Expand("int Count() {\nreturn 42;\n}", options, 0), method.ToString(options, 0));
			Assert.Empty(method.Validate());
			literal.Value = ulong.MaxValue;
			Assert.Equal(ulong.MaxValue, literal.Value);
			Assert.Equal("18446744073709551615", literal.LiteralToken.Text);
			literal.Value = "done";
			Assert.Equal("done", literal.Value);
			literal.Value = null;
			Assert.Equal(TokenType.Null, literal.LiteralToken.Type);

			Model model = new Model();
			model.Class.Identifier = null;
			Assert.Null(model.Class.Identifier);
			IValidationIssue issue = Assert.Single(model.Namespace.Validate());
			Assert.Same(model.Class, issue.CodeModelNode);
			Assert.Equal("", issue.Item);
		}

		[Fact]
		public void NodesBuiltInCodeAreLinkedNamedAndVisited()
		{
			Model model = new Model();
			IClassDeclaration cls = model.Class;
			IClassBody body = cls.Body;
			Assert.Same(cls, body.ParentNode);
			Assert.Equal("Body", cls.GetNodeName(body));
			Assert.Equal("ClassToken", cls.GetTokenName(cls.ClassToken));
			Assert.Equal("ModifierTokens", cls.GetTokenName(cls.ModifierTokens[0]));
			Assert.Null(cls.GetNodeName(model.Field));
			Assert.Equal(typeof(IClassDeclaration), cls.GetConcreteInterfaceType());
			// A node in a list has the list as its parent, and the list the node that holds it.
			Assert.Same(body.Declarations, model.Field.ParentNode);
			Assert.Same(body, body.Declarations.ParentNode);
			Assert.Equal("Declarations", body.GetNodeName(model.Field));
			Assert.Same(model.Field, model.Field.Declarators.ParentNode);
			Assert.Equal("Declarators", model.Field.GetNodeName(model.Declarator));

			// Setting a child detaches the one it replaces; a node built in code counts as
			// modified, and so does every tree holding it.
			IClassBody newBody = F.CreateClassBody();
			cls.Body = newBody;
			Assert.Null(body.ParentNode);
			Assert.Same(cls, newBody.ParentNode);
			Assert.True(cls.IsNodeModified);
			Assert.True(model.Namespace.IsTreeModified);
			cls.Body = body;

			// The visitor meets every node once, and each node's parent names it.
			NodeCollector collector = new NodeCollector();
			model.Namespace.Accept(collector);
			Assert.Equal(model.Nodes.Count, collector.Nodes.Count);
			Assert.True(new HashSet<ICodeModelNode>(collector.Nodes).SetEquals(model.Nodes));
			foreach (ICodeModelNode node in collector.Nodes.Skip(1))
			{
				Assert.NotNull(Holder(node).GetNodeName(node));
			}
			Assert.Same(model.Namespace, collector.Nodes[0]);
		}

		[Fact]
		public void TokenListRegeneratorWritesAModelBuiltInCode()
		{
			// Every token is constructed, so each is written by its text, one space apart.
			INamespaceDeclaration root = new Model().Namespace;
			Assert.Equal("namespace N { public class C { private int x ; public int X { get { return this . x ; } } " +
				"public void M ( int a , int b ) { x = a + x ; if ( a < b ) Go ( ) ; } } }", root.ToString(Factory.CreateTokenList()));
		}

		/// <summary>
		/// The node that holds the node, directly or in a list.
		/// </summary>
		internal static ICodeModelNode Holder(ICodeModelNode node)
		{
			ICodeModelNodeOwner owner = node.ParentNode;
			return owner as ICodeModelNode ?? (owner as ICodeModelNodesBase)?.ParentNode ?? ((ISeparatedCodeModelNodesBase)owner).ParentNode;
		}

		private static ISimpleName Name(string identifier)
		{
			ISimpleName name = F.CreateSimpleName();
			name.Identifier = identifier;
			return name;
		}

		private static IExpressionStatement Call(string identifier)
		{
			IInvocationExpression invocation = F.CreateInvocationExpression();
			invocation.Expression = Name(identifier);
			IExpressionStatement statement = F.CreateExpressionStatement();
			statement.Expression = invocation;
			return statement;
		}

		private static IBlock Block(params IStatement[] statements)
		{
			IBlock block = F.CreateBlock();
			block.StatementList = Model.List(statements);
			return block;
		}
	}
}

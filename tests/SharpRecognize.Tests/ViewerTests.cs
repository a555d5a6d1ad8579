/*
 * Tests the CodeModelView control the way a host uses it: parse the one-class ClassText with
 * Source.Parse, pass the class to SetCodeModel, then inspect the child controls found by walking
 * the control tree. The TreeView holds the model, and the ListView serves as the property grid.
 * Selection is changed by setting TreeView.SelectedNode or by calling SetSelectedToken with a text
 * offset. After each change, the test checks SelectedCodeModelNode, SelectedToken and the grid
 * rows. Link labels are clicked by invoking LinkLabel's protected OnLinkClicked through
 * reflection, which raises the view's events without user input.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using SharpRecognize.Viewer;
using Xunit;

namespace SharpRecognize.Tests
{
	/// <summary>
	/// The viewer control as a hosting program uses it. Each view gets its handle first: the tree
	/// raises AfterSelect, which fills the property grid, only once the handle exists.
	/// </summary>
	public class ViewerTests
	{
		/// <summary>
		/// The text is 54 characters on one line. The later tests' offsets, such as 35 for "int a",
		/// are counted in it.
		/// </summary>
		private const string ClassText = "public static class Foo { void Bar(int a, int b) { } }";

		/// <summary>
		/// Asserting that parsing produced no messages keeps parse errors from showing up as viewer
		/// failures later.
		/// </summary>
		private static IClassDeclaration ParseClass()
		{
			MessageCollector messages = new MessageCollector();
			ITokenList tokens;
			ICompilationUnit unit = Source.Parse(ClassText, messages, out tokens);
			Assert.Empty(messages.Messages);
			return (IClassDeclaration)unit.NamespaceMemberDeclarations[0];
		}

		private static CodeModelView CreateView()
		{
			CodeModelView view = new CodeModelView();
			view.CreateControl();
			return view;
		}

		/// <summary>
		/// This is a depth-first search that tests a control before its children and returns the
		/// first control of type T, or null if there is none.
		/// </summary>
		private static T Find<T>(Control parent) where T : Control
		{
			foreach (Control control in parent.Controls)
			{
				T found = control as T ?? Find<T>(control);
				if (found != null)
					return found;
			}
			return null;
		}

		/// <summary>
		/// Tags are compared by reference, so a node is found only when its tag is the model's own
		/// object.
		/// </summary>
		private static TreeNode FindByTag(TreeNodeCollection nodes, object tag)
		{
			foreach (TreeNode node in nodes)
			{
				TreeNode found = node.Tag == tag ? node : FindByTag(node.Nodes, tag);
				if (found != null)
					return found;
			}
			return null;
		}

		/// <summary>
		/// One line per tree node, indented by depth, with its image; checks on the way that both
		/// image indexes follow the tag: 1 for a node, 2 for a token, 0 for a list.
		/// </summary>
		private static void Render(TreeNodeCollection nodes, string indent, StringBuilder text)
		{
			foreach (TreeNode node in nodes)
			{
				Assert.NotNull(node.Tag);
				// The image is derived from the tag type in the same order as the documented
				// mapping. Anything that is neither a node nor a token, such as a list, must use
				// image 0.
				int image = node.Tag is ICodeModelNode ? 1 : node.Tag is IToken ? 2 : 0;
				Assert.Equal(image, node.ImageIndex);
				Assert.Equal(image, node.SelectedImageIndex);
				text.Append(indent).Append(image).Append(' ').Append(node.Text).Append('\n');
				Render(node.Nodes, indent + "  ", text);
			}
		}

		/// <summary>The property grid's rows as "name=value".</summary>
		private static string[] Rows(CodeModelView view)
		{
			List<string> rows = new List<string>();
			// The first ListView in the view is taken as the grid, with column 0 as the name and
			// column 1 as the value.
			foreach (ListViewItem item in Find<ListView>(view).Items)
			{
				rows.Add(item.SubItems[0].Text + "=" + item.SubItems[1].Text);
			}
			return rows.ToArray();
		}

		/// <summary>
		/// Only the view's direct children are searched.
		/// </summary>
		private static void Click(CodeModelView view, string linkText)
		{
			foreach (Control control in view.Controls)
			{
				LinkLabel link = control as LinkLabel;
				if (link != null && link.Text == linkText)
				{
					// The event args carry the label's first link, which gives OnLinkClicked a
					// link to report.
					typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
						.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
					return;
				}
			}
			Assert.Fail("no link " + linkText);
		}

		[Fact]
		public void SetCodeModelShowsTheModelAsATreeInSourceOrder()
		{
			IClassDeclaration cls = ParseClass();
			IMethodDeclaration method = (IMethodDeclaration)cls.Body.Declarations[0];
			ISeparatedCodeModelNodes<IFixedParameter> parameters = method.Header.ParameterList.FixedParameters;
			CodeModelView view = CreateView();
			TreeView tree = Find<TreeView>(view);
			view.SetCodeModel(cls);

			StringBuilder text = new StringBuilder();
			Render(tree.Nodes, "", text);
			// A node that is a property value shows "Property: Type", and a token shows "Property:
			// text". A list shows only its property name. Items and tokens inside a list show only
			// their type or text. The parameter list's "," separator sits between the two
			// parameters.
			Assert.Equal(
				"1 ClassDeclaration\n" +
				"  0 ModifierTokens\n" +
				"    2 public\n" +
				"    2 static\n" +
				"  2 ClassToken: class\n" +
				"  2 IdentifierToken: Foo\n" +
				"  1 Body: ClassBody\n" +
				"    2 LeftBraceToken: {\n" +
				"    0 Declarations\n" +
				"      1 MethodDeclaration\n" +
				"        1 Header: MethodHeader\n" +
				"          1 Type: VoidReturnType\n" +
				"            2 VoidToken: void\n" +
				"          1 Name: MemberName\n" +
				"            2 IdentifierToken: Bar\n" +
				"          2 LeftParenthesisToken: (\n" +
				"          1 ParameterList: FormalParameterList\n" +
				"            0 FixedParameters\n" +
				"              1 FixedParameter\n" +
				"                1 Type: Int\n" +
				"                  2 IntToken: int\n" +
				"                2 IdentifierToken: a\n" +
				"              2 ,\n" +
				"              1 FixedParameter\n" +
				"                1 Type: Int\n" +
				"                  2 IntToken: int\n" +
				"                2 IdentifierToken: b\n" +
				"          2 RightParenthesisToken: )\n" +
				"        1 Body: Block\n" +
				"          2 LeftBraceToken: {\n" +
				"          2 RightBraceToken: }\n" +
				"    2 RightBraceToken: }\n", text.ToString());
			// The tags are the model's own objects.
			Assert.Same(cls, tree.Nodes[0].Tag);
			// The modifier list is the first child, and its second entry is the static token.
			Assert.Same(cls.ModifierTokens, tree.Nodes[0].Nodes[0].Tag);
			Assert.Same(cls.ModifierTokens[1], tree.Nodes[0].Nodes[0].Nodes[1].Tag);
			Assert.Same(cls.IdentifierToken, tree.Nodes[0].Nodes[2].Tag);
			Assert.Same(cls.Body.Declarations, FindByTag(tree.Nodes, method).Parent.Tag);
			// A separated list's items and separators are both children of the same list node.
			Assert.Same(parameters, FindByTag(tree.Nodes, parameters.Items[1]).Parent.Tag);
			Assert.Same(parameters, FindByTag(tree.Nodes, parameters.Separators[0]).Parent.Tag);

			// Clear removes every tree node.
			view.Clear();
			Assert.Empty(tree.Nodes);
		}

		[Fact]
		public void SelectingATreeNodeShowsItsPropertiesInTheGrid()
		{
			IClassDeclaration cls = ParseClass();
			IFixedParameter parameter = ((IMethodDeclaration)cls.Body.Declarations[0]).Header.ParameterList.FixedParameters.Items[0];
			CodeModelView view = CreateView();
			TreeView tree = Find<TreeView>(view);
			view.SetCodeModel(cls);

			// SetCodeModel selects the root. Rows: the simple properties the node's interface
			// declares, then the documentation comment, the range and the token index range.
			Assert.Same(cls, view.SelectedCodeModelNode);
			Assert.Null(view.SelectedToken);
			// Range.Length 54 covers the whole text. The token indexes 0 to 28 run from "public"
			// to the final "}", counting whitespace tokens, so End is the last token's index.
			Assert.Equal(new string[] { "Modifiers=Public, Static", "Partial=False", "Identifier=Foo", "DocumentationComment=(null)",
				"Range.Position.DefinedFile=test.cs", "Range.Position.PhysicalFile=test.cs", "Range.Position.Offset=0",
				"Range.Position.DefinedLine=1", "Range.Position.PhysicalLine=1", "Range.Position.Column=1", "Range.Length=54",
				"TokenIndexRange.Start=0", "TokenIndexRange.End=28" }, Rows(view));

			tree.SelectedNode = FindByTag(tree.Nodes, parameter);
			Assert.Same(parameter, view.SelectedCodeModelNode);
			// "int a" starts at offset 35, after "public static class Foo { void Bar(", which puts
			// it at column 36. Its tokens are int at 14, a space at 15 and a at 16.
			Assert.Equal(new string[] { "Modifier=None", "Identifier=a", "Range.Position.DefinedFile=test.cs", "Range.Position.PhysicalFile=test.cs",
				"Range.Position.Offset=35", "Range.Position.DefinedLine=1", "Range.Position.PhysicalLine=1", "Range.Position.Column=36",
				"Range.Length=5", "TokenIndexRange.Start=14", "TokenIndexRange.End=16" }, Rows(view));

			// A token or a list has no properties: the grid is emptied.
			tree.SelectedNode = FindByTag(tree.Nodes, parameter.IdentifierToken);
			Assert.Same(parameter.IdentifierToken, view.SelectedToken);
			Assert.Null(view.SelectedCodeModelNode);
			Assert.Empty(Rows(view));
			// Refilling the grid first shows that the next step, selecting the list, empties a
			// grid that had rows.
			tree.SelectedNode = FindByTag(tree.Nodes, parameter); // filled again, then the list
			tree.SelectedNode = FindByTag(tree.Nodes, cls.ModifierTokens);
			Assert.Null(view.SelectedToken);
			Assert.Null(view.SelectedCodeModelNode);
			Assert.Empty(Rows(view));
		}

		[Fact]
		public void LinksRaiseTheirEventsForTheSelection()
		{
			IClassDeclaration cls = ParseClass();
			ICodeModelNode method = cls.Body.Declarations[0];
			CodeModelView view = CreateView();
			TreeView tree = Find<TreeView>(view);
			List<string> raised = new List<string>();
			// Each handler checks that the sender is the view and records the selection current
			// when the link was clicked.
			view.SelectInCodeViewClicked += delegate(object sender, System.EventArgs e)
			{
				Assert.Same(view, sender);
				raised.Add("select " + view.SelectedCodeModelNode.GetConcreteInterfaceType().Name);
			};
			view.JumpToTokenClicked += delegate(object sender, System.EventArgs e)
			{
				Assert.Same(view, sender);
				raised.Add("jump " + view.SelectedToken.Text);
			};
			view.GenerateClicked += delegate(object sender, System.EventArgs e)
			{
				Assert.Same(view, sender);
				raised.Add("generate " + view.SelectedCodeModelNode.GetConcreteInterfaceType().Name);
			};
			view.SetCodeModel(cls);
			tree.SelectedNode = FindByTag(tree.Nodes, method);
			// Each link is clicked after selecting what it needs: a node for Select and Generate,
			// a token for Jump.
			Click(view, "Select in code view");
			tree.SelectedNode = FindByTag(tree.Nodes, cls.IdentifierToken);
			Click(view, "Jump to token");
			tree.SelectedNode = FindByTag(tree.Nodes, method);
			Click(view, "Generate");
			// Selecting raises none of them; each link raises its own once.
			Assert.Equal(new string[] { "select IMethodDeclaration", "jump Foo", "generate IMethodDeclaration" }, raised.ToArray());
		}

		[Fact]
		public void SetSelectedTokenSelectsTheTokenAtAnOffset()
		{
			const string text = ClassText;
			CodeModelView view = CreateView();
			view.SetCodeModel(ParseClass());

			// Inside a token and at its first character; the grid is emptied for a token.
			Assert.True(view.SetSelectedToken(text.IndexOf("Bar") + 2));
			Assert.Equal("Bar", view.SelectedToken.Text);
			Assert.Equal(text.IndexOf("Bar"), view.SelectedToken.Range.Position.Offset);
			Assert.Empty(Rows(view));
			Assert.True(view.SetSelectedToken(text.IndexOf("Foo")));
			Assert.Equal("Foo", view.SelectedToken.Text);
			// The offset just past a token, in white space, and past the text: no token there, and
			// the selection stays.
			Assert.False(view.SetSelectedToken(text.IndexOf("Foo") + 3));
			// Offset 54, the text length, is past the last character.
			Assert.False(view.SetSelectedToken(text.Length));
			// After the failed calls, the earlier selection is still in place.
			Assert.Equal("Foo", view.SelectedToken.Text);
		}
	}
}

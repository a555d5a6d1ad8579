using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SharpRecognize;
using SharpRecognize.Viewer;

namespace ViewerExample
{
	/// <summary>
	/// Shows the C# file named on the command line beside a CodeModelView of its code model.
	/// </summary>
	internal class MainForm : Form
	{
		private TextBox _textBox;
		private CodeModelView _view;

		public MainForm(string path)
		{
			Text = path;
			ClientSize = new Size(800, 500);
			_textBox = new TextBox();
			_textBox.Multiline = true;
			_textBox.ReadOnly = true;
			_textBox.WordWrap = false;
			_textBox.ScrollBars = ScrollBars.Both;
			_textBox.HideSelection = false;
			_textBox.Font = new Font(FontFamily.GenericMonospace, 9F);
			_textBox.Dock = DockStyle.Fill;
			_view = new CodeModelView();
			_view.Dock = DockStyle.Right;
			_view.SelectInCodeViewClicked += SelectInCodeView;
			_view.JumpToTokenClicked += JumpToToken;
			_view.GenerateClicked += Generate;
			Controls.Add(_textBox);
			Controls.Add(_view);

			IReporter reporter = Factory.CreateReporter(null, false, 4, null);
			ITokenList tokens = Factory.CreateTokenList();
			using (StreamReader reader = new StreamReader(path))
			{
				Factory.CreateScanner(null, reporter, LanguageVersion.CSharp3).Execute(reader, path, tokens);
			}
			// The token offsets count in the scanned text, so the text box shows exactly that.
			_textBox.Text = tokens.Content;
			ICompilationUnit unit = Factory.CreateParser(reporter, LanguageVersion.CSharp3).Execute(tokens);
			// A failed parse gives no model, and the tree stays empty.
			if (unit != null)
			{
				_view.SetCodeModel(unit);
			}
		}

		private void SelectInCodeView(object sender, EventArgs e)
		{
			// A node or a token; nothing for a list, or for a node without source tokens (no range).
			ICodeModelNode node = _view.SelectedCodeModelNode;
			IRange range = node != null ? node.GetRange() : _view.SelectedToken != null ? _view.SelectedToken.Range : null;
			if (range != null)
			{
				_textBox.Select(range.Position.Offset, range.Length);
				_textBox.ScrollToCaret();
			}
		}

		private void JumpToToken(object sender, EventArgs e)
		{
			_view.SetSelectedToken(_textBox.SelectionStart);
		}

		private void Generate(object sender, EventArgs e)
		{
			ICodeModelNode node = _view.SelectedCodeModelNode;
			if (node != null)
			{
				MessageBox.Show(this, node.ToString(Factory.CreateGeneratorOptions(), 0), "Generate");
			}
		}

		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.Run(new MainForm(args[0]));
		}
	}
}

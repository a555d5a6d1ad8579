/*
 * Holds the indentation switches a code generator reads: whether block contents, braces, case
 * statements and case sections are indented, and where labels are placed. All four flags start
 * false, and LabelPosition starts as LeftAlways; the class only stores values and checks nothing.
 */
using SharpRecognize;

namespace App.Syntax.Formatting
{
	internal class GeneratorIndentationOptions : IGeneratorIndentationOptions
	{
		private bool indentBlockContents;

		public bool IndentBlockContents {
			get {
				return this.indentBlockContents;
			}
			set {
				this.indentBlockContents = value;
			}
		}

		private bool indentBraces;

		public bool IndentBraces {
			get {
				return this.indentBraces;
			}
			set {
				this.indentBraces = value;
			}
		}

		private bool indentCaseStatements;

		public bool IndentCaseStatements {
			get {
				return this.indentCaseStatements;
			}
			set {
				this.indentCaseStatements = value;
			}
		}

		private bool indentCaseSections;

		public bool IndentCaseSections {
			get {
				return this.indentCaseSections;
			}
			set {
				this.indentCaseSections = value;
			}
		}

		private LabelPosition labelPosition = LabelPosition.LeftAlways;

		public LabelPosition LabelPosition {
			get {
				return this.labelPosition;
			}
			set {
				this.labelPosition = value;
			}
		}
	}
}

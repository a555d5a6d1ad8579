/*
 * A WinForms user control that shows a code model as a tree, with the simple property values of
 * the selected node in a property grid below it. SetCodeModel fills the tree through a
 * TreeNodeBuilder visitor, and each tree node's Tag holds an ICodeModelNode or an IToken. The
 * selection properties, FindToken and the AfterSelect handler all read those Tags back. Selecting
 * a node runs _treeView_AfterSelect, which gathers values by reflection plus range and token-index
 * data. The three link labels do nothing themselves but raise events, so the host decides what
 * happens, typically by reading SelectedCodeModelNode or SelectedToken.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace SharpRecognize.Viewer
{
    /// <summary>
    /// This class is primarily a UI control for displaying a tree of the code model (a view). To display a codemodel, use
    /// the method <see cref='SetCodeModel'/>. The code model view offers several functions on the displayed codemodel:
    /// - selects the tree node of the token at a text offset, see the method <see cref='SetSelectedToken'/>
    /// - shows details of simple code model node properties of the selected node
    /// - provides links that raise the events select in code view, jump to token and generate
    /// Most of the functions of CodeModelView rely upon a token which is <see cref='IToken'/> or a <see cref='ICodeModelNode'/>
    /// </summary>
	public class CodeModelView : UserControl
	{
        #region Constructors

	    /// <summary>
        /// Initializes a new instance of the <see cref="CodeModelView"/> class.
        /// </summary>
		public CodeModelView()
		{
			InitializeComponent();
		}

        #endregion

        #region Public Methods
        /// <summary>
        /// Removes every tree node; the property grid is not set here.
        /// </summary>
        public void Clear()
        {
            _treeView.Nodes.Clear();
        }

        /// <summary>
        /// Associates the codemodel displayed in the tree by adding tree nodes in the tree displaying the codemodel
        /// </summary>
        /// <param name="node">Code model to associate</param>
        public void SetCodeModel(ICodeModelNode node)
        {
            // If node is null or Accept throws, the exception propagates, but the finally block
            // still runs first.
            try
            {
                _treeView.BeginUpdate(); // to prevent flicker, certainly for large trees
                TreeNodeBuilder builder = new TreeNodeBuilder(_treeView);
                node.Accept(builder);
            }
            finally
            {
                // Runs in finally so that EndUpdate is always paired with BeginUpdate; without it
                // the tree would stay frozen after a failed build, and a partly built tree is
                // still expanded.
                _treeView.ExpandAll();
                _treeView.EndUpdate();
            }
            // Selecting the first root fires AfterSelect, so the details grid immediately shows
            // that node; an empty model leaves the selection alone.
            if (_treeView.Nodes.Count > 0)
            {
                _treeView.SelectedNode = _treeView.Nodes[0];
                _treeView.Nodes[0].EnsureVisible();
            }
        }

        /// <summary>
        /// Gets the selected code model node, which might for example be used to highlight the corresponding code view
        /// </summary>
        public ICodeModelNode SelectedCodeModelNode
        {
            get
            {
                // Null when nothing is selected or when the selected node's Tag is a token rather
                // than a code model node.
                return _treeView.SelectedNode == null ? null : _treeView.SelectedNode.Tag as ICodeModelNode;
            }
        }

        /// <summary>
        /// Gets the selected token, which might for example be used to highlight the corresponding code view
        /// </summary>
        public IToken SelectedToken
        {
            get
            {
                // Null when nothing is selected or when the selected node's Tag is not a token,
                // such as a code model node.
                return _treeView.SelectedNode == null ? null : _treeView.SelectedNode.Tag as IToken;
            }
        }

        /// <summary>
        /// Selects, reveals and focuses the first tree node whose token covers the text offset and
        /// returns true; when no token matches, the selection is unchanged and the result is false.
        /// </summary>
        public bool SetSelectedToken(int offset)
        {
            TreeNode node = FindToken(_treeView.Nodes, offset);
            if (node != null)
            {
                _treeView.SelectedNode = node;
                node.EnsureVisible();
                _treeView.Focus();
                return true;
            }
            return false;
        }

        #endregion

        #region Events
        /// <summary>
        /// Raised by the matching link labels with this control as sender and EventArgs.Empty;
        /// subscribers read the current selection themselves.
        /// </summary>
        public event EventHandler SelectInCodeViewClicked;
        public event EventHandler JumpToTokenClicked;
        public event EventHandler GenerateClicked;
        #endregion

        #region Protected Methods

        /// <summary>
        /// Fires the <see cref="SelectInCodeViewClicked"/> event.
        /// </summary>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected virtual void OnSelectInCodeViewClicked(EventArgs e)
        {
            // No subscribers means the click is silently ignored.
            if (SelectInCodeViewClicked != null)
                SelectInCodeViewClicked(this, e);
        }

        /// <summary>
        /// Fires the <see cref="JumpToTokenClicked"/> event.
        /// </summary>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected virtual void OnJumpToTokenClicked(EventArgs e)
        {
            if (JumpToTokenClicked != null)
                JumpToTokenClicked(this, e);
        }

        /// <summary>
        /// Fires the <see cref="GenerateClicked"/> event.
        /// </summary>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected virtual void OnGenerateClicked(EventArgs e)
        {
            if (GenerateClicked != null)
                GenerateClicked(this, e);
        }

		#endregion

        #region Private Methods
        /// <summary>
        /// Pre-order depth-first search: a node's own token is tested before its children, and the
        /// first match wins. The range is half-open, so a token at offset 10 with length 4 matches
        /// offsets 10 to 13 but not 14, and a zero-length token never matches. Nodes tagged with a
        /// code model node are not tested themselves; only their subtrees are searched.
        /// </summary>
        TreeNode FindToken(TreeNodeCollection coll, int offset)
        {
            foreach (TreeNode node in coll)
            {
                IToken tok = node.Tag as IToken;
                if (tok != null && tok.Range.Position.Offset <= offset && offset < tok.Range.Position.Offset + tok.Range.Length)
                {
                    return node;
                }
                TreeNode subNode = FindToken(node.Nodes, offset);
                if (subNode != null)
                {
                    return subNode;
                }
            }
            return null;
        }
        
        #endregion

        #region Event Handling
        /// <summary>
        /// The link arguments are ignored; every click raises the event with empty arguments.
        /// </summary>
        private void _selectInCodeViewLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnSelectInCodeViewClicked(EventArgs.Empty);
        }

        private void _jumpToTokenLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnJumpToTokenClicked(EventArgs.Empty);
        }

        private void _generateLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnGenerateClicked(EventArgs.Empty);
        }

        private void _treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Token nodes and an empty selection give null here, which takes the else branch.
            ICodeModelNode node = _treeView.SelectedNode == null ? null : _treeView.SelectedNode.Tag as ICodeModelNode;
            if (node != null)
            {
                List<KeyValuePair<string, object>> props = new List<KeyValuePair<string, object>>();
                // Properties come from the type returned by GetConcreteInterfaceType, not from
                // node.GetType(), so only that type's properties are listed.
                Type concreteInterfaceType = node.GetConcreteInterfaceType();
                PropertyInfo[] propInfos = concreteInterfaceType.GetProperties();
                if (propInfos != null)
                {
                    foreach (PropertyInfo info in propInfos)
                    {
                        // Skips properties holding child nodes, node lists, tokens or token lists,
                        // since those already appear as tree nodes, and skips properties without a
                        // public getter. For example, a property typed IToken is left out, while a
                        // string or enum property is listed.
                        if (!(typeof(ICodeModelNode).IsAssignableFrom(info.PropertyType)) &&
                            !(typeof(ICodeModelNodesBase).IsAssignableFrom(info.PropertyType)) &&
                            !(typeof(ISeparatedCodeModelNodesBase).IsAssignableFrom(info.PropertyType)) &&
                            !(typeof(IToken).IsAssignableFrom(info.PropertyType)) &&
                            !(typeof(ITokens).IsAssignableFrom(info.PropertyType)) &&
                            !(typeof(ISeparatedTokens).IsAssignableFrom(info.PropertyType)) &&
                            info.GetGetMethod() != null)
                        {
                            object v = info.GetGetMethod().Invoke(node, null);
                            props.Add(new KeyValuePair<string, object>(info.Name, v));
                        }
                    }
                }
                // The documentation comment is added under its own fixed name for nodes that
                // implement IHasDocumentationComment.
                if (node is IHasDocumentationComment)
                {
                    props.Add(new KeyValuePair<string, object>("DocumentationComment", ((IHasDocumentationComment)node).DocumentationComment));
                }
                // The range is flattened into dotted keys so that each position field shows as its
                // own row.
                IRange range = node.GetRange();
                props.Add(new KeyValuePair<string, object>("Range.Position.DefinedFile", range.Position.DefinedFile));
                props.Add(new KeyValuePair<string, object>("Range.Position.PhysicalFile", range.Position.PhysicalFile));
                props.Add(new KeyValuePair<string, object>("Range.Position.Offset", range.Position.Offset));
                props.Add(new KeyValuePair<string, object>("Range.Position.DefinedLine", range.Position.DefinedLine));
                props.Add(new KeyValuePair<string, object>("Range.Position.PhysicalLine", range.Position.PhysicalLine));
                props.Add(new KeyValuePair<string, object>("Range.Position.Column", range.Position.Column));
                props.Add(new KeyValuePair<string, object>("Range.Length", range.Length));

                // Filled through out parameters by the node; both values are shown as they come
                // back.
                int tokStart, tokEnd;
                node.GetTokenIndexRange(out tokStart, out tokEnd);
                props.Add(new KeyValuePair<string, object>("TokenIndexRange.Start", tokStart));
                props.Add(new KeyValuePair<string, object>("TokenIndexRange.End", tokEnd));
                _propertyGrid.SetProperties(props);
            }
            else
            {
                // Passes null when the selection is not a code model node.
                _propertyGrid.SetProperties(null);
            }
        }
        #endregion

        #region Disposal management
        /// <summary>
        /// components owns the image list, which was created with that container, so disposing it
        /// releases the images.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Windows.Forms C# generated code
        private System.Windows.Forms.LinkLabel _selectInCodeViewLinkLabel;
        private System.Windows.Forms.LinkLabel _jumpToTokenLinkLabel;
        private System.Windows.Forms.TreeView _treeView;
        private System.Windows.Forms.ImageList _imageList;
        private SimplePropertyGrid _propertyGrid;
        private System.Windows.Forms.LinkLabel _generateLinkLabel;
        private IContainer components;

        /// <summary>
        /// Designer layout: the two group boxes are locals because nothing else refers to them, the
        /// image list is loaded from the resource stream with keys for indices 0 to 2, and the
        /// AfterSelect and LinkClicked handlers are wired up here.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CodeModelView));
            System.Windows.Forms.GroupBox _codeModelGroupBox;
            System.Windows.Forms.GroupBox _nodeDetailsGroupBox;
            _codeModelGroupBox = new System.Windows.Forms.GroupBox();
            _nodeDetailsGroupBox = new System.Windows.Forms.GroupBox();
            this._treeView = new System.Windows.Forms.TreeView();
            this._imageList = new System.Windows.Forms.ImageList(this.components);
            this._propertyGrid = new SharpRecognize.Viewer.SimplePropertyGrid();
            this._selectInCodeViewLinkLabel = new System.Windows.Forms.LinkLabel();
            this._jumpToTokenLinkLabel = new System.Windows.Forms.LinkLabel();
            this._generateLinkLabel = new System.Windows.Forms.LinkLabel();
            _codeModelGroupBox.SuspendLayout();
            _nodeDetailsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // _codeModelGroupBox
            // 
            _codeModelGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            _codeModelGroupBox.Controls.Add(this._treeView);
            _codeModelGroupBox.Location = new System.Drawing.Point(3, 16);
            _codeModelGroupBox.Name = "groupBox2";
            _codeModelGroupBox.Size = new System.Drawing.Size(244, 215);
            _codeModelGroupBox.TabIndex = 5;
            _codeModelGroupBox.TabStop = false;
            _codeModelGroupBox.Text = "Code model:";
            // 
            // _treeView
            // 
            this._treeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._treeView.HideSelection = false;
            this._treeView.ImageIndex = 0;
            this._treeView.ImageList = this._imageList;
            this._treeView.Location = new System.Drawing.Point(6, 20);
            this._treeView.Name = "_treeView";
            this._treeView.SelectedImageIndex = 0;
            this._treeView.ShowRootLines = false;
            this._treeView.Size = new System.Drawing.Size(232, 189);
            this._treeView.TabIndex = 0;
            this._treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this._treeView_AfterSelect);
            // 
            // _imageList
            // 
            this._imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_imageList.ImageStream")));
            this._imageList.TransparentColor = System.Drawing.Color.White;
            this._imageList.Images.SetKeyName(0, "List.bmp");
            this._imageList.Images.SetKeyName(1, "Node.bmp");
            this._imageList.Images.SetKeyName(2, "Token.bmp");
            // 
            // _nodeDetailsGroupBox
            // 
            _nodeDetailsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            _nodeDetailsGroupBox.Controls.Add(this._propertyGrid);
            _nodeDetailsGroupBox.Location = new System.Drawing.Point(3, 237);
            _nodeDetailsGroupBox.Name = "groupBox1";
            _nodeDetailsGroupBox.Size = new System.Drawing.Size(244, 240);
            _nodeDetailsGroupBox.TabIndex = 6;
            _nodeDetailsGroupBox.TabStop = false;
            _nodeDetailsGroupBox.Text = "Node details:";
            // 
            // _propertyGrid
            // 
            this._propertyGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._propertyGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._propertyGrid.Location = new System.Drawing.Point(6, 20);
            this._propertyGrid.Name = "_propertyGrid";
            this._propertyGrid.Size = new System.Drawing.Size(232, 214);
            this._propertyGrid.TabIndex = 0;
            // 
            // _selectInCodeViewLinkLabel
            // 
            this._selectInCodeViewLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._selectInCodeViewLinkLabel.AutoSize = true;
            this._selectInCodeViewLinkLabel.Location = new System.Drawing.Point(68, 0);
            this._selectInCodeViewLinkLabel.Name = "_selectInCodeViewLinkLabel";
            this._selectInCodeViewLinkLabel.Size = new System.Drawing.Size(98, 13);
            this._selectInCodeViewLinkLabel.TabIndex = 3;
            this._selectInCodeViewLinkLabel.TabStop = true;
            this._selectInCodeViewLinkLabel.Text = "Select in code view";
            this._selectInCodeViewLinkLabel.VisitedLinkColor = System.Drawing.Color.Blue;
            this._selectInCodeViewLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._selectInCodeViewLinkLabel_LinkClicked);
            // 
            // _jumpToTokenLinkLabel
            // 
            this._jumpToTokenLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._jumpToTokenLinkLabel.AutoSize = true;
            this._jumpToTokenLinkLabel.Location = new System.Drawing.Point(172, 0);
            this._jumpToTokenLinkLabel.Name = "_jumpToTokenLinkLabel";
            this._jumpToTokenLinkLabel.Size = new System.Drawing.Size(75, 13);
            this._jumpToTokenLinkLabel.TabIndex = 2;
            this._jumpToTokenLinkLabel.TabStop = true;
            this._jumpToTokenLinkLabel.Text = "Jump to token";
            this._jumpToTokenLinkLabel.VisitedLinkColor = System.Drawing.Color.Blue;
            this._jumpToTokenLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._jumpToTokenLinkLabel_LinkClicked);
            // 
            // _generateLinkLabel
            // 
            this._generateLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._generateLinkLabel.AutoSize = true;
            this._generateLinkLabel.Location = new System.Drawing.Point(10, 0);
            this._generateLinkLabel.Name = "_generateLinkLabel";
            this._generateLinkLabel.Size = new System.Drawing.Size(52, 13);
            this._generateLinkLabel.TabIndex = 7;
            this._generateLinkLabel.TabStop = true;
            this._generateLinkLabel.Text = "Generate";
            this._generateLinkLabel.VisitedLinkColor = System.Drawing.Color.Blue;
            this._generateLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._generateLinkLabel_LinkClicked);
            // 
            // CodeModelView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._generateLinkLabel);
            this.Controls.Add(_nodeDetailsGroupBox);
            this.Controls.Add(this._jumpToTokenLinkLabel);
            this.Controls.Add(this._selectInCodeViewLinkLabel);
            this.Controls.Add(_codeModelGroupBox);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CodeModelView";
            this.Size = new System.Drawing.Size(250, 480);
            _codeModelGroupBox.ResumeLayout(false);
            _nodeDetailsGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
	}
}

namespace CompilationUnits
{
	using Reporting;
	using SharpRecognize;
	using SharpRecognize.Implementation;
	using SharpRecognize.Properties;

	/// <summary>
	/// The root node of a parsed file. The parser hands it the parts of the file one at a time, in
	/// source order; C# wants extern aliases first, then using directives, then global attribute
	/// sections, then the members. A part that comes after a later group is reported, and is still
	/// added to its own list.
	/// </summary>
	internal class CompilationUnitBuilder : CodeModel.Nodes.CodeModelNodeBase, ICodeModelNode, ICodeModelNodeOwner, ICompilationUnit, ITokenOwner
	{
		private CodeModelNodes<IExternAliasDirective> externAliasDirectives;
		private CodeModelNodes<IUsingDirective> usingDirectives;
		private CodeModelNodes<IGlobalAttributeSection> globalAttributes;
		private CodeModelNodes<INamespaceMemberDeclaration> namespaceMemberDeclarations;

		public ICodeModelNodes<IExternAliasDirective> ExternAliasDirectives
		{
			get { return this.externAliasDirectives; }
			set { this.externAliasDirectives = this.SetNodes(this.externAliasDirectives, value); }
		}

		public ICodeModelNodes<IUsingDirective> UsingDirectives
		{
			get { return this.usingDirectives; }
			set { this.usingDirectives = this.SetNodes(this.usingDirectives, value); }
		}

		public ICodeModelNodes<IGlobalAttributeSection> GlobalAttributes
		{
			get { return this.globalAttributes; }
			set { this.globalAttributes = this.SetNodes(this.globalAttributes, value); }
		}

		public ICodeModelNodes<INamespaceMemberDeclaration> NamespaceMemberDeclarations
		{
			get { return this.namespaceMemberDeclarations; }
			set { this.namespaceMemberDeclarations = this.SetNodes(this.namespaceMemberDeclarations, value); }
		}

		/// <summary>
		/// Adds an extern alias directive; one after a using directive, a global attribute section
		/// or a member is reported.
		/// </summary>
		internal void AddExternAliasDirective(IExternAliasDirective directive, ErrorReporter reporter)
		{
			if (HasItems(this.usingDirectives) || HasItems(this.globalAttributes) || HasItems(this.namespaceMemberDeclarations))
			{
				reporter.ReportNodeError(439, directive, Resources.LocalizedString027(), new object[0]);
			}
			CodeModelNodes<IExternAliasDirective>.Append(ref this.externAliasDirectives, directive);
		}

		/// <summary>
		/// Adds a using directive; one after a global attribute section or a member is reported.
		/// </summary>
		internal void AddUsingDirective(IUsingDirective directive, ErrorReporter reporter)
		{
			if (HasItems(this.globalAttributes) || HasItems(this.namespaceMemberDeclarations))
			{
				reporter.ReportNodeError(1529, directive, Resources.LocalizedString099(), new object[0]);
			}
			CodeModelNodes<IUsingDirective>.Append(ref this.usingDirectives, directive);
		}

		/// <summary>
		/// Adds an attribute section read at file level as a global attribute section; one after a
		/// member is reported.
		/// </summary>
		internal void AddGlobalAttributeSection(IAttributeSection section, ErrorReporter reporter)
		{
			if (HasItems(this.namespaceMemberDeclarations))
			{
				reporter.ReportNodeError(1730, section, Resources.LocalizedString118(), new object[0]);
			}
			CodeModelNodes<IGlobalAttributeSection>.Append(ref this.globalAttributes, ToGlobalAttributeSection(section));
		}

		/// <summary>
		/// Adds a namespace or type declaration; members may follow anything.
		/// </summary>
		internal void AddNamespaceMemberDeclaration(INamespaceMemberDeclaration member)
		{
			CodeModelNodes<INamespaceMemberDeclaration>.Append(ref this.namespaceMemberDeclarations, member);
		}

		/// <summary>
		/// Moves the tokens and nodes of the section, and of its "assembly:" or "module:" target,
		/// into a global attribute section.
		/// </summary>
		private static IGlobalAttributeSection ToGlobalAttributeSection(IAttributeSection section)
		{
			CodeModel.GlobalAttributes.GlobalAttributeSectionNode globalSection = new CodeModel.GlobalAttributes.GlobalAttributeSectionNode();
			globalSection.LeftBracketToken = section.LeftBracketToken;
			if (section.Target != null)
			{
				global::CodeModel.GlobalAttributes.GlobalAttributeTargetSpecifier target = new global::CodeModel.GlobalAttributes.GlobalAttributeTargetSpecifier();
				target.TargetToken = section.Target.TargetToken;
				target.ColonToken = section.Target.ColonToken;
				globalSection.Target = target;
			}
			globalSection.AttributeList = section.AttributeList;
			globalSection.CommaToken = section.CommaToken;
			globalSection.RightBracketToken = section.RightBracketToken;
			return globalSection;
		}

		private static bool HasItems<T>(CodeModelNodes<T> list) where T : ICodeModelNode
		{
			return list != null && list.Count > 0;
		}

		public override void Accept(ICodeModelVisitor visitor)
		{
			visitor.Visit((ICompilationUnit)this);
		}

		/// <summary>
		/// Extern aliases, using directives, global attributes, then members: the order C# wants
		/// in a file.
		/// </summary>
		public override void VisitChildNodes(ICodeModelVisitor visitor)
		{
			if (this.externAliasDirectives != null)
			{
				this.externAliasDirectives.Accept(visitor);
			}
			if (this.usingDirectives != null)
			{
				this.usingDirectives.Accept(visitor);
			}
			if (this.globalAttributes != null)
			{
				this.globalAttributes.Accept(visitor);
			}
			if (this.namespaceMemberDeclarations != null)
			{
				this.namespaceMemberDeclarations.Accept(visitor);
			}
		}
	}
}

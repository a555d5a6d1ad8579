/*
 * Holds code generator settings: tab size, whether to indent with tabs, and three groups of finer
 * options.
 */
using SharpRecognize;

namespace GeneratorOptions
{
    /// <summary>
    /// The options that Factory.CreateGeneratorOptions hands out. Each instance has its own
    /// spacing, indentation and line-break parts.
    /// </summary>
    internal class GeneratorOptions2 : IGeneratorOptions
    {
        /// <summary>
        /// A new instance starts at a tab size of 4 with tabs off, since useTabs defaults to false.
        /// </summary>
        int tabSize = 4;
        bool useTabs;
        /// <summary>
        /// The groups are readonly and exposed by getter-only properties, so callers change their
        /// settings in place and cannot swap a group for another object.
        /// </summary>
        readonly IGeneratorSpacingOptions spacing = new App.Formatting.FormattingSpacingOptions();
        readonly IGeneratorIndentationOptions indentation = new App.Syntax.Formatting.GeneratorIndentationOptions();
        readonly IGeneratorLineBreakOptions lineBreaks = new GeneratorOptions.LineBreakOptions();

        public int TabSize
        {
            get { return tabSize; }
            set { tabSize = value; }
        }

        public bool UseTabs
        {
            get { return useTabs; }
            set { useTabs = value; }
        }

        public IGeneratorSpacingOptions Spacing
        {
            get { return spacing; }
        }

        public IGeneratorIndentationOptions Indentation
        {
            get { return indentation; }
        }

        public IGeneratorLineBreakOptions LineBreaks
        {
            get { return lineBreaks; }
        }
    }
}

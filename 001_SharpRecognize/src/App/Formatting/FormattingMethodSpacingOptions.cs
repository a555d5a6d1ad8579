namespace App.Formatting
{
    using SharpRecognize;

    /// <summary>
    /// Spacing around the parentheses of method declarations or of method calls; the spacing
    /// options hold one instance for each. Every flag starts false.
    /// </summary>
    internal class FormattingMethodSpacingOptions : IGeneratorMethodSpacingOptions
    {
        private bool spaceBetweenNameAndLeftParenthesis;
        private bool spaceBetweenParenthesesAndArgumentList;
        private bool spaceBetweenParenthesesAndEmptyArgumentList;

        public bool SpaceBetweenNameAndLeftParenthesis {
            get {
                return spaceBetweenNameAndLeftParenthesis;
            }
            set {
                spaceBetweenNameAndLeftParenthesis = value;
            }
        }

        public bool SpaceBetweenParenthesesAndArgumentList {
            get {
                return spaceBetweenParenthesesAndArgumentList;
            }
            set {
                spaceBetweenParenthesesAndArgumentList = value;
            }
        }

        public bool SpaceBetweenParenthesesAndEmptyArgumentList {
            get {
                return spaceBetweenParenthesesAndEmptyArgumentList;
            }
            set {
                spaceBetweenParenthesesAndEmptyArgumentList = value;
            }
        }
    }
}

/*
 * Keeps a generator's spacing settings as a mutable bag: each boolean property reads and writes
 * one private field with no checks or side effects, and the two method-level option objects are
 * exposed read-only. The flags do not depend on one another, so any combination can be set. The
 * method option properties hand back the very instances held here, so changing a flag on what they
 * return changes this object's settings too.
 */
namespace App.Formatting
{
    using SharpRecognize;

    /// <summary>
    /// Holds the spacing choices read when code is written out. Every flag starts false; the two
    /// method option sets are created with the instance.
    /// </summary>
    internal class FormattingSpacingOptions : IGeneratorSpacingOptions
    {
        /// <summary>
        /// Kept apart from methodInvocations so that declarations and calls can be spaced
        /// differently. Neither one has a setter; their flags are set on the instances.
        /// </summary>
        private IGeneratorMethodSpacingOptions methodDeclarations = new FormattingMethodSpacingOptions();
        /// <summary>
        /// Assigned only in its field initializer, so the property never returns null and every
        /// read gives back this same instance; a caller that sets flags on it changes this object's
        /// invocation spacing.
        /// </summary>
        private IGeneratorMethodSpacingOptions methodInvocations = new FormattingMethodSpacingOptions();
        /// <summary>
        /// Some flag fields below are named differently from their properties (Inside versus Within
        /// or Between, ForSemicolons versus SemicolonsInForStatements), so when tracing a setting,
        /// match it by the property's getter rather than by name.
        /// </summary>
        private bool spaceAfterControlFlowKeyword;
        private bool spaceInsideControlFlowParentheses;
        private bool spaceInsideParenthesizedExpressions;
        private bool spaceInsideTypeCasts;
        private bool spaceAfterTypeCasts;
        private bool spaceBeforeLeftBracket;
        private bool spaceInsideBrackets;
        private bool spaceBetweenEmptyBrackets;
        private bool spaceBeforeBaseColon;
        private bool spaceAfterBaseColon;
        private bool spaceBeforeCommas;
        private bool spaceAfterCommas;
        private bool spaceBeforeDots;
        private bool spaceAfterDots;
        private bool spaceBeforeForSemicolons;
        private bool spaceAfterForSemicolons;
        private bool spaceAroundBinaryOperators;

        public IGeneratorMethodSpacingOptions MethodDeclarations {
            get {
                return methodDeclarations;
            }
        }

        public IGeneratorMethodSpacingOptions MethodInvocations {
            get {
                return methodInvocations;
            }
        }

        public bool SpaceAfterControlFlowKeyword {
            get {
                return spaceAfterControlFlowKeyword;
            }
            set {
                spaceAfterControlFlowKeyword = value;
            }
        }

        /// <summary>
        /// Backed by spaceInsideControlFlowParentheses; the Within in the property name and the
        /// Inside in the field name are the same setting.
        /// </summary>
        public bool SpacesWithinControlFlowParentheses {
            get {
                return spaceInsideControlFlowParentheses;
            }
            set {
                spaceInsideControlFlowParentheses = value;
            }
        }

        public bool SpacesWithinParenthesizedExpressions {
            get {
                return spaceInsideParenthesizedExpressions;
            }
            set {
                spaceInsideParenthesizedExpressions = value;
            }
        }

        public bool SpacesWithinTypeCasts {
            get {
                return spaceInsideTypeCasts;
            }
            set {
                spaceInsideTypeCasts = value;
            }
        }

        public bool SpaceAfterTypeCasts {
            get {
                return spaceAfterTypeCasts;
            }
            set {
                spaceAfterTypeCasts = value;
            }
        }

        public bool SpaceBeforeLeftBracket {
            get {
                return spaceBeforeLeftBracket;
            }
            set {
                spaceBeforeLeftBracket = value;
            }
        }

        /// <summary>
        /// Backed by spaceInsideBrackets, a field separate from spaceBetweenEmptyBrackets, so
        /// bracket pairs with content and empty pairs can be spaced differently.
        /// </summary>
        public bool SpacesBetweenBrackets {
            get {
                return spaceInsideBrackets;
            }
            set {
                spaceInsideBrackets = value;
            }
        }

        /// <summary>
        /// Separate from SpacesBetweenBrackets: setting one leaves the other as it was.
        /// </summary>
        public bool SpacesBetweenEmptyBrackets {
            get {
                return spaceBetweenEmptyBrackets;
            }
            set {
                spaceBetweenEmptyBrackets = value;
            }
        }

        /// <summary>
        /// Before and after the base colon are two flags, so either side, both, or neither can get
        /// a space.
        /// </summary>
        public bool SpaceBeforeBaseColon {
            get {
                return spaceBeforeBaseColon;
            }
            set {
                spaceBeforeBaseColon = value;
            }
        }

        public bool SpaceAfterBaseColon {
            get {
                return spaceAfterBaseColon;
            }
            set {
                spaceAfterBaseColon = value;
            }
        }

        public bool SpaceBeforeCommas {
            get {
                return spaceBeforeCommas;
            }
            set {
                spaceBeforeCommas = value;
            }
        }

        public bool SpaceAfterCommas {
            get {
                return spaceAfterCommas;
            }
            set {
                spaceAfterCommas = value;
            }
        }

        public bool SpaceBeforeDots {
            get {
                return spaceBeforeDots;
            }
            set {
                spaceBeforeDots = value;
            }
        }

        public bool SpaceAfterDots {
            get {
                return spaceAfterDots;
            }
            set {
                spaceAfterDots = value;
            }
        }

        /// <summary>
        /// Backed by spaceBeforeForSemicolons, while the space after the semicolon has its own
        /// field, so the two sides of a semicolon in a for header are set separately.
        /// </summary>
        public bool SpaceBeforeSemicolonsInForStatements {
            get {
                return spaceBeforeForSemicolons;
            }
            set {
                spaceBeforeForSemicolons = value;
            }
        }

        public bool SpaceAfterSemicolonsInForStatements {
            get {
                return spaceAfterForSemicolons;
            }
            set {
                spaceAfterForSemicolons = value;
            }
        }

        /// <summary>
        /// One flag covers both sides of a binary operator, unlike commas, dots and the base colon,
        /// which each have separate before and after settings.
        /// </summary>
        public bool SpacesAroundBinaryOperators {
            get {
                return spaceAroundBinaryOperators;
            }
            set {
                spaceAroundBinaryOperators = value;
            }
        }
    }
}

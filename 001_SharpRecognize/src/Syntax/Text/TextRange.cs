/*
 * An abstract span of source text. Its position is fixed at construction and never changes, while
 * subclasses supply the length. The parameterless constructor leaves Position null.
 */
namespace Syntax.Text
{
    using SharpRecognize;

    internal abstract class TextRange : IRange
    {
        private object position;

        protected TextRange()
        {
        }

        protected TextRange(IPosition position)
        {
            this.position = position;
        }

        public abstract int Length { get; }

        public IPosition Position
        {
            get
            {
                return (IPosition) this.position;
            }
        }
    }
}

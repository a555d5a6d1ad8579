namespace Syntax.Text
{
    using SharpRecognize;

    internal abstract class TextRange : IRange
    {
        private object position;

        protected TextRange()
        {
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

namespace Flags
{
    using System;

    internal class AttributeSection
    {
        /// <summary>
        /// Readonly: only an initializer or constructor of this class can set these.
        /// </summary>
        internal readonly object FirstSlot;
        internal readonly object SecondSlot;

        static AttributeSection()
        {
        }

        /// <summary>
        /// The parser builds one per method header: the member name, then the type parameter list
        /// (null when there is none).
        /// </summary>
        internal AttributeSection(object firstSlot, object secondSlot)
        {
            this.FirstSlot = firstSlot;
            this.SecondSlot = secondSlot;
        }
    }
}

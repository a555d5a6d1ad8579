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
    }
}

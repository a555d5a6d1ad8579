/*
 * Declares the state of one part of the partial class SyntaxNodeSetters, made of instance fields
 * and static short-array tables that all start at null, zero or false.
 */
namespace App.Syntax
{
    partial class SyntaxNodeSetters
    {
        /// <summary>
        /// These private fields can be used by any part of this partial class but not from outside
        /// it.
        /// </summary>
        int nestingLevel;
        object input;
        object diagnostics;
        SharpRecognize.LanguageVersion version;
        object nameParts;
        bool isMatched;
        object cache;
        object state;

        public object Context;

        internal object Buffer;

        /// <summary>
        /// Static fields are shared by every instance, so a value set through one instance is seen
        /// by all.
        /// </summary>
        protected static int MaxAttempts = 0x0;
        protected static object SharedLock = null;

        protected int Offset;

        /// <summary>
        /// Each table is null until it is assigned, so indexing one before then throws a
        /// NullReferenceException.
        /// </summary>
        private static short[] charClassTable = null;
        private static short[] charWeightTable = null;
        private static short[] keywordTable = null;
        protected static short[] TransitionTable = null;
        protected static short[] ActionTable = null;
        protected static short[] BackwardOffsets = null;
        protected static short[] ReduceTable = null;
        protected static short[] ShiftTable = null;
        protected static short[] FlagTable = null;
    }
}

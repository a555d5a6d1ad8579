/*
 * Holds seven independent boolean line-break settings for generated code behind
 * IGeneratorLineBreakOptions. Each flag is a plain field with a getter and setter, and all of them
 * are false on a new instance until a setter changes them. There is no validation and no coupling
 * between flags, so any combination can be set in any order.
 */
using System.Runtime.CompilerServices;
using SharpRecognize;

namespace GeneratorOptions
{
    internal class LineBreakOptions : IGeneratorLineBreakOptions
    {

        # region PlaceLeftBraceOfTypesIntoNewLine
        /// <summary>
        /// An unset bool field is false, which is the starting value of every flag in this class.
        /// </summary>
        bool placeLeftBraceOfTypesIntoNewLine;
        public bool PlaceLeftBraceOfTypesIntoNewLine
        {
            // NoInlining stops the JIT from inlining the accessor, so each read and write stays a
            // real method call.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return placeLeftBraceOfTypesIntoNewLine; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { placeLeftBraceOfTypesIntoNewLine = value; }
        }
        # endregion
        # region PlaceLeftBraceOfMethodsIntoNewLine
        bool placeLeftBraceOfMethodsIntoNewLine;
        public bool PlaceLeftBraceOfMethodsIntoNewLine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return placeLeftBraceOfMethodsIntoNewLine; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { placeLeftBraceOfMethodsIntoNewLine = value; }
        }
        # endregion
        # region PlaceLeftBraceOfAnonymousMethodsIntoNewLine
        /// <summary>
        /// Anonymous methods have their own flag, separate from the flags for named methods and for
        /// types.
        /// </summary>
        bool placeLeftBraceOfAnonymousMethodsIntoNewLine;
        public bool PlaceLeftBraceOfAnonymousMethodsIntoNewLine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return placeLeftBraceOfAnonymousMethodsIntoNewLine; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { placeLeftBraceOfAnonymousMethodsIntoNewLine = value; }
        }
        # endregion
        # region PlaceLeftBraceOfControlBlocksIntoNewLine
        /// <summary>
        /// Separate from PlaceElseIntoNewLine, PlaceCatchIntoNewLine and PlaceFinallyIntoNewLine,
        /// so setting this flag does not change any of them.
        /// </summary>
        bool placeLeftBraceOfControlBlocksIntoNewLine;
        public bool PlaceLeftBraceOfControlBlocksIntoNewLine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return placeLeftBraceOfControlBlocksIntoNewLine; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { placeLeftBraceOfControlBlocksIntoNewLine = value; }
        }
        # endregion
        # region PlaceElseIntoNewLine
        /// <summary>
        /// The else, catch and finally flags are each read on their own; no setter here changes
        /// another flag.
        /// </summary>
        bool placeElseIntoNewLine;
        public bool PlaceElseIntoNewLine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return placeElseIntoNewLine; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { placeElseIntoNewLine = value; }
        }
        # endregion
        # region PlaceCatchIntoNewLine
        bool placeCatchIntoNewLine;
        public bool PlaceCatchIntoNewLine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return placeCatchIntoNewLine; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { placeCatchIntoNewLine = value; }
        }
        # endregion
        # region PlaceFinallyIntoNewLine
        bool placeFinallyIntoNewLine;
        public bool PlaceFinallyIntoNewLine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return placeFinallyIntoNewLine; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { placeFinallyIntoNewLine = value; }
        }
        # endregion
    }
}

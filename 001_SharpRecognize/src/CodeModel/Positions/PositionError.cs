/*
 * An immutable IPosition value that records a source location twice over: once by its defined file
 * and line and once by its physical file and line, together with an offset and a column.
 */
using SharpRecognize;

namespace CodeModel.Positions {
    /// <summary>
    /// This is a position value with read-only properties, set once by the constructor.
    /// </summary>
    class PositionError : IPosition {
        private string ____definedFile;
        private string ____physicalFile;
        private int ____offset;
        private int ____definedLine;
        private int ____physicalLine;
        private int ____column;

        /// <summary>
        /// Stores each argument unchanged, without checks, so null file names or negative numbers
        /// are kept as given.
        /// </summary>
        internal PositionError(string definedFile, string physicalFile, int offset, int definedLine, int physicalLine, int column) {
            this.____definedFile = definedFile;
            this.____physicalFile = physicalFile;
            this.____offset = offset;
            this.____definedLine = definedLine;
            this.____physicalLine = physicalLine;
            this.____column = column;
        }

        public string DefinedFile { get { return this.____definedFile; } }

        public string PhysicalFile { get { return this.____physicalFile; } }

        /// <summary>
        /// Returns the offset exactly as passed to the constructor.
        /// </summary>
        public int Offset { get { return this.____offset; } }

        public int DefinedLine { get { return this.____definedLine; } }

        public int PhysicalLine { get { return this.____physicalLine; } }

        public int Column { get { return this.____column; } }
    }
}

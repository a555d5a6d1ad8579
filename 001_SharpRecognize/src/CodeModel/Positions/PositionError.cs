using SharpRecognize;

namespace CodeModel.Positions {
    /// <summary>
    /// This is a position value with read-only properties. Nothing in the class assigns its fields,
    /// so an instance reports null file names and zero for every number.
    /// </summary>
    class PositionError : IPosition {
        private string ____definedFile;
        private string ____physicalFile;
        private int ____offset;
        private int ____definedLine;
        private int ____physicalLine;
        private int ____column;

        public string DefinedFile { get { return this.____definedFile; } }

        public string PhysicalFile { get { return this.____physicalFile; } }

        public int Offset { get { return this.____offset; } }

        public int DefinedLine { get { return this.____definedLine; } }

        public int PhysicalLine { get { return this.____physicalLine; } }

        public int Column { get { return this.____column; } }
    }
}

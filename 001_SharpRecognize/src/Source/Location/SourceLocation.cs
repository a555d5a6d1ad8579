namespace Source.Location {
	class SourceLocation : SharpRecognize.IPosition {
		private object file;
		private ushort offset;
		private ushort line;
		private byte column;

		public string DefinedFile {
			get { return (string)file; }
		}
		public string PhysicalFile {
			get { return (string)file; }
		}
		public int Offset {
			get { return offset; }
		}
		public int DefinedLine {
			get { return line; }
		}
		public int PhysicalLine {
			get { return line; }
		}
		public int Column {
			get { return column; }
		}
	}
}

/*
 * Stores a source position compactly and serves it through IPosition; defined and physical file
 * and line return the same stored values. Offset and line hold 0–65535 and column 0–255, widened
 * to int on read.
 */
namespace Source.Location {
	class SourceLocation : SharpRecognize.IPosition {
		private object file;
		private ushort offset;
		private ushort line;
		private byte column;

		internal SourceLocation(string file, ushort offset, ushort line, byte column) {
			this.file = file;
			this.offset = offset;
			this.line = line;
			this.column = column;
		}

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

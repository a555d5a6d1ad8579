/*
 * Records one location in source: the file, the character offset, the line and the column. Defined
 * and physical values are read from the same fields, so DefinedFile equals PhysicalFile and
 * DefinedLine equals PhysicalLine for every instance.
 */
using System.Runtime.CompilerServices;

using SharpRecognize;

namespace SourcePositions
{
    internal class SourcePosition : IPosition
    {
        static SourcePosition()
        {
        }
        #region Fields
		private string _physicalFile;
		private int _offset;
		/// <summary>
		/// The line is held as a ushort and the column as a byte, so the constructor accepts only
		/// lines up to 65535 and columns up to 255. The int properties widen them back.
		/// </summary>
		private ushort _physicalLine;
		private byte _column;
		#endregion

        internal SourcePosition(string physicalFile, int offset, ushort physicalLine, byte column)
        {
            _physicalFile = physicalFile;
            _offset = offset;
            _physicalLine = physicalLine;
            _column = column;
        }

        #region Properties

        public string DefinedFile { [MethodImpl(MethodImplOptions.NoInlining)] get { return _physicalFile; } }

        public string PhysicalFile { [MethodImpl(MethodImplOptions.NoInlining)] get { return _physicalFile; } }

        public int Offset { [MethodImpl(MethodImplOptions.NoInlining)] get { return _offset; } }

        public int DefinedLine { [MethodImpl(MethodImplOptions.NoInlining)] get { return _physicalLine; } }

        public int PhysicalLine { [MethodImpl(MethodImplOptions.NoInlining)] get { return _physicalLine; } }

        public int Column { [MethodImpl(MethodImplOptions.NoInlining)] get { return _column; } }
        #endregion
    }
}

/*
 * Builds a position and picks one of three types according to which checks the arguments pass.
 */
using SharpRecognize;

namespace Positions
{
internal static class PositionFactory {
    
    public static IPosition CreatePosition(string filePath, string fileId, 
        int startOffset, int endOffset, int startLine, int startColumn) {
            
        // The compact SourceLocation is used only when filePath equals fileId, endOffset equals
        // startLine, startOffset and startLine lie in 0..65535, and startColumn lies in 0..255.
        if (StringEquals(filePath, fileId) && (endOffset == startLine) &&
            (startOffset >= 0) && (startOffset <= ushort.MaxValue) &&
            (startLine >= 0) && (startLine <= ushort.MaxValue) &&
            (startColumn >= 0) && (startColumn <= byte.MaxValue)) {
             
            return new Source.Location.SourceLocation(fileId, (ushort) startOffset, 
                (ushort) startLine, (byte) startColumn);
        }
        
        // This branch drops the startOffset range check. For example, a startOffset of 70000 fails
        // the branch above but lands here and is kept as a full int.
        if (StringEquals(filePath, fileId) && (endOffset == startLine) &&
            (startLine >= 0) && (startLine <= ushort.MaxValue) &&
            (startColumn >= 0) && (startColumn <= byte.MaxValue)) {
            
            return new SourcePositions.SourcePosition(fileId, startOffset, 
                (ushort) startLine, (byte) startColumn);
        }
        
        // Any other input, such as differing paths or an out-of-range column, produces a
        // PositionError that carries all six raw values.
        return new CodeModel.Positions.PositionError(filePath, fileId, startOffset, endOffset, 
            startLine, startColumn);
    }
    
    /// <summary>
    /// Uses string ==, which is ordinal and treats two nulls as equal. A non-string argument throws
    /// InvalidCastException.
    /// </summary>
    internal static bool StringEquals(object filePath, object fileId) {
        return (string) filePath == (string) fileId;
    }
}
}

/*
 * Wraps an int in the narrowest literal range: 0–255 gives a ByteLiteral, 256–65535 a
 * UShortLiteral, negatives and larger values an IntLiteral.
 */
using Positions.Ranges;

namespace Positions.Ranges {
	static class RangeFactory {
		static public SharpRecognize.IRange CreateLiteral(SharpRecognize.IPosition position, int value) {
			if (value >= 0 && value <= 255)
				return new ByteLiteral(position, (byte)value);
			if (value >= 0 && value <= 65535)
				return new UShortLiteral(position, (ushort)value);
			return new IntLiteral(position, value);
		}
	}
}

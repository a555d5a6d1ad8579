namespace Positions.Ranges {
	/// <summary>
	/// Range whose length fits a ushort; made by Positions.Ranges.RangeFactory.
	/// </summary>
	sealed class UShortLiteral : Syntax.Text.TextRange {
		private ushort length;

		internal UShortLiteral(SharpRecognize.IPosition position, ushort length) : base(position) {
			this.length = length;
		}

		public override int Length {
			get { return length; }
		}
	}
}

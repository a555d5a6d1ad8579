namespace Positions.Ranges {
	/// <summary>
	/// Range whose length fits a byte; made by Positions.Ranges.RangeFactory.
	/// </summary>
	sealed class ByteLiteral : Syntax.Text.TextRange {
		private byte length;

		internal ByteLiteral(SharpRecognize.IPosition position, byte length) : base(position) {
			this.length = length;
		}

		public override int Length {
			get { return length; }
		}
	}
}

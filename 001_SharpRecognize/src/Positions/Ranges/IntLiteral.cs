namespace Positions.Ranges {
	/// <summary>
	/// Range whose length fits a int; made by Positions.Ranges.RangeFactory.
	/// </summary>
	sealed class IntLiteral : Syntax.Text.TextRange {
		private int length;

		internal IntLiteral(SharpRecognize.IPosition position, int length) : base(position) {
			this.length = length;
		}

		public override int Length {
			get { return length; }
		}
	}
}

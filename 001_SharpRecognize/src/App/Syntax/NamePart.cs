namespace App.Syntax
{
	/// <summary>
	/// One part of the qualified name of the namespace or type being parsed, for messages.
	/// </summary>
	internal class NamePart
	{
		private readonly string text;
		private readonly bool isGlobal;

		internal NamePart(string text, bool isGlobal)
		{
			this.text = text;
			this.isGlobal = isGlobal;
		}

		/// <summary>
		/// Whether the part is qualified by 'global::'.
		/// </summary>
		internal bool IsGlobal
		{
			get { return isGlobal; }
		}

		public override string ToString()
		{
			return text;
		}
	}

	/// <summary>
	/// Tables built on first use.
	/// </summary>
	internal static class LookupTables
	{
		/// <summary>
		/// The attribute targets that an identifier names.
		/// </summary>
		internal static System.Collections.Generic.Dictionary<string, int> PrimaryTable;
	}
}

using System;
using System.ComponentModel;

namespace bx {
	/// <summary>
	/// The exceptions that <see cref="Licensing.LicenseGate" /> keeps for each way the licence
	/// check can fail.
	/// </summary>
	internal static class LicenseErrors {
		/// <summary>The licence has not been checked yet.</summary>
		internal static Exception eoz() {
			return Create();
		}

		/// <summary>No licence resource was found.</summary>
		internal static Exception epa() {
			return Create();
		}

		/// <summary>The licence resource could not be read.</summary>
		internal static Exception epb() {
			return Create();
		}

		/// <summary>The licence resource was altered.</summary>
		internal static Exception epc() {
			return Create();
		}

		/// <summary>The licence was issued for another version.</summary>
		internal static Exception epd() {
			return Create();
		}

		private static Exception Create() {
			return new LicenseException(typeof(Licensing.LicenseGate));
		}
	}
}

using System;

namespace CalleLia.Types.AutoReport {

	/// <summary>
	/// Same bit layout as AutoCSVExportDays, e.g. Sunday | Saturday = 65.
	/// </summary>
	[Flags]
	public enum AutoReportDays : byte {
		// for System.Text.Json de/serialization issues packing into one string
		Default = 0,
		Sunday = 1,
		Monday = 2,
		Tuesday = 4,
		Wednesday = 8,
		Thursday = 16,
		Friday = 32,
		Saturday = 64,
		Overflow = 128
	}

}

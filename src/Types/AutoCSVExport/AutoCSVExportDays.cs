using System;

namespace CalleLia.Types.AutoCSVExport {

	/// <summary>
	/// Flag values combine by bitwise OR, e.g. Monday | Friday = 34. Default (0) means no day.
	/// </summary>
	[Flags]
	public enum AutoCSVExportDays : byte {
		// for System.Text.Json de/serialization issues packing into one string
		Default = 0,
		Sunday = 1,
		Monday = 2,
		Tuesday = 4,
		Wednesday = 8,
		Thursday = 16,
		Friday = 32,
		Saturday = 64,
		/// <summary>
		/// Top bit of the byte, outside the seven weekdays.
		/// </summary>
		Overflow = 128
	}

}

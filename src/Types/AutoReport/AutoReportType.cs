/*
 * Recurrence of an automatic report, stored as a byte: daily, weekly or monthly.
 */
namespace CalleLia.Types.AutoReport {
	public enum AutoReportType : byte {

		Daily = 0,
		Weekly = 1,
		Monthly = 2

	}

}

/*
 * Names how often an automatic CSV export recurs: daily, weekly or monthly.
 */
namespace CalleLia.Types.AutoCSVExport {

	public enum AutoCSVExportType {

		Daily = 0,
		Weekly = 1,
		Monthly = 2

	}

}

/*
 * Supplies string keys for looking up integer settings, here two report retention periods.
 */
namespace CalleLia.Consts {

	public static class IntValuesSettingKeys {

        public const string AT_REPORT_STORAGE_RETENTION_DAYS = "ATReportStorageRetentionDays";
        public const string AT_REPORT_TRASH_RETENTION_DAYS = "ATReportTrashRetentionDays";

    }

}

using System;

namespace CalleLia.Helpers
{
	/// <summary>
	/// Helper for Time management in Azure blobstorage formats
	/// </summary>
	public static class AzTablesTimeHelper
	{
		/// <summary>
		/// Returns value for RowKey representats given DateTime.
		/// https://learn.microsoft.com/en-us/azure/storage/blobs/storage-blob-container-properties-metadata
		/// </summary>
		public static string DtToAscRowKey(DateTime dt) => $"{dt.Ticks:d19}";
		/// <summary>
		/// Returns value for RowKey representats given DateTime.
		/// https://learn.microsoft.com/en-us/azure/storage/blobs/storage-blob-container-properties-metadata
		/// </summary>
		public static string DtToDescRowKey(DateTime dt) => $"{(DateTime.MaxValue.Ticks - dt.Ticks):D19}";
		/// <summary>
		/// Returns Datetime represented in given asc Rowkey
		/// https://learn.microsoft.com/en-us/azure/storage/blobs/storage-blob-container-properties-metadata
		/// </summary>
		public static DateTime AscRowKeyToDt(string ascRowKey) => new(long.Parse(ascRowKey));
		/// <summary>
		/// Returns Datetime represented in given desc Rowkey
		/// https://learn.microsoft.com/en-us/azure/storage/blobs/storage-blob-container-properties-metadata
		/// </summary>
		public static DateTime DescRowKeyToDt(string descRowKey) => new(DateTime.MaxValue.Ticks - long.Parse(descRowKey));
		/// <summary>
		/// Converts descending RowKey to ascending RowKey (and vice versa).
		/// https://learn.microsoft.com/en-us/azure/storage/blobs/storage-blob-container-properties-metadata
		/// </summary>
		/// <param name="ascRowKey">any Azure Table Storage ascending RowKey format</param>
		public static string AscRowKeyToDescRowKey(string ascRowKey) => DtToDescRowKey(AscRowKeyToDt(ascRowKey));
		/// <summary>
		/// Returns value for RowKey representing UtcNow alue for use in Azure Table Storage.
		/// https://learn.microsoft.com/en-us/azure/storage/blobs/storage-blob-container-properties-metadata
		/// </summary>
		public static string UtcNowDtToDescRowKey() => DtToDescRowKey(DateTime.UtcNow);
		/// <summary>
		/// Returns value for RowKey representing UtcNow alue for use in Azure Table Storage.
		/// https://learn.microsoft.com/en-us/azure/storage/blobs/storage-blob-container-properties-metadata
		/// </summary>
		public static string UtcNowDtToAscRowKey() => DtToAscRowKey(DateTime.UtcNow);

		//unixtime
		public static DateTime UnixTimeToDt(uint unixTime) => new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(unixTime);
		/// <summary>
		/// Subtracts a fixed 1970 epoch whatever the Kind of dt, so a local time gives its
		/// wall-clock seconds rather than UTC ones. The uint cast means times before 1970 or after
		/// 2106 do not give a usable value.
		/// </summary>
		public static uint DtToUnixTime(DateTime dt) => (uint)dt.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
		/// <summary>
		/// Milliseconds can be negative here, unlike the uint seconds overloads, so times before
		/// 1970 are accepted.
		/// </summary>
		public static DateTime UnixTimeInMillisecondsToUtcDt(long unixTimeStamp) => DateTimeOffset.FromUnixTimeMilliseconds(unixTimeStamp).UtcDateTime;
		/// <summary>
		/// Both unix-time row keys go through a UTC DateTime, so they sort the same as keys built
		/// from DateTime.UtcNow.
		/// </summary>
		public static string UnixTimeToAscRowKey(uint unixTime) => DtToAscRowKey(UnixTimeToDt(unixTime));
		public static string UnixTimeToDescRowKey(uint unixTime) => DtToDescRowKey(UnixTimeToDt(unixTime));

		/// <summary>
		/// For Col (device) time
		/// </summary>
		public static DateTime SecondsSinceY2000ToDt(uint seconds) => new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(seconds);
		/// <summary>
		/// Inverse of SecondsSinceY2000ToDt with the 2000 epoch; the uint cast means times before
		/// 2000 do not give a usable value.
		/// </summary>
		public static uint DtToSecondsSinceY2000(DateTime dt) => (uint)(dt.Subtract(new DateTime(2000, 1, 1)).TotalSeconds);

	}
}

/*
 * Xunit tests of AzTablesTimeHelper's row keys and epoch conversions and of
 * AggregationIntervalConverter. Row keys must convert back to the same time, ascending keys must
 * grow and descending keys shrink with time under ordinal comparison, each epoch conversion must
 * round-trip, and each aggregation interval gives its table suffix and range.
 */
using System;
using CalleLia.Converters;
using CalleLia.Enums;
using CalleLia.Helpers;
using Xunit;

namespace CalleLia.Tests
{
	public class TimeTests
	{
		private static readonly DateTime dt = new DateTime(2026, 12, 14, 10, 30, 15, DateTimeKind.Utc);

		[Fact]
		public void RowKeys_GoBothWaysAndSortByTime()
		{
			string asc = AzTablesTimeHelper.DtToAscRowKey(dt);
			string desc = AzTablesTimeHelper.DtToDescRowKey(dt);
			// Ascending keys are 19 characters long.
			Assert.Equal(19, asc.Length);
			Assert.Equal(dt, AzTablesTimeHelper.AscRowKeyToDt(asc));
			Assert.Equal(dt, AzTablesTimeHelper.DescRowKeyToDt(desc));
			Assert.Equal(desc, AzTablesTimeHelper.AscRowKeyToDescRowKey(asc));
			// One second later gives a larger ascending key and a smaller descending key, so
			// ordinal order over descending keys puts newer times first.
			Assert.True(string.CompareOrdinal(AzTablesTimeHelper.DtToAscRowKey(dt.AddSeconds(1)), asc) > 0);
			Assert.True(string.CompareOrdinal(AzTablesTimeHelper.DtToDescRowKey(dt.AddSeconds(1)), desc) < 0);
			Assert.Equal(AzTablesTimeHelper.DtToAscRowKey(dt), AzTablesTimeHelper.UnixTimeToAscRowKey(AzTablesTimeHelper.DtToUnixTime(dt)));
		}

		[Fact]
		public void DeviceTimes_CountFromTheirEpochs()
		{
			Assert.Equal(dt, AzTablesTimeHelper.UnixTimeToDt(AzTablesTimeHelper.DtToUnixTime(dt)));
			Assert.Equal(dt, AzTablesTimeHelper.SecondsSinceY2000ToDt(AzTablesTimeHelper.DtToSecondsSinceY2000(dt)));
			// One day after 2000-01-01 is 86400 seconds.
			Assert.Equal(86400u, AzTablesTimeHelper.DtToSecondsSinceY2000(new DateTime(2000, 1, 2)));
			// Negative milliseconds reach before the Unix epoch: -1000 is one second earlier.
			Assert.Equal(new DateTime(1969, 12, 31, 23, 59, 59, DateTimeKind.Utc), AzTablesTimeHelper.UnixTimeInMillisecondsToUtcDt(-1000));
		}

		[Fact]
		public void AggregationInterval_GivesSuffixAndRange()
		{
			AggregationIntervalConverter.GetValues(AggregationIntervalEnum.OneHour, out string suffix, out TimeSpan range);
			Assert.Equal("1h", suffix);
			Assert.Equal(TimeSpan.FromHours(1), range);
			// OneDay has an empty table suffix.
			Assert.Equal("", AggregationIntervalConverter.GetAzureTableSuffix(AggregationIntervalEnum.OneDay));
			Assert.Equal(TimeSpan.FromDays(1), AggregationIntervalConverter.GetIntervalRange(AggregationIntervalEnum.OneDay));
		}

		[Fact]
		public void AggregationInterval_UndefinedValue_Throws()
		{
			// The undefined value 2 has no range and throws NotImplementedException.
			Assert.Throws<NotImplementedException>(() => AggregationIntervalConverter.GetIntervalRange((AggregationIntervalEnum)2));
		}
	}
}

/*
 * Xunit tests of the model tables reached through DevConstsHelper and of the channel descriptions
 * built by ChannelDescHelperCommon. They pin the model text for one kind of every serie, check
 * that the overloads taking one kind per serie read only the kind of the given serie, and fix
 * which exception and message an unknown serie, kind or channel gives.
 */
using System;
using System.Linq;
using CalleLia.Consts;
using CalleLia.Enums;
using CalleLia.Helpers;
using Xunit;

namespace CalleLia.Tests
{
	public class DeviceModelTests
	{
		[Fact]
		public void GetModel_GivesTheModelOfEachSerie()
		{
			Assert.Equal("S3120", DevConstsHelper.GetModel(SeriesTableConsts.ID__SIGFOX, 2));
			Assert.Equal("U3121M", DevConstsHelper.GetModel(SeriesTableConsts.ID__ULOGGER, 7));
			Assert.Equal("W0710", DevConstsHelper.GetModel(SeriesTableConsts.ID__WIFISENSOR, 1));
			Assert.Equal("T3510", DevConstsHelper.GetModel(SeriesTableConsts.ID__WEBSENSOR, 2));
			Assert.Equal("MS55", DevConstsHelper.GetModel(SeriesTableConsts.ID__MS, 3));
			Assert.Equal("L3120", DevConstsHelper.GetModel(SeriesTableConsts.ID__LORASENSOR, 2));
			// WebSensor2 kinds are not limited to small numbers; kind 128 is a known model.
			Assert.Equal("PA8652", DevConstsHelper.GetModel(SeriesTableConsts.ID__WEBSENSOR2, 128));
		}

		[Fact]
		public void GetModel_OverloadsWithAKindPerSerie_ReadOnlyTheKindOfTheSerie()
		{
			// Of the seven kind arguments only the 2 reaches the MS table and gives MS6R; the 7 in
			// another slot is ignored.
			Assert.Equal("MS6R", DevConstsHelper.GetModel(SeriesTableConsts.ID__MS, null, 7, null, null, 2, null, null));
			// The result is L0110, the model of kind 1, although other slots hold 2, which alone
			// would give L3120.
			Assert.Equal("L0110", DevConstsHelper.GetModel(DeviceSerieEnum.LoraSensor, 2, 7, 1, 2, 3, 1, 128));
			// The Sigfox slot is null, so the trailing default "none" is returned instead of a
			// model.
			Assert.Equal("none", DevConstsHelper.GetModel(DeviceSerieEnum.Sigfox, null, 7, 1, 2, 3, 1, 128, "none"));
			// A null kind gives null rather than throwing.
			Assert.Null(DevConstsHelper.GetModel(SeriesTableConsts.ID__ULOGGER, null));
		}

		[Fact]
		public void UnknownKindOrSerie_Throws()
		{
			// The exception comes from MSConsts.GetDevSpec, so its message names that class and
			// method.
			var ex = Assert.Throws<ArgumentException>(() => DevConstsHelper.GetModel(DeviceSerieEnum.MS, 99));
			Assert.Equal("MSConsts.GetDevSpec Unknown kind (99)", ex.Message);
			Assert.Throws<ArgumentException>(() => DevConstsHelper.GetModel(DeviceSerieEnum.Sigfox, 9));
			// Serie id 8 and enum value 7 are outside the known series and give
			// InvalidOperationException, not ArgumentException.
			Assert.Throws<InvalidOperationException>(() => DevConstsHelper.GetModel(8, 1));
			Assert.Throws<InvalidOperationException>(() => DevConstsHelper.HasKind((DeviceSerieEnum)7, 1, 1, 1, 1, 1, 1, 1));
		}

		[Fact]
		public void WebSensorTable_HoldsOnlyNonInternalEntriesWithWebOutput()
		{
			// T0410 is left out of the WebSensor table.
			Assert.DoesNotContain("T0410", WebSensorConsts.DevSpecs.Select(x => x.Model));
			Assert.True(WebSensorConsts.GetDevSpec(3).RenamingChannelsInCloudAllowed);
			Assert.Throws<ArgumentException>(() => WebSensorConsts.GetDevSpec(0));
		}

		[Fact]
		public void GetChannelDesc_GivesQuantityOrUserName()
		{
			Assert.Equal("Ch3 RH", ChannelDescHelperCommon.GetChannelDesc(DeviceSerieEnum.Sigfox, 2, 3, null, null, null, null, null, null));
			Assert.Equal("Fridge", ChannelDescHelperCommon.GetChannelDesc(DeviceSerieEnum.LoraSensor, 2, 2, "Fridge", null, null, null, null, null));
			// A name of only whitespace counts as missing, so the quantity is used.
			Assert.Equal("Ch2 RH", ChannelDescHelperCommon.GetChannelDesc(DeviceSerieEnum.LoraSensor, 2, 2, " ", null, null, null, null, null));
		}

		[Fact]
		public void GetChannelDesc_RulesOfThePrefixAndOfSeriesWithoutUserNames()
		{
			// Here the user name comes back behind the Ch1 prefix.
			Assert.Equal("Ch1 Fridge", ChannelDescHelperCommon.GetChannelDesc(DeviceSerieEnum.WebSensor, 1, 1, "Fridge", "A", "B", "T", "D", "E", true));
			// For MS the user name "Fridge" is not used; channel 4 yields "Ch4 D".
			Assert.Equal("Ch4 D", ChannelDescHelperCommon.GetChannelDesc(DeviceSerieEnum.MS, 1, 4, "Fridge", "A", "B", "C", "D", "E"));
			// With a null name this overload gives only the prefix "Ch5".
			Assert.Equal("Ch5", ChannelDescHelperCommon.GetChannelDesc(5, null));
		}

		[Fact]
		public void GetChannelDesc_UnknownChannelKindOrSerie_Throws()
		{
			var ex = Assert.Throws<ArgumentException>(() => ChannelDescHelperCommon.GetChannelDesc(DeviceSerieEnum.Sigfox, 2, SigfoxChNumsTableConsts.CH_NUM__2, null, null, null, null, null, null));
			Assert.Equal("SigfoxConsts.GetChSpec Unknown chNum (2)", ex.Message);
			Assert.Throws<ArgumentException>(() => ChannelDescHelperCommon.GetChannelDesc(DeviceSerieEnum.LoraSensor, 9, 1, null, null, null, null, null, null));
			// An unknown enum value gives NotImplementedException, not the
			// InvalidOperationException of the model lookup.
			var notImpl = Assert.Throws<NotImplementedException>(() => ChannelDescHelperCommon.GetChannelDesc((DeviceSerieEnum)7, 1, 1, null, null, null, null, null, null));
			Assert.Equal("ChannelDescHelperCommon.GetChannelDesc unknown SerieId (7)", notImpl.Message);
		}
	}
}

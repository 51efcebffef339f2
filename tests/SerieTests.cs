/*
 * Xunit tests of SqlDataHelper's conversions between DeviceSerieEnum, numeric serie ids and serie
 * names, of the warnings allowed per serie and their texts, and of SerieConvert's mapping to the
 * transfer protocol's DevSeriesEnum. Every known value must round-trip, and each unknown id or
 * enum value must throw the stated exception.
 */
using System;
using CalleLia.Converters.CC_CV_Converters;
using CalleLia.Enums;
using CalleLia.Helpers;
using CalleLia.Helpers.ToStringHelper;
using TransferJSONProtocolLibrary.DataTypes;
using Xunit;

namespace CalleLia.Tests
{
	public class SerieTests
	{
		[Fact]
		public void SerieIdsEnumValuesAndNames_MatchEachOther()
		{
			foreach (DeviceSerieEnum serie in Enum.GetValues(typeof(DeviceSerieEnum)))
			{
				int serieId = SqlDataHelper.EnumToSerieId(serie);
				// Serie ids are one above the enum values, so enum value 0 has id 1.
				Assert.Equal((int)serie + 1, serieId);
				Assert.True(SqlDataHelper.IsKnownSerieId(serieId));
				Assert.Equal(serie, SqlDataHelper.SerieIdToEnum(serieId));
				Assert.Equal(serie.ToString(), SqlDataHelper.EnumToName(serie));
			}
		}

		[Fact]
		public void UnknownSerieIdOrEnumValue_IsRefused()
		{
			// Id 8 and enum value 7 lie outside the known series.
			Assert.False(SqlDataHelper.IsKnownSerieId(8));
			Assert.Throws<InvalidOperationException>(() => SqlDataHelper.SerieIdToEnum(8));
			Assert.Throws<InvalidOperationException>(() => SqlDataHelper.EnumToSerieId((DeviceSerieEnum)7));
			Assert.Throws<InvalidOperationException>(() => SqlDataHelper.EnumToName((DeviceSerieEnum)7));
			// Id 0 is unknown too, and the message ends with the id.
			var ex = Assert.Throws<InvalidOperationException>(() => SqlDataHelper.SerieIdToNameUI(0, "en"));
			Assert.Equal("SqlDataHelper.SerieIdToNameUI Unknown serieId: 0", ex.Message);
			ex = Assert.Throws<InvalidOperationException>(() => SqlDataHelper.EnumToNameUI((DeviceSerieEnum)7, "en"));
			Assert.Equal("SqlDataHelper.EnumToNameUI Unknown serie: 7", ex.Message);
		}

		[Fact]
		public void SerieNameUI_IsTheLocalizedText()
		{
			Assert.Equal("SigFox", SqlDataHelper.SerieIdToNameUI(1, "de"));
			Assert.Equal("basic sensor", SqlDataHelper.EnumToNameUI(DeviceSerieEnum.WifiSensor, "en"));
			// A culture name that cannot be parsed gives an empty string instead of throwing.
			Assert.Equal("", SqlDataHelper.EnumToNameUI(DeviceSerieEnum.ULogger, "not a culture name!"));
		}

		[Fact]
		public void Warnings_AllowedPerSerieAndTheirTexts()
		{
			Assert.True(SqlDataHelper.IsDevWarningAllowedForDevice(DeviceSerieEnum.ULogger, WarningPerDeviceTypeEnum.ULOGGER_MEM_OCCUPANCY));
			// A warning of another serie is refused, here the Sigfox battery warning for
			// WifiSensor.
			Assert.False(SqlDataHelper.IsDevWarningAllowedForDevice(DeviceSerieEnum.WifiSensor, WarningPerDeviceTypeEnum.SIGFOX_BATTERY));
			Assert.Equal("More than 95% of memory has been used. The oldest data will be overwritten by the new samples while the oldest 90% of the data in the memory have not been downloaded before",
				EnumsToString.WarningPerDeviceTypeEnumToString(WarningPerDeviceTypeEnum.ULOGGER_MEM_OCCUPANCY));
			Assert.Equal("The battery is charged below 20%", EnumsToString.WarningPerDeviceTypeEnumToString(WarningPerDeviceTypeEnum.SIGFOX_BATTERY));
		}

		[Fact]
		public void Warnings_UnknownSerieOrWarning_Throws()
		{
			Assert.Throws<NotImplementedException>(() => SqlDataHelper.IsDevWarningAllowedForDevice((DeviceSerieEnum)7, WarningPerDeviceTypeEnum.IS_OFFLINE));
			// Warning value 0 has no text and throws NotImplementedException.
			Assert.Throws<NotImplementedException>(() => EnumsToString.WarningPerDeviceTypeEnumToString((WarningPerDeviceTypeEnum)0));
		}

		[Fact]
		public void CCToCV_GivesTheProtocolSerieOfTheSameId()
		{
			Assert.Equal(DevSeriesEnum.Sigfox, SerieConvert.CCToCV(DeviceSerieEnum.Sigfox));
			Assert.Equal(DevSeriesEnum.WebSensor2, SerieConvert.CCToCV(DeviceSerieEnum.WebSensor2));
			// Null maps to the default DevSeriesEnum value 0.
			Assert.Equal((DevSeriesEnum)0, SerieConvert.CCToCV(null));
			Assert.Throws<InvalidOperationException>(() => SerieConvert.CCToCV((DeviceSerieEnum)7));
		}
	}
}

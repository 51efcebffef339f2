/*
 * Prints one sample result from each helper group to the console: a device model, a localized
 * serie name, a language name, a channel description, a descending Azure table row key, an
 * aggregation table suffix, a serie converted to the transfer protocol and a Sigfox key ident.
 */
using System;
using CalleLia.Consts;
using CalleLia.Converters;
using CalleLia.Converters.CC_CV_Converters;
using CalleLia.Enums;
using CalleLia.Helpers;

namespace CalleLia.Example
{
	public static class Program
	{
		public static void Main()
		{
			Console.WriteLine("Model of ULogger kind 7: " + DevConstsHelper.GetModel(SeriesTableConsts.ID__ULOGGER, 7));
			Console.WriteLine("UI name of serie 1 in German: " + SqlDataHelper.SerieIdToNameUI(1, "de"));
			Console.WriteLine("Language cs: " + LanguageHelper.LanguageToStr("cs"));
			// Sigfox kind 2 measures RH on channel 3, so this prints "Ch3 RH"; the nulls are not
			// used by that result.
			Console.WriteLine("Sigfox kind 2, channel 3: " + ChannelDescHelperCommon.GetChannelDesc(DeviceSerieEnum.Sigfox, 2, 3, null, null, null, null, null, null));
			Console.WriteLine("Desc row key of 2026-01-01: " + AzTablesTimeHelper.DtToDescRowKey(new DateTime(2026, 1, 1, 0, 0, 0, DateTimeKind.Utc)));
			Console.WriteLine("Table suffix of OneHour: " + AggregationIntervalConverter.GetAzureTableSuffix(AggregationIntervalEnum.OneHour));
			Console.WriteLine("WebSensor2 in the transfer protocol: " + SerieConvert.CCToCV(DeviceSerieEnum.WebSensor2));
			Console.WriteLine("Sigfox key ident of 00 0A 1B: " + SigfoxHelper.GetKeyIdent(new byte[] { 0x00, 0x0A, 0x1B }));
		}
	}
}

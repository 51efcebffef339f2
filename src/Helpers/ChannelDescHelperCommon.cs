/*
 * Builds the display label for a device channel from its number, an optional user-given name and
 * an optional measured quantity. The core GetChannelDesc chooses the label, and per-series
 * wrappers feed it a quantity string, or for Sigfox and LoraSensor a channel spec looked up by
 * device kind and channel number. The serie-dispatching overload routes each handled
 * DeviceSerieEnum value to its wrapper and throws NotImplementedException for any other value.
 */
using System;
using CalleLia.Consts;
using CalleLia.Enums;

namespace CalleLia.Helpers
{
	public static class ChannelDescHelperCommon
	{
		/// <summary>
		/// A non-blank user name wins, a non-blank quantity comes next, and the bare channel number
		/// is the fallback; whitespace-only strings count as blank. Example with chNum 3:
		/// userChName "Fridge" gives "Fridge", or "Ch3 Fridge" with the prefix flag; with no user
		/// name and quantity "Temperature" it gives "Ch3 Temperature"; with both blank it gives
		/// "Ch3".
		/// </summary>
		static public string GetChannelDesc(int chNum, string quantity, string userChName = null, bool forceChNumPrefixForUserChName = false)
		{
			string channelDesc;
			if(!string.IsNullOrWhiteSpace(userChName))
			{
				if(forceChNumPrefixForUserChName)
					channelDesc = $"Ch{chNum} {userChName}";
				else
					channelDesc = userChName;
			}
			else if(!string.IsNullOrWhiteSpace(quantity))
				channelDesc = $"Ch{chNum} {quantity}";
			else
				channelDesc = $"Ch{chNum}";

			return channelDesc;
		}
		//For per particular serie (summary serie has own decription logic Evranix
		static public string GetSigfoxChannelDesc(SigfoxConsts.ChannelSpec channelSpec, string userChName = null, bool forceChNumPrefixForUserChName = false)
		{
			return GetChannelDesc(channelSpec.ChNum, channelSpec.Quantity, userChName, forceChNumPrefixForUserChName);
		}
		/// <summary>
		/// The ULogger, WifiSensor, MS and WebSensor2 wrappers pass no user name, so their result
		/// is always "Ch{n} {quantity}" or "Ch{n}".
		/// </summary>
		static public string GetULoggerChannelDesc(int chNum, string quantity, bool forceChNumPrefixForUserChName = false)
		{
			return GetChannelDesc(chNum, quantity, null, forceChNumPrefixForUserChName);
		}
		static public string GetWifiSensorChannelDesc(int chNum, string quantity, bool forceChNumPrefixForUserChName = false)
		{
			return GetChannelDesc(chNum, quantity, null, forceChNumPrefixForUserChName);
		}
		static public string GetWebSensorChannelDesc(int chNum, string quantity, string userChName = null, bool forceChNumPrefixForUserChName = false)
		{
			return GetChannelDesc(chNum, quantity, userChName, forceChNumPrefixForUserChName);
		}
		static public string GetMSChannelDesc(int chNum, string quantity, bool forceChNumPrefixForUserChName = false)
		{
			return GetChannelDesc(chNum, quantity, null, forceChNumPrefixForUserChName);
		}
		static public string GetLoraSensorChannelDesc(LoraSensorConsts.ChannelSpec channelSpec, string userChName = null, bool forceChNumPrefixForUserChName = false)
		{
			return GetChannelDesc(channelSpec.ChNum, channelSpec.Quantity, userChName, forceChNumPrefixForUserChName);
		}
		static public string GetWebSensor2ChannelDesc(int chNum, string quantity, bool forceChNumPrefixForUserChName = false)
		{
			return GetChannelDesc(chNum, quantity, null, forceChNumPrefixForUserChName);
		}
		/// <summary>
		/// Only the quantity argument that matches serie is read. Sigfox and LoraSensor ignore them
		/// all and take the quantity from the spec found by kind and chNum, both cast to byte, so a
		/// chNum of 257 wraps to 1.
		/// </summary>
		static public string GetChannelDesc(DeviceSerieEnum serie, int kind, int chNum, string userChName, string uLoggerQuantity, string wifiSensorQuantity, string webSensorQuantity, string msQuantity, string webSensor2Quantity, bool forceChNumPrefixForUserChName = false)
		{
			switch(serie)
			{
				case DeviceSerieEnum.Sigfox:
					return GetSigfoxChannelDesc(SigfoxConsts.GetDevSpec((byte)kind).GetChSpec((byte)chNum), userChName, forceChNumPrefixForUserChName);
				case DeviceSerieEnum.ULogger:
					return GetULoggerChannelDesc(chNum, uLoggerQuantity, forceChNumPrefixForUserChName);
				case DeviceSerieEnum.WifiSensor:
					return GetWifiSensorChannelDesc(chNum, wifiSensorQuantity, forceChNumPrefixForUserChName);
				case DeviceSerieEnum.WebSensor:
					return GetWebSensorChannelDesc(chNum, webSensorQuantity, userChName, forceChNumPrefixForUserChName);
				case DeviceSerieEnum.MS:
					return GetMSChannelDesc(chNum, msQuantity, forceChNumPrefixForUserChName);
				case DeviceSerieEnum.LoraSensor:
					return GetLoraSensorChannelDesc(LoraSensorConsts.GetDevSpec((byte)kind).GetChSpec((byte)chNum), userChName, forceChNumPrefixForUserChName);
				case DeviceSerieEnum.WebSensor2:
					return GetWebSensor2ChannelDesc(chNum, webSensor2Quantity, forceChNumPrefixForUserChName);

				default:
					throw new NotImplementedException($"{nameof(ChannelDescHelperCommon)}.{nameof(GetChannelDesc)} unknown SerieId ({serie})");
			}
		}
	}
}

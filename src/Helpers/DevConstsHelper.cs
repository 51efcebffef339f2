/*
 * Resolves a device's model name from its series and kind by reading the Model of the matching
 * series' device spec in the Consts classes. The series arrives either as a numeric id, converted
 * through SqlDataHelper.SerieIdToEnum, or as DeviceSerieEnum. One family of overloads takes a
 * separate kind per series and reads only the one that matches the series. Another takes a single
 * kind and narrows it to byte for Sigfox and LoraSensor. Any series outside the seven handled ones
 * raises InvalidOperationException.
 */
using System;
using CalleLia.Enums;

namespace CalleLia.Helpers
{
	public static class DevConstsHelper
	{
		public static string GetModel(int serieId, byte? SigfoxKind, int? ULoggerKind, int? WifiSensorKind, int? WebSensorKind, int? MSKind, byte? LoraSensorKind, int? WebSensor2Kind, string resultWhenNoKind = "")
		{
			return GetModel(SqlDataHelper.SerieIdToEnum(serieId), SigfoxKind, ULoggerKind, WifiSensorKind, WebSensorKind, MSKind, LoraSensorKind, WebSensor2Kind, resultWhenNoKind);
		}
		/// <summary>
		/// HasKind runs first so the .Value reads below never touch a null. When the matching kind
		/// is null, resultWhenNoKind (empty by default) is returned even if other kinds are set.
		/// For example, Sigfox with SigfoxKind null and ULoggerKind 5 returns resultWhenNoKind. An
		/// unknown serie throws from HasKind before reaching this switch.
		/// </summary>
		public static string GetModel(DeviceSerieEnum serie, byte? SigfoxKind, int? ULoggerKind, int? WifiSensorKind, int? WebSensorKind, int? MSKind, byte? LorasKind, int? WebSensor2Kind, string resultWhenNoKind = "")
		{
			if(!HasKind(serie, SigfoxKind, ULoggerKind, WifiSensorKind, WebSensorKind, MSKind, LorasKind, WebSensor2Kind))
				return resultWhenNoKind;
			switch(serie)
			{
				case DeviceSerieEnum.Sigfox:
					return Consts.SigfoxConsts.GetDevSpec(SigfoxKind.Value).Model;

				case DeviceSerieEnum.ULogger:
					return Consts.ULoggerConsts.GetDevSpec(ULoggerKind.Value).Model;

				case DeviceSerieEnum.WifiSensor:
					return Consts.WifiSensorConsts.GetDevSpec(WifiSensorKind.Value).Model;

				case DeviceSerieEnum.WebSensor:
					return Consts.WebSensorConsts.GetDevSpec(WebSensorKind.Value).Model;

				case DeviceSerieEnum.MS:
					return Consts.MSConsts.GetDevSpec(MSKind.Value).Model;

				case DeviceSerieEnum.LoraSensor:
					return Consts.LoraSensorConsts.GetDevSpec(LorasKind.Value).Model;

				case DeviceSerieEnum.WebSensor2:
					return Consts.WebSensor2Consts.GetDevSpec(WebSensor2Kind.Value).Model;

				default:
					throw new InvalidOperationException($"{nameof(DevConstsHelper)}.{nameof(GetModel)}: Unknown serie ({serie})");
			}
		}

		/// <summary>
		/// True only when the kind belonging to the given serie is non-null; the other kinds are
		/// never examined.
		/// </summary>
		public static bool HasKind(DeviceSerieEnum serie, byte? sigfoxKind, int? uLoggerKind, int? wifiSensorKind, int? webSensorKind, int? msKind, byte? lorasKind, int? webSensor2Kind)
		{
			switch(serie)
			{
				case DeviceSerieEnum.Sigfox:
					return sigfoxKind != null;

				case DeviceSerieEnum.ULogger:
					return uLoggerKind != null;

				case DeviceSerieEnum.WifiSensor:
					return wifiSensorKind != null;

				case DeviceSerieEnum.WebSensor:
					return webSensorKind != null;

				case DeviceSerieEnum.MS:
					return msKind != null;

				case DeviceSerieEnum.LoraSensor:
					return lorasKind != null;

				case DeviceSerieEnum.WebSensor2:
					return webSensor2Kind != null;

				default:
					throw new InvalidOperationException($"{nameof(DevConstsHelper)}.{nameof(HasKind)}: Unknown serie ({serie})");
			}
		}

		/// <summary>
		/// Non-nullable variant with no presence check: the caller must supply a kind valid for the
		/// serie, and the other kind arguments are ignored.
		/// </summary>
		public static string GetModel(DeviceSerieEnum serie, byte SigfoxKind, int ULoggerKind, int WifiSensorKind, int WebSensorKind, int MSKind, byte LorasKind, int WebSensor2Kind)
		{
			switch(serie)
			{
				case DeviceSerieEnum.Sigfox:
					return Consts.SigfoxConsts.GetDevSpec(SigfoxKind).Model;

				case DeviceSerieEnum.ULogger:
					return Consts.ULoggerConsts.GetDevSpec(ULoggerKind).Model;

				case DeviceSerieEnum.WifiSensor:
					return Consts.WifiSensorConsts.GetDevSpec(WifiSensorKind).Model;

				case DeviceSerieEnum.WebSensor:
					return Consts.WebSensorConsts.GetDevSpec(WebSensorKind).Model;

				case DeviceSerieEnum.MS:
					return Consts.MSConsts.GetDevSpec(MSKind).Model;

				case DeviceSerieEnum.LoraSensor:
					return Consts.LoraSensorConsts.GetDevSpec(LorasKind).Model;

				case DeviceSerieEnum.WebSensor2:
					return Consts.WebSensor2Consts.GetDevSpec(WebSensor2Kind).Model;

				default:
					throw new InvalidOperationException($"{nameof(DevConstsHelper)}.{nameof(GetModel)}: Unknown serie ({serie})");
			}
		}

		/// <summary>
		/// A null kind returns null here, unlike the empty-string default of the multi-kind
		/// overloads.
		/// </summary>
		public static string GetModel(int serieId, int? kind)
		{
			if(kind is null) return null;
			return GetModel(SqlDataHelper.SerieIdToEnum(serieId), kind.Value);
		}

		/// <summary>
		/// Sigfox and LoraSensor specs are looked up by byte, so kind keeps only its low byte: 300
		/// becomes 44.
		/// </summary>
		public static string GetModel(DeviceSerieEnum serie, int kind)
		{
			switch(serie)
			{
				case DeviceSerieEnum.Sigfox:
					return Consts.SigfoxConsts.GetDevSpec((byte)kind).Model;

				case DeviceSerieEnum.ULogger:
					return Consts.ULoggerConsts.GetDevSpec(kind).Model;

				case DeviceSerieEnum.WifiSensor:
					return Consts.WifiSensorConsts.GetDevSpec(kind).Model;

				case DeviceSerieEnum.WebSensor:
					return Consts.WebSensorConsts.GetDevSpec(kind).Model;

				case DeviceSerieEnum.MS:
					return Consts.MSConsts.GetDevSpec(kind).Model;

				case DeviceSerieEnum.LoraSensor:
					return Consts.LoraSensorConsts.GetDevSpec((byte)kind).Model;

				case DeviceSerieEnum.WebSensor2:
					return Consts.WebSensor2Consts.GetDevSpec(kind).Model;

				default:
					throw new InvalidOperationException($"{nameof(DevConstsHelper)}.{nameof(GetModel)}: Unknown serie ({serie})");
			}
		}
	}
}

/*
 * Formats and range-checks Comet serial numbers of up to eight decimal digits, and reports which
 * device series are keyed by such a number.
 */
using CalleLia.Enums;

namespace CalleLia.Helpers
{
	public static class CometDeviceHelper
	{
		/// <summary>
		/// Pads to eight digits, so 1234 gives "00001234".
		/// </summary>
		public static string GetSnAsStr(int sn)
		{
			return $"{sn:00000000}";
		}
		public static bool IsCometSnInRange(int sn)
		{
			return sn >= 0 && sn <= 99999999;
		}
		public static bool IsKeyIdentCometSN(DeviceSerieEnum serie) => serie switch
		{
			DeviceSerieEnum.Sigfox or
			DeviceSerieEnum.ULogger or
			DeviceSerieEnum.WifiSensor or
			DeviceSerieEnum.WebSensor or
			DeviceSerieEnum.MS or
			DeviceSerieEnum.LoraSensor => true,

			_ => false
		};

	}
}

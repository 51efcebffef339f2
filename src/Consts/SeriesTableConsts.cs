/*
 * Pairs each device series row ID with its name; the IDs run 1 to 7, each one above the matching
 * DeviceSerieEnum value, so converting between them needs an offset of one.
 */
namespace CalleLia.Consts
{
	public static class SeriesTableConsts
	{
		public const int ID__SIGFOX = 1;
		public const string NAME__SIGFOX = "Sigfox";

		public const int ID__ULOGGER = 2;
		public const string NAME__ULOGGER = "ULogger";

		public const int ID__WIFISENSOR = 3;
		public const string NAME__WIFISENSOR = "WifiSensor";

		public const int ID__WEBSENSOR = 4;
		public const string NAME__WEBSENSOR = "WebSensor";

		public const int ID__MS = 5;
		public const string NAME__MS = "MS";

		public const int ID__LORASENSOR = 6;
		public const string NAME__LORASENSOR = "LoraSensor";

		public const int ID__WEBSENSOR2 = 7;
		public const string NAME__WEBSENSOR2 = "WebSensor2";
	}
}

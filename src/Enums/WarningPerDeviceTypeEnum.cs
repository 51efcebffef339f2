/*
 * Kinds of per-device warnings, numbered from 1 with no zero member, so
 * default(WarningPerDeviceTypeEnum) matches no named warning.
 */
namespace CalleLia.Enums
{
	public enum WarningPerDeviceTypeEnum : int
	{
		SIGFOX_BATTERY = 1,
		IS_OFFLINE = 2,
		ERROR_ON_ANY_CHANNEL_COMPUTED_NO_ASTATE = 3,

		ULOGGER_BATTERY_LOW = 4,
		ULOGGER_BATTER_CRITIC = 5,
		ULOGGER_MEM_OCCUPANCY = 6,
		ULOGGER_SYS_FAILURE = 7,

		WIFISENSOR_SYS_FAILURE = 8,

		CALIB_EXPIR = 9,

		MS_SYS_FAILURE = 10,

        WEBSENSOR2_SYS_FAILURE = 11,
	}
}

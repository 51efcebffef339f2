/*
 * Turns each per-device warning type into its display text taken from the TextToUI resources, and
 * throws for any value without a case. Every warning listed in SqlDataHelper's per-series table
 * has a case here.
 */
using System;

using CalleLia.Resources;

namespace CalleLia.Helpers.ToStringHelper
{
    public static class EnumsToString
    {
        public static string WarningPerDeviceTypeEnumToString(Enums.WarningPerDeviceTypeEnum warningPerDeviceTypeEnum)
        {
            // Several values share one text: SIGFOX_BATTERY and ULOGGER_BATTERY_LOW both give
            // BatteryLow, and the four SYS_FAILURE values all give SysFailure. For this reason a
            // text cannot be mapped back to a single warning type.
            switch (warningPerDeviceTypeEnum)
            {
                case Enums.WarningPerDeviceTypeEnum.SIGFOX_BATTERY: return TextToUI.BatteryLow;
                case Enums.WarningPerDeviceTypeEnum.IS_OFFLINE: return TextToUI.DeviceOffline;
                case Enums.WarningPerDeviceTypeEnum.ERROR_ON_ANY_CHANNEL_COMPUTED_NO_ASTATE: return TextToUI.ChannelsError;
                case Enums.WarningPerDeviceTypeEnum.ULOGGER_BATTERY_LOW: return TextToUI.BatteryLow;
                case Enums.WarningPerDeviceTypeEnum.ULOGGER_BATTER_CRITIC: return TextToUI.BatteryCritical;
                case Enums.WarningPerDeviceTypeEnum.ULOGGER_MEM_OCCUPANCY: return TextToUI.ULoggerMemOccupancy;
                case Enums.WarningPerDeviceTypeEnum.ULOGGER_SYS_FAILURE: return TextToUI.SysFailure;
                case Enums.WarningPerDeviceTypeEnum.WIFISENSOR_SYS_FAILURE: return TextToUI.SysFailure;
                case Enums.WarningPerDeviceTypeEnum.CALIB_EXPIR: return TextToUI.CalibExpir;
                case Enums.WarningPerDeviceTypeEnum.MS_SYS_FAILURE: return TextToUI.SysFailure;
                case Enums.WarningPerDeviceTypeEnum.WEBSENSOR2_SYS_FAILURE: return TextToUI.SysFailure;
                default:
                    // A new enum member reaches this throw until a case is added for it.
                    throw new NotImplementedException(String.Format("Unknown WarningPerDeviceTypeEnum value, {0}.", warningPerDeviceTypeEnum));
            }

        }
    }
}

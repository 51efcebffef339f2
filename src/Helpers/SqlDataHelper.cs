/*
 * Converts a device series between four forms: the integer ids from SeriesTableConsts,
 * DeviceSerieEnum, a fixed name used for FTP, and localized display text. It also decides which
 * per-device warnings each series may raise. Each conversion is its own switch over the same seven
 * series and throws for anything else, while IsKnownSerieId gives a check on the same id set that
 * does not throw. SerieIdToNameUI chains into EnumToNameUI, so each series' resource key is
 * written only once. SerieConvert relies on EnumToSerieId, and IsDevWarningAllowedForDevice reads
 * the static warning table, which has an entry for all seven series.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CalleLia.Helpers
{
    // Une classe qui permet de définir des fonctions aidant à extraire des
    // valeurs dans les colonnes d'une table.
    public class SqlDataHelper
    {
        // Dictionnary defining which warnings are enabled/displayed for each type of devices
        public static readonly Dictionary<Enums.DeviceSerieEnum, List<Enums.WarningPerDeviceTypeEnum>> DEV_WARNINGS_PER_DEVICE_DIFFERENTIATOR = new Dictionary<Enums.DeviceSerieEnum, List<Enums.WarningPerDeviceTypeEnum>>
            {
                {   Enums.DeviceSerieEnum.Sigfox    ,
                       new List<Enums.WarningPerDeviceTypeEnum>
                       {
                            Enums.WarningPerDeviceTypeEnum.SIGFOX_BATTERY,                          // Warning W5: BAT < threshold
                            Enums.WarningPerDeviceTypeEnum.ERROR_ON_ANY_CHANNEL_COMPUTED_NO_ASTATE, // Warning W7R2: Any Error on a channel ...
                            Enums.WarningPerDeviceTypeEnum.IS_OFFLINE,                              // Warning Device is offline
                            Enums.WarningPerDeviceTypeEnum.CALIB_EXPIR,
                       }
                },

                {   Enums.DeviceSerieEnum.ULogger   ,
                       new List<Enums.WarningPerDeviceTypeEnum>
                       {
                            // U-Logger message warnings
                            Enums.WarningPerDeviceTypeEnum.ULOGGER_BATTERY_LOW,
                            Enums.WarningPerDeviceTypeEnum.ULOGGER_BATTER_CRITIC,
                            Enums.WarningPerDeviceTypeEnum.ULOGGER_MEM_OCCUPANCY,
                            Enums.WarningPerDeviceTypeEnum.ULOGGER_SYS_FAILURE,

                            Enums.WarningPerDeviceTypeEnum.IS_OFFLINE,
                            Enums.WarningPerDeviceTypeEnum.CALIB_EXPIR,
                       }
                },

                {   Enums.DeviceSerieEnum.WifiSensor       ,
                       new List<Enums.WarningPerDeviceTypeEnum>
                       {
                            Enums.WarningPerDeviceTypeEnum.IS_OFFLINE,                             // R13b
                            Enums.WarningPerDeviceTypeEnum.WIFISENSOR_SYS_FAILURE,                 // R13
                            Enums.WarningPerDeviceTypeEnum.CALIB_EXPIR,

                       }
                },

                {   Enums.DeviceSerieEnum.WebSensor ,
                       new List<Enums.WarningPerDeviceTypeEnum>
                       {
                            Enums.WarningPerDeviceTypeEnum.ERROR_ON_ANY_CHANNEL_COMPUTED_NO_ASTATE, // Warning W7R2: Any Error on a channel ...
                            Enums.WarningPerDeviceTypeEnum.IS_OFFLINE,                                  // Warning Device is offline
                            Enums.WarningPerDeviceTypeEnum.CALIB_EXPIR,
                       }
                },

                {   Enums.DeviceSerieEnum.MS,
                       new List<Enums.WarningPerDeviceTypeEnum>
                       {
                            Enums.WarningPerDeviceTypeEnum.MS_SYS_FAILURE,
                            Enums.WarningPerDeviceTypeEnum.IS_OFFLINE,
                            Enums.WarningPerDeviceTypeEnum.CALIB_EXPIR,
                       }
                },

                {   Enums.DeviceSerieEnum.LoraSensor ,
                       new List<Enums.WarningPerDeviceTypeEnum>
                       {
                            Enums.WarningPerDeviceTypeEnum.SIGFOX_BATTERY,                          // Warning W5: BAT < threshold
                            Enums.WarningPerDeviceTypeEnum.ERROR_ON_ANY_CHANNEL_COMPUTED_NO_ASTATE, // Warning W7R2: Any Error on a channel ...
                            Enums.WarningPerDeviceTypeEnum.IS_OFFLINE,                              // Warning Device is offline
                            Enums.WarningPerDeviceTypeEnum.CALIB_EXPIR,
                       }
                },

                {   Enums.DeviceSerieEnum.WebSensor2       ,
                       new List<Enums.WarningPerDeviceTypeEnum>
                       {
                            Enums.WarningPerDeviceTypeEnum.IS_OFFLINE,                             // R13b
                            Enums.WarningPerDeviceTypeEnum.WEBSENSOR2_SYS_FAILURE,                 // R13
                            Enums.WarningPerDeviceTypeEnum.CALIB_EXPIR,

                       }
                }
            };
        // Permet de convertir un serieId en valeur 'enum'.
        public static Enums.DeviceSerieEnum SerieIdToEnum(int serieId) // Src:Vue:View_Devices
        {
            // The C# compiler requires distinct constant case labels, so each id maps to exactly
            // one series. With EnumToSerieId this means that SerieIdToEnum(EnumToSerieId(s)) gives
            // back s for every handled series.
            switch (serieId)
            {
                // These ids must stay in step with EnumToSerieId, IsKnownSerieId and
                // SerieIdToNameUI, since each keeps its own switch over the SeriesTableConsts ids.
                case Consts.SeriesTableConsts.ID__SIGFOX:
                    return Enums.DeviceSerieEnum.Sigfox;
                case Consts.SeriesTableConsts.ID__ULOGGER:
                    return Enums.DeviceSerieEnum.ULogger;
                case Consts.SeriesTableConsts.ID__WIFISENSOR:
                    return Enums.DeviceSerieEnum.WifiSensor;
                case Consts.SeriesTableConsts.ID__WEBSENSOR:
                    return Enums.DeviceSerieEnum.WebSensor;
                case Consts.SeriesTableConsts.ID__MS:
                    return Enums.DeviceSerieEnum.MS;
                case Consts.SeriesTableConsts.ID__LORASENSOR:
                    return Enums.DeviceSerieEnum.LoraSensor;
                case Consts.SeriesTableConsts.ID__WEBSENSOR2:
                    return Enums.DeviceSerieEnum.WebSensor2;
                // Ids read from a table that match none of the seven constants end up here as an
                // exception. Callers that must not throw should test them with IsKnownSerieId
                // first.
                default:
                    throw new InvalidOperationException($"{nameof(SqlDataHelper)}.{nameof(SerieIdToEnum)} Unknown {nameof(serieId)}: {serieId}");
            }
        }

        /// <summary>
        /// Returns true for exactly the ids that SerieIdToEnum accepts, so a true result means
        /// SerieIdToEnum will not throw for that id.
        /// </summary>
        public static bool IsKnownSerieId(int serieId) // Src:Vue:View_Devices
        {
            switch (serieId)
            {
                case Consts.SeriesTableConsts.ID__SIGFOX:
                case Consts.SeriesTableConsts.ID__ULOGGER:
                case Consts.SeriesTableConsts.ID__WIFISENSOR:
                case Consts.SeriesTableConsts.ID__WEBSENSOR:
                case Consts.SeriesTableConsts.ID__MS:
                case Consts.SeriesTableConsts.ID__LORASENSOR:
                case Consts.SeriesTableConsts.ID__WEBSENSOR2:
                    // All seven known ids share one return through case fall-through, which C#
                    // allows only because the labels above have no statements.
                    return true;
                default:
                    return false;
            }
        }

        // Transform a DeviceSerieEnum to its serieId representation.
        // This function is kind of the reverse of SerieIdToEnum()
        public static int EnumToSerieId(Enums.DeviceSerieEnum serie)
        {
            // This is the exact inverse of SerieIdToEnum for the seven members handled there. A
            // value outside them, for example an int cast to the enum, throws
            // InvalidOperationException instead of returning a default id.
            switch (serie)
            {
                case Enums.DeviceSerieEnum.Sigfox:
                    return Consts.SeriesTableConsts.ID__SIGFOX;
                case Enums.DeviceSerieEnum.ULogger:
                    return Consts.SeriesTableConsts.ID__ULOGGER;
                case Enums.DeviceSerieEnum.WifiSensor:
                    return Consts.SeriesTableConsts.ID__WIFISENSOR;
                case Enums.DeviceSerieEnum.WebSensor:
                    return Consts.SeriesTableConsts.ID__WEBSENSOR;
                case Enums.DeviceSerieEnum.MS:
                    return Consts.SeriesTableConsts.ID__MS;
                case Enums.DeviceSerieEnum.LoraSensor:
                    return Consts.SeriesTableConsts.ID__LORASENSOR;
                case Enums.DeviceSerieEnum.WebSensor2:
                    return Consts.SeriesTableConsts.ID__WEBSENSOR2;
                default:
                    throw new InvalidOperationException($"{nameof(SqlDataHelper)}.{nameof(EnumToSerieId)} Unknown {nameof(serie)}: {serie}");
            }
        }

        // Transform a DeviceSerieEnum to a name which is compatible with FTP naming convention.
        public static string EnumToName(Enums.DeviceSerieEnum serie)
        {
            // The returned text is fixed and does not depend on a language, unlike EnumToNameUI,
            // so the same series always yields the same name. Each name is spelled like its enum
            // member, for example MS gives "MS".
            switch (serie)
            {
                case Enums.DeviceSerieEnum.Sigfox:
                    return "Sigfox";
                case Enums.DeviceSerieEnum.ULogger:
                    return "ULogger";
                case Enums.DeviceSerieEnum.WifiSensor:
                    return "WifiSensor";
                case Enums.DeviceSerieEnum.WebSensor:
                    return "WebSensor";
                case Enums.DeviceSerieEnum.MS:
                    return "MS";
                case Enums.DeviceSerieEnum.LoraSensor:
                    return "LoraSensor";
                case Enums.DeviceSerieEnum.WebSensor2:
                    return "WebSensor2";
                // An unhandled series throws here instead of returning an empty or default name.
                default:
                    throw new InvalidOperationException($"{nameof(SqlDataHelper)}.{nameof(EnumToName)} Unknown {nameof(serie)}: {serie}");
            }
        }

        // Transform a DeviceSerieEnum to a name which can be display on UI.
        public static string EnumToNameUI(Enums.DeviceSerieEnum serie, string ln)
        {
            // ln is passed unchanged to the resource lookup for each series.
            switch (serie)
            {
                // The resource key is not always the member name: Sigfox reads the key
                // "SigfoxSensor", while the other six use their own member names as keys.
                case Enums.DeviceSerieEnum.Sigfox:
                    return ResourcesHelperCommon.GetString("SigfoxSensor", ln);
                case Enums.DeviceSerieEnum.ULogger:
                    return ResourcesHelperCommon.GetString("ULogger", ln);
                case Enums.DeviceSerieEnum.WifiSensor:
                    return ResourcesHelperCommon.GetString("WifiSensor", ln);
                case Enums.DeviceSerieEnum.WebSensor:
                    return ResourcesHelperCommon.GetString("WebSensor", ln);
                case Enums.DeviceSerieEnum.MS:
                    return ResourcesHelperCommon.GetString("MS", ln);
                case Enums.DeviceSerieEnum.LoraSensor:
                    return ResourcesHelperCommon.GetString("LoraSensor", ln);
                case Enums.DeviceSerieEnum.WebSensor2:
                    return ResourcesHelperCommon.GetString("WebSensor2", ln);
                default:
                    throw new InvalidOperationException($"{nameof(SqlDataHelper)}.{nameof(EnumToNameUI)} Unknown {nameof(serie)}: {serie}");
            }
        }

        // Transform a serieId to a name which can be display on UI.
        public static string SerieIdToNameUI(int serieId, string ln)
        {
            // Routes each id to EnumToNameUI instead of reading resources itself, so changing a
            // display key in EnumToNameUI also changes the result here. For a known id the result
            // equals EnumToNameUI(SerieIdToEnum(id), ln).
            switch (serieId)
            {
                case Consts.SeriesTableConsts.ID__SIGFOX:
                    return EnumToNameUI(Enums.DeviceSerieEnum.Sigfox, ln);
                case Consts.SeriesTableConsts.ID__ULOGGER:
                    return EnumToNameUI(Enums.DeviceSerieEnum.ULogger, ln);
                case Consts.SeriesTableConsts.ID__WIFISENSOR:
                    return EnumToNameUI(Enums.DeviceSerieEnum.WifiSensor, ln);
                case Consts.SeriesTableConsts.ID__WEBSENSOR:
                    return EnumToNameUI(Enums.DeviceSerieEnum.WebSensor, ln);
                case Consts.SeriesTableConsts.ID__MS:
                    return EnumToNameUI(Enums.DeviceSerieEnum.MS, ln);
                case Consts.SeriesTableConsts.ID__LORASENSOR:
                    return EnumToNameUI(Enums.DeviceSerieEnum.LoraSensor, ln);
                case Consts.SeriesTableConsts.ID__WEBSENSOR2:
                    return EnumToNameUI(Enums.DeviceSerieEnum.WebSensor2, ln);
                // An unknown id throws with this method's own name in the message, not that of
                // SerieIdToEnum or EnumToNameUI.
                default:
                    throw new InvalidOperationException($"{nameof(SqlDataHelper)}.{nameof(SerieIdToNameUI)} Unknown {nameof(serieId)}: {serieId}");
            }
        }

        /// <summary>
        /// Answers whether a warning type belongs to a series' list in
        /// DEV_WARNINGS_PER_DEVICE_DIFFERENTIATOR. For example, (LoraSensor, SIGFOX_BATTERY) gives
        /// true, while (ULogger, SIGFOX_BATTERY) gives false because ULogger lists its own battery
        /// warnings.
        /// </summary>
        public static bool IsDevWarningAllowedForDevice(Enums.DeviceSerieEnum serie, Enums.WarningPerDeviceTypeEnum warningType)
        {
            // A series with no entry in the table throws instead of answering false, so a new
            // series must get a list in the table before this method is called for it.
            if (!DEV_WARNINGS_PER_DEVICE_DIFFERENTIATOR.ContainsKey(serie))
                throw new NotImplementedException($"{nameof(SqlDataHelper)}.{nameof(IsDevWarningAllowedForDevice)} Unknown {nameof(serie)}: {serie}");
            // List.Contains checks the series' list one entry at a time, and the order of the
            // entries does not affect the result.
            return DEV_WARNINGS_PER_DEVICE_DIFFERENTIATOR[serie].Contains(warningType);
        }
    }
}

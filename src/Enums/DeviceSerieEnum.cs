/*
 * Series values start at 0; SeriesTableConsts row IDs are each value plus one.
 */
namespace CalleLia.Enums
{
    public enum DeviceSerieEnum : int
    {
        Sigfox = 0,
        ULogger = 1,
        WifiSensor = 2,
        WebSensor = 3,
        MS = 4,
        LoraSensor = 5,
        WebSensor2 = 6
    }
}

/*
 * Selects whether data aggregate per day (0) or per hour (1).
 */
namespace CalleLia.Enums
{
    public enum AggregationIntervalEnum : int
    {
        OneDay = 0,
        OneHour = 1
    }
}

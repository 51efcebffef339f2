/*
 * Maps each aggregation interval to a pair made of a table-name suffix and a time span, held in
 * one static lookup table. The three public methods all go through Get, which checks the value and
 * then reads the pair, so each caller gets the same errors for the same bad input.
 * GetAzureTableSuffix and GetIntervalRange each return one half of the pair, and GetValues returns
 * both from a single lookup.
 */
using System;
using System.Collections.Generic;

using CalleLia.Enums;

namespace CalleLia.Converters
{
    public static class AggregationIntervalConverter
    {
        /// <summary>
        /// A named subclass of Dictionary that keeps the table's type short: the key is the
        /// interval, Item1 is the table suffix and Item2 is the span of one interval.
        /// </summary>
        private class DataTable
            : Dictionary<AggregationIntervalEnum, Tuple<string, TimeSpan>>
        { }

        private static readonly DataTable dataTable =
            new DataTable()
            {
                {AggregationIntervalEnum.OneDay, new Tuple<string, TimeSpan>("", new TimeSpan(days: 1, hours: 0, minutes: 0, seconds: 0))},
                {AggregationIntervalEnum.OneHour, new Tuple<string, TimeSpan>("1h", new TimeSpan(days: 0, hours: 1, minutes: 0, seconds: 0))}
            };

        /// <summary>
        /// Throws NotImplementedException in two distinct cases, so the message shows which one
        /// applies: a value outside the enum, such as an int cast to it, or an enum member with no
        /// row in the table. For example, OneHour returns ("1h", 1 hour).
        /// </summary>
        private static Tuple<string, TimeSpan> Get(AggregationIntervalEnum interval)
        {
            // The membership check comes first so that an undefined value is never reported as a
            // missing table row.
            if (Enum.IsDefined(typeof(AggregationIntervalEnum), interval))
            {
                Tuple<string, TimeSpan> values;
                if (dataTable.TryGetValue(interval, out values))
                {
                    return values;
                }
                else
                    throw new NotImplementedException($"'{nameof(AggregationIntervalConverter)}.{nameof(dataTable)}' doesn't contain an entry for the value '{Enum.GetName(typeof(AggregationIntervalEnum), interval)}'.");
            }
            else
                throw new NotImplementedException($"'{nameof(AggregationIntervalEnum)}' doesn't contain a member for the value '{interval}'.");
        }

        public static string GetAzureTableSuffix(AggregationIntervalEnum interval)
        {
            Tuple<string, TimeSpan> values =
                Get(interval);

            return values.Item1;
        }

        public static TimeSpan GetIntervalRange(AggregationIntervalEnum interval)
        {
            Tuple<string, TimeSpan> values =
                Get(interval);

            return values.Item2;
        }

        /// <summary>
        /// Use this when both values are needed, since it does the check and the lookup only once.
        /// </summary>
        public static void GetValues(AggregationIntervalEnum interval, out string azureTableSuffix, out TimeSpan intervalRange)
        {
            Tuple<string, TimeSpan> values =
                Get(interval);

            azureTableSuffix = values.Item1;
            intervalRange = values.Item2;
        }

    }
}

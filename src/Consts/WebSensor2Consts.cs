/*
 * Holds fixed values for the WebSensor2 series: a channel count, a-state bit indexes for three
 * error flags and a table mapping numeric kind codes to model names, read through GetDevSpec or
 * DevSpecs.
 */
using System;
using System.Collections.Generic;


namespace CalleLia.Consts
{
	/// <summary>
	///  WebSensorConsts.cs file content MUST BE fully synchronized among:
	/// 		- Common (PC Logger)
	/// 		- CalleLia (.NET Core LogService: API_v1, CronService)
	/// 		- MainServer/AstateLoggerServiceCore/Helpers
	/// </summary>
	public static class WebSensor2Consts	// For U3611 / U3652 / U8652 / U8641 / U8610
	{
		public const int PHYS_CH_MAX_CNT = 8;

		/// <summary>
		/// Bit indexes, not masks: RTC error is bit 11, so its mask is 1 &lt;&lt; 11 = 0x0800; in
		/// ULoggerConsts bit 11 is the measurement error instead.
		/// </summary>
		public const int ASTATE_RTCERROR = 11;
		public const int ASTATE_MEASUREMENTERROR = 12;
		public const int ASTATE_CONFIGURATIONERROR = 13;

		//---
		// dev specification in code table
		public static string SerieCommonModel { get { return "TA/PAx6xx"; } } 

		// GENERIC identification mapping per device model
		private static readonly Dictionary<int, DevSpec> devSpecs = new Dictionary<int, DevSpec>()
		{
			{ 128, new DevSpec { Model = "PA8652" } },
			{ 129, new DevSpec { Model = "PA8611" } },
			{ 130, new DevSpec { Model = "PA8641" } },
			{ 131, new DevSpec { Model = "PA8610" } },
			{ 1, new DevSpec { Model = "TA3610" } },
			{ 2, new DevSpec { Model = "TA3611" } },
			{ 3, new DevSpec { Model = "TA7610" } },
			{ 4, new DevSpec { Model = "TA4611" } },
			{ 5, new DevSpec { Model = "TA0610" } },
			{ 6, new DevSpec { Model = "TA6640" } },
			{ 7, new DevSpec { Model = "TA7611" } },
			{ 8, new DevSpec { Model = "TA5640" } },
			{ 9, new DevSpec { Model = "TA4621" } },
			{ 10, new DevSpec { Model = "TA3621" } },
			{ 11, new DevSpec { Model = "TA3645" } },
			{ 12, new DevSpec { Model = "TA7640" } },
			{ 13, new DevSpec { Model = "TA3651" } },
		};
		/// <summary>
		/// Kind codes 1 to 13 map to TA models and 128 to 131 to PA models; any other code throws
		/// ArgumentException rather than KeyNotFoundException.
		/// </summary>
		public static DevSpec GetDevSpec(int kind)
		{
			if (!devSpecs.ContainsKey(kind))
				throw new ArgumentException(
					string.Format("{0}.{1} Unknown kind ({2})", nameof(WebSensor2Consts), nameof(GetDevSpec), kind)
					);
			return devSpecs[kind];
		}
		public static ICollection<DevSpec> DevSpecs { get { return devSpecs.Values; } }

		public static readonly int[] AllowedIntEvalValues = new[] {
			0, 1, 2, 3,
		};

		/// <summary>
		/// Carries only the model name, unlike the ULogger DevSpec with its modem and
		/// remote-configuration flags.
		/// </summary>
		public class DevSpec
		{
			public string Model { get; set;}
		}
	}
}

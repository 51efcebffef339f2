/*
 * Gathers the fixed values for the ULogger device series: channel counts, battery thresholds, bit
 * indexes within the a-state word, the a-state bits shown as extra table columns, and a table
 * mapping numeric device kind codes to model specs. Callers resolve a kind through GetDevSpec,
 * which throws for an unknown code, or walk every spec through DevSpecs. The table is filled once
 * by a static initializer and its DevSpec objects are shared by reference, so anything a caller
 * sets on a returned spec is seen by every later caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace CalleLia.Consts
{
	/// <summary>
	/// 	ULoggerConsts.cs file content MUST BE fully synchronized among: 
	/// 		- Common (PC Logger)
	/// 		- CalleLia (.NET Core LogService: API_v1, CronService)
	/// 		- MainServer/AstateLoggerServiceCore/Helpers
	/// </summary>
	public static class ULoggerConsts // Only for U3121 (... and similar serie devices - see in Frontend file comments.js to see all
	{
		/// <summary>
		/// Number of measured physical channels; the presentable a-state bits follow them as
		/// columns 9 to 11 in ASTATE_PRESENTABLE_COLS.
		/// </summary>
		public const int PHYS_CH_MAX_CNT = 8;

		/// <summary>
		/// Equals PHYS_CH_MAX_CNT plus ASTATE_PRESENTABLE_BITS_CNT (8 + 3 = 11), which is also the
		/// highest ColOrder in ASTATE_PRESENTABLE_COLS; adding a presentable bit means raising
		/// this, the count and the list together.
		/// </summary>
		public const int PHYS_CH_MAX_CNT_WITH_ASTATE_PRESENTABLE_BITS = 11; // comp. process:
																			//  - 8 measured phys. channels (0x07F)
																			//  - 8-11 a-state presentable binary bits: from, to (0x700)
																			//  - 12 a-state bad numbers of cycles indicator bit (0x800)


		public const int ASTATE_PRESENTABLE_BITS_CNT = 3;

	
		//---
		// battery states computed from sent alarms
		public const byte BATTERY_PERCENTAGE_LOW_FROM               = 30;

		/// <summary>
		/// Lies below BATTERY_PERCENTAGE_LOW_FROM (17 against 30), so a draining battery reaches
		/// the low band before the critical one; keep that order if either value changes.
		/// </summary>
		public const byte BATTERY_PERCENTAGE_CRITIC_FROM            = 17;

		//---
		// a-state-related constants

		public const int ASTATE_BINARYIN1             = 0; // 0x0001
		/// <summary>
		/// Each ASTATE_* constant is a bit index, not a mask; the mask is 1 &lt;&lt; index, so
		/// ASTATE_LOWBATTERY (9) tests 1 &lt;&lt; 9 = 0x0200, as its trailing comment shows.
		/// </summary>
		public const int ASTATE_BINARYIN2             = 1; // 0x0002
		public const int ASTATE_BINARYIN3             = 2; // 0x0004
		public const int ASTATE_BINARYIN4             = 3; // 0x0008
		public const int ASTATE_ACOUSTICALARMACTIVE   = 4; // 0x0010
		public const int ASTATE_OUTRS232SIGNALACTIVE  = 5; // 0x0020
		public const int ASTATE_EXTERNALPOWERPRESENT  = 6; // 0x0040
		public const int ASTATE_RECORDINGACTIVE       = 7; // 0x0080
		public const int ASTATE_EMPTYBATTERY          = 8; // 0x0100
		public const int ASTATE_LOWBATTERY            = 9; // 0x0200
		public const int ASTATE_EXTERNALPOWERERROR    = 10; // 0x0400
		public const int ASTATE_MEASUREMENTERROR      = 11; // 0x0800
		public const int ASTATE_CONFIGURATIONERROR    = 12; // 0x1000
		public const int ASTATE_MEMORYLIMITEXCEEDED   = 13; // 0x2000
		public const int ASTATE_MEMORYFULL            = 14; // 0x4000
		/// <summary>
		/// Indexes run 0 to 15 with no gaps, so the whole a-state fits in 16 bits;
		/// ASTATE_PRESENTABLE_COLS picks three of them (10, 4 and 15) for display.
		/// </summary>
		public const int ASTATE_OPTICALALARMACTIVE = 15; // 0x8000



		//---
		// a-state presentable columns listed: [ColOrder (N), Heading to be viewed, ASTATE bit order]
		public static readonly List<(int ColOrder, string ColHeading, int AstateBitNo)> ASTATE_PRESENTABLE_COLS =
			new List<(int ColOrder, string ColHeading, int AstateBitNo)>() {
				(9,  "External power failure",      ASTATE_EXTERNALPOWERERROR),
				(10, "Accoustic signaling activated",  ASTATE_ACOUSTICALARMACTIVE),
				(11, "LED signaling activated", ASTATE_OPTICALALARMACTIVE)
			};


		//---
		// dev specification in code table
		public static string SerieCommonModel { get { return "Uxxxx"; } }
		/// <summary>
		/// Generic labels for the series as a whole; the modem label covers the models in devSpecs
		/// that end in M or G, which are exactly those with HasModem set.
		/// </summary>
		public static string SerieCommonModelWithModem { get { return "UxxxxM/G"; } }


		// GENERIC identification mapping per device model
		private static readonly Dictionary<int, DevSpec> devSpecs = new Dictionary<int, DevSpec>()
		{
			{ 1, new DevSpec { Model = "U0110M", HasModem = true, SupportsRemoteConf = false } },
			{ 2, new DevSpec { Model = "U0111", HasModem = false, SupportsRemoteConf = false } },
			{ 3, new DevSpec { Model = "U0121", HasModem = false, SupportsRemoteConf = false } },
			{ 4, new DevSpec { Model = "U0122", HasModem = false, SupportsRemoteConf = false } },
			{ 5, new DevSpec { Model = "U0141M", HasModem = true, SupportsRemoteConf = false } },
			{ 6, new DevSpec { Model = "U3120M", HasModem = true, SupportsRemoteConf = false } },
			{ 7, new DevSpec { Model = "U3121M", HasModem = true, SupportsRemoteConf = false } },
			{ 8, new DevSpec { Model = "U3631", HasModem = false, SupportsRemoteConf = false } },
			{ 9, new DevSpec { Model = "U7844M", HasModem = true, SupportsRemoteConf = false } },
			{ 10, new DevSpec { Model = "U0541", HasModem = false, SupportsRemoteConf = false } },
			{ 11, new DevSpec { Model = "U5841", HasModem = false, SupportsRemoteConf = false } },
			{ 12, new DevSpec { Model = "U6841", HasModem = false, SupportsRemoteConf = false } },
			{ 13, new DevSpec { Model = "U3430", HasModem = false, SupportsRemoteConf = false } },
			{ 14, new DevSpec { Model = "U4440", HasModem = false, SupportsRemoteConf = false } },
			{ 15, new DevSpec { Model = "U4130", HasModem = false, SupportsRemoteConf = false } },
			{ 16, new DevSpec { Model = "U0110E", HasModem = false, SupportsRemoteConf = false } },
			{ 17, new DevSpec { Model = "U3120E", HasModem = false, SupportsRemoteConf = false } },
			{ 18, new DevSpec { Model = "U0843M", HasModem = true, SupportsRemoteConf = false } },
			{ 19, new DevSpec { Model = "U0110", HasModem = false, SupportsRemoteConf = false } },
			{ 20, new DevSpec { Model = "U0141", HasModem = false, SupportsRemoteConf = false } },
			{ 21, new DevSpec { Model = "U3120", HasModem = false, SupportsRemoteConf = false } },
			{ 22, new DevSpec { Model = "U3121", HasModem = false, SupportsRemoteConf = false } },
			{ 23, new DevSpec { Model = "U7844", HasModem = false, SupportsRemoteConf = false } },
			{ 24, new DevSpec { Model = "U4440M", HasModem = true, SupportsRemoteConf = false } },
			{ 25, new DevSpec { Model = "U3631M", HasModem = true, SupportsRemoteConf = false } },
			{ 26, new DevSpec { Model = "U6841M", HasModem = true, SupportsRemoteConf = false } },
			{ 27, new DevSpec { Model = "U8410", HasModem = false, SupportsRemoteConf = false } },
			{ 28, new DevSpec { Model = "U8410M", HasModem = true, SupportsRemoteConf = false } },
			{ 29, new DevSpec { Model = "U2422", HasModem = false, SupportsRemoteConf = false } },
			{ 30, new DevSpec { Model = "U0121M", HasModem = true, SupportsRemoteConf = false } },
			{ 31, new DevSpec { Model = "U5841M", HasModem = true, SupportsRemoteConf = false } },
			{ 32, new DevSpec { Model = "U0246", HasModem = false, SupportsRemoteConf = false } },
			{ 33, new DevSpec { Model = "U0141T", HasModem = false, SupportsRemoteConf = false } },
			{ 34, new DevSpec { Model = "U0141TM", HasModem = true, SupportsRemoteConf = false } },
			{ 35, new DevSpec { Model = "U0110G", HasModem = true, SupportsRemoteConf = true } },
			{ 36, new DevSpec { Model = "U0121G", HasModem = true, SupportsRemoteConf = true } },
			{ 37, new DevSpec { Model = "U0141G", HasModem = true, SupportsRemoteConf = true } },
			{ 38, new DevSpec { Model = "U0141TG", HasModem = true, SupportsRemoteConf = true } },
			{ 39, new DevSpec { Model = "U0843G", HasModem = true, SupportsRemoteConf = true } },
			{ 40, new DevSpec { Model = "U3120G", HasModem = true, SupportsRemoteConf = true } },
			{ 41, new DevSpec { Model = "U3121G", HasModem = true, SupportsRemoteConf = true } },
			{ 42, new DevSpec { Model = "U3631G", HasModem = true, SupportsRemoteConf = true } },
			{ 43, new DevSpec { Model = "U4440G", HasModem = true, SupportsRemoteConf = true } },
			{ 44, new DevSpec { Model = "U5841G", HasModem = true, SupportsRemoteConf = true } },
			{ 45, new DevSpec { Model = "U6841G", HasModem = true, SupportsRemoteConf = true } },
			{ 46, new DevSpec { Model = "U7844G", HasModem = true, SupportsRemoteConf = true } },
			{ 47, new DevSpec { Model = "U8410G", HasModem = true, SupportsRemoteConf = true } },
			{ 48, new DevSpec { Model = "U0246G", HasModem = true, SupportsRemoteConf = true } },
			{ 49, new DevSpec { Model = "U3832G", HasModem = true, SupportsRemoteConf = true } },
			{ 50, new DevSpec { Model = "U4442G", HasModem = true, SupportsRemoteConf = true } },
			{ 128, new DevSpec { Model = "U8415", HasModem = false, SupportsRemoteConf = false } },
		};
		/// <summary>
		/// Checks the key before indexing so an unknown code fails with an ArgumentException naming
		/// this class, the method and the code instead of a KeyNotFoundException; the table holds
		/// codes 1 to 50 and 128, so for example kind 0 or 51 throws.
		/// </summary>
		public static DevSpec GetDevSpec(int kind)
		{
			if (!devSpecs.ContainsKey(kind))
				throw new ArgumentException(
					string.Format("{0}.{1} Unknown kind ({2})", nameof(ULoggerConsts), nameof(GetDevSpec), kind)
					);
			return devSpecs[kind];
		}
		/// <summary>
		/// Live view of the table's values in the dictionary's own order, holding the same DevSpec
		/// instances that GetDevSpec returns.
		/// </summary>
		public static ICollection<DevSpec> DevSpecs { get { return devSpecs.Values; } }


		/// <summary>
		/// Same four values, 0 to 3, as WifiSensorConsts and WebSensor2Consts use, so these series
		/// accept identical evaluation codes.
		/// </summary>
		public static readonly int[] AllowedIntEvalValues = new[] {
			0, 1, 2, 3,
		}; // keep this array consistent with - LoraSensorConsts.AllowedIntEvalValues


		/// <summary>
		/// One row of the kind table. HasModem and SupportsRemoteConf are separate flags, yet in
		/// the table only the G models (kinds 35 to 50) support remote configuration, and each of
		/// them also has a modem.
		/// </summary>
		public class DevSpec
		{
			public string Model { get; set;}
			public bool HasModem { get; set;}
			public bool SupportsRemoteConf { get; set; }
		}
	}
}

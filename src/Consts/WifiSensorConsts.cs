using System;
using System.Collections.Generic;


namespace CalleLia.Consts
{
	/// <summary>
	/// WsConsts.cs file content MUST BE fully synchronized among:
	/// 		- Common (PC Logger)
	/// 		- CalleLia (.NET Core LogService: API_v1, CronService, JsonImporter)
	/// 		- MainServer/AstateLoggerServiceCore/Helpers
	/// </summary>
	public static class WifiSensorConsts 	// For W3121 (... and similar serie devices - see in Frontend file comments.js to see all
	{
		/// <summary>
		/// Channel bound for the Wi-Fi series.
		/// </summary>
		public const int PHYS_CH_MAX_CNT = 8;

		/// <summary>
		/// Bit numbers are the same as WebSensor2Consts but not ULoggerConsts.
		/// </summary>
		public const int ASTATE_RTCERROR = 11;
		public const int ASTATE_MEASUREMENTERROR = 12;
		public const int ASTATE_CONFIGURATIONERROR = 13;

		//---
		// dev specification in code table
		public static string SerieCommonModel { get { return "Wx7xx"; } }

		// GENERIC identification mapping per device model
		private static readonly Dictionary<int, DevSpec> devSpecs = new Dictionary<int, DevSpec>()
		{
			{ 1, new DevSpec { Model = "W0710" } },
			{ 2, new DevSpec { Model = "W0741" } },
			{ 3, new DevSpec { Model = "W3710" } },
			{ 4, new DevSpec { Model = "W3711" } },
			{ 5, new DevSpec { Model = "W3721" } },
			{ 6, new DevSpec { Model = "W3745" } },
			{ 7, new DevSpec { Model = "W7710" } },
			{ 8, new DevSpec { Model = "W4710" } },
			{ 9, new DevSpec { Model = "W5714" } },
			{ 10, new DevSpec { Model = "W4735", IsManufactured = false } },
			{ 11, new DevSpec { Model = "W0711" } },
		};
		/// <summary>
		/// An unknown kind throws ArgumentException. Kinds not manufactured still resolve.
		/// </summary>
		public static DevSpec GetDevSpec(int kind)
		{
			if (!devSpecs.ContainsKey(kind))
				throw new ArgumentException(
					string.Format("{0}.{1} Unknown kind ({2})", nameof(WifiSensorConsts), nameof(GetDevSpec), kind)
					);
			return devSpecs[kind];
		}
		/// <summary>
		/// Includes entries with IsManufactured false. Filter on that flag where needed.
		/// </summary>
		public static ICollection<DevSpec> DevSpecs { get { return devSpecs.Values; } }


		/// <summary>
		/// Permitted integer evaluation values for this series.
		/// </summary>
		public static readonly int[] AllowedIntEvalValues = new[] {
			0, 1, 2, 3,
		};

		/// <summary>
		/// IsManufactured defaults to true, so only exceptions set it.
		/// </summary>
		public class DevSpec
		{
			public string Model { get; set;}
			public bool IsManufactured { get; set; } = true;
		}
	}
}

using System;
using System.Collections.Generic;
using System.Linq;
using WebSensorParser.Verifiers;


namespace CalleLia.Consts
{
	/// <summary>
	/// WsConsts.cs file content MUST BE fully synchronized among:
	/// 		- Common (PC Logger)
	/// 		- CalleLia (.NET Core LogService: API_v1, CronService, JsonImporter)
	/// 		- MainServer/AstateLoggerServiceCore/Helpers
	/// </summary>
	public static class WebSensorConsts 	// For U3121 (... and similar serie devices - see in Frontend file comments.js to see all
	{
		/// <summary>
		/// This series allows 10 channels, more than the 8 of the other series.
		/// </summary>
		public const int PHYS_CH_MAX_CNT = 10;

		//---
		// dev specification in code table
		public static string SerieCommonModel { get { return "T/P/Hx5(6)xx"; } }

		
		// GENERIC identification mapping per device model
		private static readonly Dictionary<int, DevSpec> devSpecs;
		/// <summary>
		/// Builds the table once from SensTypeResolver rather than a literal list.
		/// </summary>
		static WebSensorConsts()
		{
			devSpecs = new Dictionary<int, DevSpec>();

			var r = new SensTypeResolver();
			// Scans resolver indexes 0 to 164. Entries outside this range never enter the table.
			for (int x = 0; x < 165; x++)
			{
				r.Index = x;
				// Keeps only non-internal entries with Web output.
				if (
					r.Kind != SensKindEnum.Internal
					&& r.SensOutType == SensOutTypeEnum.Web
				)
				{
					// Dictionary.Add throws on a duplicate Code2. Here that aborts type
					// initialisation and makes the whole class unusable.
					devSpecs.Add((int)r.Code2, new DevSpec { Model = r.Model, RenamingChannelsInCloudAllowed = r.RenamingChannelsInCloudAllowed });
				}
			}
		}
		/// <summary>
		/// An unknown kind throws ArgumentException.
		/// </summary>
		public static DevSpec GetDevSpec(int kind)
		{
			if (!devSpecs.ContainsKey(kind))
				throw new ArgumentException(
					string.Format("{0}.{1} Unknown kind ({2})", nameof(WebSensorConsts), nameof(GetDevSpec), kind)
					);
			return devSpecs[kind];
		}
		public static ICollection<DevSpec> DevSpecs { get { return devSpecs.Values; } }
		/// <summary>
		/// Exposes the kind code together with its spec, which DevSpecs alone omits.
		/// </summary>
		public static IEnumerable<KeyValuePair<int, DevSpec>> DevSpecsEnumerator { get { return devSpecs.AsEnumerable(); } }

		/// <summary>
		/// This series uses 1, 10, 20, 30, unlike the 0-3 of other series. Keep it matched to
		/// LoraSensorConsts as noted.
		/// </summary>
		public static readonly int[] AllowedIntEvalValues = new[] {
			1, 10, 20, 30,
		}; // keep this array consistent with - LoraSensorConsts.AllowedIntEvalValues


		/// <summary>
		/// RenamingChannelsInCloudAllowed is copied from the resolver entry for each model.
		/// </summary>
		public class DevSpec
		{
			public string Model { get; set; }
			public bool RenamingChannelsInCloudAllowed { get; set; }
		}
	}
}

/*
 * Maps an MS kind to its model name; only kinds 1 to 3 are known, and any other throws
 * ArgumentException with the message "MSConsts.GetDevSpec Unknown kind (n)".
 */
using System;
using System.Collections.Generic;


namespace CalleLia.Consts
{
	public static class MSConsts
	{
		// GENERIC identification mapping per device model
		private static readonly Dictionary<int, DevSpec> devSpecs = new Dictionary<int, DevSpec>()
		{
			{ 1, new DevSpec { Model = "MS6" } },
			{ 2, new DevSpec { Model = "MS6R" } },
			{ 3, new DevSpec { Model = "MS55" } },
		};
		/// <summary>
		/// An unknown kind throws ArgumentException.
		/// </summary>
		public static DevSpec GetDevSpec(int kind)
		{
			if (!devSpecs.ContainsKey(kind))
				throw new ArgumentException(
					string.Format("{0}.{1} Unknown kind ({2})", nameof(MSConsts), nameof(GetDevSpec), kind)
					);
			return devSpecs[kind];
		}

		public class DevSpec
		{
			public string Model { get; set; }
		}
	}
}

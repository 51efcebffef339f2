/*
 * Maps a Sigfox kind byte to its model name and measured channels, whose numbers come from
 * SigfoxChNumsTableConsts and do not run consecutively from 1. GetDevSpec throws ArgumentException
 * for a kind outside 1 to 3, and the spec's GetChSpec throws the same for a channel the model
 * lacks; both messages name the class, the method and the value.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace CalleLia.Consts
{
	public static class SigfoxConsts
	{
		// GENERIC identification mapping per device model
		private static readonly Dictionary<byte, DevSpec> devSpecs = new Dictionary<byte, DevSpec>()
		{
			{ 1, new DevSpec { Model = "S0110", ChSpecs = new[] {
				new ChannelSpec { ChNum = SigfoxChNumsTableConsts.CH_NUM__1, Quantity = "T" } } } },
			{ 2, new DevSpec { Model = "S3120", ChSpecs = new[] {
				new ChannelSpec { ChNum = SigfoxChNumsTableConsts.CH_NUM__1, Quantity = "T" },
				new ChannelSpec { ChNum = SigfoxChNumsTableConsts.CH_NUM__3, Quantity = "RH" } } } },
			{ 3, new DevSpec { Model = "S0141", ChSpecs = new[] {
				new ChannelSpec { ChNum = SigfoxChNumsTableConsts.CH_NUM__1, Quantity = "T" },
				new ChannelSpec { ChNum = SigfoxChNumsTableConsts.CH_NUM__3, Quantity = "T" },
				new ChannelSpec { ChNum = SigfoxChNumsTableConsts.CH_NUM__4, Quantity = "T" } } } },
		};
		/// <summary>
		/// An unknown kind throws ArgumentException.
		/// </summary>
		public static DevSpec GetDevSpec(byte kind)
		{
			// Checked before the indexer so the failure is an ArgumentException carrying the kind,
			// such as 9.
			if (!devSpecs.ContainsKey(kind))
				throw new ArgumentException(
					string.Format("{0}.{1} Unknown kind ({2})", nameof(SigfoxConsts), nameof(GetDevSpec), kind)
					);
			return devSpecs[kind];
		}

		/// <summary>
		/// Channel numbers are those of SigfoxChNumsTableConsts; CH_NUM__2 is never a measured channel.
		/// </summary>
		public class DevSpec
		{
			public string Model { get; set; }
			/// <summary>
			/// Internal, so code outside the assembly reaches the channels only through GetChSpec.
			/// </summary>
			internal ChannelSpec[] ChSpecs { get; set; }

			public ChannelSpec GetChSpec(byte chNum)
			{
				// Matches on the ChNum value: kind 2 holds CH_NUM__1 and CH_NUM__3, so CH_NUM__2
				// finds nothing and throws "SigfoxConsts.GetChSpec Unknown chNum (2)".
				var chSpec = ChSpecs.FirstOrDefault(x => x.ChNum == chNum);
				if (chSpec == null)
					throw new ArgumentException(
						string.Format("{0}.{1} Unknown chNum ({2})", nameof(SigfoxConsts), nameof(GetChSpec), chNum)
						);
				return chSpec;
			}
		}

		public class ChannelSpec
		{
			public int ChNum { get; set; }
			public string Quantity { get; set; }
		}
	}
}

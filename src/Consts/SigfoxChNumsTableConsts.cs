using System.Linq;


namespace CalleLia.Consts
{
	/// <summary>
	/// Sigfox channel numbers are 1-based.
	/// </summary>
	public static class SigfoxChNumsTableConsts
	{
		public const int CH_NUM__1 = 1;
		/// <summary>
		/// Not a measured channel.
		/// </summary>
		public const int CH_NUM__2 = 2; // reserved for aggregated (from all channels) state
		public const int CH_NUM__3 = 3;
		public const int CH_NUM__4 = 4;
	}
}

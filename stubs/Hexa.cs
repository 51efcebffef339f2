// Stand-in for the maker's library Comet.Utils: only the member that CalleLia calls.
namespace Comet.Utils.ConvertUtils
{
	public static class Hexa
	{
		/// <summary>
		/// The byte as two upper-case hex digits, e.g. 10 gives "0A".
		/// </summary>
		public static string ByteToString(byte b)
		{
			return b.ToString("X2");
		}
	}
}

using Comet.Utils.ConvertUtils;
using System;
using System.Linq;
using System.Text;

namespace CalleLia.Helpers
{
	public class SigfoxHelper
	{
		/// <summary>
		/// Builds a hex identifier from 1 to 4 bytes, skipping leading zero bytes.
		/// </summary>
		public static string GetKeyIdent(byte[] arr)
		{
			if(arr.Length < 1 || arr.Length > 4)
				throw new ArgumentOutOfRangeException(nameof(arr), "Sigfox KeyIdent as array must be of length 1..4.");
			var str = new StringBuilder();
			foreach(var b in arr)
			{
				if(b != 0 || str.Length != 0)
					str.Append(Hexa.ByteToString(b));
			}
			if(str.Length == 0)
				throw new ArgumentException($"Argument {nameof(arr)} has all bytes set to zero.");
			// Trims the leading zero nibble left by the first byte's two-digit hex.
			return str.ToString().TrimStart(new[] { '0' });
		}

		/// <summary>
		/// Check if error is cauesd by value 100 or 101 (value not available from sensor). At least until error handling support for local sensor trigger is improved.
		/// </summary>
		public static bool IsSampleValueNotAvailable(bool error, double val)
		{
			// The value is truncated to an integer, so 100.7 also counts as not available.
			return error && ((int)val == 100 || (int)val == 101);
		}
	}
}

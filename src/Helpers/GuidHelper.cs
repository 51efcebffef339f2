using System;

namespace CalleLia.Helpers
{
	public static class GuidHelper
	{
		//https://stackoverflow.com/questions/677373/how-to-get-base64-encoding-of-a-guid-in-natural-c-sharp/677761#677761
		/// <summary>
		/// Converts 'ean-based-guid' to shorter string
		/// </summary>
		/// <param name="g"></param>
		/// <returns></returns>
		public static string GuidToShortGuidStr(Guid g)
		{
			// A Guid is 16 bytes, which gives 24 Base64 characters ending in "==". Dropping that
			// padding leaves 22 characters. The '+' and '/' characters stay as they are.
			return Convert.ToBase64String(g.ToByteArray()).Substring(0, 22);
		}
		/// <summary>
		/// Converts shortguid-string to original 'ean-based-guid'.
		/// </summary>
		/// <param name="shortGuidStr"></param>
		public static Guid ShortGuidStrToGuid(string shortGuidStr)
		{
			// Restores the two padding characters, so the input must be exactly 22 Base64
			// characters.
			return new Guid(Convert.FromBase64String(shortGuidStr + "=="));
		}
	}
}

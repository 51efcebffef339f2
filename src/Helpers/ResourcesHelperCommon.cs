/*
 * Looks up a localized TextToUI string by key and culture name; any exception, such as an invalid
 * culture name, yields an empty string.
 */
namespace CalleLia.Helpers
{
  public static class ResourcesHelperCommon
  {
		internal static string GetString(string key, string ln)
		{
			var pom = "";
			try
			{
				pom = CalleLia.Resources.TextToUI.ResourceManager.GetString(key, new System.Globalization.CultureInfo(ln));
			}
			catch { }
			return pom;
		}
	}
}

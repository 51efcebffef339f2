/*
 * Maps a language key to its display text from the TextToUI resources. Keys are exact,
 * case-sensitive codes, and "cs" maps to the resource named cz. Any other key, including null,
 * throws ArgumentException.
 */
using System;

namespace CalleLia.Helpers
{
	public class LanguageHelper
	{
		public static string LanguageToStr(string languageKey)
		{
			if(languageKey == "en")
				return Resources.TextToUI.en;
			if(languageKey == "cs")
				return Resources.TextToUI.cz;
			if(languageKey == "es")
				return Resources.TextToUI.es;
			if(languageKey == "de")
				return Resources.TextToUI.de;
			if(languageKey == "pl")
				return Resources.TextToUI.pl;
			if(languageKey == "fr")
				return Resources.TextToUI.fr;
			if(languageKey == "hu")
				return Resources.TextToUI.hu;
			if(languageKey == "zh")
				return Resources.TextToUI.zh;
			if(languageKey == "it")
				return Resources.TextToUI.it;
			throw new ArgumentException("Unknown language key: " + languageKey, nameof(languageKey));
		}
	}
}

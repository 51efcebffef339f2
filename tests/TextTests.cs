/*
 * Xunit tests of LanguageHelper's language names and of the TextToUI resources: known codes give
 * English names, an unknown code throws, and every public static string property of TextToUI must
 * hold text.
 */
using System;
using System.Globalization;
using System.Reflection;
using CalleLia.Helpers;
using CalleLia.Resources;
using Xunit;

namespace CalleLia.Tests
{
	public class TextTests
	{
		[Fact]
		public void LanguageToStr_GivesTheLanguageName()
		{
			Assert.Equal("Czech", LanguageHelper.LanguageToStr("cs"));
			Assert.Equal("Chinese", LanguageHelper.LanguageToStr("zh"));
			// "cz" is refused; Czech is only "cs".
			Assert.Throws<ArgumentException>(() => LanguageHelper.LanguageToStr("cz"));
		}

		[Fact]
		public void TextToUI_HoldsATextForEveryProperty()
		{
			Assert.Equal("Administrator", TextToUI.Administrator);
			Assert.Equal("1<observation value>1h<measuring interval>0m", TextToUI.hour1);
			// The fr culture gives "Everyday" for EveryDayStr.
			Assert.Equal("Everyday", TextToUI.ResourceManager.GetString("EveryDayStr", new CultureInfo("fr")));
			foreach (var property in typeof(TextToUI).GetProperties(BindingFlags.Public | BindingFlags.Static))
			{
				if (property.PropertyType == typeof(string))
					Assert.False(string.IsNullOrEmpty((string)property.GetValue(null)), property.Name);
			}
		}
	}
}

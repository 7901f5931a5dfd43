/*
 * Checks Lang's string properties against expected texts in chosen cultures, and which culture
 * decides a lookup. Lang.Culture is static and shared, so each test sets it, or clears it to null,
 * before reading.
 */
using System.Globalization;
using System.Reflection;
using Resources;
using Xunit;

public class LangTests
{
    [Fact]
    public void LooksUpTheInterfaceStrings()
    {
        Lang.Culture = new CultureInfo("en");

        Assert.Equal("Home", Lang.Home);
        Assert.Equal("Companies", Lang.Comapnies);
        Assert.Equal("ltr", Lang.Direction);
        Assert.Equal("فارسی", Lang.ResourceManager.GetString("lngFA"));
    }

    [Fact]
    public void EveryPropertyHasAResource()
    {
        // Every public static string property must give a non-empty text in the invariant culture;
        // a failure reports the property's name.
        Lang.Culture = CultureInfo.InvariantCulture;

        foreach (PropertyInfo property in typeof(Lang).GetProperties(BindingFlags.Public | BindingFlags.Static))
            if (property.PropertyType == typeof(string))
                Assert.False(string.IsNullOrEmpty((string)property.GetValue(null)), property.Name);
    }

    [Fact]
    public void ACultureSetOnLangWinsOverTheThreadsUICulture()
    {
        CultureInfo.CurrentUICulture = new CultureInfo("ru");
        Lang.Culture = new CultureInfo("fa");

        Assert.Equal("خانه", Lang.Home);
        Assert.Equal("rtl", Lang.Direction);
    }

    [Fact]
    public void WithoutLangCultureTheThreadDecidesAndMissingTextsFallBackToEnglish()
    {
        // With null, the thread's UI culture, here German, picks the texts.
        Lang.Culture = null;
        CultureInfo.CurrentUICulture = new CultureInfo("de");
        Assert.Equal("Startseite", Lang.Home);
        Assert.Equal("ltr", Lang.Direction);

        // French gives the English text for Home, the fallback this test expects.
        Lang.Culture = new CultureInfo("fr");
        Assert.Equal("Home", Lang.Home);

        Lang.Culture = new CultureInfo("fa");
        Assert.Equal("English", Lang.lngEN);
    }
}

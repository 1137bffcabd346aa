/*
 * Switches IdiomaManager through six language codes. For each one it checks the text of one key
 * against that language's table, that the text differs from every other language's, and that the
 * code is stored in LenguageType. An unknown code must keep the table set last.
 */
using UnityEngine;
using Xunit;

public class LanguageTests
{
    [Fact]
    public void EachCodeLoadsItsTableAndAnUnknownCodeKeepsThePrevious()
    {
        Sandbox.Run(static () =>
        {
            PlayerPrefs.SetString("LenguageType", "en");
            IdiomaManager.loadIdioma();
            var expected = new System.Collections.Generic.Dictionary<string, System.Collections.Hashtable>
            {
                ["es"] = SpanishLocalization.ArrayManagerEs, ["en"] = EnglishLocalization.ArrayManagerEn,
                ["pt"] = PortugueseLocalization.ArrayManagerPt, ["fr"] = FrenchTranslations.ArrayManagerFr,
                ["it"] = ItalianLanguageLoader.ArrayManagerIt, ["de"] = GermanLocalization.ArrayManagerDe,
            };
            var seen = new System.Collections.Generic.HashSet<string>();
            foreach (var code in expected.Keys)
            {
                IdiomaManager.SetIdioma(code);
                string text = IdiomaManager.GetText("Seguro");
                Assert.False(string.IsNullOrEmpty(text));
                Assert.Equal((string)expected[code]["Seguro"], text);
                // HashSet.Add returns false on a repeat, so two codes showing the same table fail
                // here.
                Assert.True(seen.Add(text), code + " shows another language's text");
                Assert.Equal(code, PlayerPrefs.GetString("LenguageType"));
            }
            IdiomaManager.SetIdioma("xx");
            // German is expected because "de" was added last, and this dictionary, only ever added
            // to, enumerates in the order it was filled.
            Assert.Equal((string)GermanLocalization.ArrayManagerDe["Seguro"], IdiomaManager.GetText("Seguro"));
        });
    }
}

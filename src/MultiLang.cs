using System.Collections.Generic;
using System.Globalization;

namespace GourmetDictionary.MultiLang
{
    /// <summary>
    /// Texts of the user interface by id, in German and English.
    /// </summary>
    public static class ml
    {
        private static readonly Dictionary<int, string> English = new Dictionary<int, string>
        {
            { 10, "Do you really want to exit GourmetDictionary?" },
            { 11, "Yes" },
            { 12, "No" },
            { 20, "GourmetDictionary - full version" },
            { 21, "GourmetDictionary - test version, {0} days left" },
            { 22, "Thank you, the program is now licensed." },
            { 23, "The code is not valid." },
            { 24, "This program runs in test mode. The test period ends in {0} days." },
            { 25, "Test period" },
        };

        private static readonly Dictionary<int, string> German = new Dictionary<int, string>
        {
            { 10, "Wollen Sie GourmetDictionary wirklich beenden?" },
            { 11, "Ja" },
            { 12, "Nein" },
            { 20, "GourmetDictionary - Vollversion" },
            { 21, "GourmetDictionary - Testversion, noch {0} Tage" },
            { 22, "Vielen Dank, das Programm ist jetzt lizenziert." },
            { 23, "Der Code ist ungültig." },
            { 24, "Dieses Programm läuft im Testmodus. Die Testphase endet in {0} Tagen." },
            { 25, "Testphase" },
        };

        private static Dictionary<int, string> texts = English;

        /// <summary>German for a German culture, English for every other.</summary>
        public static void ml_UseCulture(CultureInfo culture)
        {
            texts = culture.TwoLetterISOLanguageName == "de" ? German : English;
        }

        /// <summary>The text of the id in the chosen language, or the given English text.</summary>
        public static string ml_string(int id, string text)
        {
            string found;
            return texts.TryGetValue(id, out found) ? found : text;
        }

        public static string ml_string(int id)
        {
            return ml_string(id, English.ContainsKey(id) ? English[id] : "");
        }
    }
}

/*
 * Loads a JSON file of translated texts for the selected language and looks texts up by key,
 * falling back to the key itself when no text is available. Init reloads the file only when the
 * language code changes. The LanguageCode setter also stores the choice in App.Settings. The
 * shared Current instance starts in German, and Languages lists each language's name in that
 * language.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace SetApp.Common
{
    /// <summary>
    /// Helper class to load text from json.
    /// </summary>
    public class LangManager
    {
        /// <summary>
        /// Created during type initialization, so the German file is read the first time
        /// LangManager is used.
        /// </summary>
        public static LangManager Current = new LangManager(Code.DE);
        /// <summary>
        /// Set by ReadFile; while false, Get returns every key unchanged.
        /// </summary>
        private bool jsonLoaded;
        public static CultureInfo GermanCulture = CultureInfo.CreateSpecificCulture("de-DE");

        public enum Code
        {
            DE,
            EN,
            FR,
            NL,
            HR,
            SL,
            SR,
            IT,

            Undefined
        };

        private Dictionary<string, string> values;

        public Code LanguageCode
        {
            get => langCode;
            set
            {
                // Init returns early when the code is unchanged, but the choice is still written
                // to App.Settings, which saves all settings.
                this.Init(value);
                App.Settings.LangCode = value.ToString();
            }
        }

        public LangManager() : this(Code.EN)
        {
        }

        /// <summary>
        /// Starts as Undefined so the first Init, run from the constructor after field
        /// initializers, always reads a file.
        /// </summary>
        private Code langCode = Code.Undefined;

        public LangManager(Code langCode)
        {
            this.Init(langCode);
        }

        /// <summary>
        /// Falls back to the key itself when no translation exists or no file has loaded.
        /// </summary>
        public string GetLocal(string key)
        {
            if (values != null && values.ContainsKey(key))
            {
                return this.Get(key);
            }

            return key;
        }

        public string GetLocal(string key, CultureInfo ci)
        {
            Console.WriteLine("ci: " + this.langCode.ToString());
            if (!this.langCode.ToString().ToLower().Equals(this.langCode))
            {
                this.Init(langCode);
            }
     
            // Goes through Get, so a missing key or an unloaded file yields the key itself.
            return this.Get(key);
        }

        public void Init(Code langCode)
        {
            // For the same code the loaded texts are kept and the file is not read again.
            if (this.langCode.Equals(langCode))
            {
                return;
            }

            this.langCode = langCode;
            // Cleared first so a failed read leaves no texts from the previous language.
            values = null;

            jsonLoaded = this.ReadFile();
        }

        public void Init(string langCode)
        {
            // Matching ignores case: "de", "fr" and "nl" select their language, and any other
            // text, including "it" or "hr", falls back to English.
            if (langCode.Equals(Code.DE.ToString(), StringComparison.OrdinalIgnoreCase))
            {
                this.Init(Code.DE);
            }
            else if (langCode.Equals(Code.FR.ToString(), StringComparison.OrdinalIgnoreCase))
            {
                this.Init(Code.FR);
            }
            else if (langCode.Equals(Code.NL.ToString(), StringComparison.OrdinalIgnoreCase))
            {
                this.Init(Code.NL);
            }
            else
            {
                this.Init(Code.EN);
            }
        }

        public string Get(string key)
        {
            if (!jsonLoaded)
            {
                return key;
            }

            if (values.ContainsKey(key))
            {
                return values[key];
            }

            return key;
        }

        public Code GetLangCode()
        {
            return langCode;
        }

        private bool ReadFile()
        {
            // The path is built from the lowercase code, for example FR gives "l10n/fr.json". Line
            // breaks and indentation are removed before parsing; the texts keep their spaces.
            string fileContent = SharedResources.GetText("l10n/" + langCode.ToString().ToLower() + ".json").RemoveWhitespace();
            if (fileContent == null || fileContent.Equals(""))
            {
                return false;
            }

            values = JsonConvert.DeserializeObject<Dictionary<string, string>>(fileContent);

            // A JSON literal null deserializes to null and counts as not loaded.
            return values != null;
        }
    }

    class Languages
    {
        /// <summary>
        /// Native names of the eight languages in Code; Undefined has none.
        /// </summary>
        public static string German => "Deutsch";

        public static string English => "English";

        public static string French => "Français";

        public static string Dutch => "Nederlands";

        public static string Croatian => "Hrvatski";

        public static string Slovenian => "Slovenščina";

        public static string Serbian => "Srpski";

        public static string Italian => "Italiano";
    }
}

using System;
using System.Text.RegularExpressions;

namespace SetApp.Common
{
    /// <summary>
    /// String helpers for file names, resource texts and stored settings.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// German umlauts and ß are spelled out, e.g. "Küche" becomes "Kueche".
        /// </summary>
        public static string ReplaceUmlauts(this string value)
        {
            return value?.Replace("ä", "ae").Replace("ö", "oe").Replace("ü", "ue")
                .Replace("Ä", "Ae").Replace("Ö", "Oe").Replace("Ü", "Ue").Replace("ß", "ss");
        }

        /// <summary>
        /// Keeps letters, digits, '_' and '-', e.g. "Room 1/A" becomes "Room1A".
        /// </summary>
        public static string RemoveSpecialChars(this string value)
        {
            return value == null ? null : Regex.Replace(value, "[^A-Za-z0-9_-]", string.Empty);
        }

        /// <summary>
        /// Removes the line breaks and the indentation around them, so the formatting of a JSON
        /// file goes and the spaces inside its texts stay. Null stays null.
        /// </summary>
        public static string RemoveWhitespace(this string value)
        {
            return value == null ? null : Regex.Replace(value, @"\s*[\r\n]\s*", string.Empty);
        }

        /// <summary>
        /// Reads a stored language code such as "DE", "fr" or "de-DE". As in
        /// LangManager.Init(string), only DE, FR and NL are matched and anything else gives EN.
        /// </summary>
        public static LangManager.Code ToLangCodeEnum(this string value)
        {
            var code = (value ?? string.Empty).Split('-', '_')[0];

            if (code.Equals(LangManager.Code.DE.ToString(), StringComparison.OrdinalIgnoreCase))
                return LangManager.Code.DE;
            if (code.Equals(LangManager.Code.FR.ToString(), StringComparison.OrdinalIgnoreCase))
                return LangManager.Code.FR;
            if (code.Equals(LangManager.Code.NL.ToString(), StringComparison.OrdinalIgnoreCase))
                return LangManager.Code.NL;

            return LangManager.Code.EN;
        }
    }
}

/*
 * Parses a two-part firmware version from a file name by finding exactly two RS or TS tags. Each
 * tag is followed by an optional underscore, then a digit and one word character, and the two
 * characters after each tag become the major and then the minor number. Anything else, including a
 * null name or non-numeric characters, yields null.
 */
using System;
using System.Text.RegularExpressions;

namespace Common.Core.Services.Utils
{
    public class FirmwareVersionUtils
    {
        public static Version ParseVersionFromFileName(string fileName)
        {
            if (fileName == null)
            {
                return null;
            }

            try
            {
                var regexFirstPart = new Regex(@"((RS|TS)(_|)([0-9]\w))");
                MatchCollection mainResults = regexFirstPart.Matches(fileName);
                if (mainResults.Count != 2)
                {
                    return null;
                }

                var regexOnlyNumber = new Regex(@"([0-9]\w)");
                MatchCollection majorResults = regexOnlyNumber.Matches(mainResults[0].Value);
                if (majorResults.Count != 1)
                {
                    return null;
                }

                MatchCollection minorResults = regexOnlyNumber.Matches(mainResults[1].Value);
                if (minorResults.Count != 1)
                {
                    return null;
                }

                // Example: "RS_12_TS345" gives 12.34, since only two characters follow each tag. A
                // tag such as "RS1a" yields "1a", which Convert.ToInt32 rejects, so the catch
                // returns null.
                return new Version(Convert.ToInt32(majorResults[0].Value), Convert.ToInt32(minorResults[0].Value));
            }
            catch
            {
                return null;
            }
        }
    }
}

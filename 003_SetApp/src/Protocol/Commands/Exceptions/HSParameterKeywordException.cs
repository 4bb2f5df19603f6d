/*
 * Keyword variant that only forwards to HSParameterException, whose Message reports the unknown
 * keyword with the command's name and code.
 */
using System;
using Newtonsoft.Json.Linq;

namespace SetApp.Protocol.Commands.Exceptions
{
    public class HSParameterKeywordException : HSParameterException
    {
        public HSParameterKeywordException(JToken details = null) : base(details) { }

        public HSParameterKeywordException(String keyword, JToken details = null) : base(keyword, details) { }
    }
}

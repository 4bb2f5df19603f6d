/*
 * Length variant that passes RefType.Length, so Message reports each parameter's maximum character
 * count, or only the one at the given index.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace SetApp.Protocol.Commands.Exceptions
{
    public class HSParameterLengthException : HSParameterException
    {
        public HSParameterLengthException(List<string> parameter, JArray length, JToken details = null) : base(parameter, RefType.Length, length, details) { }

        public HSParameterLengthException(List<string> parameter, JArray length, int index, JToken details = null) : base(parameter, RefType.Length, length, index, details) { }
    }
}

/*
 * Count variant that only forwards to HSParameterException, whose Message reports found versus
 * required parameter counts.
 */
using Newtonsoft.Json.Linq;

namespace SetApp.Protocol.Commands.Exceptions
{
    public class HSParameterCountException : HSParameterException
    {
        public HSParameterCountException(JToken details = null) : base(details) { }

        public HSParameterCountException(int current, int request, JToken details = null) : base(current, request, details) { }
    }
}

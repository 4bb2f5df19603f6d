/*
 * Forwards a rejected connection type to HSParameterException, whose Message lists the command's
 * allowed options.
 */
using Newtonsoft.Json.Linq;

namespace SetApp.Protocol.Commands.Exceptions
{
    public class HSParamterConnectionTypeException : HSParameterException
    {
        public HSParamterConnectionTypeException(HSCommand.Connection connType, JToken details = null) : base(connType, details) { }
    }
}

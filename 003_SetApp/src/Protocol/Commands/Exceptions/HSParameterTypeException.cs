/*
 * Type variant that passes RefType.Type, so Message reports the required type of every parameter,
 * or only of the parameter at the given index.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace SetApp.Protocol.Commands.Exceptions
{
    public class HSParameterTypeException : HSParameterException
    {
        public HSParameterTypeException(List<String> parameter, JArray types, JToken details = null) : base(parameter, RefType.Type, types, details) { }

        public HSParameterTypeException(List<string> parameter, JArray types, int index, JToken details = null) : base(parameter, RefType.Type, types, index, details) { }
    }
}

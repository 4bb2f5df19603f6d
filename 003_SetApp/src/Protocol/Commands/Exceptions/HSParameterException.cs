/*
 * Exception explaining why a command's parameters were rejected, with a Message built from
 * whichever fields a constructor filled. All constructors chain to the one that stores the command
 * details JSON. Message checks, in order, for an unknown keyword, a connection type other than
 * Undefined, a count mismatch, and finally a type or length mismatch, and returns the first text
 * that applies. When details are present, they supply the "name" and "cmd" values, and for
 * connection errors an "options" list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace SetApp.Protocol.Commands.Exceptions
{
    public class HSParameterException : Exception
    {
        public enum RefType { Type, Length, Desc }

        readonly string _keyword;
        readonly JToken _commandDetails;
        readonly List<string> _params;
        /// <summary>
        /// The two defaults differ, so without explicit counts _currentCount never equals
        /// _requestCount; the found/required clause prints only when both counts are non-negative.
        /// </summary>
        readonly int _currentCount = -2;
        readonly int _requestCount = -1;
        readonly int _index = -1;
        readonly JArray _refParamData;
        readonly RefType _refParamType;
        readonly HSCommand.Connection _connType;

        public int ParamterIndex { get { return _index; } }

        public HSParameterException(JToken details = null)
        {
            _commandDetails = details;
        }

        public HSParameterException(int current, int request, JToken details = null) : this(details)
        {
            _currentCount = current;
            _requestCount = request;
        }

        /// <summary>
        /// The counts come from the sizes of the parameter list and the reference array. Equal
        /// sizes fall through Message to the type/length branch, and a mismatch reports COUNT
        /// instead. For example, 3 parameters against a 4-entry type array yield "Found 3
        /// parameter, but 4 parameter required".
        /// </summary>
        public HSParameterException(List<string> parameter, RefType type, JArray data, JToken details = null) : this(parameter?.Count ?? 0, data?.Count ?? 0, details)
        {
            _refParamData = data;
            _params = parameter;
            _refParamType = type;
        }

        /// <summary>
        /// _index selects the single-parameter detail in Message; the default -1 lists every
        /// parameter.
        /// </summary>
        public HSParameterException(List<string> parameter, RefType type, JArray data, int index, JToken details = null) : this(parameter, type, data, details)
        {
            _index = index;
        }

        public HSParameterException(HSCommand.Connection connType, JToken details = null) : this(details)
        {
            _connType = connType;
        }

        public HSParameterException(String keyword, JToken details = null) : this(details)
        {
            _keyword = keyword;
        }

        public override String Message
        {
            get
            {
                String message = "Wrong parameter ";

                if (!String.IsNullOrEmpty(_keyword))
                {
                    message = $"Unknown KEYWORD or TYPE \"{_keyword}\" for HSCommand";
                    message += _commandDetails == null ? ". " : $" \"{_commandDetails["name"]}\" ({_commandDetails["cmd"]}).";
                    return message;
                }

                if (!_connType.Equals(HSCommand.Connection.Undefined))
                {
                    message += $"CONNECTION-TYPE \"{_connType}\" for HSCommand";
                    message += _commandDetails == null ? ". " : $" \"{_commandDetails["name"]}\" ({_commandDetails["cmd"]}).";
                    if (_commandDetails != null)
                    {
                        JArray types = _commandDetails["options"] as JArray;
                        if (types != null)
                            return message + $"(Allowed Options: {string.Join(", ", types)})";
                    }

                    return message;
                }

                if (!_currentCount.Equals(_requestCount))
                {
                    message += $"COUNT for HSCommand";
                    message += _commandDetails == null ? ". " : $" \"{_commandDetails["name"]}\" ({_commandDetails["cmd"]}).";
                    if (_currentCount >= 0 && _requestCount >= 0)
                        message += $" (Found {_currentCount} parameter, but {_requestCount} parameter required)";

                    return message;
                }

                // Any RefType other than Type, including Desc, is labelled LENGTH.
                message += $"{(_refParamType.Equals(RefType.Type) ? "TYPE" : "LENGTH")} for HSCommand";
                message += _commandDetails == null ? ". " : $" \"{_commandDetails["name"]}\" ({_commandDetails["cmd"]}).";
                if (_refParamData != null)
                {
                    List<String> requiredTypes = new List<string>();
                    // Reaching this branch means the counts matched, so _params and _refParamData
                    // both hold _requestCount entries for the loop.
                    if (_index == -1)
                    {
                        for (int i = 0; i < _requestCount; ++i)
                        {
                            if (_refParamType.Equals(RefType.Type))
                                requiredTypes.Add($" P{i}: \"{_params[i]}\" as {_refParamData[i].ToString().ToUpper()}");
                            else
                                requiredTypes.Add($" P{i}: \"{_params[i]}\" max {_refParamData[i].ToString().ToUpper()} Chars");
                        }
                    }
                    else
                    {
                        if (_refParamType.Equals(RefType.Type))
                            return message + $" (Parameter {_index} with value \"{_params[_index]}\" must be a {_refParamData[_index].ToString().ToUpper()} value)";

                        // Length references are parsed as integers for pluralising: a maximum of 1
                        // gives "Char" and 5 gives "Chars".
                        int maxLength = Int32.Parse(_refParamData[_index].ToString());
                        return message + $" (Parameter {_index} with value \"{_params[_index]}\" maximum length of {maxLength} Char{(maxLength > 1 ? "s" : "")})";
                    }
                    message += $"(Requires: {string.Join(", ", requiredTypes)})";
                }

                return message;
            }
        }
    }
}

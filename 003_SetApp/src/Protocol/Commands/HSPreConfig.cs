/*
 * Stages pending device settings as old/new value pairs keyed by command identifier until they are
 * saved. Set records a pair and raises the static ShowSaveAlert flag that AppMainPage checks,
 * IsSet reports whether any pair actually changed, and Get returns a staged new value. Reset
 * either enqueues SET commands that restore each old value or, with restore false, only copies a
 * staged "92" value into HSDevice.DefinedPassword; both ways it then clears the staging.
 */
using System;
using System.Collections.Generic;

namespace SetApp.Protocol.Commands
{
    public class HSPreConfig
    {
        public static HSPreConfig Current = new HSPreConfig();
        /// <summary>
        /// Static and shared by all instances; the constructor sets it to false, and
        /// ShowResultForConfigChanged sets it from the save result.
        /// </summary>
        public static Boolean ShowSaveAlert;

        private Dictionary<String, Tuple<String, String>> preConfigList;

        public HSPreConfig()
        {
            ShowSaveAlert = false;
            preConfigList = new Dictionary<String, Tuple<String, String>>();
        }

        public void Set(String key, String oldValue, String newValue)
        {
            ShowSaveAlert = true;
            Tuple<String, String> paramPair = new Tuple<string, string>(oldValue, newValue);

            // A repeated key overwrites the whole pair, old value included, so the stored old
            // value is the one passed in the latest call.
            if (preConfigList.ContainsKey(key))
                preConfigList[key] = paramPair;
            else
                preConfigList.Add(key, paramPair);
        }

        public bool Get(String key, out String value)
        {
            Tuple<String, String> paramPair = null;

            bool result = preConfigList.TryGetValue(key, out paramPair);
            // A missing key yields false with an empty string as the value.
            if (result)
                value = paramPair.Item2;
            else
                value = String.Empty;

            return result;
        }

        public Boolean IsSet()
        {
            if (preConfigList?.Count == 0)
                return false;

            foreach (KeyValuePair<String, Tuple<String, String>> pair in preConfigList)
            {
                Tuple<String, String> paramPair = pair.Value;

                // Pairs whose two values are equal don't count, so setting a value back to its
                // original makes IsSet return false.
                if (!paramPair.Item1.Equals(paramPair.Item2))
                    return true;
            }

            return false;
        }

        public void Reset(bool restore = true)
        {
            if(restore)
            {
                foreach (KeyValuePair<String, Tuple<String, String>> pair in preConfigList)
                {
                    String identifier = pair.Key;
                    Tuple<String, String> paramPair = pair.Value;

                    HSCommand cmd = new HSCommand()
                    {
                        Identifier = identifier,
                        ConnectionType = HSCommand.Connection.SET,
                        Parameter = paramPair.Item1.GetParameter()
                    };
                    HSCommandQueue.Current.Enqueue(cmd);
                }
            }
            else
            {
                String oldDefinedPw = String.Empty;
                if(Get("92", out oldDefinedPw))
                    HSDevice.DefinedPassword = oldDefinedPw;
            }

            // Clearing happens after the enqueue loop, since each command has already taken its
            // parameters.
            preConfigList.Clear();
        }
    }
}

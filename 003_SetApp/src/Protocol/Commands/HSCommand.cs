/*
 * Models one text command of a line-based device protocol. It holds a command id, a connection
 * type and a parameter list, renders them as the text to send in ToString, and turns the device's
 * reply into an acceptance flag, an error code and callbacks. A static constructor loads a JSON
 * command catalogue once. Setting Identifier looks up the matching entry, and once both an id and
 * a parameter list are present, InitDetails reads the expected parameter types, descriptions and
 * lengths for the current connection type. The Response setter is the entry point for replies: it
 * dispatches DataReceived and ErrorReceived to the Xamarin.Forms main thread, while
 * OnResponseReceived fires on the caller's thread, and ResponseReset clears the reply state so the
 * object can be reused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SetApp.Protocol.Commands;
using Newtonsoft.Json.Linq;
using SetApp.Protocol.Commands.Exceptions;
using SetApp.Common;
using Xamarin.Forms;

namespace SetApp.Protocol.Commands
{
    /// <summary>
    /// Instances are mutable and use no locking; the Parameter, ConnectionType and Identifier
    /// setters all feed the one-time detail lookup in ParameterCheck.
    /// </summary>
    public class HSCommand
    {
        // Commando Linien-ID (aus HM TS Setup V01 02.xls)
        public const string Connect = "CON";
        public const string Hex = "HEX";
        public const string Verify = "VERIFY";
        public const string RtcTimDat = "10";
        public const string CfgSummer = "11";
        public const string CfgStatus = "12";
        public const string CfgName = "13";
        public const string CfgValves = "14";
        public const string CfgVol = "16";
        public const string CfgTemp = "17";
        public const string CfgFlags = "18";
        public const string CfgFloMon = "19";
        public const string CfgLeakMon = "20";
        public const string CfgOflTO = "21";
        public const string CfgDio = "22";
        public const string FlpNofPrg = "30";
        public const string FlpPrg = "31";
        public const string FlpNofMod ="32";
        public const string FlpNamMod="33";
        public const string FlpFctSet="34";
        public const string PrjMasSlv = "40";
        public const string FlpCurMod = "41";
        public const string PrjLstFls = "42";
        public const string VlvDoWork = "50";
        public const string SNSValues = "51";
        public const string Errors = "81";
        public const string Warnings = "82";
        public const string Service = "90";
        public const string Password = "92";
        public const string FactoryRs = "93";
        public const string RdFlshLog = "100";
        public const string RdNumFlsL = "101";
        public const string DelFlshL = "102";
        public const string FctSerial = "200";
        public const string FctArtRS = "201";
        public const string FctProdD = "202";
        public const string FctMACAdd = "203";
        public const string FctCalRTC = "204";
        public const string FctCalTSn = "205";
        public const string FctTest = "206";
        public const string FctBSLVer = "207";
        public const string EnterUpdM = "209";
        public const string EnterBSL = "210";
        public const string BTInit = "211";
        public const string BTTest = "212";
        public const string FLSChkCon = "213";
        public const string RWEMem = "220";
        public const string NoBleAdv = "221";
        public const string Reboot = "250";
        public const string Versions = "254";
        public const string Type = "255";
        public const string Custom = "Custom";

        public const string True = "1";
        public const string False = "0";
        /// <summary>
        /// Resource path read once by the static constructor; an empty or unparsable file leaves
        /// the catalogue null.
        /// </summary>
        private const string CommandDataFile = "Resources/hs_command_list.json";

        /// <summary>
        /// The member name is what ToString appends, for example SET, and its lowercase form
        /// prefixes the catalogue keys in InitDetails.
        /// </summary>
        public enum Connection { Undefined, GET, SET, RST, NOL, EXT, ENL, NotFound }
        /// <summary>
        /// None through WrongParamterType take 0 to 5 implicitly, so no named member has the value
        /// 6; the Response setter assigns these values through GetError.
        /// </summary>
        public enum ResponseError { None, WrongChecksum, UnknownCommandKeyword, UnknownCommandNumber, WrongParamterCount, WrongParamterType, NeedsPassword = 7, VerifyFailed = 98, Unknown = 255 }
        /// <summary>
        /// None is -1, so real program types start at 0; Consumption triggers the parameter padding
        /// in the Response setter.
        /// </summary>
        public enum FlushProgramType { None = -1, Time = 0, Interval = 1, Temperature = 2, Volume = 3, Consumption = 4 }

        //--- JSON Keys 
        public static string KeyCmd = "cmd";
        public static string KeyName = "name";
        public static string KeyDescription = "description";
        public static string KeyAccessType = "accessType";
        public static string KeyOptions = "options";
        /// <summary>
        /// Combined after a lowercase connection type with KeyType, KeyDesc, KeyLength or
        /// KeyFixedCount, giving keys such as getParamType or setParamFixedCount.
        /// </summary>
        public static string KeyParam = "Param";
        public static string KeyResponse = "Response";
        public static string KeyRulesValues = "RulesValues";
        public static string KeyCount = "Count";
        public static string KeyAccessExtended = "AccessExtended";
        public static string KeyAccessPassword = "AccessPassword";
        public static string KeyType = "Type";
        public static string KeyLength = "Length";
        public static string KeyDesc = "Desc";
        public static string KeyFixedCount = "FixedCount";

        // keys for validation of command parameters
        public const string paramTypeList = "list";
        public const string paramTypeText = "text";
        public const string paramTypeNumber = "number";
        public const string paramTypeBitMask = "bitmask";
        public const string paramTypeSecond = "second";
        public const string paramTypeMinute = "minute";
        public const string paramTypeFlow = "flow";
        public const string paramTypeTemp = "temp";
        public const string paramTypePOT = "POT"; // Percent of target volume

        /// <summary>
        /// Reading returns GET instead of Undefined when the id is numeric, so id 12 with no type
        /// set reads as GET, while CON stays Undefined. The backing field keeps Undefined, so the
        /// Parameter setter's CMD branch still sees it as unset. Setting re-runs ParameterCheck,
        /// which only has an effect if the details have not been read yet.
        /// </summary>
        public Connection ConnectionType 
        {
            get 
            {
                int id;
                bool isidnum = int.TryParse(commandId, out id);
                if (conType.Equals(Connection.Undefined) && isidnum)
                    return Connection.GET;

                return conType;
            }
            set
            {
                conType = value;
                ParameterCheck();
            }
        }
        /// <summary>
        /// Setting this does more than store a list. CMD 12 SET 5 is parsed into id 12, type SET
        /// and parameters [5]. A list whose first item contains CON sets the id and type instead,
        /// and any other list becomes the parameters. The value must not be null, because its Count
        /// is read.
        /// </summary>
        public List<string> Parameter
        {
            get
            {
                return commandParameter;
            }
            set
            {
                bool isCustomCommand = false;
                // CMD parsing applies only while the type field is still unset and the id is null
                // or Custom.
                if (conType.Equals(Connection.Undefined))
                {
                    if (Identifier == null || Identifier.Equals(HSCommand.Custom))
                    {
                        if (value.Count >= 3)
                        {
                            if (value[0].Equals("CMD"))
                            {
                                isCustomCommand = true;

                                int id;
                                // A non-numeric id, as in CMD abc GET, leaves Identifier unchanged
                                // while still setting the type.
                                if (int.TryParse(value[1], out id))
                                {
                                    Identifier = value[1];
                                }

                                // Identifier is assigned before the type and the parameters. Its
                                // ParameterCheck usually stops early because the parameters are
                                // still null, so the final check below reads the details with the
                                // parsed type.
                                ConnectionType = value[2].ToConnTypeEnum();
                                // With exactly three items, the previous parameter list is kept,
                                // or an empty one is used if there was none.
                                if (value.Count > 3)
                                {
                                    List<string> ap = new List<string>();
                                    for (int i = 3; i < value.Count; i++)
                                    {
                                        ap.Add(value[i]);
                                    }
                                    commandParameter = ap;
                                }
                            }
                        }
                    }
                }
                if (!isCustomCommand)
                {
                    // A single item always becomes the parameter list, even if it is CON.
                    if (value.Count> 1) 
                    {
                         // Contains, not equality, so any first item containing CON takes this
                         // branch; items after the second are not stored.
                         if (value[0].Contains(Connect)) 
                         {
                             Identifier = value[0].Trim();
                             ConnectionType = value[1].Trim().ToConnTypeEnum();
                         }
                         else 
                         {
                             commandParameter = value;
                         }
                    }
                    else 
                    {
                         commandParameter = value;
                    }
                }
                // Guarantees a non-null list so that ParameterCheck can proceed and ToString can
                // join it.
                if (commandParameter == null)
                    commandParameter = new List<string>();
                ParameterCheck();
            }
        }

        /// <summary>
        /// Initialised with an empty delegate so raising it needs no subscriber; it fires
        /// synchronously on the thread that sets Response.
        /// </summary>
        public event EventHandler<HSCommandEventArgs> OnResponseReceived = delegate { };
        private List<string> commandParameter;
        private string commandResponse;
        private Connection conType;
        /// <summary>
        /// Set after the first ParameterCheck that has both an id and parameters, so InitDetails is
        /// not repeated on later setter calls.
        /// </summary>
        private bool isParameterChecked;


        public string Response
        {
            get 
            {
                return commandResponse;
            }
            protected internal set 
            {
                commandResponse = value;
                // The key is taken before the CK rewrite and is later compared with the id, so
                // replies meant for other commands can be ignored.
                var cmdRes = commandResponse.GetCommandKey();
                //---
                if (commandResponse.TrimStart().StartsWith("CK", StringComparison.OrdinalIgnoreCase)) 
                {
                    // Replace works on the whole string, so every CK in the text becomes ACK, not
                    // only the leading one.
                    commandResponse = commandResponse.Replace("CK", "ACK");
                }

                // Acceptance is a plain substring test for ACK anywhere in the reply.
                IsAccepted = commandResponse.Contains("ACK");

                if (!IsAccepted) 
                {
                    Error = commandResponse.GetError();
                    // The handler runs only when its delegate has a target object, so a delegate
                    // to a static method is not called; it receives the reply's parameters on the
                    // main thread.
                    if (ErrorReceived != null && ErrorReceived.Target != null)
                    {
                        Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                        {
                            List<string> param = commandResponse.GetParameter();
                            ErrorReceived(param);
                        });
                    }
                }

                // Error handling above runs before this filter, so ErrorReceived may fire for a
                // reply whose key differs from the id; the callbacks below fire only for a
                // matching key or for CON.
                if (commandId != HSCommand.Connect && cmdRes != commandId) 
                {
                    return;
                }

                // Identifier must be non-null here; only accepted replies to commands other than
                // CON raise OnResponseReceived.
                if (!Identifier.Equals(HSCommand.Connect) && IsAccepted)
                {
                    OnResponseReceived?.Invoke(this, new HSCommandEventArgs(commandResponse.GetParameter()));
                }

                if(DataReceived != null)
                {
                    // DataReceived is dispatched for CfgStatus, for SET commands, or when the
                    // delegate has a target, so a static-method delegate on a GET of another id is
                    // skipped.
                    if ( Identifier.Equals(HSCommand.CfgStatus) 
                        || ConnectionType.Equals(Connection.SET) 
                        || DataReceived.Target != null)
                    {
                        // CON replies and rejected replies pass null instead of a parameter list.
                        if (Identifier.Equals(HSCommand.Connect) || !IsAccepted)
                        {
                            Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                            {
                                DataReceived?.Invoke(null);
                            });
                        }
                        else
                        {
                            var param = commandResponse.GetParameter();
                            // An accepted Consumption flush program reply with exactly 8
                            // parameters gets two more, 1 and the FlpNofPrg id 30, so the receiver
                            // sees 10 items.
                            if (Identifier.Equals(HSCommand.FlpPrg) && param.GetFlushProgramType(0).Equals(FlushProgramType.Consumption) && param.Count == 8)
                            {
                                param.AddRange(new string[] { "1", HSCommand.FlpNofPrg });
                            }
                            Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                            {
                                DataReceived?.Invoke(param);
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only rejected replies change it, and ResponseReset returns it to None.
        /// </summary>
        public ResponseError Error { get; private set; }
        public Action<List<string>> DataReceived { get; set; }
        public Action<List<string>> ErrorReceived { get; set; }
          
        /// <summary>
        /// Needs a non-empty id and a non-null parameter list. It reads details only if the
        /// catalogue had an entry for the id, but marks the check as done either way until
        /// ResponseReset.
        /// </summary>
        private void ParameterCheck()
        {
            if (string.IsNullOrEmpty(commandId) || commandParameter == null || isParameterChecked)
                return;
            
            if (commandData != null)
            {
                InitDetails();
            }

            isParameterChecked = true;
        }

        public bool IsAccepted { get; private set; }  

        /// <summary>
        /// Clears the reply state and re-arms ParameterCheck. The id, type, parameters and
        /// catalogue entry are kept, so the same command can be sent again.
        /// </summary>
        public void ResponseReset()
        {
            commandResponse = null;
            isParameterChecked = false;
            IsAccepted = false;
            Error = ResponseError.None;
        }

        /// <summary>
        /// Ordinal comparison of the id; returns false when no id is set.
        /// </summary>
        public bool Compare(string id) 
        {
            return commandId != null && commandId.Equals(id);
        }

        /// <summary>
        /// Builds the text to send. Id 13 with type SET and parameters [x] gives CMD 13 SET
        /// followed by x as AddQuotes renders it. Numeric id 12 with no type and no parameters
        /// gives CMD 12 GET, because of the ConnectionType default.
        /// </summary>
        public override string ToString()
        {
            // Without an id, or for Custom, only the parameter list is sent.
            if (commandId == null || commandId.Equals(string.Empty) || commandId.Equals(HSCommand.Custom))
            {
                return string.Join(" ", Parameter.AddQuotes());
            }

            int id;
            bool isidnum = int.TryParse(commandId, out id);
            //---
            string cmd = string.Empty;
            if (isidnum)
            {
                cmd = "CMD " + commandId;
            }
            else
            {
                cmd = commandId;
            }

            // EnterUpdM is sent bare, as CMD 209, without a type or parameters.
            if (commandId.Equals(HSCommand.EnterUpdM))
            {
                return cmd;
            }

            if (!ConnectionType.Equals(Connection.Undefined))
            {
                cmd += " " + ConnectionType.ToString();
            }

            if (Parameter != null && Parameter.Count > 0)
            {
                cmd += " " + string.Join(" ", Parameter.AddQuotes());
            }
            
            return cmd;
        }

        public static List<string> GetParameterZero()
        {
            return GetParameter(0);
        }

        public static List<string> GetParameterOne()
        {
            return GetParameter(1);
        }

        /// <summary>
        /// Turns a number into a parameter list through the same string GetParameter extension that
        /// is used for replies.
        /// </summary>
        public static List<string> GetParameter(int val)
        {
            return val.ToString().GetParameter();
        }

        //==================================================
        #region "Json Query - Cmd Detail Handling"

        static readonly JContainer commandDataList;

        /// <summary>
        /// Catalogue entry for the current id, or null when none matched or the catalogue failed to
        /// load.
        /// </summary>
        JToken commandData;
        string commandId;
        /// <summary>
        /// Number of parameters actually supplied, captured in InitDetails.
        /// </summary>
        int currentParamCount;
        /// <summary>
        /// Expected parameter count: the length of the ParamType array, or the supplied count when
        /// FixedCount is false.
        /// </summary>
        int paramCount;
        JArray paramTypes;
        JArray paramDescs;
        JArray paramLength;
        JArray optionTypes;

        //============

        public string Identifier
        {
            get
            {
                return commandId;
            }
            set
            {
                commandId = value;
                // Without a catalogue, the lookup and ParameterCheck are skipped and commandData
                // keeps its earlier value.
                if (commandDataList == null)
                    return;

                // The id is inserted into a JSONPath filter over the Commands array and matched
                // against each entry's cmd field; SelectToken yields null when nothing matches.
                this.commandData = commandDataList.SelectToken("$.Commands[?(@.cmd == '" + commandId + "')]");
                ParameterCheck();
            }
        }

        /// <summary>
        /// Display name from the entry's name field, falling back to the raw id.
        /// </summary>
        public string Name
        {
            get
            {
                if(commandData == null)
                {
                    return this.Identifier;
                }
                return commandData[HSCommand.KeyName].ToString();
            }
        }

        /// <summary>
        /// Runs once, before the type is first used. Any failure leaves commandDataList null rather
        /// than throwing, so instances then work without catalogue details.
        /// </summary>
        static HSCommand()
        {
            if (commandDataList == null)
            {
                string json = SetApp.Common.SharedResources.GetText(CommandDataFile);
                if (json == null || json.Equals(string.Empty))
                {
                    return;
                }
                try
                {
                    commandDataList = JObject.Parse(json);
                }
                catch (Exception) 
                {
                    return;
                }
            }
        }

        #region "Command Initialization"

        void InitDetails()
        {
            // The property is read rather than the field, so a numeric id with no type uses get
            // keys. SET gives setParamType, setParamDesc, setParamLength and setParamFixedCount.
            string id = this.ConnectionType.ToString().ToLower();
            // The as JArray cast yields null for missing or non-array values, and the counts below
            // treat null as zero.
            this.optionTypes = commandData[HSCommand.KeyOptions] as JArray;
            this.paramTypes = commandData[id + HSCommand.KeyParam + HSCommand.KeyType] as JArray;
            this.paramDescs = commandData[id + HSCommand.KeyParam + HSCommand.KeyDesc] as JArray;
            this.paramLength = commandData[id + HSCommand.KeyParam + HSCommand.KeyLength] as JArray;
            this.paramCount = this.paramTypes?.Count() ?? 0;
            this.currentParamCount = this.Parameter?.Count ?? 0;

            JToken fix = commandData[id + HSCommand.KeyParam + HSCommand.KeyFixedCount];
            // Only an explicit false relaxes the count; a missing key keeps the declared count.
            if (fix != null && !(bool)fix)
            {
                this.paramCount = this.currentParamCount;
            }
        }

        void CheckWithDetails()
        {
            switch (Error)
            {
                case ResponseError.UnknownCommandKeyword:
                case ResponseError.UnknownCommandNumber:
                    throw new HSParameterKeywordException(Identifier == null ? Parameter[0] : Identifier, commandData);

                case ResponseError.WrongParamterCount:
                    throw new HSParameterCountException(commandData);

                case ResponseError.WrongParamterType:
                    throw new HSParameterTypeException(Parameter, paramTypes, commandData);

                default:
                    bool optionFound = false;
                    if (optionTypes != null)
                    {
                        foreach (JToken ot in optionTypes)
                        {
                            var curType = ot.ToString().ToConnTypeEnum();
                            optionFound = this.ConnectionType.Equals(curType);
                            if (optionFound)
                            {
                                break;
                            }
                        }
                    }

                    if (!optionFound)
                    {
                        throw new HSParamterConnectionTypeException(this.ConnectionType, commandData);
                    }

                    if (!this.currentParamCount.Equals(this.paramCount))
                    {
                        throw new HSParameterCountException(this.currentParamCount, this.paramCount, commandData);
                    }

                    for (int i = 0; i < this.paramCount; i++)
                    {
                        string param = Parameter[i];
                        int resNum;
                        bool isIntParam = int.TryParse(param, out resNum);

                        int curParamLength = int.Parse(paramLength[i].ToString());
                        string curParamType = this.paramTypes[i].ToString();

                        if (curParamType.Equals(HSCommand.paramTypePOT) || curParamType.Equals(HSCommand.paramTypeBitMask) || curParamType.Equals(HSCommand.paramTypeNumber))
                        {
                            if (!isIntParam) 
                            {
                                throw new HSParameterTypeException(Parameter, paramTypes, i, commandData);
                            }
                        }

                        if (param.Length > curParamLength)
                        {
                            throw new HSParameterLengthException(Parameter, paramLength, i, commandData);
                        }
                    }
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Raw value of any field of the current entry, or null when there is no entry or the key
        /// is absent.
        /// </summary>
        public JToken GetDetails(string key)
        {
            if (commandData == null)
            {
                return null;
            }
            return this.commandData[key];
        }
        
        /// <summary>
        /// The whole parsed catalogue, shared by all instances; null if loading failed.
        /// </summary>
        public static JContainer GetReferences()
        {
            return commandDataList;
        }

        #endregion
    }
}

/*
 * Keeps the app's persistent settings as four JSON sections in Application.Current.Properties: a
 * general app settings object, a list of saved device-settings entries, a list of firmware records
 * keyed by device identifier, and a simulation settings object. Load parses each section from its
 * stored string or starts it empty. The members then read and change the in-memory JSON, and most
 * setters and mutators call Save, which writes every section back as a string and persists the
 * properties. Device-settings queries keep only the entries whose MAC maps to the device type of
 * the currently connected HSDevice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace SetApp.Common
{
    using SetApp.HS2BTLib;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using Xamarin.Forms;
    using SetApp.Protocol;

    /// <summary>
    /// This class save customer settings object to device by Xamarin.Forms.Application.Current.Properties
    /// </summary>
    public class CustomSettings
    {
        /// <summary>
        /// Property keys under which each section is stored as one JSON string.
        /// </summary>
        private const string keyHSSettings = "HSSettings";
        private const string keyAppSettings = "AppSettings";
        private const string keySimulationSettings = "SimulationSettings";
        private const string keyFirmwareSettings = "FirmwareSettings";

        /// <summary>
        /// Field names used inside the stored JSON entries and the app settings object.
        /// </summary>
        private const string keyName = "Name";
        private const string keyDescription = "Description";
        private const string keyData = "Data";       
        private const string keyUnique = "UniqueKey";
        private const string keyMac = "Mac";        
        private const string keySimSettings = "SimSettings";
        private const string keySaveSim = "SaveSimulationSettings";
        private const string keySimDisplay = "ShowSimulationDisplay";
        private const string keyTimeStamp = "Timestamp";
        private const string keyLanguage = "Language";
        private const string keyDevicePageType = "DevicePageType";
        private const string keyBLEQueueStatus = "QueueStatus";
        private const string keyDeviceIdentifier = "DeviceIdentifier";
        private const string keyPackageVersion = "PackageVersion";
        private const string keyFirmwareFile = "FirmwareFile";

        /// <summary>
        /// Set from Application.Current in the constructor; every read and write of the stored
        /// sections goes through its Properties.
        /// </summary>
        private Application _application;
        /// <summary>
        /// In-memory copies of the sections. Load replaces all of them, so a change made here and
        /// not yet saved is lost on the next Load.
        /// </summary>
        private JArray mHsSettings;
        private JArray mFirmwareSettings;
        private JObject simSettings;
        private JContainer appSettings;

        public string LangCode
        {
            // A missing Language entry reads as an empty string rather than null.
            get => appSettings?[keyLanguage] != null ? appSettings?[keyLanguage].ToString() : string.Empty;
            set
            {
                appSettings[keyLanguage] = value;
                Save();
            }
        }

        public bool IsDevicePageCarousel
        {
            // A missing entry reads as false; the setter writes the flag and then saves all four
            // sections at once.
            get => appSettings[keyDevicePageType] != null && (bool)appSettings[keyDevicePageType];
            set
            {
                appSettings[keyDevicePageType] = value;
                Save();
            }
        }

        public bool QueueStatus
        {
            get => appSettings[keyBLEQueueStatus] != null && (bool)appSettings[keyBLEQueueStatus];
            set
            {
                appSettings[keyBLEQueueStatus] = value;
                Save();
            }
        }

        public bool SimulationDisplay
        {
            get => appSettings[keySimDisplay] != null && (bool)appSettings[keySimDisplay];
            set
            {
                appSettings[keySimDisplay] = value;
                Save();
            }
        }

        public bool SaveSimulationSettings
        {
            // Same pattern as the flags above: an absent key means false.
            get => appSettings[keySaveSim] != null && (bool)appSettings[keySaveSim];
            set
            {
                appSettings[keySaveSim] = value;
                Save();
            }
        }

        public Dictionary<string, string> SimulationSettings
        {
            get
            {
                // Reloads every section from Properties first, so the result reflects the stored
                // state; the value is a JSON string nested inside the section, hence the second
                // deserialization below.
                Load();
                Dictionary<string, string> simData = new Dictionary<string, string>();

                // An empty dictionary comes back when the section was never stored, and also when
                // it lacks the SimSettings entry.
                if (!_application.Properties.ContainsKey(keySimulationSettings))
                {
                    return simData;
                }

                var simSettingsJson = simSettings[keySimSettings];

                if (simSettingsJson != null)
                {
                    return JsonConvert.DeserializeObject<Dictionary<string, string>>(simSettingsJson.ToString());
                }

                return simData;
            }

            set
            {
                // Clears the whole section, so any other field in it is dropped; the dictionary is
                // stored as text, for example {"a":"1"} becomes a string value under SimSettings,
                // not a nested object.
                simSettings.RemoveAll();
                string json = JsonConvert.SerializeObject(value);
                simSettings.Add(keySimSettings, json);
                Save();
            }
        }

        /// <summary>
        /// Expose the entry field names so callers can read entries taken from HsSettings.
        /// </summary>
        public string KeyName { get => keyName; }
        public string KeyDescription { get => keyDescription; }
        public string KeyUniqueID { get => keyUnique; }
        public string KeyMac { get => keyMac; }

        /// <summary>
        /// Initialize a CustomSettings instance.
        /// </summary>
        public CustomSettings(Application application)
        {
            _application = Application.Current;
            this.Load();
        }

        /// <summary>
        /// Each section becomes a parse of its stored string, or an empty container when the key is
        /// absent; a stored string that is not valid JSON makes JObject.Parse or JArray.Parse
        /// throw.
        /// </summary>
        public void Load()
        {
            if (_application.Properties.ContainsKey(keyAppSettings))
            {
                appSettings = JObject.Parse(_application.Properties[keyAppSettings].ToString());
            }
            else
            {
                appSettings = new JObject();
            }

            if (_application.Properties.ContainsKey(keyHSSettings))
            {
                mHsSettings = JArray.Parse(_application.Properties[keyHSSettings].ToString());
            }
            else
            {
                mHsSettings = new JArray();
            }

            if (_application.Properties.ContainsKey(keyFirmwareSettings))
            {
                mFirmwareSettings = JArray.Parse(_application.Properties[keyFirmwareSettings].ToString());
            }
            else
            {
                mFirmwareSettings = new JArray();
            }
            

            if (_application.Properties.ContainsKey(keySimulationSettings))
            {
                simSettings = JObject.Parse(_application.Properties[keySimulationSettings].ToString());
                return;
            }

            simSettings = new JObject();
        }

        /// <summary>
        /// Properties is updated synchronously before the await, so a Load right after Save sees
        /// the new strings; callers continue before SavePropertiesAsync has finished writing to
        /// storage.
        /// </summary>
        public async void Save()
        {            
            // The four section keys are removed before the sections are written back. Any other key
            // stored there, including ones added through Set, is kept.
            _application.Properties.Remove(keyAppSettings);
            _application.Properties.Remove(keyHSSettings);
            _application.Properties.Remove(keyFirmwareSettings);
            _application.Properties.Remove(keySimulationSettings);

            if(appSettings != null)
            {
                _application.Properties[keyAppSettings] = appSettings.ToString();
            }

            if (mHsSettings != null)
            {
                _application.Properties[keyHSSettings] = mHsSettings.ToString();
            }           

            if (mFirmwareSettings != null)
            {
                _application.Properties[keyFirmwareSettings] = mFirmwareSettings.ToString();
            }          

            if (simSettings != null)
            {
                _application.Properties[keySimulationSettings] = simSettings.ToString();
            }

            await _application.SavePropertiesAsync();
        }

        /// <summary>
        /// True only when the app settings section has been stored at least once and the in-memory
        /// object holds the key.
        /// </summary>
        public bool HasAppSettings(string key)
        {
            return this._application.Properties.ContainsKey(keyAppSettings) && appSettings[key] != null;
        }

        /// <summary>
        /// Appends a new entry on every call, even for a MAC already stored; entries are told apart
        /// by a fresh GUID and by the Unix time in seconds, which GetHsData uses to pick the
        /// newest.
        /// </summary>
        public void SaveHSSettings(string name, string mac, string desc, List<string> data)
        {
            JObject newHsSettings = new JObject();
            newHsSettings.Add(keyUnique, Guid.NewGuid());
            newHsSettings.Add(keyName, name);
            newHsSettings.Add(keyDescription, desc);
            newHsSettings.Add(keyMac, mac);
            newHsSettings.Add(keyData, new JArray(data));
            newHsSettings.Add(keyTimeStamp, DateTimeOffset.Now.ToUnixTimeSeconds());

            mHsSettings.Add(newHsSettings);
            this.Save();
        }

        public void SaveFirmwareSettings(string deviceIdentifier, long packageVersion, string firmwareFile)
        {
            // The first existing record for the identifier is removed before appending, so each
            // identifier keeps a single record, now at the end of the list.
            var item = GetFirmwareJToken(deviceIdentifier);

            if (item != null)
            {
                mFirmwareSettings.Remove(item);
            }
            JObject firmwareSetting = new JObject();
            firmwareSetting.Add(keyDeviceIdentifier, deviceIdentifier);
            firmwareSetting.Add(keyPackageVersion, packageVersion);
            firmwareSetting.Add(keyFirmwareFile, firmwareFile);
            mFirmwareSettings.Add(firmwareSetting);

            this.Save();
        }

        public string GetFirmwareFile()
        {
            // Looks up the record of the currently connected device; when there is none the result
            // is an empty string.
            return HasFirmwareJToken(HSDevice.Current.DeviceIdentifier) ? (string)GetFirmwareJToken(HSDevice.Current.DeviceIdentifier)[keyFirmwareFile] : string.Empty;
        }

        public long GetFirmwarePackageVersion()
        {
            // When the current device has no record the version is 0.
            return HasFirmwareJToken(HSDevice.Current.DeviceIdentifier) ? (long)GetFirmwareJToken(HSDevice.Current.DeviceIdentifier)[keyPackageVersion] : 0;
        }

        private JToken GetFirmwareJToken(string deviceIdentifier)
        {
            return mFirmwareSettings.FirstOrDefault(item => ((string)item[keyDeviceIdentifier]).Equals(deviceIdentifier));
        }

        private bool HasFirmwareJToken(string deviceIdentifier)
        {
            return mFirmwareSettings.Any(item => ((string)item[keyDeviceIdentifier]).Equals(deviceIdentifier));
        }
        
        public SettingsData GetHsData(string macAdress)
        {
            // Walks the entries for the current device type from the last appended back to the
            // first.
            var jArray = HsSettingsForDeviceType.Reverse();
            Dictionary<long, SettingsData> settingsDictionary = new Dictionary<long, SettingsData>();

            foreach (var jToken in jArray)
            {
                // Each entry is fetched again by its GUID through App.Settings, not this instance,
                // and parsed from its JSON text.
                var guid = ((string)jToken[App.Settings.KeyUniqueID]).ToString();
                var json = App.Settings.GetHsSettingsJsonString(guid);
                JObject hsSetting = JObject.Parse(json);
                try
                {
                    if (hsSetting[keyMac].Value<string>().Equals(macAdress) == false) continue;
                    
                    // A timestamp that fails to parse becomes 0.
                    long.TryParse(hsSetting[keyTimeStamp].Value<string>(), out var timestamp);
                    var name = hsSetting[keyName].Value<string>();
                    var data = (hsSetting[keyData] as JArray).ToObject<List<string>>();
                              
                    // Dictionary.Add throws ArgumentException on a repeated timestamp, and the
                    // catch below swallows it; because the walk runs backward, the entry appended
                    // later wins. Example: timestamps 100, 200, 200 for this MAC keep the third
                    // entry for 200.
                    settingsDictionary.Add(timestamp, new SettingsData(name, data));
                }
                catch (ArgumentException) { }
            }

            // The highest timestamp wins, so entries at 100 and 200 give the one saved at 200;
            // with no match the default pair is returned, whose Value is null.
            return settingsDictionary.OrderByDescending(d => d.Key).FirstOrDefault().Value;
        }

        public JArray HsSettings => this.mHsSettings; 

        /// <summary>
        /// Lazy: the filter runs again on every enumeration, against whichever device is current at
        /// that moment; formatting the MAC token gives its text for GetDeviceType.
        /// </summary>
        public IEnumerable<JToken> HsSettingsForDeviceType => mHsSettings.Where(d => HSBleDevice.GetDeviceType(String.Format("{0}", d[keyMac])) == HSDevice.Current.DeviceType);

        public JContainer GetAppSettings => this.appSettings;

        public void DeleteLangCode()
        {
            // Removes the Language property when it is present, and saves even when nothing was
            // removed.
            var appSetting = this.appSettings as JObject;
            if (this.HasAppSettings(keyLanguage))
            {
                appSetting.Property(keyLanguage).Remove();
            }
            this.Save();
        }

        public int GetHsSettingsSizeForDaviceType => this.mHsSettings.Count(d => HSBleDevice.GetDeviceType(String.Format("{0}", d[keyMac])) == HSDevice.Current.DeviceType);

        /// <summary>
        /// A null guid clears every entry of every device type and reports true.
        /// </summary>
        public bool DeleteHSSettings(string guid = null)
        {
            if (guid == null)
            {
                mHsSettings.Clear();
                this.Save();
                return true;
            }

            // JSONPath filter on UniqueKey; Newtonsoft's SelectToken throws if more than one entry
            // matches.
            var jToken = mHsSettings.SelectToken("[?(@.UniqueKey == '" + guid + "')]");

            if (jToken == null)
            {
                return false;
            }

            if (mHsSettings.Remove(jToken))
            {
                Save();
                return true;
            }

            return false;
        }

        public bool DeleteHsBackupSettings(string backupDeviceName)
        {
            // Removes only the most recently appended entry of the current device type whose name
            // matches, then saves; returns false when none matches.
            var jArray = this.HsSettingsForDeviceType.Reverse();

            foreach (var jToken in jArray)
            {
                if (jToken.Value<string>(App.Settings.KeyName) != backupDeviceName) continue;

                if (!mHsSettings.Remove(jToken))
                {
                    return false;
                }

                this.Save();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns null for a null guid or when nothing matches; otherwise the entry's JSON text,
        /// which GetHsData parses back.
        /// </summary>
        public string GetHsSettingsJsonString(string guid)
        {
            if (guid == null)
            {
                return null;
            }

            var result = mHsSettings.SelectToken("[?(@.UniqueKey == '" + guid + "')]");

            return result?.ToString();
        }

        /// <summary>
        /// Writes a raw value beside the sections without saving, so it reaches storage with the
        /// next Save. A non-empty key with non-null data overwrites; otherwise Add is used, which
        /// throws on a duplicate or null key. Returns false in every case.
        /// </summary>
        public bool Set(string propertyKey, object data)
        {
            if (propertyKey != string.Empty && data != null)
            {
                _application.Properties[propertyKey] = data;
            }
            else
            {
                _application.Properties.Add(propertyKey, data);
            }

            return false;
        }
    }

    /// <summary>
    /// Name and list of strings of one saved device-settings entry, as returned by GetHsData.
    /// </summary>
    public class SettingsData
    {
        public SettingsData(string name, List<string> data)
        {
            this.Name = name;
            this.Data = data;
        }

        public string Name { get; }

        public List<string> Data { get; }
    }

    public static class Extensions {

        /// <summary>
        /// Pairs each item with its zero-based position, for example a, b gives (a, 0) and (b, 1).
        /// </summary>
        public static IEnumerable<(T, int)> WithIndex<T>(this IEnumerable<T> self) => self.Select((item, index) => (item, index));

        /// <summary>
        /// Returns a fixed identifier for one device type and an empty string for every other type.
        /// </summary>
        public static String ManualIdentifier(this HSBleDevice.HsDeviceType deviceType) {
            if (deviceType == HSBleDevice.HsDeviceType.Telviro) {
                return "Telviro";
            }

            return String.Empty;
        }
    }
}

// Stands in for the Bluetooth radio, the maker's Java library and the HS2 device: one HS2 flush-valve
// controller from devices.json, with its command store, answering each protocol line from it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using SetApp.HS2BTLib;

namespace DeviceStub
{
	/// <summary>
	/// Records are kept as wire text under "&lt;cmd&gt;" or "&lt;cmd&gt; &lt;index params&gt;", e.g. "13" →
	/// "\"HS2 Kitchen\"", "31 2" → program 2, "100 1 0" → newest event log entry.
	/// </summary>
	public class StubDevice
	{
		static readonly object sLock = new object();
		static List<StubDevice> sAll;

		/// <summary>
		/// The command list the app is built on; it says which types, counts and passwords each
		/// command takes.
		/// </summary>
		static readonly JArray Commands = (JArray)JObject.Parse(new StreamReader(typeof(IHSBleWrapper).Assembly
			.GetManifestResourceStream("SetApp.Resources.hs_command_list.json")).ReadToEnd())["Commands"];

		static readonly string[] NumberTypes = { "number", "bitmask", "POT" };

		/// <summary>
		/// Settings the device applies only on CMD 12 SET: record written, first token replaced, and
		/// the bit of the change mask that CMD 12 SET reports for that token.
		/// </summary>
		static readonly Dictionary<string, (string Record, int Token, int Bit)> Staged = new Dictionary<string, (string, int, int)>
		{
			["13"] = ("13", 0, 0), ["14"] = ("14", 1, 1), ["16"] = ("16 1", 0, 3),
			["17"] = ("17 1", 0, 5), ["92"] = ("92", 0, 7), ["18"] = ("18", 0, 8)
		};

		const int MaxPrograms = 16;
		const string NoPassword = "0000";

		readonly Dictionary<string, string> mStart;
		Dictionary<string, string> mStore;
		readonly Dictionary<string, List<string>> mPending = new Dictionary<string, List<string>>();
		DateTime mClockSetAt = DateTime.UtcNow;
		readonly DateTime[] mValveUntil = new DateTime[2];
		bool mUnlocked;

		StubDevice(string name, string uuid, int rssi, Dictionary<string, string> values)
		{
			Name = name;
			Uuid = uuid;
			Rssi = rssi;
			mStart = values;
			mStore = new Dictionary<string, string>(values);
		}

		public string Name { get; }
		/// <summary>
		/// The MAC with colons, as the Android library reports it.
		/// </summary>
		public string Uuid { get; }
		public int Rssi { get; }
		internal StubBleWrapper Link { get; private set; }

		/// <summary>
		/// The devices of devices.json beside this assembly, read on first use.
		/// </summary>
		public static IReadOnlyList<StubDevice> All
		{
			get
			{
				lock (sLock)
					return sAll ?? Load();
			}
		}

		/// <summary>
		/// Reads the devices again, in their starting state, from path or devices.json beside this
		/// assembly.
		/// </summary>
		public static IReadOnlyList<StubDevice> Load(string path = null)
		{
			path = path ?? Path.Combine(Path.GetDirectoryName(typeof(StubDevice).Assembly.Location), "devices.json");
			lock (sLock)
				return sAll = JObject.Parse(File.ReadAllText(path))["devices"].Select(d => new StubDevice((string)d["name"],
					(string)d["uuid"], (int)d["rssi"], d["values"].ToObject<Dictionary<string, string>>())).ToList();
		}

		public static StubDevice Find(string nameOrUuid) => All.FirstOrDefault(d => d.Name == nameOrUuid || d.Uuid == nameOrUuid);

		/// <summary>
		/// A record as stored, e.g. Get("92") is the password; null when there is none.
		/// </summary>
		public string Get(string key)
		{
			lock (this)
				return mStore.TryGetValue(key, out var value) ? value : null;
		}

		/// <summary>
		/// A new connection starts locked, without staged settings.
		/// </summary>
		internal void Attach(StubBleWrapper wrapper)
		{
			lock (this)
			{
				Link?.Lost(0);
				Link = wrapper;
				mUnlocked = false;
				mPending.Clear();
			}
		}

		internal void Detach(StubBleWrapper wrapper)
		{
			lock (this)
				if (Link == wrapper)
					Link = null;
		}

		/// <summary>
		/// The uploaded firmware reports its version: the application in C254, the bootloader in
		/// C207.
		/// </summary>
		internal void Flash(bool application, HSBleFirmwareInfo info)
		{
			lock (this)
			{
				if (application)
					mStore["254"] = $"{info.ApplicationRS} {info.ApplicationTS} {info.ApplicationSVN}";
				else
					mStore["207"] = info.BootloaderTS.ToString();
			}
		}

		/// <summary>
		/// Answers one written line: "ACK\rCMD &lt;id&gt;" with " VAL ..." for data, or "NAK &lt;code&gt;".
		/// </summary>
		internal string Answer(string line)
		{
			var t = Tokens(line);
			lock (this)
			{
				if (t.Count == 2 && t[0] == "CON")
				{
					if (t[1] == "ENL")
						return "ACK\rCON ENL\r\n";
					if (t[1] == "EXT")
						return "ACK\rCON EXT" + string.Concat(Commands.Where(c => int.TryParse((string)c["cmd"], out _))
							.Select(c => $"\rCMD {c["cmd"]} STR {((string)c["name"]).Length} {c["name"]}")) + "\r\n";
					return "NAK 2\r\n";
				}

				int at = t.FirstOrDefault() == "CMD" ? 1 : 0;
				var id = t.ElementAtOrDefault(at);
				var cmd = Commands.FirstOrDefault(c => (string)c["cmd"] == id);
				if (cmd == null)
					return at == 1 ? "NAK 3\r\n" : "NAK 2\r\n";

				// Commands without options (update mode, HEX lines) take their parameters as they come.
				var options = cmd["options"] as JArray;
				var word = options == null ? "" : t.ElementAtOrDefault(at + 1) ?? "GET";
				if (options != null && !options.Any(o => (string)o == word))
					return "NAK 2\r\n";
				var p = t.Skip(options == null ? at + 1 : at + 2).ToList();
				var type = word.ToLower();

				if ((bool?)cmd[type + "ParamAccessPassword"] == true && !mUnlocked && (Get("92") ?? NoPassword) != NoPassword)
					return "NAK 7\r\n";
				var types = (cmd[type + "ParamType"] as JArray)?.Select(x => (string)x).ToList() ?? new List<string>();
				var fixedCount = (bool?)cmd[type + "ParamFixedCount"];
				if (fixedCount == true && p.Count != types.Count || fixedCount == false && p.Count > types.Count)
					return "NAK 4\r\n";
				if (p.Where((x, i) => i < types.Count && NumberTypes.Contains(types[i]) && !long.TryParse(x, out _)).Any())
					return "NAK 5\r\n";

				var value = word == "GET" ? Read(id, p) : word == "RST" ? Reset(id, p) : Write(id, p, cmd);
				if (value == null)
					return "NAK 5\r\n";
				if (value.StartsWith("NAK"))
					return value + "\r\n";
				return $"ACK\rCMD {id}{(word == "GET" || value != "" ? " VAL " + value : "")}".TrimEnd() + "\r\n";
			}
		}

		/// <summary>
		/// The record of the command and its parameters; null for an index with no record.
		/// </summary>
		string Read(string id, List<string> p)
		{
			switch (id)
			{
				case "92":
					var accepted = p[0] == Tokens(Get("92")).FirstOrDefault();
					mUnlocked |= accepted;
					return accepted ? "1" : "0";
				case "10":
					long.TryParse(Get("10"), out var clock);
					return (clock + (long)(DateTime.UtcNow - mClockSetAt).TotalSeconds).ToString();
				case "30":
					return Count("31 ").ToString();
				case "101":
					return Count($"100 {p[0]} ").ToString();
				case "50":
					var now = DateTime.UtcNow;
					var open = mValveUntil.Select((until, i) => until > now ? 1 << i : 0).Sum();
					var left = mValveUntil.Select(until => (until == DateTime.MaxValue || until < now ? 0L : (long)(until - now).TotalSeconds).ToString());
					return Join(new[] { open.ToString() }.Concat(left).Concat(Tokens(Get("50")).Skip(3)));
			}
			return Get(Key(id, p)) ?? (p.Count > 0 ? null : "");
		}

		/// <summary>
		/// SET stores its parameters: the leading ones that the GET of the command also takes name
		/// the record, e.g. "CMD 33 SET 1 Holiday" stores "Holiday" as "33 1".
		/// </summary>
		string Write(string id, List<string> p, JToken cmd)
		{
			if (Staged.ContainsKey(id))
			{
				mPending[id] = p;
				return "";
			}
			switch (id)
			{
				case "12":
					int changed = 0;
					foreach (var pending in mPending)
					{
						var (record, first, bit) = Staged[pending.Key];
						var tokens = Tokens(Get(record));
						for (int i = 0; i < pending.Value.Count; i++)
						{
							while (tokens.Count <= first + i)
								tokens.Add("0");
							if (tokens[first + i] != pending.Value[i])
								changed |= 1 << (bit + i);
							tokens[first + i] = pending.Value[i];
						}
						mStore[record] = Join(tokens);
					}
					mPending.Clear();
					mStore["12"] = "1";
					return $"1 {changed} 0";
				case "10":
					mClockSetAt = DateTime.UtcNow;
					break;
				case "31":
					// Program 0 appends a program.
					int count = Count("31 "), number = int.Parse(p[0]);
					if (number == 0 && count >= MaxPrograms)
						return "NAK 5 1";
					if (number > count)
						return null;
					mStore[Key(id, new[] { (number == 0 ? count + 1 : number).ToString() })] = Join(p.Skip(1));
					return "";
				case "50":
					// valves, 0 = on/off by the value or 1 = for the value in seconds
					var until = p[1] == "0" ? (p[2] == "0" ? DateTime.MinValue : DateTime.MaxValue)
						: long.Parse(p[2]) > 0 ? DateTime.UtcNow.AddSeconds(long.Parse(p[2])) : DateTime.MinValue;
					var lastFlush = Tokens(Get("42") ?? "0 0");
					for (int i = 0; i < mValveUntil.Length; i++)
					{
						if ((int.Parse(p[0]) & 1 << i) == 0)
							continue;
						mValveUntil[i] = until;
						if (until > DateTime.UtcNow)
							lastFlush[i] = Read("10", null);
					}
					mStore["42"] = Join(lastFlush);
					return "";
				case "81":
				case "82":
					return Bits(id, p, true);
				case "93":
					mStore = new Dictionary<string, string>(mStart);
					mPending.Clear();
					mClockSetAt = DateTime.UtcNow;
					return "";
				case "102":
					foreach (var key in mStore.Keys.Where(k => k.StartsWith($"100 {p[0]} ")).ToList())
						mStore.Remove(key);
					return "";
				case "250":
					// The device restarts, which drops the link.
					Link?.Lost(1000);
					return "";
			}
			int index = (cmd["getParamType"] as JArray)?.Count ?? 0;
			if (p.Count <= index)
				index = 0;
			mStore[Key(id, p.Take(index))] = Join(p.Skip(index));
			return "";
		}

		/// <summary>
		/// RST clears the record back to its starting value, or removes it when it had none.
		/// </summary>
		string Reset(string id, List<string> p)
		{
			switch (id)
			{
				case "31":
					// The programs after the deleted one move up.
					int count = Count("31 "), number = int.Parse(p[0]);
					if (number < 1 || number > count)
						return null;
					for (int i = number; i < count; i++)
						mStore[$"31 {i}"] = mStore[$"31 {i + 1}"];
					mStore.Remove($"31 {count}");
					return "";
				case "81":
				case "82":
					return Bits(id, p, false);
			}
			var key = Key(id, p);
			if (mStart.TryGetValue(key, out var start))
				mStore[key] = start;
			else
				mStore.Remove(key);
			return "";
		}

		/// <summary>
		/// Sets or clears the mask (last parameter) in a bit word of the record; with two parameters
		/// the first picks the word.
		/// </summary>
		string Bits(string id, List<string> p, bool set)
		{
			var words = Tokens(Get(id));
			int word = p.Count > 1 ? int.Parse(p[0]) : 0;
			if (word >= words.Count)
				return null;
			long bits = long.Parse(words[word]), mask = long.Parse(p[p.Count - 1]);
			words[word] = (set ? bits | mask : bits & ~mask).ToString();
			mStore[id] = Join(words);
			return "";
		}

		int Count(string prefix) => mStore.Keys.Count(k => k.StartsWith(prefix));

		static string Key(string id, IEnumerable<string> index) => string.Join(" ", new[] { id }.Concat(index));

		/// <summary>
		/// Splits wire text into tokens; quoted text is one token without its quotes.
		/// </summary>
		internal static List<string> Tokens(string text) => Regex.Matches(text ?? "", "\"([^\"]*)\"|(\\S+)").Cast<Match>()
			.Select(m => m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value).ToList();

		static string Join(IEnumerable<string> tokens) => string.Join(" ", tokens.Select(x => x.Contains(" ") || x == "" ? $"\"{x}\"" : x));
	}
}

// Stand-in for the catalog and mobile-apps web APIs that 002_CommonCoreServices calls.
// Every answer is computed from the request and the data folder:
//   data/access.json                 subscription key (catalog) and Basic credentials (mobile apps)
//   data/catalog/<loc>/products.json products; "bleDevices" lists the devices a product is found by
//   data/mobileapps/firmware.json    firmware entry per device, its file lies in data/files
//   data/mobileapps/settings.json    settings per path ("" = app, device id, "catalogsettings/<market>")
//   data/files/                      downloadable files; Content-Type only for known extensions
using System.Net;
using System.Text;
using System.Text.Json.Nodes;

namespace ApiServer
{
    public sealed class StandInServer : IDisposable
    {
        private static readonly Dictionary<string, string> ContentTypes = new(StringComparer.OrdinalIgnoreCase)
        {
            [".txt"] = "text/plain", [".svg"] = "image/svg+xml"
        };

        private readonly HttpListener mListener = new();
        private readonly string mDataDir;
        private readonly Action<string> mLog;

        private StandInServer(string dataDir, Action<string> log)
        {
            mDataDir = dataDir;
            mLog = log;
        }

        /// <summary>Starts serving on http://127.0.0.1:port/ until Stop.</summary>
        public static StandInServer Start(int port, string dataDir, Action<string> log = null)
        {
            var server = new StandInServer(dataDir, log);
            server.mListener.Prefixes.Add($"http://127.0.0.1:{port}/");
            server.mListener.Start();
            _ = server.AcceptLoop();
            return server;
        }

        public void Stop() => mListener.Close();

        public void Dispose() => Stop();

        private async Task AcceptLoop()
        {
            while (mListener.IsListening)
            {
                HttpListenerContext context;
                try { context = await mListener.GetContextAsync(); }
                catch (Exception) { return; }
                _ = Task.Run(() => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            HttpListenerResponse response = context.Response;
            try
            {
                Route(context.Request, response);
            }
            catch (Exception e)
            {
                Send(response, 500, Error(e.Message));
            }
            mLog?.Invoke($"{context.Request.HttpMethod} {context.Request.Url.PathAndQuery} -> {response.StatusCode}");
            response.Close();
        }

        private void Route(HttpListenerRequest request, HttpListenerResponse response)
        {
            string[] segments = request.Url.AbsolutePath.Trim('/').Split('/').Select(Uri.UnescapeDataString).ToArray();
            JsonNode access = Load("access.json");
            string root = $"http://{request.Url.Authority}";

            switch (segments[0].ToLowerInvariant())
            {
                case "catalog":
                    if (request.Headers["Ocp-Apim-Subscription-Key"] != (string)access["apiKey"])
                    {
                        Send(response, 401, Error("Access denied due to missing or invalid subscription key."));
                        return;
                    }
                    Send(response, root, segments.Length == 4 ? Catalog(segments[1], segments[2], segments[3], request.QueryString["bleDevice"]) : null);
                    return;

                case "mobileapps":
                    string expected = Convert.ToBase64String(Encoding.UTF8.GetBytes($"{access["userName"]}:{access["password"]}"));
                    if (request.Headers["Authorization"] != "Basic " + expected)
                    {
                        response.AddHeader("WWW-Authenticate", "Basic realm=\"mobileapps\"");
                        Send(response, 401, Error("Credentials required."));
                        return;
                    }
                    Send(response, root, MobileApps(segments.Skip(1).ToArray()));
                    return;

                case "files" when segments.Length == 2:
                    string path = Path.Combine(mDataDir, "files", Path.GetFileName(segments[1]));
                    if (!File.Exists(path))
                    {
                        break;
                    }
                    // Files of an unknown kind go out without a Content-Type.
                    Send(response, 200, File.ReadAllBytes(path), ContentTypes.GetValueOrDefault(Path.GetExtension(path)));
                    return;
            }

            Send(response, 404, Error("Not found."));
        }

        private string Catalog(string localization, string collection, string idOrSearch, string bleDevice)
        {
            string file = Path.Combine(mDataDir, "catalog", Path.GetFileName(localization), "products.json");
            if (!File.Exists(file))
            {
                return null;
            }

            var products = JsonNode.Parse(File.ReadAllText(file)).AsArray().Select(p => p.AsObject()).ToList();
            if (collection == "products" && idOrSearch == "search")
            {
                var hits = products.Where(p => p["bleDevices"]?.AsArray().Any(d => string.Equals((string)d, bleDevice, StringComparison.OrdinalIgnoreCase)) == true).ToList();
                return new JsonObject
                {
                    ["offset"] = 0, ["total"] = hits.Count, ["count"] = hits.Count, ["first"] = true, ["last"] = true,
                    ["results"] = new JsonArray(hits.Select(h => h.DeepClone()).ToArray())
                }.ToJsonString();
            }

            JsonObject product = collection switch
            {
                "products" => products.FirstOrDefault(p => string.Equals((string)p["productId"], idOrSearch, StringComparison.OrdinalIgnoreCase)),
                "articles" => products.FirstOrDefault(p => p["articles"]?["articlesList"]?.AsArray().Any(a => (string)a["articleId"] == idOrSearch) == true),
                _ => null
            };
            return product?.ToJsonString();
        }

        private string MobileApps(string[] segments)
        {
            if (segments.Length == 2 && segments[0].Equals("Firmware", StringComparison.OrdinalIgnoreCase))
            {
                JsonNode entry = Load("mobileapps/firmware.json").AsArray()
                    .FirstOrDefault(f => string.Equals((string)f["device"], segments[1], StringComparison.OrdinalIgnoreCase));
                return entry == null ? null : new JsonObject
                {
                    ["firmwarePackageVersion"] = entry["firmwarePackageVersion"].DeepClone(),
                    ["rsVersion"] = entry["rsVersion"].DeepClone(),
                    ["tsVersion"] = entry["tsVersion"].DeepClone(),
                    ["dataUrl"] = "/files/" + entry["file"],
                    ["error"] = null
                }.ToJsonString();
            }

            if (segments.Length >= 2 && segments[0].Equals("Settings", StringComparison.OrdinalIgnoreCase) && long.TryParse(segments[1], out long knownVersion))
            {
                string settingsPath = string.Join("/", segments.Skip(2));
                JsonNode entry = Load("mobileapps/settings.json").AsArray()
                    .FirstOrDefault(s => string.Equals((string)s["path"], settingsPath, StringComparison.OrdinalIgnoreCase));
                if (entry == null)
                {
                    return null;
                }

                long version = (long)entry["settingsVersion"];
                // The caller's version is the one it already holds: nothing newer gives a JSON null.
                return version <= knownVersion ? "null" : new JsonObject
                {
                    ["meta"] = new JsonObject { ["settingsVersion"] = version },
                    ["data"] = Convert.ToBase64String(Encoding.UTF8.GetBytes(entry["data"].ToJsonString()))
                }.ToJsonString();
            }

            return null;
        }

        private JsonNode Load(string relativePath) => JsonNode.Parse(File.ReadAllText(Path.Combine(mDataDir, relativePath)));

        private static JsonObject Error(string message) => new() { ["message"] = message };

        /// <summary>Sends the answer as JSON, with "/files/..." links made absolute; null means 404.</summary>
        private static void Send(HttpListenerResponse response, string root, string json)
        {
            if (json == null)
            {
                Send(response, 404, Error("Not found."));
                return;
            }

            Send(response, 200, Encoding.UTF8.GetBytes(json.Replace("\"/files/", $"\"{root}/files/")), "application/json");
        }

        private static void Send(HttpListenerResponse response, int status, JsonNode answer) =>
            Send(response, status, Encoding.UTF8.GetBytes(answer.ToJsonString()), "application/json");

        private static void Send(HttpListenerResponse response, int status, byte[] body, string contentType)
        {
            response.StatusCode = status;
            if (contentType != null)
            {
                response.ContentType = contentType;
            }
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body);
        }
    }
}

// Library jobs L1-L5 of 002_CommonCoreServices against the API stand-in (stubs/ApiServer) on a free
// loopback port, then the error paths those jobs rest on.
using System.Net;
using System.Net.Sockets;
using System.Text;
using ApiServer;
using Common.Core.Services.CatalogApi;
using Common.Core.Services.CatalogApi.Model;
using Common.Core.Services.MobileAppsApi;
using Common.Core.Services.MobileAppsApi.Implementations;
using Common.Core.Services.MobileAppsApi.Models;
using Common.Core.Services.Other.Implementations;
using Common.Core.Services.Utils;
using Newtonsoft.Json.Linq;
using Xunit;

namespace SetApp.Tests.Library
{
    /// <summary>
    /// Starts one StandInServer on a free loopback port and reads the credentials from
    /// data/access.json. xUnit shares this fixture across all tests of LibraryJobTests and disposes
    /// it after them, which stops the server.
    /// </summary>
    public sealed class ApiServerFixture : IDisposable
    {
        /// <summary>
        /// This folder next to the test assembly holds access.json and the files/ folder. Tests
        /// compare downloads against those files.
        /// </summary>
        public static readonly string DataDir = Path.Combine(AppContext.BaseDirectory, "data");

        private readonly StandInServer mServer;

        public ApiServerFixture()
        {
            // Port 0 makes the system choose a free port. Its number is read, and the listener is
            // stopped so the server can bind that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            mServer = StandInServer.Start(port, DataDir);
            Url = $"http://127.0.0.1:{port}";
            // The tests read the keys "apiKey", "userName" and "password" from this object.
            Access = JObject.Parse(File.ReadAllText(Path.Combine(DataDir, "access.json")));
        }

        public string Url { get; }

        public JObject Access { get; }

        public void Dispose() => mServer.Stop();
    }

    public class LibraryJobTests : IClassFixture<ApiServerFixture>
    {
        /// <summary>
        /// This is the product id the catalog data gives the Bluetooth flush valve controller.
        /// </summary>
        private const string ControllerId = "3f2c1a9e-7b4d-4e61-9c0a-5d8e2b7f1a01";
        /// <summary>
        /// The same name is the file served under files/ and the name the firmware info must
        /// report. It is also the input to the L5 version parse.
        /// </summary>
        private const string FirmwareFile = "HS2_RS07_TS03_SVN1114.txt";

        private readonly ApiServerFixture mServer;

        public LibraryJobTests(ApiServerFixture server) => mServer = server;

        /// <summary>
        /// A new service is built on each call, so each test chooses its key. The base URL ends in
        /// /catalog.
        /// </summary>
        private CatalogDataApiService Catalog(string apiKey)
        {
            var catalog = new CatalogDataApiService();
            catalog.Initialize(new CatalogApiConfig { BaseUrl = mServer.Url + "/catalog", ApiKey = apiKey });
            return catalog;
        }

        /// <summary>
        /// Builds the mobile apps service from access.json's user name and password. Name stays
        /// null.
        /// </summary>
        private MobileAppsService MobileApps() => new MobileAppsService(new Configuration
        {
            Url = mServer.Url + "/mobileapps", AppName = "Tests", AppVersion = "1.0",
            UserName = (string)mServer.Access["userName"], Password = (string)mServer.Access["password"]
        });

        /// <summary>
        /// Returns a unique path in the temp folder; no file is created there.
        /// </summary>
        private static string TempFile() => Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        // --- the jobs ---

        [Fact]
        public async Task L1_Catalog_FindsProductArticleAndBleDeviceSearch_WithGalleryImage()
        {
            CatalogDataApiService catalog = Catalog((string)mServer.Access["apiKey"]);

            CatalogProductInfo product = await catalog.FetchProductInfoByIdAsync("en", ControllerId);
            CatalogProductInfo byArticle = await catalog.FetchProductInfoByArticleNumberAsync("en", "600101");
            CatalogProductInfos found = await catalog.FetchProductsByBleDeviceAsync("en", "HS2");

            Assert.Equal("Flush valve controller with Bluetooth", product.Name);
            Assert.Equal(product.ProductId, byArticle.ProductId);
            // The HS2 search must give exactly two products, and the manual valve must not be
            // among them.
            Assert.Equal(2, found.Total);
            Assert.DoesNotContain(found.Results, p => p.Name == "Flush valve, manual");
            // The gallery path comes back absolute: server URL plus "/files/…". Single() requires
            // exactly one large image.
            Assert.Equal(mServer.Url + "/files/controller-large.svg", found.Results[0].Gallery.GetLargeImagePaths().Single());
        }

        [Fact]
        public async Task L2_MobileApps_GivesFirmwareSettingsAndDownload_AfterBasicChallenge()
        {
            MobileAppsService service = MobileApps();

            BaseResponse<FirmwareDataJson> firmware = await service.GetFirmwareInfoAsync("HS2");
            BaseResponse<SettingsJson> settings = await service.GetDeviceSettingsAsync(0, "HS2");
            var done = new TaskCompletionSource<BaseResponse<DownloadData>>();
            // The result comes through the callback, so a TaskCompletionSource turns it into
            // something to await. TrySetResult ignores any second call.
            service.DownloadItemAsync(firmware.Data.DataUrl, "zip", "target", CancellationToken.None, r => done.TrySetResult(r));
            BaseResponse<DownloadData> download = await done.Task;

            Assert.Equal(1114, firmware.Data.FirmwarePackageVersion);
            Assert.Equal(FirmwareFile, firmware.Data.FirmwareFileName);
            Assert.Equal(3, settings.Data.Meta.SettingsVersion);
            // The settings data are UTF-8 JSON bytes, whose rssiThreshold must be -85.
            Assert.Equal(-85, (int)JObject.Parse(Encoding.UTF8.GetString(settings.Data.Data))["rssiThreshold"]);
            // The download must match the served file byte for byte.
            Assert.Equal(File.ReadAllBytes(Path.Combine(ApiServerFixture.DataDir, "files", FirmwareFile)), download.Data.Content);

            // A download cancelled while its request runs reports Cancelled, once.
            var cancel = new CancellationTokenSource();
            var reports = new List<ErrorCode>();
            // The lock guards the list, as the callback may run on another thread.
            service.DownloadItemAsync(firmware.Data.DataUrl, "zip", "target", cancel.Token, r => { lock (reports) reports.Add(r.ErrorCode); });
            // Cancel comes right after the call, while its request runs.
            cancel.Cancel();
            // The wait gives any second report time to arrive before the check for exactly one.
            await Task.Delay(1000);
            Assert.Equal(new[] { ErrorCode.Cancelled }, reports);
        }

        [Fact]
        public async Task L3_SimpleDownload_WritesFileAndReportsProgress()
        {
            string target = TempFile();
            // An older, longer file at the target is replaced whole, with no tail left over.
            File.WriteAllBytes(target, new byte[20000]);
            // Collect keeps every progress report.
            var progress = new Collect();

            SimpleDownloadService.FileResponse file = await new SimpleDownloadService().FetchFileAsync<SimpleDownloadService.FileResponse>(
                mServer.Url + "/files/" + FirmwareFile, target, progress, CancellationToken.None);

            Assert.Equal("text/plain", file.FileType);
            // Comparing the whole target with the served file shows that none of the 20000 zero
            // bytes remain.
            Assert.Equal(File.ReadAllBytes(Path.Combine(ApiServerFixture.DataDir, "files", FirmwareFile)), File.ReadAllBytes(target));
            // The last progress report must say the download finished.
            Assert.True(progress.Reports.Last().IsFinished);
            File.Delete(target);
        }

        [Fact]
        public void L4_BundledResource_IsFoundByNameSuffix()
        {
            // The test assembly must embed a resource whose name ends in "bundled-sample.txt".
            string text = new BundledResourcesService().GetResourceFileAsString(typeof(LibraryJobTests).Assembly, "bundled-sample.txt");

            // The text must come back exactly, with its "\n" line ending.
            Assert.Equal("bundled with the tests\n", text);
        }

        [Fact]
        public void L5_FirmwareVersion_ComesFromRsAndTsTags()
        {
            // RS07 gives the major part 7 and TS03 the minor part 3, so the version is 7.3. The
            // SVN number plays no part.
            Assert.Equal(new Version(7, 3), FirmwareVersionUtils.ParseVersionFromFileName(FirmwareFile));
        }

        // --- error paths ---

        [Fact]
        public async Task WrongKey_CatalogGivesNull()
        {
            // A wrong key gives null rather than an exception.
            Assert.Null(await Catalog("wrong-key").FetchProductInfoByIdAsync("en", ControllerId));
        }

        [Fact]
        public async Task UnknownDevice_MobileAppsReportsHttpError404()
        {
            // "XX9" is unknown, so the answer carries ErrorCode.HttpError with NotFound in its
            // debug message.
            BaseResponse<FirmwareDataJson> firmware = await MobileApps().GetFirmwareInfoAsync("XX9");

            Assert.Equal(ErrorCode.HttpError, firmware.ErrorCode);
            Assert.Contains("NotFound", firmware.DebugMessage);
        }

        [Fact]
        public async Task MissingContentType_SimpleDownloadGivesNullAndRemovesFile()
        {
            string target = TempFile();

            // controller.dxf is expected without a content type. No progress reporter is passed.
            var file = await new SimpleDownloadService().FetchFileAsync<SimpleDownloadService.FileResponse>(
                mServer.Url + "/files/controller.dxf", target, null, CancellationToken.None);

            Assert.Null(file);
            // A failed fetch leaves no file at the target.
            Assert.False(File.Exists(target));
        }

        [Fact]
        public void FileNameWithoutRsTsTags_GivesNoVersion()
        {
            // Without RS and TS tags there is no version, only null.
            Assert.Null(FirmwareVersionUtils.ParseVersionFromFileName("HS2_SVN1114.txt"));
        }

        /// <summary>
        /// Holds the settings MobileApps() passes to the service.
        /// </summary>
        private class Configuration : IMobileAppServiceConfiguration
        {
            public string Name { get; set; }
            public string Url { get; set; }
            public string AppName { get; set; }
            public string AppVersion { get; set; }
            public string UserName { get; set; }
            public string Password { get; set; }
        }

        /// <summary>
        /// Records reports in order, without locking.
        /// </summary>
        private class Collect : IProgress<SimpleDownloadService.ProgressDownloadBytes>
        {
            public readonly List<SimpleDownloadService.ProgressDownloadBytes> Reports = new();

            public void Report(SimpleDownloadService.ProgressDownloadBytes value) => Reports.Add(value);
        }
    }
}

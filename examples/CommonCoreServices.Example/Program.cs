// Example caller of 002_CommonCoreServices: hands the library its configuration and runs the library
// jobs against the catalog and mobile-apps APIs under the URL given (e.g. stubs/ApiServer).
// Usage: CommonCoreServices.Example <base url>   (catalog at <url>/catalog, mobile apps at <url>/mobileapps)
using System.Reflection;
using System.Text;
using Common.Core.Services.CatalogApi;
using Common.Core.Services.CatalogApi.Model;
using Common.Core.Services.MobileAppsApi;
using Common.Core.Services.MobileAppsApi.Implementations;
using Common.Core.Services.MobileAppsApi.Models;
using Common.Core.Services.Other.Implementations;
using Common.Core.Services.Utils;
using Newtonsoft.Json.Linq;

if (args.Length < 1)
{
    Console.Error.WriteLine("usage: CommonCoreServices.Example <base url>, e.g. http://127.0.0.1:5080");
    return 2;
}
string baseUrl = args[0].TrimEnd('/');

// The key and credentials travel embedded in this program, read back through 002's BundledResourcesService.
string configText = new BundledResourcesService().GetResourceFileAsString(Assembly.GetExecutingAssembly(), "example-config.json");
JObject config = JObject.Parse(configText);
Console.WriteLine($"Bundled resource example-config.json: {config.ToString(Newtonsoft.Json.Formatting.None)}");

// Catalog
var catalogConfig = config["Catalog"].ToObject<CatalogApiConfig>();
catalogConfig.BaseUrl = baseUrl + "/catalog";
var catalog = new CatalogDataApiService();
catalog.Initialize(catalogConfig);

CatalogProductInfo product = await catalog.FetchProductInfoByIdAsync("en", "3f2c1a9e-7b4d-4e61-9c0a-5d8e2b7f1a01");
CatalogProductInfo byArticle = await catalog.FetchProductInfoByArticleNumberAsync("en", "600200");
CatalogProductInfos found = await catalog.FetchProductsByBleDeviceAsync("en", "HS2");
if (product == null || byArticle == null || found == null)
{
    Console.Error.WriteLine("The catalog API answered nothing: check the URL and the key.");
    return 1;
}
Console.WriteLine($"Product {product.ProductId}: {product.Name} ({product.Articles.ArticlesList.Length} articles)");
Console.WriteLine($"Article 600200: {byArticle.Name}, {byArticle.Articles.ArticlesList[0].Description}");
Console.WriteLine($"Search bleDevice=HS2: {found.Total} found: {string.Join(", ", found.Results.Select(p => p.Name))}");
string imageUrl = found.Results.First(p => p.Gallery != null).Gallery.GetLargeImagePaths().First();
Console.WriteLine($"Gallery image (large): {imageUrl}");

// Mobile apps API
var mobileConfig = config["MobileApps"].ToObject<ExampleMobileAppConfiguration>();
mobileConfig.Url = baseUrl + "/mobileapps";
var mobileApps = new MobileAppsService(mobileConfig);

BaseResponse<FirmwareDataJson> firmware = await mobileApps.GetFirmwareInfoAsync("HS2");
Console.WriteLine($"Firmware HS2: {firmware.ErrorCode} {firmware.DebugMessage}");
if (!firmware.IsSuccessfull)
{
    return 1;
}
Console.WriteLine($"   package {firmware.Data.FirmwarePackageVersion}, RS {firmware.Data.RsVersion}, TS {firmware.Data.TsVersion}, {firmware.Data.DataUrl}");
// The version comes from the file name
Console.WriteLine($"Version of {firmware.Data.FirmwareFileName}: {FirmwareVersionUtils.ParseVersionFromFileName(firmware.Data.FirmwareFileName)}");

BaseResponse<SettingsJson> settings = await mobileApps.GetDeviceSettingsAsync(0, "HS2");
Console.WriteLine($"Device settings HS2: {settings.ErrorCode}, version {settings.Data?.Meta.SettingsVersion}: {(settings.Data == null ? "" : Encoding.UTF8.GetString(settings.Data.Data))}");

var downloaded = new TaskCompletionSource<BaseResponse<DownloadData>>();
mobileApps.DownloadItemAsync(firmware.Data.DataUrl, "firmware", Path.Combine(Path.GetTempPath(), firmware.Data.FirmwareFileName),
    CancellationToken.None, response => downloaded.TrySetResult(response));
BaseResponse<DownloadData> download = await downloaded.Task;
Console.WriteLine($"Firmware download: {download.ErrorCode} {download.DebugMessage}{download.Data?.Content.Length} bytes, first line {(download.Data == null ? "" : Encoding.ASCII.GetString(download.Data.Content).Split('\n')[0])}");

// Simple download of the gallery image, with progress
string target = Path.Combine(Path.GetTempPath(), Path.GetFileName(new Uri(imageUrl).LocalPath));
SimpleDownloadService.FileResponse file = await new SimpleDownloadService().FetchFileAsync<SimpleDownloadService.FileResponse>(
    imageUrl, target, new ConsoleProgress(), CancellationToken.None);
Console.WriteLine(file == null
    ? "Download failed"
    : $"Downloaded {file.FileName} ({file.FileType}) to {file.FilePath}, {new FileInfo(file.FilePath).Length} bytes");
return file == null ? 1 : 0;

/// <summary>The caller's own configuration of the mobile apps API, filled from the bundled JSON and the URL.</summary>
internal class ExampleMobileAppConfiguration : IMobileAppServiceConfiguration
{
    public string Name { get; set; }
    public string Url { get; set; }
    public string AppName { get; set; }
    public string AppVersion { get; set; }
    public string UserName { get; set; }
    public string Password { get; set; }
}

/// <summary>Prints each progress report as it comes (Progress&lt;T&gt; would post them to the thread pool).</summary>
internal class ConsoleProgress : IProgress<SimpleDownloadService.ProgressDownloadBytes>
{
    public void Report(SimpleDownloadService.ProgressDownloadBytes value) =>
        Console.WriteLine($"Progress {value.BytesReceived}/{value.TotalBytes} bytes ({value.PercentComplete}%){(value.IsFinished ? " finished" : "")}");
}

// Stand-in for the catalog and mobile-apps web APIs: serves them on 127.0.0.1:<port> from a data folder.
// Usage: ApiServer <port> [dataDir]   (dataDir defaults to the data folder copied beside the program)

if (args.Length < 1 || !int.TryParse(args[0], out int port))
{
    Console.Error.WriteLine("usage: ApiServer <port> [dataDir]");
    return 2;
}

string dataDir = args.Length > 1 ? args[1] : Path.Combine(AppContext.BaseDirectory, "data");
using var server = ApiServer.StandInServer.Start(port, dataDir, Console.WriteLine);
Console.WriteLine($"API stand-in on http://127.0.0.1:{port}/ (catalog /catalog, mobile apps /mobileapps, files /files), data {dataDir}");
Thread.Sleep(Timeout.Infinite);
return 0;

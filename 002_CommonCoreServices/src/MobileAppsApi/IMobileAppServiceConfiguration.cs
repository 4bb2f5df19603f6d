/*
 * Read-only connection settings for the mobile apps service: endpoint, app identity and login
 * credentials.
 */
namespace Common.Core.Services.MobileAppsApi
{
    public interface IMobileAppServiceConfiguration
    {
        string Name { get; }

        string Url { get; }

        string AppName { get; }

        string AppVersion { get; }

        string UserName { get; }

        string Password { get; }
    }
}

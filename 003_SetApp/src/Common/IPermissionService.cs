using System.Threading.Tasks;

namespace SetApp.Common
{
    /// <summary>
    /// Request asks the system for the permission; ShowSettings only checks it and otherwise
    /// offers the device settings.
    /// </summary>
    public enum PermissionRequestMode
    {
        Request,
        ShowSettings
    }

    public interface IPermissionService
    {
        bool IsFirstLocationPermissionRequest { get; }
        bool IsFirstStoragePermissionRequest { get; }
        Task<bool> RequestLocationPermission(IAlertPresenter alertPresenter, PermissionRequestMode mode);
        Task<bool> RequestStoragePermission(IAlertPresenter alertPresenter, bool isFirstRequest = false);
    }
}

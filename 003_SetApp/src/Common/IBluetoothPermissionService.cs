using System.Threading.Tasks;

namespace SetApp.Common
{
    /// <summary>
    /// The Bluetooth runtime permissions, implemented per target.
    /// </summary>
    public interface IBluetoothPermissionService
    {
        bool PermissionCheckRequired();
        Task<bool> RequestPermissions();
        Task<bool> shouldShowRationale();
    }
}

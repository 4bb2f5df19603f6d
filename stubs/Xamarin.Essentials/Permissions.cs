// Stand-in for Xamarin.Essentials.Permissions: only the members SetApp calls.
// There is no permission system here: every permission reads as granted.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public enum PermissionStatus
    {
        Unknown,
        Denied,
        Granted
    }

    public static class Permissions
    {
        public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission, new()
        {
            return new TPermission().CheckStatusAsync();
        }

        public static Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePermission, new()
        {
            return new TPermission().RequestAsync();
        }

        public static bool ShouldShowRationale<TPermission>() where TPermission : BasePermission, new()
        {
            return new TPermission().ShouldShowRationale();
        }

        public abstract class BasePermission
        {
            /// <summary>
            /// Every check and request gives Granted in this stub and no dialog shows, while
            /// Xamarin.Essentials on Android asks the system and can get Denied.
            /// </summary>
            public virtual Task<PermissionStatus> CheckStatusAsync() => Task.FromResult(PermissionStatus.Granted);

            public virtual Task<PermissionStatus> RequestAsync() => CheckStatusAsync();

            public virtual bool ShouldShowRationale() => false;
        }

        public class BasePlatformPermission : BasePermission
        {
            /// <summary>Android permission names, each with whether it is asked at run time.</summary>
            public virtual (string androidPermission, bool isRuntime)[] RequiredPermissions =>
                new (string androidPermission, bool isRuntime)[0];
        }

        public class LocationWhenInUse : BasePlatformPermission
        {
        }

        public class StorageWrite : BasePlatformPermission
        {
        }
    }
}

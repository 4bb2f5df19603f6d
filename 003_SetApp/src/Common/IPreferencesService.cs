/*
 * Boolean flags kept by string key; PermissionService uses them to record whether each permission
 * was already requested.
 */
namespace SetApp.Common
{
    public interface IPreferencesService
    {
        bool Get(string key, bool defaultValue);
        void Set(string key, bool value);
    }
}

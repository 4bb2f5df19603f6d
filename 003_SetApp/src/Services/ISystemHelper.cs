/*
 * Declares helpers for the default font name, resource bytes and opening device settings.
 */
namespace SetApp.Services {
    public interface ISystemHelper {        
        string GetDefaultSystemFont();
        byte[] GetBytesFromResource(string resourceName);
        void OpenDeviceSettings();
    }
}

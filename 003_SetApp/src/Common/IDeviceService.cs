namespace SetApp.Common
{
    /// <summary>
    /// Platform-specific device access, implemented per target.
    /// </summary>
    public interface IDeviceService
    {
        bool AreLocationServicesEnabled { get; }
        bool NeedsStoragePermissionRequest { get; }
        string GetSavePath();
        void DisplayDeviceLocationSettings();
    }
}

/*
 * Contract to prepare manuals for a device type and delete old files.
 */
using System.Threading.Tasks;
using static SetApp.HS2BTLib.HSBleDevice;

namespace SetApp.Interfaces
{
    public interface IManualService
    {
        Task PrepareManuals(HsDeviceType deviceType);
        void DeleteOldFiles();
    }
}

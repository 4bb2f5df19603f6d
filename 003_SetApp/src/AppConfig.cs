/*
 * Resolves the file paths of the installation and maintenance manual PDFs for the current device
 * type. It searches the Documents folder for files whose names carry the manual type and the
 * device's manual identifier, and picks the newest by name. If none match, it falls back to the
 * default PDF names.
 */
using SetApp.Common;
using SetApp.Enums;
using static SetApp.HS2BTLib.HSBleDevice;
using SetApp.Protocol;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SetApp
{
    public static class AppConfig
    {
        private const string TelviroInstallationPdf = "Installation_Telviro_01.pdf";
        private const string TelviroMaintenancePdf = "Maintenance_Telviro_01.pdf";


        public static string DefaultInstallationManual => TelviroInstallationPdf;
        public static string DefaultMaintenanceManual => TelviroMaintenancePdf;

        public static string InstallationDocumentResourceName => "Installation.pdf";
        public static string MaintenanceDocumentResourceName => "Instandhaltungsanleitung.pdf";

        /// <summary>
        /// GetFiles yields full paths, and Path.Combine returns a rooted second argument unchanged,
        /// so a found file passes through as is. Only a bare default name gets joined to
        /// FileSavePath.
        /// </summary>
        public static string InstallationDocument{ get {
                string doc = GetLastDocument(ManualType.Installation);
                return Path.Combine(FileSavePath, doc); 
            } }

        public static string MaintenanceDocument { get
            {
                string doc = GetLastDocument(ManualType.Maintenance);
                return Path.Combine(FileSavePath, doc);
            } }

        /// <summary>
        /// A mutable static field, so reassigning it redirects both the directory search and the
        /// path joining.
        /// </summary>
        public static string FileSavePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);

        private static string GetLastDocument(ManualType manualType) 
        {
            // The list is sorted descending, so the first entry is the name sorting last, e.g.
            // "..._02.pdf" before "..._01.pdf". No match gives null and triggers the fallback.
            string doc = GetDocumentsInFileSavePath(manualType, HSDevice.Current.DeviceType).FirstOrDefault();

            if (string.IsNullOrEmpty(doc))
            {
                doc = GetDefaultManual(manualType);
            }

            return doc;
        }

        private static string GetDefaultManual(ManualType manualType)
        {
            switch (manualType)
            {
                case ManualType.Installation:
                    return DefaultInstallationManual;
                case ManualType.Maintenance:
                    return DefaultMaintenanceManual;
                default:
                    // An empty name makes the combined document path the folder itself.
                    return string.Empty;
            }
        }

        internal static List<string> GetDocumentsInFileSavePath(ManualType manualType, HsDeviceType deviceType)
        {
            // Any value other than Installation maps to "Maintenance".
            var manualTypeName = manualType == ManualType.Installation ? "Installation" : "Maintenance";
            var fileBaseName = manualTypeName + "_" + deviceType.ManualIdentifier();
            // Contains checks the whole path, so the base name may match in the directory part
            // too.
            return Directory.GetFiles(FileSavePath)
                .Where(file => file.Contains(fileBaseName))
                .OrderByDescending(file => file).ToList();
        }
    }
}

/*
 * Makes sure the installation and maintenance manuals exist on disk and removes extra copies of
 * them. PrepareManuals copies each document out of this class's own assembly through
 * IBundledResourcesService, which it gets from the app's service container. It copies only when
 * the file at the configured path is missing, so an existing file is never replaced.
 * DeleteOldFiles goes through the device types and trims the lists of saved documents that
 * AppConfig reports for each one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using SetApp.Enums;
using static SetApp.HS2BTLib.HSBleDevice;
using SetApp.Interfaces;

namespace SetApp.Services
{
    class ManualService : IManualService
    {
        public async Task PrepareManuals(HsDeviceType deviceType)
        {
            var assembly = GetType().GetTypeInfo().Assembly;
            var bundledResourcesService = App.Current.Services.GetService<IBundledResourcesService>();

            // The configured path is split into a folder and a file name, so the resource is
            // written under exactly that name.
            if (!File.Exists(AppConfig.InstallationDocument))
            {
                await bundledResourcesService.CopyResourceFileToAppDataAsync(assembly,
                    AppConfig.InstallationDocumentResourceName,
                    Path.GetDirectoryName(AppConfig.InstallationDocument),
                    Path.GetFileName(AppConfig.InstallationDocument));
            }

            if (!File.Exists(AppConfig.MaintenanceDocument))
            {
                await bundledResourcesService.CopyResourceFileToAppDataAsync(assembly,
                    AppConfig.MaintenanceDocumentResourceName,
                    Path.GetDirectoryName(AppConfig.MaintenanceDocument),
                    Path.GetFileName(AppConfig.MaintenanceDocument));
            }
        }

        /// <summary>
        /// Удаляем старые файлы при загрузке приложения, так как документы больше не отображают версию
        /// и при обновлении старые файлы не удаляются
        /// </summary>
        public void DeleteOldFiles()
        {
            // Every value of the enum is visited except Unknown, so a newly added device type is
            // covered with no change here.
            var devices = (HsDeviceType[])Enum.GetValues(typeof(HsDeviceType));
            
            foreach (var device in devices)
            {
                if (device != HsDeviceType.Unknown)
                {
                    var installationDocuments = AppConfig.GetDocumentsInFileSavePath(ManualType.Installation, device);
                    var maintenanceDocuments = AppConfig.GetDocumentsInFileSavePath(ManualType.Maintenance, device);

                    DeleteObsoleteDocuments(installationDocuments);
                    DeleteObsoleteDocuments(maintenanceDocuments);
                }
            }
        }

        /// <summary>
        /// Удаляем все документы из списка, кроме первого
        /// Проверяем, чтобы документов было больше, чем 1
        /// Проверяем, чтобы индекс документа не был 0
        /// Проверяем, чтобы файл был на устройстве
        /// </summary>
        /// <param name="documentList">Список документов</param>
        private void DeleteObsoleteDocuments(List<string> documentList)
        {
            // A list with zero or one entries is left alone. For three entries, indices 1 and 2
            // are deleted and index 0 is kept, and any path that no longer exists is skipped.
            if (documentList.Count > 1)
            {
                for (var i = 0; i < documentList.Count; i++)
                {
                    if (i != 0)
                    {
                        var filePath = documentList[i];
                        if (File.Exists(filePath))
                        {
                            File.Delete(filePath);
                        }
                    }
                }
            }
        }
    }
}

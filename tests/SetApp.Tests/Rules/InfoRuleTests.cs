// Rules under the texts (J1), the manuals (J16) and the command log (J19), checked in-process on 003's classes.
using SetApp.Interfaces;
using SetApp.Protocol.Commands;
using Xunit;

namespace SetApp.Tests.Rules
{
    // In the collection of the in-process app, whose start and exports use AppConfig.FileSavePath too.
    [Collection(InProcessAppCollection.Name)]
    public class InfoRuleTests
    {
        [Fact]
        public void DeletingOldManualsKeepsTheHighestNumberedCopyOfEach()
        {
            string folder = Directory.CreateTempSubdirectory("manuals-").FullName;
            string saved = SetApp.AppConfig.FileSavePath;
            // The app's start has put its manuals in place before the folder is swapped.
            InProcessApp.Wait(() => File.Exists(Path.Combine(saved, SetApp.AppConfig.DefaultMaintenanceManual)), "the app's manuals");
            try
            {
                foreach (var name in new[] { "Installation_Telviro_01.pdf", "Installation_Telviro_02.pdf", "Maintenance_Telviro_01.pdf", "Other.pdf" })
                    File.WriteAllText(Path.Combine(folder, name), "%PDF");
                SetApp.AppConfig.FileSavePath = folder;
                var service = (IManualService)Activator.CreateInstance(typeof(IManualService).Assembly.GetType("SetApp.Services.ManualService"), true);

                service.DeleteOldFiles();

                Assert.Equal(new[] { "Installation_Telviro_02.pdf", "Maintenance_Telviro_01.pdf", "Other.pdf" },
                    Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));
            }
            finally
            {
                SetApp.AppConfig.FileSavePath = saved;
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void TheCommandLogKeepsTheLast200CommandsAndCanLeaveOutTheStatusPolls()
        {
            var log = new HSCommandLog();
            for (int i = 0; i < 205; i++)
                log.Add(DateTime.Now, new HSCommand { Identifier = i % 3 == 0 ? "82" : "1" + i });

            var all = log.GetEntries(false);
            Assert.Equal(200, all.Count);
            Assert.Equal("15", all[0].Item2.Identifier);
            var shown = log.GetEntries(true);
            Assert.Equal(133, shown.Count);
            Assert.DoesNotContain(shown, e => e.Item2.Identifier == "82");
        }

        [Fact]
        public void ALanguageWithoutATextFileGivesEachKeyBack()
        {
            // Italian is a language code with no l10n file.
            Assert.Equal("select_language", new SetApp.Common.LangManager(SetApp.Common.LangManager.Code.IT).GetLocal("select_language"));
        }
    }
}

// A1 start, J1 choose language, J3 connect: through the program's own start.
using Xunit;

namespace SetApp.Tests.App
{
    public class StartTests
    {
        [Fact]
        public void FirstStartAsksForTheLanguageAndTheChoiceChangesTheTexts()
        {
            using var app = new AppProcess();
            app.WaitFor("Nederlands");
            string screen = app.Do("tap Deutsch", "HS2 Kitchen");
            Assert.Contains("Gerät", screen);
        }

        [Fact]
        public void TappingAScannedDeviceConnectsAndShowsItsOverview()
        {
            using var app = new AppProcess();
            app.ToDeviceList();
            string screen = app.Do("tap HS2 Kitchen", "Overview", 40);
            Assert.Contains("HS2 Kitchen", screen);
        }
    }
}

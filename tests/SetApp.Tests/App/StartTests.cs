// A1 start and J1 choose language: through the program's own start.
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
    }
}

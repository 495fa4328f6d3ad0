/*
 * Tests the navigation of App through the console host's Platform helpers, with no renderer: each
 * test starts a new App, taps buttons by their text and compares the stack, written as page type
 * names joined by " > ".
 */
using Sample.Host;
using Xamarin.Forms;
using Xunit;

namespace Sample.Tests
{
    public class NavigationTests
    {
        static NavigationPage Start()
        {
            Platform.Init();
            return (NavigationPage)new App().MainPage;
        }

        [Fact]
        public void StartShowsPageB() => Assert.Equal("PageB", Platform.Stack(Start()));

        [Fact]
        public void PushOnPageBPushesPageA()
        {
            var navigation = Start();
            Assert.True(Platform.Tap(navigation.CurrentPage, "Push"));
            Assert.Equal("PageB > PageA", Platform.Stack(navigation));
        }

        [Fact]
        public void PushOnPageAInsertsPageCAndPops()
        {
            var navigation = Start();
            // The first tap moves to PageA, so the checked tap below is the one made on PageA.
            Platform.Tap(navigation.CurrentPage, "Push");
            Assert.True(Platform.Tap(navigation.CurrentPage, "Push"));
            Assert.Equal("PageB > PageC", Platform.Stack(navigation));
            Assert.DoesNotContain(Platform.Views(navigation.CurrentPage), view => view is Button);
        }
    }
}

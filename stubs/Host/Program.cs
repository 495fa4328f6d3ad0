// Stands in for the Xamarin.Forms platform (Android, iOS, GTK, WPF), which does not run here:
// it loads App and, in place of a renderer, prints the current page and taps its buttons.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Sample.Host
{
    public class Platform : IPlatformServices, ISystemResourcesProvider
    {
        public static void Init()
        {
            var platform = new Platform();
            Device.PlatformServices = platform;
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(platform);
        }

        public static IList<View> Views(Page page) => ((Layout<View>)((ContentPage)page).Content).Children;

        public static string Stack(NavigationPage navigation) =>
            string.Join(" > ", navigation.Navigation.NavigationStack.Select(p => p.GetType().Name));

        public static bool Tap(Page page, string text)
        {
            var button = Views(page).OfType<Button>().FirstOrDefault(b => b.Text == text);
            ((IButtonController)button)?.SendClicked();
            return button != null;
        }

        static void Main()
        {
            Init();
            var navigation = (NavigationPage)new App().MainPage;
            for (var line = ""; line != null; line = Console.ReadLine())
            {
                if (line == "Back")
                    navigation.SendBackButtonPressed();
                else if (!Tap(navigation.CurrentPage, line) && line != "")
                    Console.WriteLine($"{navigation.CurrentPage.GetType().Name} has no button {line}");
                Console.WriteLine(Stack(navigation));
                foreach (var view in Views(navigation.CurrentPage))
                    Console.WriteLine(view is Button button ? $"[{button.Text}]" : ((Label)view).Text);
            }
        }

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
        /// <summary>
        /// The theme is fixed at Unspecified and system resources are an empty dictionary, where a
        /// real Xamarin.Forms platform reports the device theme and its own styles.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        public bool IsInvokeRequired => throw new NotImplementedException();
        /// <summary>
        /// RuntimePlatform throws here, while each real Xamarin.Forms platform returns its name,
        /// such as Android or iOS, so code reading Device.RuntimePlatform fails under this host.
        /// </summary>
        public string RuntimePlatform => throw new NotImplementedException();
        public void BeginInvokeOnMainThread(Action action) => throw new NotImplementedException();
        public Ticker CreateTicker() => throw new NotImplementedException();
        public string GetHash(string input) => throw new NotImplementedException();
        public string GetMD5Hash(string input) => throw new NotImplementedException();
        public Color GetNamedColor(string name) => throw new NotImplementedException();
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => throw new NotImplementedException();
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotImplementedException();
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotImplementedException();
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotImplementedException();
        public void OpenUriAction(Uri uri) => throw new NotImplementedException();
        public void QuitApplication() => throw new NotImplementedException();
        public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotImplementedException();
    }
}

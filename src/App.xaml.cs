/*
 * Starts the app with PageB at the root of a NavigationPage, so pages can push and pop others;
 * lifecycle hooks do nothing.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sample
{
	public partial class App : Application
	{
		public App ()
		{
            InitializeComponent();

            // The root page of your application
            MainPage = new NavigationPage(new PageB());
		}

        protected override void OnStart()
        {
        }

        protected override void OnSleep()
        {
        }

        protected override void OnResume()
        {
        }
    }
}

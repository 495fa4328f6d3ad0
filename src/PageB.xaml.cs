/*
 * Root page whose button pushes a new PageA onto the navigation stack.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sample
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PageB : ContentPage
    {
        public PageB()
        {
            InitializeComponent();
        }

        void Button_Clicked(object sender, EventArgs e)
        {
            // Each click pushes a fresh instance, without awaiting the push.
            Navigation.PushAsync(new PageA());
        }
    }
}

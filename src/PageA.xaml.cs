/*
 * Lets the user swap this page for PageC in the navigation stack.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sample
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PageA : ContentPage
    {
        public PageA()
        {
            InitializeComponent();
        }

        void Button_Clicked(object sender, EventArgs e)
        {
            // Stack B, A becomes B, C, A; the pop below then leaves B, C.
            Navigation.InsertPageBefore(new PageC(), this);
            Navigation.PopAsync();
        }
    }
}

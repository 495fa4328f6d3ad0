/*
 * Page that PageA puts in its own place in the stack; its button handler does nothing.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sample
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PageC : ContentPage
    {
        public PageC()
        {
            InitializeComponent();
        }

        void Button_Clicked(object sender, EventArgs e)
        {
        }
    }
}

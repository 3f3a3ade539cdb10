/*
 * Code-behind for a Xamarin.Forms page that loads its XAML layout and binds it to a new scan
 * result view model.
 */
using Prilenex.Intel.Scanning.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Prilenex.Intel.Scanning.Views
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class ScanResultPage : ContentPage 
    {
        public ScanResultPage ()
        {
            InitializeComponent ();
            BindingContext = new ScanResultViewModel ();
        }

        /// <summary>
        /// Returning false leaves the hardware back button's default navigation in place instead of
        /// cancelling it.
        /// </summary>
        protected override bool OnBackButtonPressed() => false;
    }
}

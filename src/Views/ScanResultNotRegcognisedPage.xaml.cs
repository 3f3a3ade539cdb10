/*
 * Builds a Xamarin.Forms page from compiled XAML and binds it to a view model.
 */
using Prilenex.Intel.Scanning.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Prilenex.Intel.Scanning.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScanResultNotRegcognisedPage : ContentPage
    {
        public ScanResultNotRegcognisedPage()
        {
            InitializeComponent();
            // Each construction creates a fresh view model, so separate page instances share no
            // binding state.
            BindingContext = new ScanResultNotRegcognisedViewModel();
        }
    }
}

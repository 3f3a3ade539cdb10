/*
 * Builds a Xamarin.Forms page from its compiled XAML and binds it to a new scan-result view model.
 */
using Prilenex.Intel.Scanning.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Prilenex.Intel.Scanning.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScanQRCodeResultPage : ContentPage
    {
        public ScanQRCodeResultPage()
        {
            InitializeComponent();
            // Each page instance gets its own view model, which the XAML bindings resolve against.
            this.BindingContext = new ScanQRCodeResultViewModel();
        }
    }
}

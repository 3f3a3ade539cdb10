/*
 * Builds the QR scanning page from its XAML and gives it a new ScanQRCodeViewModel as its binding
 * context.
 */
using Prilenex.Intel.Scanning.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Prilenex.Intel.Scanning.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScanQRCodePage : ContentPage
    {
        public ScanQRCodePage()
        {
            InitializeComponent();
            BindingContext = new ScanQRCodeViewModel();
        }
    }
}

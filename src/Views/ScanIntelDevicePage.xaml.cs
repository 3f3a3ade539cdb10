/*
 * Binds the device scanning page to a new ScanIntelDeviceViewModel, which receives the expected
 * values from the navigation query.
 */
using Prilenex.Intel.Scanning.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Prilenex.Intel.Scanning.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScanIntelDevicePage : ContentPage
    {
        public ScanIntelDevicePage()
        {
            InitializeComponent();
            BindingContext = new ScanIntelDeviceViewModel();
        }
    }
}

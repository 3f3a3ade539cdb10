/*
 * Shows the scanned shipment's fields and passes them on unchanged as the query of the device
 * scanning page.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace Prilenex.Intel.Scanning.ViewModels
{
    public class ScanQRCodeResultViewModel : LocationViewModel
    {
        public ScanQRCodeResultViewModel()
        {
            Title = "QR Code";
            LaunchVerifyLocationCommand = new Command(async () => await Shell.Current.GoToAsync("ScanIntelDevicePage?" + ExpectedQuery()));
        }

        public ICommand LaunchVerifyLocationCommand { get; }
    }
}

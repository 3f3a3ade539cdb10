/*
 * Turns a scanned QR code into navigation: unparsable text leads to the not-recognised page, and a
 * parsed code leads to the QR result page.
 */
using System.Windows.Input;
using Prilenex.Intel.Scanning.Models;
using Xamarin.Forms;
using ZXing;

namespace Prilenex.Intel.Scanning.ViewModels
{
    public class ScanQRCodeViewModel : BaseViewModel
    {
        public ScanQRCodeViewModel()
        {
            Title = "Scan QR Code";
            ScanResultCommand = new Command<Result>(async result =>
            {
                // One field line is enough: text holding only "Bay: B7" still parses, with the
                // other three fields null.
                var code = LocationCode.Parse(result?.Text);
                await Shell.Current.GoToAsync(code == null
                    ? "ScanResultNotRegcognisedPage"
                    : "ScanQRCodeResultPage?" + code.ToQuery());
            });
        }

        public ICommand ScanResultCommand { get; }
    }
}

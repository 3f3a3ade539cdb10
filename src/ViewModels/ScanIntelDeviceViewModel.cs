/*
 * Handles a scan of the device's code. Text that Parse rejects leads to the not-recognised page.
 * Otherwise the result page gets the expected fields unprefixed and the device's fields prefixed
 * with Extracted.
 */
using System.Windows.Input;
using Prilenex.Intel.Scanning.Models;
using Xamarin.Forms;
using ZXing;

namespace Prilenex.Intel.Scanning.ViewModels
{
    public class ScanIntelDeviceViewModel : LocationViewModel
    {
        public ScanIntelDeviceViewModel()
        {
            Title = "Scan Intel Device";
            ScanResultCommand = new Command<Result>(async result =>
            {
                // A null result or null text reaches Parse as empty and is rejected.
                var code = LocationCode.Parse(result?.Text);
                await Shell.Current.GoToAsync(code == null
                    ? "ScanResultNotRegcognisedPage"
                    : "ScanResultPage?" + ExpectedQuery() + "&" + code.ToQuery("Extracted"));
            });
        }

        public ICommand ScanResultCommand { get; }
    }
}

/*
 * Holds both sides of the check. The inherited properties receive the expected values, and the
 * Extracted ones receive the device's values. Shell sets all eight from the single query that
 * ScanIntelDeviceViewModel builds, and the page's converters then compare them pair by pair. Start
 * Again uses an absolute route, so it returns to the entry page with the stack cleared.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace Prilenex.Intel.Scanning.ViewModels
{
    /// <summary>
    /// The expected values from the shipment's QR code beside the ones extracted from the device.
    /// </summary>
    [QueryProperty(nameof(ExtractedLotNumber), nameof(ExtractedLotNumber))]
    [QueryProperty(nameof(ExtractedDestination), nameof(ExtractedDestination))]
    [QueryProperty(nameof(ExtractedBay), nameof(ExtractedBay))]
    [QueryProperty(nameof(ExtractedPort), nameof(ExtractedPort))]
    public class ScanResultViewModel : LocationViewModel
    {
        string extractedLotNumber;
        string extractedDestination;
        string extractedBay;
        string extractedPort;

        public ScanResultViewModel()
        {
            Title = "Scan Result";
            StartAgainCommand = new Command(async () => await Shell.Current.GoToAsync("//EntryPage"));
        }

        public ICommand StartAgainCommand { get; }

        /// <summary>
        /// These query names carry the Extracted prefix that ToQuery adds, so ExtractedBay=B9 lands
        /// here while Bay=B7 lands in the inherited Bay.
        /// </summary>
        public string ExtractedLotNumber
        {
            get => extractedLotNumber;
            set => SetProperty(ref extractedLotNumber, value);
        }

        public string ExtractedDestination
        {
            get => extractedDestination;
            set => SetProperty(ref extractedDestination, value);
        }

        public string ExtractedBay
        {
            get => extractedBay;
            set => SetProperty(ref extractedBay, value);
        }

        public string ExtractedPort
        {
            get => extractedPort;
            set => SetProperty(ref extractedPort, value);
        }
    }
}

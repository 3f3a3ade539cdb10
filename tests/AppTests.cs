/*
 * Runs the real App through the host Program without a device. Each test starts a new App, taps
 * buttons by their text and hands QR text straight to the current page's scanner view. It then
 * compares the page's text dump line by line. Pages, colours and navigation are checked as
 * outcomes, so XAML bindings and converters are exercised along with the view models.
 */
using Prilenex.Intel.Scanning.Host;
using Prilenex.Intel.Scanning.Views;
using Xamarin.Forms;
using Xunit;
using ZXing;

namespace Prilenex.Intel.Scanning.Tests
{
    /// <summary>
    /// Drives the real App through the host's stand-in, as a user would.
    /// </summary>
    public class AppTests
    {
        /// <summary>
        /// Port is absent and one line has no colon, so Parse skips that line and leaves Port null.
        /// The padded lot number trims to "L-1042", and the "&amp;" in Destination checks that
        /// query escaping round-trips.
        /// </summary>
        const string Shipment = "Lot Number:  L-1042 \nDestination: Hillsboro & Co\nShipment 7\nBay: B7";

        public AppTests()
        {
            Program.Start();
        }

        static string[] Tap(string text)
        {
            Program.Tap(text);
            return Program.Show().Split('\n');
        }

        static string[] Scan(string text)
        {
            // Only the text matters to the view models, so the raw bytes and result points are
            // left null.
            Program.Scan(new Result(text, null, null, BarcodeFormat.QR_CODE));
            return Program.Show().Split('\n');
        }

        /// <summary>
        /// Walks the whole path to the device scanner with Shipment as the expected values, then
        /// scans the device's text.
        /// </summary>
        static string[] ScanDevice(string device)
        {
            Tap("Scan QR Code");
            Scan(Shipment);
            Tap("Scan Intel Device to Verify");
            Assert.IsType<ScanIntelDevicePage>(Program.CurrentPage);
            return Scan(device);
        }

        static void AssertBackAtEntry()
        {
            Assert.IsType<EntryPage>(Program.CurrentPage);
            // A single stack entry shows that the absolute route cleared the pushed pages instead
            // of stacking another entry page.
            Assert.Single(Shell.Current.Navigation.NavigationStack);
        }

        [Fact]
        public void StartShowsEntryPage()
        {
            Assert.IsType<EntryPage>(Program.CurrentPage);
            Assert.Contains("[Scan QR Code]", Program.Show().Split('\n'));
        }

        [Fact]
        public void QRCodeShowsItsFieldsAndHidesTheMissingPort()
        {
            Tap("Scan QR Code");
            Assert.IsType<ScanQRCodePage>(Program.CurrentPage);
            var lines = Scan(Shipment);
            Assert.IsType<ScanQRCodeResultPage>(Program.CurrentPage);
            // The missing Port gives no line because Show skips hidden elements.
            Assert.Equal(new[] { "== QR Code ==", "Lot Number: L-1042", "Destination: Hillsboro & Co", "Bay: B7", "[Scan Intel Device to Verify]" }, lines);
        }

        [Fact]
        public void UnrecognisedQRCodeShowsNotRecognisedAndStartsAgain()
        {
            Tap("Scan QR Code");
            Assert.Contains("QR Code / Location  Not Recognised", Scan("https://example.com"));
            Assert.IsType<ScanResultNotRegcognisedPage>(Program.CurrentPage);
            Tap("Start Again");
            AssertBackAtEntry();
        }

        [Fact]
        public void UnrecognisedDeviceShowsNotRecognised()
        {
            ScanDevice("Serial: 0042");
            Assert.IsType<ScanResultNotRegcognisedPage>(Program.CurrentPage);
        }

        [Fact]
        public void MatchingDeviceShowsGreenFieldsAndSuccess()
        {
            // Field order differs from Shipment, which shows that Parse matches by name. Both
            // sides lack Port, and null equals null, so every pair matches.
            var lines = ScanDevice("Bay: B7\nDestination: Hillsboro & Co\nLot Number: L-1042");
            Assert.Equal(new[] { "== Scan Result ==", "Lot Number: L-1042 (Green)", "Destination: Hillsboro & Co (Green)", "Bay: B7 (Green)", "Scan Success (Green)", "[Start Again]" }, lines);
            Tap("Start Again");
            AssertBackAtEntry();
        }

        [Fact]
        public void DeviceInAnotherBayShowsBayRedAndFailureThenBackGoesBackOnePage()
        {
            // Only Bay differs (B7 expected, B9 extracted), so one pair is unequal: Bay turns red
            // and the failure line appears.
            var lines = ScanDevice(Shipment.Replace("B7", "B9"));
            Assert.Contains("Bay: B9 (Red)", lines);
            Assert.Contains("Lot Number: L-1042 (Green)", lines);
            Assert.Contains("Scan Failed. Check Location (Red)", lines);
            Assert.DoesNotContain("Scan Success (Green)", lines);
            // Back pops only the result page, returning to the device scanner.
            Shell.Current.SendBackButtonPressed();
            Assert.IsType<ScanIntelDevicePage>(Program.CurrentPage);
        }
    }
}

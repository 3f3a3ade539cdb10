/*
 * Builds the app's Shell from its XAML, registers five page types under string routes for
 * name-based navigation, and sends the user to the LoginPage route when the menu item is clicked.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Prilenex.Intel.Scanning.Views;

namespace Prilenex.Intel.Scanning
{
    public partial class AppShell : Xamarin.Forms.Shell
    {
        public AppShell()
        {
            InitializeComponent();

            // Each GoToAsync call must use the route string exactly as registered here.
            Routing.RegisterRoute("ScanQRCodePage", typeof(ScanQRCodePage));
            Routing.RegisterRoute("ScanQRCodeResultPage", typeof(ScanQRCodeResultPage));
            Routing.RegisterRoute("ScanResultPage", typeof(ScanResultPage));
            Routing.RegisterRoute("ScanIntelDevicePage", typeof(ScanIntelDevicePage));
            Routing.RegisterRoute("ScanResultNotRegcognisedPage", typeof(ScanResultNotRegcognisedPage));
        }

        private async void OnMenuItemClicked(object sender, EventArgs e)
        {
            // The leading "//" makes this an absolute route, so the navigation stack is replaced
            // rather than pushed onto.
            await Shell.Current.GoToAsync("//LoginPage");
        }
    }
}

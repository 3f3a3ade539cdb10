/*
 * Gives the entry screen its title and a command that navigates Shell to the QR code scanning page
 * by its relative route.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace Prilenex.Intel.Scanning.ViewModels
{
    public class EntryViewModel : BaseViewModel
    {
        public EntryViewModel()
        {
            Title = "Entry";
            ScanQRCodeCommand = new Command(async () => await Shell.Current.GoToAsync("ScanQRCodePage"));
        }

        public ICommand ScanQRCodeCommand { get; }
    }
}

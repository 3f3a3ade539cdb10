/*
 * Offers Start Again, whose absolute //EntryPage route resets Shell navigation to the entry page
 * and drops the pushed scanning pages.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace Prilenex.Intel.Scanning.ViewModels
{
    public class ScanResultNotRegcognisedViewModel : BaseViewModel
    {
        public ScanResultNotRegcognisedViewModel()
        {
            Title = "Not Recognised";
            StartAgainCommand = new Command(async () => await Shell.Current.GoToAsync("//EntryPage"));
        }

        public ICommand StartAgainCommand { get; }
    }
}

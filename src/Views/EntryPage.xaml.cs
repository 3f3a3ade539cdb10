/*
 * Builds the entry page from its compiled XAML and binds it to a new EntryViewModel.
 */
using Prilenex.Intel.Scanning.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Prilenex.Intel.Scanning.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EntryPage : ContentPage
    {
        public EntryPage()
        {
            InitializeComponent();
            BindingContext = new EntryViewModel();
        }
    }
}

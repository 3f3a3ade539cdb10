/*
 * Loads the app's XAML, then shows a new AppShell as its main page.
 */
using Xamarin.Forms;

namespace Prilenex.Intel.Scanning
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();
            MainPage = new AppShell();
        }
    }
}

// Stand-in for the phone's platform head, which can't run here: it starts the real App, shows
// the Shell's current page as text and reads a user's steps from standard input. It renders
// nothing and has no camera: `scan FILE` decodes a picture of a code and hands it to the page's
// scanner view.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using StbImageSharp;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using ZXing;
using ZXing.Net.Mobile.Forms;

namespace Prilenex.Intel.Scanning.Host
{
    public static class Program
    {
        public static App Start()
        {
            Device.PlatformServices = new PlatformServices();
            DependencyService.Register<ISystemResourcesProvider, SystemResources>();
            return new App();
        }

        public static Page CurrentPage => Shell.Current.CurrentPage
            ?? ((IShellContentController)Shell.Current.CurrentItem.CurrentItem.CurrentItem).GetOrCreateContent();

        /// <summary>
        /// The element and what it shows, hidden ones left out.
        /// </summary>
        public static IEnumerable<Element> Elements(Element element)
        {
            var children = ((IElementController)element).LogicalChildren;
            return new[] { element }.Concat(children.Where(c => !(c is VisualElement v) || v.IsVisible).SelectMany(Elements));
        }

        public static void Tap(string text)
        {
            ((IButtonController)Elements(CurrentPage).OfType<Button>().First(b => b.Text == text)).SendClicked();
        }

        public static void Scan(Result result)
        {
            Elements(CurrentPage).OfType<ZXingScannerView>().First().RaiseScanResult(result);
        }

        public static string Show()
        {
            var lines = new List<string> { $"== {CurrentPage.Title} ==" };
            foreach (var element in Elements(CurrentPage))
            {
                if (element is Label label)
                    lines.Add(label.BackgroundColor.IsDefault ? label.Text : $"{label.Text} ({ColorName(label.BackgroundColor)})");
                else if (element is Button button)
                    lines.Add($"[{button.Text}]");
            }
            return string.Join(Environment.NewLine, lines);
        }

        static string ColorName(Color color)
        {
            return typeof(Color).GetFields(BindingFlags.Public | BindingFlags.Static)
                .FirstOrDefault(f => (Color)f.GetValue(null) == color)?.Name ?? color.ToHex();
        }

        static Result Decode(string path)
        {
            var image = ImageResult.FromMemory(File.ReadAllBytes(path), ColorComponents.RedGreenBlue);
            var source = new RGBLuminanceSource(image.Data, image.Width, image.Height, RGBLuminanceSource.BitmapFormat.RGB24);
            return new BarcodeReaderGeneric().Decode(source);
        }

        static void Main()
        {
            Start();
            Console.WriteLine(Show());
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                var step = line.Split(new[] { ' ' }, 2);
                var argument = step.Length > 1 ? step[1] : string.Empty;
                try
                {
                    if (step[0] == "tap")
                        Tap(argument);
                    else if (step[0] == "scan" && Decode(argument) is Result result)
                        Scan(result);
                    else if (step[0] == "scan")
                        Console.WriteLine($"No code in {argument}");
                    else if (step[0] == "back")
                        Shell.Current.SendBackButtonPressed();
                    else
                        Console.WriteLine("Steps: tap TEXT, scan FILE, back");
                }
                catch (InvalidOperationException)
                {
                    Console.WriteLine($"Not on this page: {argument}");
                }
                catch (IOException e)
                {
                    Console.WriteLine(e.Message);
                }
                Console.WriteLine(Show());
            }
        }
    }

    /// <summary>
    /// What the platform head gives Xamarin.Forms: one thread, nothing drawn.
    /// </summary>
    class PlatformServices : IPlatformServices
    {
        public bool IsInvokeRequired => false;

        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        /// <summary>
        /// Reading RuntimePlatform throws in this stub, whereas a real platform returns its name,
        /// such as Android or iOS.
        /// </summary>
        public string RuntimePlatform => throw new NotSupportedException();

        /// <summary>
        /// Runs the action at once on the calling thread, whereas a real platform queues it to run
        /// later on its UI thread.
        /// </summary>
        public void BeginInvokeOnMainThread(Action action) => action();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public Ticker CreateTicker() => throw new NotSupportedException();

        public string GetHash(string input) => throw new NotSupportedException();

        public string GetMD5Hash(string input) => throw new NotSupportedException();

        /// <summary>
        /// Every named size gives 14 in this stub; real platforms return a size that depends on the
        /// NamedSize.
        /// </summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 14;

        public Color GetNamedColor(string name) => throw new NotSupportedException();

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();

        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();

        public void OpenUriAction(Uri uri) => throw new NotSupportedException();

        public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();

        public void QuitApplication() => throw new NotSupportedException();

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();
    }

    class SystemResources : ISystemResourcesProvider
    {
        /// <summary>
        /// Gives an empty dictionary, whereas the platforms supply system styles such as the
        /// Device.Styles keys.
        /// </summary>
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}

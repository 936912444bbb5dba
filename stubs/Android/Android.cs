// Stand-in for the Android host (Mono.Android and Xamarin.Forms.Platform.Android): only the members
// that the Android head calls. No Android runtime exists here; LoadApplication stands in for the
// screen, printing the main page and tapping its buttons by the numbers read from standard input.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Android.OS
{
    public class Bundle
    {
    }
}

namespace Android.App
{
    using Android.OS;

    public class Activity
    {
        /// <summary>
        /// What the host does when it launches the activity.
        /// </summary>
        public void PerformCreate(Bundle savedInstanceState)
        {
            OnCreate(savedInstanceState);
        }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityAttribute : Attribute
    {
        private string label;
        public string Label
        {
            get { return label; }
            set { label = value; }
        }

        private bool mainLauncher;
        public bool MainLauncher
        {
            get { return mainLauncher; }
            set { mainLauncher = value; }
        }
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        /// <summary>
        /// Does nothing in this stub, whereas the Mono.Android method updates the app's resource id
        /// values.
        /// </summary>
        public static void UpdateIdValues()
        {
        }
    }
}

namespace Xamarin.Forms
{
    public static class Forms
    {
        /// <summary>
        /// Only installs these platform services and a resource provider; the real Init sets up the
        /// whole Android platform for Forms, renderers included.
        /// </summary>
        public static void Init(global::Android.App.Activity activity, global::Android.OS.Bundle bundle)
        {
            Device.PlatformServices = new PlatformServices();
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
        }

        private class SystemResourcesProvider : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources()
            {
                return new ResourceDictionary();
            }
        }

        private class PlatformServices : IPlatformServices
        {
            public bool IsInvokeRequired
            {
                get { return false; }
            }

            public string RuntimePlatform
            {
                get { return Device.Android; }
            }

            public OSAppTheme RequestedTheme
            {
                // Always Light here, whereas Xamarin.Forms reports the device's current theme.
                get { return OSAppTheme.Light; }
            }

            public void BeginInvokeOnMainThread(Action action)
            {
                // Runs the action at once on the calling thread; the real method posts it to the
                // Android main thread.
                action();
            }

            public Assembly[] GetAssemblies()
            {
                return AppDomain.CurrentDomain.GetAssemblies();
            }

            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
            {
                // A fixed 14 for every size, unlike Xamarin.Forms, which gives each NamedSize its
                // own value.
                return 14;
            }

            public Ticker CreateTicker() { throw new NotSupportedException(); }
            public string GetHash(string input) { throw new NotSupportedException(); }
            public string GetMD5Hash(string input) { throw new NotSupportedException(); }
            public Color GetNamedColor(string name) { throw new NotSupportedException(); }
            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) { throw new NotSupportedException(); }
            public IIsolatedStorageFile GetUserStoreForApplication() { throw new NotSupportedException(); }
            public void OpenUriAction(Uri uri) { throw new NotSupportedException(); }
            public void StartTimer(TimeSpan interval, Func<bool> callback) { throw new NotSupportedException(); }
            public void QuitApplication() { throw new NotSupportedException(); }
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) { throw new NotSupportedException(); }
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : global::Android.App.Activity
    {
        private List<Button> buttons = new List<Button>();

        /// <summary>
        /// Unlike Xamarin.Forms, which puts the page on screen and returns, this prints the page
        /// and then blocks, reading button numbers from standard input until it ends.
        /// </summary>
        protected void LoadApplication(Application application)
        {
            Application.Current = application;
            application.SendStart();
            Show(application.MainPage);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                int number;
                if (int.TryParse(line, out number) && number >= 1 && number <= buttons.Count)
                {
                    buttons[number - 1].SendClicked();
                }
                Show(application.MainPage);
            }
        }

        private void Show(Page page)
        {
            buttons.Clear();
            ShowChildren(page);
            Console.WriteLine();
        }

        /// <summary>
        /// Prints the labels and the numbered buttons in the order they stand on the page.
        /// </summary>
        private void ShowChildren(Element element)
        {
            foreach (Element child in element.LogicalChildren)
            {
                Label label = child as Label;
                Button button = child as Button;
                if (label != null)
                {
                    // A FormattedString's text is its spans' text joined.
                    Console.WriteLine(label.FormattedText != null ? label.FormattedText.ToString() : label.Text);
                }
                else if (button != null)
                {
                    buttons.Add(button);
                    Console.WriteLine("[{0}] {1}", buttons.Count, button.Text);
                }
                ShowChildren(child);
            }
        }
    }
}

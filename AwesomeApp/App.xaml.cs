using Xamarin.Forms;

namespace AwesomeApp
{
    public partial class App : Application
    {
        public App ()
        {
            // Loads the App.xaml markup first, so its resources exist before MainPage is built.
            InitializeComponent();

            MainPage = new MainPage();
        }

        protected override void OnStart ()
        {
            // Handle when your app starts
        }

        protected override void OnSleep ()
        {
            // Handle when your app sleeps
        }

        protected override void OnResume ()
        {
            // Handle when your app resumes
        }
    }
}

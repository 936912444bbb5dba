using System;
using Xamarin.Forms;
using CLGetTextFile;   // Common Library

namespace AwesomeApp
{
    public partial class MainPage : ContentPage
    {
        /// <summary>
        /// Static, so the press count is shared by every MainPage instance and lasts for the whole
        /// process.
        /// </summary>
        static int count = 0;
        static string crlf = Environment.NewLine;

        /// <summary>
        /// Wired only to a Button in the XAML, and the sender cast below depends on that.
        /// </summary>
        void ButtonPatch(object sender, EventArgs e)
        {
            // Press the Button to display today's date and count.
            string stx;

            // Get Today's Date.
            string dttxt = DateTime.Now.ToShortDateString();
            // The trailing newline puts the press count on a second line of the button text.
            dttxt = string.Format("Today is {0} and {1} ", dttxt, crlf);

            // Incrementby count button pressed.
            count++;

            // Use pluralization of word time.
            if (count == 1)
            {
                stx = string.Format("{0} you pressed this button {1} time", dttxt, count);
            }
            else
            {
                stx = string.Format("{0} you pressed this button {1} times", dttxt, count);
            }

            // Point of this code in this example to set text in button as text is received.
            ((Button)sender).Text = stx;
        }

        void Button_Clicked(object sender, EventArgs e)
        {
            // Form and perform the Common Library intended execution.
            BuildPatch bp = new BuildPatch();

            // Display for User
            Show_Patch_Data pd = new Show_Patch_Data(bp.Rf_Info);

            // Point of this code in this example to set text in button as text is received.
            ((Button)sender).Text = pd.S;
        }

        public MainPage()
        {
            InitializeComponent();
        }
    }
}

// Stand-in for the Android device: it launches MainActivity as tapping the app's icon would.
using AwesomeApp.Droid;

namespace Device
{
    public class Program
    {
        public static void Main()
        {
            new MainActivity().PerformCreate(null);
        }
    }
}

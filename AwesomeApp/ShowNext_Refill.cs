using System;
using System.Globalization;

namespace AwesomeApp
{
    public class ShowNext_Refill
    {
        private Next_Refill next_Refill;

        private string result;
        public string Result
        {
            get { return result; }
            set { result = value; }
        }

       /// <summary>
       /// All refill dates are counted in 30-day steps from this fixed origin; it is written month
       /// first, so it is parsed with the invariant culture whatever the device's culture.
       /// </summary>
       private void Execute()
        {
            DateTime origin = Convert.ToDateTime("08/17/2022", CultureInfo.InvariantCulture);
            next_Refill = new Next_Refill(origin);
            result = next_Refill.DisplayDate;
        }
        public ShowNext_Refill()
        {
            Execute();
        }
    }
}

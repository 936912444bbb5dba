/*
 * Finds the next refill date on a 30-day schedule from a fixed origin and hands it to Rx_Fill_Data
 * for display text.
 */
using System;

namespace AwesomeApp
{
    public class Next_Refill
    {
        private readonly DateTime origin;
        private DateTime today;
        private string displayDate;
        private Rx_Fill_Data rxFillData;
        private DateTime nextRx;

        public string DisplayDate
        {
            get { return displayDate; }
            set { displayDate = value; }
        }

        public DateTime NextRx
        {
            get { return nextRx; }
            set { nextRx = value; }
        }

        private void ExecuteClass()
        {
            today = DateTime.Now;
            nextRx = origin;
            // From 8/17/2022 with now at 9/20/2022, this steps past 9/16 to 10/16. Dates sit at
            // midnight, so a refill due today already counts as past.
            while (nextRx < today)
            {
                nextRx = nextRx.AddDays(30);
            }
            rxFillData = new Rx_Fill_Data(nextRx);
            displayDate = rxFillData.ShowFillData;
            
        }
        public Next_Refill(DateTime origin)
        {
            this.origin = origin;
            ExecuteClass();
        }
    }
}

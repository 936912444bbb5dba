/*
 * Computes the current patch day. It takes the start date from ExtractDate, counts from it with
 * GetCount on a 3-day cycle, and leaves Result as "Day=N", with N from 1 to 3.
 */
using System;

namespace AwesomeApp
{
    public class PatchDay
    {
        private ExtractDate exDate;
        private DateTime patchStartDate;
        private GetCount getCount;

        private string result;
        public string Result
        {
            get { return result; }
            set { result = value; }
        }

        private int day;
        public int Day
        {
            get { return day; }
            set { day = value; }
        }

        private readonly string crlf = Environment.NewLine;
         private void PatchDate(DateTime startDay)
        {
            // The cycle is fixed at 3 here; ExtractDate's Cycle value is not read.
            getCount = new GetCount(startDay, 3);
            day = getCount.Day;

            result = string.Format("Day={0}", day);
         }
        private void Execute()
        {
            exDate = new ExtractDate();
            patchStartDate = exDate.DT;
            result = patchStartDate.ToString() + crlf;
            PatchDate(patchStartDate);
        }
        public PatchDay()
        {
            Execute();
        }
    }
}

/*
 * Turns one fill date into display text of three lines: the date 30 days before, the date itself,
 * and the date 30 days after.
 */
using System;

namespace AwesomeApp
{
    public class Rx_Fill_Data
    {
        private string showFillData;
        private string crLf;
        private readonly DateTime current_Month_Fill_Date;
        private DateTime lastMonthFillDate;
        private DateTime nextMonthFillDate;

        public string ShowFillData
        {
            get { return showFillData; }
            set { showFillData = value; }
        }

        public string CrLf
        {
            get { return crLf; }
            set { crLf = value; }
        }

        public DateTime LastMonthFillDate
        {
            get { return lastMonthFillDate; }
            set { lastMonthFillDate = value; }
        }

        public DateTime NextMonthFillDate
        {
            get { return nextMonthFillDate; }
            set { nextMonthFillDate = value; }
        }

        private void ExecuteClass()
        {
            crLf = Environment.NewLine;
            // For 10/16/2022 this gives 9/16/2022 and 11/15/2022, since September has 30 days and
            // October 31.
            lastMonthFillDate = current_Month_Fill_Date.AddDays(-30);
            nextMonthFillDate = current_Month_Fill_Date.AddDays(30);
            // Appending to a null string treats it as empty, so msg ends as three short dates in
            // the current culture's format, each followed by a newline.
            string msg = null;
            msg += lastMonthFillDate.ToShortDateString() + crLf;
            msg += current_Month_Fill_Date.ToShortDateString() + crLf;
            msg += nextMonthFillDate.ToShortDateString() + crLf;
            showFillData = msg;
        }

        public Rx_Fill_Data(DateTime current_Month_Fill_Date)
        {
            this.current_Month_Fill_Date = current_Month_Fill_Date;
            ExecuteClass();
        }
    }
}

/*
 * Formats a Refill_Info for display: a "Refill Dates" heading, the dates, one blank line, then
 * "Patch day=N".
 */
using System;

namespace AwesomeApp
{
    public class Show_Patch_Data
    {
        private readonly Refill_Info rf;
        private string s;

        public string S
        {
            get { return s; }
            set { s = value; }
        }

        private void FormatData()
        {
            string crLf = Environment.NewLine;
            s = "Refill Dates" + crLf;
            s = s+rf.RFDates + crLf;
            // The dates arrive trimmed from BuildPatch, so this line plus the newline before it
            // gives exactly one blank line.
            s += crLf;
            s += string.Format("Patch day={0}", rf.PatchDay);
         }

        public Show_Patch_Data(Refill_Info rf)
        {
            this.rf = rf;
            FormatData();
        }
    }
}

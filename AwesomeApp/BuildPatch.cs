/*
 * Assembles the refill dates and the patch-cycle day in its constructor: ShowNext_Refill supplies
 * three dates, PatchDay supplies the day, and both are packed into a Refill_Info for display.
 */
using System;
namespace AwesomeApp
{
    public class BuildPatch
    {
        private string result;
        public string Result
        {
            get { return result; }
            set { result = value; }
        }

        private Refill_Info refill_Info;
        public Refill_Info Rf_Info
        {
            get { return refill_Info; }
            set { refill_Info = value; }
        }

        private readonly string crlf = Environment.NewLine;
        private void Execute()
        {
            ShowNext_Refill showNext = new ShowNext_Refill();
         
            string rxDates = showNext.Result + crlf;
            result = rxDates + crlf;

            PatchDay patchDay = new PatchDay();
            // Trim drops the trailing newlines, so Refill_Info holds the three dates with line
            // breaks only between them.
            refill_Info = new Refill_Info(rxDates.Trim(), patchDay.Day);
        }
        public BuildPatch()
        {
            Execute();
        }
    }
}

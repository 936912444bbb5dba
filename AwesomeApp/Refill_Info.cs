/*
 * Carries the refill-date text and the patch day from BuildPatch to Show_Patch_Data, which formats
 * them for display.
 */
namespace AwesomeApp
{
    public class Refill_Info
    {
        private string rfDates;
        public string RFDates
        {
            get { return rfDates; }
            set { rfDates = value; }
        }

        private int patchDay;
        public int PatchDay
        {
            get { return patchDay; }
            set { patchDay = value; }
        }

        public Refill_Info(string rfDates, int patchDay)
        {
            this.rfDates = rfDates;
            this.patchDay = patchDay;
        }
    }
}

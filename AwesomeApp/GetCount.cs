/*
 * Finds today's position within a repeating cycle of days counted from a start date, numbered 1 to
 * cycle rather than 0 to cycle-1.
 */
using System;

namespace AwesomeApp
{
    public class GetCount
    {
        private readonly int cycle;
        private readonly DateTime startDate;

        private int day;
        public int Day
        {
            get { return day; }
            set { day = value; }
        }

        private int count;
        public int Count
        {
            get { return count; }
            set { count = value; }
        }

        private void Execute_Count()
        {
            DateTime today = DateTime.Now;
            day = 1 % cycle;
            if (day == 0) day = cycle;
            DateTime myDate = startDate;
            // Takes one step per calendar day up to now. A start of 3/23 with now at 3/25 10:00
            // gives count 3 and 3 % 3 = 0, which maps to day 3. A future start skips the loop and
            // leaves day 1.
            while (myDate <= today)
            {
                myDate = myDate.AddDays(1);
                count++;
                day = count % cycle;
                if (day == 0) day = cycle;
            }
        }
        public GetCount(DateTime startDate, int cycle)
        {
            this.startDate = startDate;
            this.cycle = cycle;
            Execute_Count();
        }
    }
}

using System;
using System.Globalization;
using System.IO;
using AwesomeApp.Droid;
using Xunit;

namespace AwesomeApp.Tests
{
    public class LaunchTests
    {
        private static readonly string nl = Environment.NewLine;

        /// <summary>
        /// Launches MainActivity as the device stand-in does, taps the buttons numbered in input.
        /// </summary>
        private static string Launch(string input)
        {
            StringWriter output = new StringWriter();
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            new MainActivity().PerformCreate(null);
            return output.ToString();
        }

        [Fact]
        public void Launch_ShowsPageAndCountsTodaysDatePresses()
        {
            // "x" fails the number parse, so it taps nothing but reprints the page; only the two
            // 2s press, giving counts 1 and 2, never 3.
            string output = Launch("2\nx\n2\n");
            Assert.Contains("Welcome to the Patch Program", output);
            Assert.Contains("[1] Calculate Patch Day", output);
            Assert.Contains("Today is " + DateTime.Now.ToShortDateString(), output);
            Assert.Contains("pressed this button 1 time" + nl, output);
            Assert.Contains("pressed this button 2 times" + nl, output);
            Assert.DoesNotContain("3 times", output);
        }

        [Theory]
        [InlineData("en-US")]
        [InlineData("en-GB")]
        public void CalculatePatchDay_ShowsRefillDatesAndPatchDay(string culture)
        {
            CultureInfo before = CultureInfo.CurrentCulture;
            // Short dates differ by culture (month first in en-US, day first in en-GB), so both
            // are checked; finally restores the culture.
            CultureInfo.CurrentCulture = new CultureInfo(culture);
            try
            {
                DateTime refill = new DateTime(2022, 8, 17);
                // Steps 30 days at a time to the first refill not before now; the page should list
                // it with the dates 30 days either side.
                while (refill < DateTime.Now)
                {
                    refill = refill.AddDays(30);
                }
                // Days since the start modulo 3, plus 1: 7 days gives 7 % 3 + 1 = 2.
                int day = (DateTime.Now - new DateTime(2021, 3, 23)).Days % 3 + 1;

                string output = Launch("1\n");
                Assert.Contains("[1] Refill Dates" + nl + refill.AddDays(-30).ToShortDateString() + nl
                    + refill.ToShortDateString() + nl + refill.AddDays(30).ToShortDateString() + nl, output);
                Assert.Contains("Patch day=" + day + nl, output);
            }
            finally
            {
                CultureInfo.CurrentCulture = before;
            }
        }
    }
}

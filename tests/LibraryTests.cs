/*
 * Calls the library classes directly against files in the temp folder, each named with a fresh
 * GUID so that tests do not share paths.
 */
using System;
using System.IO;
using AwesomeApp;
using CLCheckFileExistance;
using CLGetTextFile;
using Xunit;

namespace AwesomeApp.Tests
{
    public class LibraryTests
    {
        private static string TempPath()
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        }

        [Fact]
        public void GetTextFile_ReadsLinesKeepingBlankOnes()
        {
            string path = TempPath();
            // The blank middle line is kept, and the trailing newline adds no empty fourth entry.
            File.WriteAllText(path, "one\n\nthree\n");
            GetTextFile getFile = new GetTextFile(path);
            Assert.False(getFile.FileNotFound);
            Assert.False(getFile.Error.Error);
            Assert.Equal(new object[] { "one", "", "three" }, getFile.List.ToArray());
        }

        [Fact]
        public void GetTextFile_MissingFileIsReportedNotThrown()
        {
            // A fresh GUID path does not exist, and the lookup reports that through flags instead
            // of throwing.
            GetTextFile getFile = new GetTextFile(TempPath());
            Assert.True(getFile.FileNotFound);
            Assert.True(getFile.Error.Error);
        }

        [Fact]
        public void CheckFileExistance_FoundOnlyForExistingFile()
        {
            string path = TempPath();
            Assert.False(new CheckFileExistance(path).Found);
            File.WriteAllText(path, "");
            Assert.True(new CheckFileExistance(path).Found);
        }

        [Fact]
        public void SettingsFile_RewrittenAndItsStartLineFound()
        {
            string path = TempPath();
            File.WriteAllText(path, "old text");
            DateTime date = DateTime.Now.AddDays(-4);
            // The constructor alone rewrites the existing file; the start line found afterwards
            // holds the date, and the next line is the cycle with a two-space indent.
            new Rewrite_XML_File(path, date, 5);

            var lines = new GetTheXmlFile(path).X;
            int index = new GetLocation_Of_Start(lines).Index;
            Assert.Contains(date.ToShortDateString(), (string)lines[index]);
            Assert.Equal("  <cycle>5</cycle>", lines[index + 1]);
        }

        [Fact]
        public void SettingsFile_NotCreatedWhereNoneExists()
        {
            string path = TempPath();
            // With no file at the path, rewriting creates nothing.
            new Rewrite_XML_File(path, DateTime.Now);
            Assert.False(File.Exists(path));
        }

        [Fact]
        public void GetCount_CountsDaysIntoTheRotation()
        {
            // Two days back with a cycle of 3 is expected to give Count 3 and Day 3; a start one
            // day ahead gives Day 1.
            GetCount getCount = new GetCount(DateTime.Now.AddDays(-2), 3);
            Assert.Equal(3, getCount.Count);
            Assert.Equal(3, getCount.Day);
            Assert.Equal(1, new GetCount(DateTime.Now.AddDays(1), 3).Day);
        }

        [Fact]
        public void Next_Refill_StepsPastDatesBy30Days()
        {
            DateTime future = DateTime.Now.AddDays(5);
            Assert.Equal(future, new Next_Refill(future).NextRx);
            DateTime past = DateTime.Now.AddDays(-45);
            // 45 days back plus 30 is still 15 days past, so a second step lands 15 days ahead, 60
            // in all; a future date comes back unchanged.
            Assert.Equal(past.AddDays(60), new Next_Refill(past).NextRx);
        }
    }
}

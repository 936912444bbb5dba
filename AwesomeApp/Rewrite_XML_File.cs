/*
 * Overwrites the start-date file with a begin element holding a start date and a cycle length, in
 * the layout ExtractDate reads back. The two-argument constructor uses a cycle of 3.
 */
using System;
using System.IO;

namespace AwesomeApp
{
    public class Rewrite_XML_File
    {
        private readonly string fileName;
        private readonly DateTime newDate;
        private readonly int cycle;

        private void Execute()
        {
            string strDate = newDate.ToShortDateString();
            // The two-space indent makes the value land at index 2 after ExtractDate's split. The
            // short date uses the current culture, as does ExtractDate's parse.
            string strStart = string.Format("  <start>{0}</start>", strDate);
            string strCycle = string.Format("  <cycle>{0}</cycle>", cycle);
            try
            {
                // Truncate needs an existing file; any exception, including a missing file, is
                // swallowed and nothing is written.
                FileStream fStream = new FileStream(fileName, FileMode.Truncate);
                StreamWriter sw = new StreamWriter(fStream);
                sw.WriteLine("<begin>");

                sw.WriteLine(strStart);
                sw.WriteLine(strCycle);

                sw.WriteLine("</begin>");
               
                sw.Close();
                fStream.Close();
            }
            catch (Exception)
            {
            }
        }
        public Rewrite_XML_File(string fileName, DateTime newDate, int cycle)
        {
            this.fileName = fileName;
            this.newDate = newDate;
            this.cycle = cycle;
            Execute();
        }
        public Rewrite_XML_File(string fileName, DateTime newDate)
        {
            this.fileName = fileName;
            this.newDate = newDate;
            this.cycle = 3;
            Execute();
        }
    }
}

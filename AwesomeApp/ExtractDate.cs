/*
 * Holds a patch start date and a cycle length, which the constructor sets to 23 March 2021 and 3.
 * Execute reads replacements from an XML file: it locates the start line and takes the cycle from
 * the line after it.
 */
using System;
using System.Collections;
using System.Globalization;

namespace AwesomeApp
{
    public class ExtractDate
    {
       private GetTheXmlFile getXml;
      private GetLocation_Of_Start getLocation;
        private ArrayList xmlList;
        private int index;
        
        private string strDate;
        private string strCycle;
        private string msg;

       private readonly string fileName = @"C:\Users\talnotix\source\repos\AdjustablePatch\beginOn.xml";

        private DateTime dt;
        public DateTime DT
        {
            get {  return dt; }
            set {  dt = value; }
        }

        private int cycle;
        public int Cycle
        {
            get {  return cycle; }
            set { cycle = value; }
        }

        /// <summary>
        /// Splitting on both angle brackets and dropping empty pieces turns "
        /// &lt;start&gt;3/23/2021&lt;/start&gt;" into "  ", "start", "3/23/2021" and "/start", so
        /// index 2 is the value only when the line keeps its leading whitespace. On a parse or
        /// index failure the message goes to msg and dt keeps its prior value.
        /// </summary>
        private void Extract_Date(string line)
        {
            char[] delimiterChars = { '>', '<' };
            string[] word = null;
            
            try
            {
               word = line.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
               strDate = word[2];
                dt = Convert.ToDateTime(strDate);
            }
            catch (Exception e)
            {
                msg = e.Message;
            }
        }

        /// <summary>
        /// Uses the same split as Extract_Date; a failure leaves cycle unchanged.
        /// </summary>
        private void Extract_Cycle(string line)
        {
            char[] delimiterChars = { '>', '<' };
            string[] word = null;
            
            try
            {
                word = line.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
                strCycle = word[2];
                cycle = Convert.ToInt32(strCycle);
             }
            catch (Exception e)
            {
                msg = e.Message;
            }
        }

        private void Execute()
        {
            getXml = new GetTheXmlFile(fileName);
            xmlList = getXml.X;

            getLocation = new GetLocation_Of_Start(xmlList);
            index = getLocation.Index;
            string line = xmlList[index].ToString();
            Extract_Date(line);
            // The cycle must be on the line directly after the start line.
            line = xmlList[index + 1].ToString();
            Extract_Cycle(line);
        }

        public ExtractDate()
        {
            dt = Convert.ToDateTime("3-23-2021", CultureInfo.InvariantCulture);
            cycle = 3;
        }
    }
}

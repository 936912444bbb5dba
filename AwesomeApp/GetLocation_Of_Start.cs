/*
 * Finds the position of the line holding the start date in a list of file lines, for ExtractDate
 * to read.
 */
using System;
using System.Collections;

namespace AwesomeApp
{
    public class GetLocation_Of_Start
    {
        private readonly ArrayList xmlList;
        private int index;

        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        private void Execute()
        {
             int indx = 0;
            string key = "start";
            index = -1;
            foreach (object o in xmlList)
            {
                // With no break, the last line containing "start" wins; if none matches, Index
                // stays -1.
                if (o.ToString().Contains(key)) index = indx;
                indx++;
            }
        }
        public GetLocation_Of_Start(ArrayList xmlList)
        {
            this.xmlList = xmlList;
            Execute();
        }
     }
}

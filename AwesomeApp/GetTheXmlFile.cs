/*
 * Loads a file through the CLGetTextFile library's GetTextFile at construction and exposes its
 * List as X, which ExtractDate treats as one line of text per entry.
 */
using System.Collections;
using CLGetTextFile;

namespace AwesomeApp
{
    public class GetTheXmlFile
    {
        private readonly string fileName;
        private ArrayList x;
        public ArrayList X
        {
            get { return x; }
            set { x = value; }
        }

        private void  Execute()
        {
            GetTextFile getfile = new GetTextFile(fileName);
            x = getfile.List;
        }
        public GetTheXmlFile(string fileName)
        {
            this.fileName = fileName;
            Execute();
        }
    }
}

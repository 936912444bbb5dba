/*
 * Reports whether a named file exists through the Found flag. The constructor stores the name,
 * sets a fresh ErrorHandler and runs CheckOnFile at once; calling CheckOnFile again after changing
 * FileName repeats the check. An exception during the check is stored as a new ErrorHandler and
 * leaves Found false.
 */
namespace CLCheckFileExistance
{
    using System;
    using System.IO;
    using CLErrorHandler;

    public class CheckFileExistance
    {
        //Private data members
        private ErrorHandler error;
        private string fileName;
        private bool found;
        private string msg, caption;

        //Accessors
        public ErrorHandler Error
        {
            get { return error; }
            set { error = value; }
        }
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        public bool Found
        {
            get { return found; }
            set { found = value; }
        }

        public void CheckOnFile()
        {
            try
            {
                if (File.Exists(fileName))
                {
                    found = true;
                }
                else
                {
                    found = false;
                }
            }
            catch (Exception exc)
            {
                caption = "Error checking if " + fileName + " exists";
                msg = exc.Message;
                // A later successful check leaves this error in place.
                error = new ErrorHandler(true, msg, caption);
                found = false;
            }
        }
        public CheckFileExistance(string fileName)
        {
            this.fileName = fileName;
            // CheckOnFile below always overwrites this, so callers never see the initial true.
            found = true;
            error = new ErrorHandler();
            CheckOnFile();
        }
    }
}

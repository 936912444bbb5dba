/*
 * Loads a text file's lines into an ArrayList when constructed, and reports problems through an
 * ErrorHandler instead of throwing. The constructor first checks that the file exists. If it is
 * missing, FileNotFound is set and Error gets a not-found message. Otherwise ReadFile fills List,
 * and any read exception replaces Error with one carrying the exception's message. Callers should
 * check FileNotFound and Error before using List, which stays null when the file was missing.
 */
using System;
using System.IO;
using System.Collections;
using CLCheckFileExistance;
using CLErrorHandler;

namespace CLGetTextFile
{
    public class GetTextFile
    {
        private ArrayList list = null;
        private ErrorHandler error = null;
        private bool fileNotFound = false;
        private String fileName = null;
        private String msg = null;
        private String caption = null;
        private String oneLine = null;
        private CheckFileExistance fileExists = null;

        public ArrayList List
        {
            get { return list; }
            set { list = value; }
        }

        public ErrorHandler Error
        {
            get { return error; }
            set { error = value; }
        }

        public bool FileNotFound
        {
            get { return fileNotFound; }
            set { fileNotFound = value; }
        }

        private void CheckForFile()
        {
            fileExists = new CheckFileExistance(fileName);
            if (!fileExists.Found)
            {
                fileNotFound = true;
            }
        }

        private void ReadFile()
        {
            // The list is created before the try, so a failure partway through leaves List holding
            // the lines read so far rather than null.
            list = new ArrayList();
            try
            {
                using (StreamReader stream = new StreamReader(fileName))
                {
                    // ReadLine returns null only at end of stream, so empty lines arrive as empty
                    // strings and are kept.
                    while ((oneLine = stream.ReadLine()) != null)
                    {
                        list.Add(oneLine);
                    }
                }
            }
            catch (Exception e)
            {
                msg = e.Message;
                caption = "GetText Class Error";
                error = new ErrorHandler(true, msg, caption);
            }
        }

        public GetTextFile(String fileName)
        {
            this.fileName = fileName;
            // A default handler is set first so Error is non-null even when loading succeeds.
            error = new ErrorHandler();
            fileNotFound = false;
            CheckForFile();
            if (fileNotFound)
            {
                msg = String.Format("Input file {0} was not found", fileName);
                caption = "File not found";
                error = new ErrorHandler(true, msg, caption);
            }
            else
            {
                ReadFile();
            }
        }
    }
}

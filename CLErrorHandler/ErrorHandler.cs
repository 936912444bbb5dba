/*
 * Carries an error flag with a message and caption as plain settable properties, so an operation
 * can report a failure through it instead of throwing.
 */
namespace CLErrorHandler
{
    public class ErrorHandler
    {
        //Private data members
        private bool error;
        private string msg, caption;

        //Accessors
        public bool Error
        {
            get { return error; }
            set { error = value; }
        }
        public string Msg
        {
            get { return msg; }
            set { msg = value; }
        }
        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }

        /// <summary>
        /// The parameterless form starts with no error; msg and caption stay null until set.
        /// </summary>
        public ErrorHandler()
        {
            error = false;
        }
        public ErrorHandler(bool error, string msg, string caption)
        {
            this.error = error;
            this.msg = msg;
            this.caption = caption;
        }
    }
}

/*
 * Runs the Windows Forms app with Form1 centred on screen and, if an exception escapes the form's
 * message loop, records its source, message, stack trace and inner exception in errors.txt beside
 * the executable. The first record creates the file, and later records are appended after a "-"
 * separator. TestClass holds an X/Y pair and a path and formats them as one line.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace BotRestarter_1
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The base directory keeps the log next to the executable whatever the working
            // directory is.
            string exceptionMsgPath = AppDomain.CurrentDomain.BaseDirectory;
            string exceptionMsgPathWithFileName = System.IO.Path.Combine(exceptionMsgPath, "errors.txt");
            try
            {
                Application.EnableVisualStyles();
                // This must run before any window is created, or WinForms throws
                // InvalidOperationException.
                Application.SetCompatibleTextRenderingDefault(false);
                var f = new Form1();
                f.StartPosition = FormStartPosition.CenterScreen;
                // Run blocks until the form closes, so exceptions that propagate out of it land in
                // the catch below.
                Application.Run(f);
            }
            catch (Exception ex)
            {
                // Only IOException from writing the log is swallowed, so a failed write does not
                // mask the original crash with a second one.
                try
                {
                    if (!System.IO.File.Exists(exceptionMsgPathWithFileName))
                    {
                        // A null InnerException makes both ?. terms null, which concatenate as
                        // empty text and leave only blank lines.
                        string content = ex.Source + Environment.NewLine + Environment.NewLine +
                          ex.Message + Environment.NewLine + Environment.NewLine +
                          ex.StackTrace + Environment.NewLine + Environment.NewLine +
                          ex.InnerException?.Message + Environment.NewLine + Environment.NewLine +
                          ex.InnerException?.StackTrace;
                        // ASCII encoding turns non-ASCII characters, such as those in localized
                        // messages, into '?'.
                        byte[] arraybyte = System.Text.Encoding.ASCII.GetBytes(content);

                        var tempStreamFile = System.IO.File.Create(exceptionMsgPathWithFileName);
                        tempStreamFile.Write(arraybyte, 0, arraybyte.Length);
                        tempStreamFile.Close();
                    }
                    else if (System.IO.File.Exists(exceptionMsgPathWithFileName))
                    {
                        // The leading "-" marks where an appended record starts.
                        string fileExists = "-" + Environment.NewLine + ex.Source + Environment.NewLine + Environment.NewLine +
                          ex.Message + Environment.NewLine + Environment.NewLine +
                          ex.StackTrace + Environment.NewLine + Environment.NewLine +
                          ex.InnerException?.Message + Environment.NewLine + Environment.NewLine +
                          ex.InnerException?.StackTrace;
                        byte[] arraybyte = System.Text.Encoding.ASCII.GetBytes(fileExists);
                        // FileMode.Append opens the existing file and positions writes at its end.
                        using (var streamFile = new System.IO.FileStream(exceptionMsgPathWithFileName, System.IO.FileMode.Append))
                        {
                            streamFile.Write(arraybyte, 0, arraybyte.Length);
                            streamFile.Close();
                        }
                    }

                }
                catch (System.IO.IOException)
                {
                    //do nothing
                }
            }
        }
    }

    public class TestClass
    {
        //for X coordinate
        public Int32 X;

        //for Y coordinate
        public Int32 Y;

        ///for file path
        public string path = "";

        ///<summary>
        /// Default constructor.
        ///</summary>
        public TestClass()
        {
            // Fields already default to 0, and path is initialised to "", so a default instance
            // prints as "0 - 0 - ".
            this.X = 0;
            this.Y = 0;
        }

        ///<summary>
        /// Custom constructor
        ///</summary>
        public TestClass(Int32 x, Int32 y)
        {
            this.X = x;
            this.Y = y;
        }

        public TestClass(Int32 x, Int32 y, string pathX)
        {
            this.X = x;
            this.Y = y;
            this.path = pathX;
        }

        public string PrintContent()
        {
            // For X=3, Y=7 and path "a.txt", this returns "3 - 7 - a.txt".
            return X + " - " + Y + " - " + path;
        }
    }
}

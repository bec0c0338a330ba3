using System;
using System.Text;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using System.IO;

namespace BotRestarter_1
{
    /// <summary>
    /// Wraps one external program: starts it, changes its main window's show state, reads its title
    /// and reports whether it has exited.
    /// </summary>
    public class Bot
    {
        ProcessStartInfo startinfo;
        Process botProcess;

        const int STARTF_USESHOWWINDOW = 1;
        const int SW_SHOWNOACTIVATE = 4;
        const int SW_SHOWMINNOACTIVE = 7;
        const int SW_RESTORE = 9;
        const int SW_HIDE = 0;

        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern int GetWindowText(IntPtr hWnd, StringBuilder lpString, int nMaxCount);
        [DllImport("user32.dll")]
        static extern bool ShowWindow(IntPtr hWnd, Int32 nCmdShow);

        public string exePath = "";
        public string args = "";

        private string botTitle = "";
        private bool running = false;
        int windowstandard = SW_SHOWMINNOACTIVE;

        public Bot()
        {
            exePath = "cmd.exe";
        }
        public Bot(string path)
        {
            exePath = path;
        }
        public Bot(string path, string argsX)
        {
            exePath = path;
            args = argsX;
        }
        public Bot(string path, string argsX, int autowindowconf)
        {
            exePath = path;
            args = argsX;
            windowstandard = autowindowconf;
        }

        public void StartBot()
        {
            // Any start failure is swallowed: StopBot releases the process that did not start and
            // clears running, so callers see no exception and no later call uses it.
            try
            {
                StartProcess(windowstandard);
                running = true;
            }catch(Exception)
            {
                StopBot();
            }
        }
        private void StartProcess(int windowstate)
        {
            startinfo = new ProcessStartInfo(exePath, args);
            // The working directory is the executable's own folder with a trailing separator, so
            // relative files resolve beside the program.
            startinfo.WorkingDirectory = Path.GetDirectoryName(exePath) + Path.DirectorySeparatorChar;

            // SW_HIDE still starts minimized; the window is hidden only by the ShowWindow call
            // after the delay.
            if (windowstate == SW_HIDE) startinfo.WindowStyle = ProcessWindowStyle.Minimized;
            if (windowstate == SW_SHOWMINNOACTIVE) startinfo.WindowStyle = ProcessWindowStyle.Minimized;
            if (windowstate == 1) startinfo.WindowStyle = ProcessWindowStyle.Normal;
     
            botProcess?.Dispose();
            botProcess = new Process();
            botProcess.StartInfo = startinfo;
            botProcess.Start();

            // The main window handle is often not available right after Start returns, so this
            // waits 250 ms before ShowWindow uses it.
            Sleep(250);
            ShowWindow(MainWindow, windowstate);
        }
        /// <summary>
        /// If Kill or Dispose throws, for example when the process already exited or was never
        /// started, the process is still released and running cleared.
        /// </summary>
        public void StopBot()
        {
            try
            {
                botProcess.Kill();
                botProcess.Dispose();
                botProcess = null;
                running = false;
            }
            catch (Exception)
            {
                botProcess?.Dispose();
                botProcess = null;
                running = false;
            }
        }
        public string GetTitle()
        {

            // Titles longer than 255 characters are cut off, since the buffer capacity includes
            // the terminating null.
            StringBuilder buff = new StringBuilder(256);
            GetWindowText(MainWindow, buff, buff.Capacity);
            botTitle = buff.ToString();

            return botTitle;
        }
        public void Show()
        {
            ShowWindow(MainWindow, SW_SHOWNOACTIVATE);
        }
        public void Hide()
        {
            ShowWindow(MainWindow,SW_HIDE);
        }
        public void Minimize()
        {
            ShowWindow(MainWindow, SW_SHOWMINNOACTIVE);
        }
        // Zero when there is no process or it has exited, where MainWindowHandle would throw.
        IntPtr MainWindow
        {
            get { return botProcess == null || botProcess.HasExited ? IntPtr.Zero : botProcess.MainWindowHandle; }
        }
        void Sleep(int ms)
        {
            System.Threading.Thread.Sleep(ms);
        }
        /// <summary>
        /// Returns false when no process exists, including after a failed start and after StopBot
        /// has set it to null.
        /// </summary>
        public bool HasStopped()
        {
            if (running && botProcess != null)
            {
                if (botProcess.HasExited)
                {
                    return true;
                }
            }
            return false;
        }
    }
}

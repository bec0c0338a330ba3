/*
 * Holds one Bot per path, all sharing one window setting, and passes start, stop, window and title
 * calls on to each Bot, either by index or in a loop. num must not exceed paths.Length, or the
 * constructor throws. Every loop runs on the caller's thread and blocks it.
 */
using System.Threading;
using System.Windows.Forms;

namespace BotRestarter_1
{
    public class BotManagement
    {
        Bot[] bot;
        /// <summary>
        /// GetStatus refills and returns this same array on every call, so an array a caller kept
        /// earlier changes too.
        /// </summary>
        string[] status;
        int numberOfBots = 0;
        int autowindowshow = 1;
        /// <summary>
        /// Each StartBot call also waits 250 ms inside Bot, so with 4 bots StartBots blocks for
        /// about 4 × (250 + 50) = 1200 ms.
        /// </summary>
        public int delayBetweenStarts = 50;
        public BotManagement(int num,string[] paths, int autowindowconf)
        {
            autowindowshow = autowindowconf;
            numberOfBots = num;
            status = new string[numberOfBots];
            bot = new Bot[numberOfBots];
            for (int i = 0; i < numberOfBots; i++)
            {
                bot[i] = new Bot(paths[i], "",autowindowshow);
            }
        }
        public void StartBots()
        {
            ToggleBots(true);
        }
        public void StopBots()
        {
            ToggleBots(false);
        }
        public void ToggleBots(bool run)
        {
            for (int i = 0; i < numberOfBots; i++)
            {
                if (run)
                {
                    bot[i].StartBot();
                    Thread.Sleep(delayBetweenStarts);
                }
                else
                {
                    bot[i].StopBot();
                    Thread.Sleep(75);
                }
            }
        }
        public void StartBot(int which)
        {
            bot[which].StartBot();
        }
        public string[] GetStatus()
        {
            for (int i = 0; i < numberOfBots; i++)
            {
                status[i] = bot[i].GetTitle();
            }
            return status;
        }
        public void ShowAll()
        {
            foreach (Bot b in bot)
            {
                b.Show();
            }
        }
        public void HideAll()
        {
            foreach (Bot b in bot)
            {
                b.Hide();
            }
        }
        public void MinimizeAll()
        {
            foreach (Bot b in bot)
            {
                b.Minimize();
            }
        }
        /// <summary>
        /// Gives false for a bot whose start failed or that was stopped.
        /// </summary>
        public bool BotHasStopped(int which)
        {
            if (bot[which].HasStopped())
            {
                return true;
            }
            else return false;
        }
    }
}

using System;
using System.Linq;
using System.Windows.Forms;

namespace BotRestarter_1
{
    /// <summary>
    /// Main window: takes one program path a line, starts them all through BotManagement, starts
    /// again each one that has exited once a second and lists their window titles.
    /// </summary>
    public partial class Form1 : Form
    {
        // Bot.StartProcess values for the combo box entries Hidden, Normal and Minimized.
        static readonly int[] windowSettings = { 0, 1, 7 };

        BotManagement botManagement;
        string[] paths = new string[0];

        public Form1()
        {
            InitializeComponent();
            comboBox1.SelectedIndex = 2;
            SetStarted(false);
        }
        void SetStarted(bool started)
        {
            button1.Enabled = !started;
            button2.Enabled = button3.Enabled = button4.Enabled = button5.Enabled = started;
        }
        private void button1_Click(object sender, EventArgs e)
        {
            paths = textBox1.Lines.Select(l => l.Trim()).Where(l => l.Length > 0).ToArray();
            if (paths.Length == 0)
            {
                MessageBox.Show("Enter at least one program path, one a line.", Text);
                return;
            }
            botManagement = new BotManagement(paths.Length, paths, windowSettings[comboBox1.SelectedIndex]);
            botManagement.StartBots();
            SetStarted(true);
            timer1.Start();
        }
        private void button2_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            botManagement.StopBots();
            SetStarted(false);
        }
        private void button3_Click(object sender, EventArgs e)
        {
            botManagement.ShowAll();
        }
        private void button4_Click(object sender, EventArgs e)
        {
            botManagement.HideAll();
        }
        private void button5_Click(object sender, EventArgs e)
        {
            botManagement.MinimizeAll();
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            for (int i = 0; i < paths.Length; i++)
            {
                if (botManagement.BotHasStopped(i)) botManagement.StartBot(i);
            }
            string[] titles = botManagement.GetStatus();
            listBox1.Items.Clear();
            for (int i = 0; i < paths.Length; i++)
            {
                listBox1.Items.Add(paths[i] + " - " + titles[i]);
            }
        }
    }
}

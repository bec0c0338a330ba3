using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BotRestarter_1;
using Xunit;

public class BotRestarterTests : IDisposable
{
    readonly string dir = Path.Combine(Path.GetTempPath(), "botrestarter-" + Guid.NewGuid().ToString("N"));
    Form1 form;

    public BotRestarterTests() => Directory.CreateDirectory(dir);

    public void Dispose()
    {
        if (form != null && form.Controls["button2"].Enabled) Click("button2");
        form?.Dispose();
        Directory.Delete(dir, true);
    }

    // A bot script in its own folder: each start appends "pid working-directory" to "starts"
    // beside it, then the process sleeps for the given seconds.
    string WriteBot(string name, int seconds)
    {
        string path = Path.Combine(dir, name, "bot.sh");
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllText(path, "#!/bin/sh\necho \"$$ $(pwd)\" >> \"$(dirname \"$0\")/starts\"\nexec sleep " + seconds + "\n");
        Process.Start("chmod", "+x " + path).WaitForExit();
        return path;
    }

    static string[] Starts(string bot)
    {
        string file = Path.Combine(Path.GetDirectoryName(bot), "starts");
        return File.Exists(file) ? File.ReadAllLines(file) : new string[0];
    }

    void StartBots(params string[] paths)
    {
        form = new Form1();
        form.Show();
        form.Controls["textBox1"].Text = string.Join(Environment.NewLine, paths);
        Click("button1");
    }

    void Click(string button) => ((Button)form.Controls[button]).PerformClick();

    static void Pump(int ms)
    {
        for (DateTime end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; Thread.Sleep(20))
            Application.DoEvents();
    }

    [Fact]
    public void Start_RunsEachProgramInItsOwnFolder()
    {
        string a = WriteBot("a", 600), b = WriteBot("b", 600);
        StartBots(a, b);

        Assert.EndsWith(" " + Path.GetDirectoryName(a), Starts(a).Single());
        Assert.EndsWith(" " + Path.GetDirectoryName(b), Starts(b).Single());
        Assert.False(form.Controls["button1"].Enabled);
        Assert.True(form.Controls["button2"].Enabled);
    }

    [Fact]
    public void Timer_StartsAgainAnExitedBot_PassingByOneThatNeverStarted()
    {
        string good = WriteBot("good", 0);
        StartBots(good, Path.Combine(dir, "missing", "bot.sh"));
        Pump(2500);

        Assert.True(Starts(good).Length >= 2);
    }

    [Fact]
    public void Stop_EndsTheBotsAndNothingIsStartedAgain()
    {
        string bot = WriteBot("a", 600);
        StartBots(bot);
        Click("button2");
        Pump(2500);

        string pid = Starts(bot).Single().Split(' ')[0];
        Assert.False(Directory.Exists("/proc/" + pid));
        Assert.True(form.Controls["button1"].Enabled);
        Assert.False(form.Controls["button3"].Enabled);

        var bots = new BotManagement(1, new[] { bot }, 7);
        bots.StartBots();
        bots.StopBots();
        Assert.Equal("", bots.GetStatus().Single());
        bots.ShowAll();
    }

    [Fact]
    public void Status_ListsEachBot_AndShowHideMinimizeRun()
    {
        string a = WriteBot("a", 600), b = WriteBot("b", 600);
        StartBots(a, b);
        Pump(1500);

        var lines = ((ListBox)form.Controls["listBox1"]).Items.Cast<string>().ToArray();
        Assert.Equal(2, lines.Length);
        Assert.StartsWith(a, lines[0]);
        Assert.StartsWith(b, lines[1]);
        Click("button3");
        Click("button4");
        Click("button5");
    }

    [Fact]
    public void Crash_IsLoggedToErrorsTxt_AndALaterOneAppended()
    {
        string exe = Path.Combine(dir, "BotRestarter_1.exe");
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BotRestarter_1.exe"), exe);
        var info = new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false };
        info.EnvironmentVariables.Remove("DISPLAY");

        Process.Start(info).WaitForExit();
        string first = File.ReadAllText(Path.Combine(dir, "errors.txt"));
        Process.Start(info).WaitForExit();
        string both = File.ReadAllText(Path.Combine(dir, "errors.txt"));

        Assert.NotEmpty(first);
        Assert.Equal(first + "-" + Environment.NewLine, both.Substring(0, first.Length + 2));
    }

    [Fact]
    public void PrintContent_JoinsPointAndPath()
    {
        Assert.Equal("10 - 20 - a.txt", new TestClass(10, 20, "a.txt").PrintContent());
    }
}

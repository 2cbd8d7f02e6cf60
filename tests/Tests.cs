/*
 * Runs the program's entry point end to end, answering its windows from a timer, then compares the
 * titles seen plus the saved client setting with an expected string; the exit code is the failure
 * count.
 */
using System;
using System.Configuration;
using System.Reflection;
using System.Windows.Forms;

class Tests
{
    static int passed, failed;

    // Runs Program.Main while a timer answers the newest window, one answer a tick;
    // checks the titles answered, then the flag.
    static void Check(string expected, params Action<Form>[] answers)
    {
        string seen = "";
        int next = 0;
        // A Forms timer ticks on the UI thread, so the answers run inside the program's own
        // message loops.
        Timer timer = new Timer();
        timer.Tick += delegate
        {
            if (next == answers.Length) return;
            Form form = Application.OpenForms[Application.OpenForms.Count - 1];
            seen += form.Text + ";";
            answers[next++](form);
        };
        timer.Start();
        typeof(EvteMex.Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        // Reopening the config file reads the value as saved when Main returned.
        seen += ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["client"].Value;
        Console.WriteLine((seen == expected ? "ok " : "FAIL ") + seen);
        if (seen == expected) passed++; else failed++;
    }

    static void Main()
    {
        Check("首次使用;0", form => form.Close());
        // Controls[0] is the user ID box, the first control LoginForm adds.
        Check("首次使用;登录;alice;1", form => form.AcceptButton.PerformClick(),
            form => { form.Controls[0].Text = "alice"; form.AcceptButton.PerformClick(); }, form => form.Close());
        Console.WriteLine(passed + " passed, " + failed + " failed");
        Environment.Exit(failed);
    }
}

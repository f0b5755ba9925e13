/*
 * Runs the LAN controller form under xUnit, with each test building a fresh form and an empty
 * temporary connection file. The constructor points SHELL32_NETWORK_CONNECTIONS at that file, so
 * every listing and verb of the Shell32 types reads and rewrites it, and the tests compare its
 * text afterwards. Schedules are driven by setting the form's controls and then raising its
 * private timer1_Tick by reflection. Settings are swapped only around an action and restored
 * afterwards, and the tests check log lines, the window title and the file.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LANController;
using Xunit;

public class FormTests : IDisposable
{
    /// <summary>
    /// The name the form is told to act on; the second line, Office, checks that only the matching
    /// line is rewritten.
    /// </summary>
    private const string Connection = "Local Area Connection";
    private readonly frmLanController form = new frmLanController();
    private readonly string connections = Path.GetTempFileName();

    public FormTests()
    {
        // The variable is process-wide and is read at each listing, so it must hold this
        // instance's file before any schedule runs.
        Environment.SetEnvironmentVariable("SHELL32_NETWORK_CONNECTIONS", connections);
        form.Show();
    }

    public void Dispose()
    {
        form.Dispose();
        File.Delete(connections);
    }

    /// <summary>
    /// Searches nested controls too; Single throws when a name matches none or several, so a
    /// renamed control fails loudly.
    /// </summary>
    private T Find<T>(string name) where T : Control => (T)form.Controls.Find(name, true).Single();

    private ListBox Log => Find<ListBox>("lbLog");

    private string[] LogLines => Log.Items.Cast<string>().ToArray();

    /// <summary>
    /// Compared with ConnectionFile text: File.WriteAllLines ends every line with a newline, so a
    /// rewritten file matches it exactly, trailing newline included.
    /// </summary>
    private string State => File.ReadAllText(connections);

    private static string ConnectionFile(string state) => Connection + "=" + state + Environment.NewLine + "Office=enabled" + Environment.NewLine;

    /// <summary>
    /// GetMethod finds the method by name alone and ignores any overloads; a missing method gives
    /// null and the Invoke call then throws.
    /// </summary>
    private static void Invoke(object target, Type type, string method, params object[] args) =>
        type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);

    /// <summary>Ticks the action's box and Daily, sets its picker to now, presses Start unless told
    /// not to, and raises the form's own timer1_Tick within the same second.</summary>
    private void RunSchedule(string action, string state, string connection = Connection, bool start = true, string clearDay = null)
    {
        File.WriteAllText(connections, ConnectionFile(state));
        Find<TextBox>("txtConnection").Text = connection;
        Find<CheckBox>("chk" + action).Checked = true;
        Find<CheckBox>("chkDaily").Checked = true;
        if (clearDay != null)
            Find<CheckBox>(clearDay).Checked = false;
        if (start)
            Find<Button>("butAction").PerformClick();
        // Leaves at least 300 ms of the current second, so the picker value and the tick below
        // fall in the same second; at 12:00:00.850 it sleeps until about 12:00:01.000.
        while (DateTime.Now.Millisecond > 700)
            Thread.Sleep(10);
        Find<DateTimePicker>("dt" + action).Value = DateTime.Now;
        // The form itself is passed as sender, and the tick runs now rather than waiting on the
        // form's own timer.
        Invoke(form, typeof(frmLanController), "timer1_Tick", form, EventArgs.Empty);
    }

    private static void WithSetting(string name, string value, Action action)
    {
        // Default is static, hence GetValue(null); the shared instance means a change leaks into
        // later tests unless restored.
        var settings = (ApplicationSettingsBase)typeof(frmLanController).Assembly
            .GetType("LANController.Properties.Settings").GetProperty("Default").GetValue(null);
        object old = settings[name];
        settings[name] = value;
        // The finally restores the old value even when the action throws.
        try { action(); }
        finally { settings[name] = old; }
    }

    [Fact]
    public void StartLogsAndTimerShowsClockInTitle()
    {
        Assert.StartsWith("Application Started : ", LogLines[0]);
        var wait = Stopwatch.StartNew();
        // DoEvents lets the form's timer fire; five seconds caps the wait.
        while (!form.Text.StartsWith("LCv1.0") && wait.ElapsedMilliseconds < 5000)
            Application.DoEvents();
        // The previous second is accepted too, since the title may have been set just before the
        // second turned.
        string[] expected = { DateTime.Now.ToString("HH:mm:ss"), DateTime.Now.AddSeconds(-1).ToString("HH:mm:ss") };
        Assert.Contains(form.Text, expected.Select(time => "LCv1.0, developed by dev@mail.example  [ " + time + " ]"));

        // A busy message loop makes each tick late; no second may go without a tick all the same.
        var seconds = new List<DateTime>();
        while (seconds.Count < 6)
        {
            Thread.Sleep(300);
            Application.DoEvents();
            // The title ends with "HH:mm:ss ]": eight time characters plus " ]" make ten, so the
            // time starts ten from the end.
            DateTime shown = DateTime.ParseExact(form.Text.Substring(form.Text.Length - 10, 8), "HH:mm:ss", null);
            if (!seconds.Contains(shown))
                seconds.Add(shown);
        }
        // Pairs each distinct second with the one before it; polling every 300 ms sees every shown
        // second, so a skipped second shows as a two-second step.
        Assert.All(seconds.Skip(1).Select((second, i) => second - seconds[i]), step => Assert.Equal(TimeSpan.FromSeconds(1), step));
    }

    [Fact]
    public void StartButtonTogglesCaption()
    {
        Button button = Find<Button>("butAction");
        button.PerformClick();
        Assert.Equal("Pause", button.Text);
        button.PerformClick();
        Assert.Equal("Start", button.Text);
    }

    [Fact]
    public void DailyTicksAndClearsAllWeekdays()
    {
        string[] days = { "chkMon", "chkTue", "chkWed", "chkThu", "chkFri", "chkSat", "chkSun" };
        Find<CheckBox>("chkMon").Checked = true;
        Find<CheckBox>("chkDaily").Checked = true;
        // Ticking Daily is expected to tick all seven days, Monday included.
        Assert.All(days, day => Assert.True(Find<CheckBox>(day).Checked));
        Find<CheckBox>("chkDaily").Checked = false;
        Assert.All(days, day => Assert.False(Find<CheckBox>(day).Checked));
    }

    [Fact]
    public void DoubleClickRemovesSelectedLogEntryOnly()
    {
        Log.Items.Add("second");
        // With nothing selected the double-click must remove nothing, leaving the start line and
        // "second".
        Invoke(Log, typeof(Control), "OnDoubleClick", EventArgs.Empty);
        Assert.Equal(2, Log.Items.Count);
        // Index 1 is the added "second"; index 0 is the start line.
        Log.SelectedIndex = 1;
        Invoke(Log, typeof(Control), "OnDoubleClick", EventArgs.Empty);
        Assert.DoesNotContain("second", LogLines);
        Assert.Single(LogLines);
    }

    [Fact]
    public void ScheduledEnableEnablesConnection()
    {
        RunSchedule("Enable", "disabled");
        Assert.Equal(ConnectionFile("enabled"), State);
        // Index 0 is always the start line, so the schedule's lines begin at index 1.
        Assert.EndsWith("Action: [ Enable ]  :: Enabling connection...", LogLines[1]);
        Assert.EndsWith("Action: [ Enable ]  :: Connection enabled successfully.", LogLines[2]);

        // Start was already pressed; pressing it again would pause the form.
        RunSchedule("Enable", "enabled", start: false);
        Assert.Equal(ConnectionFile("enabled"), State);
        Assert.EndsWith("Action: [ Enable ]  :: Connection is already enabled.", LogLines.Last());

        // A shell in another language names its verbs otherwise, and the settings follow it.
        Environment.SetEnvironmentVariable("SHELL32_ENABLE_VERB", "&Aktivieren");
        Environment.SetEnvironmentVariable("SHELL32_DISABLE_VERB", "&Deaktivieren");
        try
        {
            WithSetting("EnableVerbName", "&Aktivieren", () =>
                WithSetting("DisableVerbName", "&Deaktivieren", () => RunSchedule("Enable", "enabled", start: false)));
        }
        finally
        {
            Environment.SetEnvironmentVariable("SHELL32_ENABLE_VERB", null);
            Environment.SetEnvironmentVariable("SHELL32_DISABLE_VERB", null);
        }
        Assert.Equal(ConnectionFile("enabled"), State);
        Assert.EndsWith("Action: [ Enable ]  :: Connection is already enabled.", LogLines.Last());
    }

    [Fact]
    public void ScheduledDisableDisablesConnection()
    {
        RunSchedule("Disable", "enabled");
        Assert.Equal(ConnectionFile("disabled"), State);
        Assert.EndsWith("Action: [ Disable ]  :: Disabling connection...", LogLines[1]);
        Assert.EndsWith("Action: [ Disable ]  :: Connection disabled successfully.", LogLines[2]);

        RunSchedule("Disable", "disabled", start: false);
        Assert.Equal(ConnectionFile("disabled"), State);
        Assert.EndsWith("Action: [ Disable ]  :: Connection is already disabled.", LogLines.Last());
    }

    [Fact]
    public void ScheduledResetDisablesThenEnablesAfterFiveSeconds()
    {
        var wait = Stopwatch.StartNew();
        RunSchedule("Reset", "enabled");
        // Waits up to ten seconds for the last reset line; at least five must pass, since a faster
        // finish means the pause was skipped.
        while (!LogLines.Last().EndsWith(" :: Connection is been reset.") && wait.ElapsedMilliseconds < 10000)
            Application.DoEvents();
        Assert.True(wait.ElapsedMilliseconds >= 5000);
        Assert.Equal(ConnectionFile("enabled"), State);
        string[] expected =
        {
            " :: Connection is being reset.",
            "Action: [ Disable ]  :: Disabling connection...",
            "Action: [ Disable ]  :: Connection disabled successfully.",
            "Action: [ Enable ]  :: Enabling connection...",
            "Action: [ Enable ]  :: Connection enabled successfully.",
            " :: Connection is been reset.",
        };
        // One more than the expected lines, for the start line.
        Assert.Equal(expected.Length + 1, Log.Items.Count);
        Assert.All(expected.Select((line, i) => new { line, i }), e => Assert.EndsWith(e.line, LogLines[e.i + 1]));
    }

    [Fact]
    public void NothingRunsWhilePausedOrOnAClearWeekday()
    {
        RunSchedule("Enable", "disabled", start: false);
        // The first run came before Start and must log nothing; this press starts the form for the
        // second run.
        Find<Button>("butAction").PerformClick();
        // Daily is ticked before today's box is cleared, so Daily does not tick it again; Monday
        // gives "chkMon".
        RunSchedule("Enable", "disabled", start: false, clearDay: "chk" + DateTime.Today.DayOfWeek.ToString().Substring(0, 3));
        Assert.Equal(ConnectionFile("disabled"), State);
        // Neither run may act, so only the start line remains.
        Assert.Single(LogLines);
    }

    [Fact]
    public void LookupFailuresAreReported()
    {
        RunSchedule("Disable", "enabled", connection: "Nowhere");
        Assert.EndsWith(" :: Network connection not found. [ Nowhere ]", LogLines.Last());

        // The folder setting no longer names the "Network Connections" item, so the folder lookup
        // fails.
        WithSetting("NetworkConnectionsFolderName", "Netzwerkverbindungen", () => RunSchedule("Disable", "enabled", start: false));
        Assert.EndsWith(" :: Network connections folder not found. [ " + Connection + " ]", LogLines.Last());

        bool shown = false;
        // This timer closes every open form other than the test form, and records whether one
        // holds the no-verb message in a private string field.
        var closer = new System.Windows.Forms.Timer { Interval = 100 };
        closer.Tick += (sender, e) =>
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(open => open != form).ToList())
            {
                shown = box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                    .Any(field => field.GetValue(box) as string == "No enable or disable verb found.");
                box.Close();
            }
        };
        closer.Start();
        // With the verb variables unset the connection offers "Disa&ble", which matches neither
        // setting.
        WithSetting("EnableVerbName", "&Aktivieren", () =>
            WithSetting("DisableVerbName", "&Deaktivieren", () => RunSchedule("Disable", "enabled", start: false)));
        closer.Dispose();
        Assert.True(shown);
        Assert.Equal(ConnectionFile("enabled"), State);
        // The start line and the two lookup failures; the missing verb adds no log line and leaves
        // the file unchanged.
        Assert.Equal(3, Log.Items.Count);
    }
}

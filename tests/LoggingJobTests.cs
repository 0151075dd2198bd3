/*
 * Drives the form's logging through its controls and checks the CSV file it writes into the test's
 * own temporary folder. Each logging test opens the port, takes one reading, fills in the folder
 * and interval boxes and clicks Start, then pumps the message loop so the log timer ticks before
 * reading the file back. The tests cover the file name and row format, stopping by Stop or Close
 * COM, logging only on change, rejected inputs, and Enter in the interval box.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class LoggingJobTests : FormTest
{
    private string[] LogLines()
    {
        // Single() throws when no file or more than one file matches, so each test expects exactly
        // one log file in its folder.
        return File.ReadAllLines(Directory.GetFiles(Folder, "IS-2-30 Data *.csv").Single());
    }

    private void StartLogging(string interval)
    {
        OpenPort();
        // A reading first, so the first row already has angles
        GetAngle();
        Find<TextBox>("txtLoggingPath").Text = Folder;
        Find<TextBox>("txtInterval").Text = interval;
        Click("btnStart");
    }

    [Fact]
    public void Start_WritesHeaderThenRowsUntilStop()
    {
        StartLogging("0.1");
        // With a 0.1 s interval this pumping should give several ticks; the test needs only the
        // header plus at least three rows.
        Pump(700);
        Click("btnStop");
        string[] lines = LogLines();
        Assert.Matches(@"^IS-2-30 Data \d\d-\d\d-\d{4} \d{1,2}-\d\d-\d\d\.csv$", Path.GetFileName(Directory.GetFiles(Folder, "*.csv").Single()));
        Assert.Equal("Time & Date, Interval (s), X-Angle, Y-Angle ", lines[0]);
        Assert.True(lines.Length > 3);
        // Each row carries the tilt "1.5 -2.25" set by the FormTest constructor, formatted with
        // two digits before the point, as 01.50 and -02.25.
        Assert.All(lines.Skip(1), row => Assert.Matches(@"^\d\d/\d\d/\d{4} \d{1,2}:\d\d:\d\d\.\d{3}, 0\.1, 01\.50, -02\.25$", row));

        // Another 400 ms after Stop must add no rows, which shows the log timer has stopped.
        Pump(400);
        Assert.Equal(lines.Length, LogLines().Length);
    }

    [Fact]
    public void CloseCom_WhileLogging_StopsLogging()
    {
        StartLogging("0.1");
        Pump(300);
        Click("btnClose");
        int rows = LogLines().Length;
        Pump(400);
        Assert.Equal(rows, LogLines().Length);
        Assert.Equal("IS-2-30 Demo", Form.Text);
    }

    [Fact]
    public void OnlyLogOnChange_WritesRowOnlyWhenAnglesChange()
    {
        Find<CheckBox>("checkChange").Checked = true;
        StartLogging("0.1");
        Pump(600);
        // With only-on-change checked and the tilt unchanged, the ticks leave just the header and
        // one row.
        Assert.Equal(2, LogLines().Length);

        Tilt("3 -4");
        // A new tilt of "3 -4" should add exactly one more row; the pump waits up to 3 s for it.
        Pump(3000, () => LogLines().Length == 3);
        string[] lines = LogLines();
        Assert.Equal(3, lines.Length);
        Assert.EndsWith(", 03.00, -04.00", lines[2]);
    }

    [Fact]
    public void Start_WithNoFolderOrBadInterval_ShowsErrorAndLogsNothing()
    {
        OpenPort();
        // Each case is folder text, interval text and the expected message: a folder that was
        // never created counts as missing, and both non-numeric text and 2000 are rejected as
        // intervals.
        string[][] cases =
        {
            new[] { "", "0.1", "Please specify a folder" },
            new[] { Path.Combine(Folder, "removed"), "0.1", "Please specify a folder" },
            new[] { Folder, "abc", "Please enter a valid interval" },
            new[] { Folder, "2000", "Please enter a valid interval" },
        };
        foreach (string[] attempt in cases)
        {
            Find<TextBox>("txtLoggingPath").Text = attempt[0];
            Find<TextBox>("txtInterval").Text = attempt[1];
            Assert.Equal(attempt[2], CloseMessageBox(() => Click("btnStart")));
            Assert.False(((Timer)Field("LogTimer")).Enabled);
        }
        Assert.Empty(Directory.GetFiles(Folder, "*.csv"));
    }

    [Fact]
    public void IntervalEnter_SetsLoggingIntervalOrPutsCurrentOneBack()
    {
        TextBox interval = Find<TextBox>("txtInterval");
        // OnKeyPress is protected, so reflection raises the key press as if Enter had been typed
        // in the box.
        MethodInfo keyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
        interval.Text = "0.5";
        keyPress.Invoke(interval, new object[] { new KeyPressEventArgs((char)Keys.Enter) });
        // An interval of 0.5 seconds becomes a LogTimer interval of 500 ms.
        Assert.Equal(500, ((Timer)Field("LogTimer")).Interval);

        interval.Text = "x";
        keyPress.Invoke(interval, new object[] { new KeyPressEventArgs((char)Keys.Enter) });
        // Text that is not a valid interval is replaced by the current one, 0.5.
        Assert.Equal("0.5", interval.Text);
    }
}

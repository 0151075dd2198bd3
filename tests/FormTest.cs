using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using components;
using Xunit;

// The serial port is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test gets its own XC4012 module stand-in on a pty linked at Port, and a Form1 made as
/// Program makes it, driven as a user drives it.
/// </summary>
public abstract class FormTest : IDisposable
{
    protected const string Port = "/dev/ttyUSB29";
    protected readonly string Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
    protected readonly Form1 Form;
    private readonly Process module;
    private readonly List<string> commands = new List<string>();

    static FormTest()
    {
        Launcher.RaiseDataReceived(Form1.mySerialPort);
    }

    protected FormTest()
    {
        Directory.CreateDirectory(Folder);
        Tilt("1.5 -2.25");
        string root = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "stubs", "xc4012.py")))
            root = Path.GetDirectoryName(root.TrimEnd('/'));
        File.Delete(Port);
        ProcessStartInfo start = new ProcessStartInfo("python3", string.Format("\"{0}\" \"{1}\" {2}", Path.Combine(root, "stubs", "xc4012.py"), TiltFile, Port));
        start.UseShellExecute = false;
        start.RedirectStandardOutput = true;
        module = Process.Start(start);
        module.OutputDataReceived += (sender, e) => { if (e.Data != null) lock (commands) commands.Add(e.Data); };
        module.BeginOutputReadLine();
        for (int waited = 0; !File.Exists(Port) && waited < 5000; waited += 20)
            Thread.Sleep(20);
        Form = new Form1();
        Form.Show();
    }

    private string TiltFile
    {
        get { return Path.Combine(Folder, "tilt.txt"); }
    }

    /// <summary>Tilts the module: "X Y" in degrees.</summary>
    protected void Tilt(string tilt)
    {
        File.WriteAllText(TiltFile, tilt);
    }

    /// <summary>The commands the module stand-in has received so far.</summary>
    protected List<string> Commands
    {
        get { lock (commands) return commands.ToList(); }
    }

    /// <summary>Waits until the stand-in has printed as many commands as expected, then compares.</summary>
    protected void AssertCommands(params string[] expected)
    {
        Pump(3000, () => Commands.Count >= expected.Length);
        Assert.Equal(expected, Commands);
    }

    protected T Find<T>(string name) where T : Control
    {
        return (T)Form.Controls.Find(name, true)[0];
    }

    protected object Field(string name)
    {
        return typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
    }

    protected void Click(string button)
    {
        Find<Button>(button).PerformClick();
    }

    /// <summary>Lets the form's timers and events run for a while, as its message loop would.</summary>
    protected void Pump(int milliseconds, Func<bool> until = null)
    {
        for (Stopwatch watch = Stopwatch.StartNew(); watch.ElapsedMilliseconds < milliseconds && (until == null || !until());)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    /// <summary>Get Angle, then pumps until the display timer has shown the reading and stopped.</summary>
    protected void GetAngle()
    {
        Click("cmdCall");
        Pump(3000, () => !((System.Windows.Forms.Timer)Field("myTimer")).Enabled);
    }

    protected void OpenPort()
    {
        Find<ListBox>("listPorts").SelectedItem = Port;
        Click("btnOpen");
    }

    /// <summary>
    /// Runs the action and pumps until a message box shows, closes it as a user would and
    /// returns its text; null when none showed within the time.
    /// </summary>
    protected string CloseMessageBox(Action action, int milliseconds = 1000)
    {
        string message = null;
        using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer())
        {
            closer.Interval = 50;
            closer.Tick += (sender, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(open => open.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    box.Close();
                }
            };
            closer.Start();
            action();
            Pump(milliseconds, () => message != null);
        }
        return message;
    }

    protected void Signal(string signal)
    {
        Process.Start("kill", string.Format("-{0} {1}", signal, module.Id)).WaitForExit();
    }

    public void Dispose()
    {
        // Close COM goes back to Command mode, so this form's handler reads no more
        if (Form1.mySerialPort.IsOpen)
            Click("btnClose");
        Form.Dispose();
        Signal("CONT");
        module.Kill();
        module.WaitForExit();
        File.Delete(Port);
        Directory.Delete(Folder, true);
    }
}

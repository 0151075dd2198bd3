/*
 * Checks the form's serial controls against the module process on the pty: port listing, opening
 * and closing, Command and Polling modes, readings, zeroing and averaging. AssertCommands compares
 * the whole sequence of commands the module printed, so each test also shows that no extra
 * commands were sent. Readings are checked through the display boxes and the form's private angle
 * fields, and the polling tests depend on the form updating those boxes by itself while the test
 * pumps the message loop.
 */
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using components;
using Xunit;

public class SerialJobTests : FormTest
{
    [Fact]
    public void Start_ListsPortsAndEnablesOnlyPortListOpenAndExit()
    {
        // The list must hold the system's port names, including the link at Port, in the same
        // order.
        Assert.Equal(SerialPort.GetPortNames(), Find<ListBox>("listPorts").Items.Cast<string>());
        // Only top-level controls are checked; labels and picture boxes are left out, and of the
        // rest only these three may be enabled before a port is open.
        string[] enabled = Form.Controls.Cast<Control>()
            .Where(c => c.Enabled && !(c is Label) && !(c is PictureBox))
            .Select(c => c.Name).OrderBy(name => name).ToArray();
        Assert.Equal(new[] { "btnExit", "btnOpen", "listPorts" }, enabled);
    }

    [Fact]
    public void OpenCom_OpensChosenPortOnlyAndEnablesOptions()
    {
        // Clicking Open with no port chosen must leave the port closed.
        Click("btnOpen");
        Assert.False(Form1.mySerialPort.IsOpen);
        Assert.Equal("COM Closed", Find<TextBox>("txtComStatus").Text);

        OpenPort();
        Assert.True(Form1.mySerialPort.IsOpen);
        Assert.Equal(Port, Form1.mySerialPort.PortName);
        Assert.Equal("COM Open", Find<TextBox>("txtComStatus").Text);
        Assert.All(new[] { "cmdCall", "btnClose", "grpMode", "grpAbsRelMode", "listNoReadings", "checkChange", "btnStart", "txtInterval" },
            name => Assert.True(Find<Control>(name).Enabled, name));
    }

    [Fact]
    public void CloseCom_InPollingMode_ClosesPortBackInCommandModeAndDisablesOptions()
    {
        OpenPort();
        Find<RadioButton>("rbPMode").Checked = true;
        // The pause lets polling readings flow before the port is closed.
        Pump(300);
        Click("btnClose");
        // Close COM puts the form back in Command mode first, so Set_Mode_C follows Set_Mode_P and
        // the timeout timer is stopped.
        Assert.True(Find<RadioButton>("rbCMode").Checked);
        Assert.False(((System.Windows.Forms.Timer)Field("timerTimeout")).Enabled);
        AssertCommands("Set_Mode_P", "Set_Mode_C");
        Assert.False(Form1.mySerialPort.IsOpen);
        Assert.Equal("COM Closed", Find<TextBox>("txtComStatus").Text);
        Assert.All(new[] { "cmdCall", "btnClose", "grpMode", "grpAbsRelMode", "listNoReadings", "checkChange", "btnStart" },
            name => Assert.False(Find<Control>(name).Enabled, name));
        Assert.True(Find<Button>("btnOpen").Enabled);
    }

    [Fact]
    public void Exit_ClosesPort()
    {
        OpenPort();
        Click("btnExit");
        // One DoEvents runs any pending messages before the port and disposal are checked.
        Application.DoEvents();
        Assert.False(Form1.mySerialPort.IsOpen);
        Assert.True(Form.IsDisposed);
    }

    [Fact]
    public void GetAngle_ShowsTiltAndParsesItWhateverTheCulture()
    {
        // A culture with a decimal comma must not change the parsed angles
        CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        // de-DE uses a decimal comma, yet the angles must still come out as 1.5 and -2.25.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        OpenPort();
        GetAngle();
        AssertCommands("CALL00");
        Assert.Equal("01.50", Find<TextBox>("txtXDisplay").Text);
        Assert.Equal("-02.25", Find<TextBox>("txtYDisplay").Text);
        Assert.Equal(1.5, (double)Field("xangle"));
        Assert.Equal(-2.25, (double)Field("yangle"));
        Thread.CurrentThread.CurrentCulture = culture;
    }

    [Fact]
    public void PollingMode_FollowsTiltWithoutClickUntilCommandMode()
    {
        OpenPort();
        Find<RadioButton>("rbPMode").Checked = true;
        // With Get Angle disabled, any change in the display must come from readings the form
        // takes on its own.
        Assert.False(Find<Button>("cmdCall").Enabled);
        Pump(3000, () => Find<TextBox>("txtXDisplay").Text == "01.50");
        Assert.Equal("01.50", Find<TextBox>("txtXDisplay").Text);

        Tilt("3 -4");
        Pump(3000, () => Find<TextBox>("txtYDisplay").Text == "-04.00");
        Assert.Equal("03.00", Find<TextBox>("txtXDisplay").Text);
        Assert.Equal("-04.00", Find<TextBox>("txtYDisplay").Text);

        Find<RadioButton>("rbCMode").Checked = true;
        // Only the two mode commands appear, so polling mode sends no CALL00 for its readings.
        AssertCommands("Set_Mode_P", "Set_Mode_C");
        Assert.True(Find<Button>("cmdCall").Enabled);
    }

    [Fact]
    public void ConnectionLost_InPollingMode_ReturnsToCommandModeWithMessage()
    {
        OpenPort();
        Find<RadioButton>("rbPMode").Checked = true;
        Pump(500);
        // SIGSTOP freezes the module process so it stops answering; the pump waits up to 3.5 s for
        // the lost-connection message, and Dispose sends CONT before killing it.
        string message = CloseMessageBox(() => Signal("STOP"), 3500);
        Assert.StartsWith("Connection has been lost with the device.", message);
        Assert.True(Find<RadioButton>("rbCMode").Checked);
        Assert.True(Find<Button>("cmdCall").Enabled);
    }

    [Fact]
    public void AbsoluteZero_ThenGetAngle_ShowsZero()
    {
        OpenPort();
        // After Set_A_Zero the current tilt reads as zero, so both boxes show 00.00.
        Click("btnAbsZero");
        GetAngle();
        AssertCommands("Set_A_Zero", "CALL00");
        Assert.Equal("00.00", Find<TextBox>("txtXDisplay").Text);
        Assert.Equal("00.00", Find<TextBox>("txtYDisplay").Text);
    }

    [Fact]
    public void AveragingFilter_SendsChosenCountAndNothingWithoutChoice()
    {
        OpenPort();
        // The first click, with no count chosen, must send nothing; only the second sends
        // Set_Avg08.
        Click("btnAverage");
        Find<ListBox>("listNoReadings").SelectedItem = "08";
        Click("btnAverage");
        AssertCommands("Set_Avg08");
    }

    [Fact]
    public void AbsoluteRelativeMode_SendsZeroOfChosenMode()
    {
        OpenPort();
        // Each mode change sends the zero command of the mode chosen, so relative then absolute
        // gives Set_R_Zero then Set_A_Zero.
        Find<RadioButton>("rbRelMode").Checked = true;
        Find<RadioButton>("rbAbsMode").Checked = true;
        AssertCommands("Set_R_Zero", "Set_A_Zero");
    }
}

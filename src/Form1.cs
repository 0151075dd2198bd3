using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.IO.Ports;
using System.Globalization;


namespace components
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// This is static so the static AskAngles can write to the same port.
        /// </summary>
        public static SerialPort mySerialPort = new SerialPort();

        // Angle Reading String

        double xangle;
        double yangle;
        string x_angle_text;
        string y_angle_text;

        // Flags

        private static bool exitFlag = true;
        private static bool Logging = false;

        // Logging Data

        private string FolderPath;
        private string Path;
        private string datacheck;
        private string datalast;
        private string data;

        public Form1()
        {
            try
            {
                // Initializes Form1
                InitializeComponent();

                // Populates list box with COM ports

                listPorts.BeginUpdate();

                foreach (string port in SerialPort.GetPortNames())

                    listPorts.Items.Add(string.Format("{0}", port));

                listPorts.EndUpdate();

                // Disables all controls apart from available ports and open and exit button

                foreach (Control c in this.Controls)
                {
                    // The exact type match skips derived controls. Only direct children of the
                    // form are visited, so the radio buttons inside the group boxes are disabled
                    // through grpMode and grpAbsRelMode below.
                    if (c.GetType() == typeof(Button))
                    {
                        c.Enabled = false;
                    }
                    if (c.GetType() == typeof(TextBox))
                    {
                        c.Enabled = false;
                    }

                }

                grpMode.Enabled = false;
                grpAbsRelMode.Enabled = false;
                listNoReadings.Enabled = false;
                listPorts.Enabled = true;
                btnOpen.Enabled = true;
                btnExit.Enabled = true;
                checkChange.Enabled = false;

                // Subscribed once here, so reopening the port does not read each reading twice
                mySerialPort.DataReceived += DataReceived;
            }
            catch (Exception)
            {
                // The half-built form is disposed and the exception is rethrown, so the caller
                // sees the failure.
                this.Dispose(true);
                throw;
            }
        }


        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closes the serial port and exits the program
            mySerialPort.Close();
            Application.Exit();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // With nothing selected, no port is opened.
            if (listPorts.SelectedItem == null)
                return;
            // The list items are the port names
            mySerialPort.PortName = listPorts.SelectedItem.ToString();
            mySerialPort.Open();
            txtComStatus.Text = "COM Open";

            // Enables the controls that closing the port disables

            foreach (Control c in this.Controls)
            {
                if (c.GetType() == typeof(Button) || c.GetType() == typeof(TextBox))
                {
                    c.Enabled = true;
                }
            }
            grpMode.Enabled = true;
            grpAbsRelMode.Enabled = true;
            listNoReadings.Enabled = true;
            checkChange.Enabled = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Back to Command mode first, which stops the polling timers; else the timeout
            // would later write to the closed port
            rbCMode.Checked = true;
            // Logging stops too, as no readings come once the port is closed
            btnStop_Click(sender, e);
            //Closes the serial port
            mySerialPort.Close();
            txtComStatus.Text = "COM Closed";

            // Disables all controls only leaving the available COM ports and open COM button

            foreach (Control c in this.Controls)
            {
                if (c.GetType() == typeof(Button))
                {
                    c.Enabled = false;
                }
                if (c.GetType() == typeof(TextBox))
                {
                    c.Enabled = false;
                }

            }
            grpMode.Enabled = false;
            grpAbsRelMode.Enabled = false;
            listNoReadings.Enabled = false;
            listPorts.Enabled = true;
            btnOpen.Enabled = true;
            btnExit.Enabled = true;
            checkChange.Enabled = false;
        }

        /// <summary>
        /// Only rbCMode is wired to this handler, but CheckedChanged fires on both check and
        /// uncheck, so selecting rbPMode also lands here.
        /// </summary>
        private void rbCMode_CheckedChanged(object sender, EventArgs e)
        {

            // Command mode sends a command for every angle request

            if (rbCMode.Checked == true)
            {
                // WriteLine appends the port's NewLine to each command.
                string mode = "Set_Mode_C";
                // Sends a 'Mode Command' instruction to the XC4012
                mySerialPort.WriteLine(string.Format("{0}", mode));
                cmdCall.Enabled = true;
                exitFlag = true;
                myTimer.Enabled = false;
                timerTimeout.Enabled = false;
            }

            // Polling mode sends an automatic request to the timer every 40ms
            if (rbCMode.Checked == false)
            {
                string mode;
                mode = "Set_Mode_P";
                // Sends a 'Mode Polling' instruction to the XC4012
                mySerialPort.WriteLine(string.Format("{0}", mode));
                cmdCall.Enabled = false;
                // 40 ms gives about 25 display refreshes per second.
                myTimer.Interval = 40;
                exitFlag = false;
                myTimer.Start();
                timerTimeout.Enabled = true;
                timerTimeout.Start();
            }

        }

        private void cmdCall_Click(object sender, EventArgs e)
        {
            // Command mode asks for one reading and waits for the reply
            AskAngles();
            ReadAngles(ref xangle, ref yangle, ref x_angle_text, ref y_angle_text);
            // timer_Tick shows the reading and, in command mode, stops the timer again
            myTimer.Start();
        }

        private void DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (rbPMode.Checked == true)
            {

                //Reads the angles transmitted from the XC4012 module
                ReadAngles(ref xangle, ref yangle, ref x_angle_text, ref y_angle_text);
                // This runs on the port's own thread, and a form's timer ticks only on the thread
                // that starts it, so the timeout is restarted on the form's thread
                BeginInvoke(new MethodInvoker(delegate
                {
                    if (rbPMode.Checked == true)
                    {
                        timerTimeout.Stop();
                        timerTimeout.Start();
                    }
                }));

            }

        }
        /// <summary>
        /// In polling mode the timer re-arms itself after each tick. In command mode it runs once
        /// and stays off.
        /// </summary>
        public void timer_Tick(object sender, EventArgs e)
        {

            // Called once every timer interval (In millisec)
            myTimer.Stop();
            // The data was read and sitting in xangle and yangle by the threaded handler.
            txtXDisplay.Text = x_angle_text;
            txtYDisplay.Text = y_angle_text;
            if (rbPMode.Checked == true)
            {
                // Restart the timer again, this will cause another call to be sent.
                myTimer.Enabled = true;
            }
            else
            {
                exitFlag = true;
            }
        }


        //When absolute zero is pressed the XC4012 module will calibrate the current reading as zero
        private void btnAbsZero_Click(object sender, EventArgs e)
        {
            string zero = "Set_A_Zero";
            mySerialPort.WriteLine(string.Format("{0}", zero));
        }



        //Enabling the averaging filter takes an average of every n readings.
        private void btnAverage_Click(object sender, EventArgs e)
        {
            string avg = "Set_Avg";
            string noreadings;

            // With nothing selected, no command is sent.
            if (listNoReadings.SelectedItem == null)
                return;
            // The list items are all two digits, for example "06" gives "Set_Avg06".
            noreadings = listNoReadings.SelectedItem.ToString();
            //Combines Set_Avg command with number of readings
            avg = avg + noreadings;
            //Sends command to XC4012 module
            mySerialPort.WriteLine(string.Format("{0}", avg));

        }

        /// <summary>
        /// CheckedChanged fires on both check and uncheck, so this runs whichever of the two modes
        /// is chosen.
        /// </summary>
        private void rbAbsMode_CheckedChanged(object sender, EventArgs e)
        {
            // Relative zero takes the datum as the current orientation after every orientation change
            string mode = "Set_R_Zero";
            if (rbAbsMode.Checked == true)
                mode = "Set_A_Zero";
            // Sends instruction to the XC4012 module
            mySerialPort.WriteLine(string.Format("{0}", mode));
        }

        private void linkDatasheets_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.bratavio.example/PDF_Documents/IS-2-30_Instructions.pdf");
            Process.Start("http://www.bratavio.example/PDF_Documents/IS-2-30_Inclinometer-Sensor.pdf");
        }

        private void linkWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.bratavio.example/");
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // On cancel, SelectedPath keeps its earlier value. An empty path is rejected when
            // Start is pressed.
            browserLogging.ShowDialog();
            txtLoggingPath.Text = browserLogging.SelectedPath;


        }

        private void btnStart_Click(object sender, EventArgs e)
        {

            double interval;

            FolderPath = txtLoggingPath.Text;

            // The chosen folder may have been removed since it was browsed
            if (FolderPath != "" && Directory.Exists(FolderPath))
            {
                // On a failed parse TryParse sets interval to 0, which fails the range check. For
                // example "0.1" gives 100 ms and "1800" gives 1800000 ms (30 min).
                if (double.TryParse(txtInterval.Text, out interval))
                    interval = interval * 1000;

                if (interval >= 100 && interval <= 1800000)
                {
                    rbCMode.Enabled = false;
                    rbPMode.Enabled = false;
                    cmdCall.Enabled = false;
                    btnBrowse.Enabled = false;
                    txtLoggingPath.Enabled = false;
                    Logging = true;

                    // If rbCMode was checked, this fires rbCMode_CheckedChanged, which already
                    // sends Set_Mode_P and starts the timers. The lines below repeat that so
                    // polling is set up even when rbPMode was already checked and no event fires.
                    rbPMode.Checked = true;

                    string mode;
                    mode = "Set_Mode_P";
                    mySerialPort.WriteLine(string.Format("{0}", mode));
                    myTimer.Interval = 40;
                    exitFlag = false;

                    System.DateTime date;
                    string dt;
                    string filename;
                    string extension;

                    datalast = "";
                    datacheck = "";

                    filename = "\\IS-2-30 Data ";
                    extension = ".csv";
                    date = System.DateTime.Now;
                    // Hyphens replace ':' and '/', which Windows file names cannot hold. Two
                    // starts within the same second produce the same name, and WriteAllText
                    // replaces that file.
                    dt = date.ToString("dd-MM-yyyy H-mm-ss");
                    Path = FolderPath + filename + dt + extension;

                    // The header columns match the row built in LogTimer_Tick.
                    File.WriteAllText(@Path, "Time & Date, Interval (s), X-Angle, Y-Angle \n");
                    this.Text = "IS-2-30 Demo  --  Logging Data";
                    // The cast is exact because the range check caps the value at 1800000.
                    LogTimer.Interval = (int)interval;
                    LogTimer.Enabled = true;
                    LogTimer.Start();

                    myTimer.Start();
                    timerTimeout.Enabled = true;
                    timerTimeout.Start();

                }

                else
                    MessageBox.Show("Please enter a valid interval", "Error", MessageBoxButtons.OK);

            }
            else
                MessageBox.Show("Please specify a folder", "Error", MessageBoxButtons.OK);
        }

        private void LogTimer_Tick(object sender, EventArgs e)
        {
            // Stopping first means the next interval counts from the end of this tick.
            LogTimer.Stop();

            System.DateTime date;
            string DateTime;
            string sep = ", ";
            string interval;
            string newline = "\n";

            date = System.DateTime.Now;
            // The ", " inside the format string is literal text. In .NET custom formats '/' and
            // ':' become the current culture's separators.
            DateTime = date.ToString("dd/MM/yyyy H:mm:ss.fff" + ", ");
            // For example, 100 ms gives "0.1", with a '.' whatever the culture, as ',' separates
            // the columns.
            interval = Convert.ToString((LogTimer.Interval / 1000.00), CultureInfo.InvariantCulture);



            data = DateTime + interval + sep + x_angle_text + sep + y_angle_text + newline;
            if (checkChange.Checked == true)
            {
                // datalast changes only when a row is written, so each row is compared with the
                // last row in the file, not the last reading.
                datacheck = x_angle_text + y_angle_text;
                if (datacheck.Equals(datalast) != true)
                {
                    File.AppendAllText(@Path, data);
                    datalast = x_angle_text + y_angle_text;
                }
            }

            else
            {
                File.AppendAllText(@Path, data);
            }

            Logging = true;
            if (Logging != false)
            {
                LogTimer.Enabled = true;
            }
        }

        /// <summary>
        /// The device stays in polling mode and myTimer keeps running; only logging and the timeout
        /// stop.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            rbCMode.Enabled = true;
            rbPMode.Enabled = true;
            btnBrowse.Enabled = true;
            txtLoggingPath.Enabled = true;
            Logging = false;
            LogTimer.Enabled = false;
            timerTimeout.Enabled = false;

            this.Text = "IS-2-30 Demo";
        }

        private void txtInterval_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Gets min and max intervals and checks if value is within range, if it's not, display current interval
            if (e.KeyChar == (char)Keys.Enter)
            {
                double newinterval;
                // A failed parse leaves 0, which is out of range, so the box reverts to the
                // current interval, for example "0.1" for 100 ms.
                if (double.TryParse(txtInterval.Text, out newinterval))
                    newinterval = newinterval * 1000;
                if (newinterval >= 100 && newinterval <= 1800000)
                {
                    // This takes effect on a running LogTimer without restarting logging.
                    LogTimer.Interval = (int)newinterval;
                }

                else
                {
                    double currentinterval = LogTimer.Interval / 1000.0;
                    txtInterval.Text = Convert.ToString(currentinterval);
                }
            }

        }

        private void timerTimeout_Tick(object sender, EventArgs e)
        {
            // This timer sets off after 2s if it has not been reset. If it sets off, device has been
            // disconnected therefore set mode to command mode, stop logging and display error

            rbCMode.Checked = true;

            Logging = true;
            if (Logging != false)
            {
                rbCMode.Enabled = true;
                rbPMode.Enabled = true;
                cmdCall.Enabled = true;
                btnBrowse.Enabled = true;
                txtLoggingPath.Enabled = true;
                Logging = false;
                LogTimer.Enabled = false;
                timerTimeout.Enabled = false;
                this.Text = "IS-2-30 Demo";
            }

            MessageBox.Show("Connection has been lost with the device. Please ensure device is powered and connected and restart this application.", "Error", MessageBoxButtons.OK);  
        }

        private static void AskAngles()
        {
            string request = "CALL00";
            mySerialPort.WriteLine(string.Format("{0}", request));
        }

        /// <summary>
        /// Reads one reading line, the X and Y angles separated by a comma, for example
        /// "12.34,-05.67". The texts are kept for display and logging.
        /// </summary>
        private static void ReadAngles(ref double x, ref double y, ref string x_text, ref string y_text)
        {
            string[] angles = mySerialPort.ReadLine().Split(',');
            x_text = angles[0];
            y_text = angles[1];
            // The module always sends a '.' decimal point, whatever the culture here
            x = double.Parse(x_text, CultureInfo.InvariantCulture);
            y = double.Parse(y_text, CultureInfo.InvariantCulture);
        }

    }

}

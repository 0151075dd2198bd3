// Stand-in for the part of .NET Framework's SerialPort that Mono lacks on Linux: Mono never
// raises SerialPort.DataReceived. A thread here raises it whenever bytes wait on the port,
// as .NET Framework's own thread does; then the program's own Main runs.
using System;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Threading;

namespace components
{
    public static class Launcher
    {
        /// <summary>
        /// Starts a background thread that raises the port's DataReceived while the port is open
        /// and bytes wait to be read. It raises it on the port itself, through the internal
        /// method that Mono has and never calls.
        /// </summary>
        public static void RaiseDataReceived(SerialPort port)
        {
            MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
            object chars = Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { SerialData.Chars }, null);
            Thread thread = new Thread(() =>
            {
                while (true)
                {
                    try
                    {
                        if (port.IsOpen && port.BytesToRead > 0)
                        {
                            raise.Invoke(port, new[] { chars });
                        }
                    }
                    // The port may close between the check and the read
                    catch (Exception e) when (e is InvalidOperationException || e is IOException || e.InnerException is InvalidOperationException || e.InnerException is IOException)
                    {
                    }
                    Thread.Sleep(5);
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        [STAThread]
        static void Main()
        {
            RaiseDataReceived(Form1.mySerialPort);
            typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
        }
    }
}

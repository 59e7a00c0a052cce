// Stands in for the serial event thread of Windows, which raises SerialPort.DataReceived when bytes
// arrive: Mono's SerialPort never raises it.
using System;
using System.IO.Ports;
using System.Reflection;
using System.Threading;

namespace TelSwitch
{
    public static class SerialEvents
    {
        /// <summary>
        /// While port stays open, raises its DataReceived each time more bytes wait to be read.
        /// </summary>
        public static void Watch(SerialPort port)
        {
            MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.NonPublic | BindingFlags.Instance,
                null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
            object args = Activator.CreateInstance(typeof(SerialDataReceivedEventArgs),
                BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { SerialData.Chars }, null);
            Thread t = new Thread(() =>
            {
                int seen = 0;
                try
                {
                    while (port.IsOpen)
                    {
                        int n = port.BytesToRead;
                        if (n > seen)
                        {
                            raise.Invoke(port, new[] { args });
                            n = port.BytesToRead;
                        }
                        seen = n;
                        Thread.Sleep(50);
                    }
                }
                catch (Exception) { } // the port was closed meanwhile
            });
            t.IsBackground = true;
            t.Start();
        }
    }
}

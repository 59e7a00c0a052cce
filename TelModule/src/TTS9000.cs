using System;
using System.IO.Ports;
using System.Threading;
using Utils;

namespace TelModule.TelClass
{
    public class TTS9000 : TelBase
    {
        /// <summary>
        /// The port shared by the start/stop methods, the receive handler and the finalizer; the
        /// constructor sets its settings but does not open it.
        /// </summary>
        public SerialPort _SerialPort = null;
        private bool IsRead = false;

        public TTS9000()
        {
            // PortName and BaudRate come from the "FRT" section of the file at configpath, and
            // fall back to COM1 and 19200 when a key has no value.
            IniHelper ini = new IniHelper(configpath);
            _SerialPort = new SerialPort();
            _SerialPort.PortName = ini.ReadValue(section: "FRT", key: "PortName", NoConfigValue: "COM1");
            _SerialPort.BaudRate = ParamUtil.ToInt(ini.ReadValue(section: "FRT", key: "BaudRate", NoConfigValue: "19200"));
            _SerialPort.DataBits = 8;        //数据位为8位  
            _SerialPort.StopBits = StopBits.One;        //停止位为1位  
            _SerialPort.Parity = Parity.None;  //校验位为无  

        }


        public delegate void OnRecTelMsg(string msg);
        /// <summary>
        /// Raised with the received text followed by two spaces and the byte count, or with an
        /// exception message.
        /// </summary>
        public event OnRecTelMsg RecTelMsg;
        ~TTS9000()
        {
            if (_SerialPort.IsOpen)
            {
                _SerialPort.Close();
            }
        }

        /// <summary>
        /// Runs on the serial port's worker thread, so RecTelMsg subscribers are called on that
        /// thread as well.
        /// </summary>
        private void _SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Waiting 500 ms lets more of a message arrive before the buffered bytes are
                // counted.
                Thread.Sleep(500);
                int buffer = 0, databyte = 70;
                buffer = _SerialPort.BytesToRead;
                // With fewer than 70 bytes waiting, nothing is read and the bytes stay buffered
                // for a later event; with 85 waiting, all 85 are read and the message ends in "
                // 85".
                if (buffer >= databyte)
                {
                    byte[] bytes = new byte[buffer];
                    _SerialPort.Read(bytes, 0, buffer);
                    if (bytes != null && bytes.Length > 0)
                    {
                        string s = ParamUtil.byteTostring(bytes);
                        CaculateTel(s);
                        if (RecTelMsg != null) RecTelMsg(s + "  " + buffer); ;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported through the event instead of being thrown out of the
                // handler.
                if (RecTelMsg != null) RecTelMsg(ex.Message.ToString());
            }

            finally
            {

            }




        }



        private void TelsToDB(string tels)
        {
            try
            {
                // The name is stamped to the second, so calls within one second append to the same
                // file.
                string filename = AppDomain.CurrentDomain.BaseDirectory + DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt";
                if (!System.IO.File.Exists(filename))
                {
                    System.IO.File.Create(filename).Close();
                }
                System.IO.File.AppendAllText(filename, tels);
            }
            catch
            {

            }
        }

        public override bool StartConsume()
        {
            if (!_SerialPort.IsOpen)
            {
                try
                {
                    // Removing the handler before adding it leaves only one subscription after
                    // repeated start/stop cycles.
                    _SerialPort.DataReceived -= _SerialPort_DataReceived;
                    _SerialPort.DataReceived += _SerialPort_DataReceived;
                    _SerialPort.Open();
                }
                catch
                {
                    // A failed Open, such as a missing or busy port, returns false.
                    return false;
                }
            }
            // The 5-second pause happens even when the port was already open.
            Thread.Sleep(5000);
            return true;
        }

        public override bool StopConsume()
        {

            if (_SerialPort.IsOpen)
            {
                try
                {
                    _SerialPort.Close();
                }
                catch
                {
                    return false;
                }
            }
            return true;
        }

        private void CaculateTel(string telconnte)
        {
        }

        public override void ShowConfig() {
            TelModule.Config.TTS9000             c = new Config.TTS9000();

  
// The dialog is disposed once it closes.
using (c)
            {
                c.ShowDialog();
            }
        }
    }
}

// Stands in for the phone switch (TTS-9000 call-billing box): it writes the call records it is given to
// a serial line on this machine, a pseudo-terminal whose other end (PortName) the program opens.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace TelSwitch
{
    public class Switch : IDisposable
    {
        [DllImport("libc", SetLastError = true)] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern int close(int fd);

        const int O_RDWR = 2, O_NOCTTY = 0x100;
        int master;

        /// <summary>
        /// The serial line the program opens (PortName), e.g. /dev/pts/3.
        /// </summary>
        public string PortName { get; private set; }

        public Switch()
        {
            master = posix_openpt(O_RDWR | O_NOCTTY);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
                throw new InvalidOperationException("posix_openpt: " + Marshal.GetLastWin32Error());
            PortName = Marshal.PtrToStringAnsi(ptsname(master));
        }

        /// <summary>
        /// Writes one call record to the line, as the switch does, in the system ANSI encoding.
        /// </summary>
        public void Send(string record)
        {
            byte[] bytes = Encoding.Default.GetBytes(record);
            write(master, bytes, (IntPtr)bytes.Length);
        }

        public void Dispose()
        {
            close(master);
        }

        /// <summary>
        /// By hand: prints PortName, then sends each line typed (or piped) in as a record.
        /// </summary>
        static void Main()
        {
            using (Switch sw = new Switch())
            {
                Console.WriteLine("PortName=" + sw.PortName);
                string line;
                while ((line = Console.ReadLine()) != null)
                    sw.Send(line + "\r\n");
            }
        }
    }
}

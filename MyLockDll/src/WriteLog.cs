/*
 * Appends a timestamped entry to a fixed log file and opens and closes the file on every call. The
 * time and the message are joined by a newline. Any failure is silently swallowed, and finally
 * closes the writer if it was opened.
 */
using System;
using System.IO;

namespace MyLockDll
{
    public class WriteLog
    {
        public static void WriteLogs(string LogStr)
        {
            StreamWriter writer = null;
            try
            {
                DateTime dataTime = DateTime.Now;
                dataTime = dataTime.ToLocalTime();
                LogStr = dataTime.ToString() + "\n" + LogStr;
                writer = new StreamWriter("C:\\Log.txt", true);
                writer.WriteLine(LogStr);

            }
            catch
            {
            }
            finally
            {
                if (writer != null)
                    writer.Close();
            }
        }
    }
}

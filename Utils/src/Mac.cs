/*
 * Reads hardware identifiers through WMI. Each method except GetBaseboard lists the instances of
 * one WMI class and appends one property per instance followed by "^". For example, two disks give
 * "ModelA^ModelB^". GetBaseboard returns only the first board's serial number. An empty result
 * means no instance matched.
 */
using System.Management;

namespace Utils
{
    /// <summary>
    /// 机子的CPU，HD，MAC 等标识不允许重复的硬件信息获取类
    /// </summary>
    public class Mac
    {
        public static string GetCpu()
        {
            string strCpu = "";

            ManagementClass cimobject = new ManagementClass("Win32_Processor");
            ManagementObjectCollection moc = cimobject.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                strCpu += mo.Properties["ProcessorId"].Value.ToString() + "^";
            }

            return strCpu;
        }

        public static string GetHDid()
        {
            string strMac = "";

            ManagementClass cimobject = new ManagementClass("Win32_DiskDrive");
            ManagementObjectCollection moc = cimobject.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                strMac += (string)mo.Properties["Model"].Value + "^";
            }

            return strMac;
        }

        public static string GetNet()
        {
            string strMac = "";
            ManagementClass cimobject = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = cimobject.GetInstances();

            foreach (ManagementObject mo in moc)
            {
                // Only adapters with IP enabled are counted, so enabling or disabling an adapter
                // changes the result.
                if ((bool)mo["IPEnabled"] == true)
                    strMac += mo["MacAddress"].ToString() + "^";
                mo.Dispose();
            }

            return strMac;
        }

        public static string GetBaseboard()
        {
            string result = string.Empty;

            ManagementObjectSearcher searcher = new ManagementObjectSearcher("select * from Win32_baseboard");
            foreach (ManagementObject mo in searcher.Get())
            {
                result = mo["SerialNumber"].ToString();
                // The break keeps the first board and ignores any others.
                break;
            }
            return result;
        }

    }
}

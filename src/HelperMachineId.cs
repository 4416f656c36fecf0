using System;
using System.IO;
using System.Management;

namespace JaltaTec
{
    /// <summary>
    /// The id a licence is bound to: the serial number of the given drive's volume. Where the system has no
    /// such query (not Windows), the machine id the system keeps in /etc/machine-id.
    /// </summary>
    public static class HelperMachineId
    {
        public static string getUniqueID(string drive)
        {
            try
            {
                using (ManagementObject disk = new ManagementObject(string.Format("win32_logicaldisk.deviceid=\"{0}:\"", drive)))
                {
                    disk.Get();
                    return Convert.ToString(disk["VolumeSerialNumber"]);
                }
            }
            catch (Exception)
            {
                return File.ReadAllText("/etc/machine-id").Trim();
            }
        }
    }
}

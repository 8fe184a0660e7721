using System;
using System.Management;

namespace garretor
{
    public class Cpuid
    {
        /// <summary>
        /// The processor id that WMI reports, or "" where WMI does not run (Mono has none).
        /// </summary>
        public static string get_cpuid()
        {
            try
            {
                foreach (ManagementObject mo in new ManagementClass("Win32_Processor").GetInstances())
                {
                    return mo.Properties["ProcessorId"].Value.ToString();
                }
            }
            catch (NotImplementedException)
            {
            }
            return "";
        }
    }
}

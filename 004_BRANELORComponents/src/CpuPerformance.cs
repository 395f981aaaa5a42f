/*
 * Samples processor load, memory use and a thermal-zone reading through a Windows performance
 * counter and WMI queries. Each property catches every exception and returns 0 in place of a
 * reading.
 */
using System;
using System.Diagnostics;
using System.Management;

namespace BRANELOR.Components
{
    class CpuPerformance
    {
        /// <summary>
        /// Stays null if construction fails. Cpu then throws inside its try block and returns 0.
        /// </summary>
        private PerformanceCounter theCPUCounter;
       
        public CpuPerformance() 
        {
            try
            {
		    theCPUCounter = new PerformanceCounter("Processor", "% Processor Time", "_Total", Environment.MachineName);
            }
            catch(Exception e1)
            {            
            }
        }
        public float Cpu
        {
		    get {
                    try
                    {
                        // On this rate counter, NextValue reports load since the previous call, so
                        // the first read yields 0.
                        return theCPUCounter.NextValue();                     
                    }
                    catch ( Exception e)
                    {
                        return 0;
                    }
                }
        }
        public double Memory
        {
            get
            {
                try
                {
                    ManagementObjectSearcher mosSOperatingSystem = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_OperatingSystem");
                    double dFreePhysicalMemory = 0;
                
                    foreach (ManagementObject moSystem in mosSOperatingSystem.Get())
                    {
                        double dFreeMemory = double.Parse(moSystem["FreePhysicalMemory"].ToString());
                        double dTotalVisibleMemorySize = double.Parse(moSystem["TotalVisibleMemorySize"].ToString());
                        // Holds the used share of memory as a percentage, not the free amount. For
                        // example, a total of 8000000 and 2000000 free gives (6000000 / 8000000) *
                        // 100 = 75.
                        dFreePhysicalMemory = Math.Round(((dTotalVisibleMemorySize - dFreeMemory) / dTotalVisibleMemorySize) * 100, 2);
                        break;
                    }
                    return dFreePhysicalMemory;
                }
                catch (Exception e)
                {
                    return 0;
                }
            }
        }

        public double Temperature
        {
            get
            {
                try
                {
                    ManagementObjectSearcher mosTemperature = new ManagementObjectSearcher("root\\WMI", "SELECT * FROM MSAcpi_ThermalZoneTemperature");
                    double dTemperature = 0f;

                    foreach (ManagementObject mo in mosTemperature.Get())
                    {
                        // Each zone overwrites the previous value, so the last zone wins. With no
                        // zones the result is (0 - 2732) / 10.0 = -273.2.
                        dTemperature = Convert.ToInt32(mo["CurrentTemperature"]);
                    }

                    // A reading of 3032 gives (3032 - 2732) / 10.0 = 30.0.
                    var Temp = (dTemperature - 2732) / 10.0;

                    return Temp;
                }
                catch(Exception e)
                {
                    return 0;
                }
            }
        }
    }
}

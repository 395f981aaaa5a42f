/*
 * Plain data holders with string auto-properties grouping production counts, performance figures,
 * version fields and machine state. No member parses, validates or converts anything, so every
 * value stays as text and is null until it is set.
 */
using System;

namespace BRANELOR.Components.Cloud
{
    public class PRODUCTION
    {
        public String TotalRequired { get; set; }
        public String TotalProduced { get; set; }
        public String Order { get; set; }
        public String TimePerUnit { get; set; }
    }

    public class PERFORMANCE
    {
        public String Exec { get; set; }
        public String Plc { get; set; }
        public String Motion { get; set; }
        public String Ethct { get; set; }
        public String CpuUs { get; set; }
        public String MemUs { get; set; }
        public String CpuTp { get; set; }
        public String IniTm { get; set; }
    }

    public class VERSION
    {
        public String FwDt { get; set; }
        public String PlcDt { get; set; }
        public String ClDt { get; set; }
        public String FwVs { get; set; }
        public String PlcVs { get; set; }
        public String ClVs { get; set; }
    }

    public class MACHINESTATE
    {
        public String State { get; set; }
        public String MaintenanceState { get; set; }
    }
}

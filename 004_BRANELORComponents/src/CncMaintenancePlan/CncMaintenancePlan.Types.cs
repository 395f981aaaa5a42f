/*
 * Declares the data this partial control keeps for a maintenance plan: plan entries, their message
 * texts and statistic time counters, each held in a checksummed list wrapper. Each wrapper's
 * Initialize keeps one list instance alive by emptying it instead of replacing it. The two enums
 * give the meaning of the integer codes stored in TypeToMeasure and TypeToBlock. The text classes
 * repeat only the number, name and message fields of the larger entry classes.
 */
using System.Collections.Generic;
using System.Management;
using System.Windows.Forms;
using System.ComponentModel;

using Newtonsoft.Json;

namespace BRANELOR.Components.CncMaintenancePlan
{
    public partial class CncMaintenancePlan : CncUserControl
    {
        #region structs

        #region maintenancePlan

        /// <summary>
        /// Initialize allocates the list only when it is null and otherwise clears it in place, so
        /// other code holding the same list reference sees it emptied. CheckSum is never reset here
        /// and keeps its old value after Initialize.
        /// </summary>
        public struct CNC_MAINTENANCEPLANLIST
        {
            public List<MAINTENANCEPLAN> MaintenancePlanList;

            public ushort CheckSum;

            /// <summary>
            /// Because this is a struct, calling Initialize on a copy behaves in two ways. With a
            /// null list, only the copy gets the new list. With an existing list, Clear empties the
            /// list the original also points to.
            /// </summary>
            public void Initialize()
            {
                if (MaintenancePlanList == null)
                {
                    MaintenancePlanList = new List<MAINTENANCEPLAN>();
                }
                else
                {
                    MaintenancePlanList.Clear();
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as the plan list wrapper: the list is created when null or
        /// cleared when present, and CheckSum is left as it was.
        /// </summary>
        public struct CNC_MAINTENANCEPLANTEXTSLIST
        {
            public List<MAINTENANCEPLAN_TEXTS> MaintenancePlanTextsList;

            public ushort CheckSum;

            public void Initialize()
            {
                if (MaintenancePlanTextsList == null)
                {
                    MaintenancePlanTextsList = new List<MAINTENANCEPLAN_TEXTS>();
                }
                else
                {
                    MaintenancePlanTextsList.Clear();
                }
            }
        }

        /// <summary>
        /// Works like the other wrappers: Initialize empties or creates the list of statistic
        /// counters and leaves CheckSum untouched.
        /// </summary>
        public struct CNC_STATISTIC_TIME
        {
            public List<STATISTIC_TIME> StatisticTimesList;

            public ushort CheckSum;

            public void Initialize()
            {
                if (StatisticTimesList == null)
                {
                    StatisticTimesList = new List<STATISTIC_TIME>();
                }
                else
                {
                    StatisticTimesList.Clear();
                }
            }
        }

        #endregion

        #endregion structs

        #region enums

        /// <summary>
        /// How an entry's time is measured (TypeToMeasure): always, while a program runs, while
        /// its PLC bit is set, by pulses of the bit, or by a memory value added on each pulse.
        /// </summary>
        public enum PlanTypesOfMeasure
        {
            /// <summary>
            /// Later members take implicit values, so ActiveActionOnPlc is 1, ByMemoryBit 2,
            /// ByMemorySwitch 3 and ByStatistic 4. Reordering the members changes the meaning of
            /// stored TypeToMeasure integers.
            /// </summary>
            NoMeasuring = 0,
            ActiveActionOnPlc,
            ByMemoryBit,
            ByMemorySwitch,
            ByStatistic
        }

        /// <summary> What an overdue entry blocks (TypeToBlock) </summary>
        public enum PlcBlockTypes
        {
            /// <summary>
            /// The values are 0, 1 and 2 in declaration order, and TypeToBlock stores them as plain
            /// ints.
            /// </summary>
            ActiveAction = 0,
            ByBit,
            BySwitch
        }

        #endregion

        #region classes

        /// <summary>
        /// Holds per-program run counters and times, all integers except DefectsRate.
        /// </summary>
        private class PGM_PLAN
        {
            public int Program { get; set; }
            public string Description { get; set; }
            public int Repetition { get; set; }
            public int Executed { get; set; }
            public int Batches { get; set; }
            public int BatchesExecuted { get; set; }
            public int BatchRepetition { get; set; }
            public int BatchRepetitionsExecuted { get; set; }
            public int TimeTotal { get; set; }
            public int TimeAverage { get; set; }
            public int TimeMax { get; set; }
            public int TimeMin { get; set; }
            public int TimeLast { get; set; }
            public int Defects { get; set; }
            public float DefectsRate { get; set; }
        }

        /// <summary>
        /// Keeps each PLC memory both as a text field and as separate address, bit, type and format
        /// fields. Nothing in this class keeps the two forms consistent.
        /// </summary>
        public class MAINTENANCEPLAN
        {
            public int Number { get; set; }
            public string Name { get; set; }
            public string MessageHeader { get; set; }
            public string MessageContent { get; set; }
            public string PlcSetErrorMemory { get; set; }
            public string PlcCheckMemory { get; set; }
            public string IncrementMemory { get; set; }
            public int TypeToMeasure { get; set; }
            public int TypeToBlock { get; set; }
            public int TimeExceeded { get; set; }
            public int TimeExceededElapsed { get; set; }
            public int IncrementMemoryAddress { get; set; }
            public Cnc.Cnc.MemoryType IncrementMemoryType { get; set; }
            public Cnc.Cnc.MemoryFormat IncrementMemoryFormat { get; set; }
            public int PlcSetErrorMemoryAddress { get; set; }
            public int PlcSetErrorMemoryBit { get; set; }
            public int PlcCheckMemoryAddress { get; set; }
            public int PlcCheckMemoryBit { get; set; }
            /// <summary>
            /// These are floats while the other time fields are ints, so elapsed time can hold
            /// fractional amounts.
            /// </summary>
            public float TimeProgrammed { get; set; }
            public float TimeElapsed { get; set; }
            public int TimeToWarnAgain { get; set; }
            public bool MeasuringActive { get; set; }
        }

        /// <summary>
        /// Holds one counter entry. TypeToMeasure uses the PlanTypesOfMeasure codes, and
        /// FoundMemory is a flag kept alongside the memory address and bit.
        /// </summary>
        public class STATISTIC_TIME
        {
            public int Number { get; set; }
            public string Name { get; set; }
            public string MemoryToRead { get; set; }
            public int TypeToMeasure { get; set; }
            public float TimeElapsed { get; set; }
            public int MemoryAddress { get; set; }
            public int MemoryBit { get; set; }
            public bool FoundMemory { get; set; }
            public bool MeasuringActive { get; set; }
            public string IncrementMemory { get; set; }
            public int IncrementMemoryAddress { get; set; }
            public Cnc.Cnc.MemoryType IncrementMemoryType { get; set; }
            public Cnc.Cnc.MemoryFormat IncrementMemoryFormat { get; set; }
           
        }

        /// <summary>
        /// Holds only the text fields of a plan entry, matched to it by Number.
        /// </summary>
        public class MAINTENANCEPLAN_TEXTS
        {
            public int Number { get; set; }
            public string Name { get; set; }
            public string MessageHeader { get; set; }
            public string MessageContent { get; set; }
        }

        /// <summary>
        /// Holds only the number and name of a statistic counter.
        /// </summary>
        public class STATISTIC_TIME_TEXTS
        {
            public int Number { get; set; }
            public string Name { get; set; }
        }

        #endregion
    }
}

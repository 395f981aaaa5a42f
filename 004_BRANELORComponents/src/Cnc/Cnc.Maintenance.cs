using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using BRANELOR.Components.General;
using CNC_Realtime;
using Plan = BRANELOR.Components.CncMaintenancePlan.CncMaintenancePlan;
using ScreenControl = BRANELOR.Components.Screen.Screen;

namespace BRANELOR.Components.Cnc
{
    public partial class Cnc
    {
        private readonly object _MaintenanceFilesLock = new object();

        /// <summary> Value of bit 0..7 of a PLC byte; false outside the PLC memory </summary>
        public bool GetPlcBitValue(int address, int bit)
        {
            if (_Engine == null || address < 0 || address >= RealtimeEngine.PLC_MEMORY_SIZE || bit < 0 || bit > 7) return false;
            return (_Engine.ReadPlc(address, 1)[0] & (1 << bit)) != 0;
        }

        /// <summary> Texts of a translation file of the language folder (LANGUAGE\&lt;language&gt;\file), indexed by their MessageID; null when there is no file </summary>
        public void LoadTranslationFile(ref string[] texts, string file)
        {
            var rows = TranslationRows(file);
            texts = null;
            if (rows == null) return;
            var numbered = new Dictionary<int, string>();
            int id;
            foreach (var row in rows)
                if (int.TryParse(row.Key, out id) && id >= 0)
                    numbered[id] = row.Value;
            texts = new string[numbered.Count == 0 ? 0 : numbered.Keys.Max() + 1];
            foreach (var row in numbered)
                texts[row.Key] = row.Value;
        }

        /// <summary> Texts of a translation file of the language folder, by their MessageID text; null when there is no file </summary>
        public void LoadTranslationFile(ref Dictionary<string, string> texts, string file)
        {
            texts = TranslationRows(file);
        }

        /// <summary> Language rows (MessageID, Description) of a file of the language folder </summary>
        private Dictionary<string, string> TranslationRows(string file)
        {
            var path = DirectoryPathRoot + LanguageFolder + file;
            if (!File.Exists(path)) return null;
            var rows = new Dictionary<string, string>();
            try
            {
                foreach (var row in XElement.Load(path).Elements("Language"))
                    rows[(string)row.Element("MessageID") ?? ""] = (string)row.Element("Description") ?? "";
            }
            catch (Exception ex)
            {
                Misc.LogException(ex, "Translation file " + path);
            }
            return rows;
        }

        /// <summary>
        /// Builds, when the Cnc starts, the screens of SCREENS\BasicScreens.xml that hold a
        /// CncMaintenancePlan, so the plan counts its times from the start and not from the
        /// first time its screen is shown.
        /// </summary>
        private void StartMaintenancePlans()
        {
            var file = DirectoryPathRoot + ScreenControl.SCREENS_FOLDER + ScreenControl.BASICSCREENS_FILE;
            if (!File.Exists(file)) return;
            int id;
            foreach (var screen in XElement.Load(file).Elements().Where(s => s.Element("CncMaintenancePlan") != null))
                if (int.TryParse((string)screen.Element("Properties")?.Element("ScreenID"), out id) && FindScreen(id) == null)
                    BuildScreen(id);
        }

        /// <summary> Entries of a file of the plan's data folder (DATA\ under the data root); none when there is no file </summary>
        private List<XElement> MaintenanceEntries(string file)
        {
            var path = DirectoryPathRoot + Plan.DATA_FOLDER + file;
            try
            {
                lock (_MaintenanceFilesLock)
                    if (File.Exists(path))
                        return XElement.Load(path).Elements().ToList();
            }
            catch (Exception ex)
            {
                Misc.LogException(ex, "Maintenance plan file " + path);
            }
            return new List<XElement>();
        }

        /// <summary> Sets the properties of entry named by the elements of e (numbers in the invariant culture) </summary>
        private static void FillEntry(object entry, XElement e)
        {
            if (e == null) return;
            foreach (var value in e.Elements())
            {
                var property = entry.GetType().GetProperty(value.Name.LocalName);
                if (property == null || !property.CanWrite) continue;
                try
                {
                    property.SetValue(entry, property.PropertyType.IsEnum
                        ? Enum.Parse(property.PropertyType, value.Value, true)
                        : Convert.ChangeType(value.Value, property.PropertyType, CultureInfo.InvariantCulture), null);
                }
                catch (Exception ex)
                {
                    Misc.LogException(ex, "Maintenance plan value " + value);
                }
            }
        }

        /// <summary> Entry of values with the same Number as the description entry </summary>
        private static XElement ValuesOf(List<XElement> values, XElement description)
        {
            return values.FirstOrDefault(v => (string)v.Element("Number") == (string)description.Element("Number"));
        }

        private void SaveMaintenanceFile(string file, XElement values)
        {
            var path = DirectoryPathRoot + Plan.DATA_FOLDER + file;
            try
            {
                lock (_MaintenanceFilesLock)
                    values.Save(path);
            }
            catch (Exception ex)
            {
                Misc.LogException(ex, "Maintenance plan file " + path);
            }
        }

        public partial class Channel
        {
            /// <summary>
            /// The maintenance plan: the entries of MaintenancePlanDescription.xml (Number, Name,
            /// MessageHeader, MessageContent, PlcSetErrorMemory, PlcCheckMemory, IncrementMemory,
            /// TypeToMeasure, TypeToBlock, TimeProgrammed, TimeToWarnAgain) with the values saved in
            /// MaintenancePlanValues.xml for the same Number; texts holds their texts in the same order.
            /// </summary>
            public void GetMaintenancePlanConfiguration(ref Plan.CNC_MAINTENANCEPLANLIST plan, ref Plan.CNC_MAINTENANCEPLANTEXTSLIST texts)
            {
                plan.Initialize();
                texts.Initialize();
                var values = _Cnc.MaintenanceEntries(Plan.MAINTENANCEPLAN_VALUESFILE);
                foreach (var description in _Cnc.MaintenanceEntries(Plan.MAINTENANCEPLAN_DESCRIPTIONFILE))
                {
                    var entry = new Plan.MAINTENANCEPLAN();
                    FillEntry(entry, description);
                    FillEntry(entry, ValuesOf(values, description));
                    plan.MaintenancePlanList.Add(entry);
                    var text = new Plan.MAINTENANCEPLAN_TEXTS();
                    FillEntry(text, description);
                    texts.MaintenancePlanTextsList.Add(text);
                }
            }

            /// <summary>
            /// The statistic times: the entries of StatisticTimesDescription.xml (Number, Name,
            /// MemoryToRead, TypeToMeasure, IncrementMemory) with the TimeElapsed saved in
            /// StatisticTimesValues.xml for the same Number.
            /// </summary>
            public void GetStatisticTimeConfiguration(ref Plan.CNC_STATISTIC_TIME times)
            {
                times.Initialize();
                var values = _Cnc.MaintenanceEntries(Plan.STATISTIC_TIMES_VALUESFILE);
                foreach (var description in _Cnc.MaintenanceEntries(Plan.STATISTIC_TIMES_DESCRIPTIONFILE))
                {
                    var entry = new Plan.STATISTIC_TIME();
                    FillEntry(entry, description);
                    FillEntry(entry, ValuesOf(values, description));
                    times.StatisticTimesList.Add(entry);
                }
            }

            /// <summary> Writes the plan's values (programmed, elapsed, re-warn and exceeded times) to MaintenancePlanValues.xml </summary>
            public void SaveMaintenancePlanValues(Plan.CNC_MAINTENANCEPLANLIST plan)
            {
                _Cnc.SaveMaintenanceFile(Plan.MAINTENANCEPLAN_VALUESFILE, new XElement("MaintenancePlanValues",
                    plan.MaintenancePlanList.ToList().Select(p => new XElement("Maintenance",
                        new XElement("Number", p.Number),
                        new XElement("TimeProgrammed", p.TimeProgrammed),
                        new XElement("TimeElapsed", p.TimeElapsed),
                        new XElement("TimeToWarnAgain", p.TimeToWarnAgain),
                        new XElement("TimeExceeded", p.TimeExceeded),
                        new XElement("TimeExceededElapsed", p.TimeExceededElapsed)))));
            }

            /// <summary> Writes the elapsed statistic times to StatisticTimesValues.xml </summary>
            public void SaveStatisticTimesValues(Plan.CNC_STATISTIC_TIME times)
            {
                _Cnc.SaveMaintenanceFile(Plan.STATISTIC_TIMES_VALUESFILE, new XElement("StatisticTimesValues",
                    times.StatisticTimesList.ToList().Select(s => new XElement("StatisticTime",
                        new XElement("Number", s.Number),
                        new XElement("TimeElapsed", s.TimeElapsed)))));
            }
        }
    }
}

/*
 * Keeps the machine parameters as an in-memory list that mirrors an XML file. LoadParameters
 * replaces the list with what the file holds, and SaveParameters writes the whole list back.
 * SetParameter changes one entry, saves at once and undoes the change if saving throws.
 * FillParameters and GetParametersList hand the values on, either as arrays indexed by parameter
 * number or as a copy of the list.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using BRANELOR.Components.General;
using Editor = BRANELOR.Components.ParameterEditor.ParameterEditor;

namespace BRANELOR.Components.Cnc
{
    public partial class Cnc
    {
        /// <summary> The machine parameters: Parameter elements with Group (GLOBAL, PLC, AXIS), Number, Description, Value, Unit and Level </summary>
        public const string PARAMETERS_FILE = @"PARAMETERS\Parameters.xml";

        /// <summary>
        /// Replaced as a whole by LoadParameters. SetParameter changes it one element at a time.
        /// </summary>
        private List<Editor.CNC_PARAMETER> _Parameters = new List<Editor.CNC_PARAMETER>();
        /// <summary>
        /// Counts successful SetParameter calls. As a ushort it wraps to 0 after 65535.
        /// </summary>
        private ushort _ParametersChanges;

        private void LoadParameters()
        {
            var parameters = new List<Editor.CNC_PARAMETER>();
            // A missing file gives an empty list. An exception part way through keeps the entries
            // already parsed, because the list is assigned after the catch.
            var file = DirectoryPathRoot + PARAMETERS_FILE;
            try
            {
                if (File.Exists(file))
                    foreach (var p in XElement.Load(file).Elements("Parameter"))
                    {
                        MODE_USER level;
                        float value;
                        int number;
                        // Entries without an integer Number are skipped. Group is upper-cased and
                        // defaults to GLOBAL. Value is read in the invariant culture and falls
                        // back to 0. Level is parsed case-sensitively and falls back to
                        // SUPER_USER.
                        if (!int.TryParse((string)p.Element("Number"), out number)) continue;
                        parameters.Add(new Editor.CNC_PARAMETER
                        {
                            Group = ((string)p.Element("Group") ?? "GLOBAL").ToUpperInvariant(),
                            Number = number,
                            Description = (string)p.Element("Description") ?? "",
                            Value = float.TryParse((string)p.Element("Value"), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0,
                            Unit = (string)p.Element("Unit") ?? "",
                            Level = Enum.TryParse((string)p.Element("Level"), out level) ? level : MODE_USER.SUPER_USER
                        });
                    }
            }
            catch (Exception ex)
            {
                Misc.LogException(ex, "Parameters file");
            }
            _Parameters = parameters;
        }

        private void SaveParameters()
        {
            var file = DirectoryPathRoot + PARAMETERS_FILE;
            // Exceptions are not caught here. SetParameter catches them and rolls back.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
            new XElement("Parameters", _Parameters.Select(p => new XElement("Parameter",
                new XElement("Group", p.Group), new XElement("Number", p.Number), new XElement("Description", p.Description),
                new XElement("Value", p.Value.ToString(CultureInfo.InvariantCulture)), new XElement("Unit", p.Unit),
                new XElement("Level", p.Level)))).Save(file);
        }

        /// <summary> The parameters, in the order of the file </summary>
        public List<Editor.CNC_PARAMETER> GetParametersList()
        {
            // Returns a copy, so callers can add or remove entries without touching _Parameters.
            return new List<Editor.CNC_PARAMETER>(_Parameters);
        }

        /// <summary>
        /// Changes a parameter and saves it, when the current user's level allows it (a level at
        /// or above the parameter's); the channels then raise ParametersChanged.
        /// </summary>
        public bool SetParameter(string group, int number, float value)
        {
            // The group match is case-sensitive, and loaded groups are upper-cased. So "axis"
            // never matches, while "AXIS" can.
            int index = _Parameters.FindIndex(p => p.Group == group && p.Number == number);
            // Refused when the user's enum value is greater than the parameter's Level.
            if (index < 0 || _User > _Parameters[index].Level) return false;
            var parameter = _Parameters[index];
            float old = parameter.Value;
            parameter.Value = value;
            // The changed element is written back into the list before saving, so SaveParameters
            // writes the new value.
            _Parameters[index] = parameter;
            try
            {
                SaveParameters();
            }
            catch (Exception ex)
            {
                Misc.LogException(ex, "Saving parameters");
                // Puts the old value back, so the list matches what is still on disk.
                parameter.Value = old;
                _Parameters[index] = parameter;
                return false;
            }
            _ParametersChanges++;
            // Only channel 1 is notified.
            CH1?.OnParametersChanged();
            return true;
        }

        private void FillParameters(string group, float[] values)
        {
            // Numbers outside the array are skipped. For example, with a 100-slot array, parameter
            // 120 is ignored. When two entries share a number, the later one wins.
            foreach (var p in _Parameters)
                if (p.Group == group && p.Number >= 0 && p.Number < values.Length)
                    values[p.Number] = p.Value;
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace BRANELOR.Components.General
{
    /// <summary>
    /// The PLC variables of the project (PLC\SOURCE\VARIABLES\system_variables.xml and
    /// variables.xml): Variable elements with Name, Address ("100", "100.3" for a bit, "#10" for an
    /// H register) and Type (Bit, Byte, Word, Long, Int, Float).
    /// </summary>
    public class CncVariables
    {
        public const string VARIABLES_FOLDER = @"PLC\SOURCE\VARIABLES\";
        public static readonly string[] VARIABLES_FILES = { "system_variables.xml", "variables.xml" };

        public struct PlcVariable
        {
            public string Name;
            public string Address;
            public string Type;
        }

        private static readonly CncVariables _Instance = new CncVariables();
        private Dictionary<string, PlcVariable> _Variables = new Dictionary<string, PlcVariable>(StringComparer.OrdinalIgnoreCase);

        public static CncVariables Instance { get { return _Instance; } }

        /// <summary> Raised when the variables were (re)loaded </summary>
        public event EventHandler PlcVariableFileChanged;

        /// <summary> Loads the variable files of a data root </summary>
        public void Load(string dataRoot)
        {
            var variables = new Dictionary<string, PlcVariable>(StringComparer.OrdinalIgnoreCase);
            foreach (var name in VARIABLES_FILES)
            {
                var file = dataRoot + VARIABLES_FOLDER + name;
                if (!File.Exists(file)) continue;
                try
                {
                    foreach (var v in XElement.Load(file).Elements("Variable"))
                    {
                        var variable = new PlcVariable { Name = (string)v.Element("Name") ?? "", Address = (string)v.Element("Address") ?? "", Type = (string)v.Element("Type") ?? "Byte" };
                        if (variable.Name != "") variables[variable.Name] = variable;
                    }
                }
                catch (Exception ex)
                {
                    Misc.LogException(ex, "PLC variables " + file);
                }
            }
            _Variables = variables;
            PlcVariableFileChanged?.Invoke(this, EventArgs.Empty);
        }

        public bool TryGet(string name, out PlcVariable variable)
        {
            return _Variables.TryGetValue(name ?? "", out variable);
        }
    }
}

using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace BRANELOR.Components.CustomPropertyEditors
{
    /// <summary> A code the PLC knows (a screen id, a mode, a key code...) and what it does </summary>
    public class PlcCodes
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// A list of PLC codes of the studio (PlcCodes\*.cod): a JSON list of PlcCodes, like the
    /// picture stores (*.cod) of CncForm.
    /// </summary>
    public class CncCodes
    {
        private readonly string _CodFilePath;

        public CncCodes(string codFilePath)
        {
            _CodFilePath = codFilePath;
        }

        /// <summary> The codes of the file, in its order; none when the file is empty </summary>
        public IEnumerable<PlcCodes> ListVariables()
        {
            return JsonConvert.DeserializeObject<List<PlcCodes>>(File.ReadAllText(_CodFilePath)) ?? new List<PlcCodes>();
        }
    }
}

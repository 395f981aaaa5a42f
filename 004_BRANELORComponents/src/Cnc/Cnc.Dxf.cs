using System.ComponentModel;

namespace BRANELOR.Components.Cnc
{
    public partial class Cnc
    {
        /// <summary> True while a program is being generated through the engine's conversion (DialogProgramGenerator) </summary>
        [Browsable(false)]
        public bool GeneratingPgm { get; set; }
    }
}

/*
 * Adds the sampling flag that the periodic refresh checks before it polls the analyzer memory.
 */
using System.Windows.Forms;
using static BRANELOR.Components.Cnc.Cnc;
using BRANELOR.Components.ButtonEx;
using BRANELOR.Components.General;
using static BRANELOR.Components.General.Misc;
using static BRANELOR.Components.General.Interfaces;
using static BRANELOR.Components.AxisAnalizer.AxisAnalizer;

namespace BRANELOR.Components.AxisAnalizer
{
    public partial class AxisAnalizer : CncUserControl
    {
        /// <summary>
        /// While false, refresh sends Enabled = 0 once and stops; while true, it polls memory on
        /// every refresh.
        /// </summary>
        private bool _StartStop = false;

    }
}

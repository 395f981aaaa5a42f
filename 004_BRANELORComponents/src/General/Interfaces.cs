using System;
using System.Windows.Forms;

namespace BRANELOR.Components.General
{
    /// <summary>
    /// Plain static forms of Misc's extension methods, for the files that call them by simple name
    /// through <c>using static BRANELOR.Components.General.Interfaces</c>.
    /// </summary>
    public static class Interfaces
    {
        public static void UsePrefferedSize(Label label)
        {
            label.UsePrefferedSize();
        }

        public static void InvokeWithLog(Control target, Action methodToInvoke, bool bubble = true, bool logTime = true)
        {
            target.InvokeWithLog(methodToInvoke, bubble, logTime);
        }
    }
}

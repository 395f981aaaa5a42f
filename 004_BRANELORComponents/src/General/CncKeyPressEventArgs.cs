using System;

namespace BRANELOR.Components.General
{
    /// <summary>
    /// Key of the CNC keyboard (or a key typed on the host form translated to its CNC code).
    /// </summary>
    public class CncKeyPressEventArgs : EventArgs
    {
        public CncKeyPressEventArgs(int keyCode)
        {
            KeyCode = keyCode;
        }

        public int KeyCode { get; private set; }
    }

    public delegate void CncKeyPressEventHandler(object sender, CncKeyPressEventArgs e);
}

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

        #region Key codes

        /// <summary> Digit keys send their character </summary>
        public const int BRANELOR_KEY_0 = '0';
        public const int BRANELOR_KEY_1 = '1';
        public const int BRANELOR_KEY_2 = '2';
        public const int BRANELOR_KEY_ENTER = 0x85;
        public const int BRANELOR_KEY_ESC = 0x86;
        public const int BRANELOR_KEY_DOWN = 0x88;
        public const int BRANELOR_KEY_UP = 0x99;
        /// <summary> Function keys F1 to F12 send consecutive codes from BRANELOR_KEY_F1 </summary>
        public const int BRANELOR_KEY_F1 = 0x70;
        public const int BRANELOR_KEY_F2 = BRANELOR_KEY_F1 + 1;
        public const int BRANELOR_KEY_F7 = BRANELOR_KEY_F1 + 6;

        #endregion
    }

    public delegate void CncKeyPressEventHandler(object sender, CncKeyPressEventArgs e);
}

namespace BRANELOR.Components.General.Keyboard
{
    public static class InputSimulator
    {
        /// <summary> Sends keystrokes, in SendKeys syntax (e.g. "^M" for Ctrl+M), to the active window </summary>
        public static void SendKeys(string keys)
        {
            System.Windows.Forms.SendKeys.SendWait(keys);
        }
    }
}

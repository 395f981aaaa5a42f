namespace BRANELOR.Components.Cnc
{
    /// <summary> Constants of the CNC shared by the components </summary>
    public static class Const
    {
        /// <summary>
        /// Keys the components name. ESCAPE and PRGMANAGER are the keyboard's own codes; this
        /// keyboard has no key for the others, so their codes are outside its range.
        /// </summary>
        public enum Key
        {
            ESCAPE = Cnc.VK_BRANELOR.KEY_NAV_NO_ENT,
            PRGMANAGER = Cnc.VK_BRANELOR.KEY_NAV_PROGRAM,
            COMMAND_F4 = -1,
            MEMORIA_ARQUIVOS = -2,
            RESET = -3
        }
    }
}

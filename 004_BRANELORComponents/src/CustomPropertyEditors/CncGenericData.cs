using System.Drawing;

namespace BRANELOR.Components.CustomPropertyEditors
{
    /// <summary> Colours and texts shared by the design-time editors </summary>
    public static class CncGenericData
    {
        public static Color BackColor = Color.White;
        public static Color BackColorDark = Color.DimGray;
        public static Color ForeColor = Color.Black;
        public static Color HeaderBackColor = Color.DimGray;
        public static Color HeaderForeColor = Color.White;

        /// <summary> Text of the editors in the studio's language; the editors' texts are English, the only language they have here </summary>
        public static string GetString(string text)
        {
            return text;
        }
    }
}

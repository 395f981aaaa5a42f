using System.Windows.Forms;
using System.Drawing;

namespace BRANELOR.Components.CEPortability
{
    /// <summary>
    /// An extension class to the panel.
    /// </summary>
    static class PanelExtension
    {
        /// <summary>
        /// Portability stub for setting the font of a panel object; has no effect.
        /// </summary>
        public static void SetFont(this Panel panel, Font font) { }
    }
}

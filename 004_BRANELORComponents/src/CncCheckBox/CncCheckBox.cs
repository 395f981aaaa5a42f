using System.Windows.Forms;

namespace BRANELOR.Components.CncCheckBox
{
    /// <summary> Check box of the user screens </summary>
    public class CncCheckBox : CheckBox
    {
    }
}

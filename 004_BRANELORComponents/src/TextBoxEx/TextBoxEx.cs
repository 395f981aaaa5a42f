/*
 * A TextBox subclass that adds no members and changes no behaviour.
 */
using System.Windows.Forms;

namespace BRANELOR.Components.TextBoxEx
{
    public class TextBoxEx : TextBox
    {
    }
}

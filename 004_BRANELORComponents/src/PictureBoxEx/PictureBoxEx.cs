/*
 * A PictureBox subclass that adds no members and changes no behaviour.
 */
using System.Windows.Forms;

namespace BRANELOR.Components.PictureBoxEx
{
    public class PictureBoxEx : PictureBox
    {
    }
}

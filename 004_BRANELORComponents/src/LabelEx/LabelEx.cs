/*
 * A Label subclass that adds nothing to Label's behaviour.
 */
using System.Windows.Forms;

namespace BRANELOR.Components.LabelEx
{
    public class LabelEx : Label
    {
    }
}

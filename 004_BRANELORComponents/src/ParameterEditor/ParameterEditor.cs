using System.Drawing;
using System.Windows.Forms;

namespace BRANELOR.Components.ParameterEditor
{
    public partial class ParameterEditor : CncUserControl
    {
        public bool BlockKeyboard { get; set; }
        public Color ButtonBackColor { get; set; } = Color.Orange;
        public Color LineColor { get; set; } = Color.White;
        public Color LineDescriptionColor { get; set; } = Color.SteelBlue;
        public Color LineEditingColor { get; set; } = Color.SteelBlue;
        public Color LineSelectedColor { get; set; } = Color.Orange;
        public Color ScrollBarColor { get; set; } = SystemColors.Control;
        public Color ScrollBarCursorColor { get; set; } = Color.Gray;
        public Font FontOfContent { get; set; } = new Font("Microsoft Sans Serif", 14F);
        public Font FontOfHeader { get; set; } = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold);
        public Font FontOfMenusContent { get; set; } = new Font("Microsoft Sans Serif", 14F);
        public Font FontOfMenusHeader { get; set; } = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
        public int ScrollBarWidth { get; set; } = 40;
        public int Space { get; set; }
        public int TimeToUpdate { get; set; } = 400;
        public int UnitFieldWidthPerc { get; set; } = 11;
        public int ValueFieldWidthPerc { get; set; } = 30;

        protected override void _Cnc_CncInitialized(object sender, System.EventArgs e)
        {
        }
    }
}

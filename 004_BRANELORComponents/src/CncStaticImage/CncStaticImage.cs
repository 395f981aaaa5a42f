using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BRANELOR.Components.CncStaticImage
{
    /// <summary> A picture of a screen or component, shown scaled to the control </summary>
    [ToolboxItem(true)]
    [Description("BRANELOR CNC Static Image")]
    public class CncStaticImage : PictureBox
    {
        public CncStaticImage()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
        }

        /// <summary> The picture shown </summary>
        [Category("Cnc")]
        public Image StaticImage
        {
            get { return Image; }
            set { Image = value; }
        }

        /// <summary> Whether the image previews the selected program </summary>
        [Category("Cnc")]
        public bool PreviewProgram { get; set; }

        /// <summary> PLC variable that, when set, blocks the preview </summary>
        [Category("Cnc")]
        public string VariableToBlockPreview { get; set; } = "";
    }
}

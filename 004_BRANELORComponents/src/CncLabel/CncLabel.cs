namespace BRANELOR.Components.CncLabel
{
    /// <summary> Label of the user screens; its text orientation and alignment are used by the drawing helpers </summary>
    public class CncLabel
    {
        /// <summary> VerticalRight: the text turned a quarter clockwise, read from top to bottom </summary>
        public enum LabelOrientation
        {
            VerticalRight
        }

        /// <summary> Right_Down: the text starts at the top-right corner of its box and runs down </summary>
        public enum LabelAlign
        {
            Right_Down
        }
    }
}

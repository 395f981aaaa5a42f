/*
 * Carries a scroll of the components' own scroll bars: the kind of move, the values before and
 * after, and the bar's orientation. Its enums use the same names and numbers as the Windows Forms
 * scroll types.
 */
namespace BRANELOR.Components.General
{
    public enum ScrollEventType
    {
        SmallDecrement = 0,
        SmallIncrement = 1,
        LargeDecrement = 2,
        LargeIncrement = 3,
        ThumbPosition = 4,
        ThumbTrack = 5,
        First = 6,
        Last = 7,
        EndScroll = 8
    }

    public enum ScrollOrientation
    {
        HorizontalScroll = 0,
        VerticalScroll = 1
    }

    /// <summary> Scroll of the component scroll bars (old and new position) </summary>
    public class ScrollEventArgs : System.EventArgs
    {
        /// <summary>
        /// Without an orientation, the scroll counts as horizontal.
        /// </summary>
        public ScrollEventArgs(ScrollEventType type, int oldValue, int newValue)
            : this(type, oldValue, newValue, ScrollOrientation.HorizontalScroll)
        {
        }

        public ScrollEventArgs(ScrollEventType type, int oldValue, int newValue, ScrollOrientation scroll)
        {
            Type = type;
            OldValue = oldValue;
            NewValue = newValue;
            ScrollOrientation = scroll;
        }

        public ScrollEventType Type { get; private set; }
        public int OldValue { get; private set; }
        /// <summary>
        /// Only NewValue has a public setter, so a handler can overwrite the value the scroll ends
        /// at.
        /// </summary>
        public int NewValue { get; set; }
        public ScrollOrientation ScrollOrientation { get; private set; }
    }
}

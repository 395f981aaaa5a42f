/*
 * Draws one CNC softkey and turns mouse presses into PLC key codes, script runs and state requests
 * sent through the Cnc object. A press first checks the key's lock bit in the PLC softkey status.
 * A standard key then sends CodeOnPressed on press and CodeOnReleased on release. A toggle key
 * reads its memory bit, sends the code for the new state and writes the flipped bit back with its
 * mask. The release also runs RunScriptOnClick and asks for new horizontal or vertical states.
 * _Pressed and _MemoryState, set by the mouse handlers, decide the colours, picture and text
 * OnPaint draws. Picture files are loaded only by LoadSoftkey, so it must run after Image or
 * ImageOnPressed change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BRANELOR.Components.General;

namespace BRANELOR.Components.CncSoftkey
{
    /// <summary>
    /// One key of the softkey trees. Pressing it sends its codes to the PLC (or runs its script),
    /// a toggle key flips its memory bit, a locked key refuses, and the release asks for the new
    /// softkey states.
    /// </summary>
    [ToolboxItem(true)]
    public class CncSoftkey : UserControl
    {
        /// <summary>
        /// Empty keys draw only background and border and ignore the mouse. Standard keys send one
        /// code on press and another on release. Toggle keys send one of the two codes per press,
        /// chosen by the memory bit.
        /// </summary>
        public enum SoftkeyType
        {
            Empty,
            Standard,
            Toggle
        }

        /// <summary>
        /// Where the picture sits when the key has both picture and text; with no text the picture
        /// is always centred.
        /// </summary>
        public enum PictureAlignType
        {
            Left,
            Right,
            CenterTop,
            CenterBottom
        }

        /// <summary>
        /// Left and Right map to the matching TextFormatFlags, and both centre values map to
        /// HorizontalCenter; text is always vertically centred.
        /// </summary>
        public enum TextAlignType
        {
            Left,
            Right,
            CenterTop,
            CenterBottom
        }

        // Softkey status areas of the PLC: "b586.0" is bit 0 of the memory bits, "b558.0" of the lock bits
        private const int MEMORY_BITS_ADDRESS = 586;
        private const int LOCK_BITS_ADDRESS = 558;

        #region Fields

        /// <summary>
        /// While null the key is inert: both mouse handlers return early and ReadStatusBit reports
        /// every bit as off.
        /// </summary>
        private Cnc.Cnc _Cnc;
        /// <summary>
        /// Channel passed with every numeric key code to SetPlcKeyCode.
        /// </summary>
        private const int CHANNEL = 1;
        private SoftkeyType _Type = SoftkeyType.Empty;
        private PictureAlignType _PictureAlign = PictureAlignType.Left;
        private TextAlignType _TextAlign = TextAlignType.Left;
        private string _DescriptionText = "";
        /// <summary>
        /// Shown instead of _DescriptionText while the memory bit is on; left empty, the normal
        /// text stays.
        /// </summary>
        private string _DescriptionTextOnPressed = "";
        /// <summary>
        /// File path only; the Image object in _Picture is loaded from it by LoadSoftkey.
        /// </summary>
        private string _Image = "";
        private string _ImageOnPressed = "";
        private Image _Picture;
        private Image _PictureOnPressed;
        /// <summary>
        /// Used while the key is held or a toggle key is on.
        /// </summary>
        private Color _BackColorOnPressed = Color.Orange;
        private Color _ForeColorOnPressed = Color.Black;
        private Color _BorderColor = Color.Black;
        private int _BorderThickness = 1;
        private int _PictureReduction;
        /// <summary>
        /// Set only when a press is accepted, so a locked, empty or unconnected key never makes
        /// OnMouseUp send anything.
        /// </summary>
        private bool _Pressed;
        /// <summary>
        /// Cached memory bit of a toggle key: it gives the "on" look and selects the alternate
        /// picture and text.
        /// </summary>
        private bool _MemoryState;

        #endregion

        public CncSoftkey()
        {
            // OnPaint fills the whole client area every time, so double buffering avoids flicker
            // and ResizeRedraw repaints the layout after a size change.
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        #region Methods

        /// <summary> Shows the key as its properties now describe it </summary>
        public void LoadSoftkey()
        {
            // A missing or unreadable file yields null, and the key is then drawn without a
            // picture.
            _Picture = LoadPicture(_Image);
            _PictureOnPressed = LoadPicture(_ImageOnPressed);
            // Only toggle keys read the bit, so other types always start in the normal look; a bad
            // address or no Cnc also reads as off.
            _MemoryState = _Type == SoftkeyType.Toggle && ReadStatusBit(MemoryBit, MEMORY_BITS_ADDRESS);
            Invalidate();
        }

        /// <summary> Clears the key: no text, no picture, no codes </summary>
        public void EraseSoftkey()
        {
            // Colours, alignments, border and the Cnc link are kept; only content, codes and state
            // are cleared.
            _Type = SoftkeyType.Empty;
            _DescriptionText = _DescriptionTextOnPressed = "";
            _Image = _ImageOnPressed = "";
            _Picture = _PictureOnPressed = null;
            CodeOnPressed = CodeOnReleased = "";
            MemoryBit = LockBit = "";
            NewStateHorizontal = NewStateVertical = "";
            RunScriptOnClick = "";
            _Pressed = _MemoryState = false;
            Invalidate();
        }

        private static Image LoadPicture(string file)
        {
            try
            {
                // An empty path or a file that does not exist gives null without throwing; other
                // load errors are logged below and also give null.
                return !string.IsNullOrEmpty(file) && File.Exists(file) ? ImageHelper.FromFileNoLock(file, true) : null;
            }
            catch (Exception ex)
            {
                Misc.LogException(ex, "CncSoftkey picture " + file);
                return null;
            }
        }

        /// <summary> Bit of a softkey status area given as "b&lt;byte&gt;.&lt;bit&gt;", e.g. "b587.5" is bit 13 of the area at 586 </summary>
        private static int StatusBitIndex(string address, int area)
        {
            // Example: "b587.5" with area 586 splits into "587" and "5", and (587 - 586) * 8 + 5 =
            // 13.
            int byteAddress, bit;
            if (string.IsNullOrEmpty(address) || !address.StartsWith("b")) return -1;
            var parts = address.Substring(1).Split('.');
            if (parts.Length != 2 || !int.TryParse(parts[0], out byteAddress) || !int.TryParse(parts[1], out bit)) return -1;
            int index = (byteAddress - area) * 8 + bit;
            // Valid bits are 0..7 and the index must fall within the 32 bits of the area's four
            // bytes. "b590.0" gives 32 and "b585.7" gives a negative index; both return -1.
            return bit >= 0 && bit < 8 && index >= 0 && index < 32 ? index : -1;
        }

        private bool ReadStatusBit(string address, int area)
        {
            int index = StatusBitIndex(address, area);
            // An unset or malformed address reads as off, so a blank LockBit never locks the key.
            if (index < 0 || _Cnc == null) return false;
            var status = new SoftKeyButton.SoftKeyButton.SOFTKEY_STATUSTYPE();
            // The status is fetched from the Cnc on every call and is never cached.
            _Cnc.GetSoftkeyStatusInfo(ref status);
            // Any area other than the memory area reads the disable word.
            int bits = area == MEMORY_BITS_ADDRESS ? status.Sfk_Memory : status.Sfk_Disable;
            return (bits & (1 << index)) != 0;
        }

        /// <summary> Writes the memory bit and its mask bit, as the PLC expects from a toggle key </summary>
        private void WriteMemoryBit(bool value)
        {
            // With no valid MemoryBit nothing is written, though the codes were already sent.
            int index = StatusBitIndex(MemoryBit, MEMORY_BITS_ADDRESS);
            if (index < 0) return;
            var status = new SoftKeyButton.SoftKeyButton.SOFTKEY_STATUSTYPE();
            // The current status is read first so every other key's bits in the memory and mask
            // words are kept. _Cnc is not checked here; the only caller, OnMouseDown, already
            // returned if it was null.
            _Cnc.GetSoftkeyStatusInfo(ref status);
            int mask = 1 << index;
            // The same bit is set or cleared in both the memory word and its mask.
            status.Sfk_Memory = value ? status.Sfk_Memory | mask : status.Sfk_Memory & ~mask;
            status.Sfk_MEM_Mask = value ? status.Sfk_MEM_Mask | mask : status.Sfk_MEM_Mask & ~mask;
            _Cnc.SetSoftkeyStatusInfo(status);
        }

        /// <summary> A key code goes to the PLC, "x.lua" or "_n" runs that script; several codes are separated by commas </summary>
        private void SendCode(string codes)
        {
            // Null sends nothing. "10, 12" sends two key codes. Blank entries between commas are
            // skipped.
            foreach (var code in (codes ?? "").Split(','))
            {
                int keyCode;
                var c = code.Trim();
                if (c == "") continue;
                if (int.TryParse(c, out keyCode))
                {
                    // Zero or negative key codes are ignored.
                    if (keyCode > 0) _Cnc.SetPlcKeyCode(keyCode, CHANNEL);
                }
                else if (c.EndsWith(".lua"))
                    _Cnc.RunScript(c);
                else if (int.TryParse(c.Replace("_", ""), out keyCode))
                    _Cnc.RunScript(c.Replace("_", ""));
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // An ignored press leaves _Pressed false, so the matching release is ignored too.
            if (_Cnc == null || _Type == SoftkeyType.Empty) return;
            if (ReadStatusBit(LockBit, LOCK_BITS_ADDRESS))
            {
                // A locked key only shows the translated warning; _Pressed stays false and no code
                // is sent.
                _Cnc.warningMonitor1.WarningMessage(_Cnc.GetTranslatedMessage(16), 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                return;
            }
            try
            {
                // Set and repainted before sending, so the key still looks held, and its release
                // is still handled, if sending throws.
                _Pressed = true;
                Invalidate();
                if (_Type == SoftkeyType.Toggle)
                {
                    // The code of the new state is sent and the memory bit flips with it.
                    _MemoryState = ReadStatusBit(MemoryBit, MEMORY_BITS_ADDRESS);
                    SendCode(_MemoryState ? CodeOnReleased : CodeOnPressed);
                    _MemoryState = !_MemoryState;
                    WriteMemoryBit(_MemoryState);
                }
                else
                    SendCode(CodeOnPressed);
            }
            catch (Exception ex)
            {
                Misc.LogException(ex, "Error in CncSoftkey MouseDown");
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!_Pressed || _Cnc == null) return;
            _Pressed = false;
            Invalidate();
            try
            {
                // Toggle keys send nothing on release, because their code went out on press.
                if (_Type == SoftkeyType.Standard)
                    SendCode(CodeOnReleased);
                if (!string.IsNullOrEmpty(RunScriptOnClick))
                    _Cnc.RunScript(RunScriptOnClick);
                short h, v;
                // A blank or unparsable state becomes -1. For example, "3" and "" give
                // SetPlcStateCode(3, -1); with both blank, no state is requested.
                if (!short.TryParse(NewStateHorizontal, out h)) h = -1;
                if (!short.TryParse(NewStateVertical, out v)) v = -1;
                if (h != -1 || v != -1)
                    _Cnc.SetPlcStateCode(h, v);
            }
            catch (Exception ex)
            {
                Misc.LogException(ex, "Error in CncSoftkey MouseUp");
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            var rect = ClientRectangle;
            // Held or toggled on gives the pressed colours.
            bool on = _Pressed || _MemoryState;
            using (var back = new SolidBrush(on ? _BackColorOnPressed : BackColor))
                g.FillRectangle(back, rect);
            if (_Type != SoftkeyType.Empty)
            {
                // The alternate picture and text follow only the memory bit, so a held standard
                // key changes colour but not content.
                var picture = _MemoryState && _PictureOnPressed != null ? _PictureOnPressed : _Picture;
                var text = _MemoryState && _DescriptionTextOnPressed != "" ? _DescriptionTextOnPressed : _DescriptionText;
                // Content stays two pixels inside the border on each side.
                var inner = Rectangle.Inflate(rect, -_BorderThickness - 2, -_BorderThickness - 2);
                var textRect = inner;
                if (picture != null)
                {
                    // The picture is square: the smaller inner side minus the reduction on both
                    // sides, at least 1. Example: inner 80x60 with reduction 5 gives 50.
                    int size = Math.Max(1, Math.Min(inner.Width, inner.Height) - 2 * _PictureReduction);
                    // With text, the picture is capped at a third of the width for side placement,
                    // or half the height for top or bottom. In the example above, Left gives
                    // min(50, 26) = 26.
                    if (text != "") size = Math.Min(size, _PictureAlign == PictureAlignType.Left || _PictureAlign == PictureAlignType.Right ? inner.Width / 3 : inner.Height / 2);
                    var pic = new Rectangle(inner.X + (inner.Width - size) / 2, inner.Y + (inner.Height - size) / 2, size, size);
                    if (text != "")
                    {
                        switch (_PictureAlign)
                        {
                            // The picture moves to its edge, and the text gets the strip that
                            // remains.
                            case PictureAlignType.Left: pic.X = inner.X; textRect = Rectangle.FromLTRB(pic.Right, inner.Top, inner.Right, inner.Bottom); break;
                            case PictureAlignType.Right: pic.X = inner.Right - size; textRect = Rectangle.FromLTRB(inner.Left, inner.Top, pic.Left, inner.Bottom); break;
                            case PictureAlignType.CenterTop: pic.Y = inner.Y; textRect = Rectangle.FromLTRB(inner.Left, pic.Bottom, inner.Right, inner.Bottom); break;
                            case PictureAlignType.CenterBottom: pic.Y = inner.Bottom - size; textRect = Rectangle.FromLTRB(inner.Left, inner.Top, inner.Right, pic.Top); break;
                        }
                    }
                    g.DrawImage(picture, pic);
                }
                if (text != "")
                {
                    var flags = TextFormatFlags.WordBreak | TextFormatFlags.VerticalCenter;
                    flags |= _TextAlign == TextAlignType.Left ? TextFormatFlags.Left : _TextAlign == TextAlignType.Right ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter;
                    // "/" and "|" become line breaks, so "Start/Cycle" is drawn on two lines.
                    TextRenderer.DrawText(g, text.Replace("/", Environment.NewLine).Replace("|", Environment.NewLine), Font, textRect, on ? _ForeColorOnPressed : ForeColor, flags);
                }
            }
            // The pen is centred on its line, so the rectangle is inset by half the thickness to
            // keep the whole border inside the client area; a thickness of 0 draws no border.
            if (_BorderThickness > 0)
                using (var pen = new Pen(_BorderColor, _BorderThickness))
                    g.DrawRectangle(pen, _BorderThickness / 2f, _BorderThickness / 2f, rect.Width - _BorderThickness, rect.Height - _BorderThickness);
        }

        #endregion

        #region Properties

        [Category("Cnc"), DefaultValue(null)]
        public Cnc.Cnc Cnc { get { return _Cnc; } set { _Cnc = value; } }

        /// <summary>
        /// The type changes only the drawing here; pictures still need LoadSoftkey.
        /// </summary>
        [Category("Softkey")]
        public SoftkeyType Type { get { return _Type; } set { _Type = value; Invalidate(); } }

        [Category("Softkey")]
        public PictureAlignType PictureAlign { get { return _PictureAlign; } set { _PictureAlign = value; Invalidate(); } }

        [Category("Softkey")]
        public TextAlignType TextAlign { get { return _TextAlign; } set { _TextAlign = value; Invalidate(); } }

        [Category("Softkey")]
        public string DescriptionText { get { return _DescriptionText; } set { _DescriptionText = value ?? ""; Invalidate(); } }

        [Category("Softkey")]
        public string DescriptionTextOnPressed { get { return _DescriptionTextOnPressed; } set { _DescriptionTextOnPressed = value ?? ""; Invalidate(); } }

        /// <summary> Picture file of the key </summary>
        [Category("Softkey")]
        public string Image { get { return _Image; } set { _Image = value ?? ""; } }

        /// <summary> Picture file of the key while on </summary>
        [Category("Softkey")]
        public string ImageOnPressed { get { return _ImageOnPressed; } set { _ImageOnPressed = value ?? ""; } }

        [Category("Softkey")]
        public Color BackColorOnPressed { get { return _BackColorOnPressed; } set { _BackColorOnPressed = value; Invalidate(); } }

        [Category("Softkey")]
        public Color ForeColorOnPressed { get { return _ForeColorOnPressed; } set { _ForeColorOnPressed = value; Invalidate(); } }

        [Category("Softkey")]
        public Color BorderColor { get { return _BorderColor; } set { _BorderColor = value; Invalidate(); } }

        /// <summary>
        /// Negative values are stored as 0, which draws no border.
        /// </summary>
        [Category("Softkey")]
        public int BorderThickness { get { return _BorderThickness; } set { _BorderThickness = Math.Max(0, value); Invalidate(); } }

        [Category("Softkey")]
        public bool AutoUpdateText { get; set; }

        /// <summary> Pixels the picture keeps free on each side </summary>
        [Category("Softkey")]
        public int PictureReduction { get { return _PictureReduction; } set { _PictureReduction = Math.Max(0, value); Invalidate(); } }

        /// <summary>
        /// Comma-separated codes, parsed by SendCode on each press.
        /// </summary>
        [Category("Softkey")]
        public string CodeOnPressed { get; set; } = "";

        /// <summary>
        /// Standard keys send it on release; toggle keys send it on a press that turns the bit off.
        /// </summary>
        [Category("Softkey")]
        public string CodeOnReleased { get; set; } = "";

        /// <summary> Memory bit of a toggle key, e.g. "b586.0" </summary>
        [Category("Softkey")]
        public string MemoryBit { get; set; } = "";

        /// <summary> Bit that locks the key, e.g. "b558.0" </summary>
        [Category("Softkey")]
        public string LockBit { get; set; } = "";

        /// <summary>
        /// Parsed as a short on release; blank or non-numeric means no horizontal state is
        /// requested.
        /// </summary>
        [Category("Softkey")]
        public string NewStateHorizontal { get; set; } = "";

        /// <summary>
        /// Same rule as NewStateHorizontal, for the vertical state.
        /// </summary>
        [Category("Softkey")]
        public string NewStateVertical { get; set; } = "";

        /// <summary>
        /// Passed to RunScript unchanged on every accepted release.
        /// </summary>
        [Category("Softkey")]
        public string RunScriptOnClick { get; set; } = "";

        [Category("Softkey")]
        public string ProgramToSelect { get; set; } = "";

        [Category("Softkey")]
        public string MemoryAddressToIncrement { get; set; } = "";

        [Category("Softkey")]
        public string ValueToIncrement { get; set; } = "";

        [Category("Softkey")]
        public string SuperiorLimitToIncrement { get; set; } = "";

        [Category("Softkey")]
        public string InferiorLimitToIncrement { get; set; } = "";

        [Category("Softkey")]
        public string MemoryAddressToSet { get; set; } = "";

        [Category("Softkey")]
        public string ValueToSet { get; set; } = "";

        [Category("Softkey")]
        public string ProgramConversion { get; set; } = "";

        #endregion
    }
}

/*
 * Shows one numeric CNC value as a bar graph that the user can change by dragging or clicking on
 * the bar. When the CNC is ready, _Cnc_CncInitialized resolves the memory alias, the hide bit and
 * an optional bar picture, then _Cnc_ScreenUpdate computes the bar rectangle and UpdateValue draws
 * the graph into a bitmap shown in the picture box. Each poll in _Cnc_MemoryUpdate compares a
 * fresh read with the last snapshot, and on a change CheckValue decodes it and sets Value, which
 * raises ValueChanged and redraws. Mouse handlers turn pixels into values and write them back
 * through SetVariableValue, which raises ValueEdited. The _Editing and _ErrorCondition flags gate
 * both paths.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Globalization;
using System.IO;
using File = System.IO.File;
using Path = System.IO.Path;
using System.Windows.Forms;
using BRANELOR.Components;
using BRANELOR.Components.Cnc;
using BRANELOR.Components.CncLabel;
using BRANELOR.Components.CustomPropertyEditors;
using BRANELOR.Components.ExecutionState;
using BRANELOR.Components.General;
using BRANELOR.Components.PlcMemoryMonitor;
using BRANELOR.Components.Screen;
using BRANELOR.Components.CEPortability;

namespace BRANELOR.Components.CncBarGraph
{
    using Cnc = BRANELOR.Components.Cnc.Cnc;
    using CncLabel = BRANELOR.Components.CncLabel.CncLabel;
    using PlcMemoryMonitor = BRANELOR.Components.PlcMemoryMonitor.PlcMemoryMonitor;
    using Screen = BRANELOR.Components.Screen.Screen;
    using ExecutionState = BRANELOR.Components.ExecutionState.ExecutionState;

    /// <summary>
    /// Derives from CncUserControl, which supplies the _Cnc, _ExeChannel, _CncInitialized and
    /// _Interval members used here; the _Cnc_CncInitialized, _Cnc_ScreenUpdate, _Cnc_MemoryUpdate
    /// and _Cnc_LanguageUpdate hooks are overridden below.
    /// </summary>
    [DefaultProperty("Cnc Bar Graph")]
    [Description("BRANELOR CNC Bar Graph")]
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(CncBarGraph), "CncBarGraph.bmp")]
    public class CncBarGraph : CncUserControl
    {

        #region " Member variables "

        // Constants
        private const byte NUMOFRANGES = 5;

        // Private members
        private byte m_RangeIdx;
        /// <summary>
        /// Five parallel per-range slots, one for each RangeType value, indexed by m_RangeIdx. The
        /// Range property picks the slot, and RangeEnabled, RangeColor, RangeStartValue and
        /// RangeEndValue read and write that slot. By default only the first three slots are
        /// enabled, and they tile 0 to 150 as 0–80, 80–120 and 120–150.
        /// </summary>
        private bool[] m_RangeEnabled = new bool[] {
            true,
            true,
            true,
            false,
            false
        };

        private Color[] m_RangeColor = new Color[] {
            Color.LightGreen,
            Color.Yellow,
            Color.Red,
            SystemColors.Control,
            SystemColors.Control
        };

        private float[] m_RangeStartValue = new float[] {
            0f,
            80f,
            120f,
            0f,
            0f
        };

        private float[] m_RangeEndValue = new float[] {
            80f,
            120f,
            150f,
            0f,
            0f
        };

        // General configuration
        private float _BG_Value = 50f;
        /// <summary>
        /// Number of decimals in the "F" format used for both the displayed text and the text
        /// written back, so with 2 the value 50 becomes "50.00".
        /// </summary>
        private int _DB_DigitsFractional;
        private float _BG_ValueMinimum = 0f;
        /// <summary>
        /// Cursor colour thresholds read by UpdateValue. A value at or below the inferior limit
        /// takes InferiorLimitCursorColor, and a value above the superior limit takes
        /// SuperiorLimitCursorColor. Neither limit is clamped to the minimum and maximum.
        /// </summary>
        private float _BG_SuperiorLimitValue = 100f;
        private float _BG_InferiorLimitValue = 15f;

        private float _BG_ValueStep = 20f;
        /// <summary>
        /// Together with _BG_ValueMinimum, sets the span mapped onto the bar length. The ValueMin
        /// and ValueMax setters keep the minimum strictly below the maximum, so the scale divisor
        /// (max − min) never reaches zero.
        /// </summary>
        private float _BG_ValueMaximum = 150f;
        private OrientationType _BG_Orientation = OrientationType.Vertical;
        private string _BG_ValueUnit = "";

        private Color _BG_ValueCursorColor = Color.Blue;
        private Color _BG_SuperiorLimitCursorColor = Color.Red;
        private Color _BG_InferiorLimitCursorColor = Color.Orange;
        private Color _BG_BackColor = Color.White;
        private Color _BG_BarBackColor = Color.Gray;
        /// <summary>
        /// Unit text actually drawn after the value. It is a copy of ValueUnit until the CNC is
        /// initialized, then the translated message found by _Cnc_LanguageUpdate.
        /// </summary>
        private string _ValueUnitTranslated = "";
        // Memory address
        private PlcMemoryMonitor.PLC_MEMORY_STATUSYPE _BG_BitMemStatus = new PlcMemoryMonitor.PLC_MEMORY_STATUSYPE();
        /// <summary>
        /// Snapshot of the last memory read. CheckValue decodes it, and SetVariableValue also uses
        /// it as its write buffer. _BG_PlcMemStatusTemp receives each new read so that read can be
        /// compared with this snapshot before it is copied over.
        /// </summary>
        private PlcMemoryMonitor.PLC_MEMORY_STATUSYPE _BG_PlcMemStatus = new PlcMemoryMonitor.PLC_MEMORY_STATUSYPE();
        private PlcMemoryMonitor.PLC_MEMORY_STATUSYPE _BG_PlcMemStatusTemp = new PlcMemoryMonitor.PLC_MEMORY_STATUSYPE();
        /// <summary>
        /// Resolved kind of the bound variable. Standard means no memory binding; it is used for
        /// empty or placeholder names and for the potF and potS channel values.
        /// </summary>
        private Cnc.MemoryType _BG_MemoryType = Cnc.MemoryType.PLC_memory;
        private Cnc.MemoryFormat _BG_MemoryFormat;
        /// <summary>
        /// Mask and PLC address of the hide bit, computed by SetHideBit. A mask of zero together
        /// with address zero means no hide bit was resolved.
        /// </summary>
        private int _HideBitValue;
        private int _HidePlcAddress;

        // Cnc screens pictures list
        private Screen.CNC_SCREENS_PICTURE_LIST _CncScreensPicturesList = new Screen.CNC_SCREENS_PICTURE_LIST();
        private bool _HideBit;
        /// <summary>
        /// Set while the memory alias cannot be resolved. It stops CheckValue, UpdateValue and
        /// _Cnc_MemoryUpdate, which keeps the red error image from ShowError on screen.
        /// </summary>
        private bool _ErrorCondition;
        /// <summary>
        /// Back colour to restore when the error clears. It is captured only on entry into the
        /// error state, so repeated failures don't overwrite it with red.
        /// </summary>
        private Color _BackColorBeforeError;
        private int _BG_MemoryAddress;
        private Screen.CNC_SCREENS_INFO_LIST _CncScreensInfoList = new Screen.CNC_SCREENS_INFO_LIST();
        /// <summary>
        /// Bar rectangle in control pixels, recomputed by _Cnc_ScreenUpdate. Without a picture it
        /// is the whole control; with one it is BarSize at BarLocation. Both the drawing scale and
        /// the mouse mapping divide by W and H.
        /// </summary>
        private int W;
        private int H;
        private int X;
        private int Y;
        // Bargraph variables
        private Bitmap bmpBackground;

        /// <summary>
        /// Bitmap currently being drawn; the newest one is handed to the picture box. bmpBackground
        /// holds a plain fill of the back colour, which ShowError copies.
        /// </summary>
        private Bitmap bmpValue;

        private Size _BG_BarSize;

        private Image _BG_Picture;

        /// <summary>
        /// True when a bar picture was loaded. It switches drawing to DrawBargraphEx and the bar
        /// rectangle to BarSize and BarLocation.
        /// </summary>
        private bool _HasBackgroundPicture;

        /// <summary>
        /// Last mouse position during a drag. MouseMove measures each step from this point and then
        /// moves it to the current one.
        /// </summary>
        private int xPos;
        private int yPos;
        private bool _Dragging;
        /// <summary>
        /// Sum of value changes over the current press. MouseUp treats a press whose sum is still
        /// zero as a click rather than a drag.
        /// </summary>
        private float _Accumulate;
        /// <summary>
        /// Set while a mouse edit is being applied, so that CheckValue and _Cnc_MemoryUpdate don't
        /// overwrite the value with a memory read in the middle of it.
        /// </summary>
        private bool _Editing;
        // True while a memory update runs
        private bool _CncBusy;

        // Bargraph screen
        private ExecutionState.EXE_STATE_STATUSTYPE _ExeStateStatus = new ExecutionState.EXE_STATE_STATUSTYPE();
        /// <summary>
        /// Receives the execution state on each poll. Its PotF or PotS is compared with Value to
        /// decide whether the bar needs updating.
        /// </summary>
        private ExecutionState.EXE_STATE_STATUSTYPE _ExeStateStatusTemp = new ExecutionState.EXE_STATE_STATUSTYPE();
        private string _ScreenPictureFolder = "";
        private string _BG_HideBit = "";
        private string _BG_MemoryAddressName = "";

        // Decorative
        private int _BG_LevelBarThickness = 2;
        private bool _BG_ShowValue = true;
        /// <summary>
        /// Makes the first _Cnc_MemoryUpdate decode and draw even when the read equals the initial
        /// snapshot; the poll then clears it.
        /// </summary>
        private bool _ForceUpdateFirstTime = true;
        /// <summary>
        /// Font returned by the Font property and used to measure and draw the value. The base
        /// control font plays no part in the value text.
        /// </summary>
        private Font _valueFont = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);

        private string _BG_BarImage = "";
        private string _SelectedPicture = "";
        /// <summary>
        /// Top-left of the bar inside the picture. It is reset to the origin on initialization when
        /// no BarImage is set.
        /// </summary>
        private Point _BG_BarLocation = new Point(0, 0);
        private string _ValueUnitTextId = "";
        /// <summary>
        /// When false, MouseMove and MouseUp return at once so the bar can't be edited; MouseDown
        /// still records the press.
        /// </summary>
        private bool _BG_AllowedEdition = true;

        #endregion

        #region " Display functions "

        /// <summary>
        /// Decodes the snapshot in _BG_PlcMemStatus into a float and assigns it to Value, which
        /// raises ValueChanged and redraws. It does nothing during an error or a mouse edit. A
        /// decoded value outside the minimum-to-maximum span is dropped, so the bar keeps showing
        /// the previous value.
        /// </summary>
        private void CheckValue()
        {

            if (_ErrorCondition)
                return;

            if (_Editing)
                return;

            float value = 0;

            if (_BG_MemoryType == Cnc.MemoryType.PLC_memory)
            {
                int idx = 0;

                // The Bit and Byte formats read the whole byte at the address, not a single bit.
                if (_BG_MemoryFormat == Cnc.MemoryFormat.Bit || _BG_MemoryFormat == Cnc.MemoryFormat.Byte)
                    value = _BG_PlcMemStatus.PlcMemoryTable[idx];

                // Bytes are taken low byte first. For example, table bytes 0x10 and 0x27 give 16 +
                // 256 × 39 = 10000.
                if (_BG_MemoryFormat == Cnc.MemoryFormat.Word)
                    value = _BG_PlcMemStatus.PlcMemoryTable[idx + 0] + 256 * _BG_PlcMemStatus.PlcMemoryTable[idx + 1];
                // Same low-byte-first assembly over four bytes, so the bytes 1, 0, 1, 0 give 1 +
                // 65536 = 65537.
                if (_BG_MemoryFormat == Cnc.MemoryFormat.Long)
                {
                    value = _BG_PlcMemStatus.PlcMemoryTable[idx + 0] + 256 * _BG_PlcMemStatus.PlcMemoryTable[idx + 1] + 65536 * _BG_PlcMemStatus.PlcMemoryTable[idx + 2] + 16777216 * _BG_PlcMemStatus.PlcMemoryTable[idx + 3];
                }
                // Reinterprets the first four bytes as an IEEE single in BitConverter byte order,
                // the same order SetVariableValue uses when packing floats.
                if (_BG_MemoryFormat == Cnc.MemoryFormat.Float)
                {
                    float temp = BitConverter.ToSingle(_BG_PlcMemStatus.PlcMemoryTable, 0);
                    value = temp;
                }

            }
            // H memory holds floats directly, so the first register is used as it is.
            if (_BG_MemoryType == Cnc.MemoryType.H_memory)
            {
                float temp = _BG_PlcMemStatus.RegHMemoryTable[0];
                value = temp;
            }
            
            // Range check
            if (value < _BG_ValueMinimum)
                return;

            if (value > _BG_ValueMaximum)
                return;

            // perform write

            Value = value;

        }

        /// <summary>
        /// Writes an edited value, given as text, to wherever the control is bound. It returns true
        /// only when the text parsed and the write succeeded, and on success it raises ValueEdited;
        /// the mouse handlers redraw only on true. With Standard binding and no pot name, nothing
        /// is written and the event carries the converted text.
        /// </summary>
        private bool SetVariableValue(string newValue)
        {

            if (_BG_MemoryType == Cnc.MemoryType.Standard && (_BG_MemoryAddressName != "potF" && _BG_MemoryAddressName != "potS"))
            {
                // some memory position
                OnValueEdited(new ValueChangedEventArgs(Convert.ToSingle(newValue)));
                return true;
            }
            else if (_BG_MemoryAddressName == "potF")
            {
                float flValue = 0;
                bool convSuccess = Single.TryParse(newValue, out flValue);
                if (convSuccess)
                {
                    // Pot values are truncated toward zero to Int16, so 84.7 becomes 84, and that
                    // truncated number is what ValueEdited reports.
                    Int16 potF = (Int16)flValue;
                    _ExeChannel.SetPotF(potF);
                    OnValueEdited(new ValueChangedEventArgs(Convert.ToSingle(potF)));
                    return true;
                }
                else
                    return false;
            }
            else if (_BG_MemoryAddressName == "potS")
            {
                float flValue = 0;
                bool convSuccess = Single.TryParse(newValue, out flValue);
                if (convSuccess)
                {
                    Int16 potS = (Int16)flValue;
                    _ExeChannel.SetPotS(potS);
                    OnValueEdited(new ValueChangedEventArgs(Convert.ToSingle(potS)));
                    return true;
                }
                else
                    return false;
            }
            else
            {

                // Memory writes need an initialized CNC. Before initialization the method returns
                // false and the caller leaves the bar as it was drawn.
                if (!IsCncInitialized())
                    return false;

                if (_BG_MemoryType == Cnc.MemoryType.PLC_memory)
                {
                    // Bit and Byte both write the whole byte at the address. A negative minimum
                    // selects signed parsing, so −5 is stored as byte 251; otherwise the text must
                    // fit 0 to 255. Integer formats accept only whole-number text, so text such as
                    // "42.00", produced when DigitsFractional is above zero, fails to parse and
                    // the method returns false.
                    if (_BG_MemoryFormat == Cnc.MemoryFormat.Bit || _BG_MemoryFormat == Cnc.MemoryFormat.Byte)
                    {

                        _BG_PlcMemStatus.AddressBase = _BG_MemoryAddress;
                        _BG_PlcMemStatus.TableSize = 1;

                        if (_BG_ValueMinimum < 0f)
                        {
                            sbyte bValue = 0;
                            bool convSuccess = SByte.TryParse(newValue, out bValue);

                            if (convSuccess)
                            {
                                _BG_PlcMemStatus.PlcMemoryTable[0] = (byte)bValue;
                                if (_Cnc.SetPlcMemory(ref _BG_PlcMemStatus))
                                {
                                    OnValueEdited(new ValueChangedEventArgs(Convert.ToInt32(newValue)));
                                    return true;
                                }
                            }
                        }
                        else
                        {
                            byte bValue = 0;
                            bool convSuccess = Byte.TryParse(newValue, out bValue);

                            if (convSuccess)
                            {
                                _BG_PlcMemStatus.PlcMemoryTable[0] = bValue;
                                if (_Cnc.SetPlcMemory(ref _BG_PlcMemStatus))
                                {
                                    OnValueEdited(new ValueChangedEventArgs(Convert.ToSingle(newValue)));
                                    return true;
                                }
                            }
                        }

                    }

                    // Words are packed through BitConverter; on a little-endian machine pack[0] is
                    // the low byte, which is the order CheckValue reads back. A signed −2 is sent
                    // as 0xFFFE.
                    if (_BG_MemoryFormat == Cnc.MemoryFormat.Word)
                    {

                        _BG_PlcMemStatus.AddressBase = _BG_MemoryAddress;
                        _BG_PlcMemStatus.TableSize = 2;

                        if (_BG_ValueMinimum < 0f)
                        {
                            short wValue = 0;
                            bool convSuccess = Int16.TryParse(newValue, out wValue);
                            if (convSuccess)
                            {
                                byte[] pack = BitConverter.GetBytes((ushort)wValue);
                                _BG_PlcMemStatus.PlcMemoryTable[0] = pack[0];
                                _BG_PlcMemStatus.PlcMemoryTable[1] = pack[1];
                                if (_Cnc.SetPlcMemory(ref _BG_PlcMemStatus))
                                {
                                    OnValueEdited(new ValueChangedEventArgs(Convert.ToSingle(newValue)));
                                    return true;
                                }
                            }
                        }
                        else
                        {
                            UInt16 wValue = 0;
                            bool convSuccess = UInt16.TryParse(newValue, out wValue);

                            if (convSuccess)
                            {
                                byte[] pack = BitConverter.GetBytes(wValue);
                                _BG_PlcMemStatus.PlcMemoryTable[0] = pack[0];
                                _BG_PlcMemStatus.PlcMemoryTable[1] = pack[1];
                                if (_Cnc.SetPlcMemory(ref _BG_PlcMemStatus))
                                {
                                    OnValueEdited(new ValueChangedEventArgs(Convert.ToInt32(newValue)));
                                    return true;
                                }
                            }
                        }

                    }

                    // Four-byte integers follow the same pattern, parsed as signed when the
                    // minimum is negative. TableSize is set to the four bytes filled in.
                    if (_BG_MemoryFormat == Cnc.MemoryFormat.Long)
                    {

                        _BG_PlcMemStatus.AddressBase = _BG_MemoryAddress;
                        _BG_PlcMemStatus.TableSize = 4;

                        if (_BG_ValueMinimum < 0f)
                        {
                            int iValue = 0;
                            bool convSuccess = Int32.TryParse(newValue, out iValue);

                            if (convSuccess)
                            {
                                byte[] pack = BitConverter.GetBytes((uint)iValue);
                                _BG_PlcMemStatus.PlcMemoryTable[0] = pack[0];
                                _BG_PlcMemStatus.PlcMemoryTable[1] = pack[1];
                                _BG_PlcMemStatus.PlcMemoryTable[2] = pack[2];
                                _BG_PlcMemStatus.PlcMemoryTable[3] = pack[3];
                                if (_Cnc.SetPlcMemory(ref _BG_PlcMemStatus))
                                {
                                    OnValueEdited(new ValueChangedEventArgs(Convert.ToSingle(newValue)));
                                    return true;
                                }
                            }
                        }
                        else
                        {
                            uint iValue = 0;
                            bool convSuccess = UInt32.TryParse(newValue, out iValue);

                            if (convSuccess)
                            {
                                byte[] pack = BitConverter.GetBytes(iValue);
                                _BG_PlcMemStatus.PlcMemoryTable[0] = pack[0];
                                _BG_PlcMemStatus.PlcMemoryTable[1] = pack[1];
                                _BG_PlcMemStatus.PlcMemoryTable[2] = pack[2];
                                _BG_PlcMemStatus.PlcMemoryTable[3] = pack[3];
                                if (_Cnc.SetPlcMemory(ref _BG_PlcMemStatus))
                                {
                                    OnValueEdited(new ValueChangedEventArgs(Convert.ToSingle(newValue)));
                                    return true;
                                }
                            }
                        }
                    }

                    // Floats are parsed whatever the sign of the minimum, and their four bytes are
                    // stored as they are.
                    if (_BG_MemoryFormat == Cnc.MemoryFormat.Float)
                    {

                        _BG_PlcMemStatus.AddressBase = _BG_MemoryAddress;
                        _BG_PlcMemStatus.TableSize = 4;

                        float fValue = 0;
                        bool convSuccess = Single.TryParse(newValue, out fValue);

                        if (convSuccess)
                        {
                            byte[] pack = BitConverter.GetBytes(fValue);
                            _BG_PlcMemStatus.PlcMemoryTable[0] = pack[0];
                            _BG_PlcMemStatus.PlcMemoryTable[1] = pack[1];
                            _BG_PlcMemStatus.PlcMemoryTable[2] = pack[2];
                            _BG_PlcMemStatus.PlcMemoryTable[3] = pack[3];
                            if (_Cnc.SetPlcMemory(ref _BG_PlcMemStatus))
                            {
                                OnValueEdited(new ValueChangedEventArgs(fValue));
                                return true;
                            }
                        }
                    }


                }

                // H memory receives the parsed float in its first register through SetRegHMemory.
                if (_BG_MemoryType == Cnc.MemoryType.H_memory)
                {

                    float fValue = 0;
                    bool convSuccess = Single.TryParse(newValue, out fValue);
                    
                    if (convSuccess)
                    {
                        _BG_PlcMemStatus.RegHMemoryTable[0] = fValue;
                        if (_Cnc.SetRegHMemory(ref _BG_PlcMemStatus))
                        {
                            OnValueEdited(new ValueChangedEventArgs(fValue));
                            return true;
                        }
                    }
                }              

                // Reached when parsing or the write failed, or when no branch matched the memory
                // type and format.
                return false;

            }
        }

        /// <summary>
        /// Redraws the whole control into a new bitmap the size of the control and swaps it into
        /// the picture box. The previous image is disposed only after the swap, so the box never
        /// holds a disposed bitmap. Any exception is logged and the old image stays. Before
        /// initialization, the raw unit text is shown.
        /// </summary>
        private void UpdateValue()
        {

            if (_ErrorCondition)
                return;

            if (!_CncInitialized) _ValueUnitTranslated = _BG_ValueUnit;

            try
            {
                Image oldImage = pbBackgroundImage.Image;
                bmpValue = new Bitmap(this.Width, this.Height);
                Graphics g = Graphics.FromImage(bmpValue);
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                Color valueCursorColor = _BG_ValueCursorColor;
                Color barBackColor = _BG_BarBackColor;
                Color backColor = _BG_BackColor;
                Rectangle rec = new Rectangle(0, 0, this.Width, this.Height);

                g.FillRectangle(new SolidBrush(Color.White), rec);

                // The inferior limit is tested first and the superior limit second, so with
                // overlapping limits the superior colour wins. With the defaults, 10 is drawn
                // orange, 50 blue and 120 red.
                if (_BG_Value <= _BG_InferiorLimitValue)
                    valueCursorColor = _BG_InferiorLimitCursorColor;

                if (_BG_Value > _BG_SuperiorLimitValue)
                    valueCursorColor = _BG_SuperiorLimitCursorColor;

                // Formatted with en-US so the decimal separator is a dot; 50 with two digits
                // becomes "50.00".
                string sValue = _BG_Value.ToString("F" + _DB_DigitsFractional.ToString(), new CultureInfo("en-US"));
                // Offset above the minimum, which is the length to fill. With minimum 20 and value
                // 50 it is 30.
                Single lValue = _BG_Value - _BG_ValueMinimum;

                if (_HasBackgroundPicture)
                {

                    if (_BG_Orientation == OrientationType.Vertical)
                    {
                        // Bargraph

                        Single sclValue = Convert.ToSingle(H) / Convert.ToSingle(_BG_ValueMaximum - _BG_ValueMinimum);
                        // The filled size and position are computed as for the plain bar, then
                        // handed to DrawBargraphEx together with the picture, the bar size and
                        // location, and the three colours.
                        Size currentSize = new Size(W, Convert.ToInt32(lValue * sclValue));
                        Point currentPoint = new Point(X, Y + Convert.ToInt32(H - lValue * sclValue));

                        g.DrawBargraphEx(_BG_Picture, 0, 0, Width, Height, _BG_BarSize, _BG_BarLocation, backColor, barBackColor, valueCursorColor, currentSize, currentPoint);

                        if (_BG_ShowValue)
                        {
                            Size valueSize = Misc.MeasureString(Convert.ToString(_BG_Value), this.Font);
                            Single valueEdge = 2;

                            // The value text is centred along the bar height, shifted 3 pixels
                            // toward the top, and drawn vertically in a column centred across the
                            // bar width.
                            valueEdge = (H - Misc.MeasureString(Convert.ToString(_BG_Value), this.Font).Width) / 2 - 3;

                            g.DrawVerticalText(string.Format("{0} " + _ValueUnitTranslated, sValue), this.Font, new SolidBrush(ForeColor), new RectangleF( Convert.ToSingle((W - valueSize.Height) / 2 + 1), valueEdge, W + X, H + Y), CncLabel.LabelOrientation.VerticalRight, CncLabel.LabelAlign.Right_Down);

                        }

                    }
                    else
                    {
                        // Bargraph

                        Single sclValue = Convert.ToSingle(W) / Convert.ToSingle(_BG_ValueMaximum - _BG_ValueMinimum);
                        // Horizontal bars fill from the left edge of the bar area and scale like
                        // the vertical height. For example, W = 200 over a 0 to 150 span makes 50
                        // into 67 pixels.
                        Size currentSize = new Size(Convert.ToInt32(lValue * sclValue), H);
                        Point currentPoint = new Point(X, Y);

                        g.DrawBargraphEx(_BG_Picture, 0, 0, Width, Height, _BG_BarSize, _BG_BarLocation, backColor, barBackColor, valueCursorColor, currentSize, currentPoint);

                        if (_BG_ShowValue)
                        {
                            Size valueSize = Misc.MeasureString(Convert.ToString(_BG_Value), this.Font);
                            Single valueEdge = 3;

                            // The text starts 3 pixels inside the bar and is centred across its
                            // height.
                            g.DrawString(string.Format("{0} " + _ValueUnitTranslated, sValue), Font, new SolidBrush(ForeColor), X + valueEdge, Y + (H - valueSize.Height) / 2);
                        }
                    }
                }
                else
                {

                    if (_BG_Orientation == OrientationType.Vertical)
                    {

                        // Pixels per unit along the bar height. With H = 229 and the default 0 to
                        // 150 span this is about 1.527, so the value 50 fills
                        // Convert.ToInt32(76.33) = 76 pixels starting 153 pixels down, growing up
                        // from the bottom.
                        Single sclValue = Convert.ToSingle(H) / Convert.ToSingle(_BG_ValueMaximum - _BG_ValueMinimum);
                        // Bargraph
                        Rectangle fullRec = new Rectangle(X, Y, W, H);
                        Rectangle currentRec = new Rectangle(X, Y + Convert.ToInt32(H - lValue * sclValue), W, Convert.ToInt32(lValue * sclValue));
                        // The full bar is painted first and the filled part over it, so the rest
                        // of the bar shows BarBackColor.
                        g.FillRectangle(new SolidBrush(barBackColor), fullRec);
                        g.FillRectangle(new SolidBrush(valueCursorColor), currentRec);
                        if (_BG_ShowValue)
                        {
                            Size valueSize = Misc.MeasureString(Convert.ToString(_BG_Value), this.Font);
                            Single valueEdge = currentRec.Top - valueSize.Height;
                            if (currentRec.Y - valueSize.Height < 0)
                                valueEdge = 2;

                            valueEdge = (H - Misc.MeasureString(Convert.ToString(_BG_Value), this.Font).Width) / 2 - 3;

                            g.DrawVerticalText(string.Format("{0} " + _ValueUnitTranslated, sValue), this.Font, new SolidBrush(ForeColor), new RectangleF(Convert.ToSingle((W - valueSize.Height) / 2 + 1), valueEdge, W + X, H + Y), CncLabel.LabelOrientation.VerticalRight, CncLabel.LabelAlign.Right_Down);

                        }
                    }
                    else
                    {

                        Single sclValue = Convert.ToSingle(W) / Convert.ToSingle(_BG_ValueMaximum - _BG_ValueMinimum);

                        // Bargraph
                        Rectangle fullRec = new Rectangle(X, Y, W, H);
                        // Without a picture X and Y are zero, so anchoring the fill at the origin
                        // matches the full bar.
                        Rectangle currentRec = new Rectangle(0, 0, Convert.ToInt32(lValue * sclValue), H);

                        g.FillRectangle(new SolidBrush(barBackColor), fullRec);
                        g.FillRectangle(new SolidBrush(valueCursorColor), currentRec);

                        if (_BG_ShowValue)
                        {
                            Size valueSize = Misc.MeasureString(Convert.ToString(_BG_Value), this.Font);
                            Single valueEdge = currentRec.Width;
                            valueEdge = 3;

                            g.DrawString(string.Format("{0} " + _ValueUnitTranslated, sValue), Font, new SolidBrush(ForeColor), valueEdge, (H - valueSize.Height) / 2);
                        }
                    }

                }
                pbBackgroundImage.Image = bmpValue;
                g.Dispose();
                if (oldImage != null && oldImage != bmpValue)
                    oldImage.Dispose();
                this.Invalidate();

            }
            catch (Exception ex)
            {
                Misc.LogException(this.Name + " - " + ex.Message);
            }
        }

        /// <summary>
        /// Paints the error state: a copy of the plain background bitmap, the bar area filled red
        /// and, when ShowValue is on, the message laid out where the value would go. It relies on
        /// bmpBackground from the last _Cnc_ScreenUpdate.
        /// </summary>
        private void ShowError(string bg_error)
        {
            bmpValue = new Bitmap(bmpBackground);
            Graphics g = Graphics.FromImage(bmpValue);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

            if (_BG_Orientation == OrientationType.Vertical)
            {

                // Bargraph
                Rectangle fullRec = new Rectangle(0, 0, W, H);
                g.FillRectangle(new SolidBrush(Color.Red), fullRec);

                if (_BG_ShowValue)
                {
                    Size valueSize = Misc.MeasureString(bg_error, this.Font);
                    Single valueEdge = fullRec.Top - valueSize.Height;
                    if (fullRec.Y - valueSize.Height < 0)
                        valueEdge = 2;

                    valueEdge = (H - Misc.MeasureString(bg_error, this.Font).Width) / 2 - 3;

                    g.DrawVerticalText(bg_error, this.Font, new SolidBrush(ForeColor), new RectangleF(Convert.ToSingle((W - valueSize.Height) / 2 + 1), valueEdge, this.Width, this.Height), CncLabel.LabelOrientation.VerticalRight, CncLabel.LabelAlign.Right_Down);

                }
            }
            else
            {

                // Bargraph
                Rectangle fullRec = new Rectangle(0, 0, W, H);
                g.FillRectangle(new SolidBrush(Color.Red), fullRec);

                if (_BG_ShowValue)
                {
                    Size valueSize = Misc.MeasureString(bg_error, this.Font);
                    Single valueEdge = fullRec.Width;
                    valueEdge = 3;

                    g.DrawString(bg_error, Font, new SolidBrush(ForeColor), valueEdge, (H - valueSize.Height) / 2);
                }
            }
            pbBackgroundImage.Image = bmpValue;
            this.Invalidate();
        }

        /// <summary>
        /// HideObject and ShowObject are passed as the two actions to CheckPlcBit in
        /// _Cnc_MemoryUpdate.
        /// </summary>
        private void HideObject()
        {
            this.Visible = false;
        }

        private void ShowObject()
        {
            this.Visible = true;
        }

        /// <summary>
        /// Resolves both bindings. It is called at initialization and whenever the variable file
        /// changes.
        /// </summary>
        private void SetCncVariable()
        {
            SetMemoryAddress();
            SetHideBit();
        }

        /// <summary>
        /// Turns MemoryAddress into an address, memory type and format through the CNC alias
        /// lookup. Empty, "-" and "0" mean unbound, while potF and potS name channel values; both
        /// cases set Standard and return without touching the error state.
        /// </summary>
        private void SetMemoryAddress()
        {
            if (_BG_MemoryAddressName == "-" || _BG_MemoryAddressName == "0" || _BG_MemoryAddressName == "")
            {
                _BG_MemoryType = Cnc.MemoryType.Standard;
                return;
            }

            if (_BG_MemoryAddressName == "potF" || _BG_MemoryAddressName == "potS")
            {
                _BG_MemoryType = Cnc.MemoryType.Standard;
                return;
            }

            // Get alias PLC memory and format
            if (!_Cnc.GetCncVariable(ref _BG_MemoryAddress, ref _BG_MemoryType, ref _BG_MemoryFormat, _BG_MemoryAddressName))
            {

                // The second lookup also returns the message to show. Success through either
                // lookup clears the error.
                string errorMessage = "";

                // The second overload also returns the message to display. Success here clears the
                // error, as does success of the first lookup.
                if (_Cnc.GetCncVariable(ref _BG_MemoryAddress, ref _BG_MemoryType, ref _BG_MemoryFormat, ref errorMessage, _BG_MemoryAddressName))
                {
                    ClearError();
                    return;
                }
                // The saved colour is taken before BackColor is set to red. _ErrorCondition is
                // raised before that assignment so the redraw triggered by the BackColor setter
                // stops early in UpdateValue. That leaves ShowError's image, built on the red
                // background, on screen.
                if (!_ErrorCondition)
                    _BackColorBeforeError = _BG_BackColor;
                _ErrorCondition = true;
                this.BackColor = Color.Red;
                ShowError(errorMessage);
                this.Enabled = false;
                return;
            }
            ClearError();
        }

        /// <summary>
        /// Leaves the error state and does nothing when no error is set. The flag drops first so
        /// that both the redraw from the BackColor setter and the explicit UpdateValue draw the bar
        /// again.
        /// </summary>
        private void ClearError()
        {
            if (!_ErrorCondition)
                return;
            _ErrorCondition = false;
            this.Enabled = true;
            this.BackColor = _BackColorBeforeError;
            UpdateValue();
        }

        /// <summary>
        /// Builds the hide-bit address and mask. An alias the CNC resolves gives the address and
        /// bit directly. Otherwise, numeric text of the form address.bit is split at the dot, so
        /// 12.3 gives address 12 with mask 2^3 = 8, and 12 alone gives bit 0 with mask 1. Bit
        /// numbers 0 to 7 give masks 1 to 128. Text that is neither form leaves mask and address at
        /// zero.
        /// </summary>
        private void SetHideBit()
        {

            int hideBit = 0;
            if (_Cnc.GetCncVariable(ref _HidePlcAddress, ref hideBit, _BG_HideBit))
            {
                _HideBitValue = byte.Parse(Math.Pow(2, (float)hideBit).ToString());
            }
            else
            {
                float flHideBitValue = 0;
                bool isNumericValue = Single.TryParse(_BG_HideBit, out flHideBitValue);

                if (isNumericValue)
                {
                    if (_BG_HideBit.Length >= 1)
                    {
                        string[] strlHideBit = _BG_HideBit.Split('.');
                        hideBit = 0;
                        if (strlHideBit.Length > 0)
                            Int32.TryParse(strlHideBit[0], out _HidePlcAddress);
                        if (strlHideBit.Length > 1)
                            Int32.TryParse(strlHideBit[1], out hideBit);
                        _HideBitValue = byte.Parse(Math.Pow(2, hideBit).ToString());
                    }
                    else
                    {
                        _HideBitValue = 0;
                        _HidePlcAddress = 0;
                        return;
                    }
                }
                else
                {
                    _HideBitValue = 0;
                    _HidePlcAddress = 0;
                }
            }
        }

        #endregion

        #region " Events functions "

        /// <summary>
        /// Raised by the shared variable list when its file changes; the bindings are resolved
        /// again so the aliases are looked up anew.
        /// </summary>
        private void Instance_PlcVariableFileChanged(object sender, EventArgs e)
        {
            SetCncVariable();
        }

        /// <summary>
        /// Sizes under 15 pixels in either direction are ignored, so the bar keeps its previous
        /// geometry while the control is that small.
        /// </summary>
        private void BarGraph_Resize(System.Object sender, System.EventArgs e)
        {
            if (this.Height < 15 || this.Width < 15)
                return;
            _Cnc_ScreenUpdate();
        }

        private void BarGraph_FontChanged(object sender, EventArgs e)
        {
            UpdateValue();
        }

        /// <summary>
        /// Starts a possible drag. It remembers the point and zeroes the accumulated change that
        /// MouseUp uses to tell a click from a drag.
        /// </summary>
        private void pbBackgroundImage_MouseDown(object sender, MouseEventArgs e)
        {
            xPos = e.X;
            yPos = e.Y;
            _Dragging = true;
            _Accumulate = 0;
        }

        /// <summary>
        /// Turns each mouse step into a value step of (max − min) / bar length per pixel, writes
        /// it, and redraws on success. With H = 229 and a span of 150 that is about 0.655 per
        /// pixel, so dragging 10 pixels down lowers the value by 6.55. Vertically, moving down
        /// lowers the value; horizontally, moving right raises it. The result is clamped to the
        /// span.
        /// </summary>
        private void pbBackgroundImage_MouseMove(object sender, MouseEventArgs e)
        {

            if (!_BG_AllowedEdition)
                return;

            if (_Dragging)
            {
                _Editing = true;

                if (_BG_Orientation == OrientationType.Vertical)
                {

                    Single sclValue = Convert.ToSingle(H) / Convert.ToSingle(_BG_ValueMaximum - _BG_ValueMinimum);
                    sclValue = 1 / sclValue;

                    Single lValue = (e.Y - yPos) * sclValue;

                    _Accumulate = _Accumulate + lValue;

                    // _BG_Value is assigned directly, not through Value, so ValueChanged isn't
                    // raised for edits; SetVariableValue raises ValueEdited instead. When the
                    // write returns false the field still holds the new number, but no redraw
                    // happens.
                    _BG_Value = _BG_Value - lValue;
                    if (_BG_Value < _BG_ValueMinimum)
                        _BG_Value = _BG_ValueMinimum;
                    if (_BG_Value > _BG_ValueMaximum)
                        _BG_Value = _BG_ValueMaximum;


                    if (SetVariableValue(_BG_Value.ToString("F" + _DB_DigitsFractional.ToString(), new CultureInfo("en-US"))))
                        UpdateValue();

                    // The reference point moves to the current position so the next step is
                    // measured from here, not from the original press.
                    yPos = e.Y;
                    _Editing = false;
                }

                if (_BG_Orientation == OrientationType.Horizontal)
                {

                    Single sclValue = Convert.ToSingle(W) / Convert.ToSingle(_BG_ValueMaximum - _BG_ValueMinimum);
                    sclValue = 1 / sclValue;

                    Single lValue = (e.X - xPos) * sclValue;

                    _Accumulate = _Accumulate + lValue;

                    _BG_Value = _BG_Value + lValue;
                    if (_BG_Value < _BG_ValueMinimum)
                        _BG_Value = _BG_ValueMinimum;
                    if (_BG_Value > _BG_ValueMaximum)
                        _BG_Value = _BG_ValueMaximum;

                    if (SetVariableValue(_BG_Value.ToString("F" + _DB_DigitsFractional.ToString(), new CultureInfo("en-US"))))
                        UpdateValue();

                    xPos = e.X;
                    _Editing = false;
                }
            }
        }

        /// <summary>
        /// Ends the drag. A press with no accumulated change counts as a click and sets the value
        /// from the click position. Clicks outside the bar's span along its length are ignored.
        /// </summary>
        private void pbBackgroundImage_MouseUp(object sender, MouseEventArgs e)
        {
            if (!_BG_AllowedEdition)
                return;

            _Dragging = false;

            if (_BG_Orientation == OrientationType.Vertical && _Accumulate == 0)
            {
                // click-update

                if (e.Y < _BG_BarLocation.Y || e.Y > _BG_BarLocation.Y + H)
                    return;

                _Editing = true;

                // The top of the bar maps to the maximum and its bottom to the minimum. With the
                // bar at Y 0, H = 229 and a span of 0 to 150, a click at y 100 gives 150 − 100 ×
                // 150 / 229 ≈ 84.5.
                _BG_Value = (_BG_ValueMaximum - ((e.Y - _BG_BarLocation.Y) * (_BG_ValueMaximum - _BG_ValueMinimum)) / H);

                if (SetVariableValue(_BG_Value.ToString("F" + _DB_DigitsFractional.ToString(), new CultureInfo("en-US"))))
                    UpdateValue();
                _Editing = false;

            }

            if (_BG_Orientation == OrientationType.Horizontal && _Accumulate == 0)
            {
                // click-update

                if (e.X < _BG_BarLocation.X || e.X > _BG_BarLocation.X + W)
                    return;

                _Editing = true;
                // The left edge maps to the minimum. With W = 200 and a span of 0 to 150, a click
                // at x 50 gives 50 × 150 / 200 + 0 = 37.5.
                _BG_Value = ((e.X - _BG_BarLocation.X) * (_BG_ValueMaximum - _BG_ValueMinimum) / W + _BG_ValueMinimum);

                if (SetVariableValue(_BG_Value.ToString("F" + _DB_DigitsFractional.ToString(), new CultureInfo("en-US"))))
                    UpdateValue();
                _Editing = false;
            }
        }


        #endregion

        #region " CncUserControl overrides "

        /// <summary>
        /// Recomputes the bar rectangle, rebuilds the plain background bitmap in the back colour,
        /// and redraws; most layout and appearance setters call it. A zero or negative bar size,
        /// such as a loaded picture with no BarSize set, stops it before any drawing. It also
        /// cancels any drag in progress.
        /// </summary>
        protected override void _Cnc_ScreenUpdate()
        {

            W = this.Width;
            H = this.Height;
            X = 0;
            Y = 0;
            if (_HasBackgroundPicture)
            {
                W = _BG_BarSize.Width;
                H = _BG_BarSize.Height;
                X = _BG_BarLocation.X;
                Y = _BG_BarLocation.Y;
            }

            if (W <= 0 || H <= 0)
                return;

            bmpBackground = new Bitmap(this.Width, this.Height);
            Graphics g = Graphics.FromImage(bmpBackground);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

            g.Clear(_BG_BackColor);

            UpdateValue();
            _Dragging = false;
        }

        /// <summary>
        /// Polls the bound value. Unbound Standard variables, the error state and a running mouse
        /// edit skip the poll. Four bytes or registers are read into the temporary buffer whatever
        /// the format and compared with the last snapshot. Only a change, or the first poll, copies
        /// them over and passes CheckValue to Misc.InvokeWithLog for this control.
        /// </summary>
        protected override void _Cnc_MemoryUpdate()
        {

            if (_BG_MemoryType == Cnc.MemoryType.Standard && (_BG_MemoryAddressName != "potF" && _BG_MemoryAddressName != "potS"))
                return;

            if (_ErrorCondition)
                return;

            if (_Editing)
                return;

            _CncBusy = true;

            #region " Bit status "

            // An empty hide bit skips the check, so the control's visibility is left alone.
            if (_BG_HideBit != "")
            {
                // bit masked PLC address
                _Cnc.CheckPlcBit(new Action(HideObject), new Action(ShowObject), ref _BG_BitMemStatus, ref _HideBit, _HidePlcAddress, _HideBitValue);
            }

            #endregion

            #region " Plc status "

            // Both buffers point at the same address with size 4, so the comparison covers the
            // widest format.
            _BG_PlcMemStatus.AddressBase =_BG_PlcMemStatusTemp.AddressBase = _BG_MemoryAddress;
            _BG_PlcMemStatus.TableSize = _BG_PlcMemStatusTemp.TableSize = 4;

            if (_BG_MemoryType == Cnc.MemoryType.PLC_memory)
            {
                if (_Cnc.GetPlcMemory(ref _BG_PlcMemStatusTemp))
                {
                    if (!Misc.Compare(_BG_PlcMemStatus.PlcMemoryTable, _BG_PlcMemStatusTemp.PlcMemoryTable, _BG_PlcMemStatus.TableSize) || _ForceUpdateFirstTime)
                    {
                        Misc.CopyTo(_BG_PlcMemStatusTemp.PlcMemoryTable, 0, _BG_PlcMemStatus.PlcMemoryTable, 0, _BG_PlcMemStatus.TableSize);
                        Misc.InvokeWithLog(this, CheckValue, true, true);
                    }
                }
            }

            if (_BG_MemoryType == Cnc.MemoryType.H_memory)
            {
                if (_Cnc.GetRegHMemory(ref _BG_PlcMemStatusTemp))
                {
                    if (!Misc.Compare(_BG_PlcMemStatus.RegHMemoryTable, _BG_PlcMemStatusTemp.RegHMemoryTable, _BG_PlcMemStatus.TableSize) || _ForceUpdateFirstTime)
                    {
                        Misc.CopyTo(_BG_PlcMemStatusTemp.RegHMemoryTable, 0, _BG_PlcMemStatus.RegHMemoryTable, 0, _BG_PlcMemStatus.TableSize);
                        Misc.InvokeWithLog(this, CheckValue, true, true);
                    }
                }
            }

            // For potF and potS the channel state is read instead, and Value is set only when it
            // differs; the Value setter still applies its range check.
            if (_BG_MemoryAddressName == "potF" && _ExeChannel.GetEXEStateInfo(ref _ExeStateStatusTemp))
            {
                // needs update
                if (_ExeStateStatusTemp.PotF != Value)
                    Misc.InvokeWithLog(this, () => Value = _ExeStateStatusTemp.PotF, true, true);
            }

            if (_BG_MemoryAddressName == "potS" && _ExeChannel.GetEXEStateInfo(ref _ExeStateStatusTemp))
            {
                // needs update
                if (_ExeStateStatusTemp.PotS != Value)
                    Misc.InvokeWithLog(this, () => Value = _ExeStateStatusTemp.PotS, true, true);
            }

            #endregion

            // Force update the first time
            if (_ForceUpdateFirstTime)
            {
                // On the first poll the value is read straight into the snapshot, decoded and
                // drawn, so the bar reflects memory even when the read matches the initial
                // snapshot. Clearing the flag stops this from repeating.
                _Cnc.GetPlcMemory(ref _BG_PlcMemStatus);
                CheckValue();
                UpdateValue();
                _ForceUpdateFirstTime = false;
            }

            _CncBusy = false;

        }

        /// <summary>
        /// Runs when the CNC reports initialization. It subscribes to variable-file changes,
        /// resolves the bindings, and loads the bar picture by matching BarImage's file name
        /// without extension against the Id of each entry in the screens picture list, where the
        /// first match wins. Without a match no picture is used, even if one was loaded at design
        /// time. The bar is then rebuilt.
        /// </summary>
        protected override void _Cnc_CncInitialized(object sender, EventArgs e)
        {

            _CncScreensPicturesList.Initialize();
            General.CncVariables.Instance.PlcVariableFileChanged += Instance_PlcVariableFileChanged;

            SetCncVariable();
            _HasBackgroundPicture = false;

            _ValueUnitTextId = this.Name + "_ValueUnit";

            if (_BG_BarImage != "")
            {
                _Cnc.GetScreensPictureList(ref _CncScreensPicturesList, ref _ScreenPictureFolder);
                for (int i = 0; i < _CncScreensPicturesList.ScreensPicturesList.Count; i++)
                {
                    if (Path.GetFileNameWithoutExtension(_BG_BarImage) == _CncScreensPicturesList.ScreensPicturesList[i].Id)
                    {
                        // The picture path is the folder text followed directly by the entry's
                        // picture name.
                        _SelectedPicture = _ScreenPictureFolder + _CncScreensPicturesList.ScreensPicturesList[i].PictureName;
                        _BG_Picture = ImageHelper.FromFileNoLock(_SelectedPicture, true);
                        _HasBackgroundPicture = true;
                        break;
                    }
                }
            }
            else
            {
                _BG_BarLocation = new Point(0, 0);
            }

            _Cnc_ScreenUpdate();
            
        }

        /// <summary>
        /// Looks up the translated unit under the id Name + "_ValueUnit", so a control named
        /// bgSpeed uses bgSpeed_ValueUnit. The first match replaces the unit text and triggers a
        /// redraw; with no match the previous text stays.
        /// </summary>
        protected override void _Cnc_LanguageUpdate()
        {

            _CncScreensInfoList.Initialize();
            _Cnc.GetScreensInfoList(ref _CncScreensInfoList, true);
            bool isUpdated = false;
            for (int i = 0; i < _CncScreensInfoList.ScreensInfoList.Count; i++)
            {
                if (_ValueUnitTextId == _CncScreensInfoList.ScreensInfoList[i].Id)
                {
                    _ValueUnitTranslated = _CncScreensInfoList.ScreensInfoList[i].Message;
                    isUpdated = true;
                    break;
                }
            }

            if (isUpdated)
                UpdateValue();

        }
        #endregion

        #region " Public properties "

        /// <summary>
        /// Before initialization the name is only stored, and _Cnc_CncInitialized resolves it
        /// later. After initialization each assignment resolves it at once and may enter or leave
        /// the error state.
        /// </summary>
        [Browsable(true)]
        [Editor(typeof(UIVariableNameEditor), typeof(UITypeEditor))]
        [Description("Memory address to read the bargraph value")]
        [Category("Basic")]
        public string MemoryAddress
        {
            get { return _BG_MemoryAddressName; }
            set
            {
                _BG_MemoryAddressName = value;
                if (_CncInitialized)
                    SetMemoryAddress();

            }
        }

        /// <summary>
        /// Stored until initialization; afterwards each assignment recomputes the mask and address.
        /// </summary>
        [Browsable(true)]
        [Editor(typeof(UIBitVariableNameEditor), typeof(UITypeEditor))]
        [Description("Hide bit to hide/show the component on screen")]
        [Category("Basic")]
        public string HideBit
        {
            get { return _BG_HideBit; }
            set
            {
                _BG_HideBit = value;
                if (_CncInitialized)
                    SetHideBit();
            }
        }

        /// <summary>
        /// Sets the polling interval kept by the base; zero and negative values are ignored.
        /// </summary>
        [Description("The frequency to refresh the bargraph")]
        [Browsable(false)]
        [Category("Basic")]
        public int TimeToUpdate
        {
            get { return _Interval; }
            set
            {
                if (value > 0)
                    _Interval = value;
            }
        }

        /// <summary>
        /// Turning edition off also ends any drag in progress.
        /// </summary>
        [Category("Basic")]
        [Browsable(true)]
        [Description("Define if edition is allowed")]
        public bool AllowedEdition
        {
            get { return _BG_AllowedEdition; }
            set
            {
                _BG_AllowedEdition = value;
                _Dragging = false;
            }
        }

        /// <summary>
        /// Hides the base BackColor so the graph's own back colour and the control's stay in step.
        /// An unchanged colour is ignored; any other colour rebuilds the background.
        /// </summary>
        [Category("Appearence")]
        [Browsable(true)]
        [Description("BackColor of the bargraph.")]
        public new Color BackColor
        {
            get { return _BG_BackColor; }
            set
            {
                if ((value != _BG_BackColor))
                {
                    base.BackColor = value;
                    _BG_BackColor = value;
                    _Cnc_ScreenUpdate();
                }
            }
        }

        [Description("Font color of the value.")]
        [Browsable(true)]
        [Category("Appearence")]
        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set
            {
                base.ForeColor = value;
                _Cnc_ScreenUpdate();
            }
        }

        /// <summary>
        /// The getter returns the control's own value font rather than the base font, and setting
        /// it rebuilds the graph.
        /// </summary>
        [Category("Appearence")]
        [Browsable(true)]
        [Description("Font of the value.")]
        public override Font Font
        {
            get { return _valueFont; }
            set
            {
                _valueFont = value;
                _Cnc_ScreenUpdate();
            }
        }

        /// <summary>
        /// Setting it, even to the current value, swaps the control's size using the last bar
        /// height and width. Without a picture, a 31 × 229 control becomes 229 × 31.
        /// </summary>
        [Description("Bargraph orientation")]
        [Browsable(true)]
        [Category("Appearence")]
        public OrientationType Orientation
        {
            get { return _BG_Orientation; }
            set
            {
                _BG_Orientation = value;
                this.Size = new Size(this.H, this.W);
                _Cnc_ScreenUpdate();
            }
        }

        /// <summary>
        /// Edits the colour of the slot chosen by Range; an equal colour is ignored.
        /// </summary>
        [Browsable(false)]
        [Description("The color of the range.")]
        [Category("Appearence")]
        public Color RangeColor
        {
            get { return m_RangeColor[m_RangeIdx]; }
            set
            {
                if (m_RangeColor[m_RangeIdx] != value)
                {
                    m_RangeColor[m_RangeIdx] = value;
                    _Cnc_ScreenUpdate();
                }
            }
        }

        [Description("Value cursor color")]
        [Category("Appearence")]
        [Browsable(true)]
        public Color BarBackColor
        {
            get { return _BG_BarBackColor; }
            set
            {
                if (value != _BG_BarBackColor)
                {
                    _BG_BarBackColor = value;
                    UpdateValue();
                }
            }
        }

        [Description("Value cursor color")]
        [Category("Appearence")]
        [Browsable(true)]
        public Color ValueCursorColor
        {
            get { return _BG_ValueCursorColor; }
            set
            {
                if (value != _BG_ValueCursorColor)
                {
                    _BG_ValueCursorColor = value;
                    UpdateValue();
                }
            }
        }

        [Category("Appearence")]
        [Browsable(true)]
        [Description("Value cursor color")]
        public Color SuperiorLimitCursorColor
        {
            get { return _BG_SuperiorLimitCursorColor; }
            set
            {
                if (value != _BG_SuperiorLimitCursorColor)
                {
                    _BG_SuperiorLimitCursorColor = value;
                    UpdateValue();
                }
            }
        }

        [Browsable(true)]
        [Category("Appearence")]
        [Description("Value cursor color")]
        public Color InferiorLimitCursorColor
        {
            get { return _BG_InferiorLimitCursorColor; }
            set
            {
                if (value != _BG_InferiorLimitCursorColor)
                {
                    _BG_InferiorLimitCursorColor = value;
                    UpdateValue();
                }
            }
        }

        [Description("Show/Hide bargraph value")]
        [DefaultValue(null)]
        [Category("Appearence")]
        [Browsable(true)]
        public bool ShowValue
        {
            get { return _BG_ShowValue; }
            set
            {
                _BG_ShowValue = value;
                _Cnc_ScreenUpdate();
            }
        }

        /// <summary>
        /// Selects which of the five range slots RangeEnabled, RangeColor, RangeStartValue and
        /// RangeEndValue address. Indexes of five or more are ignored.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [Description("Select the range to configure all properties.")]
        [Category("Specific")]
        [Browsable(false)]
        public RangeType Range
        {
            get { return (RangeType)m_RangeIdx; }
            set
            {
                if (m_RangeIdx != (byte)value && 0 <= (byte)value && (byte)value < NUMOFRANGES)
                {
                    m_RangeIdx = (byte)value;
                    _Cnc_ScreenUpdate();
                }
            }
        }

        [Description("Enables or disables the range selected by Range_Idx.")]
        [Category("Specific")]
        [Browsable(false)]
        public bool RangeEnabled
        {
            get { return m_RangeEnabled[m_RangeIdx]; }
            set
            {
                if (m_RangeEnabled[m_RangeIdx] != value)
                {
                    m_RangeEnabled[m_RangeIdx] = value;
                    _Cnc_ScreenUpdate();
                }
            }
        }

        /// <summary>
        /// Accepted only when below the slot's end value. With a slot at 80 to 120, 130 is refused
        /// but 90 is stored. RangeEndValue mirrors this rule.
        /// </summary>
        [Description("The start value of the range, must be less than RangeEndValue.")]
        [Category("Specific")]
        [Browsable(false)]
        public float RangeStartValue
        {
            get { return m_RangeStartValue[m_RangeIdx]; }
            set
            {
                if ((m_RangeStartValue[m_RangeIdx] != value) && value < m_RangeEndValue[m_RangeIdx])
                {
                    m_RangeStartValue[m_RangeIdx] = value;
                    _Cnc_ScreenUpdate();
                }
            }
        }

        [Description("The end value of the range. Must be greater than RangeStartValue.")]
        [Category("Specific")]
        [Browsable(false)]
        public float RangeEndValue
        {
            get { return m_RangeEndValue[m_RangeIdx]; }
            set
            {
                if (m_RangeEndValue[m_RangeIdx] != value && m_RangeStartValue[m_RangeIdx] < value)
                {
                    m_RangeEndValue[m_RangeIdx] = value;
                    _Cnc_ScreenUpdate();
                }
            }
        }

        /// <summary>
        /// Rejects an unchanged value or one outside the minimum-to-maximum span, so 200 against
        /// the default maximum of 150 changes nothing. An accepted value raises ValueChanged before
        /// the redraw.
        /// </summary>
        [Description("Current value")]
        [Category("Specific")]
        [DefaultValue(50)]
        [Browsable(true)]
        public float Value
        {
            get { return _BG_Value; }
            set
            {
                if (value != _BG_Value && value >= _BG_ValueMinimum && value <= _BG_ValueMaximum)
                {
                    _BG_Value = value;
                    OnValueChanged(new ValueChangedEventArgs(_BG_Value));
                    UpdateValue();
                }
            }
        }

        /// <summary>
        /// Only stored; the new limit shows at the next redraw. The same holds for
        /// InferiorLimitValue.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(50)]
        [Category("Specific")]
        [Description("Current value")]
        public float SuperiorLimitValue
        {
            get { return _BG_SuperiorLimitValue; }
            set { _BG_SuperiorLimitValue = value; }
        }

        [Category("Specific")]
        [Browsable(true)]
        [Description("Current value")]
        [DefaultValue(50)]
        public float InferiorLimitValue
        {
            get { return _BG_InferiorLimitValue; }
            set { _BG_InferiorLimitValue = value; }
        }

        [Description("Step between values.")]
        [Browsable(false)]
        [Category("Specific")]
        public float ValueStep
        {
            get { return _BG_ValueStep; }
            set
            {
                if (_BG_ValueStep != value)
                {
                    _BG_ValueStep = value;
                    _Cnc_ScreenUpdate();
                }
            }
        }

        /// <summary>
        /// Kept strictly below ValueMax, just as ValueMax is kept above ValueMin, so changing both
        /// needs the right order. To move from 0–150 to 200–300, set the maximum first, because a
        /// minimum of 200 is refused while the maximum is still 150. The current value is not
        /// clamped to the new span.
        /// </summary>
        [Description("Minimum value")]
        [Browsable(true)]
        [Category("Specific")]
        [DefaultValue(0)]
        public float ValueMin
        {
            get { return _BG_ValueMinimum; }
            set
            {
                if (value != _BG_ValueMinimum && value < _BG_ValueMaximum)
                {
                    _BG_ValueMinimum = value;
                    _Cnc_ScreenUpdate();
                }
            }
        }

        [Category("Specific")]
        [Description("Maximum value")]
        [Browsable(true)]
        [DefaultValue(100)]
        public float ValueMax
        {
            get { return _BG_ValueMaximum; }
            set
            {
                if (value != _BG_ValueMaximum && value > _BG_ValueMinimum)
                {
                    _BG_ValueMaximum = value;
                    _Cnc_ScreenUpdate();
                }
            }
        }

        /// <summary>
        /// Shown as is before initialization; after it, the translated text from
        /// _Cnc_LanguageUpdate is drawn instead.
        /// </summary>
        [Description("Unit of value")]
        [Browsable(true)]
        [Category("Specific")]
        public string ValueUnit
        {
            get { return _BG_ValueUnit; }
            set
            {
                if (value != _BG_ValueUnit)
                {
                    _BG_ValueUnit = value;
                    UpdateValue();
                }
            }
        }

        /// <summary>
        /// Redraws only before initialization; afterwards the new digit count shows at the next
        /// redraw.
        /// </summary>
        [Browsable(true)]
        [Description("Quantity of fractional digits")]
        [Category("Specific")]
        public int DigitsFractional
        {
            get { return _DB_DigitsFractional; }
            set
            {
                _DB_DigitsFractional = value;
                if (!_CncInitialized)
                    UpdateValue();
            }
        }

        /// <summary>
        /// Re-declared with Layout category attributes; get and set pass straight to the base, as
        /// they do for Size.
        /// </summary>
        [Browsable(true)]
        [Category("Layout")]
        [Description("Component location")]
        public new Point Location
        {
            get { return base.Location; }
            set { base.Location = value; }
        }

        [Description("Component size")]
        [Category("Layout")]
        [Browsable(true)]
        public new Size Size
        {
            get { return base.Size; }
            set { base.Size = value; }
        }

        [Description("Bar level thickness of bargraph")]
        [Browsable(true)]
        [Category("Layout")]
        public int LevelBarThickness
        {
            get { return _BG_LevelBarThickness; }
            set
            {
                _BG_LevelBarThickness = value;

                _Cnc_ScreenUpdate();
            }
        }

        /// <summary>
        /// Places the bar inside the picture. _Cnc_ScreenUpdate uses it as the bar origin when a
        /// picture is loaded, and the click mapping in MouseUp always offsets by it.
        /// </summary>
        [Category("Layout")]
        [Browsable(true)]
        [Description("Bargraph location if it has an image")]
        public Point BarLocation
        {
            get { return _BG_BarLocation; }
            set
            {
                _BG_BarLocation = value;

                _Cnc_ScreenUpdate();
            }
        }


        /// <summary>
        /// Bar size inside the picture. With a picture loaded, an empty BarSize makes
        /// _Cnc_ScreenUpdate return before drawing.
        /// </summary>
        [Description("Bargraph size if it has an image")]
        [Category("Layout")]
        [Browsable(true)]
        public Size BarSize
        {
            get { return _BG_BarSize; }
            set
            {
                _BG_BarSize = value;

                _Cnc_ScreenUpdate();
            }
        }

        /// <summary>
        /// At design time, a path to an existing file loads the picture and resizes the control to
        /// match it; a path to no file is just stored. At runtime _Cnc_CncInitialized looks the
        /// name up in the CNC picture list instead.
        /// </summary>
        [Category("Layout")]
        [Browsable(true)]
        [Description("Unit of value")]
        [Editor(typeof(UISelectFolderNameEditor), typeof(UITypeEditor))]
        public string BarImage
        {
            get { return _BG_BarImage; }
            set
            {
                if (value != _BG_BarImage)
                {
                    _BG_BarImage = value;
                    if (File.Exists(_BG_BarImage))
                    {
                        _BG_Picture = ImageHelper.FromFileNoLock(_BG_BarImage, true);
                        _HasBackgroundPicture = true;
                        // Adjust size of component to the size of the image
                        this.Height = _BG_Picture.Height;
                        this.Width = _BG_Picture.Width;
                    }
                    _Cnc_ScreenUpdate();
                }
            }
        }
        #endregion

        #region " Hidden UserControl properties "

        /// <summary>
        /// Every property in this group carries Browsable(false), so the designer's property grid
        /// hides it. Most forward to the base, while the ones with empty setters discard
        /// assignments.
        /// </summary>
        [Browsable(false)]
        public new string AccessibleDescription
        {
            set
            {
            }
            get
            {
                return base.AccessibleDescription;
            }
        }

        [Browsable(false)]
        public new string AccessibleName
        {
            set
            {
            }
            get
            {
                return base.AccessibleDescription;
            }
        }

        [Browsable(false)]
        public new AccessibleRole AccessibleRole
        {
            set
            {
            }
            get
            {
                return base.AccessibleRole;
            }
        }

        [Browsable(false)]
        public new BorderStyle BorderStyle
        {
            set
            {
                base.BorderStyle = value;
            }
            get
            {
                return base.BorderStyle;
            }
        }

        [Browsable(false)]
        public override Image BackgroundImage
        {
            set
            {
                base.BackgroundImage = value;
            }
            get
            {
                return base.BackgroundImage;
            }
        }

        [Browsable(false)]
        public override ImageLayout BackgroundImageLayout
        {
            set
            {
                base.BackgroundImageLayout = value;
            }
            get
            {
                return base.BackgroundImageLayout;
            }
        }

        [Browsable(false)]
        public override Cursor Cursor
        {
            set
            {
                base.Cursor = value;
            }
            get
            {
                return base.Cursor;
            }
        }


        [Browsable(false)]
        public override RightToLeft RightToLeft
        {
            set
            {
                base.RightToLeft = value;
            }
            get
            {
                return base.RightToLeft;
            }
        }

        [Browsable(false)]
        public new bool UseWaitCursor
        {
            set
            {
                base.UseWaitCursor = value;
            }
            get
            {
                return base.UseWaitCursor;
            }
        }

        [Browsable(false)]
        public override AutoValidate AutoValidate
        {
            set
            {
                base.AutoValidate = value;
            }
            get
            {
                return base.AutoValidate;
            }
        }

        [Browsable(false)]
        public override bool AllowDrop
        {
            set
            {
                base.AllowDrop = value;
            }
            get
            {
                return base.AllowDrop;
            }
        }

        [Browsable(false)]
        public override ContextMenuStrip ContextMenuStrip
        {
            set
            {
                base.ContextMenuStrip = value;
            }
            get
            {
                return base.ContextMenuStrip;
            }
        }

        [Browsable(false)]
        public new bool Enabled
        {
            set
            {
                base.Enabled = value;
            }
            get
            {
                return base.Enabled;
            }
        }

        [Browsable(false)]
        public new int TabIndex
        {
            set
            {
                base.TabIndex = value;
            }
            get
            {
                return base.TabIndex;
            }
        }

        [Browsable(false)]
        public new bool TabStop
        {
            set
            {
                base.TabStop = value;
            }
            get
            {
                return base.TabStop;
            }
        }

        [Browsable(false)]
        public new bool Visible
        {
            set
            {
                base.Visible = value;
            }
            get
            {
                return base.Visible;
            }
        }

        [Browsable(false)]
        public new Enum ImeMode
        {
            set
            {
            }
            get
            {
                return (Enum)base.ImeMode;
            }
        }

        [Browsable(false)]
        public new ControlBindingsCollection DataBindings
        {
            get
            {
                return base.DataBindings;
            }
        }

        /// <summary>
        /// The getter casts base.Tag to string, so it returns null when no tag is set.
        /// </summary>
        [Browsable(false)]
        public new string Tag
        {
            set
            {
                base.Tag = value;
            }
            get
            {
                return (string)base.Tag;
            }
        }

        [Browsable(false)]
        public new bool CausesValidation
        {
            set
            {
                base.CausesValidation = value;
            }
            get
            {
                return base.CausesValidation;
            }
        }

        [Browsable(false)]
        public override DockStyle Dock
        {
            set
            {
                base.Dock = value;
            }
            get
            {
                return base.Dock;
            }
        }

        [Browsable(false)]
        public override bool AutoSize
        {
            set
            {
                base.AutoSize = value;
            }
            get
            {
                return base.AutoSize;
            }
        }

        [Browsable(false)]
        public new AutoSizeMode AutoSizeMode
        {
            set
            {
                base.AutoSizeMode = value;
            }
            get
            {
                return base.AutoSizeMode;
            }
        }

        [Browsable(false)]
        public override bool AutoScroll
        {
            set
            {
                base.AutoScroll = value;
            }
            get
            {
                return base.AutoScroll;
            }
        }

        [Browsable(false)]
        public new Size AutoScrollMargin
        {
            set
            {
                base.AutoScrollMargin = value;
            }
            get
            {
                return base.AutoScrollMargin;
            }
        }

        [Browsable(false)]
        public new Size AutoScrollMinSize
        {
            set
            {
                base.AutoScrollMinSize = value;
            }
            get
            {
                return base.AutoScrollMinSize;
            }
        }

        [Browsable(false)]
        public override AnchorStyles Anchor
        {
            set
            {
                base.Anchor = value;
            }
            get
            {
                return base.Anchor;
            }
        }

        [Browsable(false)]
        public new Padding Margin
        {
            set
            {
            }
            get
            {
                return base.Margin;
            }
        }

        [Browsable(false)]
        public new Size MaximumSize
        {
            set
            {
                base.MaximumSize = value;
            }
            get
            {
                return base.MaximumSize;
            }
        }

        [Browsable(false)]
        public new Size MinimumSize
        {
            set
            {
                base.MinimumSize = value;
            }
            get
            {
                return base.MinimumSize;
            }
        }

        [Browsable(false)]
        public new Padding Padding
        {
            set
            {
                base.Padding = value;
            }
            get
            {
                return base.Padding;
            }
        }

        [Browsable(false)]
        public override BindingContext BindingContext
        {
            set
            {
                base.BindingContext = value;
            }
            get
            {
                return base.BindingContext;
            }
        }

        /// <summary>
        /// Turns IME input off for the control.
        /// </summary>
        [Browsable(false)]
        protected override bool CanEnableIme
        {
            get
            {
                return false;
            }
        }

        [Browsable(false)]
        protected override ImeMode DefaultImeMode
        {

            get
            {
                return base.DefaultImeMode;
            }
        }

        [Browsable(false)]
        protected override Padding DefaultPadding
        {
            get
            {
                return base.DefaultPadding;
            }
        }

        [Browsable(false)]
        public override Point AutoScrollOffset
        {
            set
            {
                base.AutoScrollOffset = value;
            }
            get
            {
                return base.AutoScrollOffset;
            }
        }

        [Browsable(false)]
        public override ContextMenu ContextMenu
        {
            set
            {
                base.ContextMenu = value;
            }
            get
            {
                return base.ContextMenu;
            }
        }

        [Browsable(false)]
        protected override Cursor DefaultCursor
        {
            get
            {
                return base.DefaultCursor;
            }
        }

        [Browsable(false)]
        protected override Padding DefaultMargin
        {
            get
            {
                return base.DefaultMargin;
            }
        }

        [Browsable(false)]
        protected override Size DefaultMaximumSize
        {
            get
            {
                return base.DefaultMaximumSize;
            }
        }

        [Browsable(false)]
        protected override Size DefaultMinimumSize
        {
            get
            {
                return base.DefaultMinimumSize;
            }
        }

        [Browsable(false)]
        public override Rectangle DisplayRectangle
        {
            get
            {
                return base.DisplayRectangle;
            }
        }

        [Browsable(false)]
        public override System.Windows.Forms.Layout.LayoutEngine LayoutEngine
        {
            get
            {
                return base.LayoutEngine;
            }
        }

        #endregion

        #region " Events "

        /// <summary>
        /// Shared delegate for both events. ValueChanged follows any accepted change of Value, and
        /// ValueEdited follows a successful user edit applied by SetVariableValue.
        /// </summary>
        public delegate void ChangedValue(object sender, ValueChangedEventArgs e);
        public event ChangedValue ValueChanged;

        public event ChangedValue ValueEdited;
        /// <summary>
        /// Both raisers stay silent before CNC initialization, so changes made in the designer or
        /// during construction raise nothing.
        /// </summary>
        protected virtual void OnValueChanged(ValueChangedEventArgs e)
        {
            if (!_CncInitialized)
                return;
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        protected virtual void OnValueEdited(ValueChangedEventArgs e)
        {
            if (!_CncInitialized)
                return;
            if (ValueEdited != null)
            {
                ValueEdited(this, e);
            }
        }

        #endregion

        /// <summary>
        /// InitializeComponent must run before the first _Cnc_ScreenUpdate, which draws into the
        /// picture box it creates. The memory status buffers are initialized afterwards, and
        /// setting ForeColor to white rebuilds the graph once more.
        /// </summary>
        public CncBarGraph()
        {
            _ComponentUseThread = false;
            _IsUserScreenUsed = true;
            InitializeComponent();

            _Cnc_ScreenUpdate();

            this._BG_BitMemStatus.Initialize();
            this._BG_PlcMemStatus.Initialize();
            this._BG_PlcMemStatusTemp.Initialize();

            this.ForeColor = Color.White;
        }

        /// <summary>
        /// Unsubscribes from the shared variable list so the list no longer holds a reference to
        /// this control once it is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing)
                General.CncVariables.Instance.PlcVariableFileChanged -= Instance_PlcVariableFileChanged;
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private System.Windows.Forms.PictureBox pbBackgroundImage;
        /// <summary>
        /// Designer layout: a picture box docked to fill the control shows the drawn bitmap and
        /// receives the mouse events used for editing. The control starts at 31 × 229, shaped for a
        /// vertical bar.
        /// </summary>
        private void InitializeComponent()
        {
            this.pbBackgroundImage = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbBackgroundImage)).BeginInit();
            this.SuspendLayout();
            // 
            // pbBackgroundImage
            // 
            this.pbBackgroundImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbBackgroundImage.Location = new System.Drawing.Point(0, 0);
            this.pbBackgroundImage.Name = "pbBackgroundImage";
            this.pbBackgroundImage.Size = new System.Drawing.Size(31, 229);
            this.pbBackgroundImage.TabIndex = 1;
            this.pbBackgroundImage.TabStop = false;
            this.pbBackgroundImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbBackgroundImage_MouseDown);
            this.pbBackgroundImage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbBackgroundImage_MouseMove);
            this.pbBackgroundImage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbBackgroundImage_MouseUp);
            // 
            // CncBarGraph
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pbBackgroundImage);
            this.Name = "CncBarGraph";
            this.Size = new System.Drawing.Size(31, 229);
            this.Resize += new System.EventHandler(this.BarGraph_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pbBackgroundImage)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One member per range slot; its numeric value is the slot index into the five-element
        /// range arrays.
        /// </summary>
        public enum RangeType : int
        {
            Range1,
            Range2,
            Range3,
            Range4,
            Range5
        }

        /// <summary>
        /// Vertical bars fill upward from the bottom, and horizontal bars fill rightward from the
        /// left.
        /// </summary>
        public enum OrientationType : int
        {
            Vertical,
            Horizontal,
        }
    }
}

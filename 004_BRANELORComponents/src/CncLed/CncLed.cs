/*
 * Draws a status indicator for one PLC or H-memory bit, shown as a square, circle, triangle, 0/1
 * box, text box, image or button, with optional ID and description labels beside it. Property
 * setters and resizes call _Cnc_ScreenUpdate, which computes the panel size, rectangles and
 * triangle points into shared fields that pnLed_Paint then draws from. Once the Cnc reports
 * initialization, _Cnc_CncInitialized resolves image names and translation ids, and SetCncVariable
 * turns the MemoryAddress and HideBit texts into an address and a bit mask. The refresh and
 * memory-update overrides pass those to the Cnc bit checks, which repaint the LED or hide and show
 * the control. An address that can't be resolved puts the control into a red, disabled error state
 * that blocks polling until ClearError runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BRANELOR.Components.Cnc;
using BRANELOR.Components.General;
using BRANELOR.Components.PlcMemoryMonitor;
using BRANELOR.Components.Screen;
using BRANELOR.Components;
using BRANELOR.Components.CEPortability;
using System.IO;
using File = System.IO.File;
using Path = System.IO.Path;

namespace BRANELOR.Components.CncLed
{
    /// <summary>
    /// Overrides the CncUserControl hooks _Cnc_ScreenUpdate, _Cnc_ComponentRefresh,
    /// _Cnc_MemoryUpdate and _Cnc_CncInitialized, and uses inherited members such as _Cnc,
    /// _CncInitialized and _Interval.
    /// </summary>
    public class CncLed : CncUserControl
    {
        #region Class definitions

        /// <summary>
        /// Selects both the layout branch in _Cnc_ScreenUpdate and the drawing branch in
        /// pnLed_Paint; Image, Button and Text give up the ID label area.
        /// </summary>
        public enum LedType
        {
            Square, Circle, Triangle, Binary, Text, Image, Button
        }
        /// <summary>
        /// Cast to int for DrawButtonEx, so reordering these members changes the number that call
        /// receives.
        /// </summary>
        public enum PictureAlign
        {
            Center, Left, Right, CenterFullSize
        }
        /// <summary>
        /// Also cast to int for DrawButtonEx, so the member order matters here too.
        /// </summary>
        public enum TextAlign
        {
            Center, Left, Right
        }

        #endregion

        private LedType _LED_Type = LedType.Square;
        private TextAlign _LED_ButtonTextAlign = TextAlign.Center;
        private PictureAlign _LED_ButtonPictureAlign = PictureAlign.Left;
        /// <summary>
        /// Border thickness in pixels. The fill rectangle is inset by this amount on every side, so
        /// 0 lets the fill cover the whole area.
        /// </summary>
        private int _LED_Border = 1;
        /// <summary>
        /// Current on/off state read by pnLed_Paint; the polling methods pass this same field by
        /// ref to the Cnc bit checks.
        /// </summary>
        private bool _LED_Value = false;
        /// <summary>
        /// Pixels reserved at the left for lbId. _Cnc_ScreenUpdate sets this to 0 itself for the
        /// Button, Image and Text types, and the property keeps that 0 afterwards.
        /// </summary>
        private int _LED_IdWidth = 30;
        private int _LED_TextWidth = 30;
        private Color _LED_ColorOn = Color.Red;
        private Color _LED_ColorOff = Color.LightGray;
        private Color _LED_ColorBorderLine = Color.DimGray;
        private String _LED_IdText = "";
        private String _LED_DescriptionText = "";
        private String _LED_Text = "";
        private Color _LED_TextColorOn = Color.White;
        private Color _LED_TextColorOff = Color.Black;
        private Size _LED_ImageSize = new Size(15, 15);
        /// <summary>
        /// _LED_ImageOn and _LED_ImageOff hold the names entered in the designer. _ImageOn and
        /// _ImageOff hold the resolved file paths, and _ImageOnSel and _ImageOffSel hold the loaded
        /// images that painting uses.
        /// </summary>
        private String _LED_ImageOn = "";
        private String _LED_ImageOff = "";
        private Image _ImageOnSel;
        private Image _ImageOffSel;
        private String _ImageOn = "";
        private String _ImageOff = "";
        /// <summary>
        /// Designer button texts. _ButtonTextOn and _ButtonTextOff are the texts actually drawn,
        /// and a translation replaces them when a matching entry is found.
        /// </summary>
        private String _LED_ButtonTextOn = "";
        private String _LED_ButtonTextOff = "";
        private String _ButtonTextOn = "";
        private String _ButtonTextOff = "";
        /// <summary>
        /// Translation ids built from the control name in _Cnc_CncInitialized and matched against
        /// screen info entries in _Cnc_ReloadTranslation.
        /// </summary>
        private String _ButtonTextOnId = "";
        private String _ButtonTextOffId = "";
        private String _Text = "";
        private String _TextId = "";
        private String _DescriptionText = "";
        /// <summary>
        /// Text drawn by the Text type: the LedText value until a translation replaces it.
        /// </summary>
        private String _TextContent = "";
        /// <summary>
        /// Set from the address prefix in SetMemoryAddress; only PLC_memory and H_memory lead to a
        /// bit check.
        /// </summary>
        private Components.Cnc.Cnc.MemoryType _LED_MemoryType = Components.Cnc.Cnc.MemoryType.PLC_memory;
        private int _LED_MemoryAddress = 0;
        private int _LED_MemoryBit = 0;
        /// <summary>
        /// Single-bit mask 2^bit passed to the bit checks, so bit 3 gives 8. The bit must be 0 to 7
        /// for Byte.Parse to accept the value.
        /// </summary>
        private byte _BitValue = 0;
        /// <summary>
        /// Text entered as MemoryAddress: either a variable name or a number with a # or b prefix,
        /// such as b12.3.
        /// </summary>
        private String _LED_MemoryAddressName = "";
        /// <summary>
        /// Check state kept between polls and passed by ref. The LED value and the hide bit each
        /// have their own record, so the two checks don't share state.
        /// </summary>
        PlcMemoryMonitor.PlcMemoryMonitor.PLC_MEMORY_STATUSYPE _LED_PlcMemStatus = new PlcMemoryMonitor.PlcMemoryMonitor.PLC_MEMORY_STATUSYPE();
        PlcMemoryMonitor.PlcMemoryMonitor.PLC_MEMORY_STATUSYPE _LED_BitMemStatus = new PlcMemoryMonitor.PlcMemoryMonitor.PLC_MEMORY_STATUSYPE();
        Screen.Screen.CNC_SCREENS_INFO_LIST _CncScreensInfoList = new Screen.Screen.CNC_SCREENS_INFO_LIST();
        Screen.Screen.CNC_SCREENS_PICTURE_LIST _CncScreensPicturesList = new Screen.Screen.CNC_SCREENS_PICTURE_LIST();
        /// <summary>
        /// HideBit text; when it is empty the hide check is skipped in both polling methods.
        /// </summary>
        String _LED_HideBit = "";
        int _HideBitValue = 0;
        int _HidePlcAddress = 0;
        /// <summary>
        /// Hide-bit state passed by ref to CheckPlcBit together with _LED_BitMemStatus.
        /// </summary>
        bool _HideBit = false;
        /// <summary>
        /// Set by SetMemoryAddress when the address can't be resolved and reset by ClearError;
        /// while it is set, polling, repaints from UpdateValue and translation reloads return at
        /// once.
        /// </summary>
        bool _ErrorCondition = false;
        /// <summary>
        /// Captured only on entry into the error state, so a second failure doesn't store the red
        /// error color as the color to restore.
        /// </summary>
        Color _BackColorBeforeError;

        #region Class drawing variables

        /// <summary>
        /// Geometry computed by _Cnc_ScreenUpdate and read by pnLed_Paint; W and H are the LED
        /// panel's width and height.
        /// </summary>
        Rectangle rectBorder;
        Rectangle rectFill;

        int H;
        int W;

        /// <summary>
        /// Brushes and pens are replaced in _Cnc_ScreenUpdate and pnLed_Paint; these starting
        /// values apply only until the first layout or paint.
        /// </summary>
        Brush brFont = new SolidBrush(Color.Black);
        Brush brFill = new SolidBrush(Color.Gray);
        Brush brFillBorder = new SolidBrush(Color.Silver);
        Brush brBackGround = new SolidBrush(Color.White);

        Pen pnBorder = new Pen(Color.Black);
        Pen pnBorderEx = new Pen(Color.Black);

        /// <summary>
        /// Triangle outline (points) and its inset fill (pointsFill), both rebuilt on every layout.
        /// </summary>
        Point[] points = new Point[3];
        Point[] pointsFill = new Point[3];

        #endregion

        /// <summary>
        /// InitializeComponent must run before anything touches pnLed or the labels. Setting Font
        /// goes through the override and lays the control out a second time.
        /// </summary>
        public CncLed()
        {
            _ComponentUseThread = false;
            InitializeComponent();
            _LED_PlcMemStatus.Initialize();
            _LED_BitMemStatus.Initialize();
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular);
            _Cnc_ScreenUpdate();
        }

        /// <summary>
        /// When false, both polling methods and SetCncVariable return early, so the LED changes
        /// only through Value or UpdateDraw.
        /// </summary>
        public bool AutoUpdate = true;
        /// <summary>
        /// Force the UpdateDraw by program insted of BRANELOR_Timer
        /// </summary>
        public void UpdateDraw()
        {
            _Cnc_ScreenUpdate();
        }

        /// <summary>
        /// Each resize recomputes the panel size, the shapes and the label positions.
        /// </summary>
        private void CncLed_Resize(object sender, EventArgs e)
        {
            _Cnc_ScreenUpdate();
        }
        /// <summary>
        /// Update Screen Settings
        /// </summary>
        protected override void _Cnc_ScreenUpdate()
        {
            // Outside design mode, layout waits until CncForm reports that layout has resumed.
            // Values set before then are used by the next call.
            if ((!CncForm.IsResumedLayout) && (!Misc.IsDesignMode()))
            {
                return;
            }

            // Image and Button use the full width. The other types get a square with side
            // min(Height, Width - IdWidth). For example, width 100, IdWidth 30 and height 23 give
            // W 23, while width 40 gives W 10.
            if ((_LED_Type == LedType.Image) || (_LED_Type == LedType.Button))
            {
                W = this.Width;
            }
            else
            {
                if ((this.Width - _LED_IdWidth) > this.Height)
                {
                    W = this.Height;
                }
                else
                {
                    W = this.Width - _LED_IdWidth;
                }
            }
            // A control no wider than IdWidth leaves no room for the LED, so nothing is laid out.
            if (W <= 0)
            {
                return;
            }
            // This runs after W is computed and zeroes the stored IdWidth, so for these types the
            // panel is placed at x 0.
            if ((_LED_Type == LedType.Button) || (_LED_Type == LedType.Image) || (_LED_Type == LedType.Text))
            {
                _LED_IdWidth = 0;
            }
            // H is always the full control height; only the width depends on the type.
            H = this.Height;
            pnLed.Size = new Size(W, H);
            pnLed.Location = new Point(_LED_IdWidth, 0);
            pnLed.BackColor = this.BackColor;

            lbId.BackColor = this.BackColor;
            lbDescription.BackColor = this.BackColor;

            lbId.Font = this.Font;
            lbDescription.Font = this.Font;
            lbId.ForeColor = this.ForeColor;
            lbDescription.ForeColor = this.ForeColor;

            // lbId is measured with an extra '.', which makes it one character wider than its
            // text, and it is centered vertically within H.
            if ((_LED_IdWidth <= 0)||(_LED_Type==LedType.Text))
            {
                lbId.Hide();
            }
            else
            {
                lbId.Text = _LED_IdText;
                lbId.Size = Misc.MeasureString(lbId.Text + ".", this.Font);
                lbId.Location = new Point(0, (H - lbId.Height) / 2 + 1);
                lbId.BackColor = this.BackColor;
                lbId.Show();
            }
            
            pnLed.BackColor = this.BackColor;

            // New brushes and pens pick up the current BackColor and BorderColor. pnBorderEx,
            // drawn in the back color, clears the corners around circles and triangles.
            brBackGround = new SolidBrush(BackColor);
            pnBorder = new Pen(_LED_ColorBorderLine);
            brFillBorder = new SolidBrush(_LED_ColorBorderLine);
            pnBorderEx = new Pen(BackColor);

            rectBorder = new Rectangle(0, 0, W, H); ;
            // Inset by the border on each side: W 23, H 23 and border 1 give (1, 1, 21, 21).
            rectFill = new Rectangle(_LED_Border, _LED_Border, W - (2 * _LED_Border), H - (2 * _LED_Border));
            // The Text type spans the whole control width instead of the square W.
            if (_LED_Type == LedType.Text)
            {
                _LED_TextWidth = this.Width;
                pnLed.Size = new Size(_LED_TextWidth, H);
                rectBorder = new Rectangle(0, 0, _LED_TextWidth, H);
                rectFill = new Rectangle(_LED_Border, _LED_Border, _LED_TextWidth - (2 * _LED_Border), H - (2 * _LED_Border));
            }

            // trlX is an inset derived from the border thickness. It moves the fill triangle's
            // apex down and its base corners inward, so a border-colored band stays visible around
            // the fill.
            int trlX = (int )(_LED_Border/(Math.Sin(26.56)));
            int trlLongY = H - (2 * ((H / 2) - trlX)) - _LED_Border;
            points = null;
            points = new Point[3];
            // The outline has its apex at the top center and its base corners at the bottom left
            // and bottom right of the panel.
            points[0] = new Point(W / 2, 0);
            points[1] = new Point(0, H); 
            points[2] = new Point(W, H);
            pointsFill = null;
            pointsFill = new Point[3];
            pointsFill[0] = new Point(W / 2, trlLongY);
            pointsFill[1] = new Point(trlX + (trlX / 2), H - _LED_Border);
            pointsFill[2] = new Point(W - (trlX + (trlX / 2)), H - _LED_Border);

            // Sets lbDescription from the designer text on every layout and places it 2 pixels to
            // the right of the LED panel, centered vertically.
            lbDescription.Text = _LED_DescriptionText;
            lbDescription.Size = Misc.MeasureString(lbDescription.Text + ".", this.Font);
            lbDescription.Location = new Point(_LED_IdWidth + pnLed.Width + 2, (H - lbDescription.Height) / 2 + 1);

            // pnLed repaints through pnLed_Paint, and this.Invalidate covers the control's own
            // surface.
            pnLed.Invalidate();
            this.Invalidate();
        }

        /// <summary>
        /// Paints the panel from the fields set by the last layout. Only the value-dependent
        /// brushes and the 0/1 text are chosen here, so a value change needs nothing more than
        /// pnLed.Invalidate.
        /// </summary>
        private void pnLed_Paint(object sender, PaintEventArgs e)
        {
            String drawString = "0";
            Brush brTextOff = new SolidBrush(_LED_TextColorOff);

            // On selects ColorOn and TextColorOn, off selects ColorOff and TextColorOff, for both
            // the fill and the text.
            if (_LED_Value)
            {
                Brush brTextOn = new SolidBrush(_LED_TextColorOn);
                drawString = "1";
                brFill = new SolidBrush(_LED_ColorOn);
                brFont = new SolidBrush(_LED_TextColorOn);
            }
            else
            {
                brFill = new SolidBrush(_LED_ColorOff);
                brFont = new SolidBrush(_LED_TextColorOff);
            }
            float pntY = 0;
            float pntX = 0;

            switch (_LED_Type)
            {
                // The whole rectangle is filled in the border color first and the inset rectangle
                // in the fill color after, which leaves a border band _LED_Border pixels wide.
                case LedType.Square:
                    e.Graphics.DrawRectangle(pnBorder, rectBorder);
                    e.Graphics.FillRectangle(brFillBorder, rectBorder);
                    e.Graphics.FillRectangle(brFill, rectFill);
                    break;
                // The rectangle is first cleared to BackColor so the corners outside the ellipse
                // don't keep earlier pixels. With border 0, only the fill ellipse is drawn.
                case LedType.Circle:
                    e.Graphics.DrawRectangle(pnBorderEx, rectBorder);
                    e.Graphics.FillRectangle(brBackGround, rectBorder);
                    if (_LED_Border > 0)
                    {
                        e.Graphics.DrawEllipse(pnBorder, rectBorder);
                        e.Graphics.FillEllipse(brFillBorder, rectBorder);
                    }
                    e.Graphics.FillEllipse(brFill, rectFill);
                    break;
                // Same sequence as the circle, using the outline and inset fill polygons from the
                // layout.
                case LedType.Triangle:
                    e.Graphics.DrawRectangle(pnBorderEx, rectBorder);
                    e.Graphics.FillRectangle(brBackGround, rectBorder);
                    if (_LED_Border > 0)
                    {
                        e.Graphics.DrawPolygon(pnBorder, points);
                        e.Graphics.FillPolygon(brFillBorder, points);
                    }
                    e.Graphics.FillPolygon(brFill, pointsFill);
                    break;
                // Draws the square LED, then a '1' or '0' centered in the panel from its measured
                // size and shifted by one pixel.
                case LedType.Binary:
                    e.Graphics.DrawRectangle(pnBorder, rectBorder);
                    e.Graphics.FillRectangle(brFillBorder, rectBorder);
                    e.Graphics.FillRectangle(brFill, rectFill);

                    pntY = (((pnLed.Height - Misc.MeasureString(drawString, this.Font).Height)) / 2) + 1;
                    pntX = (((pnLed.Width - Misc.MeasureString(drawString, this.Font).Width)) / 2) + 1;
                    e.Graphics.DrawString(drawString, this.Font, brFont, pntX, pntY);
                    break;
                // The text is centered both ways in the inset rectangle, which uses the control
                // width rather than W.
                case LedType.Text:
                    e.Graphics.DrawRectangle(pnBorder, rectBorder);
                    e.Graphics.FillRectangle(brFillBorder, rectBorder);
                    e.Graphics.FillRectangle(brFill, rectFill);
                    System.Drawing.RectangleF myRect = new System.Drawing.RectangleF(_LED_Border, _LED_Border, this.Width - (2 * _LED_Border), H - (2 * _LED_Border));
                    StringFormat drawFormat = new StringFormat();
                    drawFormat.LineAlignment = StringAlignment.Center;
                    drawFormat.Alignment = StringAlignment.Center;
                    e.Graphics.DrawString(_TextContent, this.Font, brFont, myRect, drawFormat);
                    break;
                // The on or off image is chosen by the value and stretched into the inset
                // rectangle over the fill color.
                case LedType.Image:
                    if (_LED_Border > 0)
                    {
                        e.Graphics.DrawRectangle(pnBorder, rectBorder);
                        e.Graphics.FillRectangle(brFillBorder, rectBorder);
                    }
                    if (_LED_Value)
                    {
                        e.Graphics.DrawRectangle(pnBorder, rectBorder);
                        e.Graphics.FillRectangle(brFillBorder, rectBorder);
                        e.Graphics.FillRectangle(brFill, rectFill);
                        e.Graphics.DrawImageEx(_ImageOnSel, _LED_Border, _LED_Border, W - (2 * _LED_Border), H - (2 * _LED_Border));
                    }
                    else
                    {
                        e.Graphics.DrawRectangle(pnBorder, rectBorder);
                        e.Graphics.FillRectangle(brFillBorder, rectBorder);
                        e.Graphics.FillRectangle(brFill, rectFill);
                        e.Graphics.DrawImageEx(_ImageOffSel, _LED_Border, _LED_Border, W - (2 * _LED_Border), H - (2 * _LED_Border));
                    }
                    break;
                // Passes both images, colors and texts, plus the current value, to DrawButtonEx,
                // with the alignment enums cast to int.
                case LedType.Button:
                    Bitmap bmpOn=new Bitmap(20,20);
                    Bitmap bmpOff=new Bitmap(20,20);
                    if (_ImageOn != null)
                    {
                        bmpOn = (Bitmap)_ImageOnSel;
                    }
                    if (_ImageOff != null)
                    {
                        bmpOff = (Bitmap)_ImageOffSel;
                    }

                    e.Graphics.DrawButtonEx(_LED_ColorOn, _LED_ColorOff, _LED_TextColorOn, _LED_TextColorOff, _LED_ColorBorderLine, 
                        bmpOn, bmpOff, H, W, _LED_Border, _ButtonTextOn, _ButtonTextOff, this.Font, _LED_Value,true,(int )_LED_ButtonPictureAlign,(int )_LED_ButtonTextAlign, false);

                    break;
                default:
                    break;
            }


        }

        private void CncLed_FontChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Polling hook. It does nothing in the error state or when AutoUpdate is off. Otherwise it
        /// checks the hide bit first, then the LED bit in the memory area chosen by
        /// _LED_MemoryType.
        /// </summary>
        protected override void _Cnc_ComponentRefresh()
        {
            #region Error Condition
            if (_ErrorCondition)
            {
                return;
            }
            #endregion
            if (!AutoUpdate)
            {
                return;
            }
            // HideObject and ShowObject are the two callbacks for the hide bit, which uses its own
            // status record.
            if (_LED_HideBit != "")
            {
                _Cnc.CheckPlcBit(() => { HideObject(); }, () => { ShowObject(); },
                            ref _LED_BitMemStatus, ref _HideBit, _HidePlcAddress, _HideBitValue);
            }
            // AddressBase and TableSize are set on every call before the check, so a changed
            // MemoryAddress takes effect on the next poll.
            _LED_PlcMemStatus.AddressBase = _LED_MemoryAddress;
            _LED_PlcMemStatus.TableSize = 4;
            if (_LED_MemoryType == Components.Cnc.Cnc.MemoryType.PLC_memory)
            {
                // Both callbacks only repaint. _LED_Value is passed by ref, so the paint reads
                // whatever value the check left in it.
                _Cnc.CheckPlcBit(() => { UpdateValue(); }, () => { UpdateValue(); }, ref _LED_PlcMemStatus, ref _LED_Value, _LED_MemoryAddress, _BitValue);
                return;
            }
            // Addresses with a # prefix go to the H register check, using the same status record
            // and mask.
            if (_LED_MemoryType == Components.Cnc.Cnc.MemoryType.H_memory)
            {
                _Cnc.CheckRegHBit(() => { UpdateValue(); }, () => { UpdateValue(); }, ref _LED_PlcMemStatus, ref _LED_Value, _LED_MemoryAddress, _BitValue);
                return;
            }
        }

        /// <summary>
        /// Same sequence as _Cnc_ComponentRefresh, run from the memory-update hook. A memory type
        /// other than PLC_memory or H_memory leads to no check.
        /// </summary>
        protected override void _Cnc_MemoryUpdate()
        {
            #region Error Condition
            if (_ErrorCondition)
            {
                return;
            }
            #endregion
            if (!AutoUpdate)
            {
                return;
            }
            ek = true;
            if (_LED_HideBit != "")
            {
                _Cnc.CheckPlcBit(() => { HideObject(); }, () => { ShowObject(); },
                            ref _LED_BitMemStatus, ref _HideBit, _HidePlcAddress, _HideBitValue);
            }
            _LED_PlcMemStatus.AddressBase = _LED_MemoryAddress;
            _LED_PlcMemStatus.TableSize = 4;
            if (_LED_MemoryType == Components.Cnc.Cnc.MemoryType.PLC_memory)
            {
                _Cnc.CheckPlcBit(() => { UpdateValue(); }, () => { UpdateValue(); }, ref _LED_PlcMemStatus, ref _LED_Value, _LED_MemoryAddress, _BitValue);
            }
            else if (_LED_MemoryType == Components.Cnc.Cnc.MemoryType.H_memory)
            {
                _Cnc.CheckRegHBit(() => { UpdateValue(); }, () => { UpdateValue(); }, ref _LED_PlcMemStatus, ref _LED_Value, _LED_MemoryAddress, _BitValue);
            }
            ek = false;
        }

        /// <summary>
        /// Both methods set visibility through this class's Visible property, which passes the
        /// value to base.Visible.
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
        /// Changes no state. The value is already in _LED_Value, so only the panel is repainted,
        /// and not while the error display is shown.
        /// </summary>
        private void UpdateValue()
        {


            #region Error Condition
            if (_ErrorCondition)
            {
                return;
            }
            #endregion

            pnLed.Invalidate();
            
        }

        /// <summary>
        /// Resolves both address texts. With AutoUpdate off, neither is resolved, so the previous
        /// addresses and masks stay in place.
        /// </summary>
        private void SetCncVariable()
        {
            if (!AutoUpdate)
            {
                return;
            }
            SetMemoryAddress();
            SetHideBit();
        }

        /// <summary>
        /// Tries a named variable first, then #N.B for H memory or bN.B for PLC memory. Any other
        /// text shows E01, and a number part that isn't numeric shows E02. For example, b12.3 gives
        /// address 12, bit 3 and mask 8.
        /// </summary>
        private void SetMemoryAddress()
        {
            #region Check if it is a variable

            // The variable lookup fills the address and bit by ref; this path leaves the current
            // memory type unchanged.
            if (_Cnc.GetCncVariable(ref _LED_MemoryAddress, ref _LED_MemoryBit, _LED_MemoryAddressName))
            {
                _BitValue = Byte.Parse(Math.Pow(2.0d, _LED_MemoryBit).ToString());
                ClearError();
                return;
            }

            #endregion
            #region Check #!XXX
            // The first character selects the memory area and is removed before the rest is
            // parsed.
            if ((_LED_MemoryAddressName.StartsWith("#")) || (_LED_MemoryAddressName.StartsWith("b")))
            {
                if (_LED_MemoryAddressName.StartsWith("#"))
                {
                    _LED_MemoryType = Components.Cnc.Cnc.MemoryType.H_memory;
                }
                else
                {
                    _LED_MemoryType = Components.Cnc.Cnc.MemoryType.PLC_memory;
                }
                string tmp = _LED_MemoryAddressName.Substring(1);
                float value = 0;
                // The remainder must pass Float.TryParse before it is split into an address and a
                // bit.
                bool _isNumeric = Float.TryParse(tmp, out value);
                if (_isNumeric)
                {
                    // Address and bit are split at '.'. A missing bit part leaves bit 0 and mask
                    // 1, so #100 gives address 100 and mask 1.
                    string[] pos = tmp.Split('.');
                    int bit = 0;
                    if (pos.Length > 0)
                    {
                        Int.TryParse(pos[0],out _LED_MemoryAddress);
                    }
                    if (pos.Length > 1)
                    {
                        Int.TryParse(pos[1],out bit);
                    }
                    _BitValue = Byte.Parse(Math.Pow(2.0d, bit).ToString());
                    ClearError();
                }
                else
                {
                    // Until ClearError runs, the control stays red and disabled, and polling,
                    // value repaints and translation reloads all return at once.
                    if (!_ErrorCondition) _BackColorBeforeError = BackColor;
                    _ErrorCondition = true;
                    lbId.Visible = false;
                    pnLed.Visible = false;
                    BackColor = Color.Red;
                    lbDescription.Text = "E02!";
                    lbDescription.BackColor = Color.Red;
                    // The label is centered in the whole control, since lbId and pnLed are hidden.
                    lbDescription.Location = new Point((this.Width - lbDescription.Width) / 2, (this.Height - lbDescription.Height) / 2);
                    Enabled = false;
                }
            }
            #endregion
            else
            {
                // Same error state as E02, shown as E01 when the text has neither a variable name
                // nor a # or b prefix.
                if (!_ErrorCondition) _BackColorBeforeError = BackColor;
                _ErrorCondition = true;
                lbId.Visible = false;
                pnLed.Visible = false;
                BackColor = Color.Red;
                lbDescription.Text = "E01!";
                lbDescription.BackColor = Color.Red;
                lbDescription.Location = new Point((this.Width - lbDescription.Width) / 2, (this.Height - lbDescription.Height) / 2);
                Enabled = false;
            }
        }
        /// <summary>
        /// Works like SetMemoryAddress but without a prefix or an error state. It accepts a
        /// variable name or else a plain number such as 20.1 (address 20, mask 2); any other text
        /// resets the address and mask to 0.
        /// </summary>
        private void SetHideBit()
        {
            Int32 bit = 0;
            if (_Cnc.GetCncVariable(ref _HidePlcAddress, ref bit, _LED_HideBit))
            {
                _HideBitValue = Byte.Parse(Math.Pow(2.0d, bit).ToString());
                return;
            }
            float value = 0;
            bool _isNumeric = Float.TryParse(_LED_HideBit, out value);
            if (_isNumeric)
            {
                if (_LED_HideBit.Length >= 1)
                {
                    string[] pos = _LED_HideBit.Split('.');
                    bit = 0;
                    if (pos.Length > 0)
                    {
                        Int.TryParse(pos[0],out _HidePlcAddress);
                    }
                    if (pos.Length > 1)
                    {
                        Int.TryParse(pos[1],out bit);
                    }
                    _HideBitValue = Byte.Parse(Math.Pow(2.0d, bit).ToString());
                }
                else
                {
                    _HideBitValue = 0;
                    _HidePlcAddress = 0;
                }
            }
            else
            {
                _HideBitValue = 0;
                _HidePlcAddress = 0;
            }

        }

        /// <summary>
        /// A changed variable file can move named variables, so both addresses are resolved again.
        /// </summary>
        private void Instance_PlcVariableFileChanged(object sender, EventArgs e)
        {
            this.SetCncVariable();
        }

        /// <summary>
        /// Leaves the error state once the address resolves again. The BackColor setter lays the
        /// control out again, which rewrites the description.
        /// </summary>
        private void ClearError()
        {
            if (!_ErrorCondition)
                return;
            _ErrorCondition = false;
            lbId.Visible = true;
            pnLed.Visible = true;
            Enabled = true;
            BackColor = _BackColorBeforeError;
        }

        /// <summary>
        /// Runs once the Cnc is ready. _CncInitialized is set first, so later DescriptionText and
        /// image setters skip their design-time paths, and the MemoryAddress and HideBit setters
        /// resolve at once. Layout runs before SetCncVariable, which may then switch to the error
        /// display.
        /// </summary>
        protected override void _Cnc_CncInitialized(object sender, EventArgs e)
        {
            _CncInitialized = true;
            // Dispose removes both subscriptions, and only when _CncInitialized is set, matching
            // this point.
            _Cnc.ReloadTranslation += new EventHandler(_Cnc_ReloadTranslation);

            CncVariables.Instance.PlcVariableFileChanged += new EventHandler(Instance_PlcVariableFileChanged);

            // The ids follow the control name, so a control named led1 looks up led1_LedText,
            // led1_IdText and so on.
            _Text = this.Name + "_LedText";
            _TextId = this.Name + "_IdText";
            _DescriptionText = this.Name + "_DescriptionText";
            _ButtonTextOnId = this.Name + "_ButtonTextOn";
            _ButtonTextOffId = this.Name + "_ButtonTextOff";


            // Image names are compared by file name without extension against the picture ids. The
            // first match for each wins, and the loop stops once both are found. A name with no
            // match leaves its path empty.
            if ((_LED_Type == LedType.Image) || (_LED_Type == LedType.Button))
            {
                Boolean foundOn = false;
                Boolean foundOff = false;
                _ImageOn = "";
                _ImageOff = "";
                String idOn;
                String idOff;
                idOn = Path.GetFileNameWithoutExtension(_LED_ImageOn);
                idOff = Path.GetFileNameWithoutExtension(_LED_ImageOff);
                String imagesPath = "";
                _CncScreensPicturesList.Initialize();
                _Cnc.GetScreensPictureList(ref _CncScreensPicturesList, ref imagesPath);
                for (int nIndex = 0; nIndex < _CncScreensPicturesList.ScreensPicturesList.Count; nIndex++)
                {
                    if (idOn == _CncScreensPicturesList.ScreensPicturesList[nIndex].Id && !foundOn)
                    {
                        _ImageOn = imagesPath + _CncScreensPicturesList.ScreensPicturesList[nIndex].PictureName;
                        foundOn = true;
                    }
                    if (idOff == _CncScreensPicturesList.ScreensPicturesList[nIndex].Id && !foundOff)
                    {
                        _ImageOff = imagesPath + _CncScreensPicturesList.ScreensPicturesList[nIndex].PictureName;
                        foundOff = true;
                    }
                    if (foundOn && foundOff)
                    {
                        break;
                    }
                }
            }

            // File.Exists is false for an empty path, so an unresolved name keeps any image the
            // setters loaded earlier.
            if (System.IO.File.Exists(_ImageOn))
            {
                _ImageOnSel = ImageHelper.FromFileNoLock(_ImageOn, true);
            }
            

            if (System.IO.File.Exists(_ImageOff))
            {
                _ImageOffSel = ImageHelper.FromFileNoLock(_ImageOff, true);
            }
            

            this._Cnc_ScreenUpdate();
            SetCncVariable();
        }
        /// <summary>
        /// Looks up translations for the description, ID, LED text and button texts. Each flag
        /// starts as true when its designer text is empty, so only the non-empty texts keep the
        /// loop going, but a match is still applied for any of the five ids.
        /// </summary>
        private void _Cnc_ReloadTranslation(object sender, EventArgs e)
        {
            #region Error Condition
            if (_ErrorCondition)
            {
                return;
            }
            #endregion
            _CncScreensInfoList.Initialize();
            _Cnc.GetScreensInfoList(ref _CncScreensInfoList, true);
            bool foundDescription = false;
            bool foundTextId = false;
            bool foundText = false;
            bool foundButtonTextOn = false;
            bool foundButtonTextOff = false;
            if (_LED_DescriptionText == "")
            {
                foundDescription = true;
            }
            if (_LED_IdText == "")
            {
                foundTextId = true;
            }
            if (_LED_Text == "")
            {
                foundText = true;
            }
            if (_LED_ButtonTextOn == "")
            {
                foundButtonTextOn = true;
            }
            if (_LED_ButtonTextOff == "")
            {
                foundButtonTextOff = true;
            }
            for (int nIndex = 0; nIndex < _CncScreensInfoList.ScreensInfoList.Count; nIndex++)
            {
                if (_DescriptionText == _CncScreensInfoList.ScreensInfoList[nIndex].Id)
                {
                    lbDescription.Text = _CncScreensInfoList.ScreensInfoList[nIndex].Message;
                    // Resized to the translated text, without the extra '.' that the layout adds.
                    lbDescription.Size = Misc.MeasureString(lbDescription.Text ?? "", this.Font);
                    foundDescription = true;
                }
                if (_TextId == _CncScreensInfoList.ScreensInfoList[nIndex].Id)
                {
                    lbId.Text = _CncScreensInfoList.ScreensInfoList[nIndex].Message;
                    lbId.Size = Misc.MeasureString(lbId.Text ?? "", this.Font);
                    foundTextId = true;
                }
                if (_Text == _CncScreensInfoList.ScreensInfoList[nIndex].Id)
                {
                    _TextContent = _CncScreensInfoList.ScreensInfoList[nIndex].Message;
                    foundText = true;
                }
                if (_ButtonTextOnId == _CncScreensInfoList.ScreensInfoList[nIndex].Id)
                {
                    _ButtonTextOn = _CncScreensInfoList.ScreensInfoList[nIndex].Message;
                    foundButtonTextOn = true;
                }
                if (_ButtonTextOffId == _CncScreensInfoList.ScreensInfoList[nIndex].Id)
                {
                    _ButtonTextOff = _CncScreensInfoList.ScreensInfoList[nIndex].Message;
                    foundButtonTextOff = true;
                }
                // Stops once every needed text has been found.
                if (foundDescription && foundTextId && foundText && foundButtonTextOn && foundButtonTextOff)
                {
                    break;
                }
            }
            // Only the Text type is laid out again here, which repaints the panel with the new
            // _TextContent.
            if (_LED_Type == LedType.Text)
            {
                this._Cnc_ScreenUpdate();
            }
        }
        #region Class public properties

        #region Form Overrides

        /// <summary>
        /// Each appearance override stores the value through base and lays the control out again,
        /// so the panel, labels and brushes take the new value.
        /// </summary>
        [Browsable(true), Category("Appearence"), Description("BackColor of led")]
        public override Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                base.BackColor = value;
                this._Cnc_ScreenUpdate();
            }
        }

        [Browsable(true), Category("Appearence"), Description("ForeColor of led")]
        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set
            {
                base.ForeColor = value;
                this._Cnc_ScreenUpdate();
            }
        }

        [Browsable(true), Category("Appearence"), Description("Font of led")]
        public override Font Font
        {
            get { return base.Font; }
            set
            {
                base.Font = value;
                this._Cnc_ScreenUpdate(); 
            }
        }

        #endregion

        #region Styling properties

        /// <summary>
        /// Feeds the border pen and brush, which the next layout rebuilds.
        /// </summary>
        [DefaultValue(50), Category("Appearence"), Description("Led border line color"), Browsable(true)]
        public Color BorderColor
        {
            get { return _LED_ColorBorderLine; }
            set
            {
                _LED_ColorBorderLine = value;
                this._Cnc_ScreenUpdate();
            }
        }

        [DefaultValue(50), Category("Appearence"), Description("Led color on"), Browsable(true)]
        public Color ColorOn
        {
            get { return _LED_ColorOn; }
            set
            {
                _LED_ColorOn = value;
                this._Cnc_ScreenUpdate();
            }
        }

        [DefaultValue(50), Category("Appearence"), Description("Led color off"), Browsable(true)]
        public Color ColorOff
        {
            get { return _LED_ColorOff; }
            set
            {
                _LED_ColorOff = value;
                this._Cnc_ScreenUpdate();
            }
        }

        [DefaultValue(50), Category("Appearence"), Description("Text Led color on"), Browsable(true)]
        public Color TextColorOn
        {
            get { return _LED_TextColorOn; }
            set
            {
                _LED_TextColorOn = value;
                this._Cnc_ScreenUpdate();
            }
        }

        [DefaultValue(50), Category("Appearence"), Description("Text Led color off"), Browsable(true)]
        public Color TextColorOff
        {
            get { return _LED_TextColorOff; }
            set
            {
                _LED_TextColorOff = value;
                this._Cnc_ScreenUpdate(); 
            }
        }

        [DefaultValue(30), Category("Appearence"), Description("Led ID text"), Browsable(true)]
        public String IdText
        {
            get { return _LED_IdText; }
            set
            {
                _LED_IdText = value;
                this._Cnc_ScreenUpdate();
            }
        }

        /// <summary>
        /// After initialization the new text is only stored; lbDescription shows it at the next
        /// layout.
        /// </summary>
        [DefaultValue(30), Category("Appearence"), Description("Led description text"), Browsable(true)]
        public String DescriptionText
        {
            get { return _LED_DescriptionText; }
            set
            {
                _LED_DescriptionText = value;
                if (!_CncInitialized)
                {
                    this._Cnc_ScreenUpdate();
                }
            }
        }
        /// <summary>
        /// Sets both the designer text and the drawn content, so this text shows until a
        /// translation with the id Name_LedText replaces it.
        /// </summary>
        [DefaultValue(30), Category("Appearence"), Description("Led text"), Browsable(true)]
        public String LedText
        {
            get { return _LED_Text; }
            set
            {
                _LED_Text = value;
                _TextContent = value;
                this._Cnc_ScreenUpdate();
            }
        }

        /// <summary>
        /// Before initialization the image is loaded at once, from the file or else through
        /// Misc.GetPictureFromSerialFile. After that only the name is stored, and only
        /// _Cnc_CncInitialized resolves names against the picture list, so later changes are not
        /// loaded.
        /// </summary>
        [DefaultValue(30), Category("Appearence"), Description("Led on image"), Browsable(true)]
        [Editor(typeof(CustomPropertyEditors.UISelectFolderNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public String ImageOn
        {
            get { return _LED_ImageOn; }
            set
            {
                _LED_ImageOn = value;
                if (!_CncInitialized)
                {
                    _ImageOn = value;
                    if (System.IO.File.Exists(_ImageOn))
                    {
                        _ImageOnSel = ImageHelper.FromFileNoLock(_ImageOn, true);
                    }
                    else
                    {
                        _ImageOnSel = Misc.GetPictureFromSerialFile(_ImageOn);
                    }
                    this._Cnc_ScreenUpdate();
                }
            }
        }

        /// <summary>
        /// Mirrors ImageOn for the off state.
        /// </summary>
        [DefaultValue(30), Category("Appearence"), Description("Led off image"), Browsable(true)]
        [Editor(typeof(CustomPropertyEditors.UISelectFolderNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public String ImageOff
        {
            get { return _LED_ImageOff; }
            set
            {
                _LED_ImageOff = value;
                if (!_CncInitialized)
                {
                    _ImageOff = value;
                    if (System.IO.File.Exists(_ImageOff))
                    {
                        _ImageOffSel = ImageHelper.FromFileNoLock(_ImageOff, true);
                    }
                    else
                    {
                        _ImageOffSel = Misc.GetPictureFromSerialFile(_ImageOff);
                    }
                    
                    this._Cnc_ScreenUpdate();
                }
            }
        }

        /// <summary>
        /// Sets both the designer text and the drawn text; a Name_ButtonTextOn translation replaces
        /// the drawn text on reload.
        /// </summary>
        [DefaultValue(30), Category("Appearence"), Description("Led button text on"), Browsable(true)]
        public String ButtonTextOn
        {
            get { return _LED_ButtonTextOn; }
            set
            {
                _LED_ButtonTextOn = value;
                _ButtonTextOn = value;
                this._Cnc_ScreenUpdate();
            }
        }

        [DefaultValue(30), Category("Appearence"), Description("Led button text off"), Browsable(true)]
        public String ButtonTextOff
        {
            get { return _LED_ButtonTextOff; }
            set
            {
                _LED_ButtonTextOff = value;
                _ButtonTextOff = value;
                this._Cnc_ScreenUpdate();
            }
        }

        [DefaultValue(30), Category("Appearence"), Description("Led button text alignment"), Browsable(true)]
        public TextAlign ButtonTextAlign
        {
            get { return _LED_ButtonTextAlign; }
            set
            {
                _LED_ButtonTextAlign = value;
                this._Cnc_ScreenUpdate();
            }
        }

        [DefaultValue(30), Category("Appearence"), Description("Led button pitue alignment"), Browsable(true)]
        public PictureAlign ButtonPictureAlign
        {
            get { return _LED_ButtonPictureAlign; }
            set
            {
                _LED_ButtonPictureAlign = value;
                this._Cnc_ScreenUpdate();
            }
        }

        #endregion

        #region LED Properties

        /// <summary>
        /// Before initialization only the text is stored, and SetCncVariable resolves it at init.
        /// After that it is resolved at once, which can set or clear the error state.
        /// </summary>
        [Category("Basic"), Description("Memory address to read the led value"), Browsable(true)]
        [Editor(typeof(CustomPropertyEditors.UIBitVariableNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public String MemoryAddress
        {
            get { return _LED_MemoryAddressName; }
            set
            {
                _LED_MemoryAddressName = value;
                if (_CncInitialized)
                {
                    this.SetMemoryAddress();
                }
            }
        }
        /// <summary>
        /// Resolved the same way as MemoryAddress; empty text turns the hide check off.
        /// </summary>
        [Category("Basic"), Description("To show/hide the component from screen"), Browsable(true)]
        [Editor(typeof(CustomPropertyEditors.UIBitVariableNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public String HideBit
        {
            get { return _LED_HideBit; }
            set
            {
                _LED_HideBit = value;
                if (_CncInitialized)
                {
                    this.SetHideBit();
                }
            }
        }
        /// <summary>
        /// Changing the type lays the control out again. Switching to Button, Image or Text sets
        /// IdWidth to 0, and it stays 0 when switching back.
        /// </summary>
        [Category("Basic"), Description("Led type"), Browsable(true)]
        public LedType Type
        {
            get { return _LED_Type; }
            set
            {
                _LED_Type = value;
                this._Cnc_ScreenUpdate();
            }
        }

        /// <summary>
        /// Maps to the inherited polling interval _Interval and is hidden from the property grid.
        /// </summary>
        [Category("Basic"), Description("The time to refresh the led"), Browsable(false)]
        public Int32 TimeToUpdate
        {
            get { return _Interval; }
            set { _Interval = value; }
        }

        /// <summary>
        /// Stores the state and lays the control out, which repaints it. With AutoUpdate on, the
        /// polls also pass this field to the bit checks.
        /// </summary>
        [Category("Specific"), Description("Led value"), Browsable(true)]
        public Boolean Value
        {
            get { return _LED_Value; }
            set
            {
                _LED_Value = value;
                this._Cnc_ScreenUpdate();
            }
        }
        /// <summary>
        /// Exposes the inherited _AutomaticTranslate flag and is hidden from the property grid.
        /// </summary>
        [Category("Specific"), Description("Led value"), Browsable(false)]
        public Boolean AutomaticTranslate
        {
            get { return _AutomaticTranslate; }
            set
            {
                _AutomaticTranslate = value;
            }
        }
        #endregion

        #region Layout

        /// <summary>
        /// Location and Size expose the base values under the Layout category.
        /// </summary>
        [Category("Layout"), Description("Component location"), Browsable(true)]
        public Point Location
        {
            get { return base.Location; }
            set { base.Location = value; }
        }

        [Category("Layout"), Description("Component size"), Browsable(true)]
        public Size Size
        {
            get { return base.Size; }
            set { base.Size = value; }
        }

        /// <summary>
        /// Width left of the LED for the ID label; for the shape types it also narrows the square
        /// side.
        /// </summary>
        [Category("Layout"), Description("Led ID width"), Browsable(true)]
        public Int32 IdWidth
        {
            get { return _LED_IdWidth; }
            set
            {
                _LED_IdWidth = value;
                this._Cnc_ScreenUpdate();
            }
        }

        /// <summary>
        /// pnLed_Paint also uses this to size the image and text areas. With 0, the circle and
        /// triangle get no border shape.
        /// </summary>
        [Category("Layout"), Description("Led border thickness"), Browsable(true)]
        public Int32 BorderThickness
        {
            get { return _LED_Border; }
            set
            {
                _LED_Border = value;
                this._Cnc_ScreenUpdate();
            }
        }

        /// <summary>
        /// Reports the width that the last Text-type layout stored.
        /// </summary>
        [Category("Layout"), Description("Led text width"), Browsable(false)]
        public Int32 LedTextWidth
        {
            get { return _LED_TextWidth; }
            set
            {
                this._Cnc_ScreenUpdate();
            }
        }
        [Category("Layout"), Description("Led image size"), Browsable(true)]
        public Size ImageSize
        {
            get { return _LED_ImageSize; }
            set
            {
                _LED_ImageSize = value;
                this._Cnc_ScreenUpdate();
            }
        }
        #endregion

        #endregion

        #region HIDDEN PROPERTIES

        /// <summary>
        /// Hides inherited properties from the property grid. A setter written as an empty block
        /// discards the value, as here and for AccessibleName, AccessibleRole, ImeMode and Margin.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new String AccessibleDescription
        {
            get { return base.AccessibleDescription; }
            set { }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new String AccessibleName
        {
            get { return base.AccessibleDescription; }
            set { }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new AccessibleRole AccessibleRole
        {
            get { return base.AccessibleRole; }
            set { }
        }

        [Browsable(false)]
        public new BorderStyle BorderStyle
        {
            get { return base.BorderStyle; }
            set { base.BorderStyle = value; }
        }

        [Browsable(false)]
        public override Image BackgroundImage
        {
            get { return base.BackgroundImage; }
            set { base.BackgroundImage = value; }
        }

        [Browsable(false)]
        public override ImageLayout BackgroundImageLayout
        {
            get { return base.BackgroundImageLayout; }
            set { base.BackgroundImageLayout = value; }
        }
        
        [Browsable(false)]
        public override Cursor Cursor
        {
            get { return base.Cursor; }
            set { base.Cursor = value; }
        }
        
        [Browsable(false)]
        public override RightToLeft RightToLeft
        {
            get { return base.RightToLeft; }
            set { base.RightToLeft = value; }
        }
        
        [Browsable(false)]
        public new Boolean UseWaitCursor
        {
            get { return base.UseWaitCursor; }
            set { base.UseWaitCursor = value; }
        }

        [Browsable(false)]
        public override AutoValidate AutoValidate
        {
            get { return base.AutoValidate; }
            set { base.AutoValidate = value; }
        }

        [Browsable(false)]
        public override Boolean AllowDrop
        {
            get { return base.AllowDrop; }
            set { base.AllowDrop = value; }
        }

        [Browsable(false)]
        public override ContextMenuStrip ContextMenuStrip
        {
            get { return base.ContextMenuStrip; }
            set { base.ContextMenuStrip = value; }
        }

        /// <summary>
        /// SetMemoryAddress and ClearError use this to disable and re-enable the control.
        /// </summary>
        [Browsable(false)]
        public new Boolean Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }

        [Browsable(false)]
        public new Int32 TabIndex
        {
            get { return base.TabIndex; }
            set { base.TabIndex = value; }
        }

        [Browsable(false)]
        public new Boolean TabStop
        {
            get { return base.TabStop; }
            set { base.TabStop = value; }
        }

        /// <summary>
        /// HideObject and ShowObject set visibility through this property.
        /// </summary>
        [Browsable(false)]
        public new Boolean Visible
        {
            get { return base.Visible; }
            set { base.Visible = value; }
        }

        [Browsable(false)]
        public new Enum ImeMode
        {
            get { return base.ImeMode; }
            set { }
        }

        [Browsable(false)]
        public new ControlBindingsCollection DataBindings
        {
            get { return base.DataBindings; }
        }

        /// <summary>
        /// The getter casts base.Tag to string, so it throws if a non-string object was stored
        /// through the base Control type.
        /// </summary>
        [Browsable(false)]
        public new System.String Tag
        {
            get { return (System.String)base.Tag; }
            set { base.Tag = value; }
        }

        [Browsable(false)]
        public new Boolean CausesValidation
        {
            get { return base.CausesValidation; }
            set { base.CausesValidation = value; }
        }

        [Browsable(false)]
        public override DockStyle Dock
        {
            get { return base.Dock; }
            set { base.Dock = value; }
        }

        [Browsable(false)]
        public override bool AutoSize
        {
            get { return base.AutoSize; }
            set { base.AutoSize = value; }
        }

        [Browsable(false)]
        public new AutoSizeMode AutoSizeMode
        {
            get { return base.AutoSizeMode; }
            set { base.AutoSizeMode = value; }
        }

        [Browsable(false)]
        public override bool AutoScroll
        {
            get { return base.AutoScroll; }
            set { base.AutoScroll = value; }
        }

        [Browsable(false)]
        public new Size AutoScrollMargin
        {
            get { return base.AutoScrollMargin; }
            set { base.AutoScrollMargin = value; }
        }

        [Browsable(false)]
        public new Size AutoScrollMinSize
        {
            get { return base.AutoScrollMinSize; }
            set { base.AutoScrollMinSize = value; }
        }

        [Browsable(false)]
        public override AnchorStyles Anchor
        {
            get { return base.Anchor; }
            set { base.Anchor = value; }
        }

        [Browsable(false)]
        public new Padding Margin
        {
            get { return base.Margin; }
            set {  }
        }

        [Browsable(false)]
        public new Size MaximumSize
        {
            get { return base.MaximumSize; }
            set { base.MaximumSize = value; }
        }

        [Browsable(false)]
        public new Size MinimumSize
        {
            get { return base.MinimumSize; }
            set { base.MinimumSize = value; }
        }

        [Browsable(false)]
        public new Padding Padding
        {
            get { return base.Padding; }
            set { base.Padding = value; }
        }
        #endregion

        #region CreateParams - Form


        /// <summary>
        /// WS_EX_COMPOSITED has Windows paint the control and its child windows together,
        /// double-buffered.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                //Reduce flickering
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        #endregion

        #region Designer Generated Code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnLed;
        private System.Windows.Forms.Label lbDescription;
        private System.Windows.Forms.Label lbId;

        /// <summary>
        /// The event subscriptions are removed only after _Cnc_CncInitialized added them. Removing
        /// with a new delegate works because delegates compare equal when they have the same target
        /// and method.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && _CncInitialized)
            {
                if (_Cnc != null)
                {
                    _Cnc.ReloadTranslation -= new EventHandler(_Cnc_ReloadTranslation);
                }
                CncVariables.Instance.PlcVariableFileChanged -= new EventHandler(Instance_PlcVariableFileChanged);
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// pnLed paints the LED, and lbId and lbDescription sit to its left and right.
        /// _Cnc_ScreenUpdate replaces the positions and sizes set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnLed = new System.Windows.Forms.Panel();
            this.lbDescription = new System.Windows.Forms.Label();
            this.lbId = new System.Windows.Forms.Label();
            this.pnLed.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnLed
            // 
            this.pnLed.Location = new System.Drawing.Point(21, 1);
            this.pnLed.Name = "pnLed";
            this.pnLed.Size = new System.Drawing.Size(28, 28);
            this.pnLed.TabIndex = 0;
            this.pnLed.Paint += new System.Windows.Forms.PaintEventHandler(this.pnLed_Paint);
            // 
            // lbDescription
            // 
            this.lbDescription.Location = new System.Drawing.Point(55, 5);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.Size = new System.Drawing.Size(60, 13);
            this.lbDescription.TabIndex = 1;
            this.lbDescription.Text = "Description";
            // 
            // lbId
            // 
            this.lbId.Location = new System.Drawing.Point(0, 5);
            this.lbId.Name = "lbId";
            this.lbId.Size = new System.Drawing.Size(18, 13);
            this.lbId.TabIndex = 2;
            this.lbId.Text = "ID";
            // 
            // CncLed
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnLed);
            this.Controls.Add(this.lbId);
            this.Controls.Add(this.lbDescription);
            this.Name = "CncLed";
            this.Size = new System.Drawing.Size(23, 23);
            this.Resize += new System.EventHandler(this.CncLed_Resize);
            this.pnLed.SuspendLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}

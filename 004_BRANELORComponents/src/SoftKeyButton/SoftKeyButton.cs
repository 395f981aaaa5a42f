using System;
using System.IO;
using System.Data;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;

using BRANELOR.Components.General;
using BRANELOR.Components.Cnc;
using BRANELOR.Components.WarningMonitor;
using BRANELOR.Components.LabelEx;


namespace BRANELOR.Components.SoftKeyButton
{
    /// <summary>
    /// BRANELOR CNC Softkeys Button
    /// </summary>
    /// 
    [ToolboxBitmap(typeof(SoftKeyButton), "SoftKeyButton.bmp")]
    [DisplayName("SoftkeyButton")]
    [Description("BRANELOR CNC Softkey Button")]
    [ToolboxItem(true)]
    public class SoftKeyButton : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Status block read from and written to the Cnc through GetSoftkeyStatusInfo and
        /// SetSoftkeyStatusInfo; this control uses only Sfk_Disable, Sfk_Memory and Sfk_MEM_Mask,
        /// each treated as 32 flag bits numbered from the least significant bit.
        /// </summary>
        public struct SOFTKEY_STATUSTYPE
        {
            public short Sft_New_State_Request;
            public short Sfk_Request_H_state;
            public short Sfk_Request_V_state;
            public short Sfk_Current_H_state;
            public short Sfk_Current_V_state;
            public int Sfk_EN_Mask;
            public int Sfk_MEM_Mask;
            public int Sfk_Memory;
            public int Sfk_PLC_Bits;
            public short Sft_Plc_New_State_Request;
            public short Sfk_Plc_Request_H_state;
            public short Sfk_Plc_Request_V_state;
            public short Sfk_Plc_Filtering_States;
            public short Sfk_Plc_Filtering_Keys;
            public int Sfk_Disable;
            public short CurrentVk_GoTo;
            public short LastVk_GoTo;
            public void Initialize()
            {
            }
        }

        /// <summary>
        /// Per-softkey description record with one string or flag per setting; many fields share
        /// names with this control's properties, while the limit, address, program and script
        /// fields have no matching property here.
        /// </summary>
        public struct CNC_SOFTKEYSDESCRIPTION
        {
            public string SoftkeysState_Indentification;
            public string SoftkeyType;
            public string MainTextPortuguese;
            public string SecundaryTextPortuguese;
            public string MainIcon;
            public string SecundaryIcon;
            public string SendCode;
            public bool SendSequence;
            public string PressCode;
            public string ReleaseCode;
            public string CodeSequence;
            public string BitMemory;
            public string BitEnable;
            public bool ExpandHorizontally;
            public string NewStateHorizontal;
            public bool ExpandVertically;
            public string NewStateVertical;
            public string HideBit;
            public string LockBit;
            public string ProgramConversion;
            public string ValueToSet;
            public string MemoryAddressToSet;
            public string InferiorLimitToIncrement;
            public string SuperiorLimitToIncrement;
            public string ValueToIncrement;
            public string MemoryAddressToIncrement;
            public string ProgramToSelect;
            public string RunScriptOnClick;
            public void Initialize()
            {
            }
        }

        /// <summary>
        /// EMPTY keys ignore presses, NORMAL and BACKGROUND keys send codes on press and release,
        /// and TOGGLE and ONOFF are handled identically: each press flips a memory bit, and the
        /// secondary icon and text show while that bit is set.
        /// </summary>
        public enum SOFTKEY_TYPE
        {
            EMPTY,
            NORMAL,
            TOGGLE,
            ONOFF,
            BACKGROUND
        }

        /// <summary>
        /// Decides whether a code sequence goes out on press or on release; it matters only when
        /// SendSequence is true, because single PressCode and ReleaseCode values go out on their
        /// own events regardless.
        /// </summary>
        public enum SOFTKEY_SENDCODE
        {
            OnPress,
            OnRelease
        }

        public const String SOFTKEYS_FOLDER = @"SOFTKEYS\"; //eg: C:\CNC\SOFTKEYS
        /// <summary>
        /// Appended directly to Cnc.DirectoryPathRoot in DesignSoftkeys, and icon file names are
        /// appended directly to the result; no separator is inserted at either join.
        /// </summary>
        public const String SOFTKEYS_PICTURE_FOLDER = @"SOFTKEYS\BITMAP\";
        /// <summary>
        /// Used only by SaveXML as the name of the file it writes.
        /// </summary>
        public const String SOFTKEYS_FILE = @"SoftkeysDescription.xml";
        public const String SOFTKEYSMODES_FILE = @"SoftkeysModeDescription.xml";

        /// <summary>
        /// Channel sent with every PLC key code; the ChannelID setter keeps it within 1 to 4.
        /// </summary>
        private int _ChannelId = 1;
        private Cnc.Cnc _Cnc = default(Cnc.Cnc);
        private SOFTKEY_TYPE _softKeyType = default(SOFTKEY_TYPE);
        private SOFTKEY_SENDCODE _sendCode = default(SOFTKEY_SENDCODE);
        private String _rootPictureFolder = String.Empty;
        /// <summary>
        /// Shared buffer for the Cnc status block; each bit test first refreshes it with
        /// GetSoftkeyStatusInfo, and UpdateMemoryState edits it and sends it back.
        /// </summary>
        private SOFTKEY_STATUSTYPE SoftkeyStatus = default(SOFTKEY_STATUSTYPE);
        private String _MainTextPortuguese = String.Empty;
        private String _SecundaryTextPortuguese = String.Empty;
        private String _MainIcon = String.Empty;
        private String _SecundaryIcon = String.Empty;
        private bool _SendSequence = false;
        /// <summary>
        /// Code strings hold an integer key code, a script name ending in .lua, or digits with
        /// underscores that run as a script once the underscores are removed; see button_MouseDown.
        /// </summary>
        private String _PressCode = "0";
        private String _ReleaseCode = "0";
        private String _CodeSequence = "0";
        /// <summary>
        /// Bit numbers are kept as text; an empty BitMemory makes SoftkeyMemory report the bit as
        /// set, and an unparsable BitEnable leaves the key enabled.
        /// </summary>
        private String _BitMemory = "0";
        private String _BitEnable = "0";
        private bool _ExpandHorizontally = false;
        private String _NewStateHorizontal = String.Empty;
        private bool _ExpandVertically = false;
        private String _NewStateVertical = String.Empty;
        /// <summary>
        /// Cached memory bit, refreshed from the Cnc by DesignSoftkeys and on each toggle press,
        /// then flipped before UpdateMemoryState writes it back.
        /// </summary>
        private bool _BitMemoryState = false;

        private SoftkeyTreeHorizontal.SoftkeyTreeHorizontal _SoftkeyTreeHorizontal = null;
        private SoftkeyTreeVertical.SoftkeyTreeVertical _SoftkeyTreeVertical = null;

        /// <summary>
        /// Image currently shown; ButtonText reads it to decide whether the labels start after the
        /// picture or span the whole panel.
        /// </summary>
        private Image _Image = null;

        /// <summary>
        /// Backing store for the BindingContext override, starting as a new context of its own
        /// rather than one taken from a parent.
        /// </summary>
        private System.Windows.Forms.BindingContext _binding = new System.Windows.Forms.BindingContext();

        /// <summary>
        /// Written by the UI thread and read by the polling thread, which keeps looping while it is
        /// true.
        /// </summary>
        private bool _ButtonDown = false;
        /// <summary>
        /// A new polling thread is created on each press; it ends when _ButtonDown turns false or
        /// the control is disposed.
        /// </summary>
        private Thread thMouseChecker;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Inner panel holding the labels and picture; it is inset a few pixels, so the
        /// SoftkeyPanelBackGround behind it shows as a frame whose colour marks the pressed state.
        /// </summary>
        private System.Windows.Forms.Panel button;
        private System.Windows.Forms.Panel SoftkeyPanelBackGround;
        private BRANELOR.Components.LabelEx.LabelEx lbLine1;
        private BRANELOR.Components.LabelEx.LabelEx lbLine2;
        private BRANELOR.Components.LabelEx.LabelEx lbLine3;
        private System.Windows.Forms.PictureBox pbImage;

        /// <summary>
        /// Default Constructor for SoftkeyButton
        /// </summary>
        public SoftKeyButton()
        {
            // inicialize components
            InitializeComponent();

            // execute resize code
            SoftKeyButton_Resize(null, null);

            // design softkeys
            DesignSoftkeys();

            // Replaces the TopCenter alignment set in InitializeComponent, centring each line in
            // its label both ways; no Cnc is attached yet, so DesignSoftkeys above has drawn only
            // the designer placeholder or a blank key.
            this.lbLine1.TextAlign = this.lbLine2.TextAlign =  this.lbLine3.TextAlign = ContentAlignment.MiddleCenter;

            // set colors
            this.button.BackColor = this.pbImage.BackColor = CncForm.BackColor;
        }

        #region Properties

        [Category("Cnc"),
        DefaultValue(1),
        Browsable(true),
        Description("Channel ID to Softkey Button, the range of this ID is 1 to 4")
        ]
        public int ChannelID
        {
            get { return _ChannelId; }
            // Values outside 1 to 4 are ignored and the previous channel stays.
            set { if ((value > 0) && (value <= 4)) _ChannelId = value; }
        }

        [Category("Cnc"),
        DefaultValue(null),
        Browsable(true),
        Description("Cnc to Softkey Button")
        ]
        public Cnc.Cnc Cnc
        {
            get { return _Cnc; }
            set
            {
                // A null value is ignored and the current Cnc is kept; setting a Cnc does not
                // redraw the key, so DesignSoftkeys must be called afterwards to load icons and
                // text.
                if (value != null)
                {
                    _Cnc = value;
                    _Cnc.CncInitialized += new EventHandler(_Cnc_CncInitialized);
                }
            }
        }
        private void _Cnc_CncInitialized(object sender, EventArgs e)
        {
        }

        [Category("Cnc"),
        DefaultValue(SOFTKEY_TYPE.EMPTY),
        Browsable(true),
        Description("Softkey Type")
        ]
        public SOFTKEY_TYPE SoftKeyType
        {
            get { return _softKeyType; }
            set { _softKeyType = value; }
        }

        [Category("Cnc"),
        DefaultValue(SOFTKEY_SENDCODE.OnPress),
        Browsable(true),
        Description("Softkey Send Code")
        ]
        public SOFTKEY_SENDCODE SendCode
        {
            get { return _sendCode; }
            set { _sendCode = value; }
        }

        [Category("Cnc"),
        DefaultValue(""),
        Browsable(true),
        Description("Main Text")
        ]
        public String MainTextPortuguese
        {
            get { return _MainTextPortuguese; }
            set 
            {
                // Unlike the secondary text and icon setters, this one lays out the labels at
                // once; the other settings show only at the next DesignSoftkeys call.
                _MainTextPortuguese = value;
                ButtonText(_MainTextPortuguese);
            }
        }

        [Category("Cnc"),
        DefaultValue(""),
        Browsable(true),
        Description("Secundary Text")
        ]
        public String SecundaryTextPortuguese
        {
            get { return _SecundaryTextPortuguese; }
            set { _SecundaryTextPortuguese = value; }
        }

        [Category("Cnc"),
        DefaultValue(""),
        Browsable(true),
        Description("Main Icon")
        ]
        public String MainIcon
        {
            get { return _MainIcon; }
            set { _MainIcon = value; }
        }

        [Category("Cnc"),
        DefaultValue(""),
        Browsable(true),
        Description("Secundary Icon")
        ]
        public String SecundaryIcon
        {
            get { return _SecundaryIcon; }
            set { _SecundaryIcon = value; }
        }

        [Category("Cnc"),
        DefaultValue(false),
        Browsable(true),
        Description("Send Sequence")
        ]
        public bool SendSequence
        {
            get { return _SendSequence; }
            set { _SendSequence = value; }
        }

        [Category("Cnc"),
        DefaultValue(0),
        Browsable(true),
        Description("Press Code")
        ]
        public String PressCode
        {
            get { return _PressCode; }
            set { _PressCode = value; }
        }

        [Category("Cnc"),
        DefaultValue(0),
        Browsable(true),
        Description("Release Code")
        ]
        public String ReleaseCode
        {
            get { return _ReleaseCode; }
            set { _ReleaseCode = value; }
        }

        [Category("Cnc"),
        DefaultValue(0),
        Browsable(true),
        Description("Sequencia separada por ','")
        ]
        public String CodeSequence
        {
            get { return _CodeSequence; }
            set { _CodeSequence = value; }
        }

        [Category("Cnc"),
        DefaultValue(0),
        Browsable(true),
        Description("Memory Bit")
        ]
        public String BitMemory
        {
            get { return _BitMemory; }
            set { _BitMemory = value; }
        }

        [Category("Cnc"),
        DefaultValue(false),
        Browsable(true),
        Description("Memory bit state")
        ]
        public bool BitMemoryState
        {
            // Read-only; updated by DesignSoftkeys and by presses on TOGGLE or ONOFF keys.
            get { return _BitMemoryState; }
        }

        [Category("Cnc"),
        DefaultValue(0),
        Browsable(true),
        Description("Bit Enable")
        ]
        public String BitEnable
        {
            get { return _BitEnable; }
            set { _BitEnable = value; }
        }

        [Category("Cnc"),
        DefaultValue(false),
        Browsable(true),
        Description("")
        ]
        public bool ExpandHorizontally
        {
            get { return _ExpandHorizontally; }
            set { _ExpandHorizontally = value; }
        }

        [Category("Cnc"),
        DefaultValue(""),
        Browsable(true),
        Description("")
        ]
        public String NewStateHorizontal
        {
            get { return _NewStateHorizontal; }
            set { _NewStateHorizontal = value; }
        }

        [Category("Cnc"),
        DefaultValue(false),
        Browsable(true),
        Description("")
        ]
        public bool ExpandVertically
        {
            get { return _ExpandVertically; }
            set { _ExpandVertically = value; }
        }

        [Category("Cnc"),
        DefaultValue(""),
        Browsable(true),
        Description("")
        ]
        public String NewStateVertical
        {
            get { return _NewStateVertical; }
            set { _NewStateVertical = value; }
        }

        [Category("Cnc"),
        DefaultValue(false),
        Browsable(true),
        Description("")
        ]
        public SoftkeyTreeHorizontal.SoftkeyTreeHorizontal SoftkeyTreeHorizontal
        {
            get { return _SoftkeyTreeHorizontal; }
            set { _SoftkeyTreeHorizontal = value; }
        }

        [Category("Cnc"),
        DefaultValue(false),
        Browsable(true),
        Description("")
        ]
        public SoftkeyTreeVertical.SoftkeyTreeVertical SoftkeyTreeVertical
        {
            get { return _SoftkeyTreeVertical; }
            set { _SoftkeyTreeVertical = value; }
        }

        [Category("Cnc"),
        DefaultValue(false),
        Browsable(true),
        Description("")
        ]
        public System.Drawing.Image Image
        {
            get { return _Image; }
            // Goes through ButtonImage, which also resizes and repositions the picture box; the
            // text labels are not laid out again here.
            set { ButtonImage(value); }
        }

        [Category("Cnc"),
        Browsable(true),
        Description("Font description")
        ]
        public System.Drawing.Font Font
        {
            get { return lbLine1.Font; }
            set
            {
                // All three labels share one font, and their height is the measured height of a
                // sample with an ascender and a descender, plus 2 pixels.
                lbLine2.Font = lbLine3.Font = lbLine1.Font = value;
                lbLine1.Height = lbLine2.Height = lbLine3.Height = Misc.MeasureString("Wg", lbLine1.Font).Height + 2;
            }
        }

        #endregion

        #region Public Functions

        /// <summary>
        /// Runs the full press path, polling thread included, so a press started this way while the
        /// pointer is outside the control is released by that thread within about 100 ms.
        /// </summary>
        public void SoftkeyButtonDown()
        {
            button_MouseDown(null, null);
        }

        /// <summary>
        /// A null sender skips the _ButtonDown check in button_MouseUp, so this always runs the
        /// release path, even when the key is already up.
        /// </summary>
        public void SoftkeyButtonUp()
        {
            button_MouseUp(null, null);
        }

        /// <summary>
        /// Redraws the key from its current settings. With a Cnc, it first hides the picture box
        /// and shows the background frame, and the branch for the softkey type then decides what
        /// reappears. Without a Cnc, it shows a placeholder in the designer and a blank key at run
        /// time.
        /// </summary>
        public void DesignSoftkeys()
        {
            if (_Cnc != null)
            {
                pbImage.Visible = false;
                SoftkeyPanelBackGround.Visible = true;

                _rootPictureFolder = _Cnc.DirectoryPathRoot + SOFTKEYS_PICTURE_FOLDER;
                // When the picture folder is missing, nothing past this point runs, so the labels
                // and colours keep what they showed before.
                if (Directory.Exists(@_rootPictureFolder))
                {
                    if (_softKeyType == SOFTKEY_TYPE.EMPTY)
                    {
                        ButtonImage(null);
                        ButtonText(String.Empty);
                        ButtonRelease();
                    }
                    else if (_softKeyType == SOFTKEY_TYPE.NORMAL)
                    {
                        // A missing icon file is not an error; the key then shows text only,
                        // spread over the full panel width.
                        if (File.Exists(_rootPictureFolder + _MainIcon))
                            ButtonImage(ImageHelper.FromFileNoLock(_rootPictureFolder + _MainIcon, true));
                        else
                            ButtonImage(null);

                        ButtonText(_MainTextPortuguese);
                        ButtonRelease();

                    }
                    else if ((_softKeyType == SOFTKEY_TYPE.TOGGLE) || (_softKeyType == SOFTKEY_TYPE.ONOFF))
                    {
                        // Reads the memory bit again so the drawing follows the Cnc rather than
                        // the last press; an empty BitMemory counts as set and gives the secondary
                        // look.
                        _BitMemoryState = SoftkeyMemory();
                        if (_BitMemoryState == false)
                        {
                            if (File.Exists(_rootPictureFolder + MainIcon))
                                ButtonImage(ImageHelper.FromFileNoLock(_rootPictureFolder + _MainIcon, true));
                            else
                                ButtonImage(null);

                            ButtonText(_MainTextPortuguese);
                            ButtonRelease();
                        }
                        else
                        {
                            if (File.Exists(_rootPictureFolder + _SecundaryIcon))
                                ButtonImage(ImageHelper.FromFileNoLock(_rootPictureFolder + _SecundaryIcon, true));
                            else
                                ButtonImage(null);

                            ButtonText(_SecundaryTextPortuguese);
                            ButtonPress();
                        }
                    }
                    else if (_softKeyType == SOFTKEY_TYPE.BACKGROUND)
                    {
                        // BACKGROUND keys draw their text into the loaded bitmap instead of
                        // updating the labels; if the icon file for the current state is missing,
                        // this branch leaves the picture hidden.
                        _BitMemoryState = SoftkeyMemory();
                        if (_BitMemoryState == false)
                        {
                            if (File.Exists(_rootPictureFolder + MainIcon))
                            {
                                ButtonImage(ImageHelper.FromFileNoLock(_rootPictureFolder + MainIcon, true));

                                // Fixed 16 pt bold font; the text starts at half the picture box
                                // width and is centred vertically by its measured height, so a
                                // 70-pixel-high box with 26-pixel text puts its top at (70 - 26) /
                                // 2 = 22.
                                Font font = new Font("Microsoft Sans Serif", 16, FontStyle.Bold);
                                Size size = Misc.MeasureString(_MainTextPortuguese, font);
                                using (Graphics gr = Graphics.FromImage(_Image))
                                {
                                    gr.DrawString(_MainTextPortuguese, font, Brushes.Black, new PointF(pbImage.Width / 2, (pbImage.Height - size.Height) / 2));
                                }
                                pbImage.Image = _Image;
                                pbImage.Visible = true;
                                SoftkeyPanelBackGround.Visible = false; //poe buttonPanel em primeiro plano
                            }
                        }
                        else
                        {
                            if (File.Exists(_rootPictureFolder + SecundaryIcon))
                            {
                                ButtonImage(ImageHelper.FromFileNoLock(_rootPictureFolder + SecundaryIcon, true));

                                Font font = new Font("Microsoft Sans Serif", 16, FontStyle.Bold);
                                Size size = Misc.MeasureString(_SecundaryTextPortuguese, font);
                                using (Graphics gr = Graphics.FromImage(_Image))
                                {
                                    gr.DrawString(_SecundaryTextPortuguese, font, Brushes.Black, new PointF(pbImage.Width / 2, (pbImage.Height - size.Height) / 2));
                                }
                                pbImage.Image = _Image;
                                pbImage.Visible = true;
                                SoftkeyPanelBackGround.Visible = false; //poe buttonPanel em primeiro plano
                            }
                        }
                    }
                }
            }
            else
            {
                if (Misc.IsDesignMode())
                {
                    ButtonImage(Properties.Resources.ButtonDefault);
                    ButtonText("Description");
                }
                else
                {
                    ButtonImage(null);
                    ButtonText("");
                }
            }
        }
        #endregion

        /// <summary>
        /// Erase the current content of the softkey
        /// </summary>
        public void EraseSoftkey()
        {
            // Resets every setting to its empty form and redraws a blank, released key; with
            // BitMemory and BitEnable now empty, SoftkeyMemory and SoftkeyEnabled both return true
            // until new values are set.
            _softKeyType = SOFTKEY_TYPE.EMPTY;
            _sendCode = SOFTKEY_SENDCODE.OnPress;
            _MainTextPortuguese = "";
            _SecundaryTextPortuguese = "";
            _MainIcon = "";
            _SecundaryIcon = "";
            _SendSequence = false;
            _PressCode = "0";
            _ReleaseCode = "0";
            _CodeSequence = "";
            _BitMemory = String.Empty;
            _BitEnable = String.Empty;
            _ExpandHorizontally = false;
            _NewStateHorizontal = "";
            _ExpandVertically = false;
            _NewStateVertical = "";
            ButtonImage(null);
            ButtonText("");
            ButtonRelease();
        }

        /// <summary>
        /// Runs on the polling thread. Every 100 ms it marshals CheckMouseHandler onto the UI
        /// thread and discards any exception from that call, so the loop simply tries again.
        /// </summary>
        private void MouseCheck()
        {
            //used to verify mouse is released while out of control area and prevent SK to be lock
            while (_ButtonDown == true && !this.IsDisposed)
            {
                try
                {
                    Misc.InvokeWithLog(this, new EventHandler(CheckMouseHandler), true);
                }
                catch (Exception)
                {
                }
                Thread.Sleep(100);
            }
        }
        /// <summary>
        /// Runs on the UI thread; once the pointer is outside the client area, it releases the key
        /// with a null sender, which sets _ButtonDown to false and ends the polling loop.
        /// </summary>
        private void CheckMouseHandler(object sender, EventArgs e)
        {
            if (!ClientRectangle.Contains(PointToClient(MousePosition)))
            {
                button_MouseUp(null, null);
            }
        }

        /// <summary>
        /// A null image hides the picture box; otherwise the box takes the image's own size, sits 1
        /// pixel from the left and is centred vertically, so a 35-pixel image in a 64-pixel panel
        /// lands at y = (64 - 35) / 2 = 14.
        /// </summary>
        private void ButtonImage(Image img)
        {
            _Image = img;
            if (_Image == null)
            {
                pbImage.Image = null;
                pbImage.Visible = false;
            }
            else
            {
                pbImage.Size = new Size(_Image.Width, _Image.Height);
                pbImage.Location = new Point(1, Convert.ToInt32((button.Height - pbImage.Height) / 2));
                pbImage.Image = _Image;
                pbImage.Visible = true;
            }
        }

        /// <summary>
        /// Lays out the three labels: they span the panel when there is no image and otherwise
        /// start at the picture's right edge. Blank text, including a single space, hides all
        /// labels and centres the image instead.
        /// </summary>
        private void ButtonText(String Text)
        {
            //centrar texto
            if (_Image == null)
            {
                lbLine1.Left = 2;
                lbLine2.Left = 2;
                lbLine3.Left = 2;
                lbLine1.Width = lbLine2.Width = lbLine3.Width = button.Width - 4;
            }
            else
            {
                lbLine1.Left = lbLine2.Left = lbLine3.Left = pbImage.Location.X + pbImage.Width;
                lbLine1.Width = lbLine2.Width = lbLine3.Width = button.Width - lbLine1.Left;
            }

            if ((Text == "") || (Text == " ") || (Text == String.Empty) || (Text == null))
            {
                if (_Image != null)
                {
                    // In a 126-by-70 panel, a 35-pixel image moves to ((126 - 35) / 2, (70 - 35) /
                    // 2) = (45, 17).
                    int x = (button.Width - pbImage.Width) / 2;
                    int y = (button.Height - pbImage.Height) / 2;
                    pbImage.Location = new Point(x, y);
                }

                lbLine1.Visible = lbLine2.Visible = lbLine3.Visible = false;
            }
            else
            {
                String[] labelsText = new String[1];
                // Line breaks become '/' so they join the delimiter search below; only the first
                // delimiter kind found is used, in the order '/', '|', ';', space, so 'A/B C'
                // splits into 'A' and 'B C'.
                if (Text.Contains(Environment.NewLine))
                {
                    Text = Text.Replace(Environment.NewLine, "/");

                }

                if (Text.Contains("/"))
                    labelsText = Text.Split('/');
                else if (Text.Contains("|"))
                    labelsText = Text.Split('|');
                else if (Text.Contains(";"))
                    labelsText = Text.Split(';');
                else if (Text.Contains(" "))
                    labelsText = Text.Split(' ');
                else
                    labelsText[0] = Text;

                int totalLines = labelsText.Length;
                // A piece is joined to the next when both, with a space between, fit within the
                // label width; up to three later pieces then shift left and totalLines drops by
                // one, while the array keeps its length. Example: 'Feed Rate Override' splits into
                // three pieces; if 'Feed Rate' fits, piece 0 becomes 'Feed Rate', piece 1 becomes
                // 'Override' and totalLines becomes 2, and at index 1 the test 2 > 2 fails, so
                // merging stops.
                for (int indx = 0; indx < labelsText.Length; indx++)
                {
                    if (totalLines > (indx + 1) && lbLine1.Width > (((Misc.MeasureString(labelsText[indx] + " ", lbLine1.Font).Width + Misc.MeasureString(labelsText[indx + 1], lbLine1.Font).Width))))
                    {
                        labelsText[indx] = labelsText[indx] + " " + labelsText[indx + 1];
                        totalLines = totalLines - 1;

                        if (totalLines >= (indx + 2))
                            labelsText[indx + 1] = labelsText[indx + 2];

                        if (totalLines >= (indx + 3))
                            labelsText[indx + 2] = labelsText[indx + 3];

                        if (totalLines >= (indx + 4))
                            labelsText[indx + 3] = labelsText[indx + 4];
                    }
                }

                // The lines are stacked and centred as a block; with a 70-pixel panel and 15-pixel
                // labels, two lines start at (70 - 30) / 2 = 20 and 35. Only the first three
                // pieces show when more remain.
                int startTop = 0;
                switch (totalLines)
                {
                    case 1: lbLine1.Text = labelsText[0]; lbLine1.Visible = true; lbLine2.Visible = lbLine3.Visible = false;
                        lbLine1.Top = Convert.ToInt32((button.Height - lbLine1.Height) / 2); break;
                    case 2: lbLine1.Text = labelsText[0]; lbLine2.Text = labelsText[1]; lbLine1.Visible = lbLine2.Visible = true; lbLine3.Visible = false;
                        startTop = Convert.ToInt32((button.Height - lbLine1.Height - lbLine2.Height) / 2);
                        lbLine1.Top = startTop; lbLine2.Top = startTop + lbLine1.Height; break;
                    default: lbLine1.Text = labelsText[0]; lbLine2.Text = labelsText[1]; lbLine3.Text = labelsText[2];
                        lbLine1.Visible = lbLine2.Visible = lbLine3.Visible = true;
                        startTop = Convert.ToInt32((button.Height - lbLine1.Height - lbLine2.Height - lbLine3.Height) / 2);
                        lbLine1.Top = startTop; lbLine2.Top = startTop + lbLine1.Height; lbLine3.Top = startTop + lbLine1.Height + lbLine2.Height; break;
                }
            }
        }

        /// <summary>
        /// Returns false only when BitEnable parses and that bit of Sfk_Disable is 1. The value is
        /// written as 32 binary digits and reversed so that the index equals the bit number:
        /// Sfk_Disable = 5 sets bits 0 and 2, so BitEnable '1' is enabled and '2' is disabled. An
        /// unparsable BitEnable skips the Cnc query and counts as enabled.
        /// </summary>
        private bool SoftkeyEnabled()
        {
            bool ret = true;
            int numBit = 0;

            if (Int.TryParse(_BitEnable, out numBit))
            {
                _Cnc.GetSoftkeyStatusInfo(ref SoftkeyStatus);
                char[] n = Convert.ToString(SoftkeyStatus.Sfk_Disable, 2).PadLeft(32, '0').ToCharArray();//converte int para bin e coloca em array
                Array.Reverse(n);//trata array como array deve ser tratado

                if (n[numBit] == '0')
                    ret = true;
                else
                    ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Reads the memory bit from Sfk_Memory, indexed as in SoftkeyEnabled, so Sfk_Memory = 6
        /// makes bits 1 and 2 true. An empty BitMemory returns true without querying, and a
        /// non-empty but unparsable one returns false.
        /// </summary>
        private bool SoftkeyMemory()
        {
            bool ret = false;
            int numBit = 0;

            if (_BitMemory != "")
            {
                if (Int.TryParse(_BitMemory, out numBit))
                {
                    _Cnc.GetSoftkeyStatusInfo(ref SoftkeyStatus);
                    char[] n = Convert.ToString(SoftkeyStatus.Sfk_Memory, 2).PadLeft(32, '0').ToCharArray();//converte int para bin e coloca em array
                    Array.Reverse(n);//trata array como array deve ser tratado

                    if (n[numBit] == '1')
                        ret = true;
                    else
                        ret = false;
                }
            }
            else
                ret = true;

            return ret;
        }

        /// <summary>
        /// Writes _BitMemoryState into that bit of Sfk_Memory, copies the same value into that bit
        /// of Sfk_MEM_Mask, and sends the block back; other bits keep what the fresh read returned.
        /// Example: Sfk_Memory = 6, bit 1, state false gives Sfk_Memory = 4, with mask bit 1
        /// cleared. An empty or unparsable BitMemory makes this do nothing.
        /// </summary>
        public void UpdateMemoryState()
        {
            int numBit = 0;

            if ((_BitMemory != "") && (Int.TryParse(_BitMemory, out numBit)))
            {
                _Cnc.GetSoftkeyStatusInfo(ref SoftkeyStatus);

                char[] n = Convert.ToString(SoftkeyStatus.Sfk_Memory, 2).PadLeft(32, '0').ToCharArray();
                char[] msk = Convert.ToString(SoftkeyStatus.Sfk_MEM_Mask, 2).PadLeft(32, '0').ToCharArray();

                Array.Reverse(n);//trata array como array deve ser tratado
                Array.Reverse(msk);//trata array como array deve ser tratado

                if (_BitMemoryState == true)
                    n[numBit] = '1';
                else
                    n[numBit] = '0';

                msk[numBit] = n[numBit];

                Array.Reverse(n);
                Array.Reverse(msk);

                // Convert.ToInt32 with base 2 reads 32 digits with the top digit set as a negative
                // int, so bit 31 survives the round trip.
                SoftkeyStatus.Sfk_Memory = Convert.ToInt32(new string(n), 2);
                SoftkeyStatus.Sfk_MEM_Mask = Convert.ToInt32(new string(msk), 2);

                _Cnc.SetSoftkeyStatusInfo(SoftkeyStatus);
            }
        }

        /// <summary>
        /// Sends each comma-separated integer as a PLC key code on the current channel, pausing 30
        /// ms after every non-empty entry, even one that does not parse; '12,,x,7' sends 12 and 7
        /// and waits three times, 90 ms in all, on the calling thread.
        /// </summary>
        private void SendCodeSequence()
        {
            String[] CodesSequence = _CodeSequence.Split(',');
            int keycode = 0;

            foreach (String s in CodesSequence)
            {
                if (s != "")
                {
                    if (Int.TryParse(s, out keycode))
                        _Cnc.SetPlcKeyCode(keycode, _ChannelId);
                    System.Threading.Thread.Sleep(30); //delay entre codigos enviados na sequencia    
                }
            }
        }

        /// <summary>
        /// A field that is empty or unparsable becomes -1, and the Cnc is asked for a new state
        /// only when at least one of the two parsed to something other than -1.
        /// </summary>
        private void SoftkeyUpdateState()
        {
            short newState_H = -1;
            short newState_V = -1;

            if (!Short.TryParse(_NewStateHorizontal, out newState_H))
                newState_H = -1;

            if (!Short.TryParse(_NewStateVertical, out newState_V))
                newState_V = -1;

            if ((newState_V != -1) || (newState_H != -1))
                _Cnc.SetPlcStateCode(newState_H, newState_V);
        }

        /// <summary>
        /// Serialises the current settings into a single SoftkeysDescription row with a fixed
        /// identification string and writes it to SOFTKEYS_FILE in a fixed temporary folder,
        /// replacing any existing file; WriteThrough and Flush(true) push the data to disk before
        /// the stream closes.
        /// </summary>
        private void SaveXML()
        {
            BRANELOR.Components.DataSet.NV_Config.SoftkeysDescriptionDataTable skDesc = new BRANELOR.Components.DataSet.NV_Config.SoftkeysDescriptionDataTable();
            BRANELOR.Components.DataSet.NV_Config.SoftkeysDescriptionRow skDesc_row = (BRANELOR.Components.DataSet.NV_Config.SoftkeysDescriptionRow)skDesc.NewRow();

            skDesc_row._SoftkeyState_Identification = "H0-1";

            String skType = Convert.ToString(_softKeyType);
            skDesc_row.SoftkeyType = skType;
            skDesc_row.MainTextPortuguese = _MainTextPortuguese;
            skDesc_row.SecundaryTextPortuguese = _SecundaryTextPortuguese;
            skDesc_row.MainIcon = _MainIcon;
            skDesc_row.SecundaryIcon = _SecundaryIcon;

            String skSendCode = Convert.ToString(_sendCode);
            skDesc_row.SendCode = skSendCode;
            skDesc_row.SendSequence = _SendSequence;
            skDesc_row.PressCode = _PressCode;
            skDesc_row.ReleaseCode = _ReleaseCode;
            skDesc_row.CodeSequence = _CodeSequence;
            skDesc_row.BitMemory = _BitMemory;
            skDesc_row.BitEnable = _BitEnable;
            skDesc_row.ExpandHorizontally = _ExpandHorizontally;
            skDesc_row.NewStateHorizontal = _NewStateHorizontal;
            skDesc_row.ExpandVertically = _ExpandVertically;
            skDesc_row.NewStateVertical = _NewStateVertical;

            skDesc.Rows.Add(skDesc_row);
            String fileName = @"C:\Temp\" + SOFTKEYS_FILE;

            using (FileStream fs_SK = new FileStream(@fileName, FileMode.Create, FileAccess.Write, FileShare.Read, 4096, FileOptions.WriteThrough))
            {
                skDesc.WriteXml(fs_SK);
                fs_SK.Flush(true);
            }
        }



        #region Keyboard and Mouse Events
        /// <summary>
        /// Starts the polling thread before any other check, so a press ignored for lack of a Cnc,
        /// a disabled bit or an EMPTY type still gets a forced release when the pointer leaves. A
        /// disabled key shows translated message 16 for 3000 ms.
        /// </summary>
        private void button_MouseDown(object sender, MouseEventArgs e)
        {
            _ButtonDown = true;
            thMouseChecker = new Thread(MouseCheck);
            thMouseChecker.Priority = ThreadPriority.BelowNormal;
            thMouseChecker.Start();

            if (_Cnc == null)
                return;

            if (!SoftkeyEnabled())
            {
                _Cnc.warningMonitor1.WarningMessage(_Cnc.GetTranslatedMessage(16), 3000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                return;
            }

            if (_softKeyType == SOFTKEY_TYPE.EMPTY)
                return;

            try
            {
                ButtonPress();

                int keycode = 0;
                // For TOGGLE and ONOFF, PressCode is sent while the memory bit is set and
                // ReleaseCode otherwise, but only when the code parses to a positive number; the
                // bit is then flipped and written to the Cnc, so successive presses alternate the
                // two codes.
                if ((_softKeyType == SOFTKEY_TYPE.TOGGLE) || (_softKeyType == SOFTKEY_TYPE.ONOFF))
                {
                    _BitMemoryState = SoftkeyMemory();
                    if (_BitMemoryState == true)
                    {
                        if (!Int.TryParse(_PressCode, out keycode))
                            keycode = 0;
                    }
                    else
                    {
                        if (!Int.TryParse(_ReleaseCode, out keycode))
                            keycode = 0;
                    }

                    // Send keycode to PLC
                    if (keycode > 0)
                        _Cnc.SetPlcKeyCode(keycode, _ChannelId);

                    _BitMemoryState = !_BitMemoryState;
                    UpdateMemoryState();
                }
                else
                {
                    // Other types try, in order: the sequence when SendSequence is on (sent here
                    // only for OnPress), an integer code sent as is (0 and negatives included), a
                    // name ending in '.lua' (case-sensitive) run as a script, and last a name with
                    // its underscores removed that runs only if the rest is an integer, so '_12_'
                    // runs script '12'.
                    if (_SendSequence)
                    {
                        if (_sendCode == SOFTKEY_SENDCODE.OnPress)
                            SendCodeSequence();
                    }
                    else if (Int.TryParse(_PressCode, out keycode))
                    {
                        // Send keycode to PLC               
                        _Cnc.SetPlcKeyCode(keycode, _ChannelId);
                    }
                    else if (_PressCode.EndsWith(".lua"))
                    {
                        // Run the script
                        _Cnc.RunScript(_PressCode);
                    }
                    else
                    {
                        String scriptWithoutUnderline = _PressCode.Replace("_", "");
                        if (Int.TryParse(scriptWithoutUnderline, out keycode))
                            _Cnc.RunScript(scriptWithoutUnderline);
                    }
                }
            }
            catch(Exception ex)
            {
                // Exceptions from the Cnc calls are logged and not rethrown.
                Misc.LogException(ex,"Error in button_MouseDown()");
            }

        }

        /// <summary>
        /// A real mouse-up is ignored when the key is already released, which happens when the
        /// polling thread has released it first; calls with a null sender always run. TOGGLE,
        /// ONOFF, EMPTY and disabled keys send nothing here; DesignSoftkeys redraws them, restoring
        /// the look that matches the memory bit.
        /// </summary>
        private void button_MouseUp(object sender, MouseEventArgs e)
        {
            if (sender != null && !_ButtonDown)
                return;

            _ButtonDown = false;

            if (_Cnc == null)
                return;

            if (!SoftkeyEnabled() || _softKeyType == SOFTKEY_TYPE.EMPTY || _softKeyType == SOFTKEY_TYPE.TOGGLE || _softKeyType == SOFTKEY_TYPE.ONOFF)
            {
                DesignSoftkeys();
                SendFocusBack();
                return;
            }

            try
            {
                // The colour is restored first, then the release action runs, then the new softkey
                // state is requested; focus returns to the selected screen after the try block,
                // even when one of these threw.
                ButtonRelease();

                int keycode = 0;
                if (_SendSequence)
                {
                    if (_sendCode == SOFTKEY_SENDCODE.OnRelease)
                        SendCodeSequence();
                }
                else if (Int.TryParse(_ReleaseCode, out keycode))
                {
                    // Send keycode to PLC          
                    _Cnc.SetPlcKeyCode(keycode, _ChannelId);
                }
                else if (_ReleaseCode.EndsWith(".lua"))
                {
                    // Run the script
                    _Cnc.RunScript(_ReleaseCode);
                }
                else
                {
                    String scriptWithoutUnderline = _ReleaseCode.Replace("_", "");
                    if (Int.TryParse(scriptWithoutUnderline, out keycode))
                        _Cnc.RunScript(scriptWithoutUnderline);
                }

                SoftkeyUpdateState();
            }
            catch (Exception ex)
            {
                Misc.LogException(ex,"Error in button_MouseUp()");
            }

            SendFocusBack();
        }


        /// <summary>
        /// The pressed look is only the background frame turning orange; ButtonRelease copies the
        /// inner panel's colour back.
        /// </summary>
        private void ButtonPress()
        {
            SoftkeyPanelBackGround.BackColor = Color.Orange;
        }

        private void ButtonRelease()
        {
            SoftkeyPanelBackGround.BackColor = button.BackColor;
        }

        /// <summary>
        /// Hides the current screen when it is a pop-up whose id does not match the key's target.
        /// The target is PressCode or ReleaseCode for TOGGLE and ONOFF, chosen by _BitMemoryState.
        /// For an OnPress sequence it is whichever entry equals the selected id, and otherwise it
        /// is PressCode or ReleaseCode when either equals it. With no match screenId stays 0, so
        /// the pop-up is hidden unless its own id is 0.
        /// </summary>
        private void HidePopUpScreen()
        {
            if (_Cnc.SelectedScreen.SizeMode != Screen.Screen.ScreenSizeMode.PopUp)
                return;

            int screenId = 0;
            if ((_softKeyType == SOFTKEY_TYPE.TOGGLE || _softKeyType == SOFTKEY_TYPE.ONOFF))
            {
                if (!_BitMemoryState)
                {
                    if (!Int.TryParse(_PressCode, out screenId))
                        screenId = 0;
                }
                else
                {
                    if (!Int.TryParse(_ReleaseCode, out screenId))
                        screenId = 0;
                }
            }
            else
            {
                if ((_SendSequence) && (_sendCode == SOFTKEY_SENDCODE.OnPress))
                {
                    String[] CodesSequence = _CodeSequence.Split(',');
                    int tempScreenId = 0;
                    foreach (String s in CodesSequence)
                    {
                        if (Int.TryParse(s, out tempScreenId))
                        {
                            if (tempScreenId == _Cnc.SelectedScreenID)
                                screenId = tempScreenId;
                        }
                    }
                }
                else
                {
                    int keyCodePress = 0;
                    int keyCodeRelease = 0;
                    screenId = 0;

                    Int.TryParse(_PressCode, out keyCodePress);
                    Int.TryParse(_ReleaseCode, out keyCodeRelease);
                    if (keyCodePress == _Cnc.SelectedScreenID)
                        screenId = keyCodePress;
                    if (keyCodeRelease == _Cnc.SelectedScreenID)
                        screenId = keyCodeRelease;
                }
            }

            if (_Cnc.SelectedScreenID != screenId)
                _Cnc.SelectedScreen.Hide();
        }

        /// <summary>
        /// Gives focus to the Cnc's selected screen; both release paths that call this have already
        /// returned early when _Cnc is null.
        /// </summary>
        private void SendFocusBack()
        {
            _Cnc.SelectedScreen.Focus();
        }
        #endregion

        /// <summary>
        /// Keeps the inner panel inset by 3 pixels in the designer and 2 at run time, with 6 pixels
        /// less width and height, so a 120-by-70 control gives a 114-by-64 panel. The labels are
        /// then laid out again from lbLine1's current text only, and the released colour is applied
        /// again.
        /// </summary>
        private void SoftKeyButton_Resize(object sender, EventArgs e)
        {
            this.SuspendLayout();

            if (Misc.IsDesignMode())
            {
                button.Bounds = new Rectangle(3, 3, this.Width - 6, this.Height - 6);
            }
            else
            {
                button.Bounds = new Rectangle(2, 2, this.Width - 6, this.Height - 6);
            }

            pbImage.Location = new Point(3, Convert.ToInt32((button.Height - pbImage.Height) / 2));
            ButtonText(lbLine1.Text);
            ButtonRelease();

            this.ResumeLayout();

        }

        #region Supporting behaviors - Implementation of other interfaces for supporting the Windows Forms Designer and button container

        //
        // Summary:
        //     Gets or sets the binding context for the control.
        //
        // Returns:
        //     The System.Windows.Forms.BindingContext for the System.Windows.Forms.Control.
        public override System.Windows.Forms.BindingContext BindingContext
        {
            get
            {
                return _binding;
            }
            set
            {
                _binding = value;
            }
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            //I'm NOT invoking the base class here because it causes all of the controls inside of this control to get the same binding context.
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; base.Dispose releases the child
            // controls, and the polling loop stops once IsDisposed turns true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.button = new System.Windows.Forms.Panel();
            this.lbLine1 = new BRANELOR.Components.LabelEx.LabelEx();
            this.lbLine2 = new BRANELOR.Components.LabelEx.LabelEx();
            this.lbLine3 = new BRANELOR.Components.LabelEx.LabelEx();
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.SoftkeyPanelBackGround = new System.Windows.Forms.Panel();
            this.button.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.SuspendLayout();
            // 
            // button
            // 
            this.button.Controls.Add(this.lbLine1);
            this.button.Controls.Add(this.lbLine2);
            this.button.Controls.Add(this.lbLine3);
            this.button.Controls.Add(this.pbImage);
            this.button.Location = new System.Drawing.Point(0, 0);
            this.button.Name = "button";
            this.button.Size = new System.Drawing.Size(130, 76);
            this.button.TabIndex = 0;
            this.button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
            // 
            // lbLine1
            // 
            this.lbLine1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lbLine1.Location = new System.Drawing.Point(50, 18);
            this.lbLine1.Margin = new System.Windows.Forms.Padding(0);
            this.lbLine1.Name = "lbLine1";
            this.lbLine1.Size = new System.Drawing.Size(78, 38);
            this.lbLine1.TabIndex = 0;
            this.lbLine1.Text = "line1";
            this.lbLine1.AutoSize = false;
            this.lbLine1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbLine1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.lbLine1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
            // 
            // lbLine2
            // 
            this.lbLine2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lbLine2.Location = new System.Drawing.Point(49, 36);
            this.lbLine2.Margin = new System.Windows.Forms.Padding(0);
            this.lbLine2.Name = "lbLine2";
            this.lbLine2.Size = new System.Drawing.Size(78, 38);
            this.lbLine2.TabIndex = 1;
            this.lbLine2.Text = "line2";
            this.lbLine2.AutoSize = false;
            this.lbLine2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbLine2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.lbLine2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
            // 
            // lbLine3
            // 
            this.lbLine3.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lbLine3.Location = new System.Drawing.Point(49, 36);
            this.lbLine3.Margin = new System.Windows.Forms.Padding(0);
            this.lbLine3.Name = "lbLine3";
            this.lbLine3.Size = new System.Drawing.Size(78, 38);
            this.lbLine3.TabIndex = 2;
            this.lbLine3.Text = "line3";
            this.lbLine3.AutoSize = false;
            this.lbLine3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbLine3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.lbLine3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
            // 
            // pbImage
            // 
            this.pbImage.Location = new System.Drawing.Point(3, 18);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new System.Drawing.Size(35, 35);
            this.pbImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImage.TabIndex = 3;
            this.pbImage.TabStop = false;
            this.pbImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.pbImage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
            // 
            // SoftkeyPanelBackGround
            // 
            this.SoftkeyPanelBackGround.BackColor = System.Drawing.Color.Orange;
            this.SoftkeyPanelBackGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SoftkeyPanelBackGround.Location = new System.Drawing.Point(0, 0);
            this.SoftkeyPanelBackGround.Name = "SoftkeyPanelBackGround";
            this.SoftkeyPanelBackGround.Size = new System.Drawing.Size(120, 70);
            this.SoftkeyPanelBackGround.TabIndex = 2;
            // 
            // SoftKeyButton
            // 
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.button);
            this.Controls.Add(this.SoftkeyPanelBackGround);
            this.Name = "SoftKeyButton";
            this.Size = new System.Drawing.Size(120, 70);
            this.Resize += new System.EventHandler(this.SoftKeyButton_Resize);
            this.button.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

/*
 * Shows a horizontal row of up to ten CNC softkeys plus left and right expand panels, filled from
 * softkey descriptions that the Cnc object supplies for the current horizontal menu. Nothing
 * happens until the Cnc raises CncInitialized: the control then styles itself, hands the Cnc to
 * every button and starts a polling thread. FillNewStateSoftkeys picks a menu and loads level 1;
 * the expand panels page through levels 2 and 3, each level being the next block of _softkeyNumber
 * descriptions. UpdatePosition shares the control width among the visible buttons and panels. The
 * polling thread reads SoftkeysStructState, which the loaders fill, and copies mask bits into
 * memory bits for toggle keys.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using BRANELOR.Components.SoftKeyButton;

namespace BRANELOR.Components.SoftkeyTreeHorizontal
{
    [DisplayName("SoftkeyTreeHorizontal"),
    Description("BRANELOR CNC SoftkeyTreeHorizontal"),
    ToolboxItem(true),
    ToolboxBitmap(typeof(SoftkeyTreeHorizontal), "SoftkeyTreeHorizontal.bmp")]
    public partial class SoftkeyTreeHorizontal : UserControl
    {
        /// <summary>
        /// The setter of SoftkeyNumbersHorizontal gets the count by turning the member name into a
        /// number after removing the underscore, so renaming a member changes the count it yields.
        /// </summary>
        public enum SOFTKEYSNUMBER_HORIZONTAL
        {      
            _0 = 0,
            _1 = 1,
            _2 = 2,
            _3 = 3,
            _4 = 4,
            _5 = 5,
            _6 = 6,
            _7 = 7,
            _8 = 8,
            _9 = 9,
            _10 = 10
        }
        /// <summary>
        /// The level number comes from the member name, not its value: _2 has value 1 but is read
        /// as level 2 by FillPropertiesSoftkeys and StateSFK, so the names must stay in this form.
        /// </summary>
        private enum StateIndice
        {
            _1 = 0,
            _2,
            _3
        }

        /// <summary>
        /// Sizes SoftkeysStructState and bounds every description loop; only the first ten entries
        /// have a button.
        /// </summary>
        const int            MAX_SOFTKEYS_NUMBER = 30;
        const int             SFKExpandWidth = 30; //Width of the softkey expand
        const int             SFKExpandWidthTouch = 40; //Width of the softkey expand in touch screen

        private bool            SecondLevelFound = false; //Indicates presence of second level
        private bool            ThirdLevelFound = false; //Indicates presence of third level
        /// <summary>
        /// Current horizontal menu number; descriptions are looked up under the key "H" followed by
        /// this value, so "H0" until FillNewStateSoftkeys changes it.
        /// </summary>
        private int             StateHorizontal = 0;
        
        private StateIndice            _StateIndice    = StateIndice._1; //Indicates the stateIndice level
        private Cnc.Cnc         _Cnc            = null;
        private bool            _CncInitialized = false;
        private int             _ChannelId      = 1;
        private Cnc.Cnc.LANGUAGE _CncLanguage   = BRANELOR.Components.Cnc.Cnc.LANGUAGE.NONE;

        /// <summary>
        /// This field and _softkeyNumber are kept in step only by the SoftkeyNumbersHorizontal
        /// setter; the layout and level offsets use the int.
        /// </summary>
        private SOFTKEYSNUMBER_HORIZONTAL    _softkeyNumbersHorizontal   = SOFTKEYSNUMBER_HORIZONTAL._6;
                int                          _softkeyNumber              = 6; //The number of softkeys
        private Font                         _font                       = new Font("Microsoft Sans Serif", 11, FontStyle.Bold);
        
        private SoftkeyTreeVertical.SoftkeyTreeVertical             _SoftkeyTreeVertical;
        /// <summary>
        /// Written by FillPropertiesSoftkeys on the UI side and read by ThreadUpdateMemoryMask on
        /// its own thread; index n holds the description loaded for button n+1.
        /// </summary>
        private SoftKeyButton.SoftKeyButton.CNC_SOFTKEYSDESCRIPTION[] SoftkeysStructState = new SoftKeyButton.SoftKeyButton.CNC_SOFTKEYSDESCRIPTION[MAX_SOFTKEYS_NUMBER]; 

        /// <summary>
        /// Created in the constructor but started only once, from _Cnc_CncInitialized.
        /// </summary>
        private Thread          thUpdateMemoryMaskSFK = null;
        /// <summary>
        /// Private binding context returned by the BindingContext override below, so the control
        /// does not take its parent's context.
        /// </summary>
        private BindingContext  _binding              = new BindingContext();

        /// <summary>
        /// The polling thread is only built here; it needs a live Cnc, so starting it waits for the
        /// Cnc to report initialization.
        /// </summary>
        public SoftkeyTreeHorizontal()
        {
            InitializeComponent();
            SFKExpandLeft.BackColor = CncForm.BackColor;
            SFKExpandRight.BackColor = CncForm.BackColor;
            Width = 800;
            SFKExpandLeft.Height = SFKExpandLeft.Height = Height;
            SFKExpandLeft.Width = SFKExpandLeft.Width = 30;

            thUpdateMemoryMaskSFK = new Thread(ThreadUpdateMemoryMask);
            thUpdateMemoryMaskSFK.Priority = ThreadPriority.BelowNormal;
        }

        #region Public Properties
        /// <summary>
        /// The range 1 to 4 is kept by ignoring values outside it, so an invalid assignment leaves
        /// the old channel without an error.
        /// </summary>
        [Category("Cnc"),
        Browsable(true),
        Description("Channel ID to Softkey Button, the range of this ID is 1 to 4"),
        DefaultValue(1)]
        public int ChannelID
        {
            get { return _ChannelId; }
            set
            {
                if (value > 0 && value <= 4)
                    _ChannelId = value; 
            }
        }

        [Category("Cnc"),
        Browsable(true),
        DefaultValue(null),
        Description("Cnc to Softkey Button")]
        public Cnc.Cnc Cnc
        {
            get { return _Cnc; }
            set
            {
                // Handlers are hooked on each non-null assignment; all later setup is driven by
                // these two events.
                _Cnc = value;
                if (value != null)
                {
                    _Cnc.ReloadTranslation += new EventHandler(_Cnc_ReloadTranslation);
                    _Cnc.CncInitialized    += new EventHandler(_Cnc_CncInitialized);
                }
            }
        }
        /// <summary>
        /// Runs the one-time setup after the Cnc is ready, because styling and button setup read
        /// colours and settings from _Cnc.
        /// </summary>
        private void _Cnc_CncInitialized(object sender, EventArgs e)
        {
            // Guards against a second CncInitialized event: starting the same Thread object twice
            // throws, so the flag must be set only after a first successful pass.
            if (_CncInitialized)
                return;

            // Style first, then give each button the Cnc, and only then start the thread that
            // refreshes those buttons.
            SoftkeySetup();
            SetupSFK();
            thUpdateMemoryMaskSFK.Start();

            _CncInitialized = true;
        }
        private void _Cnc_ReloadTranslation(object sender, EventArgs e)
        {
            // _CncLanguage starts at NONE, so the first reload with any real language rebuilds the
            // row; later reloads with the same language do nothing.
            if (_CncLanguage == _Cnc.Language)
                return;

            // Reloads the current level and re-tests levels 2 and 3 so the expand colours match
            // the reloaded descriptions.
            FillPropertiesSoftkeys(_StateIndice);
            SecondLevelFound = StateSFK(StateIndice._2);
            ThirdLevelFound  = StateSFK(StateIndice._3);
            ExpandSFK();
            _CncLanguage = _Cnc.Language;
        }

        //Property to get the number of Softkeys
        //Typed as SOFTKEYSNUMBER_HORIZONTAL so it can be used with the designer.
        [Category("Cnc"),
        Browsable(true),
        Description(""),
        DefaultValue(false)]
        public SOFTKEYSNUMBER_HORIZONTAL SoftkeyNumbersHorizontal
        {
           get{return _softkeyNumbersHorizontal;}
           set 
           {
               _softkeyNumbersHorizontal = value;
               // For example _6 gives the string "_6", then "6", then the count 6; _0 gives 0,
               // which makes UpdatePosition hide every button.
               String number             = Convert.ToString(_softkeyNumbersHorizontal).Replace("_","");
               _softkeyNumber            = Convert.ToInt32(number);
               // Has no effect while no Cnc is assigned, so a count set at design time is laid out
               // only on a later resize.
               UpdatePosition();
           }
        }

        [Category("Cnc"),
        Browsable(true),
        Description(""),
        DefaultValue(false)]
        public SoftkeyTreeVertical.SoftkeyTreeVertical SoftkeyTreeVertical
        {
            get{return _SoftkeyTreeVertical;}
            set{_SoftkeyTreeVertical = value;}
        }

        [
        Category("Cnc"),
        Browsable(true),
        Description("Font definition"),
        ]
        public new Font Font
        {
            get { return _font; }
            // Hides the base Font; the new font is pushed straight to all ten buttons, and
            // SoftkeySetup reads it again when styling.
            set { _font = value; UpdateFontButtons(); }
        }

        #endregion

        /// <summary>
        /// Polls the Cnc softkey status every 100 ms until the Cnc starts deinitializing. For each
        /// toggle or on/off key whose memory bit differs from its mask bit, it copies the mask bit
        /// into memory, writes the whole status back and refreshes the matching button.
        /// </summary>
        private void ThreadUpdateMemoryMask()
        {
            SoftKeyButton.SoftKeyButton.SOFTKEY_STATUSTYPE SFK_Status = new SoftKeyButton.SoftKeyButton.SOFTKEY_STATUSTYPE();
            char[] tempMemorybits = null, tempMaskbits = null;
            int softkeyMemoryBit;
            int counter;

            while (!_Cnc.IsDeinitializing)
            {
                // SFK_Status is reused across passes; Sfk_Memory written below is sent back
                // through SetSoftkeyStatusInfo.
                _Cnc.GetSoftkeyStatusInfo(ref SFK_Status);

                //Will work with arrays of chars
                tempMemorybits = Convert.ToString(SFK_Status.Sfk_Memory,  2).PadLeft(32, '0').ToCharArray();
                tempMaskbits   = Convert.ToString(SFK_Status.Sfk_MEM_Mask, 2).PadLeft(32, '0').ToCharArray();

                //Must reverse the arrays to use the correct order: 01234567
                Array.Reverse(tempMemorybits);
                // After reversing, array index equals bit number: Sfk_Memory 5 gives "...0101"
                // padded to 32 characters, and reversed index 0 and index 2 hold '1'.
                Array.Reverse(tempMaskbits);

                // All 30 stored descriptions are checked, not only the visible ones.
                for (counter=0; counter<MAX_SOFTKEYS_NUMBER; counter++)
                {
                    // Only entries with an identification and a type spelled exactly TOGGLE or
                    // ONOFF are synced; their BitMemory must parse as a number, which is then used
                    // as the bit index.
                    if (SoftkeysStructState[counter].SoftkeysState_Indentification != ""  && 
                        (SoftkeysStructState[counter].SoftkeyType == "TOGGLE" || SoftkeysStructState[counter].SoftkeyType == "ONOFF"))
                        if (SoftkeysStructState[counter].BitMemory != "" && Int.TryParse(SoftkeysStructState[counter].BitMemory, out softkeyMemoryBit))
                        {
                            //Verify if the mask bit have a different value of the memory bit
                            if (tempMaskbits[softkeyMemoryBit] != tempMemorybits[softkeyMemoryBit])
                            {
                                //If different, the memory bit take the mask value
                                tempMemorybits[softkeyMemoryBit] = tempMaskbits[softkeyMemoryBit];
                                //Reverse a copy of the array of memory bit
                                char[] memoryBitsToStore = (char[])tempMemorybits.Clone();
                                // tempMemorybits keeps the change, so a later key in the same pass
                                // builds on this bit when the value is written again.
                                Array.Reverse(memoryBitsToStore);
                                //Store the updated memory value 
                                SFK_Status.Sfk_Memory = Convert.ToInt32(new string (memoryBitsToStore), 2);
                                //Save it
                                _Cnc.SetSoftkeyStatusInfo(SFK_Status);

                                //Refresh a softkey
                                switch (counter)
                                {
                                    // Only descriptions 0 to 9 have a button to refresh; entries
                                    // 10 to 29 still write memory but refresh nothing.
                                    case 0:
                                        General.Misc.InvokeWithLog(this, delegate(){softKeyButton1.LoadSoftkey();}, true, true);
                                        break;
                                    case 1:
                                        General.Misc.InvokeWithLog(this, delegate(){softKeyButton2.LoadSoftkey();}, true, true);
                                        break;
                                    case 2:
                                        General.Misc.InvokeWithLog(this, delegate(){softKeyButton3.LoadSoftkey();}, true, true);
                                        break;
                                    case 3:
                                        General.Misc.InvokeWithLog(this, delegate(){softKeyButton4.LoadSoftkey();}, true, true);
                                        break;
                                    case 4:
                                        General.Misc.InvokeWithLog(this, delegate(){softKeyButton5.LoadSoftkey();}, true, true);
                                        break;
                                    case 5:
                                        General.Misc.InvokeWithLog(this, delegate(){softKeyButton6.LoadSoftkey();}, true, true);
                                        break;
                                    case 6:
                                        General.Misc.InvokeWithLog(this, delegate(){softKeyButton7.LoadSoftkey();}, true, true);
                                        break;
                                    case 7:
                                        General.Misc.InvokeWithLog(this, delegate(){softKeyButton8.LoadSoftkey();}, true, true);
                                        break;
                                    case 8:
                                        General.Misc.InvokeWithLog(this, delegate(){softKeyButton9.LoadSoftkey();}, true, true);
                                        break;
                                    case 9:
                                        General.Misc.InvokeWithLog(this, delegate(){softKeyButton10.LoadSoftkey();}, true, true);
                                        break;
                                }
                            }
                        }
                }
                // The wait between polls; the loop only ends when _Cnc.IsDeinitializing becomes
                // true.
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Applies the Cnc's horizontal softkey colours, font, picture reduction and alignment to
        /// the expand panels and every CncSoftkey child; needs _Cnc to be set.
        /// </summary>
        private void SoftkeySetup()
        {
            BackColor = _Cnc.ColorOfHorizontalSoftkeysBackground;

            //Setup the appearance of the expands
            SFKExpandLeft.BorderStyle = BorderStyle.None;
            SFKExpandRight.BorderStyle = BorderStyle.None;

            SFKExpandLeft.BorderColor = Color.Black;
            SFKExpandRight.BorderColor = Color.Black;

            SFKExpandLeft.BorderThickness = 1;
            SFKExpandRight.BorderThickness = 1;

            //Setup the appearance of the softKeys
            foreach (Control ctrl in Controls)
            {
                if (ctrl is CncSoftkey.CncSoftkey)
                {
                    (ctrl as CncSoftkey.CncSoftkey).BorderThickness = 1;
                    (ctrl as CncSoftkey.CncSoftkey).BorderColor = Color.Black;
                    (ctrl as CncSoftkey.CncSoftkey).BackColor = _Cnc.ColorOfHorizontalSoftkeys;
                    (ctrl as CncSoftkey.CncSoftkey).BackColorOnPressed = _Cnc.ColorOfHorizontalSoftkeysPressed;
                    (ctrl as CncSoftkey.CncSoftkey).AutoUpdateText = false;
                    (ctrl as CncSoftkey.CncSoftkey).Font = Font;
                    (ctrl as CncSoftkey.CncSoftkey).PictureReduction = _Cnc.HorizontalSoftkeysPicReduction;
                    (ctrl as CncSoftkey.CncSoftkey).ForeColor = _Cnc.ColorOfHorizontalSoftkeysFont;
                    (ctrl as CncSoftkey.CncSoftkey).ForeColorOnPressed = _Cnc.ColorOfHorizontalSoftkeysFontPressed;

                    //Setup the softKey image align
                    switch (_Cnc.SoftkeyHorizontalPictureAlign)
                    {
                        // Values 0 to 3 pick one picture/text pairing each; any other value falls
                        // back to the same layout as 0.
                        case 0: // Picture Left and Text Left
                            (ctrl as CncSoftkey.CncSoftkey).PictureAlign = CncSoftkey.CncSoftkey.PictureAlignType.Left;
                            (ctrl as CncSoftkey.CncSoftkey).TextAlign = CncSoftkey.CncSoftkey.TextAlignType.Left;
                            break;
                        case 1: // Picture Right and Text Right
                            (ctrl as CncSoftkey.CncSoftkey).PictureAlign = CncSoftkey.CncSoftkey.PictureAlignType.Right;
                            (ctrl as CncSoftkey.CncSoftkey).TextAlign = CncSoftkey.CncSoftkey.TextAlignType.Right;
                            break;
                        case 2: // Picture Up and Text Down
                            (ctrl as CncSoftkey.CncSoftkey).PictureAlign = CncSoftkey.CncSoftkey.PictureAlignType.CenterTop;
                            (ctrl as CncSoftkey.CncSoftkey).TextAlign = CncSoftkey.CncSoftkey.TextAlignType.CenterBottom;
                            break;
                        case 3: // Picture Down and Text Up
                            (ctrl as CncSoftkey.CncSoftkey).PictureAlign = CncSoftkey.CncSoftkey.PictureAlignType.CenterBottom;
                            (ctrl as CncSoftkey.CncSoftkey).TextAlign = CncSoftkey.CncSoftkey.TextAlignType.CenterTop;
                            break;
                        default: // Picture Left and Text Left
                            (ctrl as CncSoftkey.CncSoftkey).PictureAlign = CncSoftkey.CncSoftkey.PictureAlignType.Left;
                            (ctrl as CncSoftkey.CncSoftkey).TextAlign = CncSoftkey.CncSoftkey.TextAlignType.Left;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the font on all ten buttons, hidden ones included, so they are ready if the count
        /// grows.
        /// </summary>
        private void UpdateFontButtons()
        {
            this.softKeyButton1.Font =
            this.softKeyButton2.Font =
            this.softKeyButton3.Font =
            this.softKeyButton4.Font =
            this.softKeyButton5.Font = _font;

            this.softKeyButton6.Font =
            this.softKeyButton7.Font =
            this.softKeyButton8.Font =
            this.softKeyButton9.Font =
            this.softKeyButton10.Font = _font;
        }

        /// <summary>
        /// Lays out the row: shows the first _softkeyNumber buttons, splits the free width among
        /// them and places the expand panels, using the spacing settings of the Cnc.
        /// </summary>
        private void UpdatePosition()
        {
            // Without a Cnc there are no spacing settings to use, so layout is skipped.
            if (_Cnc == null)
                return;
            
            SuspendLayout();

            //Visibilities
            softKeyButton1.Visible = false;
            softKeyButton2.Visible = false;
            softKeyButton3.Visible = false;
            softKeyButton4.Visible = false;
            softKeyButton5.Visible = false;
            softKeyButton6.Visible = false;
            softKeyButton7.Visible = false;
            softKeyButton8.Visible = false;
            softKeyButton9.Visible = false;
            softKeyButton10.Visible = false;

            // A count of zero hides everything and returns before the divisions below, which would
            // otherwise divide by zero.
            if (_softkeyNumber <= 0)
            {
                ResumeLayout();
                return;
            }
            if (_softkeyNumber >= 1)
                softKeyButton1.Visible = true;
            if (_softkeyNumber >= 2)
                softKeyButton2.Visible = true;
            if (_softkeyNumber >= 3)
                softKeyButton3.Visible = true;
            if (_softkeyNumber >= 4)
                softKeyButton4.Visible = true;
            if (_softkeyNumber >= 5)
                softKeyButton5.Visible = true;

            if (_softkeyNumber >= 6)
                softKeyButton6.Visible = true;
            if (_softkeyNumber >= 7)
                softKeyButton7.Visible = true;
            if (_softkeyNumber >= 8)
                softKeyButton8.Visible = true;
            if (_softkeyNumber >= 9)
                softKeyButton9.Visible = true;
            if (_softkeyNumber >= 10)
                softKeyButton10.Visible = true;

            
            //Resize
            Size normalSize;
            Size biggerSize;
            int width;
            int height;
            int plus = 0;
            bool  UseExpand = _Cnc.UseSfkHorizontalExpansion; 
            int   ExpandWidth = _Cnc.HorizontalSoftkeysExpansionWidth; 

            // Expansion is used only if it is switched on and has a positive width; otherwise it
            // counts as zero width.
            if (_Cnc.UseSfkHorizontalExpansion == false || _Cnc.HorizontalSoftkeysExpansionWidth <= 0)
            {
                ExpandWidth = 0;
                UseExpand = false;
            }

            //First Calculate the attributes and then make the positions
            if (_Cnc.UseTopBottomSpace)
            {
                // Buttons and panels sit at y = VerticalSpace; the space is taken from the height
                // once, or twice when a bottom gap is wanted too.
                SFKExpandLeft.Height = this.Height - 2 * _Cnc.VerticalSpace;
                height = this.Height - 2 * _Cnc.VerticalSpace;
            }
            else
            {
                SFKExpandLeft.Height = this.Height - _Cnc.VerticalSpace;
                height = this.Height - _Cnc.VerticalSpace;
            }

            // Must be set before the buttons are placed, since softKeyButton1 is positioned from
            // SFKExpandLeft.Right.
            SFKExpandLeft.Width = ExpandWidth;                           

            if (_Cnc.UseLateralSpace)
            {
                // With expand panels there are n+3 gaps: outer left, panel to button 1, n-1
                // between buttons, last button to right panel, outer right. For width 800, expand
                // 30, space 5 and 6 keys: 800 - 60 - 45 = 695.
                int espaco = this.Width - 2 * ExpandWidth - (_Cnc.HorizontalSpace * (_softkeyNumber + 3));
                //If don't have a expand, remove the size of two expands
                if (!UseExpand)
                    espaco = this.Width - 2 * ExpandWidth - (_Cnc.HorizontalSpace * (_softkeyNumber + 1));

                // Continuing the example: 695 / 6 = 115 with remainder 5.
                width = espaco / _softkeyNumber;
                plus = espaco % _softkeyNumber;

            }
            else
            {
                // Without outer margins there are n+1 gaps with panels, or only the n-1 gaps
                // between buttons without them.
                int espaco = this.Width - 2 * ExpandWidth - (_Cnc.HorizontalSpace * (_softkeyNumber + 1));
                //If don't have a expand, remove the size of two expands
                if (!UseExpand)
                    espaco = this.Width - 2 * ExpandWidth - (_Cnc.HorizontalSpace * (_softkeyNumber - 1));

                width = espaco / _softkeyNumber;
                plus = espaco % _softkeyNumber;
            }
            
            //Now, different sizes in order to fill the entire space
            normalSize = new Size(width, height);
            biggerSize = new Size(width + 1, height);

            // The remainder is spread one pixel each over the first buttons; with remainder 5
            // buttons 1 to 5 get 116 and button 6 gets 115, filling all 695 pixels. The remainder
            // is always below the count, so the last visible button keeps the normal width.
            if (plus>=1)
                softKeyButton1.Size = biggerSize;
            else
                softKeyButton1.Size = normalSize;

            if (plus>=2)
                softKeyButton2.Size = biggerSize;
            else
                softKeyButton2.Size = normalSize;

            if (plus>=3)
                softKeyButton3.Size = biggerSize;
            else
                softKeyButton3.Size = normalSize;

            if (plus>=4)
                softKeyButton4.Size = biggerSize;
            else
                softKeyButton4.Size = normalSize;

            if (plus>=5)
                softKeyButton5.Size = biggerSize;
            else
                softKeyButton5.Size = normalSize;

            if (plus>=6)
                softKeyButton6.Size = biggerSize;
            else
                softKeyButton6.Size = normalSize;

            if (plus>=7)
                softKeyButton7.Size = biggerSize;
            else
                softKeyButton7.Size = normalSize;

            if (plus>=8)
                softKeyButton8.Size = biggerSize;
            else
                softKeyButton8.Size = normalSize;

            if (plus>=9)
                softKeyButton9.Size = biggerSize;
            else
                softKeyButton9.Size = normalSize;

            if (plus>=10)
                softKeyButton10.Size = biggerSize;
            else
                softKeyButton10.Size = normalSize;


            // Button 1 starts after the left panel plus one gap, or at the outer margin when there
            // is no panel.
            if (UseExpand)
            {
                //Position
                if (_Cnc.UseLateralSpace)
                    SFKExpandLeft.Location = new Point(_Cnc.HorizontalSpace, _Cnc.VerticalSpace);
                else
                    SFKExpandLeft.Location = new Point(0, _Cnc.VerticalSpace);

                softKeyButton1.Location = new Point(SFKExpandLeft.Right + _Cnc.HorizontalSpace, _Cnc.VerticalSpace);
            }
            else
            {
                if (_Cnc.UseLateralSpace)
                    softKeyButton1.Location = new Point(_Cnc.HorizontalSpace, _Cnc.VerticalSpace);
                else
                    softKeyButton1.Location = new Point(0, _Cnc.VerticalSpace);
            }
            
            // Each button follows the previous one's right edge plus one gap; hidden buttons are
            // placed too, which keeps the chain unbroken.
            softKeyButton2.Location = new Point(softKeyButton1.Right  + _Cnc.HorizontalSpace, _Cnc.VerticalSpace);
            softKeyButton3.Location = new Point(softKeyButton2.Right  + _Cnc.HorizontalSpace, _Cnc.VerticalSpace);
            softKeyButton4.Location = new Point(softKeyButton3.Right  + _Cnc.HorizontalSpace, _Cnc.VerticalSpace);
            softKeyButton5.Location = new Point(softKeyButton4.Right  + _Cnc.HorizontalSpace, _Cnc.VerticalSpace);
            softKeyButton6.Location = new Point(softKeyButton5.Right  + _Cnc.HorizontalSpace, _Cnc.VerticalSpace);
            softKeyButton7.Location = new Point(softKeyButton6.Right  + _Cnc.HorizontalSpace, _Cnc.VerticalSpace);
            softKeyButton8.Location = new Point(softKeyButton7.Right  + _Cnc.HorizontalSpace, _Cnc.VerticalSpace);
            softKeyButton9.Location = new Point(softKeyButton8.Right  + _Cnc.HorizontalSpace, _Cnc.VerticalSpace);
            softKeyButton10.Location = new Point(softKeyButton9.Right + _Cnc.HorizontalSpace, _Cnc.VerticalSpace);
            
            // Panels are hidden first and shown again only when expansion is in use.
            SFKExpandLeft.Visible = false; 
            SFKExpandRight.Visible = false;

            if (UseExpand)
            {
                SFKExpandLeft.Visible = true; 
                SFKExpandRight.Visible = true;

                // The left panel gets its final size here; its width was already set above for
                // placing button 1.
                SFKExpandLeft.Size  = new Size(ExpandWidth, height);
                SFKExpandRight.Size = new Size(ExpandWidth, height);

                // The right panel is placed against the right edge, less the outer margin when
                // lateral space is used.
                if (_Cnc.UseLateralSpace)
                    SFKExpandRight.Location = new Point(this.Width - ExpandWidth - _Cnc.HorizontalSpace, _Cnc.VerticalSpace);
                else
                    SFKExpandRight.Location = new Point(this.Width - ExpandWidth, _Cnc.VerticalSpace);
            }

            ResumeLayout();
        }

        /// <summary>
        /// Loads one level of the current horizontal menu into the buttons and into
        /// SoftkeysStructState. The parameter shadows the field of the same name, so callers set
        /// the field and pass it in.
        /// </summary>
        private void FillPropertiesSoftkeys(StateIndice _StateIndice)
        {
            if (_Cnc == null) 
                return;

            // Every button is cleared and the stored descriptions reset, so keys not found below
            // stay empty.
            EraseSFK();
            Array.Clear(SoftkeysStructState, 0, MAX_SOFTKEYS_NUMBER);

            SoftKeyButton.SoftKeyButton.CNC_SOFTKEYSDESCRIPTION tempSoftkeysDescription = new SoftKeyButton.SoftKeyButton.CNC_SOFTKEYSDESCRIPTION();
            

            // Level 2 with 6 softkeys gives (2 - 1) * 6 = 6, so the descriptions "7", "8" and on
            // are read.
            int level = Convert.ToInt32(Convert.ToString(_StateIndice).Replace("_",""));
            level = (level - 1) * _softkeyNumber;

            for (int counter = 0; counter < MAX_SOFTKEYS_NUMBER; counter++)
            {
                // Stops at the first description the Cnc cannot supply; everything after it stays
                // cleared.
                if (!_Cnc.GetSoftkeyButtonDescription("H" + StateHorizontal.ToString(), Convert.ToString(level + counter + 1), ref tempSoftkeysDescription))
                    break;
                SoftkeysStructState[counter] = tempSoftkeysDescription;

                // Up to 30 descriptions are stored, but only the first ten map to buttons; a
                // description without an identification erases its button instead of loading it.
                switch (counter)
                {
                    case 0:
                        if (tempSoftkeysDescription.SoftkeysState_Indentification != "")
                            LoadSFK(ref softKeyButton1, tempSoftkeysDescription);
                        else
                            softKeyButton1.EraseSoftkey();
                        break;
                    case 1:
                        if (tempSoftkeysDescription.SoftkeysState_Indentification != "")
                            LoadSFK(ref softKeyButton2, tempSoftkeysDescription);
                        else
                            softKeyButton2.EraseSoftkey();
                        break;
                    case 2:
                        if (tempSoftkeysDescription.SoftkeysState_Indentification != "")
                            LoadSFK(ref softKeyButton3, tempSoftkeysDescription);
                        else
                            softKeyButton3.EraseSoftkey();
                        break;
                    case 3:
                        if (tempSoftkeysDescription.SoftkeysState_Indentification != "")
                            LoadSFK(ref softKeyButton4, tempSoftkeysDescription);
                        else
                            softKeyButton4.EraseSoftkey();
                        break;
                    case 4:
                        if (tempSoftkeysDescription.SoftkeysState_Indentification != "")
                            LoadSFK(ref softKeyButton5, tempSoftkeysDescription);
                        else
                            softKeyButton5.EraseSoftkey();
                        break;
                    case 5:
                        if (tempSoftkeysDescription.SoftkeysState_Indentification != "")
                            LoadSFK(ref softKeyButton6, tempSoftkeysDescription);
                        else
                            softKeyButton6.EraseSoftkey();
                        break;
                    case 6:
                        if (tempSoftkeysDescription.SoftkeysState_Indentification != "")
                            LoadSFK(ref softKeyButton7, tempSoftkeysDescription);
                        else
                            softKeyButton7.EraseSoftkey();
                        break;
                    case 7:
                        if (tempSoftkeysDescription.SoftkeysState_Indentification != "")
                            LoadSFK(ref softKeyButton8, tempSoftkeysDescription);
                        else
                            softKeyButton8.EraseSoftkey();
                        break;
                    case 8:
                        if (tempSoftkeysDescription.SoftkeysState_Indentification != "")
                            LoadSFK(ref softKeyButton9, tempSoftkeysDescription);
                        else
                            softKeyButton9.EraseSoftkey();
                        break;
                    case 9:
                        if (tempSoftkeysDescription.SoftkeysState_Indentification != "")
                            LoadSFK(ref softKeyButton10, tempSoftkeysDescription);
                        else
                            softKeyButton10.EraseSoftkey();
                        break;
                }
            }
        }
        
        /// <summary>
        /// Reports whether a level has any key: true as soon as one of the 30 descriptions from
        /// that level's offset has an identification. Used to decide whether the expand panels may
        /// move to levels 2 and 3.
        /// </summary>
        private bool StateSFK(StateIndice _StateIndice)
        {
            bool returnStateSFK = false;
            if (_Cnc == null) 
                return false;

            SoftKeyButton.SoftKeyButton.CNC_SOFTKEYSDESCRIPTION tempSoftkeysDescription = new SoftKeyButton.SoftKeyButton.CNC_SOFTKEYSDESCRIPTION();;

            int level = Convert.ToInt32(Convert.ToString(_StateIndice).Replace("_",""));
            level = (level - 1) * _softkeyNumber;

            for (int Counter = 0; Counter < MAX_SOFTKEYS_NUMBER; Counter++)
            {
                // Unlike FillPropertiesSoftkeys, a failed lookup does not end the search; later
                // numbers are still tried.
                if (_Cnc.GetSoftkeyButtonDescription("H" + StateHorizontal.ToString(), Convert.ToString(level + Counter + 1), ref tempSoftkeysDescription))
                    if (tempSoftkeysDescription.SoftkeysState_Indentification != "")
                    {
                        returnStateSFK = true;
                        break;
                    }
            }

            return returnStateSFK;
        }

        /// <summary>
        /// Copies one description into a button and then calls LoadSoftkey. Types are matched
        /// without regard to case; NORMAL and STANDARD both become Standard, TOGGLE and ONOFF both
        /// Toggle, EMPTY and BACKGROUND both Empty, and any other type leaves the button type as it
        /// was.
        /// </summary>
        private void LoadSFK(ref CncSoftkey.CncSoftkey SoftkeyButton, SoftKeyButton.SoftKeyButton.CNC_SOFTKEYSDESCRIPTION SoftkeysStruct)
        {
            //Button text and image
            switch (SoftkeysStruct.SoftkeyType.ToUpper())
            {
                case "EMPTY":
                    SoftkeyButton.Type = CncSoftkey.CncSoftkey.SoftkeyType.Empty;
                    break;
                case "NORMAL":
                    SoftkeyButton.Type = CncSoftkey.CncSoftkey.SoftkeyType.Standard;
                    break;
                case "TOGGLE":
                    SoftkeyButton.Type = CncSoftkey.CncSoftkey.SoftkeyType.Toggle;
                    break;
                case "ONOFF":
                    SoftkeyButton.Type = CncSoftkey.CncSoftkey.SoftkeyType.Toggle;
                    break;
                case "BACKGROUND":
                    SoftkeyButton.Type = CncSoftkey.CncSoftkey.SoftkeyType.Empty;
                    break;
                case "STANDARD":
                    SoftkeyButton.Type = CncSoftkey.CncSoftkey.SoftkeyType.Standard;
                    break;
            }
            // The Portuguese texts are the ones applied, whatever the Cnc language.
            SoftkeyButton.DescriptionText = SoftkeysStruct.MainTextPortuguese;
            SoftkeyButton.DescriptionTextOnPressed = SoftkeysStruct.SecundaryTextPortuguese;

            // Icon file names are joined to the root directory under SOFTKEYS\BITMAP\.
            SoftkeyButton.Image = _Cnc.DirectoryPathRoot + @"SOFTKEYS\BITMAP\" + SoftkeysStruct.MainIcon;
            SoftkeyButton.ImageOnPressed = _Cnc.DirectoryPathRoot + @"SOFTKEYS\BITMAP\" + SoftkeysStruct.SecundaryIcon;

            // With a code sequence, only the release code is set, and it is set from the sequence.
            if (SoftkeysStruct.CodeSequence == "")
            {
                SoftkeyButton.CodeOnPressed  = SoftkeysStruct.PressCode;
                SoftkeyButton.CodeOnReleased = SoftkeysStruct.ReleaseCode;
            }
            else
            {
                SoftkeyButton.CodeOnReleased = SoftkeysStruct.CodeSequence;
            }

            // Numeric bit numbers are turned into "b<byte>.<bit>" addresses; the lock bit uses a
            // different base byte from the memory bit.
            SoftkeyButton.MemoryBit = GetOldMemory(SoftkeysStruct.BitMemory, false);
            SoftkeyButton.LockBit = GetOldMemory(SoftkeysStruct.BitEnable, true);
            SoftkeyButton.NewStateHorizontal = SoftkeysStruct.NewStateHorizontal; 
            SoftkeyButton.NewStateVertical = SoftkeysStruct.NewStateVertical; //Only visual purposes

            //Special functions
            SoftkeyButton.RunScriptOnClick              = SoftkeysStruct.RunScriptOnClick;
            SoftkeyButton.ProgramToSelect               = SoftkeysStruct.ProgramToSelect;
            SoftkeyButton.MemoryAddressToIncrement      = SoftkeysStruct.MemoryAddressToIncrement;
            SoftkeyButton.ValueToIncrement              = SoftkeysStruct.ValueToIncrement;
            SoftkeyButton.SuperiorLimitToIncrement      = SoftkeysStruct.SuperiorLimitToIncrement;
            SoftkeyButton.InferiorLimitToIncrement      = SoftkeysStruct.InferiorLimitToIncrement;
            SoftkeyButton.MemoryAddressToSet            = SoftkeysStruct.MemoryAddressToSet;
            SoftkeyButton.ValueToSet                    = SoftkeysStruct.ValueToSet;
            SoftkeyButton.ProgramConversion             = SoftkeysStruct.ProgramConversion;

            // Called last, so the button redraws with all the properties above in place.
            SoftkeyButton.LoadSoftkey();
        }
        
        /// <summary>
        /// Turns a bit number into a byte/bit address string: byte = base + number / 8 and bit =
        /// number % 8. For 13 as a memory bit the base is 586, giving 586 + 1 and bit 5, so
        /// "b587.5"; as a lock bit the base is 558, giving "b559.5".
        /// </summary>
        private string GetOldMemory(string mem, bool lockMemory)
        {
            int memory = 0;
            int startPos = 558;

            if (lockMemory == false)
                startPos = 586;

            // Text that does not parse as an int, the empty string included, is returned
            // unchanged.
            bool rst = int.TryParse(mem,out memory);

            if (rst)
            {
                int memInt = (memory / 8);
                int memBool = (memory % 8);
                string memOut = "b" + (startPos + memInt).ToString() + "." + memBool.ToString();
                return memOut;
            }
            else
                return(mem);
        }

        /// <summary>
        /// Clears all ten buttons, visible or not, before a level is reloaded.
        /// </summary>
        private void EraseSFK()
        {
            softKeyButton1.EraseSoftkey();
            softKeyButton2.EraseSoftkey();
            softKeyButton3.EraseSoftkey();
            softKeyButton4.EraseSoftkey();
            softKeyButton5.EraseSoftkey();
            softKeyButton6.EraseSoftkey();
            softKeyButton7.EraseSoftkey();
            softKeyButton8.EraseSoftkey();
            softKeyButton9.EraseSoftkey();
            softKeyButton10.EraseSoftkey();
        }

        /// <summary>
        /// Hands the shared Cnc to each button; run once from _Cnc_CncInitialized before the
        /// polling thread starts.
        /// </summary>
        private void SetupSFK()
        {
            softKeyButton1.Cnc = Cnc;
            softKeyButton2.Cnc = Cnc;
            softKeyButton3.Cnc = Cnc;
            softKeyButton4.Cnc = Cnc;
            softKeyButton5.Cnc = Cnc;
            softKeyButton6.Cnc = Cnc;
            softKeyButton7.Cnc = Cnc;
            softKeyButton8.Cnc = Cnc;
            softKeyButton9.Cnc = Cnc;
            softKeyButton10.Cnc = Cnc;
        }

        /// <summary>
        /// Colours the expand panels to show where paging can go: both start in the normal colour
        /// and a side is switched to the expand colour when it can be used.
        /// </summary>
        private void ExpandSFK()
        {
            SFKExpandRight.BackColor = _Cnc.ColorOfHorizontalSoftkeys;
            SFKExpandLeft.BackColor  = _Cnc.ColorOfHorizontalSoftkeys;

            // Level 1 marks the right side only if level 2 exists; level 2 always marks the left
            // side and the right side only if level 3 exists; level 3 marks only the left side.
            switch(_StateIndice)
            {
                case StateIndice._1:
                    if (SecondLevelFound)
                    {
                        SFKExpandRight.BackColor = _Cnc.ColorOfHorizontalSoftkeysExpand;
                        SFKExpandLeft.BackColor = _Cnc.ColorOfHorizontalSoftkeys;
                    }
                    break;
                case StateIndice._2:
                    SFKExpandLeft.BackColor = _Cnc.ColorOfHorizontalSoftkeysExpand;
                    if (ThirdLevelFound)
                        SFKExpandRight.BackColor = _Cnc.ColorOfHorizontalSoftkeysExpand;
                    break;
                case StateIndice._3:
                    SFKExpandLeft.BackColor = _Cnc.ColorOfHorizontalSoftkeysExpand; 
                    SFKExpandRight.BackColor = _Cnc.ColorOfHorizontalSoftkeys;
                    break; 
            }
        }

        //Load horizontal softkey menu
        public void FillNewStateSoftkeys(string NewStateSoftkey)
        {
            // A text that is not a number, or the menu already shown, is ignored, so the default
            // "H0" menu cannot be requested before another menu has been loaded.
            int newState = 0;
            if (!Int.TryParse(NewStateSoftkey, out newState))
                return;
            if (StateHorizontal == newState)
                return;
            StateHorizontal = newState;

            // A new menu always opens at level 1, and the level flags are re-tested so paging and
            // colours match it.
            _StateIndice = StateIndice._1;
            FillPropertiesSoftkeys(_StateIndice);
            SecondLevelFound = StateSFK(StateIndice._2);    //Test the second level
            ThirdLevelFound = StateSFK(StateIndice._3);    //Test the third level
            ExpandSFK();
        }

        /// <summary>
        /// Let callers page the levels as if the panel was clicked; the handlers ignore sender and
        /// event arguments, so null is passed.
        /// </summary>
        public void SoftkeyButtonExpandLeftClick()
        {
            SFKLeft_Click(null, null);
        }

        public void SoftkeyButtonExpandRightClick()
        {
            SFKRight_Click(null, null);
        }

        public void SoftkeyButtonDown(SOFTKEYSNUMBER_HORIZONTAL ButtonNumber)
        {
        }

        public void SoftkeyButtonUp(SOFTKEYSNUMBER_HORIZONTAL ButtonNumber)
        {
        }
        /// <summary>
        /// Any size change lays the row out again; the work is skipped until a Cnc is assigned.
        /// </summary>
        public void SoftkeyTreeHorizontal_Resize(object sender, EventArgs e)
        {
            UpdatePosition();
        }

        /// <summary>
        /// Moves one level to the right only when that level was found to have keys; at level 3 a
        /// click does nothing.
        /// </summary>
        private void SFKRight_Click(object sender, EventArgs e)
        {
            switch (_StateIndice)
            {
                case StateIndice._1:
                    if (SecondLevelFound)
                    {
                        _StateIndice = StateIndice._2;
                        FillPropertiesSoftkeys(_StateIndice);
                        ExpandSFK();
                    }
                    break;
                case StateIndice._2:
                    if (ThirdLevelFound)
                    {
                        _StateIndice = StateIndice._3;
                        FillPropertiesSoftkeys(_StateIndice);
                        ExpandSFK();
                    }
                    break;
            }
        }

        /// <summary>
        /// Level 2 always returns to level 1; level 3 returns to level 2 only if level 2 has keys;
        /// at level 1 a click does nothing.
        /// </summary>
        private void SFKLeft_Click(object sender, EventArgs e)
        {
            switch (_StateIndice)
            {
                case StateIndice._3:
                    if (SecondLevelFound)
                    {
                        _StateIndice = StateIndice._2;
                        FillPropertiesSoftkeys(_StateIndice);
                        ExpandSFK();
                    }
                    break;
                case StateIndice._2:
                    _StateIndice = StateIndice._1;
                    FillPropertiesSoftkeys(_StateIndice);
                    ExpandSFK();
                    break;
            }
        }

        /// <summary>
        /// Returns the private context created with the control, so each instance keeps its own
        /// bindings apart from its parent's.
        /// </summary>
        public override BindingContext BindingContext
        {
            get { return _binding; }
            set { _binding = value; }
        }

        /// <summary>
        /// Empty override, so the base handling of a context change, including raising
        /// BindingContextChanged, is skipped.
        /// </summary>
        protected override void OnBindingContextChanged(EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base class dispose the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);    
        }
    }
}

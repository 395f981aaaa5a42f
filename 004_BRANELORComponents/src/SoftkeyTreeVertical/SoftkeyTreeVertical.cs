/*
 * Implements a vertical column of up to ten CNC softkeys plus an expansion button at the bottom,
 * all driven by a Cnc object. When the Cnc raises its initialization event, the control styles the
 * buttons, gives each one the Cnc and starts two background threads. One thread writes the current
 * time into the expansion button every second. The other polls the Cnc softkey memory every 100 ms
 * and reloads toggle buttons whose memory bit differs from the mask. Button contents come from
 * softkey descriptions looked up per vertical state ("V" plus StateVertical) and per level (1 or
 * 2, switched through the expansion button), and are kept in SoftkeysStructState, which both the
 * UI code and the polling thread read. Layout is recomputed on resize and when the softkey count
 * changes, splitting the height among the visible buttons using the Cnc spacing settings.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.ComponentModel;
using System.ComponentModel.Design;
using BRANELOR.Components.General;
using BRANELOR.Components.SoftkeyTreeHorizontal;
using BRANELOR.Components.SoftKeyButton;

namespace BRANELOR.Components.SoftkeyTreeVertical
{
    [ToolboxBitmap(typeof(SoftkeyTreeVertical), "SoftkeyTreeVertical.bmp")]
    [ToolboxItem(true)]
    [DisplayName("SoftkeyTreeVertical")]
    [Description("BRANELOR CNC SoftkeyTreeVertical")]
    public partial class SoftkeyTreeVertical : UserControl
    {
        #region CrossReference

        /// <summary>
        /// Size of SoftkeysStructState and the number of descriptions looked up per level; only the
        /// first ten have a button on screen, the rest are kept in the array only.
        /// </summary>
        const int MAX_SOFTKEYS_NUMBER = 20;
        /// <summary>
        /// Initial height given to the expansion button in the constructor; UpdatePosition later
        /// replaces it with the Cnc expansion height when expansion is enabled.
        /// </summary>
        const int SFKExpandHeight = 28;
        const int SFKExpandHeightTouch = 35;

        /// <summary>
        /// Cached result of StateSFK(StateIndice._2): true when the current vertical state has at
        /// least one described softkey on level 2. Refreshed on language reload and on state
        /// change, and read by ExpandSFK and the expansion click.
        /// </summary>
        bool SecondLevelFound= false;
        /// <summary>
        /// Level shown by the column. The member name without its underscore is parsed as a number
        /// ("_2" gives 2), so renaming these members would break the offset computed in
        /// FillPropertiesSoftkeys and StateSFK.
        /// </summary>
        enum StateIndice : int { _1 = 0, _2 = 1, };
        /// <summary>
        /// Current vertical state number; the description lookups use "V" followed by this number
        /// as the state key, e.g. state 3 is looked up as "V3".
        /// </summary>
        public int StateVertical = 0;

        /// <summary>
        /// Level currently shown; starts at level 1 and is toggled by SFKExpandVertical_Click or
        /// reset by FillNewStateSoftkeys.
        /// </summary>
        StateIndice _StateIndice = StateIndice._1;
        /// <summary>
        /// Softkey count choices; as with StateIndice, the SoftkeyNumbersVertical setter parses the
        /// member name without the underscore, so "_8" means eight buttons.
        /// </summary>
        public enum SOFTKEYSNUMBER_VERTICAL : int { _0 = 0, _1 = 1, _2 = 2, _3 = 3, _4 = 4, _5 = 5, _6 = 6, _7 = 7, _8 = 8, _9 = 9, _10 = 10 };

        /// <summary>
        /// Channel stored through ChannelID; the setter keeps it within 1 to 4.
        /// </summary>
        private int _ChannelId = 1;

        /// <summary>
        /// Language of the texts last loaded; starting at NONE lets the first ReloadTranslation go
        /// through, and later reloads are skipped while the language stays the same.
        /// </summary>
        private BRANELOR.Components.Cnc.Cnc.LANGUAGE _CncLanguage = BRANELOR.Components.Cnc.Cnc.LANGUAGE.NONE;

        private Cnc.Cnc _Cnc = null;
        /// <summary>
        /// Guards the one-time setup in _Cnc_CncInitialized, which also starts the two threads; a
        /// Thread object can only be started once.
        /// </summary>
        private bool _CncInitialized = false;

        private SOFTKEYSNUMBER_VERTICAL _softkeyNumbersVertical = SOFTKEYSNUMBER_VERTICAL._8;
        /// <summary>
        /// Integer copy of _softkeyNumbersVertical, used by the layout and by the per-level offset;
        /// both fields start at eight.
        /// </summary>
        private int _softkeyNumber = 8;

        private SoftkeyTreeHorizontal.SoftkeyTreeHorizontal _SoftkeyTreeHorizontal = null;

        /// <summary>
        /// Font applied to the ten softkeys by UpdateFontButtons and by SoftkeySetup.
        /// </summary>
        private Font _font = new Font("Microsoft Sans Serif", 11, FontStyle.Bold);
        /// <summary>
        /// Descriptions of the level currently shown, indexed like the buttons (entry 0 belongs to
        /// softKeyButton1). FillPropertiesSoftkeys writes it on the UI thread while
        /// ThreadUpdateMemoryMask reads it from its own thread.
        /// </summary>
        private SoftKeyButton.SoftKeyButton.CNC_SOFTKEYSDESCRIPTION[] SoftkeysStructState = new SoftKeyButton.SoftKeyButton.CNC_SOFTKEYSDESCRIPTION[MAX_SOFTKEYS_NUMBER];

        /// <summary>
        /// Own binding context, returned by the BindingContext override at the end of the class.
        /// </summary>
        private BindingContext _binding = new BindingContext();
        #endregion

        public SoftkeyTreeVertical()
        {
            InitializeComponent();
            // The expansion button starts with the CncForm background colour; ExpandSFK replaces
            // it once the Cnc texts are loaded.
            SFKExpandVertical.BT_BackColor = CncForm.BackColor;
            // Replaces the 880-pixel designer height; the Resize this raises calls UpdatePosition,
            // which returns at once while no Cnc is set.
            this.Height = 600;

            SFKExpandVertical.Height = SoftkeyTreeVertical.SFKExpandHeight;
            SFKExpandVertical.Width = this.Width;

            // Both threads are only created here; _Cnc_CncInitialized starts them, because their
            // loops read _Cnc.IsDeinitializing and therefore need a Cnc.
            thClock = new Thread(tmClockUpdate);
            thClock.Priority = ThreadPriority.Normal;

            thUpdateMemoryMaskSFK = new Thread(ThreadUpdateMemoryMask);
            thUpdateMemoryMaskSFK.Priority = ThreadPriority.BelowNormal;
        }

        #region Clock Update

        Thread thClock;

        private string Time;
        private DateTime dt;

        /// <summary>
        /// Clock loop: once a second it formats the current time as hours, minutes and seconds with
        /// two digits each, on a 24-hour clock from DateTime.Hour (9:05:03 in the evening shows as
        /// "21:05:03"), and writes it to the expansion button. It ends when the Cnc reports that it
        /// is deinitializing.
        /// </summary>
        void tmClockUpdate()
        {
            Font fntClock = new Font("Microsoft Sans Serif", 13, FontStyle.Bold);

            while (!_Cnc.IsDeinitializing)
            {
                try
                {
                    dt = DateTime.Now;
                    Time = String.Format("{0:00}:{1:00}:{2:00}", dt.Hour, dt.Minute, dt.Second);

                    // The text is handed to Misc.InvokeWithLog with this control, because this
                    // code runs on the clock thread while the button belongs to the UI thread.
                    Misc.InvokeWithLog(this, new Action(() =>
                    {
                        SFKExpandVertical.BT_Text = Time;
                    }), true, true);

                    Thread.Sleep(1000);
                }
                catch { }

            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// ID do Canal de trabalho do Softkey, o range deste Id é de 1 a 4.
        /// </summary>
        [Browsable(true)]
        [Category("Cnc")]
        [DefaultValue(1)]
        [Description("Channel ID to Softkey Button, the range of this ID is 1 to 4")]
        public int ChannelID
        {
            get { return _ChannelId; }
            set
            {
                // Values outside 1 to 4 are ignored and the previous channel stays; setting 5 on a
                // new control leaves 1.
                if ((value > 0) && (value <= 4))
                    _ChannelId = value;
            }
        }

        /// <summary>
        /// Recupera ou modifica o objeto estabelecido de CNC para o Softkey Button.
        /// </summary>
        [Browsable(true)]
        [Category("Cnc")]
        [Description("Cnc to Softkey Button")]
        [DefaultValue(null)]
        public BRANELOR.Components.Cnc.Cnc Cnc
        {
            get { return _Cnc; }
            set
            {
                // Only the handlers are attached here; the button setup waits for the Cnc to raise
                // CncInitialized.
                _Cnc = value;

                if (value != null)
                {
                    _Cnc.ReloadTranslation += _Cnc_ReloadTranslation;
                    _Cnc.CncInitialized += _Cnc_CncInitialized;
                }
            }
        }

        /// <summary>
        /// Runs the one-time setup when the Cnc reports it is ready: colours and alignment first,
        /// then the Cnc reference for each button, then both threads. Later events are ignored
        /// through _CncInitialized. Button contents are not loaded here; they come with the first
        /// ReloadTranslation.
        /// </summary>
        void _Cnc_CncInitialized(object sender, EventArgs e)
        {
            if (_CncInitialized)
                return;

            SoftkeySetup();
            SetupSFK();

            thClock.Start();
            thUpdateMemoryMaskSFK.Start();

            _CncInitialized = true;
        }

        /// <summary>
        /// Reloads the shown level in the new language, recomputes whether level 2 exists and
        /// recolours the expansion button. Because _CncLanguage starts at NONE, this is also where
        /// the buttons are first filled; calls with the language unchanged do nothing.
        /// </summary>
        void _Cnc_ReloadTranslation(object sender, EventArgs e)
        {
            if (_CncLanguage == _Cnc.Language)
                return;

            FillPropertiesSoftkeys(_StateIndice);
            SecondLevelFound = StateSFK(StateIndice._2);
            ExpandSFK();

            // Recorded last, so the guard above compares against the language actually loaded.
            _CncLanguage = _Cnc.Language;
        }

        /// <summary>
        /// Configura a quantidade de Softkeys e atualiza a posição das Softkeys e Softkey de expansão.
        /// </summary>
        [Browsable(true)]
        [Category("Cnc")]
        [DefaultValue(false)]
        [Description("")]
        public SOFTKEYSNUMBER_VERTICAL SoftkeyNumbersVertical
        {
            get { return _softkeyNumbersVertical; }
            set
            {
                _softkeyNumbersVertical = value;
                // Example: _10 becomes "10" and then 10; _0 gives zero, which makes UpdatePosition
                // hide every softkey.
                string ab = Convert.ToString(_softkeyNumbersVertical).Replace("_", "");
                _softkeyNumber = Convert.ToInt32(ab);
                // Layout follows at once; FillPropertiesSoftkeys and StateSFK use the new count as
                // their level offset only on their next call.
                UpdatePosition();
            }
        }

        /// <summary>
        /// Inclui UserControl Componente SoftkeyTreeHorizontal do APP-CnC na lib.
        /// </summary>        
        [Browsable(true)]
        [Category("Cnc")]
        [DefaultValue(false)]
        [Description("")]
        public BRANELOR.Components.SoftkeyTreeHorizontal.SoftkeyTreeHorizontal SoftkeyTreeHorizontal
        {
            get { return _SoftkeyTreeHorizontal; }
            set
            {
                _SoftkeyTreeHorizontal = value;
            }
        }

        /// <summary>
        /// Font property to display text on Softkeys
        /// </summary>
        [Browsable(true)]
        [Category("Cnc")]
        [Description("Font definition")]
        public Font Font
        {
            get { return _font; }
            set
            {
                // The new font is pushed to all ten buttons right away; SoftkeySetup copies it
                // again when the Cnc initializes.
                _font = value;
                UpdateFontButtons();
            }
        }
        #endregion Properties

        #region Thread Memory Mask update

        Thread thUpdateMemoryMaskSFK;

        /// <summary>
        /// Polling loop: it reads the softkey status from the Cnc, and for each toggle or on/off
        /// softkey of the current level whose memory bit differs from the same bit of the mask,
        /// copies the mask bit into memory, writes the status back and reloads that button on the
        /// UI thread.
        /// </summary>
        private void ThreadUpdateMemoryMask()
        {
            SoftKeyButton.SoftKeyButton.SOFTKEY_STATUSTYPE SoftKeyStatus = new SoftKeyButton.SoftKeyButton.SOFTKEY_STATUSTYPE();
            // Receives the bit number parsed from BitMemory for each entry checked.
            int SoftkeyIndex = 0;

            while (!_Cnc.IsDeinitializing)
            {
                // The status struct is refilled by reference on every pass, so changes written
                // back below are overwritten by the next read.
                _Cnc.GetSoftkeyStatusInfo(ref SoftKeyStatus);

                // Both words become 32-character binary strings padded with zeros on the left,
                // then are reversed so that index n holds bit n. Example: Sfk_Memory = 5 gives
                // "...0101"; after reversing, index 0 is '1', index 1 is '0' and index 2 is '1'.
                char[] MemoryMED = Convert.ToString(SoftKeyStatus.Sfk_Memory, 2).PadLeft(32, '0').ToCharArray();
                char[] MemoryMASK = Convert.ToString(SoftKeyStatus.Sfk_MEM_Mask, 2).PadLeft(32, '0').ToCharArray();

                Array.Reverse(MemoryMED);
                Array.Reverse(MemoryMASK);

                for (int i = 0; i < MAX_SOFTKEYS_NUMBER; i++)
                {
                    // Entries cleared by Array.Clear hold null strings; they pass this test but
                    // fail the type comparison below, so they are skipped as well.
                    if (SoftkeysStructState[i].SoftkeysState_Indentification != "")
                    {
                        if ((SoftkeysStructState[i].SoftkeyType == "TOGGLE") || (SoftkeysStructState[i].SoftkeyType == "ONOFF"))
                        {
                            if (SoftkeysStructState[i].BitMemory != "")
                            {
                                // BitMemory is used here as the raw bit number from the
                                // description, not the address that LoadSFK builds through
                                // GetOldMemory.
                                if (Int.TryParse(SoftkeysStructState[i].BitMemory, out SoftkeyIndex))
                                    if (MemoryMASK[SoftkeyIndex] != MemoryMED[SoftkeyIndex])
                                    {
                                        // Example: memory 5, mask 7 and BitMemory "1": index 1 is
                                        // '0' in memory and '1' in the mask, so it becomes '1';
                                        // reversed back and parsed in base 2 this gives 7, which
                                        // is written to the Cnc.
                                        MemoryMED[SoftkeyIndex] = MemoryMASK[SoftkeyIndex];
                                        Array.Reverse(MemoryMED);
                                        SoftKeyStatus.Sfk_Memory = Convert.ToInt32(new string(MemoryMED), 2);
                                        // Reversed again so that the remaining entries of this
                                        // pass still index bits from the least significant end.
                                        Array.Reverse(MemoryMED);
                                        _Cnc.SetSoftkeyStatusInfo(SoftKeyStatus);

                                        // Only the first ten descriptions have buttons; a changed
                                        // bit for entries 10 to 19 is written to the Cnc, but no
                                        // button is reloaded.
                                        switch (i)
                                        {
                                            case 0: Misc.InvokeWithLog(this, new Action(() => { softKeyButton1.LoadSoftkey(); }), true, true);
                                                break;

                                            case 1: Misc.InvokeWithLog(this, new Action(() => { softKeyButton2.LoadSoftkey(); }), true, true);
                                                break;

                                            case 2: Misc.InvokeWithLog(this, new Action(() => { softKeyButton3.LoadSoftkey(); }), true, true);
                                                break;

                                            case 3: Misc.InvokeWithLog(this, new Action(() => { softKeyButton4.LoadSoftkey(); }), true, true);
                                                break;

                                            case 4: Misc.InvokeWithLog(this, new Action(() => { softKeyButton5.LoadSoftkey(); }), true, true);
                                                break;

                                            case 5: Misc.InvokeWithLog(this, new Action(() => { softKeyButton6.LoadSoftkey(); }), true, true);
                                                break;

                                            case 6: Misc.InvokeWithLog(this, new Action(() => { softKeyButton7.LoadSoftkey(); }), true, true);
                                                break;

                                            case 7: Misc.InvokeWithLog(this, new Action(() => { softKeyButton8.LoadSoftkey(); }), true, true);
                                                break;

                                            case 8: Misc.InvokeWithLog(this, new Action(() => { softKeyButton9.LoadSoftkey(); }), true, true);
                                                break;

                                            case 9: Misc.InvokeWithLog(this, new Action(() => { softKeyButton10.LoadSoftkey(); }), true, true);
                                                break;
                                        }
                                    }
                            }
                        }
                    }
                }
                // One pass every 100 ms; the loop ends when the Cnc reports that it is
                // deinitializing.
                Thread.Sleep(100);
            }
        }

        #endregion

        #region Class methods

        /// <summary>
        /// Configura as cores dos botões do SoftkeyVertical,  
        /// conforme os parâmetros do Cnc.
        /// </summary>        
        private void SoftkeySetup()
        {
            // Background and button colours are taken from the Cnc, so this must run after the Cnc
            // is set.
            this.BackColor = _Cnc.ColorOfBackground;

            // Only CncSoftkey children are styled; the ButtonEx expansion button fails the type
            // test and keeps its own colours.
            foreach (Control c in this.Controls)
            {
                if (c is CncSoftkey.CncSoftkey)
                {
                    (c as CncSoftkey.CncSoftkey).BorderThickness = 1;
                    (c as CncSoftkey.CncSoftkey).BorderColor = Color.Black;
                    (c as CncSoftkey.CncSoftkey).BackColor = _Cnc.ColorOfVerticalSoftkeys;
                    (c as CncSoftkey.CncSoftkey).BackColorOnPressed = _Cnc.ColorOfVerticalSoftkeysPressed;
                    (c as CncSoftkey.CncSoftkey).AutoUpdateText = false;
                    (c as CncSoftkey.CncSoftkey).Font = this.Font;
                    (c as CncSoftkey.CncSoftkey).PictureReduction = _Cnc.VerticalSoftkeysPicReduction;
                    (c as CncSoftkey.CncSoftkey).ForeColor = _Cnc.ColorOfVerticalSoftkeysFont;
                    (c as CncSoftkey.CncSoftkey).ForeColorOnPressed = _Cnc.ColorOfVerticalSoftkeysFontPressed;

                    // Cnc alignment code: 0 is left, 1 is right, 2 puts the picture on top with
                    // the text below, 3 the reverse; any other value falls back to left.
                    switch (_Cnc.SoftkeyVerticalPictureAlign)
                    {
                        case 0:
                            (c as CncSoftkey.CncSoftkey).PictureAlign = CncSoftkey.CncSoftkey.PictureAlignType.Left;
                            (c as CncSoftkey.CncSoftkey).TextAlign = CncSoftkey.CncSoftkey.TextAlignType.Left; break;
                        case 1:
                            (c as CncSoftkey.CncSoftkey).PictureAlign = CncSoftkey.CncSoftkey.PictureAlignType.Right;
                            (c as CncSoftkey.CncSoftkey).TextAlign = CncSoftkey.CncSoftkey.TextAlignType.Right; break;
                        case 2:
                            (c as CncSoftkey.CncSoftkey).PictureAlign = CncSoftkey.CncSoftkey.PictureAlignType.CenterTop;
                            (c as CncSoftkey.CncSoftkey).TextAlign = CncSoftkey.CncSoftkey.TextAlignType.CenterBottom; break;
                        case 3:
                            (c as CncSoftkey.CncSoftkey).PictureAlign = CncSoftkey.CncSoftkey.PictureAlignType.CenterBottom;
                            (c as CncSoftkey.CncSoftkey).TextAlign = CncSoftkey.CncSoftkey.TextAlignType.CenterTop; break;
                        default:
                            (c as CncSoftkey.CncSoftkey).PictureAlign = CncSoftkey.CncSoftkey.PictureAlignType.Left;
                            (c as CncSoftkey.CncSoftkey).TextAlign = CncSoftkey.CncSoftkey.TextAlignType.Left; break;
                    }
                }
            }
        }

        /// <summary>
        /// Atualiza o Font do botões de acordo com o parâmetro definido pelo usuário.
        /// </summary>
        private void UpdateFontButtons()
        {
            // One chained assignment gives all ten buttons the same Font object.
            softKeyButton1.Font = softKeyButton2.Font = softKeyButton3.Font = softKeyButton4.Font = softKeyButton5.Font =
            softKeyButton6.Font = softKeyButton7.Font = softKeyButton8.Font = softKeyButton9.Font = softKeyButton10.Font = this.Font;
        }

        /// <summary>
        /// Atualiza a posição dos Softkeys AppCNC na tela
        /// de acordo com o espaçamento entre botões e a quantidade de botões configurada.
        /// </summary>      
        private void UpdatePosition()
        {
            // Without a Cnc there are no spacing settings, so the layout stays as it is; this is
            // the case for the resize triggered in the constructor.
            if (_Cnc == null)    return;

            this.SuspendLayout();

            // All ten buttons are hidden first and then the first _softkeyNumber are shown again,
            // so lowering the count hides the extra buttons.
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

            // Não atualiza nada se o conjunto de softkeys estiver como none
            if (_softkeyNumber <= 0)
            {
                this.ResumeLayout();
                return;
            }

            ////Habilita os botões Softkeys vísiveis informados no Property softkeyNumber 
            if (_softkeyNumber >= 1) softKeyButton1.Visible = true;
            if (_softkeyNumber >= 2) softKeyButton2.Visible = true;
            if (_softkeyNumber >= 3) softKeyButton3.Visible = true;
            if (_softkeyNumber >= 4) softKeyButton4.Visible = true;
            if (_softkeyNumber >= 5) softKeyButton5.Visible = true;
            if (_softkeyNumber >= 6) softKeyButton6.Visible = true;
            if (_softkeyNumber >= 7) softKeyButton7.Visible = true;
            if (_softkeyNumber >= 8) softKeyButton8.Visible = true;
            if (_softkeyNumber >= 9) softKeyButton9.Visible = true;
            if (_softkeyNumber >= 10) softKeyButton10.Visible = true;

            // True when a horizontal softkey row is configured below, that is, when both its
            // height and its button count are non-zero.
            bool fHS = _Cnc.HorizontalSoftkeysHeigth != 0 && _Cnc.HorizontalSoftkeysButtons != 0;

            Size buttonSizeNormal;  // Size para botões sem soma de remanescente da divisão
            Size buttonSizeNormalPlus;  // Size para botões com soma de remanescente da divisão
            int _Remaining = 0;

            // The expansion button counts only when it is enabled and has a positive height;
            // otherwise its height is taken as zero and it stays hidden.
            bool blnSFKExpandVertical = _Cnc.UseSfkVerticalExpansion;
            int height_SFKExpandVertical = _Cnc.VerticalSoftkeysExpansionHeigth;
            if (!_Cnc.UseSfkVerticalExpansion || _Cnc.VerticalSoftkeysExpansionHeigth <= 0)
            {
                height_SFKExpandVertical = 0;
                blnSFKExpandVertical = false;
            }

            int _width_Floor, _height_Floor;
            // With lateral space the buttons leave HorizontalSpace on both sides; without it only
            // on the left, since every button sits at x = HorizontalSpace.
            if (_Cnc.UseLateralSpace)
                _width_Floor = this.Width - (_Cnc.HorizontalSpace * 2);
            else
                _width_Floor = this.Width - _Cnc.HorizontalSpace;

            // Each branch removes the expansion height and the gaps, then splits the rest among
            // the visible buttons. With top and bottom space on screen there is a gap above the
            // first button, between buttons, before the expansion button and below it, so eight
            // buttons with expansion give 10 gaps (n + 2) and 9 without it (n + 1).
            if (fHS) // Há outro tree horizontal abaixo
            {
                if (_Cnc.UseTopBottomSpaceScreen)
                {
                    // Example: Height 600, expansion height 28, VerticalSpace 5 and eight buttons
                    // give 600 - 28 - 5 * 10 = 522, so each button gets 65 pixels and 2 remain.
                    int _subtotalVertical = this.Height - height_SFKExpandVertical - (_Cnc.VerticalSpace * (_softkeyNumber + 2));
                    if (!blnSFKExpandVertical)  // Expansão não está habilitda, logo, não há espaçamento
                        _subtotalVertical = this.Height - height_SFKExpandVertical - (_Cnc.VerticalSpace * (_softkeyNumber + 1));

                    _height_Floor = _subtotalVertical / _softkeyNumber;
                    _Remaining = _subtotalVertical % _softkeyNumber;
                }
                else
                {
                    // Without screen space there is no gap at the top or the bottom: n - 1 gaps
                    // between buttons plus one before the expansion button, or only n - 1 when it
                    // is hidden.
                    int _subtotalVertical = this.Height -  height_SFKExpandVertical - (_Cnc.VerticalSpace * (_softkeyNumber));
                    if(!blnSFKExpandVertical)
                        _subtotalVertical = this.Height - height_SFKExpandVertical - (_Cnc.VerticalSpace * (_softkeyNumber - 1));

                    _height_Floor = _subtotalVertical / _softkeyNumber;
                    _Remaining = _subtotalVertical % _softkeyNumber;
                }
                buttonSizeNormal = new Size(_width_Floor, _height_Floor);
                buttonSizeNormalPlus = new Size(_width_Floor, _height_Floor + 1);
            }
            else if (_Cnc.UseTopBottomSpace) // não há sfk horizontal em baixo
            {
                // With no horizontal row below but with top and bottom space, screen space counts
                // the same gaps as in the first branch.
                if (_Cnc.UseTopBottomSpaceScreen)
                {
                    int _subtotalVertical = this.Height - height_SFKExpandVertical - (_Cnc.VerticalSpace * (_softkeyNumber + 2));
                    if (!blnSFKExpandVertical)
                        _subtotalVertical = this.Height - height_SFKExpandVertical - (_Cnc.VerticalSpace * (_softkeyNumber + 1));
                    else
                        _subtotalVertical = this.Height - height_SFKExpandVertical - (_Cnc.VerticalSpace * (_softkeyNumber + 2));

                    _height_Floor = _subtotalVertical / _softkeyNumber;
                    _Remaining = _subtotalVertical % _softkeyNumber;
                }
                else
                {
                    // Without screen space the buttons start at y = 0, but one gap is kept at the
                    // bottom: eight buttons with expansion give 7 + 1 + 1 = 9 gaps, and 8 without
                    // it.
                    int _subtotalVertical = this.Height - height_SFKExpandVertical - (_Cnc.VerticalSpace * (_softkeyNumber + 1));
                    if (!blnSFKExpandVertical)
                        _subtotalVertical = this.Height - height_SFKExpandVertical - (_Cnc.VerticalSpace * (_softkeyNumber));
                    else
                        _subtotalVertical = this.Height - height_SFKExpandVertical - (_Cnc.VerticalSpace * (_softkeyNumber + 1));

                    _height_Floor = _subtotalVertical / _softkeyNumber;
                    _Remaining = _subtotalVertical % _softkeyNumber;
                }
                buttonSizeNormal = new Size(_width_Floor, _height_Floor);
                buttonSizeNormalPlus = new Size(_width_Floor, _height_Floor + 1);
            }
            else
            {
                // With no horizontal row and no top or bottom space, the gap counts match the
                // first branch.
                if (_Cnc.UseTopBottomSpaceScreen)
                {
                    int _subtotalVertical = this.Height - height_SFKExpandVertical - (_Cnc.VerticalSpace * (_softkeyNumber + 2));
                    if (!blnSFKExpandVertical)
                        _subtotalVertical = this.Height - height_SFKExpandVertical - (_Cnc.VerticalSpace * (_softkeyNumber + 1));

                    _height_Floor = _subtotalVertical / _softkeyNumber;
                    _Remaining = _subtotalVertical % _softkeyNumber;
                }
                else
                {
                    int _subtotalVertical = this.Height - height_SFKExpandVertical - (_Cnc.VerticalSpace * (_softkeyNumber));
                    if (!blnSFKExpandVertical)
                        _subtotalVertical = this.Height - height_SFKExpandVertical - (_Cnc.VerticalSpace * (_softkeyNumber - 1));

                    _height_Floor = _subtotalVertical / _softkeyNumber;
                    _Remaining = _subtotalVertical % _softkeyNumber;
                }
                buttonSizeNormal = new Size(_width_Floor, _height_Floor);
                buttonSizeNormalPlus = new Size(_width_Floor, _height_Floor + 1);
            }

            // The remainder is always smaller than _softkeyNumber, so the first _Remaining buttons
            // get one extra pixel and together they fill the height exactly: in the example
            // buttons 1 and 2 are 66 high and the other six 65 (2 * 66 + 6 * 65 = 522). Hidden
            // buttons are sized too.
            if (_Remaining >= 1)    softKeyButton1.Size = buttonSizeNormalPlus;  else softKeyButton1.Size = buttonSizeNormal;
            if (_Remaining >= 2)    softKeyButton2.Size = buttonSizeNormalPlus;  else softKeyButton2.Size = buttonSizeNormal;
            if (_Remaining >= 3)    softKeyButton3.Size = buttonSizeNormalPlus;  else softKeyButton3.Size = buttonSizeNormal;
            if (_Remaining >= 4)    softKeyButton4.Size = buttonSizeNormalPlus;  else softKeyButton4.Size = buttonSizeNormal;
            if (_Remaining >= 5)    softKeyButton5.Size = buttonSizeNormalPlus;  else softKeyButton5.Size = buttonSizeNormal;
            if (_Remaining >= 6)    softKeyButton6.Size = buttonSizeNormalPlus;  else softKeyButton6.Size = buttonSizeNormal;
            if (_Remaining >= 7)    softKeyButton7.Size = buttonSizeNormalPlus;  else softKeyButton7.Size = buttonSizeNormal;
            if (_Remaining >= 8)    softKeyButton8.Size = buttonSizeNormalPlus;  else softKeyButton8.Size = buttonSizeNormal;
            if (_Remaining >= 9)    softKeyButton9.Size = buttonSizeNormalPlus;  else softKeyButton9.Size = buttonSizeNormal;
            if (_Remaining >= 10)   softKeyButton10.Size = buttonSizeNormalPlus; else softKeyButton10.Size = buttonSizeNormal;

            // Atualiza posição dos softkeys na tela                       
            if (_Cnc.UseTopBottomSpaceScreen)
                softKeyButton1.Location = new Point(_Cnc.HorizontalSpace, _Cnc.VerticalSpace);
            else
                softKeyButton1.Location = new Point(_Cnc.HorizontalSpace, 0);

            // Each button starts VerticalSpace below the bottom of the previous one, so the sizes
            // must be set before these positions. In the example button 8 ends at 5 + 522 + 7 * 5
            // = 562.
            softKeyButton2.Location = new Point(_Cnc.HorizontalSpace, softKeyButton1.Bottom + _Cnc.VerticalSpace);
            softKeyButton3.Location = new Point(_Cnc.HorizontalSpace, softKeyButton2.Bottom + _Cnc.VerticalSpace);
            softKeyButton4.Location = new Point(_Cnc.HorizontalSpace, softKeyButton3.Bottom + _Cnc.VerticalSpace);
            softKeyButton5.Location = new Point(_Cnc.HorizontalSpace, softKeyButton4.Bottom + _Cnc.VerticalSpace);
            softKeyButton6.Location = new Point(_Cnc.HorizontalSpace, softKeyButton5.Bottom + _Cnc.VerticalSpace);
            softKeyButton7.Location = new Point(_Cnc.HorizontalSpace, softKeyButton6.Bottom + _Cnc.VerticalSpace);
            softKeyButton8.Location = new Point(_Cnc.HorizontalSpace, softKeyButton7.Bottom + _Cnc.VerticalSpace);
            softKeyButton9.Location = new Point(_Cnc.HorizontalSpace, softKeyButton8.Bottom + _Cnc.VerticalSpace);
            softKeyButton10.Location = new Point(_Cnc.HorizontalSpace, softKeyButton9.Bottom + _Cnc.VerticalSpace);

            // Atualiza posição do SFKExpandVertical ///
            SFKExpandVertical.Visible = false;
            // The expansion button is placed at the bottom; in the example it sits at 600 - 28 - 5
            // = 567, one gap below button 8.
            if (blnSFKExpandVertical == true)
            {
                SFKExpandVertical.Visible = true;
                if (_Cnc.UseLateralSpace)
                    SFKExpandVertical.Size = new Size(this.Width - (_Cnc.HorizontalSpace * 2), height_SFKExpandVertical);
                else
                    SFKExpandVertical.Size = new Size(this.Width - _Cnc.HorizontalSpace, height_SFKExpandVertical);

                if (fHS)
                {
                    if (_Cnc.UseTopBottomSpaceScreen)
                        SFKExpandVertical.Location = new Point(_Cnc.HorizontalSpace, (this.Height - height_SFKExpandVertical - _Cnc.VerticalSpace));
                    else
                        SFKExpandVertical.Location = new Point(_Cnc.HorizontalSpace, (this.Height - height_SFKExpandVertical));
                }
                else
                {
                    // Without a horizontal row, either spacing option keeps a gap below the
                    // expansion button.
                    if (_Cnc.UseTopBottomSpace || _Cnc.UseTopBottomSpaceScreen)
                        SFKExpandVertical.Location = new Point(_Cnc.HorizontalSpace, (this.Height - height_SFKExpandVertical - _Cnc.VerticalSpace));
                    else
                        SFKExpandVertical.Location = new Point(_Cnc.HorizontalSpace, (this.Height - height_SFKExpandVertical));
                }
            }
            this.ResumeLayout();
        }

        /// <summary>
        /// Carrega as informações das Softkeys de acordo com o nível selecionado.
        /// SAÍDA: SoftkeysStructState. 
        /// </summary>   
        private void FillPropertiesSoftkeys(StateIndice _StateIndice)
        {
            // Without a Cnc there is nothing to look up, so the buttons keep their current
            // contents.
            if (_Cnc == null) return;
            // All buttons and stored descriptions are cleared first, so positions past the last
            // description found stay blank and the polling thread does not act on entries from the
            // previous level.
            EraseSFK();
            Array.Clear(SoftkeysStructState, 0, MAX_SOFTKEYS_NUMBER);

            SoftKeyButton.SoftKeyButton.CNC_SOFTKEYSDESCRIPTION SoftkeysStruct = new SoftKeyButton.SoftKeyButton.CNC_SOFTKEYSDESCRIPTION();
            int Indice = Convert.ToInt32(Convert.ToString(_StateIndice).Replace("_", ""));
            // Level offset: level 2 with eight softkeys starts at 8, so keys "9" to "28" of state
            // "V" + StateVertical are queried; level 1 queries "1" to "20".
            Indice = (Indice - 1) * _softkeyNumber;

            for (int i = 0; i < MAX_SOFTKEYS_NUMBER; i++)
            {
                // The first failed lookup ends the loop; the entries after it stay cleared.
                if (_Cnc.GetSoftkeyButtonDescription("V" + StateVertical.ToString(), Convert.ToString(Indice + i + 1), ref SoftkeysStruct) == false)
                    break;

                // Stored even when its identification is empty, so the polling thread sees the
                // same list that drives the buttons.
                SoftkeysStructState[i] = SoftkeysStruct;

                // Only indices 0 to 9 map to buttons; a description with an empty identification
                // blanks its button instead of loading it.
                switch (i)
                {
                    case 0:
                        if (SoftkeysStruct.SoftkeysState_Indentification != "")
                            LoadSFK(ref softKeyButton1, SoftkeysStruct);
                        else
                            softKeyButton1.EraseSoftkey();
                        break;

                    case 1:
                        if (SoftkeysStruct.SoftkeysState_Indentification != "")
                            LoadSFK(ref softKeyButton2, SoftkeysStruct);
                        else
                            softKeyButton2.EraseSoftkey();
                        break;

                    case 2:
                        if (SoftkeysStruct.SoftkeysState_Indentification != "")
                            LoadSFK(ref softKeyButton3, SoftkeysStruct);
                        else
                            softKeyButton3.EraseSoftkey();

                        break;

                    case 3:
                        if (SoftkeysStruct.SoftkeysState_Indentification != "")
                            LoadSFK(ref softKeyButton4, SoftkeysStruct);
                        else
                            softKeyButton4.EraseSoftkey();
                        break;

                    case 4:
                        if (SoftkeysStruct.SoftkeysState_Indentification != "")
                            LoadSFK(ref softKeyButton5, SoftkeysStruct);
                        else
                            softKeyButton5.EraseSoftkey();
                        break;

                    case 5:
                        if (SoftkeysStruct.SoftkeysState_Indentification != "")
                            LoadSFK(ref softKeyButton6, SoftkeysStruct);
                        else
                            softKeyButton6.EraseSoftkey();
                        break;

                    case 6:
                        if (SoftkeysStruct.SoftkeysState_Indentification != "")
                            LoadSFK(ref softKeyButton7, SoftkeysStruct);
                        else
                            softKeyButton7.EraseSoftkey();
                        break;

                    case 7:
                        if (SoftkeysStruct.SoftkeysState_Indentification != "")
                            LoadSFK(ref softKeyButton8, SoftkeysStruct);
                        else
                            softKeyButton8.EraseSoftkey();
                        break;

                    case 8:
                        if (SoftkeysStruct.SoftkeysState_Indentification != "")
                            LoadSFK(ref softKeyButton9, SoftkeysStruct);
                        else
                            softKeyButton9.EraseSoftkey();
                        break;

                    case 9:
                        if (SoftkeysStruct.SoftkeysState_Indentification != "")
                            LoadSFK(ref softKeyButton10, SoftkeysStruct);
                        else
                            softKeyButton10.EraseSoftkey();
                        break;
                }
            }
        }

        /// <summary>
        /// Verifica se os Softkeys de acordo com o nível selecionado possuem alguma propriedade.
        /// </summary>  
        private bool StateSFK(StateIndice _StateIndice)
        {
            // Unlike FillPropertiesSoftkeys, a failed lookup does not stop the search; all 20
            // positions of the level are tried until one has a non-empty identification.
            bool State = false;
            if (_Cnc == null) return false;

            SoftKeyButton.SoftKeyButton.CNC_SOFTKEYSDESCRIPTION SoftkeysStruct = new SoftKeyButton.SoftKeyButton.CNC_SOFTKEYSDESCRIPTION();
            // Same offset as in FillPropertiesSoftkeys; it uses _softkeyNumber, so the level 2
            // result depends on the current softkey count.
            int Indice = Convert.ToInt32(Convert.ToString(_StateIndice).Replace("_", ""));
            Indice = (Indice - 1) * _softkeyNumber;

            for (int i = 0; i < MAX_SOFTKEYS_NUMBER; i++)
            {
                if (_Cnc.GetSoftkeyButtonDescription("V" + StateVertical.ToString(), Convert.ToString(Indice + i + 1), ref SoftkeysStruct) == true)
                {
                    if (SoftkeysStruct.SoftkeysState_Indentification != "")
                    {
                        State = true;
                        break;
                    }
                }
            }
            return State;
        }

        /// <summary>
        /// Carrega as Softkeys por propriedades respectivamente.
        /// </summary>  
        private void LoadSFK(ref CncSoftkey.CncSoftkey SoftkeyButton, SoftKeyButton.SoftKeyButton.CNC_SOFTKEYSDESCRIPTION SoftkeysStruct)
        {
            // The type text is compared in upper case: "STANDARD" and "NORMAL" both give Standard,
            // "ONOFF" behaves as a toggle, "BACKGROUND" as Empty, and an unknown text leaves Type
            // as it was.
            switch (SoftkeysStruct.SoftkeyType.ToUpper())
            {
                case "EMPTY":
                    SoftkeyButton.Type = CncSoftkey.CncSoftkey.SoftkeyType.Empty; break;

                case "STANDARD":
                case "NORMAL":
                    SoftkeyButton.Type = CncSoftkey.CncSoftkey.SoftkeyType.Standard; break;

                case "TOGGLE":
                    SoftkeyButton.Type = CncSoftkey.CncSoftkey.SoftkeyType.Toggle; break;

                case "ONOFF":
                    SoftkeyButton.Type = CncSoftkey.CncSoftkey.SoftkeyType.Toggle; break;

                case "BACKGROUND":           
                    SoftkeyButton.Type = CncSoftkey.CncSoftkey.SoftkeyType.Empty;  break;
            }

            // Button texts always come from the Portuguese fields of the description.
            SoftkeyButton.DescriptionText = SoftkeysStruct.MainTextPortuguese;
            SoftkeyButton.DescriptionTextOnPressed = SoftkeysStruct.SecundaryTextPortuguese;
            // Icon file names are appended to the Cnc root directory under SOFTKEYS\BITMAP\.
            SoftkeyButton.Image = _Cnc.DirectoryPathRoot + @"SOFTKEYS\BITMAP\" + SoftkeysStruct.MainIcon;
            SoftkeyButton.ImageOnPressed = _Cnc.DirectoryPathRoot + @"SOFTKEYS\BITMAP\" + SoftkeysStruct.SecundaryIcon;

            // When a code sequence is given it goes to the released code, and the pressed and
            // released codes of the description are not assigned.
            if (SoftkeysStruct.CodeSequence == "")
            {
                SoftkeyButton.CodeOnPressed = SoftkeysStruct.PressCode;
                SoftkeyButton.CodeOnReleased = SoftkeysStruct.ReleaseCode;
            }
            else
            {
                SoftkeyButton.CodeOnReleased = SoftkeysStruct.CodeSequence;
            }

            // Plain bit numbers are turned into byte.bit addresses by GetOldMemory, with different
            // base bytes for memory bits and lock bits.
            SoftkeyButton.MemoryBit = GetOldMemory(SoftkeysStruct.BitMemory, false);
            SoftkeyButton.LockBit = GetOldMemory(SoftkeysStruct.BitEnable, true);
            SoftkeyButton.NewStateHorizontal = SoftkeysStruct.NewStateHorizontal;
            SoftkeyButton.NewStateVertical = SoftkeysStruct.NewStateVertical;
            SoftkeyButton.RunScriptOnClick = SoftkeysStruct.RunScriptOnClick;
            SoftkeyButton.ProgramToSelect = SoftkeysStruct.ProgramToSelect;
            SoftkeyButton.MemoryAddressToIncrement = SoftkeysStruct.MemoryAddressToIncrement;
            SoftkeyButton.ValueToIncrement = SoftkeysStruct.ValueToIncrement;
            SoftkeyButton.SuperiorLimitToIncrement = SoftkeysStruct.SuperiorLimitToIncrement;
            SoftkeyButton.InferiorLimitToIncrement = SoftkeysStruct.InferiorLimitToIncrement;
            SoftkeyButton.MemoryAddressToSet = SoftkeysStruct.MemoryAddressToSet;
            SoftkeyButton.ValueToSet = SoftkeysStruct.ValueToSet;
            SoftkeyButton.ProgramConversion = SoftkeysStruct.ProgramConversion;

            // Called last, after every property has been assigned.
            SoftkeyButton.LoadSoftkey();
        }

        /// <summary>
        /// Converte os endereços de memória antigo para os atuais.
        /// </summary> 
        private string GetOldMemory(string mem, bool lockMemory)
        {
            // A numeric input n becomes "b" + (base + n / 8) + "." + (n % 8), with base 558 for
            // lock bits and 586 for memory bits; anything that does not parse as an integer is
            // returned unchanged. Example: "13" gives offset 1 and bit 5, so "b587.5" as a memory
            // bit and "b559.5" as a lock bit.
            int nMem = 0;
            int nMemOld = 558;

            if (!lockMemory)
                nMemOld = 586;

            if (int.TryParse(mem, out nMem))
            {
                int offset = nMem / 8;
                int bit = nMem % 8;

                string memoryOld = "b" + (nMemOld + offset).ToString() + "." + bit.ToString();
                return memoryOld;
            }
            return mem;
        }

        /// <summary>
        /// Apaga as informações das Softkeys de acordo com o nível selecionado.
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
        /// Inclui os Users Controls Softkeys Vertical ao Componente Cnc.
        /// </summary>        
        private void SetupSFK()
        {
            // Each button receives the same Cnc as this control; this runs from
            // _Cnc_CncInitialized after SoftkeySetup.
            softKeyButton1.Cnc = this.Cnc;
            softKeyButton2.Cnc = this.Cnc;
            softKeyButton3.Cnc = this.Cnc;
            softKeyButton4.Cnc = this.Cnc;
            softKeyButton5.Cnc = this.Cnc;
            softKeyButton6.Cnc = this.Cnc;
            softKeyButton7.Cnc = this.Cnc;
            softKeyButton8.Cnc = this.Cnc;
            softKeyButton9.Cnc = this.Cnc;
            softKeyButton10.Cnc = this.Cnc;
        }

        /// <summary>
        /// Configura a cor do Softkey de expansão de acordo com o nível selecionado.
        /// </summary>     
        private void ExpandSFK()
        {
            // The normal colour is set first; the expand colour replaces it on level 1 only when a
            // level 2 exists, and always on level 2.
            SFKExpandVertical.BT_BackColor = _Cnc.ColorOfVerticalSoftkeys;

            switch (_StateIndice)
            {
                case StateIndice._1:
                    if (SecondLevelFound == true)
                        SFKExpandVertical.BT_BackColor = _Cnc.ColorOfVerticalSoftkeysExpand;
                    break;

                case StateIndice._2:
                    SFKExpandVertical.BT_BackColor = _Cnc.ColorOfVerticalSoftkeysExpand;
                    break;
            }
        }
        #endregion Class methods

        #region Class Events

        /// <summary>
        /// Troca das Vertical Softkeys quando parâmetro é alterado.
        /// </summary>  
        public void FillNewStateSoftkeys(string NewStateSoftkey)
        {
            // Switches to another vertical state given as text. Non-numeric input or the state
            // already shown is ignored; otherwise the column returns to level 1, loads it, checks
            // for a level 2 and recolours the expansion button.
            int StateT = 0;

            if (!Int.TryParse(NewStateSoftkey, out StateT))            
                return;

            if (StateVertical == StateT)
                return;

            StateVertical = StateT;
            _StateIndice = StateIndice._1;
            FillPropertiesSoftkeys(_StateIndice);
            SecondLevelFound = StateSFK(StateIndice._2);
            ExpandSFK();
        }

        public void SoftkeyButtonExpandClick()
        {
            // Takes the same path as a click on the expansion button; the handler does not read
            // its arguments, so nulls are passed.
            SFKExpandVertical_Click(null, null);
        }

        public void SoftkeyButtonDown(SOFTKEYSNUMBER_VERTICAL ButtonNumber)
        {
        }

        public void SoftkeyButtonUp(SOFTKEYSNUMBER_VERTICAL ButtonNumber)
        {
        }

        public void SoftkeyTreeVertical_Resize(object sender, System.EventArgs e)
        {
            // Every resize recomputes sizes and positions from the current height and the Cnc
            // spacing settings.
            UpdatePosition();
        }

        private void SFKExpandVertical_Click(object sender, System.EventArgs e)
        {
            // From level 1 it moves to level 2 only when SecondLevelFound is set; from level 2 it
            // always returns to level 1. SecondLevelFound is not recomputed here, because the
            // vertical state does not change.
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
                    _StateIndice = StateIndice._1;
                    FillPropertiesSoftkeys(_StateIndice);
                    ExpandSFK();
                    break;
            }
        }
        #endregion        

        #region Component binding

        /// <summary>
        /// Returns this control's own BindingContext instead of the one a Control takes from its
        /// parent.
        /// </summary>
        public override BindingContext BindingContext
        {
            get { return _binding; }
            set { _binding = value; }
        }

        /// <summary>
        /// Empty override: the base method, which raises BindingContextChanged, is not called.
        /// </summary>
        protected override void OnBindingContextChanged(EventArgs e)
        {
        }

        #endregion
    }
}

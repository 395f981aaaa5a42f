/*
 * Builds a grid of CncDataBox editors and binds each box to one memory address in a run that
 * starts at a base address written like "#500". _Cnc_ScreenUpdate rebuilds the grid in a fixed
 * order. It discards all child controls, creates rows × columns boxes named "dtb0", "dtb1" and so
 * on, then applies colors, fonts, positions and value ranges. The number in each box name is the
 * box index, and both the layout and the address assignment parse it back. UpdateFonts measures
 * one box height into txtH, which UpdateSizeLocation reads, so fonts must be applied before
 * layout. A rebuild leaves the new boxes without the Cnc, addresses and edition setting, so the
 * Cnc-initialized handler and the Font, row and column setters follow it with SetEdition and
 * UpdateMemoryAddresses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BRANELOR.Components.Cnc;
using BRANELOR.Components.CncDataBox;
using BRANELOR.Components.General;

namespace BRANELOR.Components.CncDataBoxesTable {
    public partial class CncDataBoxesTable : CncUserControl {

        /// <summary>
        /// Grid dimensions. Their product is the number of boxes each rebuild creates, and the
        /// property setters keep each of them at 1 or more.
        /// </summary>
        private int _DBT_NumberOfCollumns = 2;
        private int _DBT_NumberOfRows = 5;
        /// <summary>
        /// Pixel gaps between rows and between columns. UpdateSizeLocation uses them both for each
        /// box position and for the total control size.
        /// </summary>
        private int _DBT_SpaceRows = 10;
        private int _DBT_SpaceColumns = 30;
        private int _DBT_FieldWidth = 150;
        private int _DBT_VariableNameWidth = 100;
        /// <summary>
        /// Base address as text. UpdateMemoryAddresses reads a number from it only when it contains
        /// '#': "#500" gives 500, while "500" gives 0.
        /// </summary>
        private string _DBT_InitialAddress = "#500";
        private int _SpaceRows = 4;
        private int _SpaceColumns = 25;
        private bool _DBT_ShowVariableName = false;
        /// <summary>
        /// Numeric base address parsed from _DBT_InitialAddress. It is 0 when parsing fails.
        /// </summary>
        private int _InitialAddress;
        private Font _DBT_FontOfField = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
        private Font _DBT_FontOfVariableName = new Font("Microsoft Sans Serif", 14, FontStyle.Regular);
        private Color _DBT_FieldSelectedBackColor = Color.Blue;
        private Color _DBT_FieldSelectedFontColor = Color.White;
        private Color _DBT_FieldStandardBackColor = Color.White;
        private Color _DBT_FieldStandardFontColor = Color.Black;
        private Color _DBT_FieldEditingBackColor = Color.Green;
        private Color _DBT_FieldEditingFontColor = Color.White;
        private Color _DBT_BackColor = Color.White;
        private Color _DBT_CollumnBackColor = Color.LightGray;
        private int H = 0;
        private int W = 0;
        private int collumnsW = 0;
        private int collumnsH = 0;
        private int spaceH = 0;
        private int txtAdW = 0;
        private int txtValW = 0;
        /// <summary>
        /// Height of one box after fonts and borders are applied. The row pitch is txtH +
        /// _DBT_SpaceRows. It stays 0 until UpdateFonts finds at least one box.
        /// </summary>
        private int txtH = 0;
        private bool _DBT_AllowedEdition = true;
        private bool _DBT_HasBorder = true;
        private Cnc.Cnc.MODE_USER _User;
        private MemoryFormat MemoryFormatCurrent = MemoryFormat.Byte;
        private MemoryFormat MemoryFormatPLC = MemoryFormat.Byte;
        private MemorySpecialFormat MemoryCustomFormat = MemorySpecialFormat.Unsigned;
        private bool _OpenNumberKeyboard = true;

        /// <summary>
        /// Format and range defaults that UpdateRangeAndFormat copies onto every box. The float
        /// limits are passed to the boxes as strings.
        /// </summary>
        private int _DB_DigitsInteger = 4;
        private int _DB_DigitsFractional = 1;
        private float _DB_ValueMaximum = 9999;
        private float _DB_ValueMinimum = 0;

        public const int PARH_MEMO_SIZE_BYTES = 1024;
        public const int PLC_MEMO_SIZE_BYTES = 8192;
        public const int INTERFACE_MEMO_SIZE_BYTES = 64;
        public const int PLC_MAX_PROGRAM_SIZE = 2097152;             // valor maximo em bytes
        public const string PLC_FOLDER = "PLC\\";
        public const string PLC_FILE = "PLC.COD";
        public const string PLCNEW_FILE = "PLCNEW.COD";
        public const string PLC_SOURCE_FOLDER = "PLC\\SOURCE\\";
        public const string PLC_INCLUDE_FOLDER = "PLC\\SOURCE\\INCLUDE\\";
        public const string PLC_VARIABLES_FOLDER = "PLC\\SOURCE\\VARIABLES\\";
        public const string PLC_COMPILE_FOLDER = "PLC\\SOURCE\\COMPILE\\";
        public const string PLC_INPUT_FILE = "input.xml";
        public const string PLC_OUTPUT_FILE = "output.xml";
        public const string PLC_SYSTEM_FILE = "system_variables.xml";
        public const string PLC_VARIABLES_FILE = "variables.xml";
        public const string PLC_BLOCKS_FILE = "blocks.xml";

        public enum MemoryType {
            PLC_memory = 0,
            H_memory = 1,
        }
        public enum MemoryFormat {
            Bit = 0,
            Byte = 1,
            Word = 2,
            Long = 3,
            Int = 4,
            Float = 5,
        }

        public enum MemorySpecialFormat {
            ASCII = 0,
            Binary = 1,
            Unsigned = 2,
            Signed = 3,
            Hex = 4,
        }

        /// <summary>
        /// Pairs a base address and table size with fixed-length byte and float tables, laid out
        /// for marshaling as a structure.
        /// </summary>
        public struct PLC_MEMORY_STATUSYPE {
            public int AddressBase;
            public int TableSize;

            /// <summary>
            /// ByValArray with SizeConst marshals the array inline with exactly 64 elements. The
            /// array assigned here must therefore have that length.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = INTERFACE_MEMO_SIZE_BYTES)]
            public byte[] PlcMemoryTable;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = INTERFACE_MEMO_SIZE_BYTES)]
            public float[] RegHMemoryTable;

            /// <summary>
            /// The struct's arrays are null by default. Call this before marshaling so that both
            /// tables exist at the length SizeConst expects.
            /// </summary>
            public void Initialize() {
                AddressBase = 0;
                TableSize = 0;
                PlcMemoryTable = new byte[INTERFACE_MEMO_SIZE_BYTES];
                RegHMemoryTable = new float[INTERFACE_MEMO_SIZE_BYTES];
            }
        }

        /// <summary>
        /// InitializeComponent adds the lbError label. The rebuild below clears Controls when it
        /// runs, so the label stays only while the rebuild is skipped by its guard.
        /// </summary>
        public CncDataBoxesTable() {
            InitializeComponent();
            _Cnc_ScreenUpdate();
        }

        public void GoToAddress(int index, bool isPLC) {
            btGoToOk_Click(null, null);
        }

        private void btGoToOk_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// The rebuild comes first because it replaces every box. SetEdition and
        /// UpdateMemoryAddresses then act on the new boxes, now that the Cnc is available.
        /// </summary>
        protected override void _Cnc_CncInitialized(object sender, EventArgs e) {
            this._Cnc_ScreenUpdate();
            SetEdition();
            UpdateMemoryAddresses();
        }

        protected override void _Cnc_ScreenUpdate() {
            // The rebuild proceeds when the form reports its layout as resumed, or when running in
            // the designer. Otherwise the existing children are kept, and later Update calls loop
            // over whatever is already in Controls.
            if (!CncForm.IsResumedLayout && !General.Misc.IsDesignMode()) return;

            SuspendLayout();
            List<CncDataBox.CncDataBox> dbList = new List<CncDataBox.CncDataBox>();
            // With the defaults of 2 columns and 5 rows, count is 10 boxes, named dtb0 through
            // dtb9.
            int count = _DBT_NumberOfCollumns * _DBT_NumberOfRows;
            for (int i = 0; i < count; i++) {
                dbList.Add(new CncDataBox.CncDataBox());
                // The numeric suffix is the box index, which UpdateSizeLocation and
                // UpdateMemoryAddresses parse back. A different naming scheme would break both the
                // positions and the addresses.
                dbList[i].Name = "dtb" + (i).ToString();
                dbList[i].UpdateType = CncDataBox.CncDataBox.UpdateTypeList.AutoBoth;
            }
            // This clears both the previous boxes and the designer's label before the new set is
            // added.
            Controls.Clear();
            Controls.AddRange(dbList.ToArray());
            // UpdateFonts must run before UpdateSizeLocation, because it sets txtH, which the row
            // positions and the control height depend on.
            UpdateColors();
            UpdateFonts();
            UpdateSizeLocation();
            UpdateRangeAndFormat();
            ResumeLayout();
        }

        /// <summary>
        /// Copies the six standard, editing and selected colors onto every box already in Controls.
        /// It does not rebuild the grid.
        /// </summary>
        void UpdateColors() {
            foreach (Control c in this.Controls) {
                if (c is CncDataBox.CncDataBox) {
                    (c as CncDataBox.CncDataBox).BackColorStandard = _DBT_FieldStandardBackColor;
                    (c as CncDataBox.CncDataBox).BackColorWhileEditing = _DBT_FieldEditingBackColor;
                    (c as CncDataBox.CncDataBox).BackColorWhileSelected = _DBT_FieldSelectedBackColor;

                    (c as CncDataBox.CncDataBox).ForeColorStandard = _DBT_FieldStandardFontColor;
                    (c as CncDataBox.CncDataBox).ForeColorWhileEditing = _DBT_FieldEditingFontColor;
                    (c as CncDataBox.CncDataBox).ForeColorWhileSelected = _DBT_FieldSelectedFontColor;
                }
            }
        }

        void UpdateFonts() {
            foreach (Control c in this.Controls) {
                if (c is CncDataBox.CncDataBox) {
                    // The border setting is applied here with the font because both affect the box
                    // height read below; the font comes last, as Mono sets a box's height again
                    // only when its font changes.
                    if (_DBT_HasBorder)
                        (c as CncDataBox.CncDataBox).BorderStyle = BorderStyle.FixedSingle;
                    else
                        (c as CncDataBox.CncDataBox).BorderStyle = BorderStyle.None;
                    (c as CncDataBox.CncDataBox).Font = this.Font;
                }
            }

            // Height is read only after every box has its font and border. All boxes share those
            // settings, so the first box's height stands for all of them. With no boxes, txtH
            // keeps its previous value.
            foreach (Control c in this.Controls) {
                if (c is CncDataBox.CncDataBox) {
                    txtH = (c as CncDataBox.CncDataBox).Height;
                    break;
                }
            }
        }

        /// <summary>
        /// Positions boxes column by column from the index in their names, then sizes the control
        /// to fit the whole grid exactly.
        /// </summary>
        void UpdateSizeLocation() {
            foreach (Control c in this.Controls) {
                if (c is CncDataBox.CncDataBox) {
                    int index = 0;
                    string name = (c as CncDataBox.CncDataBox).Name.Replace("dtb", "");
                    (c as CncDataBox.CncDataBox).Visible = true;
                    (c as CncDataBox.CncDataBox).BringToFront();


                    // When parsing fails, TryParse sets index to 0, so the box lands on top of
                    // dtb0.
                    bool success = int.TryParse(name, out index);

                    // A red background marks a box name that could not be parsed. This goes
                    // through the BackColor property, which also reruns UpdateColors.
                    if (!success) {
                        this.BackColor = Color.Red;
                    }

                    // Boxes fill column by column. With 5 rows, index 7 gives column 7 / 5 = 1 and
                    // row 7 - 5 = 2. With the defaults its x position is 1 × (150 + 30) = 180 and
                    // its y position is 2 × (txtH + 10).
                    int collumnIndex = index / _DBT_NumberOfRows;
                    int rowIndex = index - collumnIndex * _DBT_NumberOfRows;

                    (c as CncDataBox.CncDataBox).Width = _DBT_FieldWidth;
                    (c as CncDataBox.CncDataBox).Location = new Point(collumnIndex * _DBT_FieldWidth + collumnIndex * _DBT_SpaceColumns, rowIndex * txtH + rowIndex * _DBT_SpaceRows);

                }
            }
            // With the defaults, the width is 2 × 150 + 1 × 30 = 330 and the height is 5 × txtH +
            // 4 × 10. A change in size raises Resize, which calls this method again. That second
            // pass computes the same size, so it stops there. It also means any size set from
            // outside is replaced by this computed one.
            this.Size = new Size(_DBT_NumberOfCollumns * _DBT_FieldWidth + (_DBT_NumberOfCollumns - 1) * _DBT_SpaceColumns, _DBT_NumberOfRows * txtH + (_DBT_NumberOfRows - 1) * _DBT_SpaceRows);
        }

        /// <summary>
        /// Copies the digit counts, the min/max limits and the keyboard flag onto every current
        /// box. The float limits are converted to text with ToString, which uses the current
        /// culture.
        /// </summary>
        void UpdateRangeAndFormat() {
            foreach (Control c in this.Controls) {
                if (c is CncDataBox.CncDataBox) {
                    (c as CncDataBox.CncDataBox).DigitsFractional = _DB_DigitsFractional;
                    (c as CncDataBox.CncDataBox).DigitsInteger = _DB_DigitsInteger;
                    (c as CncDataBox.CncDataBox).ValueMaximum = _DB_ValueMaximum.ToString();
                    (c as CncDataBox.CncDataBox).ValueMinimum = _DB_ValueMinimum.ToString();
                    (c as CncDataBox.CncDataBox).OpenNumberKeyboard = _OpenNumberKeyboard;
                }
            }
        }

        /// <summary>
        /// Does nothing until a Cnc is assigned, so address setters have no visible effect before
        /// then. _Cnc_CncInitialized runs this again once the Cnc is ready.
        /// </summary>
        void UpdateMemoryAddresses() {
            if (_Cnc == null) return;
            string address = "";
            // Replace removes every '#' in the string. Without any '#', the address stays empty
            // and the base becomes 0.
            if (_DBT_InitialAddress.Contains("#")) {
                address = _DBT_InitialAddress.Replace("#", "");
            }
            // A failed parse leaves _InitialAddress at 0, so the addresses then start at #0.
            int.TryParse(address, out _InitialAddress);
            int index = 0;
            foreach (Control c in this.Controls) {
                if (c is CncDataBox.CncDataBox) {
                    index = 0;
                    string name = (c as CncDataBox.CncDataBox).Name.Replace("dtb", "");
                    // The index comes from the box name, just as in UpdateSizeLocation. A name
                    // that cannot be parsed maps to index 0 and shares dtb0's address.
                    int.TryParse(name, out index);

                    (c as CncDataBox.CncDataBox).Cnc = this._Cnc;
                    (c as CncDataBox.CncDataBox).MemoryAddress = "#" + (index + _InitialAddress).ToString();
                    (c as CncDataBox.CncDataBox).InitializedForced();
                    (c as CncDataBox.CncDataBox).CheckValue(true);
                }
            }
        }

        /// <summary>
        /// Re-lays out the boxes on every resize. Because that pass sets Size again, the control
        /// returns to its computed grid size.
        /// </summary>
        private void CncDataBoxesTable_Resize(object sender, EventArgs e) {
            UpdateSizeLocation();
        }

        /// <summary>
        /// Applies the edition flag only to the boxes that exist now. Boxes created by a later
        /// rebuild get it only when this runs again, which is why every rebuild path that has a Cnc
        /// calls it afterwards.
        /// </summary>
        void SetEdition() {
            foreach (Control c in this.Controls) {
                if (c is CncDataBox.CncDataBox) {
                    (c as CncDataBox.CncDataBox).AllowedEdition = _DBT_AllowedEdition;
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid only. Unlike the Font and count setters, it is not followed by
        /// SetEdition or UpdateMemoryAddresses.
        /// </summary>
        public void UpdateDraw() {
            this._Cnc_ScreenUpdate();
        }

        protected override void _Cnc_KeyPressed(object sender, CncKeyPressEventArgs e) {
            switch (e.KeyCode) {
                case (int)BRANELOR.Components.Cnc.Const.Key.ESCAPE:
                    break;
                case (int)BRANELOR.Components.Cnc.Const.Key.COMMAND_F4:
                    break;
                case (int)BRANELOR.Components.Cnc.Const.Key.PRGMANAGER:
                    break;
                case (int)BRANELOR.Components.Cnc.Const.Key.MEMORIA_ARQUIVOS:
                    break;
                case (int)BRANELOR.Components.Cnc.Const.Key.RESET:
                    break;
                default:
                    break;
            }

        }

        #region Properties

        /// <summary>
        /// Hides the base property so that setting it also reruns UpdateColors. That method copies
        /// only the field colors, so the control's own background is set just on the base.
        /// </summary>
        [DefaultValue(1)]
        [Browsable(true)]
        [Category("Appearence")]
        [Description("Control back color")]
        public new Color BackColor {
            get { return base.BackColor; }
            set {
                base.BackColor = value;
                UpdateColors();
            }
        }

        [Browsable(true)]
        [Category("Appearence")]
        [Description("Data box font")]
        public override Font Font {
            get { return base.Font; }
            // A font change alters the box height and therefore the whole layout, so the grid is
            // rebuilt. The Cnc, addresses and edition flag are then reapplied to the new boxes.
            set {
                base.Font = value;
                _Cnc_ScreenUpdate();
                SetEdition();
                UpdateMemoryAddresses();
            }
        }

        [DefaultValue(1)]
        [Browsable(true)]
        [Category("Appearence")]
        [Description("Background color when control is editing the value")]
        public Color FieldEditingBackColor {
            get { return _DBT_FieldEditingBackColor; }
            // This and the other field color setters update the existing boxes in place, without a
            // rebuild.
            set {
                _DBT_FieldEditingBackColor = value;
                UpdateColors();
            }
        }

        [DefaultValue(1)]
        [Browsable(true)]
        [Category("Appearence")]
        [Description("Font color when control is editing the value")]
        public Color FieldEditingForeColor {
            get { return _DBT_FieldEditingFontColor; }
            set {
                _DBT_FieldEditingFontColor = value;
                UpdateColors();
            }
        }

        [DefaultValue(1)]
        [Browsable(true)]
        [Category("Appearence")]
        [Description("Background color when control is focused")]
        public Color FieldSelectedBackColor {
            get { return _DBT_FieldSelectedBackColor; }
            set {
                _DBT_FieldSelectedBackColor = value;
                UpdateColors();
            }
        }

        [DefaultValue(1)]
        [Browsable(true)]
        [Category("Appearence")]
        [Description("Font color when control is focused")]
        public Color FieldSelectedForeColor {
            get { return _DBT_FieldSelectedFontColor; }
            set {
                _DBT_FieldSelectedFontColor = value;
                UpdateColors();
            }
        }

        [DefaultValue(1)]
        [Browsable(true)]
        [Category("Appearence")]
        [Description("Background color when control is not focused")]
        public Color FieldStandardBackColor {
            get { return _DBT_FieldStandardBackColor; }
            set {
                _DBT_FieldStandardBackColor = value;
                UpdateColors();
            }
        }

        [DefaultValue(1)]
        [Browsable(true)]
        [Category("Appearence")]
        [Description("Font color when control is not focused")]
        public Color FieldStandardForeColor {
            get { return _DBT_FieldStandardFontColor; }
            set {
                _DBT_FieldStandardFontColor = value;
                UpdateColors();
            }
        }

        [DefaultValue(50)]
        [Browsable(true)]
        [Category("Basic")]
        [Description("Quantity of showed lines")]
        public string InitialAddress {
            get { return _DBT_InitialAddress; }
            // The new base reaches the boxes only if a Cnc is already assigned. Otherwise it is
            // stored and used the next time UpdateMemoryAddresses runs. The value needs a leading
            // '#' to be read as a number.
            set {
                _DBT_InitialAddress = value;
                UpdateMemoryAddresses();
            }
        }

        [DefaultValue(0)]
        [Browsable(true)]
        [Category("Basic")]
        [Description("Define if edition is allowed")]
        public bool AllowedEdition {
            get { return _DBT_AllowedEdition; }
            // Pushes the flag to the current boxes at once. Later rebuilds reapply it through
            // SetEdition.
            set {
                _DBT_AllowedEdition = value;
                SetEdition();
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Component location")]
        public new Point Location {
            get { return base.Location; }
            set {
                base.Location = value;
            }
        }

        [Browsable(true)]
        [Category("Layout")]
        [Description("Component size")]
        public new Size Size {
            get { return base.Size; }
            set {
                base.Size = value;
            }
        }

        [DefaultValue(50)]
        [Browsable(true)]
        [Category("Layout")]
        [Description("Quantity of showed colluns")]
        public int NumberOfCollumns {
            get { return _DBT_NumberOfCollumns; }
            set {
                _DBT_NumberOfCollumns = value;
                // The value is stored first and then raised to 1 when it is below 1. A zero or
                // negative count would otherwise create no boxes and give the control a negative
                // width.
                if (value < 1) _DBT_NumberOfCollumns = 1;
                // Changing the row or column count changes how many boxes exist, so the grid is
                // rebuilt. The new boxes then receive the Cnc, their addresses and the edition
                // setting again.
                _Cnc_ScreenUpdate();
                SetEdition();
                UpdateMemoryAddresses();
            }
        }

        [DefaultValue(16)]
        [Browsable(true)]
        [Category("Layout")]
        [Description("Quantity of showed lines")]
        public int NumberOfRows {
            get { return _DBT_NumberOfRows; }
            set {
                _DBT_NumberOfRows = value;
                // Clamping to 1 also protects UpdateSizeLocation, which divides the box index by
                // the row count. A row count of 0 would throw there.
                if (value < 1) _DBT_NumberOfRows = 1;
                _Cnc_ScreenUpdate();
                SetEdition();
                UpdateMemoryAddresses();
            }
        }

        [DefaultValue(50)]
        [Browsable(true)]
        [Category("Layout")]
        [Description("Quantity of showed lines")]
        public int SpaceBetweenRows {
            get { return _DBT_SpaceRows; }
            set {
                // Spacing changes only move the existing boxes and resize the control. The boxes
                // keep their names and addresses, so no rebuild is needed.
                _DBT_SpaceRows = value;
                UpdateSizeLocation();
            }
        }

        [DefaultValue(50)]
        [Browsable(true)]
        [Category("Layout")]
        [Description("Quantity of showed lines")]
        public int SpaceBetweenColumns {
            get { return _DBT_SpaceColumns; }
            set {
                _DBT_SpaceColumns = value;
                UpdateSizeLocation();
            }
        }

        [DefaultValue(50)]
        [Browsable(true)]
        [Category("Layout")]
        [Description("Quantity of showed lines")]
        public int FieldWidth {
            get { return _DBT_FieldWidth; }
            set {
                // FieldWidth is both each box's width and part of the column pitch. For example,
                // 200 with a 30 gap puts column 1 at x = 230.
                _DBT_FieldWidth = value;
                UpdateSizeLocation();
            }
        }

        [DefaultValue(50)]
        [Browsable(false)]
        [Category("Layout")]
        [Description("Quantity of showed lines")]
        public bool ShowVariableName {
            get { return _DBT_ShowVariableName; }
            set { _DBT_ShowVariableName = value; }
        }

        [Browsable(true)]
        [Category("Specific")]
        [Description("Quantity of integer digits")]
        public int DigitsInteger {
            get { return _DB_DigitsInteger; }
            set {
                // This setter, like DigitsFractional, pushes all format and range values to the
                // boxes, including the currently stored minimum, maximum and keyboard flag.
                _DB_DigitsInteger = value;
                UpdateRangeAndFormat();
            }
        }

        [Browsable(true)]
        [Category("Specific")]
        [Description("Quantity of fractional digits")]
        public int DigitsFractional {
            get { return _DB_DigitsFractional; }
            set {
                _DB_DigitsFractional = value;
                UpdateRangeAndFormat();
            }
        }

        [Browsable(true)]
        [Category("Specific")]
        [Description("Minimum value")]
        public float ValueMinimum {
            get { return _DB_ValueMinimum; }
            // Only stored. Boxes receive it the next time UpdateRangeAndFormat runs, which happens
            // on a rebuild or when either digit count is set.
            set { _DB_ValueMinimum = value; }
        }

        [Browsable(true)]
        [Category("Specific")]
        [Description("Maximum value")]
        public float ValueMaximum {
            get { return _DB_ValueMaximum; }
            // Like ValueMinimum, this is only stored until UpdateRangeAndFormat next runs.
            set { _DB_ValueMaximum = value; }
        }

        [DefaultValue(true)]
        [Browsable(true)]
        [Category("Specific")]
        [Description("Permission to open Number Keyboard")]
        public bool OpenNumberKeyboard {
            get { return _OpenNumberKeyboard; }
            // Stored only. It reaches the boxes through UpdateRangeAndFormat on the next rebuild
            // or digit change.
            set { _OpenNumberKeyboard = value; }
        }

        [Browsable(false)]
        public override AutoValidate AutoValidate {
            get {
                return base.AutoValidate;
            }
            set {
                base.AutoValidate = value;
            }
        }
        /// <summary>
        /// The setter discards the value, and Hidden serialization keeps the designer from writing
        /// the property out, so it always reads the base value.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new AutoSizeMode AutoSizeMode {
            get {
                return base.AutoSizeMode;
            }
            set {
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Size AutoScrollMargin {
            get {
                return base.AutoScrollMargin;
            }
            set {
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Size AutoScrollMinSize {
            get {
                return base.AutoScrollMinSize;
            }
            set {
            }
        }


        [Browsable(false)]
        public override bool AutoScroll {
            get {
                return base.AutoScroll;
            }
            set {
                base.AutoScroll = value;
            }
        }

        [Browsable(false)]
        public override Image BackgroundImage {
            get {
                return base.BackgroundImage;
            }
            set {
                base.BackgroundImage = value;
            }
        }
        [Browsable(false)]
        public override ImageLayout BackgroundImageLayout {
            get {
                return base.BackgroundImageLayout;
            }
            set {
                base.BackgroundImageLayout = value;
            }
        }

        #region Browsable False

        /// <summary>
        /// Each override in this run returns or sets the base member unchanged. Browsable(false)
        /// only removes it from the designer's property grid.
        /// </summary>
        [Browsable(false)]
        public override Color ForeColor {
            get {
                return base.ForeColor;
            }
            set {
                base.ForeColor = value;
            }
        }

        [Browsable(false)]
        public override BindingContext BindingContext {
            get {
                return base.BindingContext;
            }
            set {
                base.BindingContext = value;
            }
        }

        [Browsable(false)]
        protected override bool CanEnableIme {
            get {
                return base.CanEnableIme;
            }
        }
        [Browsable(false)]
        public override Cursor Cursor {
            get {
                return base.Cursor;
            }
            set {
                base.Cursor = value;
            }
        }

        [Browsable(false)]
        public override ContextMenuStrip ContextMenuStrip {
            get {
                return base.ContextMenuStrip;
            }
            set {
                base.ContextMenuStrip = value;
            }
        }
        [Browsable(false)]
        public override bool AllowDrop {
            get {
                return base.AllowDrop;
            }
            set {
                base.AllowDrop = value;
            }
        }
        [Browsable(false)]
        protected override ImeMode DefaultImeMode {
            get {
                return base.DefaultImeMode;
            }
        }
        [Browsable(false)]
        public override Size MaximumSize {
            get {
                return base.MaximumSize;
            }
            set {
                base.MaximumSize = value;
            }
        }
        [Browsable(false)]
        public override Size MinimumSize {
            get {
                return base.MinimumSize;
            }
            set {
                base.MinimumSize = value;
            }
        }
        [Browsable(false)]
        protected override Padding DefaultPadding {
            get {
                return base.DefaultPadding;
            }
        }
        [Browsable(false)]
        public override RightToLeft RightToLeft {
            get {
                return base.RightToLeft;
            }
            set {
                base.RightToLeft = value;
            }
        }
        [Browsable(false)]
        public override Point AutoScrollOffset {
            get {
                return base.AutoScrollOffset;
            }
            set {
                base.AutoScrollOffset = value;
            }
        }
        [Browsable(false)]
        public override bool AutoSize {
            get {
                return base.AutoSize;
            }
            set {
                base.AutoSize = value;
            }
        }
        [Browsable(false)]
        public override ContextMenu ContextMenu {
            get {
                return base.ContextMenu;
            }
            set {
                base.ContextMenu = value;
            }
        }
        [Browsable(false)]
        protected override Cursor DefaultCursor {
            get {
                return base.DefaultCursor;
            }
        }
        [Browsable(false)]
        protected override Padding DefaultMargin {
            get {
                return base.DefaultMargin;
            }
        }
        [Browsable(false)]
        protected override Size DefaultMaximumSize {
            get {
                return base.DefaultMaximumSize;
            }
        }
        [Browsable(false)]
        protected override Size DefaultMinimumSize {
            get {
                return base.DefaultMinimumSize;
            }
        }
        [Browsable(false)]
        public override Rectangle DisplayRectangle {
            get {
                return base.DisplayRectangle;
            }
        }
        [Browsable(false)]
        public override System.Windows.Forms.Layout.LayoutEngine LayoutEngine {
            get {
                return base.LayoutEngine;
            }
        }




        /// <summary>
        /// Like the hidden members above, this setter discards the value. Only the getter reaches
        /// the base.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public AccessibleRole AccessibleRole {
            get {
                return base.AccessibleRole;
            }
            set {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new String AccessibleDescription {
            get {
                return base.AccessibleDescription;
            }
            set {
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new String AccessibleName {
            get {
                return base.AccessibleDescription;
            }
            set {
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Enum ImeMode {
            get {
                return base.ImeMode;
            }
            set {
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Boolean CausesValidation {
            get {
                return base.CausesValidation;
            }
            set {
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Boolean UseWaitCursor {
            get {
                return base.UseWaitCursor;
            }
            set {
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Padding Padding {
            get {
                return base.Padding;
            }
            set {
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Padding Margin {
            get {
                return base.Margin;
            }
            set {
            }
        }
        
        [Browsable(false)]
        protected override ImeMode ImeModeBase {
            get {
                return base.ImeModeBase;
            }
            set {
                base.ImeModeBase = value;
            }
        }
        [Browsable(false)]
        protected override bool ShowKeyboardCues {
            get {
                return base.ShowKeyboardCues;
            }
        }
        /// <summary>
        /// Enabled, Visible and the members after them pass straight through to the base. Hiding
        /// them with new only changes their designer visibility.
        /// </summary>
        [Browsable(false)]
        public new bool Enabled {
            get {
                return base.Enabled;
            }
            set {
                base.Enabled = value;
            }
        }
        [Browsable(false)]
        public new bool Visible {
            get {
                return base.Visible;
            }
            set {
                base.Visible = value;
            }
        }
        [Browsable(false)]
        public new ControlBindingsCollection DataBindings {
            get {
                return base.DataBindings;
            }
        }
        [Browsable(false)]
        public override DockStyle Dock {
            get {
                return base.Dock;
            }
            set {
                base.Dock = value;
            }
        }
        [Browsable(false)]
        public override AnchorStyles Anchor {
            get {
                return base.Anchor;
            }
            set {
                base.Anchor = value;
            }
        }
        [Browsable(false)]
        public new string Tag {
            get {
                return (string)base.Tag;
            }
            set {
                base.Tag = value;
            }
        }
        [Browsable(false)]
        public new int TabIndex {
            get {
                return base.TabIndex;
            }
            set {
                base.TabIndex = value;
            }
        }
        [Browsable(false)]
        public new bool TabStop {
            get {
                return base.TabStop;
            }
            set {
                base.TabStop = value;
            }
        }

        /// <summary>
        /// This changes the border of the table control itself. Box borders are set separately from
        /// _DBT_HasBorder in UpdateFonts.
        /// </summary>
        [Browsable(false)]
        public new BorderStyle BorderStyle {
            get {
                return base.BorderStyle;
            }
            set {
                base.BorderStyle = value;
            }
        }
        #endregion

        #endregion
    }
}

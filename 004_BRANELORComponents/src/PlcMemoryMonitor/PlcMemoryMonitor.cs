/*
 * Shows part of the engine's PLC byte memory or H registers as a grid of labels and can write
 * single values back. SetAddress is the one path that clamps the start address, sizes the scroll
 * bar, reads the block into _Memory and redraws. The scroll bar, GoToAddress, engine start-up and
 * changes to the grid size all go through SetAddress. The periodic refresh re-reads and redraws
 * the same block unless a value is being edited. Field_Click marks the selected label and opens
 * the editor over it. The editor's Enter key writes the value through WriteValue and then reads
 * the block again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BRANELOR.Components.General;
using BRANELOR.Components.VerticalScrollBar;

namespace BRANELOR.Components.PlcMemoryMonitor
{
    /// <summary>
    /// Table of PLC bytes or H registers, NumberOfLines rows of NumberOfCollumns values from the
    /// address GoToAddress gives (PLC byte 0 until then), read from the engine every TimeToUpdate
    /// ms while its screen is shown. The scroll bar moves it a row at a time. When AllowedEdition,
    /// a click on a value edits it in place: Enter writes it, Esc leaves it. A status window has
    /// no header and footer.
    /// </summary>
    [ToolboxItem(true)]
    [Description("BRANELOR CNC PLC Memory Monitor")]
    public partial class PlcMemoryMonitor : CncUserControl
    {
        /// <summary>
        /// Largest block moved in one read, so Shown never exceeds it even when the grid has more
        /// cells.
        /// </summary>
        public const int INTERFACE_MEMO_SIZE_BYTES = 64;

        /// <summary>
        /// A block of PLC bytes or H registers exchanged with the Cnc: TableSize values from
        /// AddressBase. Initialize must be called before use.
        /// </summary>
        public struct PLC_MEMORY_STATUSYPE
        {
            public int AddressBase;
            public int TableSize;

            /// <summary>
            /// ByValArray with SizeConst marshals the array inline at a fixed length, and
            /// Initialize allocates both arrays at exactly that length.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = INTERFACE_MEMO_SIZE_BYTES)]
            public byte[] PlcMemoryTable;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = INTERFACE_MEMO_SIZE_BYTES)]
            public float[] RegHMemoryTable;

            public void Initialize()
            {
                AddressBase = 0;
                TableSize = 0;
                PlcMemoryTable = new byte[INTERFACE_MEMO_SIZE_BYTES];
                RegHMemoryTable = new float[INTERFACE_MEMO_SIZE_BYTES];
            }
        }

        #region Fields

        private const int PLC_MEMORY_SIZE = CNC_Realtime.RealtimeEngine.PLC_MEMORY_SIZE;
        private const int H_REGISTERS = CNC_Realtime.RealtimeEngine.H_REGISTERS;

        private readonly Label lbHeader = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
        private readonly Label lbFooter = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
        private readonly Panel pnTable = new Panel();
        private readonly TextBox txEdit = new TextBox { Visible = false, AutoSize = false, BackColor = Color.Green, ForeColor = Color.White };
        private readonly VerticalScrollBar.VerticalScrollBar vsBar = new VerticalScrollBar.VerticalScrollBar();
        /// <summary>
        /// One label per cell, row by row. Label i shows the value at _Address + i, and its Tag
        /// holds i.
        /// </summary>
        private Label[] _Fields = new Label[0];

        /// <summary>
        /// Last block read. Index 0 of each array is the value at _Address.
        /// </summary>
        private PLC_MEMORY_STATUSYPE _Memory;
        private bool _Plc = true;
        private int _Address;
        /// <summary>
        /// Index into _Fields, not an address; -1 means nothing is selected.
        /// </summary>
        private int _Selected = -1;
        private int _Lines = 4;
        private int _Collumns = 4;
        private int _Space = 3;
        private int _ScrollBarWidth = 40;
        private bool _IsStatusWindow;

        #endregion

        public PlcMemoryMonitor()
        {
            // Allocates the arrays that Value and ShowValues index into, before CreateFields can
            // lay out or redraw.
            _Memory.Initialize();
            txEdit.KeyDown += txEdit_KeyDown;
            // Leaving the editor by any route drops the edit without writing.
            txEdit.Leave += (s, e) => txEdit.Visible = false;
            vsBar.Scroll += vsBar_Scroll;
            pnTable.Controls.Add(txEdit);
            Controls.Add(lbHeader);
            Controls.Add(pnTable);
            Controls.Add(lbFooter);
            Controls.Add(vsBar);
            Resize += (s, e) => _Cnc_ScreenUpdate();
            CreateFields();
        }

        #region Properties

        /// <summary> Whether a click on a value edits it </summary>
        [Category("Cnc")] public bool AllowedEdition { get; set; }

        /// <summary> Period of the reading of the memory, in ms </summary>
        [Category("Cnc")]
        [DefaultValue(350)]
        public int TimeToUpdate
        {
            get { return _Interval; }
            // Values under 10 are raised to 10 ms.
            set { _Interval = Math.Max(10, value); }
        }

        /// <summary> A status window shows only the values and the scroll bar </summary>
        [Category("Cnc")]
        public bool IsStatusWindow
        {
            get { return _IsStatusWindow; }
            set { _IsStatusWindow = value; _Cnc_ScreenUpdate(); }
        }

        [Category("Cnc")]
        public int NumberOfLines
        {
            get { return _Lines; }
            // Kept at least 1 because the layout divides by the line count. Setting it rebuilds
            // every label.
            set { _Lines = Math.Max(1, value); CreateFields(); }
        }

        [Category("Cnc")]
        public int NumberOfCollumns
        {
            get { return _Collumns; }
            // Kept at least 1 because the layout, the scroll bar and GoToAddress divide by the
            // column count.
            set { _Collumns = Math.Max(1, value); CreateFields(); }
        }

        [Category("Cnc")]
        public int Space
        {
            get { return _Space; }
            set { _Space = Math.Max(0, value); _Cnc_ScreenUpdate(); }
        }

        [Category("Cnc")]
        public int ScrollBarWidth
        {
            get { return _ScrollBarWidth; }
            set { _ScrollBarWidth = Math.Max(1, value); _Cnc_ScreenUpdate(); }
        }

        [Category("Cnc")] public Font FontOfHeader { get { return lbHeader.Font; } set { lbHeader.Font = value; } }
        [Category("Cnc")] public Font FontOfFooter { get { return lbFooter.Font; } set { lbFooter.Font = value; } }
        [Category("Cnc")] public Font FontOfContent { get { return pnTable.Font; } set { pnTable.Font = value; _Cnc_ScreenUpdate(); } }
        [Category("Cnc")] public Color HeaderColor { get { return lbHeader.BackColor; } set { lbHeader.BackColor = value; } }
        [Category("Cnc")] public Color FooterColor { get { return lbFooter.BackColor; } set { lbFooter.BackColor = value; } }
        /// <summary> Colour between the values </summary>
        [Category("Cnc")] public Color CollumnBackColor { get { return pnTable.BackColor; } set { pnTable.BackColor = value; } }
        /// <summary> Colour of the scroll bar's buttons </summary>
        [Category("Cnc")] public Color ButtonBackColor { get { return vsBar.BarColor; } set { vsBar.BarColor = value; } }
        [Category("Cnc")] public Color ScrollBarColor { get { return vsBar.BarColor; } set { vsBar.BarColor = value; } }
        [Category("Cnc")] public Color ScrollBarCursorColor { get { return vsBar.BarCursorColor; } set { vsBar.BarCursorColor = value; } }
        [Category("Cnc")] public Color FieldEditingBackColor { get { return txEdit.BackColor; } set { txEdit.BackColor = value; } }
        [Category("Cnc")] public Color FieldEditingForeColor { get { return txEdit.ForeColor; } set { txEdit.ForeColor = value; } }
        [Category("Cnc")] public Color FieldSelectedBackColor { get; set; } = Color.Orange;
        [Category("Cnc")] public Color FieldSelectedForeColor { get; set; } = Color.Black;
        [Category("Cnc")] public Color FieldStandardBackColor { get; set; } = Color.White;
        [Category("Cnc")] public Color FieldStandardForeColor { get; set; } = Color.Black;

        #endregion

        #region Memory

        /// <summary> Shows the table from a PLC byte (plc) or an H register, and reads it at once </summary>
        public void GoToAddress(int address, bool plc)
        {
            _Plc = plc;
            // A selection is an index into the table, so it would point at another address after
            // the move. It is cleared along with any open editor.
            _Selected = -1;
            txEdit.Visible = false;
            SetAddress(address);
            // Moves the bar to the row holding the start. With 4 columns, address 37 gives row 9,
            // while the table itself still starts at 37.
            vsBar.Reposition(_Address / _Collumns);
        }

        private int MemorySize { get { return _Plc ? PLC_MEMORY_SIZE : H_REGISTERS; } }

        /// <summary>
        /// Values actually read and shown. A 4×4 grid shows 16. A 10×10 grid is capped at 64, and
        /// its remaining labels stay blank.
        /// </summary>
        private int Shown { get { return Math.Min(Math.Min(_Lines * _Collumns, INTERFACE_MEMO_SIZE_BYTES), MemorySize); } }

        private void SetAddress(int address)
        {
            // Clamps the start so the whole shown block lies inside the memory. With 16 shown, the
            // highest start is MemorySize - 16, and a negative address becomes 0.
            _Address = Math.Max(0, Math.Min(address, MemorySize - Shown));
            // Highest row index, using rounded-up division. A memory of 10 values in 4 columns has
            // 3 rows, so the maximum is 2, and it never falls below 1.
            vsBar.Maximum = Math.Max(1, (MemorySize + _Collumns - 1) / _Collumns - 1);
            vsBar.LargeChange = _Lines;
            vsBar.SmallChange = 1;
            vsBar.LoadParametersValues();
            ReadMemory();
            ShowValues();
        }

        /// <summary> Reads the values shown from the engine (any thread) </summary>
        private bool ReadMemory()
        {
            // Without a ready engine nothing is read, and the table keeps its last values, or the
            // zeros from Initialize.
            if (_Cnc == null || !_Cnc.IsInitialized) return false;
            _Memory.AddressBase = _Address;
            _Memory.TableSize = Shown;
            // The engine fills the arrays of _Memory through the ref argument. The result tells
            // whether that worked.
            return _Plc ? _Cnc.GetPlcMemory(ref _Memory) : _Cnc.GetRegHMemory(ref _Memory);
        }

        private string Value(int index)
        {
            // H registers use the invariant culture, so the editor always shows a '.' decimal
            // point, which matches the parse in WriteValue.
            return _Plc ? _Memory.PlcMemoryTable[index].ToString() : _Memory.RegHMemoryTable[index].ToString(CultureInfo.InvariantCulture);
        }

        private void ShowValues()
        {
            string prefix = _Plc ? "B" : "#";
            for (int i = 0; i < _Fields.Length; i++)
            {
                // Labels past Shown are blanked rather than removed, so the grid keeps its shape.
                bool shown = i < Shown;
                _Fields[i].Text = shown ? prefix + (_Address + i) + " = " + Value(i) : "";
                _Fields[i].BackColor = i == _Selected ? FieldSelectedBackColor : FieldStandardBackColor;
                _Fields[i].ForeColor = i == _Selected ? FieldSelectedForeColor : FieldStandardForeColor;
            }
            // For example, PLC memory from 8 with 16 values shown gives "PLC B8 - B23".
            lbHeader.Text = (_Plc ? "PLC " : "H ") + prefix + _Address + " - " + prefix + (_Address + Shown - 1);
            lbFooter.Text = _Selected < 0 || _Selected >= Shown ? "" : prefix + (_Address + _Selected) + ": " +
                (_Plc ? Convert.ToString(_Memory.PlcMemoryTable[_Selected], 2).PadLeft(8, '0') : Value(_Selected));
        }

        /// <summary> Writes the value typed for the selected field; false when it is not a value of the memory </summary>
        private bool WriteValue(string text)
        {
            // Uses its own one-value block, so _Memory, which backs the display, is left untouched
            // until the next read.
            var memory = new PLC_MEMORY_STATUSYPE();
            memory.Initialize();
            memory.AddressBase = _Address + _Selected;
            memory.TableSize = 1;
            if (_Plc)
            {
                byte value;
                // byte.TryParse accepts only whole numbers from 0 to 255, so "256" or "-1" are
                // rejected before anything is written.
                if (!byte.TryParse(text, out value)) return false;
                memory.PlcMemoryTable[0] = value;
                return _Cnc.SetPlcMemory(ref memory);
            }
            float h;
            if (!float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out h)) return false;
            memory.RegHMemoryTable[0] = h;
            return _Cnc.SetRegHMemory(ref memory);
        }

        #endregion

        #region Layout and events

        private void CreateFields()
        {
            foreach (var field in _Fields)
            {
                // Old labels are removed and disposed, so a rebuild does not leave stale controls
                // on the panel.
                pnTable.Controls.Remove(field);
                field.Dispose();
            }
            _Fields = new Label[_Lines * _Collumns];
            for (int i = 0; i < _Fields.Length; i++)
            {
                _Fields[i] = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, Tag = i };
                _Fields[i].Click += Field_Click;
                pnTable.Controls.Add(_Fields[i]);
            }
            // The number of values shown can change with the grid size, so the block is re-read
            // and re-clamped.
            if (_Cnc != null) SetAddress(_Address);
            _Cnc_ScreenUpdate();
        }

        protected override void _Cnc_ScreenUpdate()
        {
            // The header and footer are each one font height plus a gap above and below. Both are
            // 0 for a status window.
            int header = _IsStatusWindow ? 0 : lbHeader.Font.Height + 2 * _Space;
            int footer = _IsStatusWindow ? 0 : lbFooter.Font.Height + 2 * _Space;
            lbHeader.Visible = lbFooter.Visible = !_IsStatusWindow;
            lbHeader.Bounds = new Rectangle(0, 0, Width, header);
            lbFooter.Bounds = new Rectangle(0, Height - footer, Width, footer);
            vsBar.Bounds = new Rectangle(Width - _ScrollBarWidth, header, _ScrollBarWidth, Math.Max(1, Height - header - footer));
            pnTable.Bounds = new Rectangle(0, header, Math.Max(1, Width - _ScrollBarWidth - _Space), Math.Max(1, Height - header - footer));
            // Splits the panel into equal cells with a gap of Space around each. With a width of
            // 203, Space 3 and 4 columns, each cell is (200/4) - 3 = 47 wide. The cells start at x
            // = 3, 53, 103 and 153, and the last one ends at 200.
            int w = Math.Max(1, (pnTable.Width - _Space) / _Collumns - _Space);
            int h = Math.Max(1, (pnTable.Height - _Space) / _Lines - _Space);
            for (int i = 0; i < _Fields.Length; i++)
            {
                _Fields[i].Font = pnTable.Font;
                _Fields[i].Bounds = new Rectangle(_Space + (i % _Collumns) * (w + _Space), _Space + (i / _Collumns) * (h + _Space), w, h);
            }
        }

        protected override void _Cnc_CncInitialized(object sender, EventArgs e)
        {
            // Reads the current block as soon as the engine is ready instead of waiting for the
            // next refresh.
            SetAddress(_Address);
        }

        protected override void _Cnc_ComponentRefresh()
        {
            // Nothing is read or redrawn while the editor is open, so the values stay as they were
            // when the edit began. The read may run off the UI thread, and ShowValues changes
            // labels, so it is passed to InvokeWithLog.
            if (!txEdit.Visible && ReadMemory())
                this.InvokeWithLog(ShowValues);
        }

        private void vsBar_Scroll(object sender, General.ScrollEventArgs e)
        {
            txEdit.Visible = false;
            _Selected = -1;
            // Converts the row to an address aligned to a row start. Row 5 with 4 columns gives
            // address 20.
            SetAddress(e.NewValue * _Collumns);
        }

        private void Field_Click(object sender, EventArgs e)
        {
            int index = (int)((Label)sender).Tag;
            // Clicks on blank labels past Shown are ignored.
            if (index >= Shown) return;
            _Selected = index;
            ShowValues();
            // Selecting still fills the footer when editing is not allowed.
            if (!AllowedEdition) return;
            txEdit.Font = pnTable.Font;
            // The editor lies over the clicked label in the same panel, so the same bounds place
            // it exactly over the cell.
            txEdit.Bounds = _Fields[index].Bounds;
            txEdit.Text = Value(index);
            txEdit.Visible = true;
            txEdit.BringToFront();
            txEdit.Focus();
            txEdit.SelectAll();
        }

        private void txEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // An invalid value or a failed write leaves the editor open with its text. After a
            // successful write, the block is read again so the table shows what the engine now
            // holds.
            if (e.KeyCode == Keys.Enter && WriteValue(txEdit.Text))
            {
                txEdit.Visible = false;
                ReadMemory();
                ShowValues();
            }
            else if (e.KeyCode == Keys.Escape)
                txEdit.Visible = false;
        }

        #endregion
    }
}

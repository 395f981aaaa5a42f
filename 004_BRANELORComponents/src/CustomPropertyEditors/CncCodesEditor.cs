/*
 * Shows a borderless dialog where the user builds a CNC code string, either by picking rows from
 * tabbed grids or by typing a PLC number, and keeps the result in the public Code field. On Load,
 * the form chooses a data root, reads code lists from .cod files under its PlcCodes folder, fills
 * one grid per tab, and colours each tab by whether its file was missing or empty. Every pick goes
 * through UpdateCode, which either replaces Code or, in sequence mode, appends to a ';'-joined
 * list. The Modes tab also shows icons, mapped from mode codes in an XML file. Clicking the Icon
 * cell copies a chosen image, rewrites that XML and reruns Load so the grids refresh. The caller
 * sets Code before showing the dialog, and Load reads it to set the checkbox and label.
 */
#region

using BRANELOR.Components.General;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using System.Xml;

#endregion

namespace BRANELOR.Components.CustomPropertyEditors
{
    /// <summary>
    /// Has no border (FormBorderStyle.None), so the title label stands in for a caption bar and is
    /// used to drag the window.
    /// </summary>
    public class CncCodesEditor : Form
    {
        /// <summary>
        /// Orders entries by their Code text through string.CompareTo, which is culture-aware: "10"
        /// sorts before "9" because the first characters are compared first.
        /// </summary>
        private class CncCode : IComparable<CncCode>
        {
            public string Code { get; set; }
            public string Description { get; set; }

            #region IComparable<CncCode> Members

            /// <summary>
            /// Dereferences at directly, so comparing against a null entry throws a
            /// NullReferenceException.
            /// </summary>
            public int CompareTo(CncCode at)
            {
                return Code.CompareTo(at.Code);
            }

            #endregion
        }

        /// <summary>
        /// These hold the entries read for each tab. A field stays null when its file does not
        /// exist, and holds an empty array when the file exists but lists nothing.
        /// </summary>
        private PlcCodes[] _BasicScreens;
        private PlcCodes[] _UserScreens;
        private PlcCodes[] _Modes;
        private PlcCodes[] _VirtualCodes;
        private PlcCodes[] _PlcCodes;
        private PlcCodes[] _Asc;
        private PlcCodes[] _NotAsc;

        #region Constructors

        public CncCodesEditor()
        {
            InitializeComponent();
        }

        #endregion

        #region Private and Protected Methods

        /// <summary>
        /// Runs on the Load event and is also called again from dgvMode_CellClick, so every step
        /// here must be safe to repeat: each grid is rebuilt from its file rather than added to.
        /// </summary>
        private void CncCodesEditor_Load(object sender, EventArgs e)
        {
            // Centres the form on its owner. With no owner set, the form keeps whatever location
            // it had.
            CenterToParent();

            BackColor = CncGenericData.BackColor;
            lbTitle.BackColor = CncGenericData.HeaderBackColor;
            lbTitle.ForeColor = CncGenericData.HeaderForeColor;
            btOk.BackColor = CncGenericData.BackColorDark;
            btOk.ForeColor = CncGenericData.HeaderForeColor;
            btCancel.BackColor = CncGenericData.BackColorDark;
            btCancel.ForeColor = CncGenericData.HeaderForeColor;
            label2.ForeColor = CncGenericData.ForeColor;
            btClearCode.BackColor = CncGenericData.BackColorDark;
            btClearCode.ForeColor = CncGenericData.HeaderForeColor;
            chkCodeSequence.ForeColor = CncGenericData.ForeColor;

            // Header colours only take effect once EnableHeadersVisualStyles is false. Otherwise
            // WinForms draws the headers with the system theme.
            dgvAsc.EnableHeadersVisualStyles = false;
            dgvAsc.ColumnHeadersDefaultCellStyle.BackColor = CncGenericData.HeaderBackColor;
            dgvAsc.ColumnHeadersDefaultCellStyle.ForeColor = CncGenericData.HeaderForeColor;
            dgvBasicScreens.EnableHeadersVisualStyles = false;
            dgvBasicScreens.ColumnHeadersDefaultCellStyle.BackColor = CncGenericData.HeaderBackColor;
            dgvBasicScreens.ColumnHeadersDefaultCellStyle.ForeColor = CncGenericData.HeaderForeColor;
            dgvMode.EnableHeadersVisualStyles = false;
            dgvMode.ColumnHeadersDefaultCellStyle.BackColor = CncGenericData.HeaderBackColor;
            dgvMode.ColumnHeadersDefaultCellStyle.ForeColor = CncGenericData.HeaderForeColor;
            dgvNotAsc.EnableHeadersVisualStyles = false;
            dgvNotAsc.ColumnHeadersDefaultCellStyle.BackColor = CncGenericData.HeaderBackColor;
            dgvNotAsc.ColumnHeadersDefaultCellStyle.ForeColor = CncGenericData.HeaderForeColor;
            dgvUserScreens.EnableHeadersVisualStyles = false;
            dgvUserScreens.ColumnHeadersDefaultCellStyle.BackColor = CncGenericData.HeaderBackColor;
            dgvUserScreens.ColumnHeadersDefaultCellStyle.ForeColor = CncGenericData.HeaderForeColor;
            dgvVirtualCode.EnableHeadersVisualStyles = false;
            dgvVirtualCode.ColumnHeadersDefaultCellStyle.BackColor = CncGenericData.HeaderBackColor;
            dgvVirtualCode.ColumnHeadersDefaultCellStyle.ForeColor = CncGenericData.HeaderForeColor;

            // The ?? operator only catches null, so an empty studio path needs the separate check
            // below. Example: a studio root of null or "" resolves to the project root, while any
            // other value is used as given.
            string path = CncForm.STUDIO_CFG_FILES_PATH_ROOT ?? CncForm.PROJECT_DATA_PATH_ROOT;
            if (path == "")
                path = CncForm.PROJECT_DATA_PATH_ROOT;
            // Each list file sits in a PlcCodes subfolder of the chosen root and is joined with a
            // backslash.
            string fName1 = path + "\\PlcCodes\\BasicScreens.cod";
            string fName2 = path + "\\PlcCodes\\UserScreens.cod";
            string fName3 = path + "\\PlcCodes\\Modes.cod";
            string fName4 = path + "\\PlcCodes\\VirtualCodes.cod";
            string fName5 = path + "\\PlcCodes\\PlcCodes.cod";
            string fName6 = path + "\\PlcCodes\\Asc.cod";
            string fName7 = path + "\\PlcCodes\\NotAsc.cod";

            // Every visible caption goes through GetString, so the dialog text follows whatever
            // translation table CncGenericData uses.
            Text = CncGenericData.GetString("CNC Codes");
            lbTitle.Text = CncGenericData.GetString("CNC Codes");
            label1.Text = CncGenericData.GetString("Type PLC code:");
            label2.Text = CncGenericData.GetString("Select the code:");
            btClearCode.Text = CncGenericData.GetString("Clear Code");
            chkCodeSequence.Text = CncGenericData.GetString("Code Sequence");

            btBasicScreens.Text = CncGenericData.GetString("Select");
            btUserScreens.Text = CncGenericData.GetString("Select");
            btMode.Text = CncGenericData.GetString("Select");
            btVirtualCode.Text = CncGenericData.GetString("Select");
            btAsc.Text = CncGenericData.GetString("Select");
            btNotAsc.Text = CncGenericData.GetString("Select");
            btPlcCode.Text = CncGenericData.GetString("Add Code");
            btOk.Text = CncGenericData.GetString("Ok");
            btCancel.Text = CncGenericData.GetString("Cancel");
            lbPlcCodeWarning.Text = CncGenericData.GetString("PLC code must be 1000 to 4000");

            // These indexes follow the order the pages are added to tbc1 in InitializeComponent.
            // Reordering pages there shifts which caption lands on which tab.
            tbc1.TabPages[0].Text = CncGenericData.GetString("Base Screens");
            tbc1.TabPages[1].Text = CncGenericData.GetString("Custom Screen");
            tbc1.TabPages[2].Text = CncGenericData.GetString("Modes");
            tbc1.TabPages[3].Text = CncGenericData.GetString("Virtual");
            tbc1.TabPages[4].Text = CncGenericData.GetString("PLC");
            tbc1.TabPages[5].Text = CncGenericData.GetString("ASC II");
            tbc1.TabPages[6].Text = CncGenericData.GetString("CNC Keys");

            // Must run before the grids are filled, because LoadCodes reads dicImagesCodes when it
            // builds the Modes grid.
            LoadImagesCodes();

            // Each tab ends up in one of three states: red with a hidden grid when the file is
            // missing, orange with a hidden grid when it has no entries, and transparent with a
            // filled grid otherwise.
            if (!File.Exists(fName1))
            {
                dgvBasicScreens.Visible = false;
                tbBasicScreens.BackColor = Color.Red;
            }
            else
            {
                _BasicScreens = new CncCodes(fName1).ListVariables().ToArray();
                if (_BasicScreens.Length > 0)
                {
                    dgvBasicScreens.Visible = true;
                    tbBasicScreens.BackColor = Color.Transparent;
                    LoadCodes(dgvBasicScreens, dtBasicScreens, _BasicScreens);
                }
                else
                {
                    dgvBasicScreens.Visible = false;
                    tbBasicScreens.BackColor = Color.Orange;
                }
            }

            if (!File.Exists(fName2))
            {
                dgvUserScreens.Visible = false;
                tbUserScreens.BackColor = Color.Red;
            }
            else
            {
                _UserScreens = new CncCodes(fName2).ListVariables().ToArray();

                if (_UserScreens.Length > 0)
                {
                    dgvUserScreens.Visible = true;
                    tbUserScreens.BackColor = Color.Transparent;
                    LoadCodes(dgvUserScreens, dtUserScreens, _UserScreens);
                }
                else
                {
                    dgvUserScreens.Visible = false;
                    tbUserScreens.BackColor = Color.Orange;
                }
            }

            if (!File.Exists(fName3))
            {
                dgvMode.Visible = false;
                tbModes.BackColor = Color.Red;
            }
            else
            {
                _Modes = new CncCodes(fName3).ListVariables().ToArray();
                if (_Modes.Length > 0)
                {
                    dgvMode.Visible = true;
                    tbModes.BackColor = Color.Transparent;
                    LoadCodes(dgvMode, dtModes, _Modes);
                }
                else
                {
                    dgvMode.Visible = false;
                    tbModes.BackColor = Color.Orange;
                }
            }
            if (!File.Exists(fName4))
            {
                dgvVirtualCode.Visible = false;
                tbVirtualCodes.BackColor = Color.Red;
            }
            else
            {
                _VirtualCodes = new CncCodes(fName4).ListVariables().ToArray();
                if (_VirtualCodes.Length > 0)
                {
                    dgvVirtualCode.Visible = true;
                    tbVirtualCodes.BackColor = Color.Transparent;
                    LoadCodes(dgvVirtualCode, dtVirtualCodes, _VirtualCodes);
                }
                else
                {
                    dgvVirtualCode.Visible = false;
                    tbVirtualCodes.BackColor = Color.Orange;
                }
            }
            // The ASCII and non-ASCII key lists follow the same missing, empty or filled pattern
            // as the tabs above.
            if (!File.Exists(fName6))
            {
                dgvAsc.Visible = false;
                tbAsc.BackColor = Color.Red;
            }
            else
            {
                _Asc = new CncCodes(fName6).ListVariables().ToArray();
                if (_Asc.Length > 0)
                {
                    dgvAsc.Visible = true;
                    tbAsc.BackColor = Color.Transparent;
                    LoadCodes(dgvAsc, dtAsc, _Asc);
                }
                else
                {
                    dgvAsc.Visible = false;
                    tbAsc.BackColor = Color.Orange;
                }
            }
            if (!File.Exists(fName7))
            {
                dgvNotAsc.Visible = false;
                tbNotAsc.BackColor = Color.Red;
            }
            else
            {
                _NotAsc = new CncCodes(fName7).ListVariables().ToArray();
                if (_NotAsc.Length > 0)
                {
                    dgvNotAsc.Visible = true;
                    tbNotAsc.BackColor = Color.Transparent;
                    LoadCodes(dgvNotAsc, dtNotAsc, _NotAsc);
                }
                else
                {
                    dgvNotAsc.Visible = false;
                    tbNotAsc.BackColor = Color.Orange;
                }
            }

           // Null and empty Code both show a bare "Code:" label. A ';' anywhere marks a sequence
           // and turns the checkbox on.
           if (Code == null)
            lbCode.Text = CncGenericData.GetString("Code:");
           else if (Code == "")
           lbCode.Text = CncGenericData.GetString("Code:");
           else if (Code.Contains(";"))
           {
                // Checking the box raises CheckStateChanged, but that handler only acts on
                // unchecking, so Code is left as passed in.
                chkCodeSequence.Checked = true;
            lbCode.Text = CncGenericData.GetString("Codes Sequence:") + " " + Code;
           }

           else
           {
            // Unchecking also raises the handler. It changes nothing here, because this branch has
            // already shown that Code contains no ';'.
            chkCodeSequence.Checked = false;
            lbCode.Text = CncGenericData.GetString("Code:") + " " + Code;
           }
        }

        /// <summary>
        /// Builds a fresh table with Code and Description columns, plus a Bitmap Icon column when
        /// the grid is named dgvMode. It binds the table, locks the columns and copies every entry
        /// in order. The grid then reaches the new table through DataSource, while the field passed
        /// as dt keeps the table it held before.
        /// </summary>
        private void LoadCodes(DataGridView dgv, DataTable dt, PlcCodes[] n)
        {
            // Detaching the old source first lets the grid regenerate its columns from the new
            // table instead of keeping stale ones.
            dgv.DataSource = null;
            dt = new DataTable();
            dt.Clear();
            dt.Columns.Add("Code");
            dt.Columns.Add("Description");
            if (dgv.Name == "dgvMode")
            {
                dt.Columns.Add("Icon", typeof(Bitmap));
            }

            // Column settings are applied after binding, because dgv.Columns["Code"] only exists
            // once the grid has generated columns from the table.
            dgv.DataSource = dt;
            dgv.Columns["Code"].Width = 60;
            dgv.Columns["Code"].ReadOnly = true;
            dgv.Columns["Description"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgv.Columns["Description"].ReadOnly = true;
            dgv.AllowUserToResizeRows = false;
            dgv.AllowUserToResizeColumns = false;

            for (var i = 0; i < n.Length; ++i)
            {
                DataRow row;
                row = dt.NewRow();
                row["Code"] = n[i].Code;
                row["Description"] = n[i].Description;
                if (dgv.Name == "dgvMode")
                {
                    // A mode code with no entry in the icon map leaves its Icon cell as DBNull. A
                    // mapped code gets a 20 by 20 thumbnail of the image at the mapped path.
                    if (dicImagesCodes.Any(c => c.Key == n[i].Code))
                    {
                        Bitmap bmp
                            = ImageHelper.CreateThumbnail
                                (dicImagesCodes.Where(c => c.Key == n[i].Code).FirstOrDefault().Value,
                                 20,
                                 20);
                        row["Icon"] = bmp;
                    }
                }
                dt.Rows.Add(row);
            }

            // Headers are set after the columns exist. The Icon header keeps its column name.
            dgv.Columns["Code"].HeaderText = CncGenericData.GetString("Code");
            dgv.Columns["Description"].HeaderText = CncGenericData.GetString("Description");
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it. The caller then reads Code.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Also clears any sequence, but leaves the checkbox as it is, so the next pick starts a
        /// new list in the same mode.
        /// </summary>
        private void btClearCode_Click(object sender, EventArgs e)
        {
            Code = "";
            lbCode.Text = CncGenericData.GetString("Code:") + " " + Code;
        }

        /// <summary>
        /// With sequence mode off, the new code replaces Code. With it on, an empty Code takes the
        /// new code directly, and a code not yet in the list is appended. A code already present
        /// has its first occurrence removed and is appended, which moves it to the end. Example:
        /// Code "A;B;C" with newCode "B" splits to [A,B,C], marks B, rebuilds "A;C", then appends
        /// to give "A;C;B". With newCode "D", the result is "A;B;C;D".
        /// </summary>
        private void UpdateCode(string newCode)
        {
            if (chkCodeSequence.Checked)
            {
                if (Code == "")
                {
                    Code = newCode;
                }
                else
                {
                    bool find = false;
                    string[] codes = Code.Split(';');
                    for (int i = 0; i < codes.Length; ++i)
                    {
                        if (codes[i] == newCode)
                        {
                            // The marker stands in for the removed slot so the rebuild loop below
                            // can skip it without resizing the array.
                            codes[i] = "remove";
                            find = true;
                            break;
                        }
                    }

                    if (find)
                    {
                        Code = "";
                        for (int i = 0; i < codes.Length; ++i)
                        {
                            if (codes[i] == "remove") continue;
                            if (Code == "")
                                Code = codes[i];
                            else
                                Code = Code + ";" + codes[i];
                        }
                        Code = Code + ";" + newCode;
                    }
                    else
                    {
                        Code = Code + ";" + newCode;
                    }
                }
            }
            else
            {
                Code = newCode;
            }

            // The label prefix follows the content rather than the checkbox: a single code shows
            // "Code:", even in sequence mode.
            if (Code.Contains(";"))
            {
                lbCode.Text = CncGenericData.GetString("Codes Sequence:") + " " + Code;
            }
            else
                lbCode.Text = CncGenericData.GetString("Code:") + " " + Code;
        }

        /// <summary>
        /// Unchecking keeps only the text before the first ';', so "A;B;C" becomes "A". Checking
        /// the box leaves Code unchanged.
        /// </summary>
        private void chkCodeSequence_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkCodeSequence.Checked == false && Code.Contains(";"))
            {
                Code = Code.Substring(0, Code.IndexOf(";"));
                lbCode.Text = CncGenericData.GetString("Code:") + " " + Code;
            }
        }

        /// <summary>
        /// Records where inside the title label the mouse went down. MouseMove uses that offset to
        /// keep the grab point under the cursor.
        /// </summary>
        private void lbTitle_MouseDown(object sender, MouseEventArgs e)
        {
            move = true;
            lastLocation = e.Location;
        }

        private void lbTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (move)
            {
                // Mouse coordinates are relative to lbTitle, and the grab offset is in the same
                // frame, so their difference is the distance the mouse moved. Example: grabbed at
                // (10,5) with the mouse now at (30,5) moves the form 20 pixels right.
                this.Location = new Point((this.Location.X - lastLocation.X) + e.X, (this.Location.Y - lastLocation.Y) + e.Y);
            }
        }

        private void lbTitle_MouseUp(object sender, MouseEventArgs e)
        {
            move = false;
        }

        /// <summary>
        /// Leaving the label ends the drag, so a fast move that escapes the label stops the window
        /// rather than letting it follow later motion.
        /// </summary>
        private void lbTitle_MouseLeave(object sender, EventArgs e)
        {
            move = false;
        }

        /// <summary>
        /// Uses the grid's current cell. The CurrentCell null check covers a grid that is hidden or
        /// empty after Load.
        /// </summary>
        private void btBasicScreens_Click(object sender, EventArgs e)
        {
            if (dgvBasicScreens.CurrentCell != null && dgvBasicScreens.CurrentCell.RowIndex >= 0)
            {
                UpdateCode(dgvBasicScreens.Rows[dgvBasicScreens.CurrentCell.RowIndex].Cells["Code"].Value.ToString());
            }
        }

        /// <summary>
        /// Row headers and column headers report RowIndex -1, so header double-clicks are ignored.
        /// </summary>
        private void dgvBasicScreens_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                UpdateCode(dgvBasicScreens.Rows[dgvBasicScreens.CurrentCell.RowIndex].Cells["Code"].Value.ToString());
            }
        }

        private void btUserScreens_Click(object sender, EventArgs e)
        {
            if (dgvUserScreens.CurrentCell != null && dgvUserScreens.CurrentCell.RowIndex >= 0)
            {
                UpdateCode(dgvUserScreens.Rows[dgvUserScreens.CurrentCell.RowIndex].Cells["Code"].Value.ToString());
            }
        }

        private void dgvUserScreens_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                UpdateCode(dgvUserScreens.Rows[dgvUserScreens.CurrentCell.RowIndex].Cells["Code"].Value.ToString());
            }
        }

        private void btMode_Click(object sender, EventArgs e)
        {
            if (dgvMode.CurrentCell != null && dgvMode.CurrentCell.RowIndex >= 0)
            {
                UpdateCode(dgvMode.Rows[dgvMode.CurrentCell.RowIndex].Cells["Code"].Value.ToString());
            }
        }

        private void dgvMode_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                UpdateCode(dgvMode.Rows[dgvMode.CurrentCell.RowIndex].Cells["Code"].Value.ToString());
            }
        }

        /// <summary>
        /// Column 2 is the Icon column, which only the Modes grid has. The mode code is read from
        /// column 0 of the clicked row. After the XML is updated, Load runs again, which rereads
        /// every file, rebuilds every grid and resets the labels from Code.
        /// </summary>
        private void dgvMode_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2 && e.RowIndex >= 0)
            {
                OpenFileDialog odImage = new OpenFileDialog();
                if (odImage.ShowDialog() == DialogResult.OK)
                {
                    string mode = dgvMode[0, e.RowIndex].Value.ToString();
                    string icon = odImage.FileName;
                    SetImageCode(mode, icon);
                    CncCodesEditor_Load(null, null);
                }
            }
        }

        private void btVirtualCode_Click(object sender, EventArgs e)
        {
            if (dgvVirtualCode.CurrentCell != null && dgvVirtualCode.CurrentCell.RowIndex >= 0)
            {
                UpdateCode(dgvVirtualCode.Rows[dgvVirtualCode.CurrentCell.RowIndex].Cells["Code"].Value.ToString());
            }
        }

        private void dgvVirtualCode_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                UpdateCode(dgvVirtualCode.Rows[dgvVirtualCode.CurrentCell.RowIndex].Cells["Code"].Value.ToString());
            }
        }

        /// <summary>
        /// Accepts whole numbers from 1000 to 4000 inclusive. The typed text, not the parsed
        /// number, is passed on, so "01500" is stored as "01500". Anything out of range or
        /// unparsable turns the warning label red.
        /// </summary>
        private void btPlcCode_Click(object sender, EventArgs e)
        {
            int result = 0;
            bool parse = int.TryParse(txPlcCode.Text, out result);
            if (parse)
            {
                if ((result >= 1000) && (result <= 4000))
                {
                    UpdateCode(txPlcCode.Text);
                }
                else
                {
                    lbPlcCodeWarning.BackColor = Color.Red;
                }
            }
            else
            {
                lbPlcCodeWarning.BackColor = Color.Red;
            }
        }

        private void dgvPlcCode_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Any edit resets the warning colour, so the red state lasts only until the next
        /// keystroke.
        /// </summary>
        private void txPlcCode_TextChanged(object sender, EventArgs e)
        {
            lbPlcCodeWarning.BackColor = Color.Transparent;
        }

        private void btAsc_Click(object sender, EventArgs e)
        {
            if (dgvAsc.CurrentCell != null && dgvAsc.CurrentCell.RowIndex >= 0)
            {
                UpdateCode(dgvAsc.Rows[dgvAsc.CurrentCell.RowIndex].Cells["Code"].Value.ToString());
            }
        }

        private void dgvAsc_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                UpdateCode(dgvAsc.Rows[dgvAsc.CurrentCell.RowIndex].Cells["Code"].Value.ToString());
            }
        }

        private void btNotAsc_Click(object sender, EventArgs e)
        {
            if (dgvNotAsc.CurrentCell != null && dgvNotAsc.CurrentCell.RowIndex >= 0)
            {
                UpdateCode(dgvNotAsc.Rows[dgvNotAsc.CurrentCell.RowIndex].Cells["Code"].Value.ToString());
            }
        }

        private void dgvNotAsc_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                UpdateCode(dgvNotAsc.Rows[dgvNotAsc.CurrentCell.RowIndex].Cells["Code"].Value.ToString());
            }
        }

        #endregion
        /// <summary>
        /// Maps each ModeCode in the mode description XML to the full path of its bitmap under
        /// SOFTKEYS\BITMAP. An entry missing either child, or repeating a code already added
        /// (Dictionary.Add throws on duplicates), is skipped. A file that fails to load leaves the
        /// map empty. It always reads from the project data root, whatever root Load chose.
        /// </summary>
        public void LoadImagesCodes()
        {
            try
            {
                // The map is created before the file is opened, so LoadCodes finds an empty map
                // rather than null when the XML cannot be read.
                dicImagesCodes = new Dictionary<string, string>();
                XmlDocument doc = new XmlDocument();
                String path = CncForm.PROJECT_DATA_PATH_ROOT + "\\SOFTKEYS\\SoftkeysModeDescription.xml";
                doc.Load(path); // Carrega o arquivo xml
                XmlNodeList lst; //Cria uma lista de nós xml.

                lst = doc.GetElementsByTagName("SoftkeysModeDescription");
                for (int i = 0; i < lst.Count; i++)
                {
                    try
                    {
                        String mode = lst[i]["ModeCode"].InnerText;
                        String icon = CncForm.PROJECT_DATA_PATH_ROOT + "\\SOFTKEYS\\BITMAP\\" + lst[i]["ModeIcon"].InnerText;
                        Console.WriteLine(icon);
                        dicImagesCodes.Add(mode, icon);
                    }
                    catch (Exception ex)
                    {

                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Copies the chosen image into SOFTKEYS\BITMAP, overwriting a file with the same name, and
        /// points every matching ModeCode entry's ModeIcon at that file name. When no entry
        /// matches, it appends a new SoftkeysModeDescription element under the document root. Load
        /// and save errors reach the caller, while errors on a single entry are skipped.
        /// </summary>
        public void SetImageCode(String mcode, String micon)
        {
            try
            {
                bool update = false;
                XmlDocument doc = new XmlDocument();
                String path = CncForm.PROJECT_DATA_PATH_ROOT + "\\SOFTKEYS\\SoftkeysModeDescription.xml";
                doc.Load(path); // Carrega o arquivo xml
                XmlNodeList lst; //Cria uma lista de nós xml.
                lst = doc.GetElementsByTagName("SoftkeysModeDescription");
                for (int i = 0; i < lst.Count; i++)
                {
                    try
                    {
                        if (lst[i]["ModeCode"].InnerText == mcode)
                        {
                            FileInfo fi = new FileInfo(micon);
                            // Only the file name is stored in the XML. LoadImagesCodes rebuilds
                            // the full path, so two images with the same name in different folders
                            // end up as one file.
                            System.IO.File.Copy(micon, CncForm.PROJECT_DATA_PATH_ROOT + @"\SOFTKEYS\BITMAP\" + fi.Name, true);
                            lst[i]["ModeIcon"].InnerText = fi.Name;
                            update = true;
                        }

                    }
                    catch (Exception ex)
                    {

                    }
                }
                // Reached when no existing entry matched the mode code, either because none had it
                // or because each attempt threw.
                if (update == false)
                {
                    XmlElement newgroup = doc.CreateElement("SoftkeysModeDescription");
                    XmlElement newmode = doc.CreateElement("ModeCode");
                    XmlElement newicon = doc.CreateElement("ModeIcon");
                    FileInfo fi = new FileInfo(micon);

                    //Move a imagem para o BITMAP
                    System.IO.File.Copy(micon, CncForm.PROJECT_DATA_PATH_ROOT + @"\SOFTKEYS\BITMAP\" + fi.Name, true);

                    newmode.InnerText = mcode;
                    newicon.InnerText = fi.Name;

                    newgroup.AppendChild(newmode);
                    newgroup.AppendChild(newicon);
                    doc.DocumentElement.AppendChild(newgroup);
                    doc.Save(path);
                }

                doc.Save(path);
            }
            catch (Exception ex )
            {
                throw;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The designer container is disposed with the form. The grids and controls are disposed
        /// through base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires its events. The order pages are added to
        /// tbc1 fixes the TabPages indexes that Load captions.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CncCodesEditor));
            this.tbc1 = new System.Windows.Forms.TabControl();
            this.tbBasicScreens = new System.Windows.Forms.TabPage();
            this.btBasicScreens = new System.Windows.Forms.Button();
            this.dgvBasicScreens = new System.Windows.Forms.DataGridView();
            this.tbUserScreens = new System.Windows.Forms.TabPage();
            this.btUserScreens = new System.Windows.Forms.Button();
            this.dgvUserScreens = new System.Windows.Forms.DataGridView();
            this.tbModes = new System.Windows.Forms.TabPage();
            this.btMode = new System.Windows.Forms.Button();
            this.dgvMode = new System.Windows.Forms.DataGridView();
            this.tbVirtualCodes = new System.Windows.Forms.TabPage();
            this.btVirtualCode = new System.Windows.Forms.Button();
            this.dgvVirtualCode = new System.Windows.Forms.DataGridView();
            this.tbPlcCode = new System.Windows.Forms.TabPage();
            this.lbPlcCodeWarning = new System.Windows.Forms.Label();
            this.txPlcCode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btPlcCode = new System.Windows.Forms.Button();
            this.tbAsc = new System.Windows.Forms.TabPage();
            this.btAsc = new System.Windows.Forms.Button();
            this.dgvAsc = new System.Windows.Forms.DataGridView();
            this.tbNotAsc = new System.Windows.Forms.TabPage();
            this.btNotAsc = new System.Windows.Forms.Button();
            this.dgvNotAsc = new System.Windows.Forms.DataGridView();
            this.btOk = new System.Windows.Forms.Button();
            this.chkCodeSequence = new System.Windows.Forms.CheckBox();
            this.lbCode = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btClearCode = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbTitle = new System.Windows.Forms.Label();
            this.btCancel = new System.Windows.Forms.Button();
            this.tbc1.SuspendLayout();
            this.tbBasicScreens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBasicScreens)).BeginInit();
            this.tbUserScreens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserScreens)).BeginInit();
            this.tbModes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMode)).BeginInit();
            this.tbVirtualCodes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVirtualCode)).BeginInit();
            this.tbPlcCode.SuspendLayout();
            this.tbAsc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAsc)).BeginInit();
            this.tbNotAsc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNotAsc)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbc1
            // 
            this.tbc1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbc1.Controls.Add(this.tbBasicScreens);
            this.tbc1.Controls.Add(this.tbUserScreens);
            this.tbc1.Controls.Add(this.tbModes);
            this.tbc1.Controls.Add(this.tbVirtualCodes);
            this.tbc1.Controls.Add(this.tbPlcCode);
            this.tbc1.Controls.Add(this.tbAsc);
            this.tbc1.Controls.Add(this.tbNotAsc);
            this.tbc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbc1.Location = new System.Drawing.Point(4, 76);
            this.tbc1.Name = "tbc1";
            this.tbc1.SelectedIndex = 0;
            this.tbc1.Size = new System.Drawing.Size(746, 388);
            this.tbc1.TabIndex = 0;
            // 
            // tbBasicScreens
            // 
            this.tbBasicScreens.Controls.Add(this.btBasicScreens);
            this.tbBasicScreens.Controls.Add(this.dgvBasicScreens);
            this.tbBasicScreens.Location = new System.Drawing.Point(4, 25);
            this.tbBasicScreens.Name = "tbBasicScreens";
            this.tbBasicScreens.Padding = new System.Windows.Forms.Padding(3);
            this.tbBasicScreens.Size = new System.Drawing.Size(738, 359);
            this.tbBasicScreens.TabIndex = 0;
            this.tbBasicScreens.Text = "Base Screens";
            this.tbBasicScreens.UseVisualStyleBackColor = true;
            // 
            // btBasicScreens
            // 
            this.btBasicScreens.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btBasicScreens.BackColor = System.Drawing.Color.White;
            this.btBasicScreens.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btBasicScreens.Location = new System.Drawing.Point(614, 326);
            this.btBasicScreens.Name = "btBasicScreens";
            this.btBasicScreens.Size = new System.Drawing.Size(120, 30);
            this.btBasicScreens.TabIndex = 19;
            this.btBasicScreens.Text = "Select";
            this.btBasicScreens.UseVisualStyleBackColor = false;
            this.btBasicScreens.Click += new System.EventHandler(this.btBasicScreens_Click);
            // 
            // dgvBasicScreens
            // 
            this.dgvBasicScreens.AllowUserToAddRows = false;
            this.dgvBasicScreens.AllowUserToDeleteRows = false;
            this.dgvBasicScreens.AllowUserToResizeColumns = false;
            this.dgvBasicScreens.AllowUserToResizeRows = false;
            this.dgvBasicScreens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvBasicScreens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBasicScreens.Location = new System.Drawing.Point(5, 5);
            this.dgvBasicScreens.Margin = new System.Windows.Forms.Padding(2);
            this.dgvBasicScreens.MultiSelect = false;
            this.dgvBasicScreens.Name = "dgvBasicScreens";
            this.dgvBasicScreens.RowHeadersVisible = false;
            this.dgvBasicScreens.RowTemplate.Height = 24;
            this.dgvBasicScreens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBasicScreens.Size = new System.Drawing.Size(728, 317);
            this.dgvBasicScreens.TabIndex = 14;
            this.dgvBasicScreens.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBasicScreens_CellDoubleClick);
            // 
            // tbUserScreens
            // 
            this.tbUserScreens.Controls.Add(this.btUserScreens);
            this.tbUserScreens.Controls.Add(this.dgvUserScreens);
            this.tbUserScreens.Location = new System.Drawing.Point(4, 25);
            this.tbUserScreens.Name = "tbUserScreens";
            this.tbUserScreens.Padding = new System.Windows.Forms.Padding(3);
            this.tbUserScreens.Size = new System.Drawing.Size(738, 359);
            this.tbUserScreens.TabIndex = 6;
            this.tbUserScreens.Text = "User Screens";
            this.tbUserScreens.UseVisualStyleBackColor = true;
            // 
            // btUserScreens
            // 
            this.btUserScreens.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUserScreens.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btUserScreens.Location = new System.Drawing.Point(614, 326);
            this.btUserScreens.Name = "btUserScreens";
            this.btUserScreens.Size = new System.Drawing.Size(120, 30);
            this.btUserScreens.TabIndex = 21;
            this.btUserScreens.Text = "Select";
            this.btUserScreens.UseVisualStyleBackColor = true;
            this.btUserScreens.Click += new System.EventHandler(this.btUserScreens_Click);
            // 
            // dgvUserScreens
            // 
            this.dgvUserScreens.AllowUserToAddRows = false;
            this.dgvUserScreens.AllowUserToDeleteRows = false;
            this.dgvUserScreens.AllowUserToResizeColumns = false;
            this.dgvUserScreens.AllowUserToResizeRows = false;
            this.dgvUserScreens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvUserScreens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUserScreens.Location = new System.Drawing.Point(5, 5);
            this.dgvUserScreens.Margin = new System.Windows.Forms.Padding(2);
            this.dgvUserScreens.MultiSelect = false;
            this.dgvUserScreens.Name = "dgvUserScreens";
            this.dgvUserScreens.RowHeadersVisible = false;
            this.dgvUserScreens.RowTemplate.Height = 24;
            this.dgvUserScreens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUserScreens.Size = new System.Drawing.Size(728, 317);
            this.dgvUserScreens.TabIndex = 20;
            this.dgvUserScreens.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUserScreens_CellDoubleClick);
            // 
            // tbModes
            // 
            this.tbModes.Controls.Add(this.btMode);
            this.tbModes.Controls.Add(this.dgvMode);
            this.tbModes.Location = new System.Drawing.Point(4, 25);
            this.tbModes.Name = "tbModes";
            this.tbModes.Padding = new System.Windows.Forms.Padding(3);
            this.tbModes.Size = new System.Drawing.Size(738, 359);
            this.tbModes.TabIndex = 1;
            this.tbModes.Text = "Modes";
            this.tbModes.UseVisualStyleBackColor = true;
            // 
            // btMode
            // 
            this.btMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btMode.Location = new System.Drawing.Point(614, 326);
            this.btMode.Name = "btMode";
            this.btMode.Size = new System.Drawing.Size(120, 30);
            this.btMode.TabIndex = 21;
            this.btMode.Text = "Select";
            this.btMode.UseVisualStyleBackColor = true;
            this.btMode.Click += new System.EventHandler(this.btMode_Click);
            // 
            // dgvMode
            // 
            this.dgvMode.AllowUserToAddRows = false;
            this.dgvMode.AllowUserToDeleteRows = false;
            this.dgvMode.AllowUserToResizeColumns = false;
            this.dgvMode.AllowUserToResizeRows = false;
            this.dgvMode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMode.Location = new System.Drawing.Point(5, 5);
            this.dgvMode.Margin = new System.Windows.Forms.Padding(2);
            this.dgvMode.MultiSelect = false;
            this.dgvMode.Name = "dgvMode";
            this.dgvMode.RowHeadersVisible = false;
            this.dgvMode.RowTemplate.Height = 24;
            this.dgvMode.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMode.Size = new System.Drawing.Size(728, 317);
            this.dgvMode.TabIndex = 20;
            this.dgvMode.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMode_CellClick);
            this.dgvMode.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMode_CellDoubleClick);
            // 
            // tbVirtualCodes
            // 
            this.tbVirtualCodes.Controls.Add(this.btVirtualCode);
            this.tbVirtualCodes.Controls.Add(this.dgvVirtualCode);
            this.tbVirtualCodes.Location = new System.Drawing.Point(4, 25);
            this.tbVirtualCodes.Name = "tbVirtualCodes";
            this.tbVirtualCodes.Padding = new System.Windows.Forms.Padding(3);
            this.tbVirtualCodes.Size = new System.Drawing.Size(738, 359);
            this.tbVirtualCodes.TabIndex = 2;
            this.tbVirtualCodes.Text = "Vitual Codes";
            this.tbVirtualCodes.UseVisualStyleBackColor = true;
            // 
            // btVirtualCode
            // 
            this.btVirtualCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btVirtualCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btVirtualCode.Location = new System.Drawing.Point(614, 326);
            this.btVirtualCode.Name = "btVirtualCode";
            this.btVirtualCode.Size = new System.Drawing.Size(120, 30);
            this.btVirtualCode.TabIndex = 21;
            this.btVirtualCode.Text = "Select";
            this.btVirtualCode.UseVisualStyleBackColor = true;
            this.btVirtualCode.Click += new System.EventHandler(this.btVirtualCode_Click);
            // 
            // dgvVirtualCode
            // 
            this.dgvVirtualCode.AllowUserToAddRows = false;
            this.dgvVirtualCode.AllowUserToDeleteRows = false;
            this.dgvVirtualCode.AllowUserToResizeColumns = false;
            this.dgvVirtualCode.AllowUserToResizeRows = false;
            this.dgvVirtualCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvVirtualCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVirtualCode.Location = new System.Drawing.Point(5, 5);
            this.dgvVirtualCode.Margin = new System.Windows.Forms.Padding(2);
            this.dgvVirtualCode.MultiSelect = false;
            this.dgvVirtualCode.Name = "dgvVirtualCode";
            this.dgvVirtualCode.RowHeadersVisible = false;
            this.dgvVirtualCode.RowTemplate.Height = 24;
            this.dgvVirtualCode.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVirtualCode.Size = new System.Drawing.Size(728, 317);
            this.dgvVirtualCode.TabIndex = 20;
            this.dgvVirtualCode.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVirtualCode_CellDoubleClick);
            // 
            // tbPlcCode
            // 
            this.tbPlcCode.Controls.Add(this.lbPlcCodeWarning);
            this.tbPlcCode.Controls.Add(this.txPlcCode);
            this.tbPlcCode.Controls.Add(this.label1);
            this.tbPlcCode.Controls.Add(this.btPlcCode);
            this.tbPlcCode.Location = new System.Drawing.Point(4, 25);
            this.tbPlcCode.Name = "tbPlcCode";
            this.tbPlcCode.Padding = new System.Windows.Forms.Padding(3);
            this.tbPlcCode.Size = new System.Drawing.Size(738, 359);
            this.tbPlcCode.TabIndex = 3;
            this.tbPlcCode.Text = "PLC Codes";
            this.tbPlcCode.UseVisualStyleBackColor = true;
            // 
            // lbPlcCodeWarning
            // 
            this.lbPlcCodeWarning.AutoSize = true;
            this.lbPlcCodeWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.lbPlcCodeWarning.Location = new System.Drawing.Point(117, 44);
            this.lbPlcCodeWarning.Name = "lbPlcCodeWarning";
            this.lbPlcCodeWarning.Size = new System.Drawing.Size(220, 18);
            this.lbPlcCodeWarning.TabIndex = 24;
            this.lbPlcCodeWarning.Text = "PLC code must be 1000 to 4000";
            // 
            // txPlcCode
            // 
            this.txPlcCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.txPlcCode.Location = new System.Drawing.Point(11, 41);
            this.txPlcCode.Name = "txPlcCode";
            this.txPlcCode.Size = new System.Drawing.Size(100, 24);
            this.txPlcCode.TabIndex = 23;
            this.txPlcCode.TextChanged += new System.EventHandler(this.txPlcCode_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label1.Location = new System.Drawing.Point(8, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 20);
            this.label1.TabIndex = 22;
            this.label1.Text = "Type PLC code:";
            // 
            // btPlcCode
            // 
            this.btPlcCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btPlcCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPlcCode.Location = new System.Drawing.Point(564, 326);
            this.btPlcCode.Name = "btPlcCode";
            this.btPlcCode.Size = new System.Drawing.Size(170, 30);
            this.btPlcCode.TabIndex = 21;
            this.btPlcCode.Text = "Add Code";
            this.btPlcCode.UseVisualStyleBackColor = true;
            this.btPlcCode.Click += new System.EventHandler(this.btPlcCode_Click);
            // 
            // tbAsc
            // 
            this.tbAsc.Controls.Add(this.btAsc);
            this.tbAsc.Controls.Add(this.dgvAsc);
            this.tbAsc.Location = new System.Drawing.Point(4, 25);
            this.tbAsc.Name = "tbAsc";
            this.tbAsc.Padding = new System.Windows.Forms.Padding(3);
            this.tbAsc.Size = new System.Drawing.Size(738, 359);
            this.tbAsc.TabIndex = 4;
            this.tbAsc.Text = "ASC II";
            this.tbAsc.UseVisualStyleBackColor = true;
            // 
            // btAsc
            // 
            this.btAsc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAsc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAsc.Location = new System.Drawing.Point(614, 326);
            this.btAsc.Name = "btAsc";
            this.btAsc.Size = new System.Drawing.Size(120, 30);
            this.btAsc.TabIndex = 21;
            this.btAsc.Text = "Select";
            this.btAsc.UseVisualStyleBackColor = true;
            this.btAsc.Click += new System.EventHandler(this.btAsc_Click);
            // 
            // dgvAsc
            // 
            this.dgvAsc.AllowUserToAddRows = false;
            this.dgvAsc.AllowUserToDeleteRows = false;
            this.dgvAsc.AllowUserToResizeColumns = false;
            this.dgvAsc.AllowUserToResizeRows = false;
            this.dgvAsc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvAsc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAsc.Location = new System.Drawing.Point(5, 5);
            this.dgvAsc.Margin = new System.Windows.Forms.Padding(2);
            this.dgvAsc.MultiSelect = false;
            this.dgvAsc.Name = "dgvAsc";
            this.dgvAsc.RowHeadersVisible = false;
            this.dgvAsc.RowTemplate.Height = 24;
            this.dgvAsc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAsc.Size = new System.Drawing.Size(728, 317);
            this.dgvAsc.TabIndex = 20;
            this.dgvAsc.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAsc_CellDoubleClick);
            // 
            // tbNotAsc
            // 
            this.tbNotAsc.Controls.Add(this.btNotAsc);
            this.tbNotAsc.Controls.Add(this.dgvNotAsc);
            this.tbNotAsc.Location = new System.Drawing.Point(4, 25);
            this.tbNotAsc.Name = "tbNotAsc";
            this.tbNotAsc.Padding = new System.Windows.Forms.Padding(3);
            this.tbNotAsc.Size = new System.Drawing.Size(738, 359);
            this.tbNotAsc.TabIndex = 5;
            this.tbNotAsc.Text = "Not ASC II";
            this.tbNotAsc.UseVisualStyleBackColor = true;
            // 
            // btNotAsc
            // 
            this.btNotAsc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btNotAsc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btNotAsc.Location = new System.Drawing.Point(614, 326);
            this.btNotAsc.Name = "btNotAsc";
            this.btNotAsc.Size = new System.Drawing.Size(120, 30);
            this.btNotAsc.TabIndex = 21;
            this.btNotAsc.Text = "Select";
            this.btNotAsc.UseVisualStyleBackColor = true;
            this.btNotAsc.Click += new System.EventHandler(this.btNotAsc_Click);
            // 
            // dgvNotAsc
            // 
            this.dgvNotAsc.AllowUserToAddRows = false;
            this.dgvNotAsc.AllowUserToDeleteRows = false;
            this.dgvNotAsc.AllowUserToResizeColumns = false;
            this.dgvNotAsc.AllowUserToResizeRows = false;
            this.dgvNotAsc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvNotAsc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNotAsc.Location = new System.Drawing.Point(5, 5);
            this.dgvNotAsc.Margin = new System.Windows.Forms.Padding(2);
            this.dgvNotAsc.MultiSelect = false;
            this.dgvNotAsc.Name = "dgvNotAsc";
            this.dgvNotAsc.RowHeadersVisible = false;
            this.dgvNotAsc.RowTemplate.Height = 24;
            this.dgvNotAsc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNotAsc.Size = new System.Drawing.Size(728, 317);
            this.dgvNotAsc.TabIndex = 20;
            this.dgvNotAsc.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNotAsc_CellDoubleClick);
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.BackColor = System.Drawing.Color.White;
            this.btOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.btOk.Location = new System.Drawing.Point(597, 501);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(149, 40);
            this.btOk.TabIndex = 15;
            this.btOk.Text = "OK";
            this.btOk.UseVisualStyleBackColor = false;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // chkCodeSequence
            // 
            this.chkCodeSequence.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkCodeSequence.AutoSize = true;
            this.chkCodeSequence.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.chkCodeSequence.Location = new System.Drawing.Point(212, 511);
            this.chkCodeSequence.Name = "chkCodeSequence";
            this.chkCodeSequence.Size = new System.Drawing.Size(156, 24);
            this.chkCodeSequence.TabIndex = 16;
            this.chkCodeSequence.Text = "Code Sequence";
            this.chkCodeSequence.UseVisualStyleBackColor = true;
            this.chkCodeSequence.CheckStateChanged += new System.EventHandler(this.chkCodeSequence_CheckStateChanged);
            // 
            // lbCode
            // 
            this.lbCode.AutoSize = true;
            this.lbCode.BackColor = System.Drawing.Color.Orange;
            this.lbCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.lbCode.Location = new System.Drawing.Point(4, 3);
            this.lbCode.Name = "lbCode";
            this.lbCode.Size = new System.Drawing.Size(60, 24);
            this.lbCode.TabIndex = 17;
            this.lbCode.Text = "label1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(4, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(140, 20);
            this.label2.TabIndex = 18;
            this.label2.Text = "Select the code:";
            // 
            // btClearCode
            // 
            this.btClearCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btClearCode.BackColor = System.Drawing.Color.White;
            this.btClearCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btClearCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.btClearCode.Location = new System.Drawing.Point(4, 501);
            this.btClearCode.Name = "btClearCode";
            this.btClearCode.Size = new System.Drawing.Size(200, 40);
            this.btClearCode.TabIndex = 19;
            this.btClearCode.Text = "Clear Codigo";
            this.btClearCode.UseVisualStyleBackColor = false;
            this.btClearCode.Click += new System.EventHandler(this.btClearCode_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Orange;
            this.panel1.Controls.Add(this.lbCode);
            this.panel1.Location = new System.Drawing.Point(4, 467);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(742, 30);
            this.panel1.TabIndex = 20;
            // 
            // lbTitle
            // 
            this.lbTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTitle.BackColor = System.Drawing.Color.DimGray;
            this.lbTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Location = new System.Drawing.Point(4, 4);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(742, 40);
            this.lbTitle.TabIndex = 21;
            this.lbTitle.Text = "Clone";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbTitle_MouseDown);
            this.lbTitle.MouseLeave += new System.EventHandler(this.lbTitle_MouseLeave);
            this.lbTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbTitle_MouseMove);
            this.lbTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lbTitle_MouseUp);
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancel.BackColor = System.Drawing.Color.White;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.btCancel.Location = new System.Drawing.Point(443, 501);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(149, 40);
            this.btCancel.TabIndex = 22;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = false;
            // 
            // CncCodesEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 545);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btClearCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chkCodeSequence);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.tbc1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CncCodesEditor";
            this.Text = "Cnc Codes";
            this.Load += new System.EventHandler(this.CncCodesEditor_Load);
            this.tbc1.ResumeLayout(false);
            this.tbBasicScreens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBasicScreens)).EndInit();
            this.tbUserScreens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserScreens)).EndInit();
            this.tbModes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMode)).EndInit();
            this.tbVirtualCodes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVirtualCode)).EndInit();
            this.tbPlcCode.ResumeLayout(false);
            this.tbPlcCode.PerformLayout();
            this.tbAsc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAsc)).EndInit();
            this.tbNotAsc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNotAsc)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Private and Protected Members

        /// <summary>
        /// Initial tables that nothing is bound to. LoadCodes binds its own new table to each grid.
        /// </summary>
        private DataTable dtBasicScreens = new DataTable();
        private DataTable dtUserScreens = new DataTable();
        private DataTable dtModes = new DataTable();
        private DataTable dtVirtualCodes = new DataTable();
        private DataTable dtPlcCodes = new DataTable();
        private DataTable dtAsc = new DataTable();
        private DataTable dtNotAsc = new DataTable();
        /// <summary>
        /// Drag state for the title label: move is true between MouseDown and MouseUp or
        /// MouseLeave, and lastLocation is the grab offset inside the label.
        /// </summary>
        private bool move;
        private Point lastLocation;
        /// <summary>
        /// Keyed by mode code, with full bitmap paths as values. It is rebuilt on every Load.
        /// </summary>
        private Dictionary<string, string> dicImagesCodes;
        /// <summary>
        /// Serves as both input and output: the caller sets it before showing the form, and it
        /// holds one code or several joined by ';' when the dialog returns.
        /// </summary>
        public string Code = "";

        /// <summary>
        /// Stays null unless designer components are added. Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tbc1;
        private System.Windows.Forms.TabPage tbBasicScreens;
        private System.Windows.Forms.TabPage tbModes;
        private System.Windows.Forms.TabPage tbVirtualCodes;
        private System.Windows.Forms.TabPage tbPlcCode;
        private System.Windows.Forms.TabPage tbAsc;
        private System.Windows.Forms.TabPage tbNotAsc;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.DataGridView dgvBasicScreens;
        private System.Windows.Forms.TabPage tbUserScreens;
        private System.Windows.Forms.CheckBox chkCodeSequence;
        private System.Windows.Forms.Label lbCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btBasicScreens;
        private System.Windows.Forms.Button btUserScreens;
        private System.Windows.Forms.DataGridView dgvUserScreens;
        private System.Windows.Forms.Button btMode;
        private System.Windows.Forms.DataGridView dgvMode;
        private System.Windows.Forms.Button btVirtualCode;
        private System.Windows.Forms.DataGridView dgvVirtualCode;
        private System.Windows.Forms.Button btPlcCode;
        private System.Windows.Forms.Button btAsc;
        private System.Windows.Forms.DataGridView dgvAsc;
        private System.Windows.Forms.Button btNotAsc;
        private System.Windows.Forms.DataGridView dgvNotAsc;
        private System.Windows.Forms.Button btClearCode;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txPlcCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbPlcCodeWarning;
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.Button btCancel;

        #endregion
    }
}

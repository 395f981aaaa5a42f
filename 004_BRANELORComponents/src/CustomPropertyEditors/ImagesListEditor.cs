/*
 * Edits a semicolon-separated list of picture references in a borderless dialog. On load,
 * ImagesPathsCollection is split into the ordered ImagesPaths list and a parallel ImagesNames
 * list, which fill a two-column DataTable bound to the grid. The add, remove, up and down buttons,
 * and a mouse drag from one row to another, change ImagesPaths, rebuild the names and refill the
 * table. Selecting a row shows a preview, taken from a file on disk or from picture entries loaded
 * from two JSON files. OK joins ImagesPaths back into ImagesPathsCollection, so callers set that
 * field before showing the form and read it after OK.
 */
using System;
using System.IO;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Newtonsoft.Json;


using BRANELOR.Components;
using BRANELOR.Components.General;


namespace BRANELOR.Components.CustomPropertyEditors
{
    public partial class ImagesListEditor : Form
    {
        /// <summary>
        /// Input and output of the dialog; an empty string means no pictures and leaves the grid
        /// empty.
        /// </summary>
        public string ImagesPathsCollection = "";
        /// <summary>
        /// ImagesPaths decides order and content; ImagesNames matches it index for index and holds
        /// the text the grid displays.
        /// </summary>
        Collection<string> ImagesPaths = new Collection<string>();
        Collection<string> ImagesNames = new Collection<string>();
        /// <summary>
        /// Row under the mouse at button press, used by MouseUp as the source row of a drag.
        /// </summary>
        int _IndexSelected = 0;

        public ImagesListEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid is bound to this table, so clearing and refilling it redraws the list.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Default names only; LoadPictureFiles replaces both with full paths.
        /// </summary>
        string _FilePath = "Pictures.cod";
        string _FileProjectPath = "PicturesProject.cod";

        /// <summary>
        /// Both lists stay null when their file is missing or loading fails, so GetImage tests them
        /// for null before searching.
        /// </summary>
        List<PictureInfo> _Pictures;
        List<PictureInfo> _PicturesProject;


        private void ImagesListEditor_Load(object sender, EventArgs e)
        {
            try
            {
                // A failed library load is ignored so the editor still opens; previews then come
                // only from files on disk.
                try { LoadPictureFiles(); } catch { }

                lbImageSize.Text = "";

                // Unbinding first lets the grid generate its columns from the new table.
                dgvPictures.DataSource = null;
                dt = new DataTable();
                dt.Clear();
                dt.Columns.Add("MemoryValue");
                dt.Columns.Add("PicturesNames");

                dgvPictures.DataSource = dt;

                // Column settings are applied after binding because the grid only creates the
                // columns from dt at that point.
                dgvPictures.Columns["MemoryValue"].ReadOnly = true;
                dgvPictures.Columns["MemoryValue"].Width = 105;
                dgvPictures.Columns["MemoryValue"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvPictures.Columns["PicturesNames"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                dgvPictures.Columns["MemoryValue"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvPictures.Columns["PicturesNames"].SortMode = DataGridViewColumnSortMode.NotSortable;

                dgvPictures.AllowUserToResizeRows = false;
                dgvPictures.AllowUserToResizeColumns = false;

                if (ImagesPathsCollection == "")
                    return;

                // Empty entries survive the split: "a;;b" gives three entries, and the middle one
                // is kept with an empty name.
                string[] strArray = ImagesPathsCollection.Split(';');

                foreach (string file in strArray)
                {
                    // Entries that are not files on disk are kept word for word as both path and
                    // name; GetImage later matches them by Name in the picture libraries.
                    if (File.Exists(file))
                    {
                        ImagesPaths.Add(file);
                        ImagesNames.Add(Path.GetFileName(file));
                    }
                    else
                    {
                        ImagesPaths.Add(file);
                        ImagesNames.Add(file);
                    }
                }
                for (int i = 0; i < ImagesNames.Count; i++)
                {
                    DataRow row = dt.NewRow();
                    // MemoryValue shows the zero-based position of the entry.
                    row["MemoryValue"] = i.ToString();
                    row["PicturesNames"] = ImagesNames[i];
                    dt.Rows.Add(row);
                }
            }
            catch
            {
            }
        }

        private void btAddImages_Click(object sender, EventArgs e)
        {
            try
            {
           
                // An index of -1 means append; otherwise new pictures are inserted at the selected
                // row, ahead of it, and k remembers which row to select afterwards.
                int index = -1;
                int k = 0;

                if (dt.Rows.Count > 0)
                { 
                    index = dgvPictures.SelectedRows[0].Index;
                    k = index;
                }


                using (CncPictureSelector openFile = new CncPictureSelector())
                {
                    openFile.MultiSelect(true);

                    if (openFile.ShowDialog() == DialogResult.OK)
                    {
                        if (openFile.ListChanged)
                        {
                            // When the selector reports a changed library, the lists are reloaded
                            // so the new names can be previewed.
                            LoadPictureFiles();
                        }

                        string[] xPictures = openFile.PictureSelected.Split(';');

                        foreach (string file in xPictures)
                        {
                            // The first file is appended and index becomes Count, so later files
                            // are inserted at the end in order: picking "a;b" on an empty list
                            // gives [a, b].
                            if (index == -1)
                            {
                                ImagesPaths.Add(file);
                                ImagesNames.Add(file);
                                index = ImagesPaths.Count;
                            }
                            else
                            {
                                // With row 2 selected and "x;y" picked, x lands at 2, y at 3, and
                                // the old row 2 moves to 4.
                                ImagesPaths.Insert(index, file);
                                ImagesNames.Insert(index, file);
                                index++;
                            }
                        }

                        dt.Clear();

                        for (int i = 0; i < ImagesNames.Count; i++)
                        {
                            DataRow row = dt.NewRow();
                            row["MemoryValue"] = i.ToString();
                            row["PicturesNames"] = ImagesNames[i];
                            dt.Rows.Add(row);
                        }

                        // k is 0 when the list was empty, so the first row becomes current.
                        dgvPictures.CurrentCell = dgvPictures.Rows[k].Cells[1];
                    }
                }
            }
            catch
            {
            }
        }

        private void btRemoveImages_Click(object sender, EventArgs e)
        {
            try
            {
                if (ImagesPaths.Count <= 0)
                    return;

                // With no row selected, SelectedRows[0] throws and the empty catch ends the click.
                int index = dgvPictures.SelectedRows[0].Index;

                ImagesPaths.RemoveAt(index);

                // Names are rebuilt with Path.GetFileName for every path, so full file paths now
                // show only their file name.
                ImagesNames.Clear();

                for (int i = 0; i < ImagesPaths.Count; i++)
                {
                    ImagesNames.Add(Path.GetFileName(ImagesPaths[i]));
                }

                dt.Clear();

                ReloadDataGridView(index);
                
                // Removing row 2 of three leaves two rows, so index drops to 1; removing the only
                // row gives -1 and nothing is selected.
                if (index >= ImagesPaths.Count)
                    index = ImagesPaths.Count - 1;

                if (index < 0) 
                    return;

                dgvPictures.CurrentCell = dgvPictures.Rows[index].Cells[1];
            }
            catch
            {
            }
        }

        private void btUp_Click(object sender, EventArgs e)
        {
            try
            {
                int index = dgvPictures.SelectedRows[0].Index;

                // The top row cannot move up.
                if (index <= 0)
                    return;

                string newPath = ImagesPaths[index];

                ImagesPaths.RemoveAt(index);
                ImagesPaths.Insert(index - 1, newPath);

                ImagesNames.Clear();

                for (int i = 0; i < ImagesPaths.Count; i++)
                {
                    ImagesNames.Add(Path.GetFileName(ImagesPaths[i]));
                }

                ReloadDataGridView(index);

                if (index >= ImagesPaths.Count)
                    index = ImagesPaths.Count - 1;

                // The selection follows the moved picture to its new row, one above.
                dgvPictures.CurrentCell = dgvPictures.Rows[index - 1].Cells[1];
            }
            catch
            {
            }
        }

        private void btDown_Click(object sender, EventArgs e)
        {
            try
            {
                int index = dgvPictures.SelectedRows[0].Index;

                // The last row cannot move down.
                if (index >= ImagesPaths.Count - 1)
                    return;

                string newPath = ImagesPaths[index];

                ImagesPaths.RemoveAt(index);
                ImagesPaths.Insert(index + 1, newPath);

                ImagesNames.Clear();

                for (int i = 0; i < ImagesPaths.Count; i++)
                {
                    ImagesNames.Add(Path.GetFileName(ImagesPaths[i]));
                }

                ReloadDataGridView(index);
                
                if (index >= ImagesPaths.Count)
                    index = ImagesPaths.Count - 1;

                // The selection follows the moved picture to its new row, one below.
                dgvPictures.CurrentCell = dgvPictures.Rows[index + 1].Cells[1];
            }
            catch
            {
            }
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            try
            {
                // ["a","b","c"] becomes "a;b;c", with no trailing separator; an empty list gives
                // "".
                ImagesPathsCollection = "";

                for (int i = 0; i < ImagesPaths.Count; i++)
                {
                    ImagesPathsCollection += ImagesPaths[i];

                    if (i < ImagesPaths.Count - 1)
                        ImagesPathsCollection += ";";
                }

                // Setting DialogResult closes a form shown with ShowDialog and returns OK to the
                // caller.
                this.DialogResult = DialogResult.OK;
            }
            catch
            { 
            }
        }

        private void dgvPictures_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // This also fires while the table is being refilled, so indices outside
                // ImagesPaths are rejected before the preview loads.
                int index = dgvPictures.SelectedRows[0].Index;

                if (index < 0)
                    return;

                if (index >= ImagesPaths.Count)
                    return;

                if (index < ImagesPaths.Count && index >= 0)
                {
                    GetImage(index);
                }
            }
            catch
            {
            }
        }

        private void GetImage(int index) 
        {
            // Lookup order is a file on disk, then the studio library, then the project library;
            // the first entry that converts is shown, and if none does the previous preview stays.
            if (File.Exists(ImagesPaths[index]))
            {
                ShowImage(Image.FromFile(ImagesPaths[index]));
            }
            else
            {
                for (int i = 0; _Pictures != null && i < _Pictures.Count; i++)
                {
                    if (_Pictures[i].Name == ImagesPaths[index])
                    {
                        // A placeholder bitmap is passed by reference for Misc.StringToImage to
                        // replace.
                        Image img = new Bitmap(10, 10);
                        bool bConvert = Misc.StringToImage(_Pictures[i].Picture, ref img);
                        if (bConvert)
                        {
                            ShowImage(img);
                            return;
                        }
                    }
                }

                for (int i = 0; _PicturesProject != null && i < _PicturesProject.Count; i++)
                {
                    if (_PicturesProject[i].Name == ImagesPaths[index])
                    {
                        Image img = new Bitmap(10, 10);
                        bool bConvert = Misc.StringToImage(_PicturesProject[i].Picture, ref img);
                        if (bConvert)
                        {
                            ShowImage(img);
                            return;
                        }
                    }
                }
            }
        }

        private void ShowImage(Image img)
        {
            // Small images are shown at their own size and centered; Zoom is used only when either
            // side exceeds the box, as with a 500 x 300 image in a box 295 wide.
            pbShowImage.SizeMode = PictureBoxSizeMode.CenterImage;

            if (img.Height > pbShowImage.Height || img.Width > pbShowImage.Width)
                pbShowImage.SizeMode = PictureBoxSizeMode.Zoom;

            pbShowImage.Image = img;
            // The size shown is that of the image itself, not its zoomed display.
            lbImageSize.Text = "Size: " + pbShowImage.Image.Width.ToString() + " x " + pbShowImage.Image.Height.ToString() + "pixels";

        }

        private void dgvPictures_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // HitTest gives -1 for headers and empty space below the rows, which ends the
                // handler.
                int index = dgvPictures.HitTest(e.X, e.Y).RowIndex;

                if (index < 0)
                    return;

                if (index >= ImagesPaths.Count)
                    return;

                _IndexSelected = index;

                if (index < ImagesPaths.Count && index >= 0)
                {
                    GetImage(index);
                }
            }
            catch
            {
            }
        }

        private void dgvPictures_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                int index = dgvPictures.HitTest(e.X, e.Y).RowIndex;

                if (index < 0)
                    return;

                if (index >= ImagesPaths.Count)
                    return;

                // Releasing on the same row is a plain click and moves nothing.
                if (index == _IndexSelected)
                    return;

                // Dragging row 0 to row 2 of [a,b,c,d] removes a, giving [b,c,d], then inserts it
                // at 2, giving [b,c,a,d], so the picture ends on the release row.
                string pathSelected = ImagesPaths[_IndexSelected];

                ImagesPaths.RemoveAt(_IndexSelected);
                ImagesPaths.Insert(index, pathSelected);

                ImagesNames.Clear();

                for (int i = 0; i < ImagesPaths.Count; i++)
                {
                    ImagesNames.Add(Path.GetFileName(ImagesPaths[i]));
                }

                dt.Clear();
                for (int i = 0; i < ImagesNames.Count; i++)
                {
                    DataRow row = dt.NewRow();
                    row["MemoryValue"] = i.ToString();
                    row["PicturesNames"] = ImagesNames[i];
                    dt.Rows.Add(row);
                }

                if (index >= ImagesPaths.Count)
                    index = ImagesPaths.Count - 1;

                // The selection follows the dragged picture to the row where the button was
                // released.
                dgvPictures.CurrentCell = dgvPictures.Rows[index].Cells[1];
            }
            catch
            { 
            }
        }

        private void LoadPictureFiles()
        { 
            // The studio library lives under the Pictures folder of the studio configuration root
            // and the project library under SCREENS of the project data root.
            _FilePath = CncForm.STUDIO_CFG_FILES_PATH_ROOT + "\\Pictures\\" + "Pictures.cod";
            _FileProjectPath = CncForm.PROJECT_DATA_PATH_ROOT + "\\" + "SCREENS" +  "\\" + "PicturesProject.cod";

            if (File.Exists(_FilePath))
            {
                string strJson = File.ReadAllText(_FilePath);
                // Each file holds a JSON array of PictureInfo whose Name is matched against list
                // entries in GetImage.
                if (strJson != null)
                    _Pictures = JsonConvert.DeserializeObject<List<PictureInfo>>(strJson);
            }

            if (File.Exists(_FileProjectPath))
            {
                string strJson = File.ReadAllText(_FileProjectPath);
                if (strJson != null)
                    _PicturesProject = JsonConvert.DeserializeObject<List<PictureInfo>>(strJson);
            }
        }

        /// <summary>
        /// Rebuilds every row from ImagesNames, numbering positions from 0, so the grid matches the
        /// lists after each change.
        /// </summary>
        private void ReloadDataGridView(int index)
        {
            dt.Clear();

            for (int i = 0; i < ImagesNames.Count; i++)
            {
                DataRow row = dt.NewRow();
                row["MemoryValue"] = i.ToString();
                row["PicturesNames"] = ImagesNames[i];
                dt.Rows.Add(row);
            }
        }
    }
}

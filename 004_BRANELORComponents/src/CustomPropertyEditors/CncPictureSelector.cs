/*
 * Design-time dialog that lists the pictures of two JSON stores, studio first and project second,
 * in one list box and returns the chosen names. Load reads both stores. Selecting a name decodes
 * its stored picture string into the preview. Add encodes a chosen file, replaces any project
 * entry with the same name, rewrites the project store on disk and reloads the list. OK joins the
 * selected names with ';'. ListChanged tells the caller the project store file was rewritten.
 * MultiSelect must be called before the dialog is shown to allow several picks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BRANELOR.Components.General;
using Newtonsoft.Json;

namespace BRANELOR.Components.CustomPropertyEditors
{
    /// <summary>
    /// Design-time picker of the pictures of the picture stores of CncForm (the studio's
    /// Pictures\Pictures.cod and the project's SCREENS\PicturesProject.cod, JSON lists of
    /// PictureInfo). A picture file added here is stored in the project's store, which is saved.
    /// </summary>
    public class CncPictureSelector : Form
    {
        #region Fields

        /// <summary>
        /// Decoded studio store; it is read but never written.
        /// </summary>
        private List<PictureInfo> _Pictures = new List<PictureInfo>();
        /// <summary>
        /// Decoded project store; the only list saved back to disk.
        /// </summary>
        private List<PictureInfo> _PicturesProject = new List<PictureInfo>();

        /// <summary> True once a picture was added to the project's store </summary>
        public bool ListChanged;

        /// <summary> Result: the names of the chosen pictures, joined by ';' </summary>
        public string PictureSelected = "";

        #endregion

        public CncPictureSelector()
        {
            InitializeComponent();
        }

        #region Methods

        public void MultiSelect(bool value)
        {
            // MultiExtended lets Shift and Ctrl pick several names; One allows a single pick.
            lbPictures.SelectionMode = value ? SelectionMode.MultiExtended : SelectionMode.One;
        }

        private string StoreFile { get { return CncForm.STUDIO_CFG_FILES_PATH_ROOT + "\\Pictures\\Pictures.cod"; } }

        private string ProjectStoreFile { get { return CncForm.PROJECT_DATA_PATH_ROOT + "\\SCREENS\\PicturesProject.cod"; } }

        private static List<PictureInfo> ReadStore(string file)
        {
            // A missing store, or a file holding JSON null, gives an empty list.
            if (!File.Exists(file)) return new List<PictureInfo>();
            return JsonConvert.DeserializeObject<List<PictureInfo>>(File.ReadAllText(file)) ?? new List<PictureInfo>();
        }

        private void LoadStores()
        {
            _Pictures = ReadStore(StoreFile);
            _PicturesProject = ReadStore(ProjectStoreFile);
            lbPictures.Items.Clear();
            // A name present in both stores appears twice; ShowPicture then always previews the
            // studio entry, the first match.
            foreach (var picture in _Pictures.Concat(_PicturesProject))
                lbPictures.Items.Add(picture.Name);
        }

        /// <summary> Stores a picture file in the project's store under its file name, saves the store and selects it </summary>
        private void AddPicture(string path)
        {
            string picture = "";
            // If the file cannot be encoded into the store's string form, nothing is added.
            if (!Misc.ImageToString(path, ref picture)) return;
            Size size;
            // The image is opened only to read its size and is disposed at once.
            using (var image = Image.FromFile(path))
                size = image.Size;
            string name = Path.GetFileName(path);
            // A project entry with the same file name is replaced; studio entries are left as they
            // are.
            _PicturesProject.RemoveAll(p => p.Name == name);
            // Length is stored in bytes, and dimensions as text such as "640 x 480".
            _PicturesProject.Add(new PictureInfo(picture, name, new FileInfo(path).Length.ToString(), size.Width + " x " + size.Height));
            // The SCREENS folder must exist, or the write throws and the in-memory list differs
            // from the file.
            File.WriteAllText(ProjectStoreFile, JsonConvert.SerializeObject(_PicturesProject));
            ListChanged = true;
            LoadStores();
            // Selecting the new name fires SelectedIndexChanged, which previews it.
            lbPictures.SelectedItem = name;
        }

        private void ShowPicture(string name)
        {
            var info = _Pictures.Concat(_PicturesProject).FirstOrDefault(p => p.Name == name);
            Image image = null;
            // An unknown name or a failed decode leaves the previous preview on screen.
            if (info != null && Misc.StringToImage(info.Picture, ref image))
                pbPicture.Image = image;
        }

        #endregion

        #region Event-Handling

        private void CncPictureSelector_Load(object sender, EventArgs e)
        {
            BackColor = CncGenericData.BackColor;
            lbTitle.BackColor = CncGenericData.HeaderBackColor;
            lbTitle.ForeColor = CncGenericData.HeaderForeColor;
            LoadStores();
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "Pictures|*.png;*.bmp;*.jpg;*.gif;*.ico" })
                if (dialog.ShowDialog() == DialogResult.OK)
                    AddPicture(dialog.FileName);
        }

        private void lbPictures_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbPictures.SelectedItem != null)
                ShowPicture((string)lbPictures.SelectedItem);
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            PictureSelected = string.Join(";", lbPictures.SelectedItems.Cast<string>());
            // With nothing selected the result is Cancel and PictureSelected stays empty.
            DialogResult = PictureSelected == "" ? DialogResult.Cancel : DialogResult.OK;
        }

        #endregion

        #region Designer generated code

        private void InitializeComponent()
        {
            lbTitle = new Label { Name = "lbTitle", Text = CncGenericData.GetString("Pictures"), Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft, Location = new Point(4, 4), Size = new Size(592, 40) };
            lbPictures = new ListBox { Name = "lbPictures", Location = new Point(4, 48), Size = new Size(250, 340), Font = new Font("Microsoft Sans Serif", 12F) };
            pbPicture = new PictureBox { Name = "pbPicture", Location = new Point(260, 48), Size = new Size(336, 340), SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
            btAdd = new Button { Name = "btAdd", Text = CncGenericData.GetString("Add picture"), Location = new Point(4, 394), Size = new Size(150, 40) };
            btOk = new Button { Name = "btOk", Text = CncGenericData.GetString("Ok"), Location = new Point(292, 394), Size = new Size(149, 40) };
            btCancel = new Button { Name = "btCancel", Text = CncGenericData.GetString("Cancel"), DialogResult = DialogResult.Cancel, Location = new Point(447, 394), Size = new Size(149, 40) };
            lbPictures.SelectedIndexChanged += lbPictures_SelectedIndexChanged;
            btAdd.Click += btAdd_Click;
            btOk.Click += btOk_Click;
            Controls.AddRange(new Control[] { lbTitle, lbPictures, pbPicture, btAdd, btOk, btCancel });
            ClientSize = new Size(600, 438);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Name = "CncPictureSelector";
            Text = CncGenericData.GetString("Pictures");
            Load += CncPictureSelector_Load;
        }

        private Label lbTitle;
        private ListBox lbPictures;
        private PictureBox pbPicture;
        private Button btAdd;
        private Button btOk;
        private Button btCancel;

        #endregion
    }
}

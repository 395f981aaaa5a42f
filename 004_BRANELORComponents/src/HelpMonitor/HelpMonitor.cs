/*
 * Shows help for the selected screen as a series of steps, each with a title, a picture and a list
 * of accepted keys. The steps come from an XML file located by system data path, language and
 * selected screen ID. When the screen is selected, the file is read into a typed table, and the
 * parent screen is hidden if the file is missing, unreadable or empty; otherwise the first row is
 * shown. Left and right keys move through the rows and redraw the header, picture and key list.
 * Enter and end keys hide the parent.
 */
#region Using

using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BRANELOR.Components.Cnc;
using BRANELOR.Components.CncPanelEx;
using BRANELOR.Components.General;
using BRANELOR.Components.Screen;

#endregion

namespace BRANELOR.Components.HelpMonitor {
    /// <summary>
    ///     A UserControl to display the 'Help-Screen'
    /// </summary>
    public class HelpMonitor : CncUserControl {
        #region Constructors

        /// <summary>
        ///     Constructor
        /// </summary>
        public HelpMonitor() {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // The designer code leaves these images unset, so they are assigned from resources
            // here.
            pbLeftButton.Image = global::BRANELOR.Components.Properties.Resources.scrollLeft;
            pbRightButton.Image = global::BRANELOR.Components.Properties.Resources.scrollRight;

            // Lays out the panels once at the designer size, before any Resize event arrives.
            _Cnc_ScreenUpdate();
        }

		#endregion

		#region Properties

		/// <summary>
		/// The trailing backslash lets the language name be appended directly, giving
		/// SystemDataPath + "HELP\" + language.
		/// </summary>
		public const string	HELP_FOLDER     = @"HELP\";

		/// <summary>
		/// Looked up inside the folder for the current language and screen ID.
		/// </summary>
		public const string	HELP_XML_FILE   = "HelpFile.xml";

		#endregion

		#region Fields

		/// <summary>
		/// Holds every step of the current help file and is reloaded on each screen selection;
		/// IndexKeysAccepted indexes into its rows.
		/// </summary>
		private DataSet.NV_Config.HelpScreenDataTable dtHelpScreen = new DataSet.NV_Config.HelpScreenDataTable();

		/// <summary>
		/// Stays null when the parent is not a Screen, in which case each hide call is skipped.
		/// </summary>
		private BRANELOR.Components.Screen.Screen _ScnParent;

        /// <summary>
        /// The three step fields are copied from the current row before UpdateHelpInfo runs, which
        /// reads only these fields and not the table.
        /// </summary>
        private string StepScreenName = "";

        private string StepScreenPicture = "";

        private string StepKeysAccepted = "";

        /// <summary>
        /// Zero-based index of the shown row, kept between 0 and Rows.Count - 1 by KeyLeft and
        /// KeyRight.
        /// </summary>
        private int IndexKeysAccepted = 0;

        

		#endregion

		#region Methods

		/// <summary>
		/// Stacks the header, picture panel and key panel from top to bottom, with the middle panel
		/// taking whatever height remains. For example, a height of 374 with a 34 header and a 92
		/// key panel gives a picture panel of 248, and the key panel starts at 282.
		/// </summary>
		protected override void _Cnc_ScreenUpdate() {
            pbRightButton.Left = this.Width - pbRightButton.Width;

            pnHeader.Location = new System.Drawing.Point(0, 0);
            pnHeader.Width = this.Width;

            // Centres the title horizontally in the control and vertically within the header.
            lbStepScreenName.Location = new System.Drawing.Point((this.Width - lbStepScreenName.Width) / 2,
                (pnHeader.Height - lbStepScreenName.Height) / 2);

            pnStepScreen.Location = new System.Drawing.Point(0, pnHeader.Height);
            pnStepScreen.Size = new System.Drawing.Size(this.Width, this.Height - pnHeader.Height - pnKeysAccepted.Height);

            pnKeysAccepted.Location = new System.Drawing.Point(0, pnHeader.Height + pnStepScreen.Height);
            pnKeysAccepted.Width = this.Width;

            
        }

        private void KeyRight()
        {
            // Stops at the last row; with 3 rows the index never passes 2. An empty table gives
            // Count - 1 = -1, so it returns at once.
            if (this.IndexKeysAccepted >= this.dtHelpScreen.Rows.Count - 1)
            {
                return;
            }
            
            this.IndexKeysAccepted++;
            
            BRANELOR.Components.DataSet.NV_Config.HelpScreenRow row = (BRANELOR.Components.DataSet.NV_Config.HelpScreenRow)this.dtHelpScreen.Rows[this.IndexKeysAccepted];
            this.StepScreenName = row.StepScreenName;
            this.StepScreenPicture = row.StepScreenPicture;
            this.StepKeysAccepted = row.KeysAccepted;



            
            
            
            
            
            
            this.UpdateHelpInfo();
            
            
        }

        private void KeyLeft()
        {
            // Stops at the first row, so the index never goes negative.
            if (this.IndexKeysAccepted <= 0)
            {
                return;
            }

            this.IndexKeysAccepted--;
            
            BRANELOR.Components.DataSet.NV_Config.HelpScreenRow row = (BRANELOR.Components.DataSet.NV_Config.HelpScreenRow)this.dtHelpScreen.Rows[this.IndexKeysAccepted];
            this.StepScreenName = row.StepScreenName;
            this.StepScreenPicture = row.StepScreenPicture;
            this.StepKeysAccepted = row.KeysAccepted;

            this.UpdateHelpInfo();

        }

        /// <summary>
        /// Writes the current step into the title label, the picture box and the key list.
        /// </summary>
        private void UpdateHelpInfo()
        {
            
        
            this.lbStepScreenName.Text = this.StepScreenName;

            Size sizeText = Misc.MeasureString(
                this.StepScreenName,
                lbStepScreenName.Font);
	
            // The name changes with each step, so the label is re-centred using its measured width
            // plus a 5 pixel margin.
            lbStepScreenName.Left = (this.Width - sizeText.Width)/2;
            lbStepScreenName.Width = sizeText.Width + 5;

                        
            // String.Format fills {0} with OldFitSelectedScreenID, giving
            // SystemDataPath\HELP\language\screenID\PICTURES\picture. When no such file exists,
            // the picture box keeps its current image.
            if (System.IO.File.Exists(string.Format(_Cnc.SystemDataPath + HELP_FOLDER + this._Cnc.Language + "\\{0}\\PICTURES\\" + this.StepScreenPicture, this._Cnc.OldFitSelectedScreenID)))
            {
                
                this.pbStepScreen.Image = ImageHelper.FromFileNoLock(string.Format(_Cnc.SystemDataPath + HELP_FOLDER + this._Cnc.Language + "\\{0}\\PICTURES\\" + this.StepScreenPicture, this._Cnc.OldFitSelectedScreenID), true);
            }
            


            // "F1;F2" becomes two lines, "F1" and "F2", each followed by a newline. An empty
            // string yields one empty entry, so the box holds a single newline.
            string[] KeysAccepted = this.StepKeysAccepted.Split(';');


            this.tbKeysAccepted.Text = "";
            foreach (string tmpKey in KeysAccepted)
            {
                this.tbKeysAccepted.Text += tmpKey + Environment.NewLine;

            }



            
        
        

        }

        #endregion

        #region Event-Handling

		protected override void _Cnc_CncInitialized(
                                                                object  sender, 
                                                                EventArgs e) {
            
        }
        
        protected override void OnParentChanged(EventArgs e) {
			// The as cast yields null for a parent of any other type.
			this._ScnParent		= this.Parent as Screen.Screen;
			
			base.OnParentChanged(e);
		}

		protected override void _Cnc_KeyPressed(
															object							sender, 
															General.CncKeyPressEventArgs			e) {

			// Enter, no-enter and end close the help by hiding the parent, right and left step
			// through the rows, and every other key is ignored.
			switch (e.KeyCode) {

				case (int)Components.Cnc.Cnc.VK_BRANELOR.KEY_NAV_ENT:
				case (int)Components.Cnc.Cnc.VK_BRANELOR.KEY_NAV_NO_ENT:
				case (int)Components.Cnc.Cnc.VK_BRANELOR.KEY_NAV_END:
					if (this._ScnParent != null) {	
						this._ScnParent.Hide();
					}
					break;

                case (int)Components.Cnc.Cnc.VK_BRANELOR.KEY_NAV_RIGHT:
                    this.KeyRight();
                    break;

                case (int)Components.Cnc.Cnc.VK_BRANELOR.KEY_NAV_LEFT:
                    this.KeyLeft();
                    break;

			}
		}

		protected override void _Cnc_ScreenSelected() {
			
            // Same folder as the pictures: SystemDataPath\HELP\language\screenID\HelpFile.xml.
            string XmlFilePath = _Cnc.SystemDataPath + HELP_FOLDER + this._Cnc.Language + "\\" + this._Cnc.OldFitSelectedScreenID + "\\" + HELP_XML_FILE;


            // Returns before the table is cleared, so the previous rows stay in memory while the
            // help is hidden.
            if (!System.IO.File.Exists(XmlFilePath))
            {
                if (this._ScnParent != null) this._ScnParent.Hide();
                return;
            }

            // Cleared before reading so rows from the previous help file are not kept alongside
            // the new ones.
            this.dtHelpScreen.Clear();
            try
            {
                this.dtHelpScreen.ReadXml(XmlFilePath);
            }
            catch
            {
                // Any exception while reading the XML hides the help instead of propagating.
                if (this._ScnParent != null) this._ScnParent.Hide();
                return;
            }
            
            

            if (this.dtHelpScreen.Rows.Count < 1)
            {
                if (this._ScnParent != null) this._ScnParent.Hide();
                return;
            }

            // Each selection restarts at the first step.
            this.IndexKeysAccepted = 0;
            
            BRANELOR.Components.DataSet.NV_Config.HelpScreenRow row = (BRANELOR.Components.DataSet.NV_Config.HelpScreenRow)this.dtHelpScreen.Rows[this.IndexKeysAccepted];
            this.StepScreenName = row.StepScreenName;
            this.StepScreenPicture = row.StepScreenPicture;
            this.StepKeysAccepted = row.KeysAccepted;


            this.UpdateHelpInfo();
        }

        private void HelpMonitor_Resize(object sender, EventArgs e) {
            // Re-runs the layout so the panels follow the new size.
            this._Cnc_ScreenUpdate();
        }
        #endregion


        #region Auto-generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnHeader = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.lbStepScreenName = new System.Windows.Forms.Label();
            this.pbRightButton = new System.Windows.Forms.PictureBox();
            this.pbLeftButton = new System.Windows.Forms.PictureBox();
            this.pnStepScreen = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.pbStepScreen = new System.Windows.Forms.PictureBox();
            this.pnKeysAccepted = new BRANELOR.Components.CncPanelEx.CncPanelEx();
            this.tbKeysAccepted = new System.Windows.Forms.TextBox();
            this.pnHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeftButton)).BeginInit();
            this.pnStepScreen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStepScreen)).BeginInit();
            this.pnKeysAccepted.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnHeader
            // 
            this.pnHeader.BackColor = System.Drawing.SystemColors.Control;
            this.pnHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnHeader.Controls.Add(this.lbStepScreenName);
            this.pnHeader.Controls.Add(this.pbRightButton);
            this.pnHeader.Controls.Add(this.pbLeftButton);
            this.pnHeader.BorderColor = System.Drawing.Color.DarkGray;
            this.pnHeader.BorderThickness = 0;
            this.pnHeader.HeaderBottomHeight = 0;
            this.pnHeader.HeaderLeftWidth = 0;
            this.pnHeader.HeaderRightWidth = 0;
            this.pnHeader.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnHeader.HeaderTopHeight = 0;
            this.pnHeader.Location = new System.Drawing.Point(3, 3);
            this.pnHeader.Name = "pnHeader";
            this.pnHeader.Size = new System.Drawing.Size(442, 34);
            this.pnHeader.TabIndex = 0;
            // 
            // lbStepScreenName
            // 
            this.lbStepScreenName.AutoSize = true;
            this.lbStepScreenName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbStepScreenName.Location = new System.Drawing.Point(134, 4);
            this.lbStepScreenName.Name = "lbStepScreenName";
            this.lbStepScreenName.Size = new System.Drawing.Size(170, 24);
            this.lbStepScreenName.TabIndex = 2;
            this.lbStepScreenName.Text = "Step Screen Name";
            // 
            // pbRightButton
            // 
            this.pbRightButton.Location = new System.Drawing.Point(412, 3);
            this.pbRightButton.Name = "pbRightButton";
            this.pbRightButton.Size = new System.Drawing.Size(25, 25);
            this.pbRightButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRightButton.TabIndex = 1;
            this.pbRightButton.TabStop = false;
            // 
            // pbLeftButton
            // 
            this.pbLeftButton.Location = new System.Drawing.Point(3, 3);
            this.pbLeftButton.Name = "pbLeftButton";
            this.pbLeftButton.Size = new System.Drawing.Size(25, 25);
            this.pbLeftButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLeftButton.TabIndex = 0;
            this.pbLeftButton.TabStop = false;
            // 
            // pnStepScreen
            // 
            this.pnStepScreen.BackColor = System.Drawing.SystemColors.Control;
            this.pnStepScreen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnStepScreen.Controls.Add(this.pbStepScreen);
            this.pnStepScreen.BorderColor = System.Drawing.Color.DarkGray;
            this.pnStepScreen.BorderThickness = 0;
            this.pnStepScreen.HeaderBottomHeight = 0;
            this.pnStepScreen.HeaderLeftWidth = 0;
            this.pnStepScreen.HeaderRightWidth = 0;
            this.pnStepScreen.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnStepScreen.HeaderTopHeight = 0;
            this.pnStepScreen.Location = new System.Drawing.Point(3, 53);
            this.pnStepScreen.Name = "pnStepScreen";
            this.pnStepScreen.Size = new System.Drawing.Size(442, 210);
            this.pnStepScreen.TabIndex = 1;
            // 
            // pbStepScreen
            // 
            this.pbStepScreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbStepScreen.Location = new System.Drawing.Point(0, 0);
            this.pbStepScreen.Name = "pbStepScreen";
            this.pbStepScreen.Size = new System.Drawing.Size(440, 208);
            this.pbStepScreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStepScreen.TabIndex = 0;
            this.pbStepScreen.TabStop = false;
            // 
            // pnKeysAccepted
            // 
            this.pnKeysAccepted.BackColor = System.Drawing.SystemColors.Control;
            this.pnKeysAccepted.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnKeysAccepted.Controls.Add(this.tbKeysAccepted);
            this.pnKeysAccepted.BorderColor = System.Drawing.Color.DarkGray;
            this.pnKeysAccepted.BorderThickness = 0;
            this.pnKeysAccepted.HeaderBottomHeight = 0;
            this.pnKeysAccepted.HeaderLeftWidth = 0;
            this.pnKeysAccepted.HeaderRightWidth = 0;
            this.pnKeysAccepted.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnKeysAccepted.HeaderTopHeight = 0;
            this.pnKeysAccepted.Location = new System.Drawing.Point(3, 269);
            this.pnKeysAccepted.Name = "pnKeysAccepted";
            this.pnKeysAccepted.Size = new System.Drawing.Size(442, 92);
            this.pnKeysAccepted.TabIndex = 1;
            // 
            // tbKeysAccepted
            // 
            this.tbKeysAccepted.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbKeysAccepted.Enabled = false;
            this.tbKeysAccepted.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbKeysAccepted.Location = new System.Drawing.Point(0, 0);
            this.tbKeysAccepted.Multiline = true;
            this.tbKeysAccepted.Name = "tbKeysAccepted";
            this.tbKeysAccepted.ReadOnly = true;
            this.tbKeysAccepted.Size = new System.Drawing.Size(440, 90);
            this.tbKeysAccepted.TabIndex = 0;
            // 
            // HelpMonitor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnKeysAccepted);
            this.Controls.Add(this.pnStepScreen);
            this.Controls.Add(this.pnHeader);
            this.Name = "HelpMonitor";
            this.Size = new System.Drawing.Size(455, 374);
            this.Resize += new System.EventHandler(this.HelpMonitor_Resize);
            this.pnHeader.ResumeLayout(false);
            this.pnHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeftButton)).EndInit();
            this.pnStepScreen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbStepScreen)).EndInit();
            this.pnKeysAccepted.ResumeLayout(false);
            this.pnKeysAccepted.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

        #region Fields declarations

        private System.Windows.Forms.PictureBox pbLeftButton;
        private CncPanelEx.CncPanelEx pnHeader;
        private CncPanelEx.CncPanelEx pnStepScreen;
        private CncPanelEx.CncPanelEx pnKeysAccepted;
        private Label lbStepScreenName;
        private PictureBox pbRightButton;
        private TextBox tbKeysAccepted;
        private PictureBox pbStepScreen;

        private System.ComponentModel.IContainer components = null;
        #endregion
        
    }
}

namespace BRANELOR.Components.CustomPropertyEditors
{
    partial class ImagesListEditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImagesListEditor));
            this.btAddImages = new System.Windows.Forms.Button();
            this.btRemoveImages = new System.Windows.Forms.Button();
            this.pbShowImage = new System.Windows.Forms.PictureBox();
            this.lbImageSize = new System.Windows.Forms.Label();
            this.btUp = new System.Windows.Forms.Button();
            this.btDown = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.dgvPictures = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lbTitle = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbShowImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPictures)).BeginInit();
            this.SuspendLayout();
            // 
            // btAddImages
            // 
            this.btAddImages.BackColor = System.Drawing.Color.White;
            this.btAddImages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAddImages.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
            this.btAddImages.Image = global::BRANELOR.Components.Properties.Resources.AddPicture;
            this.btAddImages.Location = new System.Drawing.Point(4, 48);
            this.btAddImages.Name = "btAddImages";
            this.btAddImages.Size = new System.Drawing.Size(76, 45);
            this.btAddImages.TabIndex = 0;
            this.toolTip1.SetToolTip(this.btAddImages, "Add pictures");
            this.btAddImages.UseVisualStyleBackColor = false;
            this.btAddImages.Click += new System.EventHandler(this.btAddImages_Click);
            // 
            // btRemoveImages
            // 
            this.btRemoveImages.BackColor = System.Drawing.Color.White;
            this.btRemoveImages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRemoveImages.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
            this.btRemoveImages.Image = global::BRANELOR.Components.Properties.Resources.RemovePicture;
            this.btRemoveImages.Location = new System.Drawing.Point(4, 97);
            this.btRemoveImages.Name = "btRemoveImages";
            this.btRemoveImages.Size = new System.Drawing.Size(76, 45);
            this.btRemoveImages.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btRemoveImages, "Delete selected picture");
            this.btRemoveImages.UseVisualStyleBackColor = false;
            this.btRemoveImages.Click += new System.EventHandler(this.btRemoveImages_Click);
            // 
            // pbShowImage
            // 
            this.pbShowImage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbShowImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbShowImage.Location = new System.Drawing.Point(409, 48);
            this.pbShowImage.Name = "pbShowImage";
            this.pbShowImage.Size = new System.Drawing.Size(295, 430);
            this.pbShowImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbShowImage.TabIndex = 3;
            this.pbShowImage.TabStop = false;
            // 
            // lbImageSize
            // 
            this.lbImageSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbImageSize.AutoSize = true;
            this.lbImageSize.Location = new System.Drawing.Point(406, 506);
            this.lbImageSize.Name = "lbImageSize";
            this.lbImageSize.Size = new System.Drawing.Size(35, 13);
            this.lbImageSize.TabIndex = 5;
            this.lbImageSize.Text = "label1";
            // 
            // btUp
            // 
            this.btUp.BackColor = System.Drawing.Color.White;
            this.btUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btUp.Image = global::BRANELOR.Components.Properties.Resources.Up1;
            this.btUp.Location = new System.Drawing.Point(4, 146);
            this.btUp.Name = "btUp";
            this.btUp.Size = new System.Drawing.Size(76, 45);
            this.btUp.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btUp, "Move the selected picture position up");
            this.btUp.UseVisualStyleBackColor = false;
            this.btUp.Click += new System.EventHandler(this.btUp_Click);
            // 
            // btDown
            // 
            this.btDown.BackColor = System.Drawing.Color.White;
            this.btDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDown.Image = global::BRANELOR.Components.Properties.Resources.Down1;
            this.btDown.Location = new System.Drawing.Point(4, 195);
            this.btDown.Name = "btDown";
            this.btDown.Size = new System.Drawing.Size(76, 45);
            this.btDown.TabIndex = 7;
            this.toolTip1.SetToolTip(this.btDown, "Move the selected picture position down");
            this.btDown.UseVisualStyleBackColor = false;
            this.btDown.Click += new System.EventHandler(this.btDown_Click);
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btOk.BackColor = System.Drawing.Color.White;
            this.btOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOk.Image = global::BRANELOR.Components.Properties.Resources.Select;
            this.btOk.Location = new System.Drawing.Point(12, 506);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(76, 45);
            this.btOk.TabIndex = 8;
            this.btOk.UseVisualStyleBackColor = false;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // dgvPictures
            // 
            this.dgvPictures.AllowUserToDeleteRows = false;
            this.dgvPictures.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvPictures.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPictures.Location = new System.Drawing.Point(84, 48);
            this.dgvPictures.Margin = new System.Windows.Forms.Padding(2);
            this.dgvPictures.MultiSelect = false;
            this.dgvPictures.Name = "dgvPictures";
            this.dgvPictures.ReadOnly = true;
            this.dgvPictures.RowHeadersVisible = false;
            this.dgvPictures.RowTemplate.Height = 24;
            this.dgvPictures.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPictures.Size = new System.Drawing.Size(320, 486);
            this.dgvPictures.TabIndex = 12;
            this.dgvPictures.SelectionChanged += new System.EventHandler(this.dgvPictures_SelectionChanged);
            this.dgvPictures.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvPictures_MouseDown);
            this.dgvPictures.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgvPictures_MouseUp);
            // 
            // lbTitle
            // 
            this.lbTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTitle.BackColor = System.Drawing.Color.DimGray;
            this.lbTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Location = new System.Drawing.Point(4, 4);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(700, 40);
            this.lbTitle.TabIndex = 16;
            this.lbTitle.Text = "Clone";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ImagesListEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(708, 571);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.dgvPictures);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btDown);
            this.Controls.Add(this.btUp);
            this.Controls.Add(this.lbImageSize);
            this.Controls.Add(this.pbShowImage);
            this.Controls.Add(this.btRemoveImages);
            this.Controls.Add(this.btAddImages);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImagesListEditor";
            this.Text = "Images List Editor";
            this.Load += new System.EventHandler(this.ImagesListEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbShowImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPictures)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btAddImages;
        private System.Windows.Forms.Button btRemoveImages;
        private System.Windows.Forms.PictureBox pbShowImage;
        private System.Windows.Forms.Label lbImageSize;
        private System.Windows.Forms.Button btUp;
        private System.Windows.Forms.Button btDown;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.DataGridView dgvPictures;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lbTitle;
    }
}

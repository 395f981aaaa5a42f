using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BRANELOR.Components.ProgramList
{
    public partial class ProgramList : CncUserControl
    {
        private void InitializeComponentPart3()
        {
            pnPgm21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            pnPgm21.HeaderBottomHeight = 0;
            pnPgm21.HeaderLeftWidth = 0;
            pnPgm21.HeaderRightWidth = 0;
            pnPgm21.HeadersColor = System.Drawing.Color.SteelBlue;
            pnPgm21.HeaderTopHeight = 0;
            pnPgm21.Location = new System.Drawing.Point(3, 463);
            pnPgm21.Name = "pnPgm21";
            pnPgm21.RowLineThickness = 1;
            pnPgm21.Rows = "1";
            pnPgm21.Size = new System.Drawing.Size(334, 21);
            pnPgm21.TabIndex = 31;
            pnPgm21.Tag = null;
            pnPgm21.Click += new System.EventHandler(Pgm_Click);
            pnPgm21.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbDescriptionL21
            // 
            lbDescriptionL21.AutoSize = true;
            lbDescriptionL21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbDescriptionL21.Location = new System.Drawing.Point(145, 2);
            lbDescriptionL21.Name = "lbDescriptionL21";
            lbDescriptionL21.Size = new System.Drawing.Size(79, 17);
            lbDescriptionL21.TabIndex = 13;
            lbDescriptionL21.Text = "Description";
            lbDescriptionL21.Click += new System.EventHandler(Pgm_Click);
            lbDescriptionL21.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbSizeL21
            // 
            lbSizeL21.AutoSize = true;
            lbSizeL21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbSizeL21.Location = new System.Drawing.Point(87, 3);
            lbSizeL21.Name = "lbSizeL21";
            lbSizeL21.Size = new System.Drawing.Size(35, 17);
            lbSizeL21.TabIndex = 12;
            lbSizeL21.Text = "Size";
            lbSizeL21.Click += new System.EventHandler(Pgm_Click);
            lbSizeL21.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbNameL21
            // 
            lbNameL21.AutoSize = true;
            lbNameL21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbNameL21.Location = new System.Drawing.Point(24, 2);
            lbNameL21.Name = "lbNameL21";
            lbNameL21.Size = new System.Drawing.Size(45, 17);
            lbNameL21.TabIndex = 0;
            lbNameL21.Text = "Name";
            lbNameL21.Click += new System.EventHandler(Pgm_Click);
            lbNameL21.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // pbL21
            // 
            pbL21.Image = null;
            pbL21.Location = new System.Drawing.Point(3, 3);
            pbL21.Name = "pbL21";
            pbL21.Size = new System.Drawing.Size(16, 16);
            pbL21.TabIndex = 14;
            pbL21.Click += new System.EventHandler(Pgm_Click);
            // 
            // pnPgm20
            // 
            pnPgm20.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnPgm20.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnPgm20.BackColor = System.Drawing.Color.LightGray;
            pnPgm20.BorderColor = System.Drawing.Color.DarkGray;
            pnPgm20.BorderThickness = 0;
            pnPgm20.ColumnLineThickness = 1;
            pnPgm20.Columns = "1";
            pnPgm20.Controls.Add(lbDescriptionL20);
            pnPgm20.Controls.Add(lbSizeL20);
            pnPgm20.Controls.Add(lbNameL20);
            pnPgm20.Controls.Add(pbL20);
            pnPgm20.DrawColumnOverHeader = true;
            pnPgm20.DrawRowOverHeader = true;
            pnPgm20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            pnPgm20.HeaderBottomHeight = 0;
            pnPgm20.HeaderLeftWidth = 0;
            pnPgm20.HeaderRightWidth = 0;
            pnPgm20.HeadersColor = System.Drawing.Color.SteelBlue;
            pnPgm20.HeaderTopHeight = 0;
            pnPgm20.Location = new System.Drawing.Point(3, 440);
            pnPgm20.Name = "pnPgm20";
            pnPgm20.RowLineThickness = 1;
            pnPgm20.Rows = "1";
            pnPgm20.Size = new System.Drawing.Size(334, 21);
            pnPgm20.TabIndex = 30;
            pnPgm20.Tag = null;
            pnPgm20.Click += new System.EventHandler(Pgm_Click);
            pnPgm20.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbDescriptionL20
            // 
            lbDescriptionL20.AutoSize = true;
            lbDescriptionL20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbDescriptionL20.Location = new System.Drawing.Point(145, 2);
            lbDescriptionL20.Name = "lbDescriptionL20";
            lbDescriptionL20.Size = new System.Drawing.Size(79, 17);
            lbDescriptionL20.TabIndex = 13;
            lbDescriptionL20.Text = "Description";
            lbDescriptionL20.Click += new System.EventHandler(Pgm_Click);
            lbDescriptionL20.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbSizeL20
            // 
            lbSizeL20.AutoSize = true;
            lbSizeL20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbSizeL20.Location = new System.Drawing.Point(87, 3);
            lbSizeL20.Name = "lbSizeL20";
            lbSizeL20.Size = new System.Drawing.Size(35, 17);
            lbSizeL20.TabIndex = 12;
            lbSizeL20.Text = "Size";
            lbSizeL20.Click += new System.EventHandler(Pgm_Click);
            lbSizeL20.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbNameL20
            // 
            lbNameL20.AutoSize = true;
            lbNameL20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbNameL20.Location = new System.Drawing.Point(24, 2);
            lbNameL20.Name = "lbNameL20";
            lbNameL20.Size = new System.Drawing.Size(45, 17);
            lbNameL20.TabIndex = 0;
            lbNameL20.Text = "Name";
            lbNameL20.Click += new System.EventHandler(Pgm_Click);
            lbNameL20.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // pbL20
            // 
            pbL20.Image = null;
            pbL20.Location = new System.Drawing.Point(3, 3);
            pbL20.Name = "pbL20";
            pbL20.Size = new System.Drawing.Size(16, 16);
            pbL20.TabIndex = 14;
            pbL20.Click += new System.EventHandler(Pgm_Click);
            // 
            // pnPgm19
            // 
            pnPgm19.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnPgm19.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnPgm19.BackColor = System.Drawing.Color.LightGray;
            pnPgm19.BorderColor = System.Drawing.Color.DarkGray;
            pnPgm19.BorderThickness = 0;
            pnPgm19.ColumnLineThickness = 1;
            pnPgm19.Columns = "1";
            pnPgm19.Controls.Add(lbDescriptionL19);
            pnPgm19.Controls.Add(lbSizeL19);
            pnPgm19.Controls.Add(lbNameL19);
            pnPgm19.Controls.Add(pbL19);
            pnPgm19.DrawColumnOverHeader = true;
            pnPgm19.DrawRowOverHeader = true;
            pnPgm19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            pnPgm19.HeaderBottomHeight = 0;
            pnPgm19.HeaderLeftWidth = 0;
            pnPgm19.HeaderRightWidth = 0;
            pnPgm19.HeadersColor = System.Drawing.Color.SteelBlue;
            pnPgm19.HeaderTopHeight = 0;
            pnPgm19.Location = new System.Drawing.Point(3, 417);
            pnPgm19.Name = "pnPgm19";
            pnPgm19.RowLineThickness = 1;
            pnPgm19.Rows = "1";
            pnPgm19.Size = new System.Drawing.Size(334, 21);
            pnPgm19.TabIndex = 29;
            pnPgm19.Tag = null;
            pnPgm19.Click += new System.EventHandler(Pgm_Click);
            pnPgm19.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbDescriptionL19
            // 
            lbDescriptionL19.AutoSize = true;
            lbDescriptionL19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbDescriptionL19.Location = new System.Drawing.Point(145, 2);
            lbDescriptionL19.Name = "lbDescriptionL19";
            lbDescriptionL19.Size = new System.Drawing.Size(79, 17);
            lbDescriptionL19.TabIndex = 13;
            lbDescriptionL19.Text = "Description";
            lbDescriptionL19.Click += new System.EventHandler(Pgm_Click);
            lbDescriptionL19.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbSizeL19
            // 
            lbSizeL19.AutoSize = true;
            lbSizeL19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbSizeL19.Location = new System.Drawing.Point(87, 3);
            lbSizeL19.Name = "lbSizeL19";
            lbSizeL19.Size = new System.Drawing.Size(35, 17);
            lbSizeL19.TabIndex = 12;
            lbSizeL19.Text = "Size";
            lbSizeL19.Click += new System.EventHandler(Pgm_Click);
            lbSizeL19.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbNameL19
            // 
            lbNameL19.AutoSize = true;
            lbNameL19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbNameL19.Location = new System.Drawing.Point(24, 2);
            lbNameL19.Name = "lbNameL19";
            lbNameL19.Size = new System.Drawing.Size(45, 17);
            lbNameL19.TabIndex = 0;
            lbNameL19.Text = "Name";
            lbNameL19.Click += new System.EventHandler(Pgm_Click);
            lbNameL19.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // pbL19
            // 
            pbL19.Image = null;
            pbL19.Location = new System.Drawing.Point(3, 3);
            pbL19.Name = "pbL19";
            pbL19.Size = new System.Drawing.Size(16, 16);
            pbL19.TabIndex = 14;
            pbL19.Click += new System.EventHandler(Pgm_Click);
            // 
            // pnPgm18
            // 
            pnPgm18.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnPgm18.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnPgm18.BackColor = System.Drawing.Color.LightGray;
            pnPgm18.BorderColor = System.Drawing.Color.DarkGray;
            pnPgm18.BorderThickness = 0;
            pnPgm18.ColumnLineThickness = 1;
            pnPgm18.Columns = "1";
            pnPgm18.Controls.Add(lbDescriptionL18);
            pnPgm18.Controls.Add(lbSizeL18);
            pnPgm18.Controls.Add(lbNameL18);
            pnPgm18.Controls.Add(pbL18);
            pnPgm18.DrawColumnOverHeader = true;
            pnPgm18.DrawRowOverHeader = true;
            pnPgm18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            pnPgm18.HeaderBottomHeight = 0;
            pnPgm18.HeaderLeftWidth = 0;
            pnPgm18.HeaderRightWidth = 0;
            pnPgm18.HeadersColor = System.Drawing.Color.SteelBlue;
            pnPgm18.HeaderTopHeight = 0;
            pnPgm18.Location = new System.Drawing.Point(3, 394);
            pnPgm18.Name = "pnPgm18";
            pnPgm18.RowLineThickness = 1;
            pnPgm18.Rows = "1";
            pnPgm18.Size = new System.Drawing.Size(334, 21);
            pnPgm18.TabIndex = 27;
            pnPgm18.Tag = null;
            pnPgm18.Click += new System.EventHandler(Pgm_Click);
            pnPgm18.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbDescriptionL18
            // 
            lbDescriptionL18.AutoSize = true;
            lbDescriptionL18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbDescriptionL18.Location = new System.Drawing.Point(145, 2);
            lbDescriptionL18.Name = "lbDescriptionL18";
            lbDescriptionL18.Size = new System.Drawing.Size(79, 17);
            lbDescriptionL18.TabIndex = 13;
            lbDescriptionL18.Text = "Description";
            lbDescriptionL18.Click += new System.EventHandler(Pgm_Click);
            lbDescriptionL18.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbSizeL18
            // 
            lbSizeL18.AutoSize = true;
            lbSizeL18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbSizeL18.Location = new System.Drawing.Point(87, 3);
            lbSizeL18.Name = "lbSizeL18";
            lbSizeL18.Size = new System.Drawing.Size(35, 17);
            lbSizeL18.TabIndex = 12;
            lbSizeL18.Text = "Size";
            lbSizeL18.Click += new System.EventHandler(Pgm_Click);
            lbSizeL18.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbNameL18
            // 
            lbNameL18.AutoSize = true;
            lbNameL18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbNameL18.Location = new System.Drawing.Point(24, 2);
            lbNameL18.Name = "lbNameL18";
            lbNameL18.Size = new System.Drawing.Size(45, 17);
            lbNameL18.TabIndex = 0;
            lbNameL18.Text = "Name";
            lbNameL18.Click += new System.EventHandler(Pgm_Click);
            lbNameL18.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // pbL18
            // 
            pbL18.Image = null;
            pbL18.Location = new System.Drawing.Point(3, 3);
            pbL18.Name = "pbL18";
            pbL18.Size = new System.Drawing.Size(16, 16);
            pbL18.TabIndex = 14;
            pbL18.Click += new System.EventHandler(Pgm_Click);
            // 
            // pnPgm17
            // 
            pnPgm17.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnPgm17.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnPgm17.BackColor = System.Drawing.Color.LightGray;
            pnPgm17.BorderColor = System.Drawing.Color.DarkGray;
            pnPgm17.BorderThickness = 0;
            pnPgm17.ColumnLineThickness = 1;
            pnPgm17.Columns = "1";
            pnPgm17.Controls.Add(lbDescriptionL17);
            pnPgm17.Controls.Add(lbSizeL17);
            pnPgm17.Controls.Add(lbNameL17);
            pnPgm17.Controls.Add(pbL17);
            pnPgm17.DrawColumnOverHeader = true;
            pnPgm17.DrawRowOverHeader = true;
            pnPgm17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            pnPgm17.HeaderBottomHeight = 0;
            pnPgm17.HeaderLeftWidth = 0;
            pnPgm17.HeaderRightWidth = 0;
            pnPgm17.HeadersColor = System.Drawing.Color.SteelBlue;
            pnPgm17.HeaderTopHeight = 0;
            pnPgm17.Location = new System.Drawing.Point(3, 371);
            pnPgm17.Name = "pnPgm17";
            pnPgm17.RowLineThickness = 1;
            pnPgm17.Rows = "1";
            pnPgm17.Size = new System.Drawing.Size(334, 21);
            pnPgm17.TabIndex = 28;
            pnPgm17.Tag = null;
            pnPgm17.Click += new System.EventHandler(Pgm_Click);
            pnPgm17.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbDescriptionL17
            // 
            lbDescriptionL17.AutoSize = true;
            lbDescriptionL17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbDescriptionL17.Location = new System.Drawing.Point(145, 2);
            lbDescriptionL17.Name = "lbDescriptionL17";
            lbDescriptionL17.Size = new System.Drawing.Size(79, 17);
            lbDescriptionL17.TabIndex = 13;
            lbDescriptionL17.Text = "Description";
            lbDescriptionL17.Click += new System.EventHandler(Pgm_Click);
            lbDescriptionL17.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbSizeL17
            // 
            lbSizeL17.AutoSize = true;
            lbSizeL17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbSizeL17.Location = new System.Drawing.Point(87, 3);
            lbSizeL17.Name = "lbSizeL17";
            lbSizeL17.Size = new System.Drawing.Size(35, 17);
            lbSizeL17.TabIndex = 12;
            lbSizeL17.Text = "Size";
            lbSizeL17.Click += new System.EventHandler(Pgm_Click);
            lbSizeL17.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbNameL17
            // 
            lbNameL17.AutoSize = true;
            lbNameL17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbNameL17.Location = new System.Drawing.Point(24, 2);
            lbNameL17.Name = "lbNameL17";
            lbNameL17.Size = new System.Drawing.Size(45, 17);
            lbNameL17.TabIndex = 0;
            lbNameL17.Text = "Name";
            lbNameL17.Click += new System.EventHandler(Pgm_Click);
            lbNameL17.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // pbL17
            // 
            pbL17.Image = null;
            pbL17.Location = new System.Drawing.Point(3, 3);
            pbL17.Name = "pbL17";
            pbL17.Size = new System.Drawing.Size(16, 16);
            pbL17.TabIndex = 14;
            pbL17.Click += new System.EventHandler(Pgm_Click);
            // 
            // pnPgm16
            // 
            pnPgm16.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnPgm16.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnPgm16.BackColor = System.Drawing.Color.LightGray;
            pnPgm16.BorderColor = System.Drawing.Color.DarkGray;
            pnPgm16.BorderThickness = 0;
            pnPgm16.ColumnLineThickness = 1;
            pnPgm16.Columns = "1";
            pnPgm16.Controls.Add(lbDescriptionL16);
            pnPgm16.Controls.Add(lbSizeL16);
            pnPgm16.Controls.Add(lbNameL16);
            pnPgm16.Controls.Add(pbL16);
            pnPgm16.DrawColumnOverHeader = true;
            pnPgm16.DrawRowOverHeader = true;
            pnPgm16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            pnPgm16.HeaderBottomHeight = 0;
            pnPgm16.HeaderLeftWidth = 0;
            pnPgm16.HeaderRightWidth = 0;
            pnPgm16.HeadersColor = System.Drawing.Color.SteelBlue;
            pnPgm16.HeaderTopHeight = 0;
            pnPgm16.Location = new System.Drawing.Point(3, 348);
            pnPgm16.Name = "pnPgm16";
            pnPgm16.RowLineThickness = 1;
            pnPgm16.Rows = "1";
            pnPgm16.Size = new System.Drawing.Size(334, 21);
            pnPgm16.TabIndex = 26;
            pnPgm16.Tag = null;
            pnPgm16.Click += new System.EventHandler(Pgm_Click);
            pnPgm16.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbDescriptionL16
            // 
            lbDescriptionL16.AutoSize = true;
            lbDescriptionL16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbDescriptionL16.Location = new System.Drawing.Point(145, 2);
            lbDescriptionL16.Name = "lbDescriptionL16";
            lbDescriptionL16.Size = new System.Drawing.Size(79, 17);
            lbDescriptionL16.TabIndex = 13;
            lbDescriptionL16.Text = "Description";
            lbDescriptionL16.Click += new System.EventHandler(Pgm_Click);
            lbDescriptionL16.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbSizeL16
            // 
            lbSizeL16.AutoSize = true;
            lbSizeL16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbSizeL16.Location = new System.Drawing.Point(87, 3);
            lbSizeL16.Name = "lbSizeL16";
            lbSizeL16.Size = new System.Drawing.Size(35, 17);
            lbSizeL16.TabIndex = 12;
            lbSizeL16.Text = "Size";
            lbSizeL16.Click += new System.EventHandler(Pgm_Click);
            lbSizeL16.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbNameL16
            // 
            lbNameL16.AutoSize = true;
            lbNameL16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbNameL16.Location = new System.Drawing.Point(24, 2);
            lbNameL16.Name = "lbNameL16";
            lbNameL16.Size = new System.Drawing.Size(45, 17);
            lbNameL16.TabIndex = 0;
            lbNameL16.Text = "Name";
            lbNameL16.Click += new System.EventHandler(Pgm_Click);
            lbNameL16.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // pbL16
            // 
            pbL16.Image = null;
            pbL16.Location = new System.Drawing.Point(3, 3);
            pbL16.Name = "pbL16";
            pbL16.Size = new System.Drawing.Size(16, 16);
            pbL16.TabIndex = 14;
            pbL16.Click += new System.EventHandler(Pgm_Click);
            // 
            // pnPgm15
            // 
            pnPgm15.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnPgm15.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnPgm15.BackColor = System.Drawing.Color.LightGray;
            pnPgm15.BorderColor = System.Drawing.Color.DarkGray;
            pnPgm15.BorderThickness = 0;
            pnPgm15.ColumnLineThickness = 1;
            pnPgm15.Columns = "1";
            pnPgm15.Controls.Add(lbDescriptionL15);
            pnPgm15.Controls.Add(lbSizeL15);
            pnPgm15.Controls.Add(lbNameL15);
            pnPgm15.Controls.Add(pbL15);
            pnPgm15.DrawColumnOverHeader = true;
            pnPgm15.DrawRowOverHeader = true;
            pnPgm15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            pnPgm15.HeaderBottomHeight = 0;
            pnPgm15.HeaderLeftWidth = 0;
            pnPgm15.HeaderRightWidth = 0;
            pnPgm15.HeadersColor = System.Drawing.Color.SteelBlue;
            pnPgm15.HeaderTopHeight = 0;
            pnPgm15.Location = new System.Drawing.Point(3, 325);
            pnPgm15.Name = "pnPgm15";
            pnPgm15.RowLineThickness = 1;
            pnPgm15.Rows = "1";
            pnPgm15.Size = new System.Drawing.Size(334, 21);
            pnPgm15.TabIndex = 25;
            pnPgm15.Tag = null;
            pnPgm15.Click += new System.EventHandler(Pgm_Click);
            pnPgm15.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbDescriptionL15
            // 
            lbDescriptionL15.AutoSize = true;
            lbDescriptionL15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbDescriptionL15.Location = new System.Drawing.Point(145, 2);
            lbDescriptionL15.Name = "lbDescriptionL15";
            lbDescriptionL15.Size = new System.Drawing.Size(79, 17);
            lbDescriptionL15.TabIndex = 13;
            lbDescriptionL15.Text = "Description";
            lbDescriptionL15.Click += new System.EventHandler(Pgm_Click);
            lbDescriptionL15.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbSizeL15
            // 
            lbSizeL15.AutoSize = true;
            lbSizeL15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbSizeL15.Location = new System.Drawing.Point(87, 3);
            lbSizeL15.Name = "lbSizeL15";
            lbSizeL15.Size = new System.Drawing.Size(35, 17);
            lbSizeL15.TabIndex = 12;
            lbSizeL15.Text = "Size";
            lbSizeL15.Click += new System.EventHandler(Pgm_Click);
            lbSizeL15.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbNameL15
            // 
            lbNameL15.AutoSize = true;
            lbNameL15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbNameL15.Location = new System.Drawing.Point(24, 2);
            lbNameL15.Name = "lbNameL15";
            lbNameL15.Size = new System.Drawing.Size(45, 17);
            lbNameL15.TabIndex = 0;
            lbNameL15.Text = "Name";
            lbNameL15.Click += new System.EventHandler(Pgm_Click);
            lbNameL15.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // pbL15
            // 
            pbL15.Image = null;
            pbL15.Location = new System.Drawing.Point(3, 3);
            pbL15.Name = "pbL15";
            pbL15.Size = new System.Drawing.Size(16, 16);
            pbL15.TabIndex = 14;
            pbL15.Click += new System.EventHandler(Pgm_Click);
            // 
            // pnPgm08
            // 
            pnPgm08.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnPgm08.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnPgm08.BackColor = System.Drawing.Color.LightGray;
            pnPgm08.BorderColor = System.Drawing.Color.DarkGray;
            pnPgm08.BorderThickness = 0;
            pnPgm08.ColumnLineThickness = 1;
            pnPgm08.Columns = "1";
            pnPgm08.Controls.Add(lbDescriptionL08);
            pnPgm08.Controls.Add(lbSizeL08);
            pnPgm08.Controls.Add(lbNameL08);
            pnPgm08.Controls.Add(pbL08);
            pnPgm08.DrawColumnOverHeader = true;
            pnPgm08.DrawRowOverHeader = true;
            pnPgm08.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            pnPgm08.HeaderBottomHeight = 0;
            pnPgm08.HeaderLeftWidth = 0;
            pnPgm08.HeaderRightWidth = 0;
            pnPgm08.HeadersColor = System.Drawing.Color.SteelBlue;
            pnPgm08.HeaderTopHeight = 0;
            pnPgm08.Location = new System.Drawing.Point(3, 164);
            pnPgm08.Name = "pnPgm08";
            pnPgm08.RowLineThickness = 1;
            pnPgm08.Rows = "1";
            pnPgm08.Size = new System.Drawing.Size(334, 21);
            pnPgm08.TabIndex = 24;
            pnPgm08.Tag = null;
            pnPgm08.Click += new System.EventHandler(Pgm_Click);
            pnPgm08.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbDescriptionL08
            // 
            lbDescriptionL08.AutoSize = true;
            lbDescriptionL08.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbDescriptionL08.Location = new System.Drawing.Point(145, 2);
            lbDescriptionL08.Name = "lbDescriptionL08";
            lbDescriptionL08.Size = new System.Drawing.Size(79, 17);
            lbDescriptionL08.TabIndex = 13;
            lbDescriptionL08.Text = "Description";
            lbDescriptionL08.Click += new System.EventHandler(Pgm_Click);
            lbDescriptionL08.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbSizeL08
            // 
            lbSizeL08.AutoSize = true;
            lbSizeL08.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbSizeL08.Location = new System.Drawing.Point(87, 3);
            lbSizeL08.Name = "lbSizeL08";
            lbSizeL08.Size = new System.Drawing.Size(35, 17);
            lbSizeL08.TabIndex = 12;
            lbSizeL08.Text = "Size";
            lbSizeL08.Click += new System.EventHandler(Pgm_Click);
            lbSizeL08.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbNameL08
            // 
            lbNameL08.AutoSize = true;
            lbNameL08.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbNameL08.Location = new System.Drawing.Point(24, 2);
            lbNameL08.Name = "lbNameL08";
            lbNameL08.Size = new System.Drawing.Size(45, 17);
            lbNameL08.TabIndex = 0;
            lbNameL08.Text = "Name";
            lbNameL08.Click += new System.EventHandler(Pgm_Click);
            lbNameL08.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // pbL08
            // 
            pbL08.Image = null;
            pbL08.Location = new System.Drawing.Point(3, 3);
            pbL08.Name = "pbL08";
            pbL08.Size = new System.Drawing.Size(16, 16);
            pbL08.TabIndex = 14;
            pbL08.Click += new System.EventHandler(Pgm_Click);
            // 
            // pnPgm09
            // 
            pnPgm09.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnPgm09.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnPgm09.BackColor = System.Drawing.Color.LightGray;
            pnPgm09.BorderColor = System.Drawing.Color.DarkGray;
            pnPgm09.BorderThickness = 0;
            pnPgm09.ColumnLineThickness = 1;
            pnPgm09.Columns = "1";
            pnPgm09.Controls.Add(lbDescriptionL09);
            pnPgm09.Controls.Add(lbSizeL09);
            pnPgm09.Controls.Add(lbNameL09);
            pnPgm09.Controls.Add(pbL09);
            pnPgm09.DrawColumnOverHeader = true;
            pnPgm09.DrawRowOverHeader = true;
            pnPgm09.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            pnPgm09.HeaderBottomHeight = 0;
            pnPgm09.HeaderLeftWidth = 0;
            pnPgm09.HeaderRightWidth = 0;
            pnPgm09.HeadersColor = System.Drawing.Color.SteelBlue;
            pnPgm09.HeaderTopHeight = 0;
            pnPgm09.Location = new System.Drawing.Point(3, 187);
            pnPgm09.Name = "pnPgm09";
            pnPgm09.RowLineThickness = 1;
            pnPgm09.Rows = "1";
            pnPgm09.Size = new System.Drawing.Size(334, 21);
            pnPgm09.TabIndex = 23;
            pnPgm09.Tag = null;
            pnPgm09.Click += new System.EventHandler(Pgm_Click);
            pnPgm09.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbDescriptionL09
            // 
            lbDescriptionL09.AutoSize = true;
            lbDescriptionL09.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbDescriptionL09.Location = new System.Drawing.Point(145, 2);
            lbDescriptionL09.Name = "lbDescriptionL09";
            lbDescriptionL09.Size = new System.Drawing.Size(79, 17);
            lbDescriptionL09.TabIndex = 13;
            lbDescriptionL09.Text = "Description";
            lbDescriptionL09.Click += new System.EventHandler(Pgm_Click);
            lbDescriptionL09.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbSizeL09
            // 
            lbSizeL09.AutoSize = true;
            lbSizeL09.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbSizeL09.Location = new System.Drawing.Point(87, 3);
            lbSizeL09.Name = "lbSizeL09";
            lbSizeL09.Size = new System.Drawing.Size(35, 17);
            lbSizeL09.TabIndex = 12;
            lbSizeL09.Text = "Size";
            lbSizeL09.Click += new System.EventHandler(Pgm_Click);
            lbSizeL09.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbNameL09
            // 
            lbNameL09.AutoSize = true;
            lbNameL09.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbNameL09.Location = new System.Drawing.Point(24, 2);
            lbNameL09.Name = "lbNameL09";
            lbNameL09.Size = new System.Drawing.Size(45, 17);
            lbNameL09.TabIndex = 0;
            lbNameL09.Text = "Name";
            lbNameL09.Click += new System.EventHandler(Pgm_Click);
            lbNameL09.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // pbL09
            // 
            pbL09.Image = null;
            pbL09.Location = new System.Drawing.Point(3, 3);
            pbL09.Name = "pbL09";
            pbL09.Size = new System.Drawing.Size(16, 16);
            pbL09.TabIndex = 14;
            pbL09.Click += new System.EventHandler(Pgm_Click);
            // 
            // pnPgm10
            // 
            pnPgm10.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnPgm10.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnPgm10.BackColor = System.Drawing.Color.LightGray;
            pnPgm10.BorderColor = System.Drawing.Color.DarkGray;
            pnPgm10.BorderThickness = 0;
            pnPgm10.ColumnLineThickness = 1;
            pnPgm10.Columns = "1";
            pnPgm10.Controls.Add(lbDescriptionL10);
            pnPgm10.Controls.Add(lbSizeL10);
            pnPgm10.Controls.Add(lbNameL10);
            pnPgm10.Controls.Add(pbL10);
            pnPgm10.DrawColumnOverHeader = true;
            pnPgm10.DrawRowOverHeader = true;
            pnPgm10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            pnPgm10.HeaderBottomHeight = 0;
            pnPgm10.HeaderLeftWidth = 0;
            pnPgm10.HeaderRightWidth = 0;
            pnPgm10.HeadersColor = System.Drawing.Color.SteelBlue;
            pnPgm10.HeaderTopHeight = 0;
            pnPgm10.Location = new System.Drawing.Point(3, 210);
            pnPgm10.Name = "pnPgm10";
            pnPgm10.RowLineThickness = 1;
            pnPgm10.Rows = "1";
            pnPgm10.Size = new System.Drawing.Size(334, 21);
            pnPgm10.TabIndex = 22;
            pnPgm10.Tag = null;
            pnPgm10.Click += new System.EventHandler(Pgm_Click);
            pnPgm10.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbDescriptionL10
            // 
            lbDescriptionL10.AutoSize = true;
            lbDescriptionL10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbDescriptionL10.Location = new System.Drawing.Point(145, 2);
            lbDescriptionL10.Name = "lbDescriptionL10";
            lbDescriptionL10.Size = new System.Drawing.Size(79, 17);
            lbDescriptionL10.TabIndex = 13;
            lbDescriptionL10.Text = "Description";
            lbDescriptionL10.Click += new System.EventHandler(Pgm_Click);
            lbDescriptionL10.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbSizeL10
            // 
            lbSizeL10.AutoSize = true;
            lbSizeL10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbSizeL10.Location = new System.Drawing.Point(87, 3);
            lbSizeL10.Name = "lbSizeL10";
            lbSizeL10.Size = new System.Drawing.Size(35, 17);
            lbSizeL10.TabIndex = 12;
            lbSizeL10.Text = "Size";
            lbSizeL10.Click += new System.EventHandler(Pgm_Click);
            lbSizeL10.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbNameL10
            // 
            lbNameL10.AutoSize = true;
            lbNameL10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbNameL10.Location = new System.Drawing.Point(24, 2);
            lbNameL10.Name = "lbNameL10";
            lbNameL10.Size = new System.Drawing.Size(45, 17);
            lbNameL10.TabIndex = 0;
            lbNameL10.Text = "Name";
            lbNameL10.Click += new System.EventHandler(Pgm_Click);
            lbNameL10.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // pbL10
            // 
            pbL10.Image = null;
            pbL10.Location = new System.Drawing.Point(3, 3);
            pbL10.Name = "pbL10";
            pbL10.Size = new System.Drawing.Size(16, 16);
            pbL10.TabIndex = 14;
            pbL10.Click += new System.EventHandler(Pgm_Click);
            // 
            // pnPgm11
            // 
            pnPgm11.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnPgm11.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnPgm11.BackColor = System.Drawing.Color.LightGray;
            pnPgm11.BorderColor = System.Drawing.Color.DarkGray;
            pnPgm11.BorderThickness = 0;
            pnPgm11.ColumnLineThickness = 1;
            pnPgm11.Columns = "1";
            pnPgm11.Controls.Add(lbDescriptionL11);
            pnPgm11.Controls.Add(lbSizeL11);
            pnPgm11.Controls.Add(lbNameL11);
            pnPgm11.Controls.Add(pbL11);
            pnPgm11.DrawColumnOverHeader = true;
            pnPgm11.DrawRowOverHeader = true;
            pnPgm11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            pnPgm11.HeaderBottomHeight = 0;
            pnPgm11.HeaderLeftWidth = 0;
            pnPgm11.HeaderRightWidth = 0;
            pnPgm11.HeadersColor = System.Drawing.Color.SteelBlue;
            pnPgm11.HeaderTopHeight = 0;
            pnPgm11.Location = new System.Drawing.Point(3, 233);
            pnPgm11.Name = "pnPgm11";
            pnPgm11.RowLineThickness = 1;
            pnPgm11.Rows = "1";
            pnPgm11.Size = new System.Drawing.Size(334, 21);
            pnPgm11.TabIndex = 21;
            pnPgm11.Tag = null;
            pnPgm11.Click += new System.EventHandler(Pgm_Click);
            pnPgm11.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbDescriptionL11
            // 
            lbDescriptionL11.AutoSize = true;
            lbDescriptionL11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbDescriptionL11.Location = new System.Drawing.Point(145, 2);
            lbDescriptionL11.Name = "lbDescriptionL11";
            lbDescriptionL11.Size = new System.Drawing.Size(79, 17);
            lbDescriptionL11.TabIndex = 13;
            lbDescriptionL11.Text = "Description";
            lbDescriptionL11.Click += new System.EventHandler(Pgm_Click);
            lbDescriptionL11.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbSizeL11
            // 
            lbSizeL11.AutoSize = true;
            lbSizeL11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbSizeL11.Location = new System.Drawing.Point(87, 3);
            lbSizeL11.Name = "lbSizeL11";
            lbSizeL11.Size = new System.Drawing.Size(35, 17);
            lbSizeL11.TabIndex = 12;
            lbSizeL11.Text = "Size";
            lbSizeL11.Click += new System.EventHandler(Pgm_Click);
            lbSizeL11.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbNameL11
            // 
            lbNameL11.AutoSize = true;
            lbNameL11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbNameL11.Location = new System.Drawing.Point(24, 2);
            lbNameL11.Name = "lbNameL11";
            lbNameL11.Size = new System.Drawing.Size(45, 17);
            lbNameL11.TabIndex = 0;
            lbNameL11.Text = "Name";
            lbNameL11.Click += new System.EventHandler(Pgm_Click);
            lbNameL11.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // pbL11
            // 
            pbL11.Image = null;
            pbL11.Location = new System.Drawing.Point(3, 3);
            pbL11.Name = "pbL11";
            pbL11.Size = new System.Drawing.Size(16, 16);
            pbL11.TabIndex = 14;
            pbL11.Click += new System.EventHandler(Pgm_Click);
            // 
            // pnPgm12
            // 
            pnPgm12.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnPgm12.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnPgm12.BackColor = System.Drawing.Color.LightGray;
            pnPgm12.BorderColor = System.Drawing.Color.DarkGray;
            pnPgm12.BorderThickness = 0;
            pnPgm12.ColumnLineThickness = 1;
            pnPgm12.Columns = "1";
            pnPgm12.Controls.Add(lbDescriptionL12);
            pnPgm12.Controls.Add(lbSizeL12);
            pnPgm12.Controls.Add(lbNameL12);
            pnPgm12.Controls.Add(pbL12);
            pnPgm12.DrawColumnOverHeader = true;
            pnPgm12.DrawRowOverHeader = true;
            pnPgm12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            pnPgm12.HeaderBottomHeight = 0;
            pnPgm12.HeaderLeftWidth = 0;
            pnPgm12.HeaderRightWidth = 0;
            pnPgm12.HeadersColor = System.Drawing.Color.SteelBlue;
            pnPgm12.HeaderTopHeight = 0;
            pnPgm12.Location = new System.Drawing.Point(3, 256);
            pnPgm12.Name = "pnPgm12";
            pnPgm12.RowLineThickness = 1;
            pnPgm12.Rows = "1";
            pnPgm12.Size = new System.Drawing.Size(334, 21);
            pnPgm12.TabIndex = 20;
            pnPgm12.Tag = null;
            pnPgm12.Click += new System.EventHandler(Pgm_Click);
            pnPgm12.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbDescriptionL12
            // 
            lbDescriptionL12.AutoSize = true;
            lbDescriptionL12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbDescriptionL12.Location = new System.Drawing.Point(145, 2);
            lbDescriptionL12.Name = "lbDescriptionL12";
            lbDescriptionL12.Size = new System.Drawing.Size(79, 17);
            lbDescriptionL12.TabIndex = 13;
            lbDescriptionL12.Text = "Description";
            lbDescriptionL12.Click += new System.EventHandler(Pgm_Click);
            lbDescriptionL12.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbSizeL12
            // 
            lbSizeL12.AutoSize = true;
            lbSizeL12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbSizeL12.Location = new System.Drawing.Point(87, 3);
            lbSizeL12.Name = "lbSizeL12";
            lbSizeL12.Size = new System.Drawing.Size(35, 17);
            lbSizeL12.TabIndex = 12;
            lbSizeL12.Text = "Size";
            lbSizeL12.Click += new System.EventHandler(Pgm_Click);
            lbSizeL12.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbNameL12
            // 
            lbNameL12.AutoSize = true;
            lbNameL12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbNameL12.Location = new System.Drawing.Point(24, 2);
            lbNameL12.Name = "lbNameL12";
            lbNameL12.Size = new System.Drawing.Size(45, 17);
            lbNameL12.TabIndex = 0;
            lbNameL12.Text = "Name";
            lbNameL12.Click += new System.EventHandler(Pgm_Click);
            lbNameL12.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // pbL12
            // 
            pbL12.Image = null;
            pbL12.Location = new System.Drawing.Point(3, 3);
            pbL12.Name = "pbL12";
            pbL12.Size = new System.Drawing.Size(16, 16);
            pbL12.TabIndex = 14;
            pbL12.Click += new System.EventHandler(Pgm_Click);
            // 
            // pnPgm13
            // 
            pnPgm13.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnPgm13.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnPgm13.BackColor = System.Drawing.Color.LightGray;
            pnPgm13.BorderColor = System.Drawing.Color.DarkGray;
            pnPgm13.BorderThickness = 0;
            pnPgm13.ColumnLineThickness = 1;
            pnPgm13.Columns = "1";
            pnPgm13.Controls.Add(lbDescriptionL13);
            pnPgm13.Controls.Add(lbSizeL13);
            pnPgm13.Controls.Add(lbNameL13);
            pnPgm13.Controls.Add(pbL13);
            pnPgm13.DrawColumnOverHeader = true;
            pnPgm13.DrawRowOverHeader = true;
            pnPgm13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            pnPgm13.HeaderBottomHeight = 0;
            pnPgm13.HeaderLeftWidth = 0;
            pnPgm13.HeaderRightWidth = 0;
            pnPgm13.HeadersColor = System.Drawing.Color.SteelBlue;
            pnPgm13.HeaderTopHeight = 0;
            pnPgm13.Location = new System.Drawing.Point(3, 279);
            pnPgm13.Name = "pnPgm13";
            pnPgm13.RowLineThickness = 1;
            pnPgm13.Rows = "1";
            pnPgm13.Size = new System.Drawing.Size(334, 21);
            pnPgm13.TabIndex = 19;
            pnPgm13.Tag = null;
            pnPgm13.Click += new System.EventHandler(Pgm_Click);
            pnPgm13.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbDescriptionL13
            // 
            lbDescriptionL13.AutoSize = true;
            lbDescriptionL13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbDescriptionL13.Location = new System.Drawing.Point(145, 2);
            lbDescriptionL13.Name = "lbDescriptionL13";
            lbDescriptionL13.Size = new System.Drawing.Size(79, 17);
            lbDescriptionL13.TabIndex = 13;
            lbDescriptionL13.Text = "Description";
            lbDescriptionL13.Click += new System.EventHandler(Pgm_Click);
            lbDescriptionL13.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbSizeL13
            // 
            lbSizeL13.AutoSize = true;
            lbSizeL13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbSizeL13.Location = new System.Drawing.Point(87, 3);
            lbSizeL13.Name = "lbSizeL13";
            lbSizeL13.Size = new System.Drawing.Size(35, 17);
            lbSizeL13.TabIndex = 12;
            lbSizeL13.Text = "Size";
            lbSizeL13.Click += new System.EventHandler(Pgm_Click);
            lbSizeL13.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbNameL13
            // 
            lbNameL13.AutoSize = true;
            lbNameL13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbNameL13.Location = new System.Drawing.Point(24, 2);
            lbNameL13.Name = "lbNameL13";
            lbNameL13.Size = new System.Drawing.Size(45, 17);
            lbNameL13.TabIndex = 0;
            lbNameL13.Text = "Name";
            lbNameL13.Click += new System.EventHandler(Pgm_Click);
            lbNameL13.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // pbL13
            // 
            pbL13.Image = null;
            pbL13.Location = new System.Drawing.Point(3, 3);
            pbL13.Name = "pbL13";
            pbL13.Size = new System.Drawing.Size(16, 16);
            pbL13.TabIndex = 14;
            pbL13.Click += new System.EventHandler(Pgm_Click);
            // 
            // pnPgm14
            // 
            pnPgm14.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnPgm14.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnPgm14.BackColor = System.Drawing.Color.LightGray;
            pnPgm14.BorderColor = System.Drawing.Color.DarkGray;
            pnPgm14.BorderThickness = 0;
            pnPgm14.ColumnLineThickness = 1;
            pnPgm14.Columns = "1";
            pnPgm14.Controls.Add(lbDescriptionL14);
            pnPgm14.Controls.Add(lbSizeL14);
            pnPgm14.Controls.Add(lbNameL14);
            pnPgm14.Controls.Add(pbL14);
            pnPgm14.DrawColumnOverHeader = true;
            pnPgm14.DrawRowOverHeader = true;
            pnPgm14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            pnPgm14.HeaderBottomHeight = 0;
            pnPgm14.HeaderLeftWidth = 0;
            pnPgm14.HeaderRightWidth = 0;
            pnPgm14.HeadersColor = System.Drawing.Color.SteelBlue;
            pnPgm14.HeaderTopHeight = 0;
            pnPgm14.Location = new System.Drawing.Point(3, 302);
            pnPgm14.Name = "pnPgm14";
            pnPgm14.RowLineThickness = 1;
            pnPgm14.Rows = "1";
            pnPgm14.Size = new System.Drawing.Size(334, 21);
            pnPgm14.TabIndex = 18;
            pnPgm14.Tag = null;
            pnPgm14.Click += new System.EventHandler(Pgm_Click);
            pnPgm14.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbDescriptionL14
            // 
            lbDescriptionL14.AutoSize = true;
            lbDescriptionL14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbDescriptionL14.Location = new System.Drawing.Point(145, 2);
            lbDescriptionL14.Name = "lbDescriptionL14";
            lbDescriptionL14.Size = new System.Drawing.Size(79, 17);
            lbDescriptionL14.TabIndex = 13;
            lbDescriptionL14.Text = "Description";
            lbDescriptionL14.Click += new System.EventHandler(Pgm_Click);
            lbDescriptionL14.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbSizeL14
            // 
            lbSizeL14.AutoSize = true;
            lbSizeL14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbSizeL14.Location = new System.Drawing.Point(87, 3);
            lbSizeL14.Name = "lbSizeL14";
            lbSizeL14.Size = new System.Drawing.Size(35, 17);
            lbSizeL14.TabIndex = 12;
            lbSizeL14.Text = "Size";
            lbSizeL14.Click += new System.EventHandler(Pgm_Click);
            lbSizeL14.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbNameL14
            // 
            lbNameL14.AutoSize = true;
            lbNameL14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbNameL14.Location = new System.Drawing.Point(24, 2);
            lbNameL14.Name = "lbNameL14";
            lbNameL14.Size = new System.Drawing.Size(45, 17);
            lbNameL14.TabIndex = 0;
            lbNameL14.Text = "Name";
            lbNameL14.Click += new System.EventHandler(Pgm_Click);
            lbNameL14.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // pbL14
            // 
            pbL14.Image = null;
            pbL14.Location = new System.Drawing.Point(3, 3);
            pbL14.Name = "pbL14";
            pbL14.Size = new System.Drawing.Size(16, 16);
            pbL14.TabIndex = 14;
            pbL14.Click += new System.EventHandler(Pgm_Click);
            // 
            // pnPgm07
            // 
            pnPgm07.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnPgm07.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnPgm07.BackColor = System.Drawing.Color.LightGray;
            pnPgm07.BorderColor = System.Drawing.Color.DarkGray;
            pnPgm07.BorderThickness = 0;
            pnPgm07.ColumnLineThickness = 1;
            pnPgm07.Columns = "1";
            pnPgm07.Controls.Add(lbDescriptionL07);
            pnPgm07.Controls.Add(lbSizeL07);
            pnPgm07.Controls.Add(lbNameL07);
            pnPgm07.Controls.Add(pbL07);
            pnPgm07.DrawColumnOverHeader = true;
            pnPgm07.DrawRowOverHeader = true;
            pnPgm07.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            pnPgm07.HeaderBottomHeight = 0;
            pnPgm07.HeaderLeftWidth = 0;
            pnPgm07.HeaderRightWidth = 0;
            pnPgm07.HeadersColor = System.Drawing.Color.SteelBlue;
            pnPgm07.HeaderTopHeight = 0;
            pnPgm07.Location = new System.Drawing.Point(3, 141);
            pnPgm07.Name = "pnPgm07";
            pnPgm07.RowLineThickness = 1;
            pnPgm07.Rows = "1";
            pnPgm07.Size = new System.Drawing.Size(334, 21);
            pnPgm07.TabIndex = 17;
            pnPgm07.Tag = null;
            pnPgm07.Click += new System.EventHandler(Pgm_Click);
            pnPgm07.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbDescriptionL07
            // 
            lbDescriptionL07.AutoSize = true;
            lbDescriptionL07.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbDescriptionL07.Location = new System.Drawing.Point(145, 2);
            lbDescriptionL07.Name = "lbDescriptionL07";
            lbDescriptionL07.Size = new System.Drawing.Size(79, 17);
            lbDescriptionL07.TabIndex = 13;
            lbDescriptionL07.Text = "Description";
            lbDescriptionL07.Click += new System.EventHandler(Pgm_Click);
            lbDescriptionL07.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbSizeL07
            // 
            lbSizeL07.AutoSize = true;
            lbSizeL07.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbSizeL07.Location = new System.Drawing.Point(87, 3);
            lbSizeL07.Name = "lbSizeL07";
            lbSizeL07.Size = new System.Drawing.Size(35, 17);
            lbSizeL07.TabIndex = 12;
            lbSizeL07.Text = "Size";
            lbSizeL07.Click += new System.EventHandler(Pgm_Click);
            lbSizeL07.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbNameL07
            // 
            lbNameL07.AutoSize = true;
            lbNameL07.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbNameL07.Location = new System.Drawing.Point(24, 2);
            lbNameL07.Name = "lbNameL07";
            lbNameL07.Size = new System.Drawing.Size(45, 17);
            lbNameL07.TabIndex = 0;
            lbNameL07.Text = "Name";
            lbNameL07.Click += new System.EventHandler(Pgm_Click);
            lbNameL07.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // pbL07
            // 
            pbL07.Image = null;
            pbL07.Location = new System.Drawing.Point(3, 3);
            pbL07.Name = "pbL07";
            pbL07.Size = new System.Drawing.Size(16, 16);
            pbL07.TabIndex = 14;
            pbL07.Click += new System.EventHandler(Pgm_Click);
            // 
            // pnPgm06
            // 
            pnPgm06.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnPgm06.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnPgm06.BackColor = System.Drawing.Color.LightGray;
            pnPgm06.BorderColor = System.Drawing.Color.DarkGray;
            pnPgm06.BorderThickness = 0;
            pnPgm06.ColumnLineThickness = 1;
            pnPgm06.Columns = "1";
            pnPgm06.Controls.Add(lbDescriptionL06);
            pnPgm06.Controls.Add(lbSizeL06);
            pnPgm06.Controls.Add(lbNameL06);
            pnPgm06.Controls.Add(pbL06);
            pnPgm06.DrawColumnOverHeader = true;
            pnPgm06.DrawRowOverHeader = true;
            pnPgm06.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            pnPgm06.HeaderBottomHeight = 0;
            pnPgm06.HeaderLeftWidth = 0;
            pnPgm06.HeaderRightWidth = 0;
            pnPgm06.HeadersColor = System.Drawing.Color.SteelBlue;
            pnPgm06.HeaderTopHeight = 0;
            pnPgm06.Location = new System.Drawing.Point(3, 118);
            pnPgm06.Name = "pnPgm06";
            pnPgm06.RowLineThickness = 1;
            pnPgm06.Rows = "1";
            pnPgm06.Size = new System.Drawing.Size(334, 21);
            pnPgm06.TabIndex = 16;
            pnPgm06.Tag = null;
            pnPgm06.Click += new System.EventHandler(Pgm_Click);
            pnPgm06.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbDescriptionL06
            // 
            lbDescriptionL06.AutoSize = true;
            lbDescriptionL06.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbDescriptionL06.Location = new System.Drawing.Point(145, 2);
            lbDescriptionL06.Name = "lbDescriptionL06";
            lbDescriptionL06.Size = new System.Drawing.Size(79, 17);
            lbDescriptionL06.TabIndex = 13;
            lbDescriptionL06.Text = "Description";
            lbDescriptionL06.Click += new System.EventHandler(Pgm_Click);
            lbDescriptionL06.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbSizeL06
            // 
            lbSizeL06.AutoSize = true;
            lbSizeL06.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbSizeL06.Location = new System.Drawing.Point(87, 3);
            lbSizeL06.Name = "lbSizeL06";
            lbSizeL06.Size = new System.Drawing.Size(35, 17);
            lbSizeL06.TabIndex = 12;
            lbSizeL06.Text = "Size";
            lbSizeL06.Click += new System.EventHandler(Pgm_Click);
            lbSizeL06.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbNameL06
            // 
            lbNameL06.AutoSize = true;
            lbNameL06.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbNameL06.Location = new System.Drawing.Point(24, 2);
            lbNameL06.Name = "lbNameL06";
            lbNameL06.Size = new System.Drawing.Size(45, 17);
            lbNameL06.TabIndex = 0;
            lbNameL06.Text = "Name";
            lbNameL06.Click += new System.EventHandler(Pgm_Click);
            lbNameL06.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // pbL06
            // 
            pbL06.Image = null;
            pbL06.Location = new System.Drawing.Point(3, 3);
            pbL06.Name = "pbL06";
            pbL06.Size = new System.Drawing.Size(16, 16);
            pbL06.TabIndex = 14;
            pbL06.Click += new System.EventHandler(Pgm_Click);
            // 
            // pnPgm05
            // 
            pnPgm05.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnPgm05.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnPgm05.BackColor = System.Drawing.Color.LightGray;
            pnPgm05.BorderColor = System.Drawing.Color.DarkGray;
            pnPgm05.BorderThickness = 0;
            pnPgm05.ColumnLineThickness = 1;
            pnPgm05.Columns = "1";
            pnPgm05.Controls.Add(lbDescriptionL05);
            pnPgm05.Controls.Add(lbSizeL05);
            pnPgm05.Controls.Add(lbNameL05);
            pnPgm05.Controls.Add(pbL05);
            pnPgm05.DrawColumnOverHeader = true;
            pnPgm05.DrawRowOverHeader = true;
            pnPgm05.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            pnPgm05.HeaderBottomHeight = 0;
            pnPgm05.HeaderLeftWidth = 0;
            pnPgm05.HeaderRightWidth = 0;
            pnPgm05.HeadersColor = System.Drawing.Color.SteelBlue;
            pnPgm05.HeaderTopHeight = 0;
            pnPgm05.Location = new System.Drawing.Point(3, 95);
            pnPgm05.Name = "pnPgm05";
            pnPgm05.RowLineThickness = 1;
            pnPgm05.Rows = "1";
            pnPgm05.Size = new System.Drawing.Size(334, 21);
            pnPgm05.TabIndex = 15;
            pnPgm05.Tag = null;
            pnPgm05.Click += new System.EventHandler(Pgm_Click);
            pnPgm05.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbDescriptionL05
            // 
            lbDescriptionL05.AutoSize = true;
            lbDescriptionL05.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbDescriptionL05.Location = new System.Drawing.Point(145, 2);
            lbDescriptionL05.Name = "lbDescriptionL05";
            lbDescriptionL05.Size = new System.Drawing.Size(79, 17);
            lbDescriptionL05.TabIndex = 13;
            lbDescriptionL05.Text = "Description";
            lbDescriptionL05.Click += new System.EventHandler(Pgm_Click);
            lbDescriptionL05.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbSizeL05
            // 
            lbSizeL05.AutoSize = true;
            lbSizeL05.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbSizeL05.Location = new System.Drawing.Point(87, 3);
            lbSizeL05.Name = "lbSizeL05";
            lbSizeL05.Size = new System.Drawing.Size(35, 17);
            lbSizeL05.TabIndex = 12;
            lbSizeL05.Text = "Size";
            lbSizeL05.Click += new System.EventHandler(Pgm_Click);
            lbSizeL05.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbNameL05
            // 
            lbNameL05.AutoSize = true;
            lbNameL05.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbNameL05.Location = new System.Drawing.Point(24, 2);
            lbNameL05.Name = "lbNameL05";
            lbNameL05.Size = new System.Drawing.Size(45, 17);
            lbNameL05.TabIndex = 0;
            lbNameL05.Text = "Name";
            lbNameL05.Click += new System.EventHandler(Pgm_Click);
            lbNameL05.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // pbL05
            // 
            pbL05.Image = null;
            pbL05.Location = new System.Drawing.Point(3, 3);
            pbL05.Name = "pbL05";
            pbL05.Size = new System.Drawing.Size(16, 16);
            pbL05.TabIndex = 14;
            pbL05.Click += new System.EventHandler(Pgm_Click);
            // 
            // pnPgm04
            // 
            pnPgm04.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnPgm04.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnPgm04.BackColor = System.Drawing.Color.LightGray;
            pnPgm04.BorderColor = System.Drawing.Color.DarkGray;
            pnPgm04.BorderThickness = 0;
            pnPgm04.ColumnLineThickness = 1;
            pnPgm04.Columns = "1";
            pnPgm04.Controls.Add(lbDescriptionL04);
            pnPgm04.Controls.Add(lbSizeL04);
            pnPgm04.Controls.Add(lbNameL04);
            pnPgm04.Controls.Add(pbL04);
            pnPgm04.DrawColumnOverHeader = true;
            pnPgm04.DrawRowOverHeader = true;
            pnPgm04.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            pnPgm04.HeaderBottomHeight = 0;
            pnPgm04.HeaderLeftWidth = 0;
            pnPgm04.HeaderRightWidth = 0;
            pnPgm04.HeadersColor = System.Drawing.Color.SteelBlue;
            pnPgm04.HeaderTopHeight = 0;
            pnPgm04.Location = new System.Drawing.Point(3, 72);
            pnPgm04.Name = "pnPgm04";
            pnPgm04.RowLineThickness = 1;
            pnPgm04.Rows = "1";
            pnPgm04.Size = new System.Drawing.Size(334, 21);
            pnPgm04.TabIndex = 14;
            pnPgm04.Tag = null;
            pnPgm04.Click += new System.EventHandler(Pgm_Click);
            pnPgm04.DoubleClick += new System.EventHandler(Pgm_DoubleClick);
            // 
            // lbDescriptionL04
            // 
            lbDescriptionL04.AutoSize = true;
            lbDescriptionL04.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            lbDescriptionL04.Location = new System.Drawing.Point(145, 2);
            lbDescriptionL04.Name = "lbDescriptionL04";
            lbDescriptionL04.Size = new System.Drawing.Size(79, 17);
            lbDescriptionL04.TabIndex = 13;
            lbDescriptionL04.Text = "Description";
        }
    }
}

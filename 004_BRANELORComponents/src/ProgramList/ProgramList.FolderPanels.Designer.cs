namespace BRANELOR.Components.ProgramList
{
        partial class ProgramList
        {
        private void InitializeComponentPart4()
        {
            lbDescriptionL04.Click += new System.EventHandler(this.Pgm_Click);
            lbDescriptionL04.DoubleClick += new System.EventHandler(this.Pgm_DoubleClick);
            // 
            // lbSizeL04
            // 
            lbSizeL04.AutoSize = true;
            lbSizeL04.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            lbSizeL04.Location = new System.Drawing.Point(87, 3);
            lbSizeL04.Name = "lbSizeL04";
            lbSizeL04.Size = new System.Drawing.Size(35, 17);
            lbSizeL04.TabIndex = 12;
            lbSizeL04.Text = "Size";
            lbSizeL04.Click += new System.EventHandler(this.Pgm_Click);
            lbSizeL04.DoubleClick += new System.EventHandler(this.Pgm_DoubleClick);
            // 
            // lbNameL04
            // 
            lbNameL04.AutoSize = true;
            lbNameL04.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            lbNameL04.Location = new System.Drawing.Point(24, 2);
            lbNameL04.Name = "lbNameL04";
            lbNameL04.Size = new System.Drawing.Size(45, 17);
            lbNameL04.TabIndex = 0;
            lbNameL04.Text = "Name";
            lbNameL04.Click += new System.EventHandler(this.Pgm_Click);
            lbNameL04.DoubleClick += new System.EventHandler(this.Pgm_DoubleClick);
            // 
            // pbL04
            // 
            pbL04.Image = null;
            pbL04.Location = new System.Drawing.Point(3, 3);
            pbL04.Name = "pbL04";
            pbL04.Size = new System.Drawing.Size(16, 16);
            pbL04.TabIndex = 14;
            pbL04.Click += new System.EventHandler(this.Pgm_Click);
            // 
            // pnPgm03
            // 
            pnPgm03.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnPgm03.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnPgm03.BackColor = System.Drawing.Color.LightGray;
            pnPgm03.BorderColor = System.Drawing.Color.DarkGray;
            pnPgm03.BorderThickness = 0;
            pnPgm03.ColumnLineThickness = 1;
            pnPgm03.Columns = "1";
            pnPgm03.Controls.Add(lbDescriptionL03);
            pnPgm03.Controls.Add(lbSizeL03);
            pnPgm03.Controls.Add(lbNameL03);
            pnPgm03.Controls.Add(pbL03);
            pnPgm03.DrawColumnOverHeader = true;
            pnPgm03.DrawRowOverHeader = true;
            pnPgm03.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnPgm03.HeaderBottomHeight = 0;
            pnPgm03.HeaderLeftWidth = 0;
            pnPgm03.HeaderRightWidth = 0;
            pnPgm03.HeadersColor = System.Drawing.Color.SteelBlue;
            pnPgm03.HeaderTopHeight = 0;
            pnPgm03.Location = new System.Drawing.Point(3, 49);
            pnPgm03.Name = "pnPgm03";
            pnPgm03.RowLineThickness = 1;
            pnPgm03.Rows = "1";
            pnPgm03.Size = new System.Drawing.Size(334, 21);
            pnPgm03.TabIndex = 14;
            pnPgm03.Tag = null;
            pnPgm03.Click += new System.EventHandler(this.Pgm_Click);
            pnPgm03.DoubleClick += new System.EventHandler(this.Pgm_DoubleClick);
            // 
            // lbDescriptionL03
            // 
            lbDescriptionL03.AutoSize = true;
            lbDescriptionL03.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            lbDescriptionL03.Location = new System.Drawing.Point(145, 2);
            lbDescriptionL03.Name = "lbDescriptionL03";
            lbDescriptionL03.Size = new System.Drawing.Size(79, 17);
            lbDescriptionL03.TabIndex = 13;
            lbDescriptionL03.Text = "Description";
            lbDescriptionL03.Click += new System.EventHandler(this.Pgm_Click);
            lbDescriptionL03.DoubleClick += new System.EventHandler(this.Pgm_DoubleClick);
            // 
            // lbSizeL03
            // 
            lbSizeL03.AutoSize = true;
            lbSizeL03.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            lbSizeL03.Location = new System.Drawing.Point(87, 3);
            lbSizeL03.Name = "lbSizeL03";
            lbSizeL03.Size = new System.Drawing.Size(35, 17);
            lbSizeL03.TabIndex = 12;
            lbSizeL03.Text = "Size";
            lbSizeL03.Click += new System.EventHandler(this.Pgm_Click);
            lbSizeL03.DoubleClick += new System.EventHandler(this.Pgm_DoubleClick);
            // 
            // lbNameL03
            // 
            lbNameL03.AutoSize = true;
            lbNameL03.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            lbNameL03.Location = new System.Drawing.Point(24, 2);
            lbNameL03.Name = "lbNameL03";
            lbNameL03.Size = new System.Drawing.Size(45, 17);
            lbNameL03.TabIndex = 0;
            lbNameL03.Text = "Name";
            lbNameL03.Click += new System.EventHandler(this.Pgm_Click);
            lbNameL03.DoubleClick += new System.EventHandler(this.Pgm_DoubleClick);
            // 
            // pbL03
            // 
            pbL03.Image = null;
            pbL03.Location = new System.Drawing.Point(3, 3);
            pbL03.Name = "pbL03";
            pbL03.Size = new System.Drawing.Size(16, 16);
            pbL03.TabIndex = 14;
            pbL03.Click += new System.EventHandler(this.Pgm_Click);
            // 
            // pnPgm02
            // 
            pnPgm02.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnPgm02.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnPgm02.BackColor = System.Drawing.Color.LightGray;
            pnPgm02.BorderColor = System.Drawing.Color.DarkGray;
            pnPgm02.BorderThickness = 0;
            pnPgm02.ColumnLineThickness = 1;
            pnPgm02.Columns = "1";
            pnPgm02.Controls.Add(lbDescriptionL02);
            pnPgm02.Controls.Add(lbSizeL02);
            pnPgm02.Controls.Add(lbNameL02);
            pnPgm02.Controls.Add(pbL02);
            pnPgm02.DrawColumnOverHeader = true;
            pnPgm02.DrawRowOverHeader = true;
            pnPgm02.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnPgm02.HeaderBottomHeight = 0;
            pnPgm02.HeaderLeftWidth = 0;
            pnPgm02.HeaderRightWidth = 0;
            pnPgm02.HeadersColor = System.Drawing.Color.SteelBlue;
            pnPgm02.HeaderTopHeight = 0;
            pnPgm02.Location = new System.Drawing.Point(3, 26);
            pnPgm02.Name = "pnPgm02";
            pnPgm02.RowLineThickness = 1;
            pnPgm02.Rows = "1";
            pnPgm02.Size = new System.Drawing.Size(334, 21);
            pnPgm02.TabIndex = 13;
            pnPgm02.Tag = null;
            pnPgm02.Click += new System.EventHandler(this.Pgm_Click);
            pnPgm02.DoubleClick += new System.EventHandler(this.Pgm_DoubleClick);
            // 
            // lbDescriptionL02
            // 
            lbDescriptionL02.AutoSize = true;
            lbDescriptionL02.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            lbDescriptionL02.Location = new System.Drawing.Point(145, 2);
            lbDescriptionL02.Name = "lbDescriptionL02";
            lbDescriptionL02.Size = new System.Drawing.Size(79, 17);
            lbDescriptionL02.TabIndex = 13;
            lbDescriptionL02.Text = "Description";
            lbDescriptionL02.Click += new System.EventHandler(this.Pgm_Click);
            lbDescriptionL02.DoubleClick += new System.EventHandler(this.Pgm_DoubleClick);
            // 
            // lbSizeL02
            // 
            lbSizeL02.AutoSize = true;
            lbSizeL02.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            lbSizeL02.Location = new System.Drawing.Point(87, 3);
            lbSizeL02.Name = "lbSizeL02";
            lbSizeL02.Size = new System.Drawing.Size(35, 17);
            lbSizeL02.TabIndex = 12;
            lbSizeL02.Text = "Size";
            lbSizeL02.Click += new System.EventHandler(this.Pgm_Click);
            lbSizeL02.DoubleClick += new System.EventHandler(this.Pgm_DoubleClick);
            // 
            // lbNameL02
            // 
            lbNameL02.AutoSize = true;
            lbNameL02.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            lbNameL02.Location = new System.Drawing.Point(24, 2);
            lbNameL02.Name = "lbNameL02";
            lbNameL02.Size = new System.Drawing.Size(45, 17);
            lbNameL02.TabIndex = 0;
            lbNameL02.Text = "Name";
            lbNameL02.Click += new System.EventHandler(this.Pgm_Click);
            lbNameL02.DoubleClick += new System.EventHandler(this.Pgm_DoubleClick);
            // 
            // pbL02
            // 
            pbL02.Image = null;
            pbL02.Location = new System.Drawing.Point(3, 3);
            pbL02.Name = "pbL02";
            pbL02.Size = new System.Drawing.Size(16, 16);
            pbL02.TabIndex = 14;
            pbL02.Click += new System.EventHandler(this.Pgm_Click);
            // 
            // vsBarExplorer
            // 
            vsBarExplorer.BarButtons = BRANELOR.Components.VerticalScrollBar.VerticalScrollBar.ButtonsType.UpDown;
            vsBarExplorer.BarColor = System.Drawing.Color.Empty;
            vsBarExplorer.BarCursorColor = System.Drawing.Color.Empty;
            vsBarExplorer.IndiceBar = true;
            vsBarExplorer.LargeChange = 1;
            vsBarExplorer.Location = new System.Drawing.Point(344, 0);
            vsBarExplorer.Maximum = 1;
            vsBarExplorer.Name = "vsBarExplorer";
            vsBarExplorer.Size = new System.Drawing.Size(44, 250);
            vsBarExplorer.SmallChange = 0;
            vsBarExplorer.Space = 3;
            vsBarExplorer.TabIndex = 1;
            vsBarExplorer.TabStop = false;
            vsBarExplorer.Scroll += new BRANELOR.Components.VerticalScrollBar.VerticalScrollBar.Scrolling(this.vsBar_Scroll);
            // 
            // pnPgm01
            // 
            pnPgm01.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnPgm01.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnPgm01.BackColor = System.Drawing.Color.LightGray;
            pnPgm01.BorderColor = System.Drawing.Color.DarkGray;
            pnPgm01.BorderThickness = 0;
            pnPgm01.ColumnLineThickness = 1;
            pnPgm01.Columns = "1";
            pnPgm01.Controls.Add(lbDescriptionL01);
            pnPgm01.Controls.Add(lbSizeL01);
            pnPgm01.Controls.Add(lbNameL01);
            pnPgm01.Controls.Add(pbL01);
            pnPgm01.DrawColumnOverHeader = true;
            pnPgm01.DrawRowOverHeader = true;
            pnPgm01.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnPgm01.HeaderBottomHeight = 0;
            pnPgm01.HeaderLeftWidth = 0;
            pnPgm01.HeaderRightWidth = 0;
            pnPgm01.HeadersColor = System.Drawing.Color.SteelBlue;
            pnPgm01.HeaderTopHeight = 0;
            pnPgm01.Location = new System.Drawing.Point(3, 3);
            pnPgm01.Name = "pnPgm01";
            pnPgm01.RowLineThickness = 1;
            pnPgm01.Rows = "1";
            pnPgm01.Size = new System.Drawing.Size(334, 21);
            pnPgm01.TabIndex = 12;
            pnPgm01.Tag = null;
            pnPgm01.Click += new System.EventHandler(this.Pgm_Click);
            pnPgm01.DoubleClick += new System.EventHandler(this.Pgm_DoubleClick);
            // 
            // lbDescriptionL01
            // 
            lbDescriptionL01.AutoSize = true;
            lbDescriptionL01.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            lbDescriptionL01.Location = new System.Drawing.Point(145, 2);
            lbDescriptionL01.Name = "lbDescriptionL01";
            lbDescriptionL01.Size = new System.Drawing.Size(79, 17);
            lbDescriptionL01.TabIndex = 13;
            lbDescriptionL01.Text = "Description";
            lbDescriptionL01.Click += new System.EventHandler(this.Pgm_Click);
            lbDescriptionL01.DoubleClick += new System.EventHandler(this.Pgm_DoubleClick);
            // 
            // lbSizeL01
            // 
            lbSizeL01.AutoSize = true;
            lbSizeL01.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            lbSizeL01.Location = new System.Drawing.Point(87, 3);
            lbSizeL01.Name = "lbSizeL01";
            lbSizeL01.Size = new System.Drawing.Size(35, 17);
            lbSizeL01.TabIndex = 12;
            lbSizeL01.Text = "Size";
            lbSizeL01.Click += new System.EventHandler(this.Pgm_Click);
            lbSizeL01.DoubleClick += new System.EventHandler(this.Pgm_DoubleClick);
            // 
            // lbNameL01
            // 
            lbNameL01.AutoSize = true;
            lbNameL01.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            lbNameL01.Location = new System.Drawing.Point(24, 2);
            lbNameL01.Name = "lbNameL01";
            lbNameL01.Size = new System.Drawing.Size(45, 17);
            lbNameL01.TabIndex = 0;
            lbNameL01.Text = "Name";
            lbNameL01.Click += new System.EventHandler(this.Pgm_Click);
            lbNameL01.DoubleClick += new System.EventHandler(this.Pgm_DoubleClick);
            // 
            // pbL01
            // 
            pbL01.Image = null;
            pbL01.Location = new System.Drawing.Point(3, 3);
            pbL01.Name = "pbL01";
            pbL01.Size = new System.Drawing.Size(16, 16);
            pbL01.TabIndex = 14;
            pbL01.Click += new System.EventHandler(this.Pgm_Click);
            // 
            // pnDir14
            // 
            pnDir14.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnDir14.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnDir14.BackColor = System.Drawing.Color.LightGray;
            pnDir14.BorderColor = System.Drawing.Color.DarkGray;
            pnDir14.BorderThickness = 0;
            pnDir14.ColumnLineThickness = 1;
            pnDir14.Columns = "1";
            pnDir14.Controls.Add(pbDir14);
            pnDir14.Controls.Add(lbDir14);
            pnDir14.DrawColumnOverHeader = true;
            pnDir14.DrawRowOverHeader = true;
            pnDir14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnDir14.HeaderBottomHeight = 0;
            pnDir14.HeaderLeftWidth = 0;
            pnDir14.HeaderRightWidth = 0;
            pnDir14.HeadersColor = System.Drawing.Color.SteelBlue;
            pnDir14.HeaderTopHeight = 0;
            pnDir14.Location = new System.Drawing.Point(29, 362);
            pnDir14.Name = "pnDir14";
            pnDir14.RowLineThickness = 1;
            pnDir14.Rows = "1";
            pnDir14.Size = new System.Drawing.Size(90, 21);
            pnDir14.TabIndex = 24;
            pnDir14.Tag = null;
            pnDir14.Click += new System.EventHandler(this.pnDir14_Click);
            // 
            // pbDir14
            // 
            pbDir14.Image = null;
            pbDir14.Location = new System.Drawing.Point(6, 0);
            pbDir14.Name = "pbDir14";
            pbDir14.Size = new System.Drawing.Size(21, 21);
            pbDir14.TabIndex = 0;
            pbDir14.Click += new System.EventHandler(this.pnDir14_Click);
            // 
            // lbDir14
            // 
            lbDir14.AutoSize = true;
            lbDir14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            lbDir14.Location = new System.Drawing.Point(24, 2);
            lbDir14.Name = "lbDir14";
            lbDir14.Size = new System.Drawing.Size(65, 17);
            lbDir14.TabIndex = 0;
            lbDir14.Text = "Directory";
            lbDir14.Click += new System.EventHandler(this.pnDir14_Click);
            // 
            // pnDir13
            // 
            pnDir13.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnDir13.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnDir13.BackColor = System.Drawing.Color.LightGray;
            pnDir13.BorderColor = System.Drawing.Color.DarkGray;
            pnDir13.BorderThickness = 0;
            pnDir13.ColumnLineThickness = 1;
            pnDir13.Columns = "1";
            pnDir13.Controls.Add(pbDir13);
            pnDir13.Controls.Add(lbDir13);
            pnDir13.DrawColumnOverHeader = true;
            pnDir13.DrawRowOverHeader = true;
            pnDir13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnDir13.HeaderBottomHeight = 0;
            pnDir13.HeaderLeftWidth = 0;
            pnDir13.HeaderRightWidth = 0;
            pnDir13.HeadersColor = System.Drawing.Color.SteelBlue;
            pnDir13.HeaderTopHeight = 0;
            pnDir13.Location = new System.Drawing.Point(29, 336);
            pnDir13.Name = "pnDir13";
            pnDir13.RowLineThickness = 1;
            pnDir13.Rows = "1";
            pnDir13.Size = new System.Drawing.Size(90, 21);
            pnDir13.TabIndex = 23;
            pnDir13.Tag = null;
            pnDir13.Click += new System.EventHandler(this.pnDir13_Click);
            // 
            // pbDir13
            // 
            pbDir13.Image = null;
            pbDir13.Location = new System.Drawing.Point(6, 0);
            pbDir13.Name = "pbDir13";
            pbDir13.Size = new System.Drawing.Size(21, 21);
            pbDir13.TabIndex = 0;
            pbDir13.Click += new System.EventHandler(this.pnDir13_Click);
            // 
            // lbDir13
            // 
            lbDir13.AutoSize = true;
            lbDir13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            lbDir13.Location = new System.Drawing.Point(24, 2);
            lbDir13.Name = "lbDir13";
            lbDir13.Size = new System.Drawing.Size(65, 17);
            lbDir13.TabIndex = 0;
            lbDir13.Text = "Directory";
            lbDir13.Click += new System.EventHandler(this.pnDir13_Click);
            // 
            // pnDir12
            // 
            pnDir12.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnDir12.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnDir12.BackColor = System.Drawing.Color.LightGray;
            pnDir12.BorderColor = System.Drawing.Color.DarkGray;
            pnDir12.BorderThickness = 0;
            pnDir12.ColumnLineThickness = 1;
            pnDir12.Columns = "1";
            pnDir12.Controls.Add(pbDir12);
            pnDir12.Controls.Add(lbDir12);
            pnDir12.DrawColumnOverHeader = true;
            pnDir12.DrawRowOverHeader = true;
            pnDir12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnDir12.HeaderBottomHeight = 0;
            pnDir12.HeaderLeftWidth = 0;
            pnDir12.HeaderRightWidth = 0;
            pnDir12.HeadersColor = System.Drawing.Color.SteelBlue;
            pnDir12.HeaderTopHeight = 0;
            pnDir12.Location = new System.Drawing.Point(29, 310);
            pnDir12.Name = "pnDir12";
            pnDir12.RowLineThickness = 1;
            pnDir12.Rows = "1";
            pnDir12.Size = new System.Drawing.Size(90, 21);
            pnDir12.TabIndex = 22;
            pnDir12.Tag = null;
            pnDir12.Click += new System.EventHandler(this.pnDir12_Click);
            // 
            // pbDir12
            // 
            pbDir12.Image = null;
            pbDir12.Location = new System.Drawing.Point(6, 0);
            pbDir12.Name = "pbDir12";
            pbDir12.Size = new System.Drawing.Size(21, 21);
            pbDir12.TabIndex = 0;
            pbDir12.Click += new System.EventHandler(this.pnDir12_Click);
            // 
            // lbDir12
            // 
            lbDir12.AutoSize = true;
            lbDir12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            lbDir12.Location = new System.Drawing.Point(24, 2);
            lbDir12.Name = "lbDir12";
            lbDir12.Size = new System.Drawing.Size(65, 17);
            lbDir12.TabIndex = 0;
            lbDir12.Text = "Directory";
            lbDir12.Click += new System.EventHandler(this.pnDir12_Click);
            // 
            // pnDir11
            // 
            pnDir11.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnDir11.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnDir11.BackColor = System.Drawing.Color.LightGray;
            pnDir11.BorderColor = System.Drawing.Color.DarkGray;
            pnDir11.BorderThickness = 0;
            pnDir11.ColumnLineThickness = 1;
            pnDir11.Columns = "1";
            pnDir11.Controls.Add(pbDir11);
            pnDir11.Controls.Add(lbDir11);
            pnDir11.DrawColumnOverHeader = true;
            pnDir11.DrawRowOverHeader = true;
            pnDir11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnDir11.HeaderBottomHeight = 0;
            pnDir11.HeaderLeftWidth = 0;
            pnDir11.HeaderRightWidth = 0;
            pnDir11.HeadersColor = System.Drawing.Color.SteelBlue;
            pnDir11.HeaderTopHeight = 0;
            pnDir11.Location = new System.Drawing.Point(29, 284);
            pnDir11.Name = "pnDir11";
            pnDir11.RowLineThickness = 1;
            pnDir11.Rows = "1";
            pnDir11.Size = new System.Drawing.Size(90, 21);
            pnDir11.TabIndex = 21;
            pnDir11.Tag = null;
            pnDir11.Click += new System.EventHandler(this.pnDir11_Click);
            // 
            // pbDir11
            // 
            pbDir11.Image = null;
            pbDir11.Location = new System.Drawing.Point(6, 0);
            pbDir11.Name = "pbDir11";
            pbDir11.Size = new System.Drawing.Size(21, 21);
            pbDir11.TabIndex = 0;
            pbDir11.Click += new System.EventHandler(this.pnDir11_Click);
            // 
            // lbDir11
            // 
            lbDir11.AutoSize = true;
            lbDir11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            lbDir11.Location = new System.Drawing.Point(24, 2);
            lbDir11.Name = "lbDir11";
            lbDir11.Size = new System.Drawing.Size(65, 17);
            lbDir11.TabIndex = 0;
            lbDir11.Text = "Directory";
            lbDir11.Click += new System.EventHandler(this.pnDir11_Click);
            // 
            // pnDir10
            // 
            pnDir10.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnDir10.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnDir10.BackColor = System.Drawing.Color.LightGray;
            pnDir10.BorderColor = System.Drawing.Color.DarkGray;
            pnDir10.BorderThickness = 0;
            pnDir10.ColumnLineThickness = 1;
            pnDir10.Columns = "1";
            pnDir10.Controls.Add(pbDir10);
            pnDir10.Controls.Add(lbDir10);
            pnDir10.DrawColumnOverHeader = true;
            pnDir10.DrawRowOverHeader = true;
            pnDir10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnDir10.HeaderBottomHeight = 0;
            pnDir10.HeaderLeftWidth = 0;
            pnDir10.HeaderRightWidth = 0;
            pnDir10.HeadersColor = System.Drawing.Color.SteelBlue;
            pnDir10.HeaderTopHeight = 0;
            pnDir10.Location = new System.Drawing.Point(29, 259);
            pnDir10.Name = "pnDir10";
            pnDir10.RowLineThickness = 1;
            pnDir10.Rows = "1";
            pnDir10.Size = new System.Drawing.Size(90, 21);
            pnDir10.TabIndex = 9;
            pnDir10.Tag = null;
            pnDir10.Click += new System.EventHandler(this.pnDir10_Click);
            // 
            // pbDir10
            // 
            pbDir10.Image = null;
            pbDir10.Location = new System.Drawing.Point(6, 0);
            pbDir10.Name = "pbDir10";
            pbDir10.Size = new System.Drawing.Size(21, 21);
            pbDir10.TabIndex = 0;
            pbDir10.Click += new System.EventHandler(this.pnDir10_Click);
            // 
            // lbDir10
            // 
            lbDir10.AutoSize = true;
            lbDir10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            lbDir10.Location = new System.Drawing.Point(24, 2);
            lbDir10.Name = "lbDir10";
            lbDir10.Size = new System.Drawing.Size(65, 17);
            lbDir10.TabIndex = 0;
            lbDir10.Text = "Directory";
            lbDir10.Click += new System.EventHandler(this.pnDir10_Click);
            // 
            // pnDir9
            // 
            pnDir9.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnDir9.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnDir9.BackColor = System.Drawing.Color.LightGray;
            pnDir9.BorderColor = System.Drawing.Color.DarkGray;
            pnDir9.BorderThickness = 0;
            pnDir9.ColumnLineThickness = 1;
            pnDir9.Columns = "1";
            pnDir9.Controls.Add(pbDir9);
            pnDir9.Controls.Add(lbDir9);
            pnDir9.DrawColumnOverHeader = true;
            pnDir9.DrawRowOverHeader = true;
            pnDir9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnDir9.HeaderBottomHeight = 0;
            pnDir9.HeaderLeftWidth = 0;
            pnDir9.HeaderRightWidth = 0;
            pnDir9.HeadersColor = System.Drawing.Color.SteelBlue;
            pnDir9.HeaderTopHeight = 0;
            pnDir9.Location = new System.Drawing.Point(29, 233);
            pnDir9.Name = "pnDir9";
            pnDir9.RowLineThickness = 1;
            pnDir9.Rows = "1";
            pnDir9.Size = new System.Drawing.Size(90, 21);
            pnDir9.TabIndex = 8;
            pnDir9.Tag = null;
            pnDir9.Click += new System.EventHandler(this.pnDir9_Click);
            // 
            // pbDir9
            // 
            pbDir9.Image = null;
            pbDir9.Location = new System.Drawing.Point(6, 0);
            pbDir9.Name = "pbDir9";
            pbDir9.Size = new System.Drawing.Size(21, 21);
            pbDir9.TabIndex = 0;
            pbDir9.Click += new System.EventHandler(this.pnDir9_Click);
            // 
            // lbDir9
            // 
            lbDir9.AutoSize = true;
            lbDir9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            lbDir9.Location = new System.Drawing.Point(24, 2);
            lbDir9.Name = "lbDir9";
            lbDir9.Size = new System.Drawing.Size(65, 17);
            lbDir9.TabIndex = 0;
            lbDir9.Text = "Directory";
            lbDir9.Click += new System.EventHandler(this.pnDir9_Click);
            // 
            // pnDir8
            // 
            pnDir8.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnDir8.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnDir8.BackColor = System.Drawing.Color.LightGray;
            pnDir8.BorderColor = System.Drawing.Color.DarkGray;
            pnDir8.BorderThickness = 0;
            pnDir8.ColumnLineThickness = 1;
            pnDir8.Columns = "1";
            pnDir8.Controls.Add(pbDir8);
            pnDir8.Controls.Add(lbDir8);
            pnDir8.DrawColumnOverHeader = true;
            pnDir8.DrawRowOverHeader = true;
            pnDir8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnDir8.HeaderBottomHeight = 0;
            pnDir8.HeaderLeftWidth = 0;
            pnDir8.HeaderRightWidth = 0;
            pnDir8.HeadersColor = System.Drawing.Color.SteelBlue;
            pnDir8.HeaderTopHeight = 0;
            pnDir8.Location = new System.Drawing.Point(29, 207);
            pnDir8.Name = "pnDir8";
            pnDir8.RowLineThickness = 1;
            pnDir8.Rows = "1";
            pnDir8.Size = new System.Drawing.Size(90, 21);
            pnDir8.TabIndex = 7;
            pnDir8.Tag = null;
            pnDir8.Click += new System.EventHandler(this.pnDir8_Click);
            // 
            // pbDir8
            // 
            pbDir8.Image = null;
            pbDir8.Location = new System.Drawing.Point(6, 0);
            pbDir8.Name = "pbDir8";
            pbDir8.Size = new System.Drawing.Size(21, 21);
            pbDir8.TabIndex = 0;
            pbDir8.Click += new System.EventHandler(this.pnDir8_Click);
            // 
            // lbDir8
            // 
            lbDir8.AutoSize = true;
            lbDir8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            lbDir8.Location = new System.Drawing.Point(24, 2);
            lbDir8.Name = "lbDir8";
            lbDir8.Size = new System.Drawing.Size(65, 17);
            lbDir8.TabIndex = 0;
            lbDir8.Text = "Directory";
            lbDir8.Click += new System.EventHandler(this.pnDir8_Click);
            // 
            // pnDir7
            // 
            pnDir7.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnDir7.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnDir7.BackColor = System.Drawing.Color.LightGray;
            pnDir7.BorderColor = System.Drawing.Color.DarkGray;
            pnDir7.BorderThickness = 0;
            pnDir7.ColumnLineThickness = 1;
            pnDir7.Columns = "1";
            pnDir7.Controls.Add(pbDir7);
            pnDir7.Controls.Add(lbDir7);
            pnDir7.DrawColumnOverHeader = true;
            pnDir7.DrawRowOverHeader = true;
            pnDir7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnDir7.HeaderBottomHeight = 0;
            pnDir7.HeaderLeftWidth = 0;
            pnDir7.HeaderRightWidth = 0;
            pnDir7.HeadersColor = System.Drawing.Color.SteelBlue;
            pnDir7.HeaderTopHeight = 0;
            pnDir7.Location = new System.Drawing.Point(29, 181);
            pnDir7.Name = "pnDir7";
            pnDir7.RowLineThickness = 1;
            pnDir7.Rows = "1";
            pnDir7.Size = new System.Drawing.Size(90, 21);
            pnDir7.TabIndex = 6;
            pnDir7.Tag = null;
            pnDir7.Click += new System.EventHandler(this.pnDir7_Click);
            // 
            // pbDir7
            // 
            pbDir7.Image = null;
            pbDir7.Location = new System.Drawing.Point(6, 0);
            pbDir7.Name = "pbDir7";
            pbDir7.Size = new System.Drawing.Size(21, 21);
            pbDir7.TabIndex = 0;
            pbDir7.Click += new System.EventHandler(this.pnDir7_Click);
            // 
            // lbDir7
            // 
            lbDir7.AutoSize = true;
            lbDir7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            lbDir7.Location = new System.Drawing.Point(24, 2);
            lbDir7.Name = "lbDir7";
            lbDir7.Size = new System.Drawing.Size(65, 17);
            lbDir7.TabIndex = 0;
            lbDir7.Text = "Directory";
            lbDir7.Click += new System.EventHandler(this.pnDir7_Click);
            // 
            // pnDir6
            // 
            pnDir6.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnDir6.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnDir6.BackColor = System.Drawing.Color.LightGray;
            pnDir6.BorderColor = System.Drawing.Color.DarkGray;
            pnDir6.BorderThickness = 0;
            pnDir6.ColumnLineThickness = 1;
            pnDir6.Columns = "1";
            pnDir6.Controls.Add(pbDir6);
            pnDir6.Controls.Add(lbDir6);
            pnDir6.DrawColumnOverHeader = true;
            pnDir6.DrawRowOverHeader = true;
            pnDir6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnDir6.HeaderBottomHeight = 0;
            pnDir6.HeaderLeftWidth = 0;
            pnDir6.HeaderRightWidth = 0;
            pnDir6.HeadersColor = System.Drawing.Color.SteelBlue;
            pnDir6.HeaderTopHeight = 0;
            pnDir6.Location = new System.Drawing.Point(29, 155);
            pnDir6.Name = "pnDir6";
            pnDir6.RowLineThickness = 1;
            pnDir6.Rows = "1";
            pnDir6.Size = new System.Drawing.Size(90, 21);
            pnDir6.TabIndex = 1;
            pnDir6.Tag = null;
            pnDir6.Click += new System.EventHandler(this.pnDir6_Click);
            // 
            // pbDir6
            // 
            pbDir6.Image = null;
            pbDir6.Location = new System.Drawing.Point(6, 0);
            pbDir6.Name = "pbDir6";
            pbDir6.Size = new System.Drawing.Size(21, 21);
            pbDir6.TabIndex = 0;
            pbDir6.Click += new System.EventHandler(this.pnDir6_Click);
            // 
            // lbDir6
            // 
            lbDir6.AutoSize = true;
            lbDir6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            lbDir6.Location = new System.Drawing.Point(24, 2);
            lbDir6.Name = "lbDir6";
            lbDir6.Size = new System.Drawing.Size(65, 17);
            lbDir6.TabIndex = 0;
            lbDir6.Text = "Directory";
            lbDir6.Click += new System.EventHandler(this.pnDir6_Click);
            // 
            // pnDir5
            // 
            pnDir5.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnDir5.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnDir5.BackColor = System.Drawing.Color.LightGray;
            pnDir5.BorderColor = System.Drawing.Color.DarkGray;
            pnDir5.BorderThickness = 0;
            pnDir5.ColumnLineThickness = 1;
            pnDir5.Columns = "1";
            pnDir5.Controls.Add(pbDir5);
            pnDir5.Controls.Add(lbDir5);
            pnDir5.DrawColumnOverHeader = true;
            pnDir5.DrawRowOverHeader = true;
            pnDir5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnDir5.HeaderBottomHeight = 0;
            pnDir5.HeaderLeftWidth = 0;
            pnDir5.HeaderRightWidth = 0;
            pnDir5.HeadersColor = System.Drawing.Color.SteelBlue;
            pnDir5.HeaderTopHeight = 0;
            pnDir5.Location = new System.Drawing.Point(29, 129);
            pnDir5.Name = "pnDir5";
            pnDir5.RowLineThickness = 1;
            pnDir5.Rows = "1";
            pnDir5.Size = new System.Drawing.Size(90, 21);
            pnDir5.TabIndex = 5;
            pnDir5.Tag = null;
            pnDir5.Click += new System.EventHandler(this.pnDir5_Click);
            // 
            // pbDir5
            // 
            pbDir5.Image = null;
            pbDir5.Location = new System.Drawing.Point(6, 0);
            pbDir5.Name = "pbDir5";
            pbDir5.Size = new System.Drawing.Size(21, 21);
            pbDir5.TabIndex = 0;
            pbDir5.Click += new System.EventHandler(this.pnDir5_Click);
            // 
            // lbDir5
            // 
            lbDir5.AutoSize = true;
            lbDir5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            lbDir5.Location = new System.Drawing.Point(24, 2);
            lbDir5.Name = "lbDir5";
            lbDir5.Size = new System.Drawing.Size(65, 17);
            lbDir5.TabIndex = 0;
            lbDir5.Text = "Directory";
            lbDir5.Click += new System.EventHandler(this.pnDir5_Click);
            // 
            // pnDir4
            // 
            pnDir4.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnDir4.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnDir4.BackColor = System.Drawing.Color.LightGray;
            pnDir4.BorderColor = System.Drawing.Color.DarkGray;
            pnDir4.BorderThickness = 0;
            pnDir4.ColumnLineThickness = 1;
            pnDir4.Columns = "1";
            pnDir4.Controls.Add(pbDir4);
            pnDir4.Controls.Add(lbDir4);
            pnDir4.DrawColumnOverHeader = true;
            pnDir4.DrawRowOverHeader = true;
            pnDir4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnDir4.HeaderBottomHeight = 0;
            pnDir4.HeaderLeftWidth = 0;
            pnDir4.HeaderRightWidth = 0;
            pnDir4.HeadersColor = System.Drawing.Color.SteelBlue;
            pnDir4.HeaderTopHeight = 0;
            pnDir4.Location = new System.Drawing.Point(29, 103);
            pnDir4.Name = "pnDir4";
            pnDir4.RowLineThickness = 1;
            pnDir4.Rows = "1";
            pnDir4.Size = new System.Drawing.Size(90, 21);
            pnDir4.TabIndex = 3;
            pnDir4.Tag = null;
            pnDir4.Click += new System.EventHandler(this.pnDir4_Click);
            // 
            // pbDir4
            // 
            pbDir4.Image = Properties.Resources.drive16;
            pbDir4.Location = new System.Drawing.Point(6, 0);
            pbDir4.Name = "pbDir4";
            pbDir4.Size = new System.Drawing.Size(21, 21);
            pbDir4.TabIndex = 11;
            pbDir4.Click += new System.EventHandler(this.pnDir4_Click);
            // 
            // lbDir4
            // 
            lbDir4.AutoSize = true;
            lbDir4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            lbDir4.Location = new System.Drawing.Point(24, 2);
            lbDir4.Name = "lbDir4";
            lbDir4.Size = new System.Drawing.Size(65, 17);
            lbDir4.TabIndex = 0;
            lbDir4.Text = "Directory";
            lbDir4.Click += new System.EventHandler(this.pnDir4_Click);
            // 
            // pnDir3
            // 
            pnDir3.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnDir3.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnDir3.BackColor = System.Drawing.Color.LightGray;
            pnDir3.BorderColor = System.Drawing.Color.DarkGray;
            pnDir3.BorderThickness = 0;
            pnDir3.ColumnLineThickness = 1;
            pnDir3.Columns = "1";
            pnDir3.Controls.Add(pbDir3);
            pnDir3.Controls.Add(lbDir3);
            pnDir3.DrawColumnOverHeader = true;
            pnDir3.DrawRowOverHeader = true;
            pnDir3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnDir3.HeaderBottomHeight = 0;
            pnDir3.HeaderLeftWidth = 0;
            pnDir3.HeaderRightWidth = 0;
            pnDir3.HeadersColor = System.Drawing.Color.SteelBlue;
            pnDir3.HeaderTopHeight = 0;
            pnDir3.Location = new System.Drawing.Point(29, 79);
            pnDir3.Name = "pnDir3";
            pnDir3.RowLineThickness = 1;
            pnDir3.Rows = "1";
            pnDir3.Size = new System.Drawing.Size(90, 21);
            pnDir3.TabIndex = 2;
            pnDir3.Tag = null;
            pnDir3.Click += new System.EventHandler(this.pnDir3_Click);
            // 
            // pbDir3
            // 
            pbDir3.Image = Properties.Resources.usb20_off;
            pbDir3.Location = new System.Drawing.Point(6, 0);
            pbDir3.Name = "pbDir3";
            pbDir3.Size = new System.Drawing.Size(21, 21);
            pbDir3.TabIndex = 11;
            pbDir3.Click += new System.EventHandler(this.pnDir3_Click);
            // 
            // lbDir3
            // 
            lbDir3.AutoSize = true;
            lbDir3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            lbDir3.Location = new System.Drawing.Point(24, 2);
            lbDir3.Name = "lbDir3";
            lbDir3.Size = new System.Drawing.Size(65, 17);
            lbDir3.TabIndex = 0;
            lbDir3.Text = "Directory";
            lbDir3.Click += new System.EventHandler(this.pnDir3_Click);
            // 
            // pnDir2
            // 
            pnDir2.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnDir2.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnDir2.BackColor = System.Drawing.Color.LightGray;
            pnDir2.BorderColor = System.Drawing.Color.DarkGray;
            pnDir2.BorderThickness = 0;
            pnDir2.ColumnLineThickness = 1;
            pnDir2.Columns = "1";
            pnDir2.Controls.Add(lbDir2);
            pnDir2.Controls.Add(pbDir2);
            pnDir2.DrawColumnOverHeader = true;
            pnDir2.DrawRowOverHeader = true;
            pnDir2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnDir2.HeaderBottomHeight = 0;
            pnDir2.HeaderLeftWidth = 0;
            pnDir2.HeaderRightWidth = 0;
            pnDir2.HeadersColor = System.Drawing.Color.SteelBlue;
            pnDir2.HeaderTopHeight = 0;
            pnDir2.Location = new System.Drawing.Point(29, 55);
            pnDir2.Name = "pnDir2";
            pnDir2.RowLineThickness = 1;
            pnDir2.Rows = "1";
            pnDir2.Size = new System.Drawing.Size(90, 21);
            pnDir2.TabIndex = 1;
            pnDir2.Tag = null;
            pnDir2.Click += new System.EventHandler(this.pnDir2_Click);
            // 
            // lbDir2
            // 
            lbDir2.AutoSize = true;
            lbDir2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            lbDir2.Location = new System.Drawing.Point(24, 2);
            lbDir2.Name = "lbDir2";
            lbDir2.Size = new System.Drawing.Size(65, 17);
            lbDir2.TabIndex = 0;
            lbDir2.Text = "Directory";
            lbDir2.Click += new System.EventHandler(this.pnDir2_Click);
            // 
            // pbDir2
            // 
            pbDir2.Image = Properties.Resources.sd32_off;
            pbDir2.Location = new System.Drawing.Point(6, 0);
            pbDir2.Name = "pbDir2";
            pbDir2.Size = new System.Drawing.Size(21, 21);
            pbDir2.TabIndex = 10;
            pbDir2.Click += new System.EventHandler(this.pnDir2_Click);
            // 
            // pnDir1
            // 
            pnDir1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnDir1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnDir1.BackColor = System.Drawing.Color.SteelBlue;
            pnDir1.BorderColor = System.Drawing.Color.DarkGray;
            pnDir1.BorderThickness = 0;
            pnDir1.ColumnLineThickness = 1;
            pnDir1.Columns = "1";
            pnDir1.Controls.Add(pbDir1);
            pnDir1.Controls.Add(lbDir1);
            pnDir1.DrawColumnOverHeader = true;
            pnDir1.DrawRowOverHeader = true;
            pnDir1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnDir1.HeaderBottomHeight = 0;
            pnDir1.HeaderLeftWidth = 0;
            pnDir1.HeaderRightWidth = 0;
            pnDir1.HeadersColor = System.Drawing.Color.SteelBlue;
            pnDir1.HeaderTopHeight = 0;
            pnDir1.Location = new System.Drawing.Point(5, 31);
            pnDir1.Name = "pnDir1";
            pnDir1.RowLineThickness = 1;
            pnDir1.Rows = "1";
            pnDir1.Size = new System.Drawing.Size(114, 21);
            pnDir1.TabIndex = 0;
            pnDir1.Tag = null;
            pnDir1.Click += new System.EventHandler(this.pnDir1_Click);
            // 
            // pbDir1
            // 
            pbDir1.Image = null;
            pbDir1.Location = new System.Drawing.Point(3, 0);
            pbDir1.Name = "pbDir1";
            pbDir1.Size = new System.Drawing.Size(21, 21);
            pbDir1.TabIndex = 0;
            pbDir1.Click += new System.EventHandler(this.pnDir1_Click);
            // 
            // lbDir1
            // 
            lbDir1.AutoSize = true;
            lbDir1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            lbDir1.Location = new System.Drawing.Point(26, 2);
            lbDir1.Name = "lbDir1";
            lbDir1.Size = new System.Drawing.Size(103, 17);
            lbDir1.TabIndex = 0;
            lbDir1.Text = "Root  Directory";
            lbDir1.Click += new System.EventHandler(this.pnDir1_Click);
            // 
            // pnDeletePgm
            // 
            pnDeletePgm.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnDeletePgm.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnDeletePgm.BackColor = System.Drawing.Color.LightGray;
            pnDeletePgm.BorderColor = System.Drawing.Color.DarkGray;
            pnDeletePgm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnDeletePgm.BorderThickness = 0;
            pnDeletePgm.ColumnLineThickness = 1;
            pnDeletePgm.Columns = "1";
            pnDeletePgm.Controls.Add(pnDeletePgmHeader);
            pnDeletePgm.Controls.Add(btDeletePgmBlockCancel);
            pnDeletePgm.Controls.Add(btDeletePgmBlockOk);
            pnDeletePgm.Controls.Add(lbDeletePgmMessage);
            pnDeletePgm.DrawColumnOverHeader = true;
            pnDeletePgm.DrawRowOverHeader = true;
            pnDeletePgm.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnDeletePgm.HeaderBottomHeight = 0;
            pnDeletePgm.HeaderLeftWidth = 0;
            pnDeletePgm.HeaderRightWidth = 0;
            pnDeletePgm.HeadersColor = System.Drawing.Color.SteelBlue;
            pnDeletePgm.HeaderTopHeight = 0;
            pnDeletePgm.Location = new System.Drawing.Point(800, 265);
            pnDeletePgm.Name = "pnDeletePgm";
            pnDeletePgm.RowLineThickness = 1;
            pnDeletePgm.Rows = "1";
            pnDeletePgm.Size = new System.Drawing.Size(177, 103);
            pnDeletePgm.TabIndex = 33;
            pnDeletePgm.Tag = null;
            // 
            // pnDeletePgmHeader
            // 
            pnDeletePgmHeader.AutoScrollMargin = new System.Drawing.Size(0, 0);
            pnDeletePgmHeader.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            pnDeletePgmHeader.BackColor = System.Drawing.Color.LightGray;
            pnDeletePgmHeader.BorderColor = System.Drawing.Color.DarkGray;
            pnDeletePgmHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnDeletePgmHeader.BorderThickness = 0;
            pnDeletePgmHeader.ColumnLineThickness = 1;
            pnDeletePgmHeader.Columns = "1";
            pnDeletePgmHeader.Controls.Add(lbDeletePgmHeader);
            pnDeletePgmHeader.DrawColumnOverHeader = true;
            pnDeletePgmHeader.DrawRowOverHeader = true;
            pnDeletePgmHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnDeletePgmHeader.HeaderBottomHeight = 0;
            pnDeletePgmHeader.HeaderLeftWidth = 0;
            pnDeletePgmHeader.HeaderRightWidth = 0;
            pnDeletePgmHeader.HeadersColor = System.Drawing.Color.SteelBlue;
            pnDeletePgmHeader.HeaderTopHeight = 0;
            pnDeletePgmHeader.Location = new System.Drawing.Point(6, 6);
            pnDeletePgmHeader.Name = "pnDeletePgmHeader";
            pnDeletePgmHeader.RowLineThickness = 1;
            pnDeletePgmHeader.Rows = "1";
            pnDeletePgmHeader.Size = new System.Drawing.Size(160, 30);
            pnDeletePgmHeader.TabIndex = 30;
            pnDeletePgmHeader.Tag = null;
            // 
            // lbDeletePgmHeader
            // 
            lbDeletePgmHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            lbDeletePgmHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            lbDeletePgmHeader.Location = new System.Drawing.Point(3, 5);
            lbDeletePgmHeader.Name = "lbDeletePgmHeader";
            lbDeletePgmHeader.Size = new System.Drawing.Size(246, 17);
            lbDeletePgmHeader.TabIndex = 6;
            lbDeletePgmHeader.Text = "Delete Program Block";
            // 
            // btDeletePgmBlockCancel
            // 
            btDeletePgmBlockCancel.BackColor = System.Drawing.Color.LightGray;
            btDeletePgmBlockCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            btDeletePgmBlockCancel.BT_AutoUpdateText = false;
            btDeletePgmBlockCancel.BT_BackColor = System.Drawing.Color.LightGray;
            btDeletePgmBlockCancel.BT_BorderColor = System.Drawing.Color.Black;
            btDeletePgmBlockCancel.BT_BorderWidth = 1;
            btDeletePgmBlockCancel.BT_CodeToExecute = "";
            btDeletePgmBlockCancel.BT_ForeColor = System.Drawing.Color.Black;
            btDeletePgmBlockCancel.BT_Image = "";
            btDeletePgmBlockCancel.BT_RepeatClick = false;
            btDeletePgmBlockCancel.BT_RunScriptOnClick = "";
            btDeletePgmBlockCancel.BT_Text = "Cancel";
            btDeletePgmBlockCancel.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            btDeletePgmBlockCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            btDeletePgmBlockCancel.ForeColor = System.Drawing.Color.Black;
            btDeletePgmBlockCancel.Location = new System.Drawing.Point(80, 64);
            btDeletePgmBlockCancel.Name = "btDeletePgmBlockCancel";
            btDeletePgmBlockCancel.Picture = Properties.Resources.Key_NOENTER;
            btDeletePgmBlockCancel.Size = new System.Drawing.Size(88, 27);
            btDeletePgmBlockCancel.TabIndex = 8;
            btDeletePgmBlockCancel.Text = "Cancel";
        }
    }
}

/*
 * Positions the icon-and-label row panels, preview panel, header and goto buttons.
 */
namespace BRANELOR.Components.CncExecutionMonitor {
    public partial class CncExecutionMonitor {
        /// <summary>
        /// Rows are stacked about 23 pixels apart, with row L01 at the top.
        /// </summary>
        private void InitializeComponentPart2() {
            pnSubPgmL31.Controls.Add(this.lbSubPgmL31);
            pnSubPgmL31.Controls.Add(this.pbSubPgmL31);
            pnSubPgmL31.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL31.BorderThickness = 0;
            pnSubPgmL31.HeaderBottomHeight = 0;
            pnSubPgmL31.HeaderLeftWidth = 0;
            pnSubPgmL31.HeaderRightWidth = 0;
            pnSubPgmL31.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL31.HeaderTopHeight = 0;
            pnSubPgmL31.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnSubPgmL31.Location = new System.Drawing.Point(3, 693);
            pnSubPgmL31.Name = "pnSubPgmL31";
            pnSubPgmL31.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL31.TabIndex = 42;
            //
            // lbSubPgmL31
            //
            this.lbSubPgmL31.AutoSize = true;
            this.lbSubPgmL31.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbSubPgmL31.Location = new System.Drawing.Point(24, 2);
            this.lbSubPgmL31.Name = "lbSubPgmL31";
            this.lbSubPgmL31.Size = new System.Drawing.Size(93, 17);
            this.lbSubPgmL31.TabIndex = 0;
            this.lbSubPgmL31.Text = "Program Line";
            //
            // pbSubPgmL31
            //
            this.pbSubPgmL31.Image = null;
            this.pbSubPgmL31.Location = new System.Drawing.Point(3, 3);
            this.pbSubPgmL31.Name = "pbSubPgmL31";
            this.pbSubPgmL31.Size = new System.Drawing.Size(16, 16);
            this.pbSubPgmL31.TabIndex = 11;
            this.pbSubPgmL31.TabStop = false;
            //
            // pnSubPgmL30
            //
            pnSubPgmL30.BackColor = System.Drawing.Color.LightGray;
            pnSubPgmL30.Controls.Add(this.lbSubPgmL30);
            pnSubPgmL30.Controls.Add(this.pbSubPgmL30);
            pnSubPgmL30.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL30.BorderThickness = 0;
            pnSubPgmL30.HeaderBottomHeight = 0;
            pnSubPgmL30.HeaderLeftWidth = 0;
            pnSubPgmL30.HeaderRightWidth = 0;
            pnSubPgmL30.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL30.HeaderTopHeight = 0;
            pnSubPgmL30.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnSubPgmL30.Location = new System.Drawing.Point(3, 670);
            pnSubPgmL30.Name = "pnSubPgmL30";
            pnSubPgmL30.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL30.TabIndex = 41;
            //
            // lbSubPgmL30
            //
            this.lbSubPgmL30.AutoSize = true;
            this.lbSubPgmL30.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbSubPgmL30.Location = new System.Drawing.Point(24, 2);
            this.lbSubPgmL30.Name = "lbSubPgmL30";
            this.lbSubPgmL30.Size = new System.Drawing.Size(93, 17);
            this.lbSubPgmL30.TabIndex = 0;
            this.lbSubPgmL30.Text = "Program Line";
            //
            // pbSubPgmL30
            //
            this.pbSubPgmL30.Image = null;
            this.pbSubPgmL30.Location = new System.Drawing.Point(3, 3);
            this.pbSubPgmL30.Name = "pbSubPgmL30";
            this.pbSubPgmL30.Size = new System.Drawing.Size(16, 16);
            this.pbSubPgmL30.TabIndex = 11;
            this.pbSubPgmL30.TabStop = false;
            //
            // pnSubPgmL29
            //
            pnSubPgmL29.BackColor = System.Drawing.Color.LightGray;
            pnSubPgmL29.Controls.Add(this.lbSubPgmL29);
            pnSubPgmL29.Controls.Add(this.pbSubPgmL29);
            pnSubPgmL29.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL29.BorderThickness = 0;
            pnSubPgmL29.HeaderBottomHeight = 0;
            pnSubPgmL29.HeaderLeftWidth = 0;
            pnSubPgmL29.HeaderRightWidth = 0;
            pnSubPgmL29.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL29.HeaderTopHeight = 0;
            pnSubPgmL29.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnSubPgmL29.Location = new System.Drawing.Point(3, 647);
            pnSubPgmL29.Name = "pnSubPgmL29";
            pnSubPgmL29.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL29.TabIndex = 40;
            //
            // lbSubPgmL29
            //
            this.lbSubPgmL29.AutoSize = true;
            this.lbSubPgmL29.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbSubPgmL29.Location = new System.Drawing.Point(24, 2);
            this.lbSubPgmL29.Name = "lbSubPgmL29";
            this.lbSubPgmL29.Size = new System.Drawing.Size(93, 17);
            this.lbSubPgmL29.TabIndex = 0;
            this.lbSubPgmL29.Text = "Program Line";
            //
            // pbSubPgmL29
            //
            this.pbSubPgmL29.Image = null;
            this.pbSubPgmL29.Location = new System.Drawing.Point(3, 3);
            this.pbSubPgmL29.Name = "pbSubPgmL29";
            this.pbSubPgmL29.Size = new System.Drawing.Size(16, 16);
            this.pbSubPgmL29.TabIndex = 11;
            this.pbSubPgmL29.TabStop = false;
            //
            // pnSubPgmL28
            //
            pnSubPgmL28.BackColor = System.Drawing.Color.LightGray;
            pnSubPgmL28.Controls.Add(this.lbSubPgmL28);
            pnSubPgmL28.Controls.Add(this.pbSubPgmL28);
            pnSubPgmL28.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL28.BorderThickness = 0;
            pnSubPgmL28.HeaderBottomHeight = 0;
            pnSubPgmL28.HeaderLeftWidth = 0;
            pnSubPgmL28.HeaderRightWidth = 0;
            pnSubPgmL28.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL28.HeaderTopHeight = 0;
            pnSubPgmL28.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnSubPgmL28.Location = new System.Drawing.Point(3, 624);
            pnSubPgmL28.Name = "pnSubPgmL28";
            pnSubPgmL28.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL28.TabIndex = 39;
            //
            // lbSubPgmL28
            //
            this.lbSubPgmL28.AutoSize = true;
            this.lbSubPgmL28.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbSubPgmL28.Location = new System.Drawing.Point(24, 2);
            this.lbSubPgmL28.Name = "lbSubPgmL28";
            this.lbSubPgmL28.Size = new System.Drawing.Size(93, 17);
            this.lbSubPgmL28.TabIndex = 0;
            this.lbSubPgmL28.Text = "Program Line";
            //
            // pbSubPgmL28
            //
            this.pbSubPgmL28.Image = null;
            this.pbSubPgmL28.Location = new System.Drawing.Point(3, 3);
            this.pbSubPgmL28.Name = "pbSubPgmL28";
            this.pbSubPgmL28.Size = new System.Drawing.Size(16, 16);
            this.pbSubPgmL28.TabIndex = 11;
            this.pbSubPgmL28.TabStop = false;
            //
            // pnSubPgmL27
            //
            pnSubPgmL27.BackColor = System.Drawing.Color.LightGray;
            pnSubPgmL27.Controls.Add(this.lbSubPgmL27);
            pnSubPgmL27.Controls.Add(this.pbSubPgmL27);
            pnSubPgmL27.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL27.BorderThickness = 0;
            pnSubPgmL27.HeaderBottomHeight = 0;
            pnSubPgmL27.HeaderLeftWidth = 0;
            pnSubPgmL27.HeaderRightWidth = 0;
            pnSubPgmL27.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL27.HeaderTopHeight = 0;
            pnSubPgmL27.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnSubPgmL27.Location = new System.Drawing.Point(3, 601);
            pnSubPgmL27.Name = "pnSubPgmL27";
            pnSubPgmL27.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL27.TabIndex = 38;
            //
            // lbSubPgmL27
            //
            this.lbSubPgmL27.AutoSize = true;
            this.lbSubPgmL27.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbSubPgmL27.Location = new System.Drawing.Point(24, 2);
            this.lbSubPgmL27.Name = "lbSubPgmL27";
            this.lbSubPgmL27.Size = new System.Drawing.Size(93, 17);
            this.lbSubPgmL27.TabIndex = 0;
            this.lbSubPgmL27.Text = "Program Line";
            //
            // pbSubPgmL27
            //
            this.pbSubPgmL27.Image = null;
            this.pbSubPgmL27.Location = new System.Drawing.Point(3, 3);
            this.pbSubPgmL27.Name = "pbSubPgmL27";
            this.pbSubPgmL27.Size = new System.Drawing.Size(16, 16);
            this.pbSubPgmL27.TabIndex = 11;
            this.pbSubPgmL27.TabStop = false;
            //
            // pnSubPgmL26
            //
            pnSubPgmL26.BackColor = System.Drawing.Color.LightGray;
            pnSubPgmL26.Controls.Add(this.lbSubPgmL26);
            pnSubPgmL26.Controls.Add(this.pbSubPgmL26);
            pnSubPgmL26.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL26.BorderThickness = 0;
            pnSubPgmL26.HeaderBottomHeight = 0;
            pnSubPgmL26.HeaderLeftWidth = 0;
            pnSubPgmL26.HeaderRightWidth = 0;
            pnSubPgmL26.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL26.HeaderTopHeight = 0;
            pnSubPgmL26.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnSubPgmL26.Location = new System.Drawing.Point(3, 578);
            pnSubPgmL26.Name = "pnSubPgmL26";
            pnSubPgmL26.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL26.TabIndex = 37;
            //
            // lbSubPgmL26
            //
            this.lbSubPgmL26.AutoSize = true;
            this.lbSubPgmL26.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbSubPgmL26.Location = new System.Drawing.Point(24, 2);
            this.lbSubPgmL26.Name = "lbSubPgmL26";
            this.lbSubPgmL26.Size = new System.Drawing.Size(93, 17);
            this.lbSubPgmL26.TabIndex = 0;
            this.lbSubPgmL26.Text = "Program Line";
            //
            // pbSubPgmL26
            //
            this.pbSubPgmL26.Image = null;
            this.pbSubPgmL26.Location = new System.Drawing.Point(3, 3);
            this.pbSubPgmL26.Name = "pbSubPgmL26";
            this.pbSubPgmL26.Size = new System.Drawing.Size(16, 16);
            this.pbSubPgmL26.TabIndex = 11;
            this.pbSubPgmL26.TabStop = false;
            //
            // pnSubPgmL25
            //
            pnSubPgmL25.BackColor = System.Drawing.Color.LightGray;
            pnSubPgmL25.Controls.Add(this.lbSubPgmL25);
            pnSubPgmL25.Controls.Add(this.pbSubPgmL25);
            pnSubPgmL25.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL25.BorderThickness = 0;
            pnSubPgmL25.HeaderBottomHeight = 0;
            pnSubPgmL25.HeaderLeftWidth = 0;
            pnSubPgmL25.HeaderRightWidth = 0;
            pnSubPgmL25.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL25.HeaderTopHeight = 0;
            pnSubPgmL25.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnSubPgmL25.Location = new System.Drawing.Point(3, 555);
            pnSubPgmL25.Name = "pnSubPgmL25";
            pnSubPgmL25.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL25.TabIndex = 36;
            //
            // lbSubPgmL25
            //
            this.lbSubPgmL25.AutoSize = true;
            this.lbSubPgmL25.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbSubPgmL25.Location = new System.Drawing.Point(24, 2);
            this.lbSubPgmL25.Name = "lbSubPgmL25";
            this.lbSubPgmL25.Size = new System.Drawing.Size(93, 17);
            this.lbSubPgmL25.TabIndex = 0;
            this.lbSubPgmL25.Text = "Program Line";
            //
            // pbSubPgmL25
            //
            this.pbSubPgmL25.Image = null;
            this.pbSubPgmL25.Location = new System.Drawing.Point(3, 3);
            this.pbSubPgmL25.Name = "pbSubPgmL25";
            this.pbSubPgmL25.Size = new System.Drawing.Size(16, 16);
            this.pbSubPgmL25.TabIndex = 11;
            this.pbSubPgmL25.TabStop = false;
            //
            // pnSubPgmL24
            //
            pnSubPgmL24.BackColor = System.Drawing.Color.LightGray;
            pnSubPgmL24.Controls.Add(this.lbSubPgmL24);
            pnSubPgmL24.Controls.Add(this.pbSubPgmL24);
            pnSubPgmL24.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL24.BorderThickness = 0;
            pnSubPgmL24.HeaderBottomHeight = 0;
            pnSubPgmL24.HeaderLeftWidth = 0;
            pnSubPgmL24.HeaderRightWidth = 0;
            pnSubPgmL24.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL24.HeaderTopHeight = 0;
            pnSubPgmL24.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnSubPgmL24.Location = new System.Drawing.Point(3, 532);
            pnSubPgmL24.Name = "pnSubPgmL24";
            pnSubPgmL24.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL24.TabIndex = 35;
            //
            // lbSubPgmL24
            //
            this.lbSubPgmL24.AutoSize = true;
            this.lbSubPgmL24.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbSubPgmL24.Location = new System.Drawing.Point(24, 2);
            this.lbSubPgmL24.Name = "lbSubPgmL24";
            this.lbSubPgmL24.Size = new System.Drawing.Size(93, 17);
            this.lbSubPgmL24.TabIndex = 0;
            this.lbSubPgmL24.Text = "Program Line";
            //
            // pbSubPgmL24
            //
            this.pbSubPgmL24.Image = null;
            this.pbSubPgmL24.Location = new System.Drawing.Point(3, 3);
            this.pbSubPgmL24.Name = "pbSubPgmL24";
            this.pbSubPgmL24.Size = new System.Drawing.Size(16, 16);
            this.pbSubPgmL24.TabIndex = 11;
            this.pbSubPgmL24.TabStop = false;
            //
            // pnSubPgmL23
            //
            pnSubPgmL23.BackColor = System.Drawing.Color.LightGray;
            pnSubPgmL23.Controls.Add(this.lbSubPgmL23);
            pnSubPgmL23.Controls.Add(this.pbSubPgmL23);
            pnSubPgmL23.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL23.BorderThickness = 0;
            pnSubPgmL23.HeaderBottomHeight = 0;
            pnSubPgmL23.HeaderLeftWidth = 0;
            pnSubPgmL23.HeaderRightWidth = 0;
            pnSubPgmL23.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL23.HeaderTopHeight = 0;
            pnSubPgmL23.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnSubPgmL23.Location = new System.Drawing.Point(3, 509);
            pnSubPgmL23.Name = "pnSubPgmL23";
            pnSubPgmL23.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL23.TabIndex = 34;
            //
            // lbSubPgmL23
            //
            this.lbSubPgmL23.AutoSize = true;
            this.lbSubPgmL23.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbSubPgmL23.Location = new System.Drawing.Point(24, 2);
            this.lbSubPgmL23.Name = "lbSubPgmL23";
            this.lbSubPgmL23.Size = new System.Drawing.Size(93, 17);
            this.lbSubPgmL23.TabIndex = 0;
            this.lbSubPgmL23.Text = "Program Line";
            //
            // pbSubPgmL23
            //
            this.pbSubPgmL23.Image = null;
            this.pbSubPgmL23.Location = new System.Drawing.Point(3, 3);
            this.pbSubPgmL23.Name = "pbSubPgmL23";
            this.pbSubPgmL23.Size = new System.Drawing.Size(16, 16);
            this.pbSubPgmL23.TabIndex = 11;
            this.pbSubPgmL23.TabStop = false;
            //
            // pnSubPgmL22
            //
            pnSubPgmL22.BackColor = System.Drawing.Color.LightGray;
            pnSubPgmL22.Controls.Add(this.lbSubPgmL22);
            pnSubPgmL22.Controls.Add(this.pbSubPgmL22);
            pnSubPgmL22.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL22.BorderThickness = 0;
            pnSubPgmL22.HeaderBottomHeight = 0;
            pnSubPgmL22.HeaderLeftWidth = 0;
            pnSubPgmL22.HeaderRightWidth = 0;
            pnSubPgmL22.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL22.HeaderTopHeight = 0;
            pnSubPgmL22.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnSubPgmL22.Location = new System.Drawing.Point(3, 486);
            pnSubPgmL22.Name = "pnSubPgmL22";
            pnSubPgmL22.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL22.TabIndex = 33;
            //
            // lbSubPgmL22
            //
            this.lbSubPgmL22.AutoSize = true;
            this.lbSubPgmL22.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbSubPgmL22.Location = new System.Drawing.Point(24, 2);
            this.lbSubPgmL22.Name = "lbSubPgmL22";
            this.lbSubPgmL22.Size = new System.Drawing.Size(93, 17);
            this.lbSubPgmL22.TabIndex = 0;
            this.lbSubPgmL22.Text = "Program Line";
            //
            // pbSubPgmL22
            //
            this.pbSubPgmL22.Image = null;
            this.pbSubPgmL22.Location = new System.Drawing.Point(3, 3);
            this.pbSubPgmL22.Name = "pbSubPgmL22";
            this.pbSubPgmL22.Size = new System.Drawing.Size(16, 16);
            this.pbSubPgmL22.TabIndex = 11;
            this.pbSubPgmL22.TabStop = false;
            //
            // pnSubPgmL21
            //
            pnSubPgmL21.BackColor = System.Drawing.Color.LightGray;
            pnSubPgmL21.Controls.Add(this.lbSubPgmL21);
            pnSubPgmL21.Controls.Add(this.pbSubPgmL21);
            pnSubPgmL21.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL21.BorderThickness = 0;
            pnSubPgmL21.HeaderBottomHeight = 0;
            pnSubPgmL21.HeaderLeftWidth = 0;
            pnSubPgmL21.HeaderRightWidth = 0;
            pnSubPgmL21.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL21.HeaderTopHeight = 0;
            pnSubPgmL21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnSubPgmL21.Location = new System.Drawing.Point(3, 463);
            pnSubPgmL21.Name = "pnSubPgmL21";
            pnSubPgmL21.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL21.TabIndex = 32;
            //
            // lbSubPgmL21
            //
            this.lbSubPgmL21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbSubPgmL21.Location = new System.Drawing.Point(24, 2);
            this.lbSubPgmL21.Name = "lbSubPgmL21";
            this.lbSubPgmL21.Size = new System.Drawing.Size(93, 17);
            this.lbSubPgmL21.TabIndex = 0;
            this.lbSubPgmL21.Text = "Program Line";
            //
            // pbSubPgmL21
            //
            this.pbSubPgmL21.Image = null;
            this.pbSubPgmL21.Location = new System.Drawing.Point(3, 3);
            this.pbSubPgmL21.Name = "pbSubPgmL21";
            this.pbSubPgmL21.Size = new System.Drawing.Size(16, 16);
            this.pbSubPgmL21.TabIndex = 11;
            this.pbSubPgmL21.TabStop = false;
            //
            // pnSubPgmL20
            //
            pnSubPgmL20.BackColor = System.Drawing.Color.LightGray;
            pnSubPgmL20.Controls.Add(this.lbSubPgmL20);
            pnSubPgmL20.Controls.Add(this.pbSubPgmL20);
            pnSubPgmL20.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL20.BorderThickness = 0;
            pnSubPgmL20.HeaderBottomHeight = 0;
            pnSubPgmL20.HeaderLeftWidth = 0;
            pnSubPgmL20.HeaderRightWidth = 0;
            pnSubPgmL20.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL20.HeaderTopHeight = 0;
            pnSubPgmL20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnSubPgmL20.Location = new System.Drawing.Point(3, 440);
            pnSubPgmL20.Name = "pnSubPgmL20";
            pnSubPgmL20.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL20.TabIndex = 31;
            //
            // lbSubPgmL20
            //
            this.lbSubPgmL20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbSubPgmL20.Location = new System.Drawing.Point(24, 2);
            this.lbSubPgmL20.Name = "lbSubPgmL20";
            this.lbSubPgmL20.Size = new System.Drawing.Size(93, 17);
            this.lbSubPgmL20.TabIndex = 0;
            this.lbSubPgmL20.Text = "Program Line";
            //
            // pbSubPgmL20
            //
            this.pbSubPgmL20.Image = null;
            this.pbSubPgmL20.Location = new System.Drawing.Point(3, 3);
            this.pbSubPgmL20.Name = "pbSubPgmL20";
            this.pbSubPgmL20.Size = new System.Drawing.Size(16, 16);
            this.pbSubPgmL20.TabIndex = 11;
            this.pbSubPgmL20.TabStop = false;
            //
            // pnSubPgmL19
            //
            pnSubPgmL19.BackColor = System.Drawing.Color.LightGray;
            pnSubPgmL19.Controls.Add(this.lbSubPgmL19);
            pnSubPgmL19.Controls.Add(this.pbSubPgmL19);
            pnSubPgmL19.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL19.BorderThickness = 0;
            pnSubPgmL19.HeaderBottomHeight = 0;
            pnSubPgmL19.HeaderLeftWidth = 0;
            pnSubPgmL19.HeaderRightWidth = 0;
            pnSubPgmL19.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL19.HeaderTopHeight = 0;
            pnSubPgmL19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnSubPgmL19.Location = new System.Drawing.Point(3, 417);
            pnSubPgmL19.Name = "pnSubPgmL19";
            pnSubPgmL19.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL19.TabIndex = 29;
            //
            // lbSubPgmL19
            //
            this.lbSubPgmL19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbSubPgmL19.Location = new System.Drawing.Point(24, 2);
            this.lbSubPgmL19.Name = "lbSubPgmL19";
            this.lbSubPgmL19.Size = new System.Drawing.Size(93, 17);
            this.lbSubPgmL19.TabIndex = 0;
            this.lbSubPgmL19.Text = "Program Line";
            //
            // pbSubPgmL19
            //
            this.pbSubPgmL19.Image = null;
            this.pbSubPgmL19.Location = new System.Drawing.Point(3, 3);
            this.pbSubPgmL19.Name = "pbSubPgmL19";
            this.pbSubPgmL19.Size = new System.Drawing.Size(16, 16);
            this.pbSubPgmL19.TabIndex = 11;
            this.pbSubPgmL19.TabStop = false;
            //
            // pnSubPgmL18
            //
            pnSubPgmL18.BackColor = System.Drawing.Color.LightGray;
            pnSubPgmL18.Controls.Add(this.lbSubPgmL18);
            pnSubPgmL18.Controls.Add(this.pbSubPgmL18);
            pnSubPgmL18.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL18.BorderThickness = 0;
            pnSubPgmL18.HeaderBottomHeight = 0;
            pnSubPgmL18.HeaderLeftWidth = 0;
            pnSubPgmL18.HeaderRightWidth = 0;
            pnSubPgmL18.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL18.HeaderTopHeight = 0;
            pnSubPgmL18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnSubPgmL18.Location = new System.Drawing.Point(3, 394);
            pnSubPgmL18.Name = "pnSubPgmL18";
            pnSubPgmL18.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL18.TabIndex = 30;
            //
            // lbSubPgmL18
            //
            this.lbSubPgmL18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbSubPgmL18.Location = new System.Drawing.Point(24, 2);
            this.lbSubPgmL18.Name = "lbSubPgmL18";
            this.lbSubPgmL18.Size = new System.Drawing.Size(93, 17);
            this.lbSubPgmL18.TabIndex = 0;
            this.lbSubPgmL18.Text = "Program Line";
            //
            // pbSubPgmL18
            //
            this.pbSubPgmL18.Image = null;
            this.pbSubPgmL18.Location = new System.Drawing.Point(3, 3);
            this.pbSubPgmL18.Name = "pbSubPgmL18";
            this.pbSubPgmL18.Size = new System.Drawing.Size(16, 16);
            this.pbSubPgmL18.TabIndex = 11;
            this.pbSubPgmL18.TabStop = false;
            //
            // pnSubPgmL17
            //
            pnSubPgmL17.BackColor = System.Drawing.Color.LightGray;
            pnSubPgmL17.Controls.Add(this.lbSubPgmL17);
            pnSubPgmL17.Controls.Add(this.pbSubPgmL17);
            pnSubPgmL17.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL17.BorderThickness = 0;
            pnSubPgmL17.HeaderBottomHeight = 0;
            pnSubPgmL17.HeaderLeftWidth = 0;
            pnSubPgmL17.HeaderRightWidth = 0;
            pnSubPgmL17.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL17.HeaderTopHeight = 0;
            pnSubPgmL17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnSubPgmL17.Location = new System.Drawing.Point(3, 371);
            pnSubPgmL17.Name = "pnSubPgmL17";
            pnSubPgmL17.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL17.TabIndex = 28;
            //
            // lbSubPgmL17
            //
            this.lbSubPgmL17.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbSubPgmL17.Location = new System.Drawing.Point(24, 2);
            this.lbSubPgmL17.Name = "lbSubPgmL17";
            this.lbSubPgmL17.Size = new System.Drawing.Size(93, 17);
            this.lbSubPgmL17.TabIndex = 0;
            this.lbSubPgmL17.Text = "Program Line";
            //
            // pbSubPgmL17
            //
            this.pbSubPgmL17.Image = null;
            this.pbSubPgmL17.Location = new System.Drawing.Point(3, 3);
            this.pbSubPgmL17.Name = "pbSubPgmL17";
            this.pbSubPgmL17.Size = new System.Drawing.Size(16, 16);
            this.pbSubPgmL17.TabIndex = 1;
            //
            // pnSubPgmL16
            //
            pnSubPgmL16.BackColor = System.Drawing.Color.LightGray;
            pnSubPgmL16.Controls.Add(this.lbSubPgmL16);
            pnSubPgmL16.Controls.Add(this.pbSubPgmL16);
            pnSubPgmL16.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL16.BorderThickness = 0;
            pnSubPgmL16.HeaderBottomHeight = 0;
            pnSubPgmL16.HeaderLeftWidth = 0;
            pnSubPgmL16.HeaderRightWidth = 0;
            pnSubPgmL16.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL16.HeaderTopHeight = 0;
            pnSubPgmL16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnSubPgmL16.Location = new System.Drawing.Point(3, 348);
            pnSubPgmL16.Name = "pnSubPgmL16";
            pnSubPgmL16.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL16.TabIndex = 27;
            //
            // lbSubPgmL16
            //
            this.lbSubPgmL16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbSubPgmL16.Location = new System.Drawing.Point(24, 2);
            this.lbSubPgmL16.Name = "lbSubPgmL16";
            this.lbSubPgmL16.Size = new System.Drawing.Size(93, 17);
            this.lbSubPgmL16.TabIndex = 0;
            this.lbSubPgmL16.Text = "Program Line";
            //
            // pbSubPgmL16
            //
            this.pbSubPgmL16.Image = null;
            this.pbSubPgmL16.Location = new System.Drawing.Point(3, 3);
            this.pbSubPgmL16.Name = "pbSubPgmL16";
            this.pbSubPgmL16.Size = new System.Drawing.Size(16, 16);
            this.pbSubPgmL16.TabIndex = 1;
            //
            // pnSubPgmL15
            //
            pnSubPgmL15.BackColor = System.Drawing.Color.LightGray;
            pnSubPgmL15.Controls.Add(this.lbSubPgmL15);
            pnSubPgmL15.Controls.Add(this.pbSubPgmL15);
            pnSubPgmL15.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL15.BorderThickness = 0;
            pnSubPgmL15.HeaderBottomHeight = 0;
            pnSubPgmL15.HeaderLeftWidth = 0;
            pnSubPgmL15.HeaderRightWidth = 0;
            pnSubPgmL15.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL15.HeaderTopHeight = 0;
            pnSubPgmL15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnSubPgmL15.Location = new System.Drawing.Point(3, 324);
            pnSubPgmL15.Name = "pnSubPgmL15";
            pnSubPgmL15.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL15.TabIndex = 26;
            //
            // lbSubPgmL15
            //
            this.lbSubPgmL15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbSubPgmL15.Location = new System.Drawing.Point(24, 2);
            this.lbSubPgmL15.Name = "lbSubPgmL15";
            this.lbSubPgmL15.Size = new System.Drawing.Size(93, 17);
            this.lbSubPgmL15.TabIndex = 0;
            this.lbSubPgmL15.Text = "Program Line";
            //
            // pbSubPgmL15
            //
            this.pbSubPgmL15.Image = null;
            this.pbSubPgmL15.Location = new System.Drawing.Point(3, 3);
            this.pbSubPgmL15.Name = "pbSubPgmL15";
            this.pbSubPgmL15.Size = new System.Drawing.Size(16, 16);
            this.pbSubPgmL15.TabIndex = 1;
            //
            // pnSubPgmL14
            //
            pnSubPgmL14.BackColor = System.Drawing.Color.LightGray;
            pnSubPgmL14.Controls.Add(this.lbSubPgmL14);
            pnSubPgmL14.Controls.Add(this.pbSubPgmL14);
            pnSubPgmL14.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL14.BorderThickness = 0;
            pnSubPgmL14.HeaderBottomHeight = 0;
            pnSubPgmL14.HeaderLeftWidth = 0;
            pnSubPgmL14.HeaderRightWidth = 0;
            pnSubPgmL14.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL14.HeaderTopHeight = 0;
            pnSubPgmL14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnSubPgmL14.Location = new System.Drawing.Point(3, 301);
            pnSubPgmL14.Name = "pnSubPgmL14";
            pnSubPgmL14.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL14.TabIndex = 25;
            //
            // lbSubPgmL14
            //
            this.lbSubPgmL14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbSubPgmL14.Location = new System.Drawing.Point(24, 2);
            this.lbSubPgmL14.Name = "lbSubPgmL14";
            this.lbSubPgmL14.Size = new System.Drawing.Size(93, 17);
            this.lbSubPgmL14.TabIndex = 0;
            this.lbSubPgmL14.Text = "Program Line";
            //
            // pbSubPgmL14
            //
            this.pbSubPgmL14.Image = null;
            this.pbSubPgmL14.Location = new System.Drawing.Point(3, 3);
            this.pbSubPgmL14.Name = "pbSubPgmL14";
            this.pbSubPgmL14.Size = new System.Drawing.Size(16, 16);
            this.pbSubPgmL14.TabIndex = 1;
            //
            // pnSubPgmL13
            //
            pnSubPgmL13.BackColor = System.Drawing.Color.LightGray;
            pnSubPgmL13.Controls.Add(this.lbSubPgmL13);
            pnSubPgmL13.Controls.Add(this.pbSubPgmL13);
            pnSubPgmL13.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL13.BorderThickness = 0;
            pnSubPgmL13.HeaderBottomHeight = 0;
            pnSubPgmL13.HeaderLeftWidth = 0;
            pnSubPgmL13.HeaderRightWidth = 0;
            pnSubPgmL13.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL13.HeaderTopHeight = 0;
            pnSubPgmL13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnSubPgmL13.Location = new System.Drawing.Point(3, 278);
            pnSubPgmL13.Name = "pnSubPgmL13";
            pnSubPgmL13.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL13.TabIndex = 24;
            //
            // lbSubPgmL13
            //
            this.lbSubPgmL13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbSubPgmL13.Location = new System.Drawing.Point(24, 2);
            this.lbSubPgmL13.Name = "lbSubPgmL13";
            this.lbSubPgmL13.Size = new System.Drawing.Size(93, 17);
            this.lbSubPgmL13.TabIndex = 0;
            this.lbSubPgmL13.Text = "Program Line";
            //
            // pbSubPgmL13
            //
            this.pbSubPgmL13.Image = null;
            this.pbSubPgmL13.Location = new System.Drawing.Point(3, 3);
            this.pbSubPgmL13.Name = "pbSubPgmL13";
            this.pbSubPgmL13.Size = new System.Drawing.Size(16, 16);
            this.pbSubPgmL13.TabIndex = 1;
            //
            // pnSubPgmL12
            //
            pnSubPgmL12.BackColor = System.Drawing.Color.LightGray;
            pnSubPgmL12.Controls.Add(this.lbSubPgmL12);
            pnSubPgmL12.Controls.Add(this.pbSubPgmL12);
            pnSubPgmL12.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL12.BorderThickness = 0;
            pnSubPgmL12.HeaderBottomHeight = 0;
            pnSubPgmL12.HeaderLeftWidth = 0;
            pnSubPgmL12.HeaderRightWidth = 0;
            pnSubPgmL12.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL12.HeaderTopHeight = 0;
            pnSubPgmL12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnSubPgmL12.Location = new System.Drawing.Point(3, 255);
            pnSubPgmL12.Name = "pnSubPgmL12";
            pnSubPgmL12.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL12.TabIndex = 23;
            //
            // lbSubPgmL12
            //
            this.lbSubPgmL12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbSubPgmL12.Location = new System.Drawing.Point(24, 2);
            this.lbSubPgmL12.Name = "lbSubPgmL12";
            this.lbSubPgmL12.Size = new System.Drawing.Size(93, 17);
            this.lbSubPgmL12.TabIndex = 0;
            this.lbSubPgmL12.Text = "Program Line";
            //
            // pbSubPgmL12
            //
            this.pbSubPgmL12.Image = null;
            this.pbSubPgmL12.Location = new System.Drawing.Point(3, 3);
            this.pbSubPgmL12.Name = "pbSubPgmL12";
            this.pbSubPgmL12.Size = new System.Drawing.Size(16, 16);
            this.pbSubPgmL12.TabIndex = 1;
            //
            // pnSubPgmL11
            //
            pnSubPgmL11.BackColor = System.Drawing.Color.LightGray;
            pnSubPgmL11.Controls.Add(this.lbSubPgmL11);
            pnSubPgmL11.Controls.Add(this.pbSubPgmL11);
            pnSubPgmL11.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL11.BorderThickness = 0;
            pnSubPgmL11.HeaderBottomHeight = 0;
            pnSubPgmL11.HeaderLeftWidth = 0;
            pnSubPgmL11.HeaderRightWidth = 0;
            pnSubPgmL11.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL11.HeaderTopHeight = 0;
            pnSubPgmL11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnSubPgmL11.Location = new System.Drawing.Point(3, 232);
            pnSubPgmL11.Name = "pnSubPgmL11";
            pnSubPgmL11.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL11.TabIndex = 22;
            //
            // lbSubPgmL11
            //
            this.lbSubPgmL11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbSubPgmL11.Location = new System.Drawing.Point(24, 2);
            this.lbSubPgmL11.Name = "lbSubPgmL11";
            this.lbSubPgmL11.Size = new System.Drawing.Size(93, 17);
            this.lbSubPgmL11.TabIndex = 0;
            this.lbSubPgmL11.Text = "Program Line";
            //
            // pbSubPgmL11
            //
            this.pbSubPgmL11.Image = null;
            this.pbSubPgmL11.Location = new System.Drawing.Point(3, 3);
            this.pbSubPgmL11.Name = "pbSubPgmL11";
            this.pbSubPgmL11.Size = new System.Drawing.Size(16, 16);
            this.pbSubPgmL11.TabIndex = 1;
            //
            // pnSubPgmL10
            //
            pnSubPgmL10.BackColor = System.Drawing.Color.LightGray;
            pnSubPgmL10.Controls.Add(this.lbSubPgmL10);
            pnSubPgmL10.Controls.Add(this.pbSubPgmL10);
            pnSubPgmL10.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL10.BorderThickness = 0;
            pnSubPgmL10.HeaderBottomHeight = 0;
            pnSubPgmL10.HeaderLeftWidth = 0;
            pnSubPgmL10.HeaderRightWidth = 0;
            pnSubPgmL10.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL10.HeaderTopHeight = 0;
            pnSubPgmL10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnSubPgmL10.Location = new System.Drawing.Point(3, 209);
            pnSubPgmL10.Name = "pnSubPgmL10";
            pnSubPgmL10.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL10.TabIndex = 21;
            //
            // lbSubPgmL10
            //
            this.lbSubPgmL10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbSubPgmL10.Location = new System.Drawing.Point(24, 2);
            this.lbSubPgmL10.Name = "lbSubPgmL10";
            this.lbSubPgmL10.Size = new System.Drawing.Size(110, 20);
            this.lbSubPgmL10.TabIndex = 0;
            this.lbSubPgmL10.Text = "Program Line";
            //
            // pbSubPgmL10
            //
            this.pbSubPgmL10.Image = null;
            this.pbSubPgmL10.Location = new System.Drawing.Point(3, 3);
            this.pbSubPgmL10.Name = "pbSubPgmL10";
            this.pbSubPgmL10.Size = new System.Drawing.Size(16, 16);
            this.pbSubPgmL10.TabIndex = 11;
            this.pbSubPgmL10.TabStop = false;
            //
            // pnSubPgmL09
            //
            pnSubPgmL09.BackColor = System.Drawing.Color.LightGray;
            pnSubPgmL09.Controls.Add(this.lbSubPgmL09);
            pnSubPgmL09.Controls.Add(this.pbSubPgmL09);
            pnSubPgmL09.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL09.BorderThickness = 0;
            pnSubPgmL09.HeaderBottomHeight = 0;
            pnSubPgmL09.HeaderLeftWidth = 0;
            pnSubPgmL09.HeaderRightWidth = 0;
            pnSubPgmL09.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL09.HeaderTopHeight = 0;
            pnSubPgmL09.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnSubPgmL09.Location = new System.Drawing.Point(3, 186);
            pnSubPgmL09.Name = "pnSubPgmL09";
            pnSubPgmL09.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL09.TabIndex = 20;
            //
            // lbSubPgmL09
            //
            this.lbSubPgmL09.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbSubPgmL09.Location = new System.Drawing.Point(24, 2);
            this.lbSubPgmL09.Name = "lbSubPgmL09";
            this.lbSubPgmL09.Size = new System.Drawing.Size(93, 17);
            this.lbSubPgmL09.TabIndex = 0;
            this.lbSubPgmL09.Text = "Program Line";
            //
            // pbSubPgmL09
            //
            this.pbSubPgmL09.Image = null;
            this.pbSubPgmL09.Location = new System.Drawing.Point(3, 3);
            this.pbSubPgmL09.Name = "pbSubPgmL09";
            this.pbSubPgmL09.Size = new System.Drawing.Size(16, 16);
            this.pbSubPgmL09.TabIndex = 1;
            //
            // pnSubPgmL08
            //
            pnSubPgmL08.BackColor = System.Drawing.Color.LightGray;
            pnSubPgmL08.Controls.Add(this.lbSubPgmL08);
            pnSubPgmL08.Controls.Add(this.pbSubPgmL08);
            pnSubPgmL08.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL08.BorderThickness = 0;
            pnSubPgmL08.HeaderBottomHeight = 0;
            pnSubPgmL08.HeaderLeftWidth = 0;
            pnSubPgmL08.HeaderRightWidth = 0;
            pnSubPgmL08.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL08.HeaderTopHeight = 0;
            pnSubPgmL08.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnSubPgmL08.Location = new System.Drawing.Point(3, 163);
            pnSubPgmL08.Name = "pnSubPgmL08";
            pnSubPgmL08.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL08.TabIndex = 19;
            //
            // lbSubPgmL08
            //
            this.lbSubPgmL08.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbSubPgmL08.Location = new System.Drawing.Point(24, 2);
            this.lbSubPgmL08.Name = "lbSubPgmL08";
            this.lbSubPgmL08.Size = new System.Drawing.Size(93, 17);
            this.lbSubPgmL08.TabIndex = 0;
            this.lbSubPgmL08.Text = "Program Line";
            //
            // pbSubPgmL08
            //
            this.pbSubPgmL08.Image = null;
            this.pbSubPgmL08.Location = new System.Drawing.Point(3, 3);
            this.pbSubPgmL08.Name = "pbSubPgmL08";
            this.pbSubPgmL08.Size = new System.Drawing.Size(16, 16);
            this.pbSubPgmL08.TabIndex = 1;
            //
            // pnSubPgmL07
            //
            pnSubPgmL07.BackColor = System.Drawing.Color.LightGray;
            pnSubPgmL07.Controls.Add(this.lbSubPgmL07);
            pnSubPgmL07.Controls.Add(this.pbSubPgmL07);
            pnSubPgmL07.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL07.BorderThickness = 0;
            pnSubPgmL07.HeaderBottomHeight = 0;
            pnSubPgmL07.HeaderLeftWidth = 0;
            pnSubPgmL07.HeaderRightWidth = 0;
            pnSubPgmL07.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL07.HeaderTopHeight = 0;
            pnSubPgmL07.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnSubPgmL07.Location = new System.Drawing.Point(3, 140);
            pnSubPgmL07.Name = "pnSubPgmL07";
            pnSubPgmL07.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL07.TabIndex = 18;
            //
            // lbSubPgmL07
            //
            this.lbSubPgmL07.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbSubPgmL07.Location = new System.Drawing.Point(24, 2);
            this.lbSubPgmL07.Name = "lbSubPgmL07";
            this.lbSubPgmL07.Size = new System.Drawing.Size(93, 17);
            this.lbSubPgmL07.TabIndex = 0;
            this.lbSubPgmL07.Text = "Program Line";
            //
            // pbSubPgmL07
            //
            this.pbSubPgmL07.Image = null;
            this.pbSubPgmL07.Location = new System.Drawing.Point(3, 3);
            this.pbSubPgmL07.Name = "pbSubPgmL07";
            this.pbSubPgmL07.Size = new System.Drawing.Size(16, 16);
            this.pbSubPgmL07.TabIndex = 1;
            //
            // pnSubPgmL06
            //
            pnSubPgmL06.BackColor = System.Drawing.Color.LightGray;
            pnSubPgmL06.Controls.Add(this.lbSubPgmL06);
            pnSubPgmL06.Controls.Add(this.pbSubPgmL06);
            pnSubPgmL06.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL06.BorderThickness = 0;
            pnSubPgmL06.HeaderBottomHeight = 0;
            pnSubPgmL06.HeaderLeftWidth = 0;
            pnSubPgmL06.HeaderRightWidth = 0;
            pnSubPgmL06.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL06.HeaderTopHeight = 0;
            pnSubPgmL06.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnSubPgmL06.Location = new System.Drawing.Point(3, 117);
            pnSubPgmL06.Name = "pnSubPgmL06";
            pnSubPgmL06.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL06.TabIndex = 17;
            //
            // lbSubPgmL06
            //
            this.lbSubPgmL06.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbSubPgmL06.Location = new System.Drawing.Point(24, 2);
            this.lbSubPgmL06.Name = "lbSubPgmL06";
            this.lbSubPgmL06.Size = new System.Drawing.Size(93, 17);
            this.lbSubPgmL06.TabIndex = 0;
            this.lbSubPgmL06.Text = "Program Line";
            //
            // pbSubPgmL06
            //
            this.pbSubPgmL06.Image = null;
            this.pbSubPgmL06.Location = new System.Drawing.Point(3, 3);
            this.pbSubPgmL06.Name = "pbSubPgmL06";
            this.pbSubPgmL06.Size = new System.Drawing.Size(16, 16);
            this.pbSubPgmL06.TabIndex = 1;
            //
            // pnSubPgmL05
            //
            pnSubPgmL05.BackColor = System.Drawing.Color.LightGray;
            pnSubPgmL05.Controls.Add(this.lbSubPgmL05);
            pnSubPgmL05.Controls.Add(this.pbSubPgmL05);
            pnSubPgmL05.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL05.BorderThickness = 0;
            pnSubPgmL05.HeaderBottomHeight = 0;
            pnSubPgmL05.HeaderLeftWidth = 0;
            pnSubPgmL05.HeaderRightWidth = 0;
            pnSubPgmL05.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL05.HeaderTopHeight = 0;
            pnSubPgmL05.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnSubPgmL05.Location = new System.Drawing.Point(3, 94);
            pnSubPgmL05.Name = "pnSubPgmL05";
            pnSubPgmL05.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL05.TabIndex = 16;
            //
            // lbSubPgmL05
            //
            this.lbSubPgmL05.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbSubPgmL05.Location = new System.Drawing.Point(24, 2);
            this.lbSubPgmL05.Name = "lbSubPgmL05";
            this.lbSubPgmL05.Size = new System.Drawing.Size(93, 17);
            this.lbSubPgmL05.TabIndex = 0;
            this.lbSubPgmL05.Text = "Program Line";
            //
            // pbSubPgmL05
            //
            this.pbSubPgmL05.Image = null;
            this.pbSubPgmL05.Location = new System.Drawing.Point(3, 3);
            this.pbSubPgmL05.Name = "pbSubPgmL05";
            this.pbSubPgmL05.Size = new System.Drawing.Size(16, 16);
            this.pbSubPgmL05.TabIndex = 1;
            //
            // pnSubPgmL04
            //
            pnSubPgmL04.BackColor = System.Drawing.Color.LightGray;
            pnSubPgmL04.Controls.Add(this.lbSubPgmL04);
            pnSubPgmL04.Controls.Add(this.pbSubPgmL04);
            pnSubPgmL04.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL04.BorderThickness = 0;
            pnSubPgmL04.HeaderBottomHeight = 0;
            pnSubPgmL04.HeaderLeftWidth = 0;
            pnSubPgmL04.HeaderRightWidth = 0;
            pnSubPgmL04.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL04.HeaderTopHeight = 0;
            pnSubPgmL04.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnSubPgmL04.Location = new System.Drawing.Point(3, 71);
            pnSubPgmL04.Name = "pnSubPgmL04";
            pnSubPgmL04.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL04.TabIndex = 15;
            //
            // lbSubPgmL04
            //
            this.lbSubPgmL04.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbSubPgmL04.Location = new System.Drawing.Point(24, 2);
            this.lbSubPgmL04.Name = "lbSubPgmL04";
            this.lbSubPgmL04.Size = new System.Drawing.Size(93, 17);
            this.lbSubPgmL04.TabIndex = 0;
            this.lbSubPgmL04.Text = "Program Line";
            //
            // pbSubPgmL04
            //
            this.pbSubPgmL04.Image = null;
            this.pbSubPgmL04.Location = new System.Drawing.Point(3, 3);
            this.pbSubPgmL04.Name = "pbSubPgmL04";
            this.pbSubPgmL04.Size = new System.Drawing.Size(16, 16);
            this.pbSubPgmL04.TabIndex = 1;
            //
            // pnSubPgmL03
            //
            pnSubPgmL03.BackColor = System.Drawing.Color.LightGray;
            pnSubPgmL03.Controls.Add(this.lbSubPgmL03);
            pnSubPgmL03.Controls.Add(this.pbSubPgmL03);
            pnSubPgmL03.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL03.BorderThickness = 0;
            pnSubPgmL03.HeaderBottomHeight = 0;
            pnSubPgmL03.HeaderLeftWidth = 0;
            pnSubPgmL03.HeaderRightWidth = 0;
            pnSubPgmL03.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL03.HeaderTopHeight = 0;
            pnSubPgmL03.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnSubPgmL03.Location = new System.Drawing.Point(3, 48);
            pnSubPgmL03.Name = "pnSubPgmL03";
            pnSubPgmL03.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL03.TabIndex = 15;
            //
            // lbSubPgmL03
            //
            this.lbSubPgmL03.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbSubPgmL03.Location = new System.Drawing.Point(24, 2);
            this.lbSubPgmL03.Name = "lbSubPgmL03";
            this.lbSubPgmL03.Size = new System.Drawing.Size(93, 17);
            this.lbSubPgmL03.TabIndex = 0;
            this.lbSubPgmL03.Text = "Program Line";
            //
            // pbSubPgmL03
            //
            this.pbSubPgmL03.Image = null;
            this.pbSubPgmL03.Location = new System.Drawing.Point(3, 3);
            this.pbSubPgmL03.Name = "pbSubPgmL03";
            this.pbSubPgmL03.Size = new System.Drawing.Size(16, 16);
            this.pbSubPgmL03.TabIndex = 1;
            //
            // pnSubPgmL02
            //
            pnSubPgmL02.BackColor = System.Drawing.Color.LightGray;
            pnSubPgmL02.Controls.Add(this.lbSubPgmL02);
            pnSubPgmL02.Controls.Add(this.pbSubPgmL02);
            pnSubPgmL02.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL02.BorderThickness = 0;
            pnSubPgmL02.HeaderBottomHeight = 0;
            pnSubPgmL02.HeaderLeftWidth = 0;
            pnSubPgmL02.HeaderRightWidth = 0;
            pnSubPgmL02.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL02.HeaderTopHeight = 0;
            pnSubPgmL02.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnSubPgmL02.Location = new System.Drawing.Point(3, 25);
            pnSubPgmL02.Name = "pnSubPgmL02";
            pnSubPgmL02.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL02.TabIndex = 14;
            //
            // lbSubPgmL02
            //
            this.lbSubPgmL02.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbSubPgmL02.Location = new System.Drawing.Point(24, 2);
            this.lbSubPgmL02.Name = "lbSubPgmL02";
            this.lbSubPgmL02.Size = new System.Drawing.Size(93, 17);
            this.lbSubPgmL02.TabIndex = 0;
            this.lbSubPgmL02.Text = "Program Line";
            //
            // pbSubPgmL02
            //
            this.pbSubPgmL02.Image = null;
            this.pbSubPgmL02.Location = new System.Drawing.Point(3, 3);
            this.pbSubPgmL02.Name = "pbSubPgmL02";
            this.pbSubPgmL02.Size = new System.Drawing.Size(16, 16);
            this.pbSubPgmL02.TabIndex = 1;
            //
            // pnSubPgmL01
            //
            pnSubPgmL01.BackColor = System.Drawing.Color.LightGray;
            pnSubPgmL01.Controls.Add(this.lbSubPgmL01);
            pnSubPgmL01.Controls.Add(this.pbSubPgmL01);
            pnSubPgmL01.BorderColor = System.Drawing.Color.DarkGray;
            pnSubPgmL01.BorderThickness = 0;
            pnSubPgmL01.HeaderBottomHeight = 0;
            pnSubPgmL01.HeaderLeftWidth = 0;
            pnSubPgmL01.HeaderRightWidth = 0;
            pnSubPgmL01.HeadersColor = System.Drawing.Color.SteelBlue;
            pnSubPgmL01.HeaderTopHeight = 0;
            pnSubPgmL01.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnSubPgmL01.Location = new System.Drawing.Point(3, 2);
            pnSubPgmL01.Name = "pnSubPgmL01";
            pnSubPgmL01.Size = new System.Drawing.Size(153, 21);
            pnSubPgmL01.TabIndex = 13;
            //
            // lbSubPgmL01
            //
            this.lbSubPgmL01.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbSubPgmL01.Location = new System.Drawing.Point(24, 2);
            this.lbSubPgmL01.Name = "lbSubPgmL01";
            this.lbSubPgmL01.Size = new System.Drawing.Size(74, 17);
            this.lbSubPgmL01.TabIndex = 0;
            this.lbSubPgmL01.Text = "%Program";
            //
            // pbSubPgmL01
            //
            this.pbSubPgmL01.Image = null;
            this.pbSubPgmL01.Location = new System.Drawing.Point(3, 3);
            this.pbSubPgmL01.Name = "pbSubPgmL01";
            this.pbSubPgmL01.Size = new System.Drawing.Size(16, 16);
            this.pbSubPgmL01.TabIndex = 11;
            this.pbSubPgmL01.TabStop = false;
            //
            // pnProgramPreview
            //
            pnProgramPreview.BackColor = System.Drawing.Color.LightGray;
            pnProgramPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnProgramPreview.Controls.Add(this.siProgramPreview);
            pnProgramPreview.Controls.Add(this.pnProgramPreviewHeader);
            pnProgramPreview.BorderColor = System.Drawing.Color.DarkGray;
            this.pnProgramPreview.BorderThickness = 0;
            pnProgramPreview.HeaderBottomHeight = 0;
            pnProgramPreview.HeaderLeftWidth = 0;
            pnProgramPreview.HeaderRightWidth = 0;
            pnProgramPreview.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnProgramPreview.HeaderTopHeight = 0;
            pnProgramPreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            pnProgramPreview.Location = new System.Drawing.Point(537, 393);
            pnProgramPreview.Name = "pnProgramPreview";
            pnProgramPreview.Size = new System.Drawing.Size(188, 119);
            pnProgramPreview.TabIndex = 110;
            //
            // siProgramPreview
            //
            this.siProgramPreview.BackColor = System.Drawing.Color.White;
            this.siProgramPreview.ForeColor = System.Drawing.Color.Black;
            this.siProgramPreview.Image = null;
            this.siProgramPreview.Location = new System.Drawing.Point(16, 48);
            this.siProgramPreview.Name = "siProgramPreview";
            this.siProgramPreview.StaticImage = null;
            this.siProgramPreview.PreviewProgram = true;
            this.siProgramPreview.VariableToBlockPreview = "";
            this.siProgramPreview.Size = new System.Drawing.Size(100, 50);
            this.siProgramPreview.TabIndex = 0;
            this.siProgramPreview.Tag = null;
            //
            // pnProgramPreviewHeader
            //
            this.pnProgramPreviewHeader.BackColor = System.Drawing.Color.LightGray;
            this.pnProgramPreviewHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnProgramPreviewHeader.Controls.Add(this.lbProgramPreviewHeader);
            this.pnProgramPreviewHeader.BorderColor = System.Drawing.Color.DarkGray;
            this.pnProgramPreviewHeader.BorderThickness = 0;
            this.pnProgramPreviewHeader.HeaderBottomHeight = 0;
            this.pnProgramPreviewHeader.HeaderLeftWidth = 0;
            this.pnProgramPreviewHeader.HeaderRightWidth = 0;
            this.pnProgramPreviewHeader.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnProgramPreviewHeader.HeaderTopHeight = 0;
            this.pnProgramPreviewHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnProgramPreviewHeader.Location = new System.Drawing.Point(10, 6);
            this.pnProgramPreviewHeader.Name = "pnProgramPreviewHeader";
            this.pnProgramPreviewHeader.Size = new System.Drawing.Size(160, 30);
            this.pnProgramPreviewHeader.TabIndex = 31;
            //
            // lbProgramPreviewHeader
            //
            this.lbProgramPreviewHeader.Location = new System.Drawing.Point(20, 3);
            this.lbProgramPreviewHeader.Name = "lbProgramPreviewHeader";
            this.lbProgramPreviewHeader.Size = new System.Drawing.Size(87, 17);
            this.lbProgramPreviewHeader.TabIndex = 1;
            this.lbProgramPreviewHeader.Text = "Program Preview";
            this.lbProgramPreviewHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // pnSubProgramHeader
            //
            this.pnSubProgramHeader.BackColor = System.Drawing.Color.SteelBlue;
            this.pnSubProgramHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnSubProgramHeader.Controls.Add(this.lbLinesSubPgm);
            this.pnSubProgramHeader.Controls.Add(this.lbCurrenSubPGM);
            this.pnSubProgramHeader.BorderColor = System.Drawing.Color.DarkGray;
            this.pnSubProgramHeader.BorderThickness = 0;
            this.pnSubProgramHeader.HeaderBottomHeight = 0;
            this.pnSubProgramHeader.HeaderLeftWidth = 0;
            this.pnSubProgramHeader.HeaderRightWidth = 0;
            this.pnSubProgramHeader.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnSubProgramHeader.HeaderTopHeight = 0;
            this.pnSubProgramHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnSubProgramHeader.Location = new System.Drawing.Point(195, 31);
            this.pnSubProgramHeader.Name = "pnSubProgramHeader";
            this.pnSubProgramHeader.Size = new System.Drawing.Size(305, 21);
            this.pnSubProgramHeader.TabIndex = 106;
            //
            // lbLinesSubPgm
            //
            this.lbLinesSubPgm.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbLinesSubPgm.Location = new System.Drawing.Point(158, 2);
            this.lbLinesSubPgm.Name = "lbLinesSubPgm";
            this.lbLinesSubPgm.Size = new System.Drawing.Size(144, 17);
            this.lbLinesSubPgm.TabIndex = 108;
            this.lbLinesSubPgm.Text = "Ln 0000000/0000000";
            //
            // lbCurrenSubPGM
            //
            this.lbCurrenSubPGM.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbCurrenSubPGM.Location = new System.Drawing.Point(3, 2);
            this.lbCurrenSubPGM.Name = "lbCurrenSubPGM";
            this.lbCurrenSubPGM.Size = new System.Drawing.Size(39, 17);
            this.lbCurrenSubPGM.TabIndex = 0;
            this.lbCurrenSubPGM.Text = "PGM";
            //
            // pnProgramGotoOptions
            //
            this.pnProgramGotoOptions.BackColor = System.Drawing.Color.LightGray;
            this.pnProgramGotoOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnProgramGotoOptions.Controls.Add(this.btProgramGoToOptionsCancel);
            this.pnProgramGotoOptions.Controls.Add(this.btProgramGotoPLC);
            this.pnProgramGotoOptions.Controls.Add(this.btProgramGotoH);
            this.pnProgramGotoOptions.Controls.Add(this.btProgramGotoN);
            this.pnProgramGotoOptions.Controls.Add(this.btProgramGotoLabel);
            this.pnProgramGotoOptions.Controls.Add(this.btProgramGotoLine);
            this.pnProgramGotoOptions.BorderColor = System.Drawing.Color.DarkGray;
            this.pnProgramGotoOptions.BorderThickness = 0;
            this.pnProgramGotoOptions.HeaderBottomHeight = 0;
            this.pnProgramGotoOptions.HeaderLeftWidth = 0;
            this.pnProgramGotoOptions.HeaderRightWidth = 0;
            this.pnProgramGotoOptions.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnProgramGotoOptions.HeaderTopHeight = 0;
            this.pnProgramGotoOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnProgramGotoOptions.Location = new System.Drawing.Point(395, 238);
            this.pnProgramGotoOptions.Name = "pnProgramGotoOptions";
            this.pnProgramGotoOptions.Size = new System.Drawing.Size(117, 205);
            this.pnProgramGotoOptions.TabIndex = 25;
            //
            // btProgramGoToOptionsCancel
            //
            this.btProgramGoToOptionsCancel.BackColor = System.Drawing.Color.LightGray;
            this.btProgramGoToOptionsCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btProgramGoToOptionsCancel.BT_AutoUpdateText = false;
            this.btProgramGoToOptionsCancel.BT_BackColor = System.Drawing.Color.LightGray;
            this.btProgramGoToOptionsCancel.BT_BorderColor = System.Drawing.Color.Black;
            this.btProgramGoToOptionsCancel.BT_BorderWidth = 1;
            this.btProgramGoToOptionsCancel.BT_CodeToExecute = "";
            this.btProgramGoToOptionsCancel.BT_ForeColor = System.Drawing.Color.Black;
            this.btProgramGoToOptionsCancel.BT_Image = "";
            this.btProgramGoToOptionsCancel.BT_RunScriptOnClick = "";
            this.btProgramGoToOptionsCancel.BT_Text = "Cancel";
            this.btProgramGoToOptionsCancel.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btProgramGoToOptionsCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btProgramGoToOptionsCancel.ForeColor = System.Drawing.Color.Black;
            this.btProgramGoToOptionsCancel.Location = new System.Drawing.Point(5, 159);
            this.btProgramGoToOptionsCancel.Name = "btProgramGoToOptionsCancel";
            this.btProgramGoToOptionsCancel.Picture = BRANELOR.Components.Properties.Resources.Key_0;
            this.btProgramGoToOptionsCancel.Size = new System.Drawing.Size(102, 33);
            this.btProgramGoToOptionsCancel.TabIndex = 6;
            this.btProgramGoToOptionsCancel.Text = "Cancel";
            this.btProgramGoToOptionsCancel.Click += new System.EventHandler(this.btProgramGoToOptionsCancel_Click);
            //
            // btProgramGotoPLC
            //
            this.btProgramGotoPLC.BackColor = System.Drawing.Color.LightGray;
            this.btProgramGotoPLC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btProgramGotoPLC.BT_AutoUpdateText = false;
            this.btProgramGotoPLC.BT_BackColor = System.Drawing.Color.LightGray;
            this.btProgramGotoPLC.BT_BorderColor = System.Drawing.Color.Black;
            this.btProgramGotoPLC.BT_BorderWidth = 1;
            this.btProgramGotoPLC.BT_CodeToExecute = "";
            this.btProgramGotoPLC.BT_ForeColor = System.Drawing.Color.Black;
            this.btProgramGotoPLC.BT_Image = "";
            this.btProgramGotoPLC.BT_RunScriptOnClick = "";
            this.btProgramGotoPLC.BT_Text = "PLC memory";
            this.btProgramGotoPLC.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btProgramGotoPLC.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btProgramGotoPLC.ForeColor = System.Drawing.Color.Black;
            this.btProgramGotoPLC.Location = new System.Drawing.Point(3, 128);
            this.btProgramGotoPLC.Name = "btProgramGotoPLC";
            this.btProgramGotoPLC.Picture = BRANELOR.Components.Properties.Resources.Key_5;
            this.btProgramGotoPLC.Size = new System.Drawing.Size(104, 27);
            this.btProgramGotoPLC.TabIndex = 4;
            this.btProgramGotoPLC.Text = "PLC memory";
            this.btProgramGotoPLC.Click += new System.EventHandler(this.btProgramGotoPLC_Click);
            //
            // btProgramGotoH
            //
            this.btProgramGotoH.BackColor = System.Drawing.Color.LightGray;
            this.btProgramGotoH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btProgramGotoH.BT_AutoUpdateText = false;
            this.btProgramGotoH.BT_BackColor = System.Drawing.Color.LightGray;
            this.btProgramGotoH.BT_BorderColor = System.Drawing.Color.Black;
            this.btProgramGotoH.BT_BorderWidth = 1;
            this.btProgramGotoH.BT_CodeToExecute = "";
            this.btProgramGotoH.BT_ForeColor = System.Drawing.Color.Black;
            this.btProgramGotoH.BT_Image = "";
            this.btProgramGotoH.BT_RunScriptOnClick = "";
        }
    }
}

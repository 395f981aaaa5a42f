using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BRANELOR.Components.CncExecutionMonitor
{
    public partial class CncExecutionMonitor : CncUserControl
    {



        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {

            this.pnPgmL14.Controls.Add(this.lbPgmL14);
            this.pnPgmL14.Controls.Add(this.pbPgmL14);
            this.pnPgmL14.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgmL14.BorderThickness = 0;
            this.pnPgmL14.HeaderBottomHeight = 0;
            this.pnPgmL14.HeaderLeftWidth = 0;
            this.pnPgmL14.HeaderRightWidth = 0;
            this.pnPgmL14.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgmL14.HeaderTopHeight = 0;
            this.pnPgmL14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgmL14.Location = new System.Drawing.Point(3, 301);
            this.pnPgmL14.Name = "pnPgmL14";
            this.pnPgmL14.Size = new System.Drawing.Size(153, 21);
            this.pnPgmL14.TabIndex = 25;
            this.pnPgmL14.Click += new System.EventHandler(this.PgmLine_Click);
            // 
            // lbPgmL14
            // 
            this.lbPgmL14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbPgmL14.Location = new System.Drawing.Point(24, 2);
            this.lbPgmL14.Name = "lbPgmL14";
            this.lbPgmL14.Size = new System.Drawing.Size(93, 17);
            this.lbPgmL14.TabIndex = 0;
            this.lbPgmL14.Text = "Program Line";
            this.lbPgmL14.Click += new System.EventHandler(this.PgmLine_Click);
            // 
            // pbPgmL14
            // 
            this.pbPgmL14.Image = null;
            this.pbPgmL14.Location = new System.Drawing.Point(3, 3);
            this.pbPgmL14.Name = "pbPgmL14";
            this.pbPgmL14.Size = new System.Drawing.Size(16, 16);
            this.pbPgmL14.TabIndex = 11;
            this.pbPgmL14.TabStop = false;
            // 
            // pnPgmL13
            // 
            this.pnPgmL13.BackColor = System.Drawing.Color.LightGray;
            this.pnPgmL13.Controls.Add(this.lbPgmL13);
            this.pnPgmL13.Controls.Add(this.pbPgmL13);
            this.pnPgmL13.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgmL13.BorderThickness = 0;
            this.pnPgmL13.HeaderBottomHeight = 0;
            this.pnPgmL13.HeaderLeftWidth = 0;
            this.pnPgmL13.HeaderRightWidth = 0;
            this.pnPgmL13.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgmL13.HeaderTopHeight = 0;
            this.pnPgmL13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgmL13.Location = new System.Drawing.Point(3, 278);
            this.pnPgmL13.Name = "pnPgmL13";
            this.pnPgmL13.Size = new System.Drawing.Size(153, 21);
            this.pnPgmL13.TabIndex = 24;
            this.pnPgmL13.Click += new System.EventHandler(this.PgmLine_Click);
            // 
            // lbPgmL13
            // 
            this.lbPgmL13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbPgmL13.Location = new System.Drawing.Point(24, 2);
            this.lbPgmL13.Name = "lbPgmL13";
            this.lbPgmL13.Size = new System.Drawing.Size(93, 17);
            this.lbPgmL13.TabIndex = 0;
            this.lbPgmL13.Text = "Program Line";
            this.lbPgmL13.Click += new System.EventHandler(this.PgmLine_Click);
            // 
            // pbPgmL13
            // 
            this.pbPgmL13.Image = null;
            this.pbPgmL13.Location = new System.Drawing.Point(3, 3);
            this.pbPgmL13.Name = "pbPgmL13";
            this.pbPgmL13.Size = new System.Drawing.Size(16, 16);
            this.pbPgmL13.TabIndex = 11;
            this.pbPgmL13.TabStop = false;
            // 
            // pnPgmL12
            // 
            this.pnPgmL12.BackColor = System.Drawing.Color.LightGray;
            this.pnPgmL12.Controls.Add(this.lbPgmL12);
            this.pnPgmL12.Controls.Add(this.pbPgmL12);
            this.pnPgmL12.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgmL12.BorderThickness = 0;
            this.pnPgmL12.HeaderBottomHeight = 0;
            this.pnPgmL12.HeaderLeftWidth = 0;
            this.pnPgmL12.HeaderRightWidth = 0;
            this.pnPgmL12.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgmL12.HeaderTopHeight = 0;
            this.pnPgmL12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgmL12.Location = new System.Drawing.Point(3, 255);
            this.pnPgmL12.Name = "pnPgmL12";
            this.pnPgmL12.Size = new System.Drawing.Size(153, 21);
            this.pnPgmL12.TabIndex = 23;
            this.pnPgmL12.Click += new System.EventHandler(this.PgmLine_Click);
            // 
            // lbPgmL12
            // 
            this.lbPgmL12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbPgmL12.Location = new System.Drawing.Point(24, 2);
            this.lbPgmL12.Name = "lbPgmL12";
            this.lbPgmL12.Size = new System.Drawing.Size(93, 17);
            this.lbPgmL12.TabIndex = 0;
            this.lbPgmL12.Text = "Program Line";
            this.lbPgmL12.Click += new System.EventHandler(this.PgmLine_Click);
            // 
            // pbPgmL12
            // 
            this.pbPgmL12.Image = null;
            this.pbPgmL12.Location = new System.Drawing.Point(3, 3);
            this.pbPgmL12.Name = "pbPgmL12";
            this.pbPgmL12.Size = new System.Drawing.Size(16, 16);
            this.pbPgmL12.TabIndex = 11;
            this.pbPgmL12.TabStop = false;
            // 
            // pnPgmL11
            // 
            this.pnPgmL11.BackColor = System.Drawing.Color.LightGray;
            this.pnPgmL11.Controls.Add(this.lbPgmL11);
            this.pnPgmL11.Controls.Add(this.pbPgmL11);
            this.pnPgmL11.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgmL11.BorderThickness = 0;
            this.pnPgmL11.HeaderBottomHeight = 0;
            this.pnPgmL11.HeaderLeftWidth = 0;
            this.pnPgmL11.HeaderRightWidth = 0;
            this.pnPgmL11.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgmL11.HeaderTopHeight = 0;
            this.pnPgmL11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgmL11.Location = new System.Drawing.Point(3, 232);
            this.pnPgmL11.Name = "pnPgmL11";
            this.pnPgmL11.Size = new System.Drawing.Size(153, 21);
            this.pnPgmL11.TabIndex = 22;
            this.pnPgmL11.Click += new System.EventHandler(this.PgmLine_Click);
            // 
            // lbPgmL11
            // 
            this.lbPgmL11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbPgmL11.Location = new System.Drawing.Point(24, 2);
            this.lbPgmL11.Name = "lbPgmL11";
            this.lbPgmL11.Size = new System.Drawing.Size(93, 17);
            this.lbPgmL11.TabIndex = 0;
            this.lbPgmL11.Text = "Program Line";
            this.lbPgmL11.Click += new System.EventHandler(this.PgmLine_Click);
            // 
            // pbPgmL11
            // 
            this.pbPgmL11.Image = null;
            this.pbPgmL11.Location = new System.Drawing.Point(3, 3);
            this.pbPgmL11.Name = "pbPgmL11";
            this.pbPgmL11.Size = new System.Drawing.Size(16, 16);
            this.pbPgmL11.TabIndex = 11;
            this.pbPgmL11.TabStop = false;
            // 
            // pnPgmL10
            // 
            this.pnPgmL10.BackColor = System.Drawing.Color.LightGray;
            this.pnPgmL10.Controls.Add(this.lbPgmL10);
            this.pnPgmL10.Controls.Add(this.pbPgmL10);
            this.pnPgmL10.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgmL10.BorderThickness = 0;
            this.pnPgmL10.HeaderBottomHeight = 0;
            this.pnPgmL10.HeaderLeftWidth = 0;
            this.pnPgmL10.HeaderRightWidth = 0;
            this.pnPgmL10.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgmL10.HeaderTopHeight = 0;
            this.pnPgmL10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgmL10.Location = new System.Drawing.Point(3, 209);
            this.pnPgmL10.Name = "pnPgmL10";
            this.pnPgmL10.Size = new System.Drawing.Size(153, 21);
            this.pnPgmL10.TabIndex = 21;
            this.pnPgmL10.Click += new System.EventHandler(this.PgmLine_Click);
            // 
            // lbPgmL10
            // 
            this.lbPgmL10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbPgmL10.Location = new System.Drawing.Point(24, 2);
            this.lbPgmL10.Name = "lbPgmL10";
            this.lbPgmL10.Size = new System.Drawing.Size(93, 17);
            this.lbPgmL10.TabIndex = 0;
            this.lbPgmL10.Text = "Program Line";
            this.lbPgmL10.Click += new System.EventHandler(this.PgmLine_Click);
            // 
            // pbPgmL10
            // 
            this.pbPgmL10.Image = null;
            this.pbPgmL10.Location = new System.Drawing.Point(3, 3);
            this.pbPgmL10.Name = "pbPgmL10";
            this.pbPgmL10.Size = new System.Drawing.Size(16, 16);
            this.pbPgmL10.TabIndex = 11;
            this.pbPgmL10.TabStop = false;
            // 
            // pnPgmL09
            // 
            this.pnPgmL09.BackColor = System.Drawing.Color.LightGray;
            this.pnPgmL09.Controls.Add(this.lbPgmL09);
            this.pnPgmL09.Controls.Add(this.pbPgmL09);
            this.pnPgmL09.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgmL09.BorderThickness = 0;
            this.pnPgmL09.HeaderBottomHeight = 0;
            this.pnPgmL09.HeaderLeftWidth = 0;
            this.pnPgmL09.HeaderRightWidth = 0;
            this.pnPgmL09.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgmL09.HeaderTopHeight = 0;
            this.pnPgmL09.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgmL09.Location = new System.Drawing.Point(3, 186);
            this.pnPgmL09.Name = "pnPgmL09";
            this.pnPgmL09.Size = new System.Drawing.Size(153, 21);
            this.pnPgmL09.TabIndex = 20;
            this.pnPgmL09.Click += new System.EventHandler(this.PgmLine_Click);
            // 
            // lbPgmL09
            // 
            this.lbPgmL09.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbPgmL09.Location = new System.Drawing.Point(24, 2);
            this.lbPgmL09.Name = "lbPgmL09";
            this.lbPgmL09.Size = new System.Drawing.Size(93, 17);
            this.lbPgmL09.TabIndex = 0;
            this.lbPgmL09.Text = "Program Line";
            this.lbPgmL09.Click += new System.EventHandler(this.PgmLine_Click);
            // 
            // pbPgmL09
            // 
            this.pbPgmL09.Image = null;
            this.pbPgmL09.Location = new System.Drawing.Point(3, 3);
            this.pbPgmL09.Name = "pbPgmL09";
            this.pbPgmL09.Size = new System.Drawing.Size(16, 16);
            this.pbPgmL09.TabIndex = 11;
            this.pbPgmL09.TabStop = false;
            // 
            // pnPgmL08
            // 
            this.pnPgmL08.BackColor = System.Drawing.Color.LightGray;
            this.pnPgmL08.Controls.Add(this.lbPgmL08);
            this.pnPgmL08.Controls.Add(this.pbPgmL08);
            this.pnPgmL08.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgmL08.BorderThickness = 0;
            this.pnPgmL08.HeaderBottomHeight = 0;
            this.pnPgmL08.HeaderLeftWidth = 0;
            this.pnPgmL08.HeaderRightWidth = 0;
            this.pnPgmL08.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgmL08.HeaderTopHeight = 0;
            this.pnPgmL08.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgmL08.Location = new System.Drawing.Point(3, 163);
            this.pnPgmL08.Name = "pnPgmL08";
            this.pnPgmL08.Size = new System.Drawing.Size(153, 21);
            this.pnPgmL08.TabIndex = 19;
            this.pnPgmL08.Click += new System.EventHandler(this.PgmLine_Click);
            // 
            // lbPgmL08
            // 
            this.lbPgmL08.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbPgmL08.Location = new System.Drawing.Point(24, 2);
            this.lbPgmL08.Name = "lbPgmL08";
            this.lbPgmL08.Size = new System.Drawing.Size(93, 17);
            this.lbPgmL08.TabIndex = 0;
            this.lbPgmL08.Text = "Program Line";
            this.lbPgmL08.Click += new System.EventHandler(this.PgmLine_Click);
            // 
            // pbPgmL08
            // 
            this.pbPgmL08.Image = null;
            this.pbPgmL08.Location = new System.Drawing.Point(3, 3);
            this.pbPgmL08.Name = "pbPgmL08";
            this.pbPgmL08.Size = new System.Drawing.Size(16, 16);
            this.pbPgmL08.TabIndex = 11;
            this.pbPgmL08.TabStop = false;
            // 
            // pnPgmL07
            // 
            this.pnPgmL07.BackColor = System.Drawing.Color.LightGray;
            this.pnPgmL07.Controls.Add(this.lbPgmL07);
            this.pnPgmL07.Controls.Add(this.pbPgmL07);
            this.pnPgmL07.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgmL07.BorderThickness = 0;
            this.pnPgmL07.HeaderBottomHeight = 0;
            this.pnPgmL07.HeaderLeftWidth = 0;
            this.pnPgmL07.HeaderRightWidth = 0;
            this.pnPgmL07.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgmL07.HeaderTopHeight = 0;
            this.pnPgmL07.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgmL07.Location = new System.Drawing.Point(3, 140);
            this.pnPgmL07.Name = "pnPgmL07";
            this.pnPgmL07.Size = new System.Drawing.Size(153, 21);
            this.pnPgmL07.TabIndex = 18;
            this.pnPgmL07.Click += new System.EventHandler(this.PgmLine_Click);
            // 
            // lbPgmL07
            // 
            this.lbPgmL07.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbPgmL07.Location = new System.Drawing.Point(24, 2);
            this.lbPgmL07.Name = "lbPgmL07";
            this.lbPgmL07.Size = new System.Drawing.Size(93, 17);
            this.lbPgmL07.TabIndex = 0;
            this.lbPgmL07.Text = "Program Line";
            this.lbPgmL07.Click += new System.EventHandler(this.PgmLine_Click);
            // 
            // pbPgmL07
            // 
            this.pbPgmL07.Image = null;
            this.pbPgmL07.Location = new System.Drawing.Point(3, 3);
            this.pbPgmL07.Name = "pbPgmL07";
            this.pbPgmL07.Size = new System.Drawing.Size(16, 16);
            this.pbPgmL07.TabIndex = 11;
            this.pbPgmL07.TabStop = false;
            // 
            // pnPgmL06
            // 
            this.pnPgmL06.BackColor = System.Drawing.Color.LightGray;
            this.pnPgmL06.Controls.Add(this.lbPgmL06);
            this.pnPgmL06.Controls.Add(this.pbPgmL06);
            this.pnPgmL06.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgmL06.BorderThickness = 0;
            this.pnPgmL06.HeaderBottomHeight = 0;
            this.pnPgmL06.HeaderLeftWidth = 0;
            this.pnPgmL06.HeaderRightWidth = 0;
            this.pnPgmL06.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgmL06.HeaderTopHeight = 0;
            this.pnPgmL06.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgmL06.Location = new System.Drawing.Point(3, 117);
            this.pnPgmL06.Name = "pnPgmL06";
            this.pnPgmL06.Size = new System.Drawing.Size(153, 21);
            this.pnPgmL06.TabIndex = 17;
            this.pnPgmL06.Click += new System.EventHandler(this.PgmLine_Click);
            // 
            // lbPgmL06
            // 
            this.lbPgmL06.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbPgmL06.Location = new System.Drawing.Point(24, 2);
            this.lbPgmL06.Name = "lbPgmL06";
            this.lbPgmL06.Size = new System.Drawing.Size(93, 17);
            this.lbPgmL06.TabIndex = 0;
            this.lbPgmL06.Text = "Program Line";
            this.lbPgmL06.Click += new System.EventHandler(this.PgmLine_Click);
            // 
            // pbPgmL06
            // 
            this.pbPgmL06.Image = null;
            this.pbPgmL06.Location = new System.Drawing.Point(3, 3);
            this.pbPgmL06.Name = "pbPgmL06";
            this.pbPgmL06.Size = new System.Drawing.Size(16, 16);
            this.pbPgmL06.TabIndex = 11;
            this.pbPgmL06.TabStop = false;
            // 
            // pnPgmL05
            // 
            this.pnPgmL05.BackColor = System.Drawing.Color.LightGray;
            this.pnPgmL05.Controls.Add(this.lbPgmL05);
            this.pnPgmL05.Controls.Add(this.pbPgmL05);
            this.pnPgmL05.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgmL05.BorderThickness = 0;
            this.pnPgmL05.HeaderBottomHeight = 0;
            this.pnPgmL05.HeaderLeftWidth = 0;
            this.pnPgmL05.HeaderRightWidth = 0;
            this.pnPgmL05.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgmL05.HeaderTopHeight = 0;
            this.pnPgmL05.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgmL05.Location = new System.Drawing.Point(3, 94);
            this.pnPgmL05.Name = "pnPgmL05";
            this.pnPgmL05.Size = new System.Drawing.Size(153, 21);
            this.pnPgmL05.TabIndex = 16;
            this.pnPgmL05.Click += new System.EventHandler(this.PgmLine_Click);
            // 
            // lbPgmL05
            // 
            this.lbPgmL05.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbPgmL05.Location = new System.Drawing.Point(24, 2);
            this.lbPgmL05.Name = "lbPgmL05";
            this.lbPgmL05.Size = new System.Drawing.Size(93, 17);
            this.lbPgmL05.TabIndex = 0;
            this.lbPgmL05.Text = "Program Line";
            this.lbPgmL05.Click += new System.EventHandler(this.PgmLine_Click);
            // 
            // pbPgmL05
            // 
            this.pbPgmL05.Image = null;
            this.pbPgmL05.Location = new System.Drawing.Point(3, 3);
            this.pbPgmL05.Name = "pbPgmL05";
            this.pbPgmL05.Size = new System.Drawing.Size(16, 16);
            this.pbPgmL05.TabIndex = 11;
            this.pbPgmL05.TabStop = false;
            // 
            // pnPgmL04
            // 
            this.pnPgmL04.BackColor = System.Drawing.Color.LightGray;
            this.pnPgmL04.Controls.Add(this.lbPgmL04);
            this.pnPgmL04.Controls.Add(this.pbPgmL04);
            this.pnPgmL04.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgmL04.BorderThickness = 0;
            this.pnPgmL04.HeaderBottomHeight = 0;
            this.pnPgmL04.HeaderLeftWidth = 0;
            this.pnPgmL04.HeaderRightWidth = 0;
            this.pnPgmL04.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgmL04.HeaderTopHeight = 0;
            this.pnPgmL04.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgmL04.Location = new System.Drawing.Point(3, 71);
            this.pnPgmL04.Name = "pnPgmL04";
            this.pnPgmL04.Size = new System.Drawing.Size(153, 21);
            this.pnPgmL04.TabIndex = 15;
            this.pnPgmL04.Click += new System.EventHandler(this.PgmLine_Click);
            // 
            // lbPgmL04
            // 
            this.lbPgmL04.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbPgmL04.Location = new System.Drawing.Point(24, 2);
            this.lbPgmL04.Name = "lbPgmL04";
            this.lbPgmL04.Size = new System.Drawing.Size(93, 17);
            this.lbPgmL04.TabIndex = 0;
            this.lbPgmL04.Text = "Program Line";
            this.lbPgmL04.Click += new System.EventHandler(this.PgmLine_Click);
            // 
            // pbPgmL04
            // 
            this.pbPgmL04.Image = null;
            this.pbPgmL04.Location = new System.Drawing.Point(3, 3);
            this.pbPgmL04.Name = "pbPgmL04";
            this.pbPgmL04.Size = new System.Drawing.Size(16, 16);
            this.pbPgmL04.TabIndex = 11;
            this.pbPgmL04.TabStop = false;
            // 
            // pnPgmL03
            // 
            this.pnPgmL03.BackColor = System.Drawing.Color.LightGray;
            this.pnPgmL03.Controls.Add(this.lbPgmL03);
            this.pnPgmL03.Controls.Add(this.pbPgmL03);
            this.pnPgmL03.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgmL03.BorderThickness = 0;
            this.pnPgmL03.HeaderBottomHeight = 0;
            this.pnPgmL03.HeaderLeftWidth = 0;
            this.pnPgmL03.HeaderRightWidth = 0;
            this.pnPgmL03.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgmL03.HeaderTopHeight = 0;
            this.pnPgmL03.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgmL03.Location = new System.Drawing.Point(3, 48);
            this.pnPgmL03.Name = "pnPgmL03";
            this.pnPgmL03.Size = new System.Drawing.Size(153, 21);
            this.pnPgmL03.TabIndex = 15;
            this.pnPgmL03.Click += new System.EventHandler(this.PgmLine_Click);
            // 
            // lbPgmL03
            // 
            this.lbPgmL03.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbPgmL03.Location = new System.Drawing.Point(24, 2);
            this.lbPgmL03.Name = "lbPgmL03";
            this.lbPgmL03.Size = new System.Drawing.Size(93, 17);
            this.lbPgmL03.TabIndex = 0;
            this.lbPgmL03.Text = "Program Line";
            this.lbPgmL03.Click += new System.EventHandler(this.PgmLine_Click);
            // 
            // pbPgmL03
            // 
            this.pbPgmL03.Image = null;
            this.pbPgmL03.Location = new System.Drawing.Point(3, 3);
            this.pbPgmL03.Name = "pbPgmL03";
            this.pbPgmL03.Size = new System.Drawing.Size(16, 16);
            this.pbPgmL03.TabIndex = 11;
            this.pbPgmL03.TabStop = false;
            // 
            // pnPgmL02
            // 
            this.pnPgmL02.BackColor = System.Drawing.Color.LightGray;
            this.pnPgmL02.Controls.Add(this.lbPgmL02);
            this.pnPgmL02.Controls.Add(this.pbPgmL02);
            this.pnPgmL02.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgmL02.BorderThickness = 0;
            this.pnPgmL02.HeaderBottomHeight = 0;
            this.pnPgmL02.HeaderLeftWidth = 0;
            this.pnPgmL02.HeaderRightWidth = 0;
            this.pnPgmL02.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgmL02.HeaderTopHeight = 0;
            this.pnPgmL02.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgmL02.Location = new System.Drawing.Point(3, 25);
            this.pnPgmL02.Name = "pnPgmL02";
            this.pnPgmL02.Size = new System.Drawing.Size(153, 21);
            this.pnPgmL02.TabIndex = 14;
            this.pnPgmL02.Click += new System.EventHandler(this.PgmLine_Click);
            // 
            // lbPgmL02
            // 
            this.lbPgmL02.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbPgmL02.Location = new System.Drawing.Point(24, 2);
            this.lbPgmL02.Name = "lbPgmL02";
            this.lbPgmL02.Size = new System.Drawing.Size(93, 17);
            this.lbPgmL02.TabIndex = 0;
            this.lbPgmL02.Text = "Program Line";
            this.lbPgmL02.Click += new System.EventHandler(this.PgmLine_Click);
            // 
            // pbPgmL02
            // 
            this.pbPgmL02.Image = null;
            this.pbPgmL02.Location = new System.Drawing.Point(3, 3);
            this.pbPgmL02.Name = "pbPgmL02";
            this.pbPgmL02.Size = new System.Drawing.Size(16, 16);
            this.pbPgmL02.TabIndex = 11;
            this.pbPgmL02.TabStop = false;
            // 
            // pnPgmL01
            // 
            this.pnPgmL01.BackColor = System.Drawing.Color.LightGray;
            this.pnPgmL01.Controls.Add(this.lbPgmL01);
            this.pnPgmL01.Controls.Add(this.pbPgmL01);
            this.pnPgmL01.BorderColor = System.Drawing.Color.DarkGray;
            this.pnPgmL01.BorderThickness = 0;
            this.pnPgmL01.HeaderBottomHeight = 0;
            this.pnPgmL01.HeaderLeftWidth = 0;
            this.pnPgmL01.HeaderRightWidth = 0;
            this.pnPgmL01.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnPgmL01.HeaderTopHeight = 0;
            this.pnPgmL01.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnPgmL01.Location = new System.Drawing.Point(3, 2);
            this.pnPgmL01.Name = "pnPgmL01";
            this.pnPgmL01.Size = new System.Drawing.Size(153, 21);
            this.pnPgmL01.TabIndex = 13;
            this.pnPgmL01.Click += new System.EventHandler(this.PgmLine_Click);
            // 
            // lbPgmL01
            // 
            this.lbPgmL01.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbPgmL01.Location = new System.Drawing.Point(24, 2);
            this.lbPgmL01.Name = "lbPgmL01";
            this.lbPgmL01.Size = new System.Drawing.Size(74, 17);
            this.lbPgmL01.TabIndex = 0;
            this.lbPgmL01.Text = "%Program";
            this.lbPgmL01.Click += new System.EventHandler(this.PgmLine_Click);
            // 
            // pbPgmL01
            // 
            this.pbPgmL01.Image = null;
            this.pbPgmL01.Location = new System.Drawing.Point(3, 3);
            this.pbPgmL01.Name = "pbPgmL01";
            this.pbPgmL01.Size = new System.Drawing.Size(16, 16);
            this.pbPgmL01.TabIndex = 11;
            this.pbPgmL01.TabStop = false;
            // 
            // pnProgramHeader
            // 
            this.pnProgramHeader.BackColor = System.Drawing.Color.SteelBlue;
            this.pnProgramHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnProgramHeader.Controls.Add(this.pnProgramHelp);
            this.pnProgramHeader.Controls.Add(this.lbLines);
            this.pnProgramHeader.Controls.Add(this.lbLanguage);
            this.pnProgramHeader.Controls.Add(this.lbTime);
            this.pnProgramHeader.Controls.Add(this.lbFH);
            this.pnProgramHeader.Controls.Add(this.lbDry);
            this.pnProgramHeader.Controls.Add(this.lbStop);
            this.pnProgramHeader.Controls.Add(this.lbSkip);
            this.pnProgramHeader.Controls.Add(this.lbCurrenPGM);
            this.pnProgramHeader.BorderColor = System.Drawing.Color.DarkGray;
            this.pnProgramHeader.BorderThickness = 0;
            this.pnProgramHeader.HeaderBottomHeight = 0;
            this.pnProgramHeader.HeaderLeftWidth = 0;
            this.pnProgramHeader.HeaderRightWidth = 0;
            this.pnProgramHeader.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnProgramHeader.HeaderTopHeight = 0;
            this.pnProgramHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnProgramHeader.Location = new System.Drawing.Point(3, 5);
            this.pnProgramHeader.Name = "pnProgramHeader";
            this.pnProgramHeader.Size = new System.Drawing.Size(560, 21);
            this.pnProgramHeader.TabIndex = 13;
            // 
            // pnProgramHelp
            // 
            this.pnProgramHelp.BackColor = System.Drawing.Color.Green;
            this.pnProgramHelp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnProgramHelp.Controls.Add(this.lbProgramHelp);
            this.pnProgramHelp.BorderColor = System.Drawing.Color.DarkGray;
            this.pnProgramHelp.BorderThickness = 0;
            this.pnProgramHelp.HeaderBottomHeight = 0;
            this.pnProgramHelp.HeaderLeftWidth = 0;
            this.pnProgramHelp.HeaderRightWidth = 0;
            this.pnProgramHelp.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnProgramHelp.HeaderTopHeight = 0;
            this.pnProgramHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnProgramHelp.Location = new System.Drawing.Point(48, 3);
            this.pnProgramHelp.Name = "pnProgramHelp";
            this.pnProgramHelp.Size = new System.Drawing.Size(74, 21);
            this.pnProgramHelp.TabIndex = 108;
            // 
            // lbProgramHelp
            // 
            this.lbProgramHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbProgramHelp.Location = new System.Drawing.Point(6, 7);
            this.lbProgramHelp.Name = "lbProgramHelp";
            this.lbProgramHelp.Size = new System.Drawing.Size(70, 17);
            this.lbProgramHelp.TabIndex = 0;
            this.lbProgramHelp.Text = "Program?";
            // 
            // lbLines
            // 
            this.lbLines.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbLines.Location = new System.Drawing.Point(413, 2);
            this.lbLines.Name = "lbLines";
            this.lbLines.Size = new System.Drawing.Size(144, 17);
            this.lbLines.TabIndex = 107;
            this.lbLines.Text = "Ln 0000000/0000000";
            // 
            // lbLanguage
            // 
            this.lbLanguage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbLanguage.Location = new System.Drawing.Point(127, -1);
            this.lbLanguage.Name = "lbLanguage";
            this.lbLanguage.Size = new System.Drawing.Size(37, 17);
            this.lbLanguage.TabIndex = 1;
            this.lbLanguage.Text = "BRANELOR";
            // 
            // lbTime
            // 
            this.lbTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbTime.Location = new System.Drawing.Point(339, 2);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(68, 17);
            this.lbTime.TabIndex = 6;
            this.lbTime.Text = "Tm 00:00";
            // 
            // lbFH
            // 
            this.lbFH.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbFH.Location = new System.Drawing.Point(307, 2);
            this.lbFH.Name = "lbFH";
            this.lbFH.Size = new System.Drawing.Size(26, 17);
            this.lbFH.TabIndex = 5;
            this.lbFH.Text = "FH";
            // 
            // lbDry
            // 
            this.lbDry.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbDry.Location = new System.Drawing.Point(264, 1);
            this.lbDry.Name = "lbDry";
            this.lbDry.Size = new System.Drawing.Size(37, 17);
            this.lbDry.TabIndex = 4;
            this.lbDry.Text = "DRY";
            // 
            // lbStop
            // 
            this.lbStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbStop.Location = new System.Drawing.Point(212, 1);
            this.lbStop.Name = "lbStop";
            this.lbStop.Size = new System.Drawing.Size(46, 17);
            this.lbStop.TabIndex = 3;
            this.lbStop.Text = "STOP";
            // 
            // lbSkip
            // 
            this.lbSkip.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbSkip.Location = new System.Drawing.Point(168, 1);
            this.lbSkip.Name = "lbSkip";
            this.lbSkip.Size = new System.Drawing.Size(38, 17);
            this.lbSkip.TabIndex = 2;
            this.lbSkip.Text = "SKIP";
            // 
            // lbCurrenPGM
            // 
            this.lbCurrenPGM.AutoSize = true;
            this.lbCurrenPGM.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbCurrenPGM.Location = new System.Drawing.Point(3, 2);
            this.lbCurrenPGM.Name = "lbCurrenPGM";
            this.lbCurrenPGM.Size = new System.Drawing.Size(39, 17);
            this.lbCurrenPGM.TabIndex = 0;
            this.lbCurrenPGM.Text = "PGM";
            // 
            // pmmProgram
            // 
            this.pmmProgram.BackColor = System.Drawing.Color.White;
            this.pmmProgram.Cnc = null;
            this.pmmProgram.Location = new System.Drawing.Point(379, 166);
            this.pmmProgram.Name = "pmmProgram";

            this.pmmProgram.AllowedEdition = false;
            this.pmmProgram.BackColor = System.Drawing.Color.White;
            this.pmmProgram.ButtonBackColor = System.Drawing.Color.Orange;
            this.pmmProgram.CollumnBackColor = System.Drawing.Color.LightGray;
            this.pmmProgram.FieldEditingBackColor = System.Drawing.Color.Green;
            this.pmmProgram.FieldEditingForeColor = System.Drawing.Color.White;
            this.pmmProgram.FieldSelectedBackColor = System.Drawing.Color.White;
            this.pmmProgram.FieldSelectedForeColor = System.Drawing.Color.Black;
            this.pmmProgram.FieldStandardBackColor = System.Drawing.Color.White;
            this.pmmProgram.FieldStandardForeColor = System.Drawing.Color.Black;
            this.pmmProgram.FontOfContent = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pmmProgram.FontOfFooter = new System.Drawing.Font("Segoe UI", 12F);
            this.pmmProgram.FontOfHeader = new System.Drawing.Font("Segoe UI", 14.25F);
            this.pmmProgram.FooterColor = System.Drawing.Color.LightGray;
            this.pmmProgram.HeaderColor = System.Drawing.Color.LightGray;
            this.pmmProgram.TimeToUpdate = 350;
            this.pmmProgram.IsStatusWindow = true;
            this.pmmProgram.NumberOfCollumns = 3;
            this.pmmProgram.NumberOfLines = 4;
            this.pmmProgram.ScrollBarColor = System.Drawing.Color.LightGray;
            this.pmmProgram.ScrollBarCursorColor = System.Drawing.Color.Gray;
            this.pmmProgram.ScrollBarWidth = 45;
            this.pmmProgram.Space = 3;
            this.pmmProgram.Size = new System.Drawing.Size(185, 46);
            this.pmmProgram.TabIndex = 111;
            this.pmmProgram.Tag = null;

            this.esProgram.BackColor = System.Drawing.Color.LightGray;
            this.esProgram.Cnc = null;
            this.esProgram.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.esProgram.TimeToUpdate = 350;
            this.esProgram.Location = new System.Drawing.Point(379, 59);
            this.esProgram.Name = "esProgram";
            this.esProgram.Size = new System.Drawing.Size(169, 39);
            this.esProgram.TabIndex = 0;
            
            // CncExecutionMonitor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;


            this.Controls.Add(this.programList1);
            this.Controls.Add(this.pnProgramGoTo);
            this.Controls.Add(this.pnDeletePgmBlock);
            this.Controls.Add(this.pnHeader);
            this.Controls.Add(this.pnProgram);

            this.Name = "CncExecutionMonitor";
            this.Size = new System.Drawing.Size(1077, 775);
            this.Resize += new System.EventHandler(this.ProgramEditor_Resize);
            this.pnProgramGoTo.ResumeLayout(false);
            this.pnProgramGoTo.PerformLayout();
            this.pnProgramGoToHeader.ResumeLayout(false);
            this.pnDeletePgmBlock.ResumeLayout(false);
            this.pnDeletePgmBlockHeader.ResumeLayout(false);
            this.pnHeader.ResumeLayout(false);
            this.pnProgram.ResumeLayout(false);
            this.pnSubProgramContent.ResumeLayout(false);
            this.pnSubPgmL35.ResumeLayout(false);
            this.pnSubPgmL35.PerformLayout();
            this.pnSubPgmL34.ResumeLayout(false);
            this.pnSubPgmL34.PerformLayout();
            this.pnSubPgmL33.ResumeLayout(false);
            this.pnSubPgmL33.PerformLayout();
            this.pnSubPgmL32.ResumeLayout(false);
            this.pnSubPgmL32.PerformLayout();
            this.pnSubPgmL31.ResumeLayout(false);
            this.pnSubPgmL31.PerformLayout();
            this.pnSubPgmL30.ResumeLayout(false);
            this.pnSubPgmL30.PerformLayout();
            this.pnSubPgmL29.ResumeLayout(false);
            this.pnSubPgmL29.PerformLayout();
            this.pnSubPgmL28.ResumeLayout(false);
            this.pnSubPgmL28.PerformLayout();
            this.pnSubPgmL27.ResumeLayout(false);
            this.pnSubPgmL27.PerformLayout();
            this.pnSubPgmL26.ResumeLayout(false);
            this.pnSubPgmL26.PerformLayout();
            this.pnSubPgmL25.ResumeLayout(false);
            this.pnSubPgmL25.PerformLayout();
            this.pnSubPgmL24.ResumeLayout(false);
            this.pnSubPgmL24.PerformLayout();
            this.pnSubPgmL23.ResumeLayout(false);
            this.pnSubPgmL23.PerformLayout();
            this.pnSubPgmL22.ResumeLayout(false);
            this.pnSubPgmL22.PerformLayout();
            this.pnSubPgmL21.ResumeLayout(false);
            this.pnSubPgmL20.ResumeLayout(false);
            this.pnSubPgmL19.ResumeLayout(false);
            this.pnSubPgmL18.ResumeLayout(false);
            this.pnSubPgmL17.ResumeLayout(false);
            this.pnSubPgmL16.ResumeLayout(false);
            this.pnSubPgmL15.ResumeLayout(false);
            this.pnSubPgmL14.ResumeLayout(false);
            this.pnSubPgmL13.ResumeLayout(false);
            this.pnSubPgmL12.ResumeLayout(false);
            this.pnSubPgmL11.ResumeLayout(false);
            this.pnSubPgmL10.ResumeLayout(false);
            this.pnSubPgmL09.ResumeLayout(false);
            this.pnSubPgmL08.ResumeLayout(false);
            this.pnSubPgmL07.ResumeLayout(false);
            this.pnSubPgmL06.ResumeLayout(false);
            this.pnSubPgmL05.ResumeLayout(false);
            this.pnSubPgmL04.ResumeLayout(false);
            this.pnSubPgmL03.ResumeLayout(false);
            this.pnSubPgmL02.ResumeLayout(false);
            this.pnSubPgmL01.ResumeLayout(false);
            this.pnProgramPreview.ResumeLayout(false);
            this.pnProgramPreviewHeader.ResumeLayout(false);
            this.pnSubProgramHeader.ResumeLayout(false);
            this.pnProgramGotoOptions.ResumeLayout(false);
            this.pnProgramMessage.ResumeLayout(false);
            this.pnProgramOptions.ResumeLayout(false);
            this.pnProgramContent.ResumeLayout(false);
            this.pnPgmL35.ResumeLayout(false);
            this.pnPgmL34.ResumeLayout(false);
            this.pnPgmL33.ResumeLayout(false);
            this.pnPgmL32.ResumeLayout(false);
            this.pnPgmL31.ResumeLayout(false);
            this.pnPgmL30.ResumeLayout(false);
            this.pnPgmL29.ResumeLayout(false);
            this.pnPgmL28.ResumeLayout(false);
            this.pnPgmL27.ResumeLayout(false);
            this.pnPgmL26.ResumeLayout(false);
            this.pnPgmL25.ResumeLayout(false);
            this.pnPgmL24.ResumeLayout(false);
            this.pnPgmL23.ResumeLayout(false);
            this.pnPgmL22.ResumeLayout(false);
            this.pnPgmL21.ResumeLayout(false);
            this.pnPgmL20.ResumeLayout(false);
            this.pnPgmL19.ResumeLayout(false);
            this.pnPgmL18.ResumeLayout(false);
            this.pnPgmL17.ResumeLayout(false);
            this.pnPgmL16.ResumeLayout(false);
            this.pnPgmL15.ResumeLayout(false);
            this.pnPgmL14.ResumeLayout(false);
            this.pnPgmL13.ResumeLayout(false);
            this.pnPgmL12.ResumeLayout(false);
            this.pnPgmL11.ResumeLayout(false);
            this.pnPgmL10.ResumeLayout(false);
            this.pnPgmL09.ResumeLayout(false);
            this.pnPgmL08.ResumeLayout(false);
            this.pnPgmL07.ResumeLayout(false);
            this.pnPgmL06.ResumeLayout(false);
            this.pnPgmL05.ResumeLayout(false);
            this.pnPgmL04.ResumeLayout(false);
            this.pnPgmL03.ResumeLayout(false);
            this.pnPgmL02.ResumeLayout(false);
            this.pnPgmL01.ResumeLayout(false);
            this.pnProgramHeader.ResumeLayout(false);
            this.pnProgramHeader.PerformLayout();
            this.pnProgramHelp.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

namespace BRANELOR.Components.ExecutionMonitor
{
    partial class ExecutionMonitor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvProgram = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stsLblProgramName = new System.Windows.Forms.Label();
            this.stsLblRunning = new System.Windows.Forms.Label();
            this.stsPgbProgramRunning = new System.Windows.Forms.ProgressBar();
            this.stsLblCurrentLine = new System.Windows.Forms.Label();
            this.stsLblProgramTime = new System.Windows.Forms.Label();
            this.pnlStatusProgram = new System.Windows.Forms.Panel();
            this.vsbProgram = new BRANELOR.Components.VerticalScrollBar.VerticalScrollBar();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProgram)).BeginInit();
            this.pnlStatusProgram.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvProgram
            // 
            this.dgvProgram.AllowUserToAddRows = false;
            this.dgvProgram.AllowUserToDeleteRows = false;
            this.dgvProgram.AllowUserToResizeColumns = false;
            this.dgvProgram.AllowUserToResizeRows = false;
            this.dgvProgram.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvProgram.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvProgram.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProgram.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProgram.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProgram.ColumnHeadersVisible = false;
            this.dgvProgram.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProgram.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProgram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProgram.Location = new System.Drawing.Point(0, 26);
            this.dgvProgram.MultiSelect = false;
            this.dgvProgram.Name = "dgvProgram";
            this.dgvProgram.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProgram.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvProgram.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvProgram.RowTemplate.Height = 24;
            this.dgvProgram.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvProgram.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProgram.Size = new System.Drawing.Size(631, 187);
            this.dgvProgram.TabIndex = 23;
            this.dgvProgram.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProgram_CellEnter);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "Linhas";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // stsLblProgramName
            // 
            this.stsLblProgramName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.stsLblProgramName.Location = new System.Drawing.Point(3, 3);
            this.stsLblProgramName.Name = "stsLblProgramName";
            this.stsLblProgramName.Size = new System.Drawing.Size(120, 20);
            this.stsLblProgramName.TabIndex = 1;
            this.stsLblProgramName.Text = "Programa";
            // 
            // stsLblRunning
            // 
            this.stsLblRunning.Location = new System.Drawing.Point(136, 3);
            this.stsLblRunning.Name = "stsLblRunning";
            this.stsLblRunning.Size = new System.Drawing.Size(55, 20);
            this.stsLblRunning.TabIndex = 3;
            this.stsLblRunning.Text = "Parado:";
            // 
            // stsPgbProgramRunning
            // 
            this.stsPgbProgramRunning.Location = new System.Drawing.Point(193, 3);
            this.stsPgbProgramRunning.Name = "stsPgbProgramRunning";
            this.stsPgbProgramRunning.Size = new System.Drawing.Size(133, 20);
            this.stsPgbProgramRunning.TabIndex = 0;
            // 
            // stsLblCurrentLine
            // 
            this.stsLblCurrentLine.Location = new System.Drawing.Point(399, 3);
            this.stsLblCurrentLine.Name = "stsLblCurrentLine";
            this.stsLblCurrentLine.Size = new System.Drawing.Size(120, 20);
            this.stsLblCurrentLine.TabIndex = 4;
            this.stsLblCurrentLine.Text = "CurrentLine";
            // 
            // stsLblProgramTime
            // 
            this.stsLblProgramTime.Location = new System.Drawing.Point(606, 3);
            this.stsLblProgramTime.Name = "stsLblProgramTime";
            this.stsLblProgramTime.Size = new System.Drawing.Size(120, 20);
            this.stsLblProgramTime.TabIndex = 2;
            this.stsLblProgramTime.Text = "ProgramTime";
            // 
            // pnlStatusProgram
            // 
            this.pnlStatusProgram.Controls.Add(this.stsPgbProgramRunning);
            this.pnlStatusProgram.Controls.Add(this.stsLblProgramName);
            this.pnlStatusProgram.Controls.Add(this.stsLblProgramTime);
            this.pnlStatusProgram.Controls.Add(this.stsLblRunning);
            this.pnlStatusProgram.Controls.Add(this.stsLblCurrentLine);
            this.pnlStatusProgram.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStatusProgram.Location = new System.Drawing.Point(0, 0);
            this.pnlStatusProgram.Name = "pnlStatusProgram";
            this.pnlStatusProgram.Size = new System.Drawing.Size(631, 26);
            this.pnlStatusProgram.TabIndex = 28;
            // 
            // vsbProgram
            // 
            this.vsbProgram.BarButtons = BRANELOR.Components.VerticalScrollBar.VerticalScrollBar.ButtonsType.UpDown;
            this.vsbProgram.BarColor = System.Drawing.Color.LightGray;
            this.vsbProgram.BarCursorColor = System.Drawing.Color.DarkGray;
            this.vsbProgram.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vsbProgram.Dock = System.Windows.Forms.DockStyle.Right;
            this.vsbProgram.IndiceBar = true;
            this.vsbProgram.LargeChange = 1;
            this.vsbProgram.Location = new System.Drawing.Point(576, 26);
            this.vsbProgram.Margin = new System.Windows.Forms.Padding(4);
            this.vsbProgram.Maximum = 1;
            this.vsbProgram.Name = "vsbProgram";
            this.vsbProgram.Size = new System.Drawing.Size(55, 187);
            this.vsbProgram.SmallChange = 0;
            this.vsbProgram.Space = 1;
            this.vsbProgram.TabIndex = 27;
            this.vsbProgram.Value = 0;
            this.vsbProgram.Scroll += new BRANELOR.Components.VerticalScrollBar.VerticalScrollBar.Scrolling(this.vsbProgram_Scroll);
            // 
            // ExecutionMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.vsbProgram);
            this.Controls.Add(this.dgvProgram);
            this.Controls.Add(this.pnlStatusProgram);
            this.Name = "ExecutionMonitor";
            this.Size = new System.Drawing.Size(841, 262);
            this.Resize += new System.EventHandler(this.ExecutionMonitor_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProgram)).EndInit();
            this.pnlStatusProgram.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvProgram;
        private System.Windows.Forms.ProgressBar stsPgbProgramRunning;
        private System.Windows.Forms.Label stsLblCurrentLine;
        private System.Windows.Forms.Label stsLblProgramName;
        private System.Windows.Forms.Label stsLblProgramTime;
        private System.Windows.Forms.Label stsLblRunning;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private BRANELOR.Components.VerticalScrollBar.VerticalScrollBar vsbProgram;
        private System.Windows.Forms.Panel pnlStatusProgram;
    }
}

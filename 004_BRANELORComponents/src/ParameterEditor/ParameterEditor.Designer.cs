namespace BRANELOR.Components.ParameterEditor
{
    partial class ParameterEditor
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
            this.pnHeader = new System.Windows.Forms.Panel();
            this.lbHeaderNumber = new System.Windows.Forms.Label();
            this.lbHeaderDescription = new System.Windows.Forms.Label();
            this.lbHeaderValue = new System.Windows.Forms.Label();
            this.lbHeaderUnit = new System.Windows.Forms.Label();
            this.pnLines = new System.Windows.Forms.Panel();
            this.tbValue = new System.Windows.Forms.TextBox();
            this.vsbParameters = new BRANELOR.Components.VerticalScrollBar.VerticalScrollBar();
            this.pnHeader.SuspendLayout();
            this.pnLines.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnHeader
            // 
            this.pnHeader.BackColor = System.Drawing.Color.SteelBlue;
            this.pnHeader.Controls.Add(this.lbHeaderNumber);
            this.pnHeader.Controls.Add(this.lbHeaderDescription);
            this.pnHeader.Controls.Add(this.lbHeaderValue);
            this.pnHeader.Controls.Add(this.lbHeaderUnit);
            this.pnHeader.Location = new System.Drawing.Point(0, 0);
            this.pnHeader.Name = "pnHeader";
            this.pnHeader.Size = new System.Drawing.Size(600, 32);
            this.pnHeader.TabIndex = 0;
            // 
            // lbHeaderNumber
            // 
            this.lbHeaderNumber.Location = new System.Drawing.Point(0, 0);
            this.lbHeaderNumber.Name = "lbHeaderNumber";
            this.lbHeaderNumber.Size = new System.Drawing.Size(70, 32);
            this.lbHeaderNumber.TabIndex = 0;
            this.lbHeaderNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbHeaderDescription
            // 
            this.lbHeaderDescription.Location = new System.Drawing.Point(70, 0);
            this.lbHeaderDescription.Name = "lbHeaderDescription";
            this.lbHeaderDescription.Size = new System.Drawing.Size(284, 32);
            this.lbHeaderDescription.TabIndex = 1;
            this.lbHeaderDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbHeaderValue
            // 
            this.lbHeaderValue.Location = new System.Drawing.Point(354, 0);
            this.lbHeaderValue.Name = "lbHeaderValue";
            this.lbHeaderValue.Size = new System.Drawing.Size(180, 32);
            this.lbHeaderValue.TabIndex = 2;
            this.lbHeaderValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbHeaderUnit
            // 
            this.lbHeaderUnit.Location = new System.Drawing.Point(534, 0);
            this.lbHeaderUnit.Name = "lbHeaderUnit";
            this.lbHeaderUnit.Size = new System.Drawing.Size(66, 32);
            this.lbHeaderUnit.TabIndex = 3;
            this.lbHeaderUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnLines
            // 
            this.pnLines.BackColor = System.Drawing.Color.LightGray;
            this.pnLines.Controls.Add(this.tbValue);
            this.pnLines.Location = new System.Drawing.Point(0, 32);
            this.pnLines.Name = "pnLines";
            this.pnLines.Size = new System.Drawing.Size(560, 368);
            this.pnLines.TabIndex = 1;
            // 
            // tbValue
            // 
            this.tbValue.Location = new System.Drawing.Point(354, 0);
            this.tbValue.Name = "tbValue";
            this.tbValue.Size = new System.Drawing.Size(180, 20);
            this.tbValue.TabIndex = 0;
            this.tbValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbValue.Visible = false;
            this.tbValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbValue_KeyDown);
            // 
            // vsbParameters
            // 
            this.vsbParameters.Location = new System.Drawing.Point(560, 32);
            this.vsbParameters.Name = "vsbParameters";
            this.vsbParameters.Size = new System.Drawing.Size(40, 368);
            this.vsbParameters.TabIndex = 2;
            this.vsbParameters.TabStop = false;
            this.vsbParameters.Visible = false;
            this.vsbParameters.Scroll += new BRANELOR.Components.VerticalScrollBar.VerticalScrollBar.Scrolling(this.vsbParameters_Scroll);
            // 
            // ParameterEditor
            // 
            this.Controls.Add(this.pnHeader);
            this.Controls.Add(this.pnLines);
            this.Controls.Add(this.vsbParameters);
            this.Name = "ParameterEditor";
            this.Size = new System.Drawing.Size(600, 400);
            this.pnHeader.ResumeLayout(false);
            this.pnLines.ResumeLayout(false);
            this.pnLines.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnHeader;
        private System.Windows.Forms.Label lbHeaderNumber;
        private System.Windows.Forms.Label lbHeaderDescription;
        private System.Windows.Forms.Label lbHeaderValue;
        private System.Windows.Forms.Label lbHeaderUnit;
        private System.Windows.Forms.Panel pnLines;
        private System.Windows.Forms.TextBox tbValue;
        private BRANELOR.Components.VerticalScrollBar.VerticalScrollBar vsbParameters;
    }
}

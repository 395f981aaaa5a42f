namespace BRANELOR.Components.ProgramList
{
    public partial class ProgramList
    {
        void InitializeComponentPart5()
        {
            this.btDeletePgmBlockCancel.Click += new System.EventHandler(this.btDeletePgmBlockCancel_Click);
            // 
            // btDeletePgmBlockOk
            // 
            this.btDeletePgmBlockOk.BackColor = System.Drawing.Color.LightGray;
            this.btDeletePgmBlockOk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btDeletePgmBlockOk.BT_AutoUpdateText = false;
            this.btDeletePgmBlockOk.BT_BackColor = System.Drawing.Color.LightGray;
            this.btDeletePgmBlockOk.BT_BorderColor = System.Drawing.Color.Black;
            this.btDeletePgmBlockOk.BT_BorderWidth = 1;
            this.btDeletePgmBlockOk.BT_CodeToExecute = "";
            this.btDeletePgmBlockOk.BT_ForeColor = System.Drawing.Color.Black;
            this.btDeletePgmBlockOk.BT_Image = "";
            this.btDeletePgmBlockOk.BT_RepeatClick = false;
            this.btDeletePgmBlockOk.BT_RunScriptOnClick = "";
            this.btDeletePgmBlockOk.BT_Text = "Ok";
            this.btDeletePgmBlockOk.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btDeletePgmBlockOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btDeletePgmBlockOk.ForeColor = System.Drawing.Color.Black;
            this.btDeletePgmBlockOk.Location = new System.Drawing.Point(3, 64);
            this.btDeletePgmBlockOk.Name = "btDeletePgmBlockOk";
            this.btDeletePgmBlockOk.Picture = global::BRANELOR.Components.Properties.Resources.Key_ENTER;
            this.btDeletePgmBlockOk.Size = new System.Drawing.Size(63, 27);
            this.btDeletePgmBlockOk.TabIndex = 7;
            this.btDeletePgmBlockOk.Text = "Ok";
            this.btDeletePgmBlockOk.Click += new System.EventHandler(this.btDeletePgmBlockOk_Click);
            // 
            // lbDeletePgmMessage
            // 
            this.lbDeletePgmMessage.AutoSize = true;
            this.lbDeletePgmMessage.Location = new System.Drawing.Point(2, 40);
            this.lbDeletePgmMessage.Name = "lbDeletePgmMessage";
            this.lbDeletePgmMessage.Size = new System.Drawing.Size(97, 17);
            this.lbDeletePgmMessage.TabIndex = 1;
            this.lbDeletePgmMessage.Text = "Are you sure?";
            // 
            // pnNewPgm
            // 
            this.pnNewPgm.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnNewPgm.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnNewPgm.BackColor = System.Drawing.Color.LightGray;
            this.pnNewPgm.BorderColor = System.Drawing.Color.DarkGray;
            this.pnNewPgm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnNewPgm.BorderThickness = 0;
            this.pnNewPgm.ColumnLineThickness = 1;
            this.pnNewPgm.Columns = "1";
            this.pnNewPgm.Controls.Add(this.pnNewPgmHeader);
            this.pnNewPgm.Controls.Add(this.btNewPgmCancel);
            this.pnNewPgm.Controls.Add(this.btNewPgmOk);
            this.pnNewPgm.Controls.Add(this.tbPgmDescription);
            this.pnNewPgm.Controls.Add(this.lbPgmDescription);
            this.pnNewPgm.Controls.Add(this.lbPgmName);
            this.pnNewPgm.Controls.Add(this.nbPgmName);
            this.pnNewPgm.DrawColumnOverHeader = true;
            this.pnNewPgm.DrawRowOverHeader = true;
            this.pnNewPgm.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnNewPgm.HeaderBottomHeight = 0;
            this.pnNewPgm.HeaderLeftWidth = 0;
            this.pnNewPgm.HeaderRightWidth = 0;
            this.pnNewPgm.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnNewPgm.HeaderTopHeight = 0;
            this.pnNewPgm.Location = new System.Drawing.Point(800, 131);
            this.pnNewPgm.Name = "pnNewPgm";
            this.pnNewPgm.RowLineThickness = 1;
            this.pnNewPgm.Rows = "1";
            this.pnNewPgm.Size = new System.Drawing.Size(220, 128);
            this.pnNewPgm.TabIndex = 32;
            this.pnNewPgm.Tag = null;
            // 
            // pnNewPgmHeader
            // 
            this.pnNewPgmHeader.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.pnNewPgmHeader.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.pnNewPgmHeader.BackColor = System.Drawing.Color.LightGray;
            this.pnNewPgmHeader.BorderColor = System.Drawing.Color.DarkGray;
            this.pnNewPgmHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnNewPgmHeader.BorderThickness = 0;
            this.pnNewPgmHeader.ColumnLineThickness = 1;
            this.pnNewPgmHeader.Columns = "1";
            this.pnNewPgmHeader.Controls.Add(this.lbNewPgmHeader);
            this.pnNewPgmHeader.DrawColumnOverHeader = true;
            this.pnNewPgmHeader.DrawRowOverHeader = true;
            this.pnNewPgmHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pnNewPgmHeader.HeaderBottomHeight = 0;
            this.pnNewPgmHeader.HeaderLeftWidth = 0;
            this.pnNewPgmHeader.HeaderRightWidth = 0;
            this.pnNewPgmHeader.HeadersColor = System.Drawing.Color.SteelBlue;
            this.pnNewPgmHeader.HeaderTopHeight = 0;
            this.pnNewPgmHeader.Location = new System.Drawing.Point(4, 4);
            this.pnNewPgmHeader.Name = "pnNewPgmHeader";
            this.pnNewPgmHeader.RowLineThickness = 1;
            this.pnNewPgmHeader.Rows = "1";
            this.pnNewPgmHeader.Size = new System.Drawing.Size(160, 30);
            this.pnNewPgmHeader.TabIndex = 29;
            this.pnNewPgmHeader.Tag = null;
            // 
            // lbNewPgmHeader
            // 
            this.lbNewPgmHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lbNewPgmHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbNewPgmHeader.Location = new System.Drawing.Point(6, 6);
            this.lbNewPgmHeader.Name = "lbNewPgmHeader";
            this.lbNewPgmHeader.Size = new System.Drawing.Size(246, 17);
            this.lbNewPgmHeader.TabIndex = 6;
            this.lbNewPgmHeader.Text = "New Program";
            // 
            // btNewPgmCancel
            // 
            this.btNewPgmCancel.BackColor = System.Drawing.Color.LightGray;
            this.btNewPgmCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btNewPgmCancel.BT_AutoUpdateText = false;
            this.btNewPgmCancel.BT_BackColor = System.Drawing.Color.LightGray;
            this.btNewPgmCancel.BT_BorderColor = System.Drawing.Color.Black;
            this.btNewPgmCancel.BT_BorderWidth = 1;
            this.btNewPgmCancel.BT_CodeToExecute = "";
            this.btNewPgmCancel.BT_ForeColor = System.Drawing.Color.Black;
            this.btNewPgmCancel.BT_Image = "";
            this.btNewPgmCancel.BT_RepeatClick = false;
            this.btNewPgmCancel.BT_RunScriptOnClick = "";
            this.btNewPgmCancel.BT_Text = "Cancel";
            this.btNewPgmCancel.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btNewPgmCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btNewPgmCancel.ForeColor = System.Drawing.Color.Black;
            this.btNewPgmCancel.Location = new System.Drawing.Point(125, 92);
            this.btNewPgmCancel.Name = "btNewPgmCancel";
            this.btNewPgmCancel.Picture = global::BRANELOR.Components.Properties.Resources.Key_NOENTER;
            this.btNewPgmCancel.Size = new System.Drawing.Size(88, 27);
            this.btNewPgmCancel.TabIndex = 8;
            this.btNewPgmCancel.Text = "Cancel";
            this.btNewPgmCancel.Click += new System.EventHandler(this.btNewPgmCancel_Click);
            // 
            // btNewPgmOk
            // 
            this.btNewPgmOk.BackColor = System.Drawing.Color.LightGray;
            this.btNewPgmOk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btNewPgmOk.BT_AutoUpdateText = false;
            this.btNewPgmOk.BT_BackColor = System.Drawing.Color.LightGray;
            this.btNewPgmOk.BT_BorderColor = System.Drawing.Color.Black;
            this.btNewPgmOk.BT_BorderWidth = 1;
            this.btNewPgmOk.BT_CodeToExecute = "";
            this.btNewPgmOk.BT_ForeColor = System.Drawing.Color.Black;
            this.btNewPgmOk.BT_Image = "";
            this.btNewPgmOk.BT_RepeatClick = false;
            this.btNewPgmOk.BT_RunScriptOnClick = "";
            this.btNewPgmOk.BT_Text = "Ok";
            this.btNewPgmOk.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
            this.btNewPgmOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btNewPgmOk.ForeColor = System.Drawing.Color.Black;
            this.btNewPgmOk.Location = new System.Drawing.Point(38, 91);
            this.btNewPgmOk.Name = "btNewPgmOk";
            this.btNewPgmOk.Picture = global::BRANELOR.Components.Properties.Resources.Key_ENTER;
            this.btNewPgmOk.Size = new System.Drawing.Size(63, 27);
            this.btNewPgmOk.TabIndex = 7;
            this.btNewPgmOk.Text = "Ok";
            this.btNewPgmOk.Click += new System.EventHandler(this.btNewPgmOk_Click);
            // 
            // tbPgmDescription
            // 
            this.tbPgmDescription.Location = new System.Drawing.Point(125, 63);
            this.tbPgmDescription.Name = "tbPgmDescription";
            this.tbPgmDescription.Size = new System.Drawing.Size(100, 23);
            this.tbPgmDescription.TabIndex = 5;
            // 
            // lbPgmDescription
            // 
            this.lbPgmDescription.Location = new System.Drawing.Point(3, CNC_NUM_PGMDESCSIZE);
            this.lbPgmDescription.Name = "lbPgmDescription";
            this.lbPgmDescription.Size = new System.Drawing.Size(116, 17);
            this.lbPgmDescription.TabIndex = 4;
            this.lbPgmDescription.Text = "Description";
            // 
            // lbPgmName
            // 
            this.lbPgmName.Location = new System.Drawing.Point(4, 37);
            this.lbPgmName.Name = "lbPgmName";
            this.lbPgmName.Size = new System.Drawing.Size(116, 17);
            this.lbPgmName.TabIndex = 1;
            this.lbPgmName.Text = "Program Name";
            // 
            // nbPgmName
            // 
            this.nbPgmName.ControlSelected = System.Drawing.Color.Empty;
            this.nbPgmName.DigitsInteger = 4;
            this.nbPgmName.Location = new System.Drawing.Point(116, 35);
            this.nbPgmName.Name = "nbPgmName";
            this.nbPgmName.NumberIsFormatted = false;
            this.nbPgmName.Size = new System.Drawing.Size(100, 23);
            this.nbPgmName.TabIndex = 0;
            this.nbPgmName.ValueMaximum = 9999F;
            this.nbPgmName.ValueMinimum = 0F;
            // 
            // ProgramList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnDeletePgm);
            this.Controls.Add(this.pnNewPgm);
            this.Controls.Add(this.pnExplorerFunctions);
            this.Controls.Add(this.pnExplorerOptionsDir);
            this.Controls.Add(this.pnOptions);
            this.Controls.Add(this.pnExplorer);
            this.Controls.Add(this.pnHeader);
            this.Name = "ProgramList";
            this.Size = new System.Drawing.Size(628, 465);
            this.Resize += new System.EventHandler(this.ProgramList_Resize);
            this.pnExplorerOptionsDir.ResumeLayout(false);
            this.pnOptions.ResumeLayout(false);
            this.pnExplorerFunctions.ResumeLayout(false);
            this.pnExplorerFunctions.PerformLayout();
            this.pnExplorerFunctionsHeader.ResumeLayout(false);
            this.pnExplorerFunctionsHeader.PerformLayout();
            this.pnHeader.ResumeLayout(false);
            this.pnExplorer.ResumeLayout(false);
            this.pnExplorerHeader.ResumeLayout(false);
            this.pnExplorerHeader.PerformLayout();
            this.pnPgmsList.ResumeLayout(false);
            this.pnPgm29.ResumeLayout(false);
            this.pnPgm29.PerformLayout();
            this.pnPgm30.ResumeLayout(false);
            this.pnPgm30.PerformLayout();
            this.pnPgm31.ResumeLayout(false);
            this.pnPgm31.PerformLayout();
            this.pnPgm32.ResumeLayout(false);
            this.pnPgm32.PerformLayout();
            this.pnPgm33.ResumeLayout(false);
            this.pnPgm33.PerformLayout();
            this.pnPgm34.ResumeLayout(false);
            this.pnPgm34.PerformLayout();
            this.pnPgm35.ResumeLayout(false);
            this.pnPgm35.PerformLayout();
            this.pnPgm22.ResumeLayout(false);
            this.pnPgm22.PerformLayout();
            this.pnPgm23.ResumeLayout(false);
            this.pnPgm23.PerformLayout();
            this.pnPgm24.ResumeLayout(false);
            this.pnPgm24.PerformLayout();
            this.pnPgm25.ResumeLayout(false);
            this.pnPgm25.PerformLayout();
            this.pnPgm26.ResumeLayout(false);
            this.pnPgm26.PerformLayout();
            this.pnPgm27.ResumeLayout(false);
            this.pnPgm27.PerformLayout();
            this.pnPgm28.ResumeLayout(false);
            this.pnPgm28.PerformLayout();
            this.pnPgm21.ResumeLayout(false);
            this.pnPgm21.PerformLayout();
            this.pnPgm20.ResumeLayout(false);
            this.pnPgm20.PerformLayout();
            this.pnPgm19.ResumeLayout(false);
            this.pnPgm19.PerformLayout();
            this.pnPgm18.ResumeLayout(false);
            this.pnPgm18.PerformLayout();
            this.pnPgm17.ResumeLayout(false);
            this.pnPgm17.PerformLayout();
            this.pnPgm16.ResumeLayout(false);
            this.pnPgm16.PerformLayout();
            this.pnPgm15.ResumeLayout(false);
            this.pnPgm15.PerformLayout();
            this.pnPgm08.ResumeLayout(false);
            this.pnPgm08.PerformLayout();
            this.pnPgm09.ResumeLayout(false);
            this.pnPgm09.PerformLayout();
            this.pnPgm10.ResumeLayout(false);
            this.pnPgm10.PerformLayout();
            this.pnPgm11.ResumeLayout(false);
            this.pnPgm11.PerformLayout();
            this.pnPgm12.ResumeLayout(false);
            this.pnPgm12.PerformLayout();
            this.pnPgm13.ResumeLayout(false);
            this.pnPgm13.PerformLayout();
            this.pnPgm14.ResumeLayout(false);
            this.pnPgm14.PerformLayout();
            this.pnPgm07.ResumeLayout(false);
            this.pnPgm07.PerformLayout();
            this.pnPgm06.ResumeLayout(false);
            this.pnPgm06.PerformLayout();
            this.pnPgm05.ResumeLayout(false);
            this.pnPgm05.PerformLayout();
            this.pnPgm04.ResumeLayout(false);
            this.pnPgm04.PerformLayout();
            this.pnPgm03.ResumeLayout(false);
            this.pnPgm03.PerformLayout();
            this.pnPgm02.ResumeLayout(false);
            this.pnPgm02.PerformLayout();
            this.pnPgm01.ResumeLayout(false);
            this.pnPgm01.PerformLayout();
            this.pnDir14.ResumeLayout(false);
            this.pnDir14.PerformLayout();
            this.pnDir13.ResumeLayout(false);
            this.pnDir13.PerformLayout();
            this.pnDir12.ResumeLayout(false);
            this.pnDir12.PerformLayout();
            this.pnDir11.ResumeLayout(false);
            this.pnDir11.PerformLayout();
            this.pnDir10.ResumeLayout(false);
            this.pnDir10.PerformLayout();
            this.pnDir9.ResumeLayout(false);
            this.pnDir9.PerformLayout();
            this.pnDir8.ResumeLayout(false);
            this.pnDir8.PerformLayout();
            this.pnDir7.ResumeLayout(false);
            this.pnDir7.PerformLayout();
            this.pnDir6.ResumeLayout(false);
            this.pnDir6.PerformLayout();
            this.pnDir5.ResumeLayout(false);
            this.pnDir5.PerformLayout();
            this.pnDir4.ResumeLayout(false);
            this.pnDir4.PerformLayout();
            this.pnDir3.ResumeLayout(false);
            this.pnDir3.PerformLayout();
            this.pnDir2.ResumeLayout(false);
            this.pnDir2.PerformLayout();
            this.pnDir1.ResumeLayout(false);
            this.pnDir1.PerformLayout();
            this.pnDeletePgm.ResumeLayout(false);
            this.pnDeletePgm.PerformLayout();
            this.pnDeletePgmHeader.ResumeLayout(false);
            this.pnNewPgm.ResumeLayout(false);
            this.pnNewPgm.PerformLayout();
            this.pnNewPgmHeader.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Media;
using System.Timers;
using BRANELOR.Components;

using BRANELOR.Components.Properties;
using CNC_Persistence;


namespace BRANELOR.Components.CncExecutionMonitor
{
	public partial class CncExecutionMonitor : CncUserControl 
	{
		private void InitializeComponentPart3()
		{
			btProgramGotoH.BT_Text            = "H memory";
			btProgramGotoH.BT_TextAlign       = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
			btProgramGotoH.Font               = new Font("Microsoft Sans Serif", 10f);
			btProgramGotoH.ForeColor          = System.Drawing.Color.Black;
			btProgramGotoH.Location           = new Point(3, 97);
			btProgramGotoH.Name               = "btProgramGotoH";
			btProgramGotoH.Picture            = BRANELOR.Components.Properties.Resources.Key_4;
			btProgramGotoH.Size               = new Size(104, 27);
			btProgramGotoH.TabIndex           = 3;
			btProgramGotoH.Text               = "H memory";
			btProgramGotoH.Click             += new System.EventHandler(btProgramGotoH_Click);
			// 
			// btProgramGotoN
			// 
			btProgramGotoN.BackColor          = Color.LightGray;
			btProgramGotoN.BorderStyle        = System.Windows.Forms.BorderStyle.FixedSingle;
			btProgramGotoN.BT_AutoUpdateText  = false;
			btProgramGotoN.BT_BackColor       = System.Drawing.Color.LightGray;
			btProgramGotoN.BT_BorderColor     = System.Drawing.Color.Black;
			btProgramGotoN.BT_BorderWidth     = 1;
			btProgramGotoN.BT_CodeToExecute   = "";
			btProgramGotoN.BT_ForeColor       = System.Drawing.Color.Black;
			btProgramGotoN.BT_Image           = "";
			btProgramGotoN.BT_RunScriptOnClick= "";
			btProgramGotoN.BT_Text            = "3 - N";
			btProgramGotoN.BT_TextAlign       = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
			btProgramGotoN.Font               = new Font("Microsoft Sans Serif", 10f);
			btProgramGotoN.ForeColor          = System.Drawing.Color.Black;
			btProgramGotoN.Location           = new Point(3, 65);
			btProgramGotoN.Name               = "btProgramGotoN";
			btProgramGotoN.Picture            = BRANELOR.Components.Properties.Resources.Key_3;
			btProgramGotoN.Size               = new Size(104, 27);
			btProgramGotoN.TabIndex           = 2;
			btProgramGotoN.Text               = "3 - N";
			btProgramGotoN.Click             += new System.EventHandler(btProgramGotoN_Click);
			// 
			// btProgramGotoLabel
			// 
			btProgramGotoLabel.BackColor      = Color.LightGray;
			btProgramGotoLabel.BorderStyle    = System.Windows.Forms.BorderStyle.FixedSingle;
			btProgramGotoLabel.BT_AutoUpdateText= false;
			btProgramGotoLabel.BT_BackColor   = System.Drawing.Color.LightGray;
			btProgramGotoLabel.BT_BorderColor = System.Drawing.Color.Black;
			btProgramGotoLabel.BT_BorderWidth = 1;
			btProgramGotoLabel.BT_CodeToExecute= "";
			btProgramGotoLabel.BT_ForeColor   = System.Drawing.Color.Black;
			btProgramGotoLabel.BT_Image       = "";
			btProgramGotoLabel.BT_RunScriptOnClick= "";
			btProgramGotoLabel.BT_Text        = "Label";
			btProgramGotoLabel.BT_TextAlign   = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
			btProgramGotoLabel.Font           = new Font("Microsoft Sans Serif", 10f);
			btProgramGotoLabel.ForeColor      = System.Drawing.Color.Black;
			btProgramGotoLabel.Location       = new Point(3, 34);
			btProgramGotoLabel.Name           = "btProgramGotoLabel";
			btProgramGotoLabel.Picture        = BRANELOR.Components.Properties.Resources.Key_2;
			btProgramGotoLabel.Size           = new Size(104, 27);
			btProgramGotoLabel.TabIndex       = 1;
			btProgramGotoLabel.Text           = "Label";
			btProgramGotoLabel.Click         += new System.EventHandler(btProgramGotoLabel_Click);
			// 
			// btProgramGotoLine
			// 
			btProgramGotoLine.BackColor       = Color.LightGray;
			btProgramGotoLine.BorderStyle     = System.Windows.Forms.BorderStyle.FixedSingle;
			btProgramGotoLine.BT_AutoUpdateText = false;
			btProgramGotoLine.BT_BackColor    = System.Drawing.Color.LightGray;
			btProgramGotoLine.BT_BorderColor  = System.Drawing.Color.Black;
			btProgramGotoLine.BT_BorderWidth  = 1;
			btProgramGotoLine.BT_CodeToExecute= "";
			btProgramGotoLine.BT_ForeColor    = System.Drawing.Color.Black;
			btProgramGotoLine.BT_Image        = "";
			btProgramGotoLine.BT_RunScriptOnClick= "";
			btProgramGotoLine.BT_Text         = "Line";
			btProgramGotoLine.BT_TextAlign    = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
			btProgramGotoLine.Font            = new Font("Microsoft Sans Serif", 10f);
			btProgramGotoLine.ForeColor       = System.Drawing.Color.Black;
			btProgramGotoLine.Location        = new Point(3, 3);
			btProgramGotoLine.Name            = "btProgramGotoLine";
			btProgramGotoLine.Picture         = BRANELOR.Components.Properties.Resources.Key_1;
			btProgramGotoLine.Size            = new Size(104, 27);
			btProgramGotoLine.TabIndex        = 0;
			btProgramGotoLine.Text            = "Line";
			btProgramGotoLine.Click          += new System.EventHandler(btProgramGotoLine_Click);
			// 
			// pnProgramMessage
			// 
			pnProgramMessage.BackColor        = Color.SteelBlue;
			pnProgramMessage.BorderStyle      = System.Windows.Forms.BorderStyle.FixedSingle;
			pnProgramMessage.Controls.Add(this.lbProgramMessage);
			pnProgramMessage.BorderColor      = Color.DarkGray;
			pnProgramMessage.BorderThickness  = 0;
			pnProgramMessage.HeaderBottomHeight= 0;
			pnProgramMessage.HeaderLeftWidth  = 0;
			pnProgramMessage.HeaderRightWidth = 0;
			pnProgramMessage.HeadersColor     = Color.SteelBlue;
			pnProgramMessage.HeaderTopHeight  = 0;
			pnProgramMessage.Font             = new Font("Microsoft Sans Serif", 10f);
			pnProgramMessage.Location         = new Point(583, 5);
			pnProgramMessage.Name             = "pnProgramMessage";
			pnProgramMessage.Size             = new Size(133, 21);
			pnProgramMessage.TabIndex         = 18;
			// 
			// lbProgramMessage
			// 
			lbProgramMessage.Font             = new Font("Microsoft Sans Serif", 10f);
			lbProgramMessage.Location         = new Point(6, 7);
			lbProgramMessage.Name             = "lbProgramMessage";
			lbProgramMessage.Size             = new Size(70, 17);
			lbProgramMessage.TabIndex         = 0;
			lbProgramMessage.Text             = "Program?";
			// 
			// pnProgramOptions
			// 
			pnProgramOptions.BackColor        = Color.LightGray;
			pnProgramOptions.BorderStyle      = System.Windows.Forms.BorderStyle.FixedSingle;
			pnProgramOptions.Controls.Add(this.btProgramGotoCloseStatus);
			pnProgramOptions.Controls.Add(this.btProgramCancel);
			pnProgramOptions.Controls.Add(this.btProgramGotoExecutionStatus);
			pnProgramOptions.Controls.Add(this.btProgramSelectionMode);
			pnProgramOptions.Controls.Add(this.btProgramDelete);
			pnProgramOptions.Controls.Add(this.btProgramPaste);
			pnProgramOptions.Controls.Add(this.btProgramCopyDelete);
			pnProgramOptions.Controls.Add(this.btProgramCopy);
			pnProgramOptions.BorderColor      = Color.DarkGray;
			pnProgramOptions.BorderThickness  = 0;
			pnProgramOptions.HeaderBottomHeight= 0;
			pnProgramOptions.HeaderLeftWidth  = 0;
			pnProgramOptions.HeaderRightWidth = 0;
			pnProgramOptions.HeadersColor     = Color.SteelBlue;
			pnProgramOptions.HeaderTopHeight  = 0;
			pnProgramOptions.Font             = new Font("Microsoft Sans Serif", 10f);
			pnProgramOptions.Location         = new Point(593, 46);
			pnProgramOptions.Name             = "pnProgramOptions";
			pnProgramOptions.Size             = new Size(137, 264);
			pnProgramOptions.TabIndex         = 23;
			// 
			// btProgramGotoCloseStatus
			// 
			btProgramGotoCloseStatus.BackColor= Color.LightGray;
			btProgramGotoCloseStatus.BorderStyle= System.Windows.Forms.BorderStyle.FixedSingle;
			btProgramGotoCloseStatus.BT_AutoUpdateText= false;
			btProgramGotoCloseStatus.BT_BackColor= System.Drawing.Color.LightGray;
			btProgramGotoCloseStatus.BT_BorderColor= System.Drawing.Color.Black;
			btProgramGotoCloseStatus.BT_BorderWidth= 1;
			btProgramGotoCloseStatus.BT_CodeToExecute= "";
			btProgramGotoCloseStatus.BT_ForeColor= System.Drawing.Color.Black;
			btProgramGotoCloseStatus.BT_Image = "";
			btProgramGotoCloseStatus.BT_RunScriptOnClick= "";
			btProgramGotoCloseStatus.BT_Text  = "Close status panel";
			btProgramGotoCloseStatus.BT_TextAlign= BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
			btProgramGotoCloseStatus.Font     = new Font("Microsoft Sans Serif", 10f);
			btProgramGotoCloseStatus.ForeColor= System.Drawing.Color.Black;
			btProgramGotoCloseStatus.Location = new Point(3, 194);
			btProgramGotoCloseStatus.Name     = "btProgramGotoCloseStatus";
			btProgramGotoCloseStatus.Picture  = BRANELOR.Components.Properties.Resources.Key_7;
			btProgramGotoCloseStatus.Size     = new Size(104, 27);
			btProgramGotoCloseStatus.TabIndex = 8;
			btProgramGotoCloseStatus.Text     = "Close status panel";
			btProgramGotoCloseStatus.Click   += new System.EventHandler(btProgramGotoCloseStatus_Click);
			// 
			// btProgramCancel
			// 
			btProgramCancel.BackColor         = Color.LightGray;
			btProgramCancel.BorderStyle       = System.Windows.Forms.BorderStyle.FixedSingle;
			btProgramCancel.BT_AutoUpdateText = false;
			btProgramCancel.BT_BackColor      = System.Drawing.Color.LightGray;
			btProgramCancel.BT_BorderColor    = System.Drawing.Color.Black;
			btProgramCancel.BT_BorderWidth    = 1;
			btProgramCancel.BT_CodeToExecute  = "";
			btProgramCancel.BT_ForeColor      = System.Drawing.Color.Black;
			btProgramCancel.BT_Image          = "";
			btProgramCancel.BT_RunScriptOnClick= "";
			btProgramCancel.BT_Text           = "Cancel";
			btProgramCancel.BT_TextAlign      = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
			btProgramCancel.Font              = new Font("Microsoft Sans Serif", 10f);
			btProgramCancel.ForeColor         = System.Drawing.Color.Black;
			btProgramCancel.Location          = new Point(4, 225);
			btProgramCancel.Name              = "btProgramCancel";
			btProgramCancel.Picture           = BRANELOR.Components.Properties.Resources.Key_0;
			btProgramCancel.Size              = new Size(127, 27);
			btProgramCancel.TabIndex          = 5;
			btProgramCancel.Text              = "Cancel";
			btProgramCancel.Click            += new System.EventHandler(btProgramCancel_Click);
			// 
			// btProgramGotoExecutionStatus
			// 
			btProgramGotoExecutionStatus.BackColor= Color.LightGray;
			btProgramGotoExecutionStatus.BorderStyle= System.Windows.Forms.BorderStyle.FixedSingle;
			btProgramGotoExecutionStatus.BT_AutoUpdateText= false;
			btProgramGotoExecutionStatus.BT_BackColor= System.Drawing.Color.LightGray;
			btProgramGotoExecutionStatus.BT_BorderColor= System.Drawing.Color.Black;
			btProgramGotoExecutionStatus.BT_BorderWidth= 1;
			btProgramGotoExecutionStatus.BT_CodeToExecute= "";
			btProgramGotoExecutionStatus.BT_ForeColor= System.Drawing.Color.Black;
			btProgramGotoExecutionStatus.BT_Image = "";
			btProgramGotoExecutionStatus.BT_RunScriptOnClick= "";
			btProgramGotoExecutionStatus.BT_Text= "Execution State";
			btProgramGotoExecutionStatus.BT_TextAlign= BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
			btProgramGotoExecutionStatus.Font = new Font("Microsoft Sans Serif", 10f);
			btProgramGotoExecutionStatus.ForeColor= System.Drawing.Color.Black;
			btProgramGotoExecutionStatus.Location= new Point(5, 160);
			btProgramGotoExecutionStatus.Name = "btProgramGotoExecutionStatus";
			btProgramGotoExecutionStatus.Picture= BRANELOR.Components.Properties.Resources.Key_6;
			btProgramGotoExecutionStatus.Size = new Size(104, 27);
			btProgramGotoExecutionStatus.TabIndex= 7;
			btProgramGotoExecutionStatus.Text = "Execution State";
			btProgramGotoExecutionStatus.Click   += new System.EventHandler(btProgramGotoExecutionStatus_Click);
			// 
			// btProgramSelectionMode
			// 
			btProgramSelectionMode.BackColor  = Color.LightGray;
			btProgramSelectionMode.BorderStyle= System.Windows.Forms.BorderStyle.FixedSingle;
			btProgramSelectionMode.BT_AutoUpdateText= false;
			btProgramSelectionMode.BT_BackColor= System.Drawing.Color.LightGray;
			btProgramSelectionMode.BT_BorderColor= System.Drawing.Color.Black;
			btProgramSelectionMode.BT_BorderWidth= 1;
			btProgramSelectionMode.BT_CodeToExecute= "";
			btProgramSelectionMode.BT_ForeColor= System.Drawing.Color.Black;
			btProgramSelectionMode.BT_Image   = "";
			btProgramSelectionMode.BT_RunScriptOnClick= "";
			btProgramSelectionMode.BT_Text    = "Selection Mode";
			btProgramSelectionMode.BT_TextAlign= BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
			btProgramSelectionMode.Font       = new Font("Microsoft Sans Serif", 10f);
			btProgramSelectionMode.ForeColor  = System.Drawing.Color.Black;
			btProgramSelectionMode.Location   = new Point(4, 128);
			btProgramSelectionMode.Name       = "btProgramSelectionMode";
			btProgramSelectionMode.Picture    = BRANELOR.Components.Properties.Resources.Key_5;
			btProgramSelectionMode.Size       = new Size(127, 27);
			btProgramSelectionMode.TabIndex   = 4;
			btProgramSelectionMode.Text       = "Selection Mode";
			btProgramSelectionMode.Click     += new System.EventHandler(btProgramSelectionMode_Click);
			// 
			// btProgramDelete
			// 
			btProgramDelete.BackColor         = Color.LightGray;
			btProgramDelete.BorderStyle       = System.Windows.Forms.BorderStyle.FixedSingle;
			btProgramDelete.BT_AutoUpdateText = false;
			btProgramDelete.BT_BackColor      = System.Drawing.Color.LightGray;
			btProgramDelete.BT_BorderColor    = System.Drawing.Color.Black;
			btProgramDelete.BT_BorderWidth    = 1;
			btProgramDelete.BT_CodeToExecute  = "";
			btProgramDelete.BT_ForeColor      = System.Drawing.Color.Black;
			btProgramDelete.BT_Image          = "";
			btProgramDelete.BT_RunScriptOnClick= "";
			btProgramDelete.BT_Text           = "Delete";
			btProgramDelete.BT_TextAlign      = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
			btProgramDelete.Font              = new Font("Microsoft Sans Serif", 10f);
			btProgramDelete.ForeColor         = System.Drawing.Color.Black;
			btProgramDelete.Location          = new Point(4, 97);
			btProgramDelete.Name              = "btProgramDelete";
			btProgramDelete.Picture           = BRANELOR.Components.Properties.Resources.Key_4;
			btProgramDelete.Size              = new Size(127, 27);
			btProgramDelete.TabIndex          = 3;
			btProgramDelete.Text              = "Delete";
			btProgramDelete.Click            += new System.EventHandler(btProgramDelete_Click);
			// 
			// btProgramPaste
			// 
			btProgramPaste.BackColor          = Color.LightGray;
			btProgramPaste.BorderStyle        = System.Windows.Forms.BorderStyle.FixedSingle;
			btProgramPaste.BT_AutoUpdateText  = false;
			btProgramPaste.BT_BackColor       = System.Drawing.Color.LightGray;
			btProgramPaste.BT_BorderColor     = System.Drawing.Color.Black;
			btProgramPaste.BT_BorderWidth     = 1;
			btProgramPaste.BT_CodeToExecute   = "";
			btProgramPaste.BT_ForeColor       = System.Drawing.Color.Black;
			btProgramPaste.BT_Image           = "";
			btProgramPaste.BT_RunScriptOnClick= "";
			btProgramPaste.BT_Text            = "Paste";
			btProgramPaste.BT_TextAlign       = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
			btProgramPaste.Font               = new Font("Microsoft Sans Serif", 10f);
			btProgramPaste.ForeColor          = System.Drawing.Color.Black;
			btProgramPaste.Location           = new Point(4, 66);
			btProgramPaste.Name               = "btProgramPaste";
			btProgramPaste.Picture            = BRANELOR.Components.Properties.Resources.Key_3;
			btProgramPaste.Size               = new Size(127, 27);
			btProgramPaste.TabIndex           = 2;
			btProgramPaste.Text               = "Paste";
			btProgramPaste.Click             += new System.EventHandler(btProgramPaste_Click);
			// 
			// btProgramCopyDelete
			// 
			btProgramCopyDelete.BackColor     = Color.LightGray;
			btProgramCopyDelete.BorderStyle   = System.Windows.Forms.BorderStyle.FixedSingle;
			btProgramCopyDelete.BT_AutoUpdateText= false;
			btProgramCopyDelete.BT_BackColor  = System.Drawing.Color.LightGray;
			btProgramCopyDelete.BT_BorderColor= System.Drawing.Color.Black;
			btProgramCopyDelete.BT_BorderWidth= 1;
			btProgramCopyDelete.BT_CodeToExecute= "";
			btProgramCopyDelete.BT_ForeColor  = System.Drawing.Color.Black;
			btProgramCopyDelete.BT_Image      = "";
			btProgramCopyDelete.BT_RunScriptOnClick= "";
			btProgramCopyDelete.BT_Text       = "Copy and Delete";
			btProgramCopyDelete.BT_TextAlign  = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
			btProgramCopyDelete.Font          = new Font("Microsoft Sans Serif", 10f);
			btProgramCopyDelete.ForeColor     = System.Drawing.Color.Black;
			btProgramCopyDelete.Location      = new Point(4, 35);
			btProgramCopyDelete.Name          = "btProgramCopyDelete";
			btProgramCopyDelete.Picture       = BRANELOR.Components.Properties.Resources.Key_2;
			btProgramCopyDelete.Size          = new Size(127, 27);
			btProgramCopyDelete.TabIndex      = 1;
			btProgramCopyDelete.Text          = "Copy and Delete";
			btProgramCopyDelete.Click        += new System.EventHandler(btProgramCopyDelete_Click);
			// 
			// btProgramCopy
			// 
			btProgramCopy.BackColor           = Color.LightGray;
			btProgramCopy.BorderStyle         = System.Windows.Forms.BorderStyle.FixedSingle;
			btProgramCopy.BT_AutoUpdateText   = false;
			btProgramCopy.BT_BackColor        = System.Drawing.Color.LightGray;
			btProgramCopy.BT_BorderColor      = System.Drawing.Color.Black;
			btProgramCopy.BT_BorderWidth      = 1;
			btProgramCopy.BT_CodeToExecute    = "";
			btProgramCopy.BT_ForeColor        = System.Drawing.Color.Black;
			btProgramCopy.BT_Image            = "";
			btProgramCopy.BT_RunScriptOnClick = "";
			btProgramCopy.BT_Text             = "Copy";
			btProgramCopy.BT_TextAlign        = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Left;
			btProgramCopy.Font                = new Font("Microsoft Sans Serif", 10f);
			btProgramCopy.ForeColor           = System.Drawing.Color.Black;
			btProgramCopy.Location            = new Point(4, 4);
			btProgramCopy.Name                = "btProgramCopy";
			btProgramCopy.Picture             = BRANELOR.Components.Properties.Resources.Key_1;
			btProgramCopy.Size                = new Size(127, 27);
			btProgramCopy.TabIndex            = 0;
			btProgramCopy.Text                = "Copy";
			btProgramCopy.Click              += new System.EventHandler(btProgramCopy_Click);
			// 
			// pnProgramContent
			// 
			pnProgramContent.BackColor        = Color.LightGray;
			pnProgramContent.BorderStyle      = System.Windows.Forms.BorderStyle.FixedSingle;
			pnProgramContent.Controls.Add(this.vsBarProgram);
			pnProgramContent.Controls.Add(this.pnPgmL35);
			pnProgramContent.Controls.Add(this.pnPgmL34);
			pnProgramContent.Controls.Add(this.pnPgmL33);
			pnProgramContent.Controls.Add(this.pnPgmL32);
			pnProgramContent.Controls.Add(this.pnPgmL31);
			pnProgramContent.Controls.Add(this.pnPgmL30);
			pnProgramContent.Controls.Add(this.pnPgmL29);
			pnProgramContent.Controls.Add(this.pnPgmL28);
			pnProgramContent.Controls.Add(this.pnPgmL27);
			pnProgramContent.Controls.Add(this.pnPgmL26);
			pnProgramContent.Controls.Add(this.pnPgmL25);
			pnProgramContent.Controls.Add(this.pnPgmL24);
			pnProgramContent.Controls.Add(this.pnPgmL23);
			pnProgramContent.Controls.Add(this.pnPgmL22);
			pnProgramContent.Controls.Add(this.pnPgmL21);
			pnProgramContent.Controls.Add(this.pnPgmL20);
			pnProgramContent.Controls.Add(this.pnPgmL19);
			pnProgramContent.Controls.Add(this.pnPgmL18);
			pnProgramContent.Controls.Add(this.pnPgmL17);
			pnProgramContent.Controls.Add(this.pnPgmL16);
			pnProgramContent.Controls.Add(this.pnPgmL15);
			pnProgramContent.Controls.Add(this.pnPgmL14);
			pnProgramContent.Controls.Add(this.pnPgmL13);
			pnProgramContent.Controls.Add(this.pnPgmL12);
			pnProgramContent.Controls.Add(this.pnPgmL11);
			pnProgramContent.Controls.Add(this.pnPgmL10);
			pnProgramContent.Controls.Add(this.pnPgmL09);
			pnProgramContent.Controls.Add(this.pnPgmL08);
			pnProgramContent.Controls.Add(this.pnPgmL07);
			pnProgramContent.Controls.Add(this.pnPgmL06);
			pnProgramContent.Controls.Add(this.pnPgmL05);
			pnProgramContent.Controls.Add(this.pnPgmL04);
			pnProgramContent.Controls.Add(this.pnPgmL03);
			pnProgramContent.Controls.Add(this.pnPgmL02);
			pnProgramContent.Controls.Add(this.pnPgmL01);
			pnProgramContent.BorderColor      = Color.DarkGray;
			pnProgramContent.BorderThickness  = 0;
			pnProgramContent.HeaderBottomHeight= 0;
			pnProgramContent.HeaderLeftWidth  = 0;
			pnProgramContent.HeaderRightWidth = 0;
			pnProgramContent.HeadersColor     = Color.SteelBlue;
			pnProgramContent.HeaderTopHeight  = 0;
			pnProgramContent.Font             = new Font("Microsoft Sans Serif", 10f);
			pnProgramContent.Location         = new Point(3, 29);
			pnProgramContent.Name             = "pnProgramContent";
			pnProgramContent.Size             = new Size(185, 809);
			pnProgramContent.TabIndex         = 14;
			// 
			// vsBarProgram
			// 
			vsBarProgram.BarButtons           = BRANELOR.Components.VerticalScrollBar.VerticalScrollBar.ButtonsType.UpDown;
			vsBarProgram.BarColor             = System.Drawing.Color.Empty;
			vsBarProgram.BarCursorColor       = System.Drawing.Color.Gray;
			vsBarProgram.IndiceBar            = true;
			vsBarProgram.LargeChange          = 1;
			vsBarProgram.Location             = new Point(146, 2);
			vsBarProgram.Maximum              = 30;
			vsBarProgram.Name                 = "vsBarProgram";
			vsBarProgram.Size                 = new Size(30, 357);
			vsBarProgram.SmallChange          = 0;
			vsBarProgram.Space                = 3;
			vsBarProgram.TabIndex             = 47;
			vsBarProgram.TabStop              = false;
			vsBarProgram.Scroll              += new BRANELOR.Components.VerticalScrollBar.VerticalScrollBar.Scrolling(vsBarProgram_Scroll);
			// 
			// pnPgmL35
			// 
			pnPgmL35.BackColor                = Color.LightGray;
			pnPgmL35.Controls.Add(this.lbPgmL35);
			pnPgmL35.Controls.Add(this.pbPgmL35);
			pnPgmL35.BorderColor              = Color.DarkGray;
			pnPgmL35.BorderThickness          = 1;
			pnPgmL35.HeaderBottomHeight       = 0;
			pnPgmL35.HeaderLeftWidth          = 0;
			pnPgmL35.HeaderRightWidth         = 0;
			pnPgmL35.HeadersColor             = Color.SteelBlue;
			pnPgmL35.HeaderTopHeight          = 0;
			pnPgmL35.Font                     = new Font("Microsoft Sans Serif", 10f);
			pnPgmL35.Location                 = new Point(3, 785);
			pnPgmL35.Name                     = "pnPgmL35";
			pnPgmL35.Size                     = new Size(153, 21);
			pnPgmL35.TabIndex                 = 46;
			pnPgmL35.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// lbPgmL35
			// 
			lbPgmL35.Font                     = new Font("Microsoft Sans Serif", 10f);
			lbPgmL35.Location                 = new Point(24, 2);
			lbPgmL35.Name                     = "lbPgmL35";
			lbPgmL35.Size                     = new Size(93, 17);
			lbPgmL35.TabIndex                 = 0;
			lbPgmL35.Text                     = "Program Line";
			lbPgmL35.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// pbPgmL35
			// 
			pbPgmL35.Image                    = null;
			pbPgmL35.Location                 = new Point(3, 3);
			pbPgmL35.Name                     = "pbPgmL35";
			pbPgmL35.Size                     = new Size(16, 16);
			pbPgmL35.TabIndex                 = 11;
			pbPgmL35.TabStop                  = false;
			// 
			// pnPgmL34
			// 
			pnPgmL34.BackColor                = Color.LightGray;
			pnPgmL34.Controls.Add(this.lbPgmL34);
			pnPgmL34.Controls.Add(this.pbPgmL34);
			pnPgmL34.BorderColor              = Color.DarkGray;
			pnPgmL34.BorderThickness          = 1;
			pnPgmL34.HeaderBottomHeight       = 0;
			pnPgmL34.HeaderLeftWidth          = 0;
			pnPgmL34.HeaderRightWidth         = 0;
			pnPgmL34.HeadersColor             = Color.SteelBlue;
			pnPgmL34.HeaderTopHeight          = 0;
			pnPgmL34.Font                     = new Font("Microsoft Sans Serif", 10f);
			pnPgmL34.Location                 = new Point(3, 762);
			pnPgmL34.Name                     = "pnPgmL34";
			pnPgmL34.Size                     = new Size(153, 21);
			pnPgmL34.TabIndex                 = 45;
			pnPgmL34.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// lbPgmL34
			// 
			lbPgmL34.Font                     = new Font("Microsoft Sans Serif", 10f);
			lbPgmL34.Location                 = new Point(24, 2);
			lbPgmL34.Name                     = "lbPgmL34";
			lbPgmL34.Size                     = new Size(93, 17);
			lbPgmL34.TabIndex                 = 0;
			lbPgmL34.Text                     = "Program Line";
			lbPgmL34.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// pbPgmL34
			// 
			pbPgmL34.Image                    = null;
			pbPgmL34.Location                 = new Point(3, 3);
			pbPgmL34.Name                     = "pbPgmL34";
			pbPgmL34.Size                     = new Size(16, 16);
			pbPgmL34.TabIndex                 = 11;
			pbPgmL34.TabStop                  = false;
			// 
			// pnPgmL33
			// 
			pnPgmL33.BackColor                = Color.LightGray;
			pnPgmL33.Controls.Add(this.lbPgmL33);
			pnPgmL33.Controls.Add(this.pbPgmL33);
			pnPgmL33.BorderColor              = Color.DarkGray;
			pnPgmL33.BorderThickness          = 1;
			pnPgmL33.HeaderBottomHeight       = 0;
			pnPgmL33.HeaderLeftWidth          = 0;
			pnPgmL33.HeaderRightWidth         = 0;
			pnPgmL33.HeadersColor             = Color.SteelBlue;
			pnPgmL33.HeaderTopHeight          = 0;
			pnPgmL33.Font                     = new Font("Microsoft Sans Serif", 10f);
			pnPgmL33.Location                 = new Point(3, 739);
			pnPgmL33.Name                     = "pnPgmL33";
			pnPgmL33.Size                     = new Size(153, 21);
			pnPgmL33.TabIndex                 = 44;
			pnPgmL33.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// lbPgmL33
			// 
			lbPgmL33.Font                     = new Font("Microsoft Sans Serif", 10f);
			lbPgmL33.Location                 = new Point(24, 2);
			lbPgmL33.Name                     = "lbPgmL33";
			lbPgmL33.Size                     = new Size(93, 17);
			lbPgmL33.TabIndex                 = 0;
			lbPgmL33.Text                     = "Program Line";
			lbPgmL33.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// pbPgmL33
			// 
			pbPgmL33.Image                    = null;
			pbPgmL33.Location                 = new Point(3, 3);
			pbPgmL33.Name                     = "pbPgmL33";
			pbPgmL33.Size                     = new Size(16, 16);
			pbPgmL33.TabIndex                 = 11;
			pbPgmL33.TabStop                  = false;
			// 
			// pnPgmL32
			// 
			pnPgmL32.BackColor                = Color.LightGray;
			pnPgmL32.Controls.Add(this.lbPgmL32);
			pnPgmL32.Controls.Add(this.pbPgmL32);
			pnPgmL32.BorderColor              = Color.DarkGray;
			pnPgmL32.BorderThickness          = 1;
			pnPgmL32.HeaderBottomHeight       = 0;
			pnPgmL32.HeaderLeftWidth          = 0;
			pnPgmL32.HeaderRightWidth         = 0;
			pnPgmL32.HeadersColor             = Color.SteelBlue;
			pnPgmL32.HeaderTopHeight          = 0;
			pnPgmL32.Font                     = new Font("Microsoft Sans Serif", 10f);
			pnPgmL32.Location                 = new Point(3, 716);
			pnPgmL32.Name                     = "pnPgmL32";
			pnPgmL32.Size                     = new Size(153, 21);
			pnPgmL32.TabIndex                 = 43;
			pnPgmL32.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// lbPgmL32
			// 
			lbPgmL32.Font                     = new Font("Microsoft Sans Serif", 10f);
			lbPgmL32.Location                 = new Point(24, 2);
			lbPgmL32.Name                     = "lbPgmL32";
			lbPgmL32.Size                     = new Size(93, 17);
			lbPgmL32.TabIndex                 = 0;
			lbPgmL32.Text                     = "Program Line";
			lbPgmL32.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// pbPgmL32
			// 
			pbPgmL32.Image                    = null;
			pbPgmL32.Location                 = new Point(3, 3);
			pbPgmL32.Name                     = "pbPgmL32";
			pbPgmL32.Size                     = new Size(16, 16);
			pbPgmL32.TabIndex                 = 11;
			pbPgmL32.TabStop                  = false;
			// 
			// pnPgmL31
			// 
			pnPgmL31.BackColor                = Color.LightGray;
			pnPgmL31.Controls.Add(this.lbPgmL31);
			pnPgmL31.Controls.Add(this.pbPgmL31);
			pnPgmL31.BorderColor              = Color.DarkGray;
			pnPgmL31.BorderThickness          = 1;
			pnPgmL31.HeaderBottomHeight       = 0;
			pnPgmL31.HeaderLeftWidth          = 0;
			pnPgmL31.HeaderRightWidth         = 0;
			pnPgmL31.HeadersColor             = Color.SteelBlue;
			pnPgmL31.HeaderTopHeight          = 0;
			pnPgmL31.Font                     = new Font("Microsoft Sans Serif", 10f);
			pnPgmL31.Location                 = new Point(3, 693);
			pnPgmL31.Name                     = "pnPgmL31";
			pnPgmL31.Size                     = new Size(153, 21);
			pnPgmL31.TabIndex                 = 42;
			pnPgmL31.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// lbPgmL31
			// 
			lbPgmL31.Font                     = new Font("Microsoft Sans Serif", 10f);
			lbPgmL31.Location                 = new Point(24, 2);
			lbPgmL31.Name                     = "lbPgmL31";
			lbPgmL31.Size                     = new Size(93, 17);
			lbPgmL31.TabIndex                 = 0;
			lbPgmL31.Text                     = "Program Line";
			lbPgmL31.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// pbPgmL31
			// 
			pbPgmL31.Image                    = null;
			pbPgmL31.Location                 = new Point(3, 3);
			pbPgmL31.Name                     = "pbPgmL31";
			pbPgmL31.Size                     = new Size(16, 16);
			pbPgmL31.TabIndex                 = 11;
			pbPgmL31.TabStop                  = false;
			// 
			// pnPgmL30
			// 
			pnPgmL30.BackColor                = Color.LightGray;
			pnPgmL30.Controls.Add(this.lbPgmL30);
			pnPgmL30.Controls.Add(this.pbPgmL30);
			pnPgmL30.BorderColor              = Color.DarkGray;
			pnPgmL30.BorderThickness          = 1;
			pnPgmL30.HeaderBottomHeight       = 0;
			pnPgmL30.HeaderLeftWidth          = 0;
			pnPgmL30.HeaderRightWidth         = 0;
			pnPgmL30.HeadersColor             = Color.SteelBlue;
			pnPgmL30.HeaderTopHeight          = 0;
			pnPgmL30.Font                     = new Font("Microsoft Sans Serif", 10f);
			pnPgmL30.Location                 = new Point(3, 670);
			pnPgmL30.Name                     = "pnPgmL30";
			pnPgmL30.Size                     = new Size(153, 21);
			pnPgmL30.TabIndex                 = 41;
			pnPgmL30.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// lbPgmL30
			// 
			lbPgmL30.Font                     = new Font("Microsoft Sans Serif", 10f);
			lbPgmL30.Location                 = new Point(24, 2);
			lbPgmL30.Name                     = "lbPgmL30";
			lbPgmL30.Size                     = new Size(93, 17);
			lbPgmL30.TabIndex                 = 0;
			lbPgmL30.Text                     = "Program Line";
			lbPgmL30.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// pbPgmL30
			// 
			pbPgmL30.Image                    = null;
			pbPgmL30.Location                 = new Point(3, 3);
			pbPgmL30.Name                     = "pbPgmL30";
			pbPgmL30.Size                     = new Size(16, 16);
			pbPgmL30.TabIndex                 = 11;
			pbPgmL30.TabStop                  = false;
			// 
			// pnPgmL29
			// 
			pnPgmL29.BackColor                = Color.LightGray;
			pnPgmL29.Controls.Add(this.lbPgmL29);
			pnPgmL29.Controls.Add(this.pbPgmL29);
			pnPgmL29.BorderColor              = Color.DarkGray;
			pnPgmL29.BorderThickness          = 1;
			pnPgmL29.HeaderBottomHeight       = 0;
			pnPgmL29.HeaderLeftWidth          = 0;
			pnPgmL29.HeaderRightWidth         = 0;
			pnPgmL29.HeadersColor             = Color.SteelBlue;
			pnPgmL29.HeaderTopHeight          = 0;
			pnPgmL29.Font                     = new Font("Microsoft Sans Serif", 10f);
			pnPgmL29.Location                 = new Point(3, 647);
			pnPgmL29.Name                     = "pnPgmL29";
			pnPgmL29.Size                     = new Size(153, 21);
			pnPgmL29.TabIndex                 = 40;
			pnPgmL29.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// lbPgmL29
			// 
			lbPgmL29.Font                     = new Font("Microsoft Sans Serif", 10f);
			lbPgmL29.Location                 = new Point(24, 2);
			lbPgmL29.Name                     = "lbPgmL29";
			lbPgmL29.Size                     = new Size(93, 17);
			lbPgmL29.TabIndex                 = 0;
			lbPgmL29.Text                     = "Program Line";
			lbPgmL29.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// pbPgmL29
			// 
			pbPgmL29.Image                    = null;
			pbPgmL29.Location                 = new Point(3, 3);
			pbPgmL29.Name                     = "pbPgmL29";
			pbPgmL29.Size                     = new Size(16, 16);
			pbPgmL29.TabIndex                 = 11;
			pbPgmL29.TabStop                  = false;
			// 
			// pnPgmL28
			// 
			pnPgmL28.BackColor                = Color.LightGray;
			pnPgmL28.Controls.Add(this.lbPgmL28);
			pnPgmL28.Controls.Add(this.pbPgmL28);
			pnPgmL28.BorderColor              = Color.DarkGray;
			pnPgmL28.BorderThickness          = 1;
			pnPgmL28.HeaderBottomHeight       = 0;
			pnPgmL28.HeaderLeftWidth          = 0;
			pnPgmL28.HeaderRightWidth         = 0;
			pnPgmL28.HeadersColor             = Color.SteelBlue;
			pnPgmL28.HeaderTopHeight          = 0;
			pnPgmL28.Font                     = new Font("Microsoft Sans Serif", 10f);
			pnPgmL28.Location                 = new Point(3, 624);
			pnPgmL28.Name                     = "pnPgmL28";
			pnPgmL28.Size                     = new Size(153, 21);
			pnPgmL28.TabIndex                 = 39;
			pnPgmL28.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// lbPgmL28
			// 
			lbPgmL28.Font                     = new Font("Microsoft Sans Serif", 10f);
			lbPgmL28.Location                 = new Point(24, 2);
			lbPgmL28.Name                     = "lbPgmL28";
			lbPgmL28.Size                     = new Size(93, 17);
			lbPgmL28.TabIndex                 = 0;
			lbPgmL28.Text                     = "Program Line";
			lbPgmL28.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// pbPgmL28
			// 
			pbPgmL28.Image                    = null;
			pbPgmL28.Location                 = new Point(3, 3);
			pbPgmL28.Name                     = "pbPgmL28";
			pbPgmL28.Size                     = new Size(16, 16);
			pbPgmL28.TabIndex                 = 11;
			pbPgmL28.TabStop                  = false;
			// 
			// pnPgmL27
			// 
			pnPgmL27.BackColor                = Color.LightGray;
			pnPgmL27.Controls.Add(this.lbPgmL27);
			pnPgmL27.Controls.Add(this.pbPgmL27);
			pnPgmL27.BorderColor              = Color.DarkGray;
			pnPgmL27.BorderThickness          = 1;
			pnPgmL27.HeaderBottomHeight       = 0;
			pnPgmL27.HeaderLeftWidth          = 0;
			pnPgmL27.HeaderRightWidth         = 0;
			pnPgmL27.HeadersColor             = Color.SteelBlue;
			pnPgmL27.HeaderTopHeight          = 0;
			pnPgmL27.Font                     = new Font("Microsoft Sans Serif", 10f);
			pnPgmL27.Location                 = new Point(3, 601);
			pnPgmL27.Name                     = "pnPgmL27";
			pnPgmL27.Size                     = new Size(153, 21);
			pnPgmL27.TabIndex                 = 38;
			pnPgmL27.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// lbPgmL27
			// 
			lbPgmL27.Font                     = new Font("Microsoft Sans Serif", 10f);
			lbPgmL27.Location                 = new Point(24, 2);
			lbPgmL27.Name                     = "lbPgmL27";
			lbPgmL27.Size                     = new Size(93, 17);
			lbPgmL27.TabIndex                 = 0;
			lbPgmL27.Text                     = "Program Line";
			lbPgmL27.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// pbPgmL27
			// 
			pbPgmL27.Image                    = null;
			pbPgmL27.Location                 = new Point(3, 3);
			pbPgmL27.Name                     = "pbPgmL27";
			pbPgmL27.Size                     = new Size(16, 16);
			pbPgmL27.TabIndex                 = 11;
			pbPgmL27.TabStop                  = false;
			// 
			// pnPgmL26
			// 
			pnPgmL26.BackColor                = Color.LightGray;
			pnPgmL26.Controls.Add(this.lbPgmL26);
			pnPgmL26.Controls.Add(this.pbPgmL26);
			pnPgmL26.BorderColor              = Color.DarkGray;
			pnPgmL26.BorderThickness          = 1;
			pnPgmL26.HeaderBottomHeight       = 0;
			pnPgmL26.HeaderLeftWidth          = 0;
			pnPgmL26.HeaderRightWidth         = 0;
			pnPgmL26.HeadersColor             = Color.SteelBlue;
			pnPgmL26.HeaderTopHeight          = 0;
			pnPgmL26.Font                     = new Font("Microsoft Sans Serif", 10f);
			pnPgmL26.Location                 = new Point(3, 578);
			pnPgmL26.Name                     = "pnPgmL26";
			pnPgmL26.Size                     = new Size(153, 21);
			pnPgmL26.TabIndex                 = 37;
			pnPgmL26.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// lbPgmL26
			// 
			lbPgmL26.Font                     = new Font("Microsoft Sans Serif", 10f);
			lbPgmL26.Location                 = new Point(24, 2);
			lbPgmL26.Name                     = "lbPgmL26";
			lbPgmL26.Size                     = new Size(93, 17);
			lbPgmL26.TabIndex                 = 0;
			lbPgmL26.Text                     = "Program Line";
			lbPgmL26.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// pbPgmL26
			// 
			pbPgmL26.Image                    = null;
			pbPgmL26.Location                 = new Point(3, 3);
			pbPgmL26.Name                     = "pbPgmL26";
			pbPgmL26.Size                     = new Size(16, 16);
			pbPgmL26.TabIndex                 = 11;
			pbPgmL26.TabStop                  = false;
			// 
			// pnPgmL25
			// 
			pnPgmL25.BackColor                = Color.LightGray;
			pnPgmL25.Controls.Add(this.lbPgmL25);
			pnPgmL25.Controls.Add(this.pbPgmL25);
			pnPgmL25.BorderColor              = Color.DarkGray;
			pnPgmL25.BorderThickness          = 1;
			pnPgmL25.HeaderBottomHeight       = 0;
			pnPgmL25.HeaderLeftWidth          = 0;
			pnPgmL25.HeaderRightWidth         = 0;
			pnPgmL25.HeadersColor             = Color.SteelBlue;
			pnPgmL25.HeaderTopHeight          = 0;
			pnPgmL25.Font                     = new Font("Microsoft Sans Serif", 10f);
			pnPgmL25.Location                 = new Point(3, 555);
			pnPgmL25.Name                     = "pnPgmL25";
			pnPgmL25.Size                     = new Size(153, 21);
			pnPgmL25.TabIndex                 = 36;
			pnPgmL25.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// lbPgmL25
			// 
			lbPgmL25.Font                     = new Font("Microsoft Sans Serif", 10f);
			lbPgmL25.Location                 = new Point(24, 2);
			lbPgmL25.Name                     = "lbPgmL25";
			lbPgmL25.Size                     = new Size(93, 17);
			lbPgmL25.TabIndex                 = 0;
			lbPgmL25.Text                     = "Program Line";
			lbPgmL25.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// pbPgmL25
			// 
			pbPgmL25.Image                    = null;
			pbPgmL25.Location                 = new Point(3, 3);
			pbPgmL25.Name                     = "pbPgmL25";
			pbPgmL25.Size                     = new Size(16, 16);
			pbPgmL25.TabIndex                 = 11;
			pbPgmL25.TabStop                  = false;
			// 
			// pnPgmL24
			// 
			pnPgmL24.BackColor                = Color.LightGray;
			pnPgmL24.Controls.Add(this.lbPgmL24);
			pnPgmL24.Controls.Add(this.pbPgmL24);
			pnPgmL24.BorderColor              = Color.DarkGray;
			pnPgmL24.BorderThickness          = 1;
			pnPgmL24.HeaderBottomHeight       = 0;
			pnPgmL24.HeaderLeftWidth          = 0;
			pnPgmL24.HeaderRightWidth         = 0;
			pnPgmL24.HeadersColor             = Color.SteelBlue;
			pnPgmL24.HeaderTopHeight          = 0;
			pnPgmL24.Font                     = new Font("Microsoft Sans Serif", 10f);
			pnPgmL24.Location                 = new Point(3, 532);
			pnPgmL24.Name                     = "pnPgmL24";
			pnPgmL24.Size                     = new Size(153, 21);
			pnPgmL24.TabIndex                 = 35;
			pnPgmL24.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// lbPgmL24
			// 
			lbPgmL24.Font                     = new Font("Microsoft Sans Serif", 10f);
			lbPgmL24.Location                 = new Point(24, 2);
			lbPgmL24.Name                     = "lbPgmL24";
			lbPgmL24.Size                     = new Size(93, 17);
			lbPgmL24.TabIndex                 = 0;
			lbPgmL24.Text                     = "Program Line";
			lbPgmL24.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// pbPgmL24
			// 
			pbPgmL24.Image                    = null;
			pbPgmL24.Location                 = new Point(3, 3);
			pbPgmL24.Name                     = "pbPgmL24";
			pbPgmL24.Size                     = new Size(16, 16);
			pbPgmL24.TabIndex                 = 11;
			pbPgmL24.TabStop                  = false;
			// 
			// pnPgmL23
			// 
			pnPgmL23.BackColor                = Color.LightGray;
			pnPgmL23.Controls.Add(this.lbPgmL23);
			pnPgmL23.Controls.Add(this.pbPgmL23);
			pnPgmL23.BorderColor              = Color.DarkGray;
			pnPgmL23.BorderThickness          = 0;
			pnPgmL23.HeaderBottomHeight       = 0;
			pnPgmL23.HeaderLeftWidth          = 0;
			pnPgmL23.HeaderRightWidth         = 0;
			pnPgmL23.HeadersColor             = Color.SteelBlue;
			pnPgmL23.HeaderTopHeight          = 0;
			pnPgmL23.Font                     = new Font("Microsoft Sans Serif", 10f);
			pnPgmL23.Location                 = new Point(3, 509);
			pnPgmL23.Name                     = "pnPgmL23";
			pnPgmL23.Size                     = new Size(153, 21);
			pnPgmL23.TabIndex                 = 34;
			pnPgmL23.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// lbPgmL23
			// 
			lbPgmL23.Font                     = new Font("Microsoft Sans Serif", 10f);
			lbPgmL23.Location                 = new Point(24, 2);
			lbPgmL23.Name                     = "lbPgmL23";
			lbPgmL23.Size                     = new Size(93, 17);
			lbPgmL23.TabIndex                 = 0;
			lbPgmL23.Text                     = "Program Line";
			lbPgmL23.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// pbPgmL23
			// 
			pbPgmL23.Image                    = null;
			pbPgmL23.Location                 = new Point(3, 3);
			pbPgmL23.Name                     = "pbPgmL23";
			pbPgmL23.Size                     = new Size(16, 16);
			pbPgmL23.TabIndex                 = 11;
			pbPgmL23.TabStop                  = false;
			// 
			// pnPgmL22
			// 
			pnPgmL22.BackColor                = Color.LightGray;
			pnPgmL22.Controls.Add(this.lbPgmL22);
			pnPgmL22.Controls.Add(this.pbPgmL22);
			pnPgmL22.BorderColor              = Color.DarkGray;
			pnPgmL22.BorderThickness          = 0;
			pnPgmL22.HeaderBottomHeight       = 0;
			pnPgmL22.HeaderLeftWidth          = 0;
			pnPgmL22.HeaderRightWidth         = 0;
			pnPgmL22.HeadersColor             = Color.SteelBlue;
			pnPgmL22.HeaderTopHeight          = 0;
			pnPgmL22.Font                     = new Font("Microsoft Sans Serif", 10f);
			pnPgmL22.Location                 = new Point(3, 486);
			pnPgmL22.Name                     = "pnPgmL22";
			pnPgmL22.Size                     = new Size(153, 21);
			pnPgmL22.TabIndex                 = 33;
			pnPgmL22.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// lbPgmL22
			// 
			lbPgmL22.Font                     = new Font("Microsoft Sans Serif", 10f);
			lbPgmL22.Location                 = new Point(24, 2);
			lbPgmL22.Name                     = "lbPgmL22";
			lbPgmL22.Size                     = new Size(93, 17);
			lbPgmL22.TabIndex                 = 0;
			lbPgmL22.Text                     = "Program Line";
			lbPgmL22.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// pbPgmL22
			// 
			pbPgmL22.Image                    = null;
			pbPgmL22.Location                 = new Point(3, 3);
			pbPgmL22.Name                     = "pbPgmL22";
			pbPgmL22.Size                     = new Size(16, 16);
			pbPgmL22.TabIndex                 = 11;
			pbPgmL22.TabStop                  = false;
			// 
			// pnPgmL21
			// 
			pnPgmL21.BackColor                = Color.LightGray;
			pnPgmL21.Controls.Add(this.lbPgmL21);
			pnPgmL21.Controls.Add(this.pbPgmL21);
			pnPgmL21.BorderColor              = Color.DarkGray;
			pnPgmL21.BorderThickness          = 0;
			pnPgmL21.HeaderBottomHeight       = 0;
			pnPgmL21.HeaderLeftWidth          = 0;
			pnPgmL21.HeaderRightWidth         = 0;
			pnPgmL21.HeadersColor             = Color.SteelBlue;
			pnPgmL21.HeaderTopHeight          = 0;
			pnPgmL21.Font                     = new Font("Microsoft Sans Serif", 10f);
			pnPgmL21.Location                 = new Point(3, 463);
			pnPgmL21.Name                     = "pnPgmL21";
			pnPgmL21.Size                     = new Size(153, 21);
			pnPgmL21.TabIndex                 = 32;
			pnPgmL21.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// lbPgmL21
			// 
			lbPgmL21.Font                     = new Font("Microsoft Sans Serif", 10f);
			lbPgmL21.Location                 = new Point(24, 2);
			lbPgmL21.Name                     = "lbPgmL21";
			lbPgmL21.Size                     = new Size(93, 17);
			lbPgmL21.TabIndex                 = 0;
			lbPgmL21.Text                     = "Program Line";
			lbPgmL21.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// pbPgmL21
			// 
			pbPgmL21.Image                    = null;
			pbPgmL21.Location                 = new Point(3, 3);
			pbPgmL21.Name                     = "pbPgmL21";
			pbPgmL21.Size                     = new Size(16, 16);
			pbPgmL21.TabIndex                 = 11;
			pbPgmL21.TabStop                  = false;
			// 
			// pnPgmL20
			// 
			pnPgmL20.BackColor                = Color.LightGray;
			pnPgmL20.Controls.Add(this.lbPgmL20);
			pnPgmL20.Controls.Add(this.pbPgmL20);
			pnPgmL20.BorderColor              = Color.DarkGray;
			pnPgmL20.BorderThickness          = 0;
			pnPgmL20.HeaderBottomHeight       = 0;
			pnPgmL20.HeaderLeftWidth          = 0;
			pnPgmL20.HeaderRightWidth         = 0;
			pnPgmL20.HeadersColor             = Color.SteelBlue;
			pnPgmL20.HeaderTopHeight          = 0;
			pnPgmL20.Font                     = new Font("Microsoft Sans Serif", 10f);
			pnPgmL20.Location                 = new Point(3, 440);
			pnPgmL20.Name                     = "pnPgmL20";
			pnPgmL20.Size                     = new Size(153, 21);
			pnPgmL20.TabIndex                 = 31;
			pnPgmL20.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// lbPgmL20
			// 
			lbPgmL20.Font                     = new Font("Microsoft Sans Serif", 10f);
			lbPgmL20.Location                 = new Point(24, 2);
			lbPgmL20.Name                     = "lbPgmL20";
			lbPgmL20.Size                     = new Size(93, 17);
			lbPgmL20.TabIndex                 = 0;
			lbPgmL20.Text                     = "Program Line";
			lbPgmL20.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// pbPgmL20
			// 
			pbPgmL20.Image                    = null;
			pbPgmL20.Location                 = new Point(3, 3);
			pbPgmL20.Name                     = "pbPgmL20";
			pbPgmL20.Size                     = new Size(16, 16);
			pbPgmL20.TabIndex                 = 11;
			pbPgmL20.TabStop                  = false;
			// 
			// pnPgmL19
			// 
			pnPgmL19.BackColor                = Color.LightGray;
			pnPgmL19.Controls.Add(this.lbPgmL19);
			pnPgmL19.Controls.Add(this.pbPgmL19);
			pnPgmL19.BorderColor              = Color.DarkGray;
			pnPgmL19.BorderThickness          = 0;
			pnPgmL19.HeaderBottomHeight       = 0;
			pnPgmL19.HeaderLeftWidth          = 0;
			pnPgmL19.HeaderRightWidth         = 0;
			pnPgmL19.HeadersColor             = Color.SteelBlue;
			pnPgmL19.HeaderTopHeight          = 0;
			pnPgmL19.Font                     = new Font("Microsoft Sans Serif", 10f);
			pnPgmL19.Location                 = new Point(3, 417);
			pnPgmL19.Name                     = "pnPgmL19";
			pnPgmL19.Size                     = new Size(153, 21);
			pnPgmL19.TabIndex                 = 29;
			pnPgmL19.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// lbPgmL19
			// 
			lbPgmL19.Font                     = new Font("Microsoft Sans Serif", 10f);
			lbPgmL19.Location                 = new Point(24, 2);
			lbPgmL19.Name                     = "lbPgmL19";
			lbPgmL19.Size                     = new Size(93, 17);
			lbPgmL19.TabIndex                 = 0;
			lbPgmL19.Text                     = "Program Line";
			lbPgmL19.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// pbPgmL19
			// 
			pbPgmL19.Image                    = null;
			pbPgmL19.Location                 = new Point(3, 3);
			pbPgmL19.Name                     = "pbPgmL19";
			pbPgmL19.Size                     = new Size(16, 16);
			pbPgmL19.TabIndex                 = 11;
			pbPgmL19.TabStop                  = false;
			// 
			// pnPgmL18
			// 
			pnPgmL18.BackColor                = Color.LightGray;
			pnPgmL18.Controls.Add(this.lbPgmL18);
			pnPgmL18.Controls.Add(this.pbPgmL18);
			pnPgmL18.BorderColor              = Color.DarkGray;
			pnPgmL18.BorderThickness          = 0;
			pnPgmL18.HeaderBottomHeight       = 0;
			pnPgmL18.HeaderLeftWidth          = 0;
			pnPgmL18.HeaderRightWidth         = 0;
			pnPgmL18.HeadersColor             = Color.SteelBlue;
			pnPgmL18.HeaderTopHeight          = 0;
			pnPgmL18.Font                     = new Font("Microsoft Sans Serif", 10f);
			pnPgmL18.Location                 = new Point(3, 394);
			pnPgmL18.Name                     = "pnPgmL18";
			pnPgmL18.Size                     = new Size(153, 21);
			pnPgmL18.TabIndex                 = 30;
			pnPgmL18.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// lbPgmL18
			// 
			lbPgmL18.Font                     = new Font("Microsoft Sans Serif", 10f);
			lbPgmL18.Location                 = new Point(24, 2);
			lbPgmL18.Name                     = "lbPgmL18";
			lbPgmL18.Size                     = new Size(93, 17);
			lbPgmL18.TabIndex                 = 0;
			lbPgmL18.Text                     = "Program Line";
			lbPgmL18.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// pbPgmL18
			// 
			pbPgmL18.Image                    = null;
			pbPgmL18.Location                 = new Point(3, 3);
			pbPgmL18.Name                     = "pbPgmL18";
			pbPgmL18.Size                     = new Size(16, 16);
			pbPgmL18.TabIndex                 = 11;
			pbPgmL18.TabStop                  = false;
			// 
			// pnPgmL17
			// 
			pnPgmL17.BackColor                = Color.LightGray;
			pnPgmL17.Controls.Add(this.lbPgmL17);
			pnPgmL17.Controls.Add(this.pbPgmL17);
			pnPgmL17.BorderColor              = Color.DarkGray;
			pnPgmL17.BorderThickness          = 0;
			pnPgmL17.HeaderBottomHeight       = 0;
			pnPgmL17.HeaderLeftWidth          = 0;
			pnPgmL17.HeaderRightWidth         = 0;
			pnPgmL17.HeadersColor             = Color.SteelBlue;
			pnPgmL17.HeaderTopHeight          = 0;
			pnPgmL17.Font                     = new Font("Microsoft Sans Serif", 10f);
			pnPgmL17.Location                 = new Point(3, 371);
			pnPgmL17.Name                     = "pnPgmL17";
			pnPgmL17.Size                     = new Size(153, 21);
			pnPgmL17.TabIndex                 = 28;
			pnPgmL17.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// lbPgmL17
			// 
			lbPgmL17.Font                     = new Font("Microsoft Sans Serif", 10f);
			lbPgmL17.Location                 = new Point(24, 2);
			lbPgmL17.Name                     = "lbPgmL17";
			lbPgmL17.Size                     = new Size(93, 17);
			lbPgmL17.TabIndex                 = 0;
			lbPgmL17.Text                     = "Program Line";
			lbPgmL17.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// pbPgmL17
			// 
			pbPgmL17.Image                    = null;
			pbPgmL17.Location                 = new Point(3, 3);
			pbPgmL17.Name                     = "pbPgmL17";
			pbPgmL17.Size                     = new Size(16, 16);
			pbPgmL17.TabIndex                 = 11;
			pbPgmL17.TabStop                  = false;
			// 
			// pnPgmL16
			// 
			pnPgmL16.BackColor                = Color.LightGray;
			pnPgmL16.Controls.Add(this.lbPgmL16);
			pnPgmL16.Controls.Add(this.pbPgmL16);
			pnPgmL16.BorderColor              = Color.DarkGray;
			pnPgmL16.BorderThickness          = 0;
			pnPgmL16.HeaderBottomHeight       = 0;
			pnPgmL16.HeaderLeftWidth          = 0;
			pnPgmL16.HeaderRightWidth         = 0;
			pnPgmL16.HeadersColor             = Color.SteelBlue;
			pnPgmL16.HeaderTopHeight          = 0;
			pnPgmL16.Font                     = new Font("Microsoft Sans Serif", 10f);
			pnPgmL16.Location                 = new Point(3, 348);
			pnPgmL16.Name                     = "pnPgmL16";
			pnPgmL16.Size                     = new Size(153, 21);
			pnPgmL16.TabIndex                 = 27;
			pnPgmL16.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// lbPgmL16
			// 
			lbPgmL16.Font                     = new Font("Microsoft Sans Serif", 10f);
			lbPgmL16.Location                 = new Point(24, 2);
			lbPgmL16.Name                     = "lbPgmL16";
			lbPgmL16.Size                     = new Size(93, 17);
			lbPgmL16.TabIndex                 = 0;
			lbPgmL16.Text                     = "Program Line";
			lbPgmL16.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// pbPgmL16
			// 
			pbPgmL16.Image                    = null;
			pbPgmL16.Location                 = new Point(3, 3);
			pbPgmL16.Name                     = "pbPgmL16";
			pbPgmL16.Size                     = new Size(16, 16);
			pbPgmL16.TabIndex                 = 11;
			pbPgmL16.TabStop                  = false;
			// 
			// pnPgmL15
			// 
			pnPgmL15.BackColor                = Color.LightGray;
			pnPgmL15.Controls.Add(this.lbPgmL15);
			pnPgmL15.Controls.Add(this.pbPgmL15);
			pnPgmL15.BorderColor              = Color.DarkGray;
			pnPgmL15.BorderThickness          = 0;
			pnPgmL15.HeaderBottomHeight       = 0;
			pnPgmL15.HeaderLeftWidth          = 0;
			pnPgmL15.HeaderRightWidth         = 0;
			pnPgmL15.HeadersColor             = Color.SteelBlue;
			pnPgmL15.HeaderTopHeight          = 0;
			pnPgmL15.Font                     = new Font("Microsoft Sans Serif", 10f);
			pnPgmL15.Location                 = new Point(3, 324);
			pnPgmL15.Name                     = "pnPgmL15";
			pnPgmL15.Size                     = new Size(153, 21);
			pnPgmL15.TabIndex                 = 26;
			pnPgmL15.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// lbPgmL15
			// 
			lbPgmL15.Font                     = new Font("Microsoft Sans Serif", 10f);
			lbPgmL15.Location                 = new Point(24, 2);
			lbPgmL15.Name                     = "lbPgmL15";
			lbPgmL15.Size                     = new Size(93, 17);
			lbPgmL15.TabIndex                 = 0;
			lbPgmL15.Text                     = "Program Line";
			lbPgmL15.Click                   += new System.EventHandler(this.PgmLine_Click);
			// 
			// pbPgmL15
			// 
			pbPgmL15.Image                    = null;
			pbPgmL15.Location                 = new Point(3, 3);
			pbPgmL15.Name                     = "pbPgmL15";
			pbPgmL15.Size                     = new Size(16, 16);
			pbPgmL15.TabIndex                 = 11;
			pbPgmL15.TabStop                  = false;
			// 
			// pnPgmL14
			// 
			pnPgmL14.BackColor                = Color.LightGray;
		}
	}
}

/*
 * Hides inherited control properties from the Properties window and the designer, and handles
 * header clicks, delete-block confirmation, combo focus, mass cycle insertion and disposal. The
 * handlers share private state flags such as the menu, delete and browsing flags. UseWaitCursor,
 * Padding and Margin keep their base values because their setters discard any assignment.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Serialization;


namespace BRANELOR.Components.CncExecutionMonitor
{
  public partial class CncExecutionMonitor : CncUserControl
  {
    #region Overrided Properties

    /// <summary>
    /// Hidden keeps the designer from writing this property into generated code, and the empty
    /// setter ignores every assignment.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public new bool UseWaitCursor {
      get { return base.UseWaitCursor; }
      set { }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public new System.Windows.Forms.Padding Padding {
      get { return base.Padding; }
      set { }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public new System.Windows.Forms.Padding Margin {
      get { return base.Margin; }
      set { }
    }

    [Browsable(false)]
    protected override System.Windows.Forms.ImeMode ImeModeBase {
      get { return base.ImeModeBase; }
      set { base.ImeModeBase = value; }
    }

    [Browsable(false)]
    protected override bool ShowKeyboardCues {
      get { return base.ShowKeyboardCues; }
    }

    [Browsable(false)]
    public new string Tag {
      // The getter casts base.Tag to string, so the stored value must be a string or null.
      get { return (string)base.Tag; }
      set { base.Tag = value; }
    }

    [Browsable(false)]
    public new int TabIndex {
      get { return base.TabIndex; }
      set { base.TabIndex = value; }
    }

    [Browsable(false)]
    public new bool TabStop {
      get { return base.TabStop; }
      set { base.TabStop = value; }
    }

    [Browsable(false)]
    public new BorderStyle BorderStyle {
      get { return base.BorderStyle; }
      set { base.BorderStyle = value; }
    }

    #endregion

    /// <summary>
    /// Closes both option menus, resets the menu state to 0 and re-enables the program and header
    /// panels and browsing.
    /// </summary>
    void pnHeader_Click(object sender, EventArgs e) {
      _OptionMenuBrowsing = false;
      _GoToMenuBrowsing = false;

      _MenuState = 0;
      pnProgramOptions.Visible = false;
      pnProgramGotoOptions.Visible = false;
      pnProgram.Enabled = true;
      pnHeader.Enabled = true;
      _DisableBrowsing = false;
    }

    #region DeleteBlock
    private void btDeletePgmBlockOk_Click(object sender, EventArgs e) {
      // Confirming reuses the program delete button's handler, called with null sender and
      // arguments.
      btProgramDelete_Click(null, null);
    }

    /// <summary>
    /// Cancelling leaves delete and selection modes and resets the selection start to 0, then
    /// redraws the program before hiding the panel.
    /// </summary>
    private void btDeletePgmBlockCancel_Click(object sender, EventArgs e) {
      pnProgramHelp.Visible = false;
      _DeleteMode = false;
      _SelectionMode = false;
      _InitialSelectedLineProgram = 0;
      UpdateProgramScreen();
      pnDeletePgmBlock.Visible = false;
      pnHeader.Enabled = true;
    }

    #endregion

    #region cbEdition
    private void cbs_EditionEnter(object sender, EventArgs e) {
      // Set while a combo has focus and cleared when it leaves.
      _ComboBrowsing = true;
    }

    private void cbs_EditionLeave(object sender, EventArgs e) {
      _ComboBrowsing = false;
    }
    #endregion

    #region Cycle masive insertion
    private void cbField_SelectedIndexChanged(object sender, EventArgs e) {
      // Si se están metiendo ciclos de forma masiva hay que habilitar que se pueda cambiar de campos
      if (this._insertingCyc && !_LoadingCycMacro) {
        _FieldCycChange = true;
      }
    }
    #endregion

    private void cbField_Enter(object sender, EventArgs e) {

    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      // Owned components are disposed only when disposing is true, not during finalization.
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}

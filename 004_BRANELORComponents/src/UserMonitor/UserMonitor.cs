/*
 * Provides a CNC popup that lets the operator switch to another user with a password or, when the
 * already active user is chosen, change that user's password. It is shown through its parent
 * Screen: _Cnc_ScreenSelected positions that parent, reads the active user into _CurrentUser and
 * resets both panels, while _Cnc_ScreenUpdate pulls colors and fonts from _Cnc and lays out every
 * control from measured text sizes. Input arrives from the CNC keypad through _Cnc_KeyPressed or
 * from the buttons, and credentials are checked by _Cnc.SetUser, CheckUserPassword and
 * ChangeUserPassword. A one-shot timer closes the screen a second after a successful switch, and
 * closing returns to _Cnc._OldSelectedScreen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRANELOR.Components.Cnc;
using BRANELOR.Components.General;
using BRANELOR.Components.Properties;
using BRANELOR.Components.Screen;
using BRANELOR.Components.WarningMonitor;

namespace BRANELOR.Components.UserMonitor
{
    /// <summary>
    /// pnlPass and pnlChangePass share one location; pnlChangePass is added to Controls earlier, so
    /// it sits above pnlPass in z-order and covers it when made visible, while pnlPass itself stays
    /// visible underneath.
    /// </summary>
    public class UserMonitor : CncUserControl
    {
        #region Properties
        [Category("Cnc"), Browsable(true), DefaultValue(1), Description("Channel ID to user monitor, the range of this ID is 1 to 4")]
        public int ChannelID
        {
            get { return _ChannelId; }
            set
            {
                // Values outside 1 to 4 are dropped silently and the previous channel is kept; for
                // example, setting 0 or 5 leaves ChannelID unchanged.
                if (value > 0 && value <= 4) _ChannelId = value;
            }
        }
        #endregion

        #region Private variables & Definitions
        /// <summary>
        /// Result of the last switch attempt; only OK lets tmValidUser_Tick close the screen.
        /// </summary>
        private enum ValidUser
        {
            OK = 0,
            NOK = 1
        };

        // Mode Of the User
        private Components.Cnc.Cnc.MODE_USER _User = Components.Cnc.Cnc.MODE_USER.OPERATOR;
        /// <summary>
        /// _CurrentUser is the user active in the CNC when the screen was selected and is refreshed
        /// in _Cnc_ScreenSelected; _User is the last choice taken from cbUsers by casting its
        /// index.
        /// </summary>
        private Components.Cnc.Cnc.MODE_USER _CurrentUser = Components.Cnc.Cnc.MODE_USER.OPERATOR;

        private ValidUser _Validation = ValidUser.NOK;

        // Variable to hold the screen parent
        private Screen.Screen _ScnParent;

        /// <summary>
        /// Fallback fonts and colors used by _Cnc_ScreenUpdate while _Cnc is null; otherwise each
        /// update overwrites them from _Cnc.
        /// </summary>
        private Font _UM_FontOfMenusContent = new Font("Microsoft Sans Serif", 14, FontStyle.Regular);
        private Font _UM_FontOfMenusHeader = new Font("Microsoft Sans Serif", 14, FontStyle.Bold);
        private Color _UM_MenuButtonsBackColor = Color.Orange;
        private Color _UM_MenuButtonsForeColor = Color.Black;
        private Color _UM_BackColor = Color.LightGray;
        /// <summary>
        /// True while cbUsers is in edition mode; the keypad navigation handlers then leave focus
        /// where it is.
        /// </summary>
        private bool _ComboBrowsing = false;
        /// <summary>
        /// Header texts filled by _Cnc_LanguageUpdate; they stay empty until the first language
        /// update.
        /// </summary>
        private string _MessageChangeUser = "";
        private string _MessageChangePassword = "";
        #endregion

        #region Constructor
        public UserMonitor()
        {
            InitializeComponent();
            // The selected index is cast straight to MODE_USER elsewhere, so this order is what
            // maps each entry to a user value; reordering or inserting items changes which user
            // each entry selects.
            cbUsers.Items.Add("SUPER_USER");
            cbUsers.Items.Add("USER0");
            cbUsers.Items.Add("USER1");
            cbUsers.Items.Add("USER2");
            cbUsers.Items.Add("USER3");
            cbUsers.Items.Add("USER4");
            cbUsers.Items.Add("USER5");
            cbUsers.Items.Add("USER6");
            cbUsers.Items.Add("USER7");
            cbUsers.Items.Add("USER8");
            cbUsers.Items.Add("OPERATOR");
        }
        #endregion

        #region Functions

        /// <summary>
        /// Resets the login panel and makes the control visible; it does nothing when _Cnc.CH1 is
        /// null.
        /// </summary>
        public void UserMonitorShow()
        {
            if (_Cnc.CH1 == null) return;
            Components.Cnc.Cnc.MODE_USER ui = Components.Cnc.Cnc.MODE_USER.OPERATOR; // User information
            _Cnc.GetUser(ref ui);

            // Index 10 stays selected only when the active user is USER0; for any other user,
            // OPERATOR included, the combo jumps to index 1.
            cbUsers.SelectedIndex = 10;
            if (ui != Components.Cnc.Cnc.MODE_USER.USER0) cbUsers.SelectedIndex = 1;

            // _User mirrors the preselected entry, and _Validation goes back to NOK so the timer
            // cannot close the screen because of an earlier success.
            _User = (Cnc.Cnc.MODE_USER)cbUsers.SelectedIndex;
            _Validation = ValidUser.NOK;
            pbStatus.Image = Resources.Warning;
            tbNewPass.Text = tbNewPassAgain.Text = tbPass.Text = "";
            pnlChangePass.Visible = false;
            lbUserMonitorHeader.Text = _MessageChangeUser;
            Visible = true;
            Refresh();
            tbPass.Focus();
        }
        public void UserMonitorHide()
        {
            // Selecting the previously selected screen's ID is what hides this one; the control
            // itself is not made invisible here.
            _Cnc.SelectedScreenID = _Cnc._OldSelectedScreen.ScreenID;       // Hide this screen
        }
        #endregion
        #region Events

        #region CNC
        /// <summary>
        /// Recomputes the whole layout from text measured in the current fonts, so a font change
        /// resizes the control; _Cnc_ScreenSelected later sizes the parent Screen from the Width
        /// and Height set here.
        /// </summary>
        protected override void _Cnc_ScreenUpdate()
        {
            if (!CncForm.IsResumedLayout && !Misc.IsDesignMode()) return; // Run this function just if the m_form is Resumed (stop run when the Forms is loading)
            // Suspend Layout of the TabControl, to increase the speed
            SuspendLayout();

            // Get the types
            if (_Cnc != null)
            {
                // Without _Cnc the field defaults are kept: orange header, black header text and a
                // light gray background.
                _UM_MenuButtonsBackColor = _Cnc.ColorOfMenusHeader;
                _UM_MenuButtonsForeColor = _Cnc.ColorOfMenusHeaderFont;
                _UM_BackColor = _Cnc.ColorOfBackground;
            }
            // Color of the back
            pnlChangePass.BackColor = _UM_BackColor;
            pnlPass.BackColor = _UM_BackColor;
            BackColor = _UM_BackColor;

            // Color of the back
            pnUserMonitorHeader.BackColor = _UM_MenuButtonsBackColor;
            lbUserMonitorHeader.BackColor = _UM_MenuButtonsBackColor;
            lbUserMonitorHeader.ForeColor = _UM_MenuButtonsForeColor;

            // Color of text and background of all buttons Password
            btnPassOk.BT_BackColor = _UM_MenuButtonsBackColor;
            btnPassOk.BT_ForeColor = _UM_MenuButtonsForeColor;
            btnCancel.BT_BackColor = _UM_MenuButtonsBackColor;
            btnCancel.BT_ForeColor = _UM_MenuButtonsForeColor;

            // Color of text and background of all buttons Change Password
            btnCancelChange.BT_BackColor = _UM_MenuButtonsBackColor;
            btnCancelChange.BT_ForeColor = _UM_MenuButtonsForeColor;
            btnChangePassOk.BT_BackColor = _UM_MenuButtonsBackColor;
            btnChangePassOk.BT_ForeColor = _UM_MenuButtonsForeColor;

            // Get the Fonts
            if (_Cnc != null)
            {
                _UM_FontOfMenusContent = _Cnc.FontOfMenusContent;
                _UM_FontOfMenusHeader = _Cnc.FontOfMenusHeader;
            }

            // Sector Header
            lbUserMonitorHeader.Font = _UM_FontOfMenusHeader;

            // Fonts of Menu Password
            lbUser.Font = _UM_FontOfMenusContent;
            lbPassword.Font = _UM_FontOfMenusContent;
            cbUsers.Font = _UM_FontOfMenusContent;
            tbPass.Font = _UM_FontOfMenusContent;
            btnPassOk.Font = _UM_FontOfMenusHeader;
            btnCancel.Font = _UM_FontOfMenusHeader;

            // Fonts of Menu Change Password
            lbNewPassword.Font = _UM_FontOfMenusContent;
            lbRepeatNewPassword.Font = _UM_FontOfMenusContent;
            tbNewPass.Font = _UM_FontOfMenusContent;
            tbNewPassAgain.Font = _UM_FontOfMenusContent;
            btnChangePassOk.Font = _UM_FontOfMenusHeader;
            btnCancelChange.Font = _UM_FontOfMenusHeader;

            // Variables to calculate the size
            const int SpaceFromBorder = 10;
            int lbHeight;
            Size lbSizeOfText;
            int pnlHeight, pnlWidth;

            #region SizeCalculation 
            //-------------------------------------------------------------------------------------------------
            // Calculation
            // Get the Height of one base Label
            lbHeight = Misc.MeasureString("Memç", _UM_FontOfMenusHeader).Height + SpaceFromBorder;
            // String of  Maximun Size
            lbSizeOfText = Misc.MeasureString("Repetir Senha_", _UM_FontOfMenusHeader);

            // Size of the box inside comboBox and textBox
            tbPass.Width = (cbUsers.Width = (tbNewPass.Width = (tbNewPassAgain.Width = Misc.MeasureString("SUPER USER___", _UM_FontOfMenusContent).Width)));

            // Calculate the size of the pnlPass and pnlChangePass
            pnlHeight = cbUsers.Height + tbPass.Height + lbHeight + 4 * SpaceFromBorder;
            pnlWidth = cbUsers.Width + lbSizeOfText.Width + pbStatus.Width + 4 * SpaceFromBorder;

            // Both panels get the same size because they occupy the same place and the change
            // panel's buttons are positioned using pnlPass.Width.
            pnlPass.Size = new Size(pnlWidth, pnlHeight);
            pnlChangePass.Size = new Size(pnlWidth, pnlHeight);

            // The form itself
            Size = new Size(pnlWidth, pnlHeight + lbHeight);

            // The Header
            pnUserMonitorHeader.Size = new Size(pnlWidth, lbHeight);
            lbUserMonitorHeader.Size = new Size(pnlWidth, Misc.MeasureString("Memç", _UM_FontOfMenusHeader).Height);
            #endregion

            #region Locate the Form
            //-------------------------------------------------------------------------------------------------
            // Location
            // Header
            pnUserMonitorHeader.Location = new Point(-1, -1); // Add -1 to don't show the black line
            // The header panel is 10 px taller than the label, so this centers the label with a 5
            // px top offset.
            lbUserMonitorHeader.Location = new Point(0, (pnUserMonitorHeader.Height - lbUserMonitorHeader.Height) / 2);
            // Password
            lbUser.Size = lbSizeOfText;
            // The label Y adds LabelDifference so the text is vertically centered on the input it
            // describes; the input X leaves room for the label width plus two gaps.
            lbUser.Location = new Point(SpaceFromBorder, SpaceFromBorder + LabelDifference(lbUser, cbUsers));
            cbUsers.Location = new Point(2 * SpaceFromBorder + lbUser.Width, SpaceFromBorder);
            lbPassword.Size = lbSizeOfText;
            lbPassword.Location = new Point(SpaceFromBorder, tbPass.Height + 2 * SpaceFromBorder + LabelDifference(lbPassword, tbPass));
            tbPass.Location = new Point(2 * SpaceFromBorder + lbPassword.Width, cbUsers.Height + 2 * SpaceFromBorder);
            // The status icon sits right of the inputs, vertically centered across both rows and
            // then pushed down 2 px.
            pbStatus.Location = new Point(3 * SpaceFromBorder + lbPassword.Width + tbPass.Width, (3 * SpaceFromBorder + lbPassword.Height + tbPass.Height - pbStatus.Height) / 2 + 2);
            // Button width is lbHeight plus the measured text plus 20 px, and height is lbHeight.
            // OK is right-aligned 10 px from the panel edge and Cancel sits 10 px to its left,
            // both 10 px above the bottom.
            btnCancel.Size = new Size(lbHeight + Misc.MeasureString("Cancelar", _UM_FontOfMenusHeader).Width + 2 * SpaceFromBorder, lbHeight);
            btnPassOk.Size = new Size(lbHeight + Misc.MeasureString("OK", _UM_FontOfMenusHeader).Width + 2 * SpaceFromBorder, lbHeight);
            btnPassOk.Location = new Point(pnlPass.Width - btnPassOk.Width - SpaceFromBorder, pnlHeight - lbHeight - SpaceFromBorder);
            btnCancel.Location = new Point(pnlPass.Width - btnPassOk.Width - btnCancel.Width - 2 * SpaceFromBorder, pnlHeight - lbHeight - SpaceFromBorder);
            // ChangePassword
            lbNewPassword.Size = lbSizeOfText;
            lbNewPassword.Location = new Point(SpaceFromBorder, SpaceFromBorder + LabelDifference(lbNewPassword, tbNewPass));
            tbNewPass.Location = new Point(2 * SpaceFromBorder + lbNewPassword.Width, SpaceFromBorder);
            lbRepeatNewPassword.Size = lbSizeOfText;
            lbRepeatNewPassword.Location = new Point(SpaceFromBorder, tbPass.Height + 2 * SpaceFromBorder + LabelDifference(lbRepeatNewPassword, tbNewPassAgain));
            tbNewPassAgain.Location = new Point(2 * SpaceFromBorder + lbRepeatNewPassword.Width, tbNewPass.Height + 2 * SpaceFromBorder);
            pbChangeStatus.Location = new Point(3 * SpaceFromBorder + lbNewPassword.Width + tbNewPass.Width, (3 * SpaceFromBorder + lbNewPassword.Height + tbNewPass.Height - pbChangeStatus.Height) / 2 + 2);
            btnCancelChange.Size = new Size(lbHeight + Misc.MeasureString("Cancelar", _UM_FontOfMenusHeader).Width + 2 * SpaceFromBorder, lbHeight);
            btnChangePassOk.Size = new Size(lbHeight + Misc.MeasureString("OK", _UM_FontOfMenusHeader).Width + 2 * SpaceFromBorder, lbHeight);
            // Uses pnlPass.Width, which matches only while both panels keep the same width.
            btnChangePassOk.Location = new Point(pnlPass.Width - btnChangePassOk.Width - SpaceFromBorder, pnlHeight - lbHeight - SpaceFromBorder);
            btnCancelChange.Location = new Point(pnlPass.Width - btnChangePassOk.Width - btnCancelChange.Width - 2 * SpaceFromBorder, pnlHeight - lbHeight - SpaceFromBorder);

            // Location of pnlChangePass & pnlPass
            pnlPass.Left = pnlChangePass.Left = 0;
            pnlPass.Top = pnlChangePass.Top = pnUserMonitorHeader.Height;
            // Every layout pass shows the login panel and hides the change panel, so a screen
            // update during a password change returns the user to the login panel.
            pnlPass.Visible = true;
            pnlChangePass.Visible = false;
            #endregion
            //-------------------------------------------------------------------------------------------------
        }

        /// <summary>
        /// Returns the offset that vertically centers a label beside a taller input, plus 1 px; a
        /// 32 px combo and a 20 px label give 1 + 6 = 7. Integer division rounds odd differences
        /// down.
        /// </summary>
        private int LabelDifference(Label lb, ComboBox tx)
        {
            int diff = 1 + (tx.Height - lb.Height) / 2;
            return diff;
        }

        /// <summary>
        /// Same computation for the NumberBox password fields.
        /// </summary>
        private int LabelDifference(Label lb, NumberBox.NumberBox nb)
        {
            int diff = 1 + (nb.Height - lb.Height) / 2;
            return diff;
        }
        #endregion

        #region Change Password
        /// <summary>
        /// Checks the typed password of the user picked in cbUsers and, on success, opens the
        /// change panel with cleared fields. A wrong password shows the error icon and starts
        /// tmValidUser, which only stops itself because _Validation stays NOK.
        /// </summary>
        private void btnChangePass_Click(object sender, EventArgs e)
        {
            if (_Cnc.CH1 == null) return;

            // Get the user
            _User = (Cnc.Cnc.MODE_USER)cbUsers.SelectedIndex;
            if (_Cnc.CheckUserPassword(_User, tbPass.Text))
            {
                pbChangeStatus.Image = Resources.Warning;
                tbNewPass.Text = tbNewPassAgain.Text = "";
                pnlChangePass.Visible = true;
                lbUserMonitorHeader.Text = _MessageChangePassword;
                Refresh();
                tbNewPass.Focus();
            }
            else
            {
                pbStatus.Image = Resources.Error;
                tmValidUser.Enabled = true;
            }
        }

        /// <summary>
        /// OK on the login panel has two meanings. Picking the user who is already active means a
        /// password change, so the password is only checked and the change panel opens. Picking
        /// another user tries to switch to that user through _Cnc.SetUser.
        /// </summary>
        private void btnPassOk_Click(object sender, EventArgs e)
        {
            if (_Cnc.CH1 == null) return;

            // If user is the same
            if ((int)_CurrentUser == cbUsers.SelectedIndex)
            {
                // Method to validate a user
                if (_Cnc.CheckUserPassword(_CurrentUser, tbPass.Text))
                {
                    pbChangeStatus.Image = Resources.Warning;
                    tbNewPass.Text = tbNewPassAgain.Text = "";
                    pnlChangePass.Visible = true;
                    lbUserMonitorHeader.Text = _MessageChangePassword;
                    tbNewPass.Focus();
                    Refresh();
                }
                else
                {
                    pbStatus.Image = Resources.Error;
                    tmValidUser.Enabled = true;
                    // Message 13 is shown for 2000 ms in the warning monitor; the timer runs, but
                    // with _Validation still NOK it only stops itself.
                    _Cnc.warningMonitor1.WarningMessage(TranslationMessage(13), 2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                }
            }
            else // If the user isn't the same, go ahead
            {
                // Get the user
                _User = (Cnc.Cnc.MODE_USER)cbUsers.SelectedIndex;
                if (_Cnc.SetUser(_User, tbPass.Text))
                {
                    pbStatus.Image = Resources.OK;
                    _Validation = ValidUser.OK;
                }
                else
                {
                    pbStatus.Image = Resources.Error;
                    _Cnc.warningMonitor1.WarningMessage(TranslationMessage(13), 2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                }
                // The timer starts on both outcomes. After 1000 ms it closes the screen only if
                // SetUser succeeded, so the OK icon stays visible for about a second first.
                tmValidUser.Enabled = true;
            }
        }
        #endregion

        #region Events

        private void pbStatus_Click(object sender, EventArgs e)
        {
        }

        private void tmValidUser_Tick(object sender, EventArgs e)
        {
            // Disabling first makes the timer one-shot, so the tick does not repeat every second.
            tmValidUser.Enabled = false;
            if (_Validation == ValidUser.OK) UserMonitorHide();
        }

        #endregion
        #region Validation Actions
        private void btnCancel_Click(object sender, EventArgs e)
        {
            UserMonitorHide();
        }
        #endregion

        #region Change Password Actions
        private void btnCancelChange_Click(object sender, EventArgs e)
        {
            UserMonitorHide();
        }

        /// <summary>
        /// Changes the password of the user picked in cbUsers. The old password is still the text
        /// in tbPass from the login panel, because opening the change panel does not clear it.
        /// </summary>
        private void btnChangePassOk_Click(object sender, EventArgs e)
        {
            if (_Cnc.CH1 == null) return;

            // Both entries must match exactly; on a mismatch _Cnc is never called.
            if (tbNewPass.Text != tbNewPassAgain.Text)
            {
                pbChangeStatus.Image = Resources.Error;
                _Cnc.warningMonitor1.WarningMessage(TranslationMessage(12), 2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
            }
            else
            {
                _User = (Cnc.Cnc.MODE_USER)cbUsers.SelectedIndex;
                // Change the password
                if (_Cnc.ChangeUserPassword(_User, tbPass.Text, tbNewPass.Text))
                {
                    pbChangeStatus.Image = Resources.OK;
                    // Refresh paints the OK icon at once, because the Sleep below blocks the UI
                    // thread for half a second and no paint message is handled in the meantime.
                    pbChangeStatus.Refresh();
                    // To check the picture
                    System.Threading.Thread.Sleep(500);
                    _Cnc.warningMonitor1.WarningMessage(TranslationMessage(11), 2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                    // The old password is cleared and the login panel restored before closing
                    // through btnCancel_Click.
                    tbPass.Text = "";
                    pnlChangePass.Visible = false;
                    lbUserMonitorHeader.Text = _MessageChangeUser;
                    btnCancel_Click(null, null);
                }
                else
                {
                    pbChangeStatus.Image = Resources.Error;
                    _Cnc.warningMonitor1.WarningMessage(TranslationMessage(12), 2000, WarningMonitor.WarningMonitor.MESSAGE_TYPE.WARNING);
                }
            }
        }

        #endregion

        #region Screen actions
        private void cbs_EditionEnter(object sender, EventArgs e)
        {
            _ComboBrowsing = true;
        }

        private void cbs_EditionLeave(object sender, EventArgs e)
        {
            _ComboBrowsing = false;
        }

        protected override void _Cnc_KeyPressed(object sender, CncKeyPressEventArgs e)
        {
            // Keypad mapping: down focuses the second field of the visible panel and up the first;
            // NO_ENT and END cancel like btnCancel, and ENT confirms. Other keys are ignored.
            switch ((Cnc.Cnc.VK_BRANELOR)e.KeyCode)
            {
                case Components.Cnc.Cnc.VK_BRANELOR.KEY_NAV_DOWN: // right
                    navigateItemsRight();
                    break;
                case Components.Cnc.Cnc.VK_BRANELOR.KEY_NAV_UP: // left
                    navigateItemsLeft();
                    break;
                case Components.Cnc.Cnc.VK_BRANELOR.KEY_NAV_NO_ENT:
                case Components.Cnc.Cnc.VK_BRANELOR.KEY_NAV_END:
                    btnCancel_Click(null, null);
                    break;
                case Components.Cnc.Cnc.VK_BRANELOR.KEY_NAV_ENT:
                    navigateItemEnter();
                    break;
            }
        }
        private void navigateItemsLeft()
        {
            // Because pnlPass stays visible under pnlChangePass, both branches run during a
            // password change, and the second Focus call, on tbNewPass, wins.
            if (!_ComboBrowsing)
            {
                if (pnlPass.Visible)
                {
                    cbUsers.Focus();
                    UserFocus();
                }
                if (pnlChangePass.Visible)
                {
                    tbNewPass.Focus();
                    UserFocus();
                }
            }
        }

        private void navigateItemsRight()
        {
            // During a password change both branches run here too, so focus ends on
            // tbNewPassAgain.
            if (!_ComboBrowsing)
            {
                if (pnlPass.Visible)
                {
                    tbPass.Focus();
                    PassFocus();
                }
                if (pnlChangePass.Visible)
                {
                    tbNewPassAgain.Focus();
                    UserFocus();
                }
            }
        }

        private void navigateItemEnter()
        {
            // The change panel is checked first because pnlPass is also visible while it is shown.
            if (pnlChangePass.Visible)
                btnChangePassOk_Click(null, null);
            else
            {
                // On the login panel, Enter does nothing while cbUsers has focus or is in edition
                // mode, so Enter on the combo does not submit the password.
                if (!_ComboBrowsing && !cbUsers.Focused && pnlPass.Visible)
                {
                    tbPass.Focus();
                    btnPassOk_Click(null, null);
                }
            }
        }

        /// <summary>
        /// The same header strings are reused by UserMonitorShow, the OK handlers and
        /// _Cnc_ScreenSelected to switch the header between the two panels.
        /// </summary>
        protected override void _Cnc_LanguageUpdate()
        {
            lbUser.Text = TranslationMessage(0); // User
            lbPassword.Text = TranslationMessage(1); // Password
            btnCancel.Text = TranslationMessage(3);
            btnPassOk.Text = TranslationMessage(4);
            lbNewPassword.Text = TranslationMessage(5); //"New Password";
            lbRepeatNewPassword.Text = TranslationMessage(6); //"Repeat New Password";
            btnCancelChange.Text = TranslationMessage(7); //"Cancel";
            btnChangePassOk.Text = TranslationMessage(8); // "Ok";
            _MessageChangeUser = TranslationMessage(9); //"Change Current User";
            _MessageChangePassword = TranslationMessage(10); // "Change Password";
            lbUserMonitorHeader.Text = _MessageChangeUser;
        }

        protected override void _Cnc_CncInitialized(object sender, EventArgs e)
        {
            // _ScnParent is null when the direct parent is not a Screen, and _Cnc_ScreenSelected
            // moves and sizes this parent, so the control has to be placed directly on a Screen.
            _ScnParent = this.Parent as Screen.Screen;
            // Fix Colors
            _Cnc_ScreenUpdate();
        }
        protected override void _Cnc_ScreenChanged()
        {
            // The dropdown of cbUsers is blocked while focus is outside the current screen.
            if (IsFocusInCurrentScreen())
            {
                cbUsers.BlockDropDown = false;
            }
            else
            {
                cbUsers.BlockDropDown = true;
            }
        }
        protected override void _Cnc_ScreenSelected()
        {
            if (IsFocusInCurrentScreen())
            {
                cbUsers.BlockDropDown = false;
            }
            else
            {
                cbUsers.BlockDropDown = true;
            }
            // Places the parent Screen at the right of the CNC window, left of the vertical
            // softkeys with a 5 px margin and just below the warning monitor and vertical spacing,
            // then fits it to this control.
            _ScnParent.Location = new Point((_Cnc.Left + _Cnc.Width) - _Cnc.VerticalSoftkeysWidth - Width - 5, _Cnc.Top + _Cnc.WarningMonitorHeigth + _Cnc.VerticalSpace + 5);
            _ScnParent.Size = new Size(Width, Height);
            // _CurrentUser is refreshed on every selection; btnPassOk_Click compares the combo
            // index against it.
            _Cnc.GetUser(ref _CurrentUser);
            _Validation = ValidUser.NOK;
            pbStatus.Image = Resources.Warning;
            tbNewPass.Text = tbNewPassAgain.Text = tbPass.Text = "";
            pnlPass.Visible = true;
            pnlChangePass.Visible = false;
            lbUserMonitorHeader.Text = _MessageChangeUser;
            // Index 1 is preselected, and navigateItemsRight then moves focus to the password box
            // unless _ComboBrowsing is still set.
            cbUsers.SelectedIndex = 1;
            navigateItemsRight();
        }
        #endregion


        #region Focusing
        private void PassFocus()
        {

        }
        private void UserFocus()
        {

        }
        private void tbPass_Enter(object sender, EventArgs e)
        {
            // The Enter events of tbPass and cbUsers route to the focus hooks above.
            PassFocus();
        }
        private void cbUsers_Enter(object sender, EventArgs e)
        {
            UserFocus();
        }
        #endregion

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns tmValidUser; child controls are disposed
            // by base.Dispose.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlChangePass = new System.Windows.Forms.Panel();
            btnChangePassOk = new ButtonEx.ButtonEx();
            btnCancelChange = new ButtonEx.ButtonEx();
            pbChangeStatus = new PictureBoxEx.PictureBoxEx();
            lbNewPassword = new System.Windows.Forms.Label();
            tbNewPass = new NumberBox.NumberBox();
            tbNewPassAgain = new NumberBox.NumberBox();
            lbRepeatNewPassword = new System.Windows.Forms.Label();
            tmValidUser = new System.Windows.Forms.Timer(components);
            pnlPass = new System.Windows.Forms.Panel();
            cbUsers = new ComboBoxEx.ComboBoxEx();
            btnPassOk = new ButtonEx.ButtonEx();
            btnCancel = new ButtonEx.ButtonEx();
            lbPassword = new System.Windows.Forms.Label();
            tbPass = new NumberBox.NumberBox();
            pbStatus = new PictureBoxEx.PictureBoxEx();
            lbUser = new System.Windows.Forms.Label();
            pnUserMonitorHeader = new CncPanelEx.CncPanelEx();
            lbUserMonitorHeader = new System.Windows.Forms.Label();
            pnlChangePass.SuspendLayout();
            pnlPass.SuspendLayout();
            pnUserMonitorHeader.SuspendLayout();
            SuspendLayout();
            // 
            // pnlChangePass
            // 
            pnlChangePass.Controls.Add(btnChangePassOk);
            pnlChangePass.Controls.Add(btnCancelChange);
            pnlChangePass.Controls.Add(pbChangeStatus);
            pnlChangePass.Controls.Add(lbNewPassword);
            pnlChangePass.Controls.Add(tbNewPass);
            pnlChangePass.Controls.Add(tbNewPassAgain);
            pnlChangePass.Controls.Add(lbRepeatNewPassword);
            pnlChangePass.Location = new System.Drawing.Point(3, 179);
            pnlChangePass.Name = "pnlChangePass";
            pnlChangePass.Size = new System.Drawing.Size(366, 123);
            pnlChangePass.TabIndex = 6;
            pnlChangePass.Visible = false;
            // 
            // btnChangePassOk
            // 
            btnChangePassOk.BackColor = System.Drawing.Color.LightGray;
            btnChangePassOk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            btnChangePassOk.BT_AutoUpdateText = true;
            btnChangePassOk.BT_BackColor = System.Drawing.Color.LightGray;
            btnChangePassOk.BT_BorderColor = System.Drawing.Color.Gray;
            btnChangePassOk.BT_BorderWidth = 1;
            btnChangePassOk.BT_CodeToExecute = "";
            btnChangePassOk.BT_ForeColor = System.Drawing.Color.Black;
            btnChangePassOk.BT_Image = "";
            btnChangePassOk.BT_RunScriptOnClick = "";
            btnChangePassOk.BT_Text = "OK";
            btnChangePassOk.BT_TextAlign = ButtonEx.ButtonEx.TextAlign.Left;
            btnChangePassOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            btnChangePassOk.Location = new System.Drawing.Point(242, 81);
            btnChangePassOk.Name = "btnChangePassOk";
            btnChangePassOk.Picture = Properties.Resources.Key_ENTER;
            btnChangePassOk.Size = new System.Drawing.Size(121, 32);
            btnChangePassOk.TabIndex = 21;
            btnChangePassOk.Text = "OK";
            btnChangePassOk.Click += btnChangePassOk_Click;
            // 
            // btnCancelChange
            // 
            btnCancelChange.BackColor = System.Drawing.Color.LightGray;
            btnCancelChange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            btnCancelChange.BT_AutoUpdateText = true;
            btnCancelChange.BT_BackColor = System.Drawing.Color.LightGray;
            btnCancelChange.BT_BorderColor = System.Drawing.Color.Gray;
            btnCancelChange.BT_BorderWidth = 1;
            btnCancelChange.BT_CodeToExecute = "";
            btnCancelChange.BT_ForeColor = System.Drawing.Color.Black;
            btnCancelChange.BT_Image = "";
            btnCancelChange.BT_RunScriptOnClick = "";
            btnCancelChange.BT_Text = "Cancel";
            btnCancelChange.BT_TextAlign = ButtonEx.ButtonEx.TextAlign.Left;
            btnCancelChange.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            btnCancelChange.Location = new System.Drawing.Point(115, 81);
            btnCancelChange.Name = "btnCancelChange";
            btnCancelChange.Picture = Properties.Resources.Key_NOENTER;
            btnCancelChange.Size = new System.Drawing.Size(121, 32);
            btnCancelChange.TabIndex = 20;
            btnCancelChange.Text = "Cancel";
            btnCancelChange.Click += btnCancelChange_Click;
            // 
            // pbChangeStatus
            // 
            pbChangeStatus.Image = Properties.Resources.Warning;
            pbChangeStatus.Location = new System.Drawing.Point(298, 17);
            pbChangeStatus.Name = "pbChangeStatus";
            pbChangeStatus.Size = new System.Drawing.Size(55, 55);
            pbChangeStatus.TabIndex = 9;
            pbChangeStatus.TabStop = false;
            // 
            // lbNewPassword
            // 
            lbNewPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbNewPassword.Location = new System.Drawing.Point(4, 17);
            lbNewPassword.Name = "lbNewPassword";
            lbNewPassword.Size = new System.Drawing.Size(96, 20);
            lbNewPassword.TabIndex = 11;
            lbNewPassword.Text = "Nova Senha";
            // 
            // tbNewPass
            // 
            tbNewPass.ControlSelected = System.Drawing.Color.Empty;
            tbNewPass.DigitsInteger = 0;
            tbNewPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbNewPass.Location = new System.Drawing.Point(133, 11);
            tbNewPass.Name = "tbNewPass";
            tbNewPass.NumberIsFormatted = true;
            tbNewPass.PasswordChar = '*';
            tbNewPass.Size = new System.Drawing.Size(154, 29);
            tbNewPass.TabIndex = 10;
            tbNewPass.UseSystemPasswordChar = true;
            tbNewPass.ValueMaximum = 99999F;
            tbNewPass.ValueMinimum = 0F;

            // 
            // tbNewPassAgain
            // 
            tbNewPassAgain.ControlSelected = System.Drawing.Color.Empty;
            tbNewPassAgain.DigitsInteger = 0;
            tbNewPassAgain.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbNewPassAgain.Location = new System.Drawing.Point(133, 46);
            tbNewPassAgain.Name = "tbNewPassAgain";
            tbNewPassAgain.NumberIsFormatted = true;
            tbNewPassAgain.PasswordChar = '*';
            tbNewPassAgain.Size = new System.Drawing.Size(154, 29);
            tbNewPassAgain.TabIndex = 7;
            tbNewPassAgain.UseSystemPasswordChar = true;
            tbNewPassAgain.ValueMaximum = 99999F;
            tbNewPassAgain.ValueMinimum = 0F;

            // 
            // lbRepeatNewPassword
            // 
            lbRepeatNewPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbRepeatNewPassword.Location = new System.Drawing.Point(3, 52);
            lbRepeatNewPassword.Name = "lbRepeatNewPassword";
            lbRepeatNewPassword.Size = new System.Drawing.Size(112, 20);
            lbRepeatNewPassword.TabIndex = 8;
            lbRepeatNewPassword.Text = "Repetir Senha";
            // 
            // tmValidUser
            // 
            tmValidUser.Interval = 1000;
            tmValidUser.Tick += tmValidUser_Tick;
            // 
            // pnlPass
            // 
            pnlPass.Controls.Add(cbUsers);
            pnlPass.Controls.Add(btnPassOk);
            pnlPass.Controls.Add(btnCancel);
            pnlPass.Controls.Add(lbPassword);
            pnlPass.Controls.Add(tbPass);
            pnlPass.Controls.Add(pbStatus);
            pnlPass.Controls.Add(lbUser);
            pnlPass.Location = new System.Drawing.Point(3, 45);
            pnlPass.Name = "pnlPass";
            pnlPass.Size = new System.Drawing.Size(366, 128);
            pnlPass.TabIndex = 9;
            // 
            // cbUsers
            // 
            cbUsers.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            cbUsers.FormattingEnabled = true;
            cbUsers.Location = new System.Drawing.Point(136, 10);
            cbUsers.Name = "cbUsers";
            cbUsers.Size = new System.Drawing.Size(151, 32);
            cbUsers.TabIndex = 20;
            cbUsers.Tag = null;
            cbUsers.EditionEnter += cbs_EditionEnter;
            cbUsers.EditionLeave += cbs_EditionLeave;
            cbUsers.Enter += cbUsers_Enter;
            // 
            // btnPassOk
            // 
            btnPassOk.BackColor = System.Drawing.Color.LightGray;
            btnPassOk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            btnPassOk.BT_AutoUpdateText = true;
            btnPassOk.BT_BackColor = System.Drawing.Color.LightGray;
            btnPassOk.BT_BorderColor = System.Drawing.Color.Gray;
            btnPassOk.BT_BorderWidth = 1;
            btnPassOk.BT_CodeToExecute = "";
            btnPassOk.BT_ForeColor = System.Drawing.Color.Black;
            btnPassOk.BT_Image = "";
            btnPassOk.BT_RunScriptOnClick = "";
            btnPassOk.BT_Text = "OK";
            btnPassOk.BT_TextAlign = ButtonEx.ButtonEx.TextAlign.Left;
            btnPassOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            btnPassOk.Location = new System.Drawing.Point(242, 88);
            btnPassOk.Name = "btnPassOk";
            btnPassOk.Picture = Properties.Resources.Key_ENTER;
            btnPassOk.Size = new System.Drawing.Size(121, 32);
            btnPassOk.TabIndex = 19;
            btnPassOk.Text = "OK";
            btnPassOk.Click += btnPassOk_Click;
            // 
            // btnCancel
            // 
            btnCancel.BackColor = System.Drawing.Color.LightGray;
            btnCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            btnCancel.BT_AutoUpdateText = true;
            btnCancel.BT_BackColor = System.Drawing.Color.LightGray;
            btnCancel.BT_BorderColor = System.Drawing.Color.Gray;
            btnCancel.BT_BorderWidth = 1;
            btnCancel.BT_CodeToExecute = "";
            btnCancel.BT_ForeColor = System.Drawing.Color.Black;
            btnCancel.BT_Image = "";
            btnCancel.BT_RunScriptOnClick = "";
            btnCancel.BT_Text = "Cancel";
            btnCancel.BT_TextAlign = ButtonEx.ButtonEx.TextAlign.Left;
            btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            btnCancel.Location = new System.Drawing.Point(115, 88);
            btnCancel.Name = "btnCancel";
            btnCancel.Picture = Properties.Resources.Key_NOENTER;
            btnCancel.Size = new System.Drawing.Size(121, 32);
            btnCancel.TabIndex = 18;
            btnCancel.Text = "Cancel";
            btnCancel.Click += btnCancel_Click;
            // 
            // lbPassword
            // 
            lbPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbPassword.Location = new System.Drawing.Point(44, 59);
            lbPassword.Name = "lbPassword";
            lbPassword.Size = new System.Drawing.Size(56, 20);
            lbPassword.TabIndex = 14;
            lbPassword.Text = "Senha";
            // 
            // tbPass
            // 
            tbPass.ControlSelected = System.Drawing.Color.Empty;
            tbPass.DigitsInteger = 0;
            tbPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbPass.Location = new System.Drawing.Point(136, 53);
            tbPass.MaxLength = 16;
            tbPass.Name = "tbPass";
            tbPass.NumberIsFormatted = true;
            tbPass.PasswordChar = '*';
            tbPass.Size = new System.Drawing.Size(151, 29);
            tbPass.TabIndex = 13;
            tbPass.UseSystemPasswordChar = true;
            tbPass.ValueMaximum = 99999F;
            tbPass.ValueMinimum = 0F;

            tbPass.Enter += tbPass_Enter;
            // 
            // pbStatus
            // 
            pbStatus.Image = Properties.Resources.Warning;
            pbStatus.Location = new System.Drawing.Point(298, 17);
            pbStatus.Name = "pbStatus";
            pbStatus.Size = new System.Drawing.Size(55, 55);
            pbStatus.TabIndex = 17;
            pbStatus.TabStop = false;
            // 
            // lbUser
            // 
            lbUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbUser.Location = new System.Drawing.Point(28, 16);
            lbUser.Name = "lbUser";
            lbUser.Size = new System.Drawing.Size(72, 20);
            lbUser.TabIndex = 11;
            lbUser.Text = "Usuários";
            // 
            // pnUserMonitorHeader
            // 
            pnUserMonitorHeader.BackColor = System.Drawing.Color.LightGray;
            pnUserMonitorHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnUserMonitorHeader.Controls.Add(lbUserMonitorHeader);
            pnUserMonitorHeader.BorderColor = System.Drawing.Color.DarkGray;
            pnUserMonitorHeader.BorderThickness = 0;
            pnUserMonitorHeader.HeaderBottomHeight = 0;
            pnUserMonitorHeader.HeaderLeftWidth = 0;
            pnUserMonitorHeader.HeaderRightWidth = 0;
            pnUserMonitorHeader.HeadersColor = System.Drawing.Color.SteelBlue;
            pnUserMonitorHeader.HeaderTopHeight = 0;
            pnUserMonitorHeader.Location = new System.Drawing.Point(-1, -1);
            pnUserMonitorHeader.Name = "pnUserMonitorHeader";
            pnUserMonitorHeader.Size = new System.Drawing.Size(366, 37);
            pnUserMonitorHeader.TabIndex = 10;
            // 
            // lbUserMonitorHeader
            // 
            lbUserMonitorHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbUserMonitorHeader.Location = new System.Drawing.Point(3, 7);
            lbUserMonitorHeader.Name = "lbUserMonitorHeader";
            lbUserMonitorHeader.Size = new System.Drawing.Size(195, 20);
            lbUserMonitorHeader.TabIndex = 15;
            lbUserMonitorHeader.Text = "Change Current User";
            // 
            // UserMonitor
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Controls.Add(pnUserMonitorHeader);
            Controls.Add(pnlChangePass);
            Controls.Add(pnlPass);
            Name = "UserMonitor";
            Size = new System.Drawing.Size(376, 314);
            pnlChangePass.ResumeLayout(false);
            pnlChangePass.PerformLayout();
            pnlPass.ResumeLayout(false);
            pnlPass.PerformLayout();
            pnUserMonitorHeader.ResumeLayout(false);
            ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private NumberBox.NumberBox tbNewPass;
        private NumberBox.NumberBox tbNewPassAgain;
        /// <summary>
        /// tbPass accepts at most 16 characters; it and both new-password boxes mask input with
        /// '*'.
        /// </summary>
        private NumberBox.NumberBox tbPass;
        private System.Windows.Forms.Panel pnlChangePass;
        private System.Windows.Forms.Label lbNewPassword;
        private System.Windows.Forms.Label lbRepeatNewPassword;
        /// <summary>
        /// Has an interval of 1000 ms; it is enabled only by the password handlers and disabled by
        /// its own tick.
        /// </summary>
        private System.Windows.Forms.Timer tmValidUser;
        private System.Windows.Forms.Panel pnlPass;
        private PictureBoxEx.PictureBoxEx pbChangeStatus;
        private System.Windows.Forms.Label lbPassword;
        private PictureBoxEx.PictureBoxEx pbStatus;
        private System.Windows.Forms.Label lbUser;
        private ButtonEx.ButtonEx btnChangePassOk;
        private ButtonEx.ButtonEx btnCancelChange;
        private ButtonEx.ButtonEx btnPassOk;
        private ButtonEx.ButtonEx btnCancel;
        private CncPanelEx.CncPanelEx pnUserMonitorHeader;
        private System.Windows.Forms.Label lbUserMonitorHeader;
        private ComboBoxEx.ComboBoxEx cbUsers;

        #endregion
    }
}

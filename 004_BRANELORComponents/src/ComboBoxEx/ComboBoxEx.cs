/*
 * Extends the WinForms ComboBox into a keyboard-driven picker. While the list is closed every key
 * except Return is suppressed, and Return opens the list. While it is open, digit keys jump
 * straight to an item and Escape restores the selection held when the list opened. Opening and
 * closing raise EditionEnter and EditionLeave, so a form can tell when editing starts and stops;
 * the key, dropdown and selection handlers share the _SelectedIndex snapshot and the
 * _SelectedIndexToSave flag, so they depend on the order in which the control raises them. Many
 * inherited properties are re-declared with Browsable(false) to hide them from the designer, and
 * BindingContext is redirected to a private instance.
 */
using System;
using System.ComponentModel;

using System.Windows.Forms;
using System.Drawing;
using System.Collections;


namespace BRANELOR.Components.ComboBoxEx
{
    public class ComboBoxEx : ComboBox
    {
        public const Int32 CB_GETDROPPEDSTATE = 0x0157;
        public const Int32 CB_SHOWDROPDOWN = 0x014F;
        private new System.Collections.ArrayList _Items = new System.Collections.ArrayList();
        private string[] collection;
        /// <summary>
        /// Selection captured in OnDropDown each time the list opens; Escape writes it back to
        /// SelectedIndex, so an item picked with arrows or digits while the list is open is undone.
        /// </summary>
        private int _SelectedIndex;
        /// <summary>
        /// Set by every selection change, including changes made by this class, and cleared when
        /// the list closes, when Escape reverts, or when Return is pressed with the list open.
        /// </summary>
        private bool _SelectedIndexToSave;
        /// <summary>
        /// Per-instance binding context returned by the BindingContext override, so the control
        /// does not fall back to the one its parent supplies.
        /// </summary>
        private BindingContext _binding = new BindingContext();

        public ComboBoxEx()
        {
            // Sets a bold 12-point font and turns off drag-and-drop; AllowDrop goes through the
            // hidden property below to the base control.
            this.Font = new Font("Microsoft Sans Serif", 12, FontStyle.Bold);
            this.AllowDrop = false;
        }
        /// <summary>
        /// When true, SetDroppedDown ignores requests, and OnKeyDown and OnKeyPress return right
        /// after their base handler, leaving keys unsuppressed; OnKeyUp does not check it.
        /// </summary>
        public bool BlockDropDown = false;
        
        /// <summary>
        /// Skipping the base call means LostFocus subscribers are not notified while the list is
        /// open.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            // avoid a lost focus event
            if (!this.GetDroppedDown())
                base.OnLostFocus(e);
         }
         
        public bool GetDroppedDown()
        {
            // Reads the base DroppedDown state; the key handlers use it to choose between the
            // closed and open behaviour.
            return this.DroppedDown;
        }
        public void SetDroppedDown(bool value)
        {
            // Programmatic open and close, used by OnKeyPress, are refused while BlockDropDown is
            // set.
            if (BlockDropDown)
                return;

            this.DroppedDown = value;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The base handler runs first, so KeyDown subscribers see every key before any
            // suppression below.
            base.OnKeyDown(e);
            if (BlockDropDown)
                return;

            if (!GetDroppedDown())
            {
                // With the list closed, every key but Return is marked handled and its KeyPress
                // suppressed, so only Return reaches OnKeyPress, where it opens the list.
                if(e.KeyCode != Keys.Return)
                   e.SuppressKeyPress = true;
            }
            else
            {
                // With the list open, only Return, Up, Down and Escape pass through, for
                // confirming, moving and cancelling; all other keys are suppressed.
                if (e.KeyCode != Keys.Return && e.KeyCode != Keys.Up && e.KeyCode != Keys.Down && e.KeyCode!= Keys.Escape )
                    e.SuppressKeyPress = true;

                // Digit keys pick an item by position: NumPad3 has KeyValue 99, so 99 - 96 = 3
                // selects the fourth item, but only when Items.Count is at least 4; otherwise the
                // key is ignored. Only indexes 0 to 9 are reachable this way.
                if (e.KeyValue >= 96 && e.KeyValue <= 105 && e.KeyValue - 96 < Items.Count)  //Keypad
                     this.SelectedIndex = (e.KeyValue - 96);
                else if (e.KeyValue >= 48 && e.KeyValue <= 57 && (e.KeyValue - 48) < Items.Count)  //Numeric keys
                     this.SelectedIndex = (e.KeyValue - 48);
            }
        }
       
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            // Repeats the closed-list suppression on key release.
            if (!GetDroppedDown())
            {
                if (e.KeyCode != Keys.Return)
                    e.SuppressKeyPress = true;                
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (BlockDropDown)
                return;

            // Keys values convert to their characters: Return gives the carriage return (13) and
            // Escape the escape character (27), which is what KeyChar carries.
            char[] key1 = {System.Convert.ToChar(Keys.Return)};
            char[] key2 = {System.Convert.ToChar(Keys.Escape)};

            // Return on a closed list opens it and raises EditionEnter; Handled stops the base
            // control from processing this Return.
            if (e.KeyChar == key1[0] && GetDroppedDown() == false)
            {
                this.SetDroppedDown(true);
                this.OnEditionEnter(new EventArgs());
                e.Handled = true;
            }
            else if (e.KeyChar == key1[0] && GetDroppedDown())
            {
                // Return on an open list only clears the pending-change flag; the key is left
                // unhandled.
                if (this._SelectedIndexToSave)
                {
                    this._SelectedIndexToSave = false;
               }
            }
            else if (e.KeyChar == key2[0] && GetDroppedDown())
            {
                // Escape reverts to the selection captured when the list opened, then closes the
                // list and raises EditionLeave.
                this.SelectedIndex = this._SelectedIndex;
                this.SetDroppedDown(false);
                this.OnEditionLeave(new EventArgs());
                e.Handled = true;
                // Cleared last because assigning SelectedIndex above goes through
                // OnSelectedIndexChanged, which sets the flag again when the index changes.
                this._SelectedIndexToSave = false;
            }
        }
        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
            // Every close the control reports raises EditionLeave after the base DropDownClosed
            // event and discards the pending-change flag.
            this.OnEditionLeave(new EventArgs());
            this._SelectedIndexToSave = false;
        }
        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            this.OnEditionEnter(new EventArgs());
            // The snapshot is taken after the base DropDown event and EditionEnter subscribers
            // have run, so a selection they change becomes the value Escape returns to.
            this._SelectedIndex = this.SelectedIndex;
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // Runs for every change, from the user or from code such as the Escape revert, and
            // marks the selection as changed.
            this._SelectedIndexToSave = true;
        }

            #region EditionEnter & EditionLeave Events
        
        /// <summary>
        /// Same signature as EventHandler; EditionEnter is raised through OnEditionEnter when the
        /// list opens.
        /// </summary>
        public delegate void EditionEnterTest(object sender, EventArgs e);
        public event EditionEnterTest EditionEnter;

        public delegate void EditionLeaveTest(object sender, EventArgs e);
        public event EditionLeaveTest EditionLeave;

        protected virtual void OnEditionEnter(EventArgs e)
        {
            // Protected virtual so a subclass can act around the subscribers; the null check skips
            // raising when nobody has subscribed.
            if (EditionEnter != null)
                EditionEnter(this, e);
        }
        protected virtual void OnEditionLeave(EventArgs e)
        {
            if (EditionLeave != null)
                EditionLeave(this, e);
        }
        #endregion



        #region Hiding Properties

        /**************************************************************************
         * base.AccessibleDescription (-)           
        /**************************************************************************/
        [Browsable(false)]
        public new string AccessibleDescription
        {
            // Each property in this region re-declares an inherited one with Browsable(false),
            // hiding it from the designer's property grid while passing reads and writes straight
            // to the base.
            get { return base.AccessibleDescription; }
            set { base.AccessibleDescription = value; }
        }
        /**************************************************************************
         * base.AccessibleName (-)           
        /**************************************************************************/
        [Browsable(false)]
        public new string AccessibleName
        {
            get { return base.AccessibleName; }
            set { base.AccessibleName = value; }
        }
        /**************************************************************************
         * base.AccessibleRole (-)           
        /**************************************************************************/
        [Browsable(false)]
        public new AccessibleRole AccessibleRole
        {
            get { return base.AccessibleRole; }
            set { base.AccessibleRole = value; }
        }
        /**************************************************************************
         * base.Cursor (-)           
        /**************************************************************************/
        [Browsable(false)]
        public override Cursor Cursor
        {
            get { return base.Cursor; }
            set { base.Cursor = value; }
        }
        /**************************************************************************
         * base.Text (-)           
        /**************************************************************************/
        [Browsable(false)]
        new public string Text
        {
            // Only a setter is declared, so code holding a ComboBoxEx reference can assign Text
            // but must use a ComboBox or Control reference to read it.
            set { base.Text = value; }
        }
        /**************************************************************************
         * base.AllowDrop (-)           
        /**************************************************************************/
        [Browsable(false)]
        public new bool AllowDrop
        {
            get { return base.AllowDrop; }
            set { base.AllowDrop = value; }
        }
        /**************************************************************************
         * base.UseWaitCursor (-)           
        /**************************************************************************/
        [Browsable(false)]
        public new bool UseWaitCursor
        {
            get { return base.UseWaitCursor; }
            set { base.UseWaitCursor = value; }
        }

        /**************************************************************************
         * base.ContextMenuStrip (-)           
        /**************************************************************************/
        [Browsable(false)]
        public new ContextMenuStrip ContextMenuStrip
        {
            get { return base.ContextMenuStrip; }
            set { base.ContextMenuStrip = value; }
        }
        /**************************************************************************
         * base.DrawMode (-)           
        /**************************************************************************/
        [Browsable(false)]
        public new DrawMode DrawMode
        {
            get { return base.DrawMode; }
            set { base.DrawMode = value; }
        }
        /**************************************************************************
         * base.ImeMode (-)           
        /**************************************************************************/
        [Browsable(false)]
        public new ImeMode ImeMode
        {
            get { return base.ImeMode; }
            set { base.ImeMode = value; }
        }
        /**************************************************************************
         * base.IntegralHeight (-)           
        /**************************************************************************/
        [Browsable(false)]
        public new bool IntegralHeight
        {
            get { return base.IntegralHeight; }
            set { base.IntegralHeight = value; }
        }
        /**************************************************************************
         * base.Tag (-)           
        /**************************************************************************/
        [Browsable(false)]
        public new string Tag
        {
            // Narrowed to string: the getter casts, so a non-string object stored through a
            // Control reference makes this getter throw InvalidCastException, while null passes
            // the cast.
            get { return (string)base.Tag; }
            set { base.Tag = value; }
        }
        /**************************************************************************
         * base.TabIndex (-)           
        /**************************************************************************/
        [Browsable(false)]
        public new int  TabIndex
        {
            get { return base.TabIndex; }
            set { base.TabIndex = value; }
        }
        /**************************************************************************
         * base.TabStop (-)           
        /**************************************************************************/
        [Browsable(false)]
        public new bool TabStop
        {
            get { return base.TabStop; }
            set { base.TabStop = value; }
        }
        /**************************************************************************
         * base.Sorted (-)           
        /**************************************************************************/
        [Browsable(false)]
        public new bool Sorted
        {
            get { return base.Sorted; }
            set { base.Sorted = value; }
        }
        /**************************************************************************
         * base.Items (-)           
        /**************************************************************************/
        [Browsable(false)]
        public new ComboBox.ObjectCollection Items
        {
            // Reads return the base collection, so items are still added and removed through its
            // own methods.
            get { return base.Items; }
            // Assignment is accepted and the value discarded.
            set { }
            
        }
        /**************************************************************************
         * base.CausesValidation (-)           
        /**************************************************************************/
        [Browsable(false)]
        public new bool CausesValidation
        {
            get { return base.CausesValidation; }
            set { base.CausesValidation = value; }
        }
        /**************************************************************************
         * base.DataSource (-)           
        /**************************************************************************/
        [Browsable(false)]
        public new object DataSource
        {
            get { return base.DataSource; }
            set { base.DataSource = value; }
        }
        /**************************************************************************
         * base.DisplayMember (-)           
        /**************************************************************************/
        [Browsable(false)]
        public new string DisplayMember
        {
            get { return base.DisplayMember; }
            set { base.DisplayMember = value; }
        }
        /**************************************************************************
         * base.ValueMember (-)           
        /**************************************************************************/
        [Browsable(false)]
        public new string ValueMember
        {
            get { return base.ValueMember; }
            set { base.ValueMember = value; }
        }
        /**************************************************************************
         * base.MaximumSize (-)           
        /**************************************************************************/
        [Browsable(false)]
        public override Size MaximumSize
        {
            get { return base.MaximumSize; }
            set { base.MaximumSize = value; }
        }
        /**************************************************************************
         * base.MinimumSize (-)           
        /**************************************************************************/
        [Browsable(false)]
        public override Size MinimumSize
        {
            get { return base.MinimumSize; }
            set { base.MinimumSize = value; }
        }
        /**************************************************************************
         * base.AutoCompleteCustomSource (-)           
        /**************************************************************************/
        [Browsable(false)]
        public AutoCompleteStringCollection AutoCompleteCustomSource
        {
            get { return base.AutoCompleteCustomSource; }
            set { base.AutoCompleteCustomSource = value; }
        }
        /**************************************************************************
         * base.AutoCompleteMode (-)           
        /**************************************************************************/
        [Browsable(false)]
        public new AutoCompleteMode AutoCompleteMode
        {
            get { return base.AutoCompleteMode; }
            set { base.AutoCompleteMode = value; }
        }
        /**************************************************************************
         * base.AutoCompleteSource (-)           
        /**************************************************************************/
        [Browsable(false)]
        public new AutoCompleteSource AutoCompleteSource
        {
            get { return base.AutoCompleteSource; }
            set { base.AutoCompleteSource = value; }
        }
        /**************************************************************************
         * FormatString (-)           
        /**************************************************************************/
        [Browsable(false)]
        public new string FormatString
        {
            get { return base.FormatString; }
            set { base.FormatString = value; }
        }
        [Browsable(false)]
        public new bool FormattingEnabled
        {
            get { return base.FormattingEnabled; }
            set { base.FormattingEnabled = value; }
        }
        /**************************************************************************
         * Context & BindingContext (-)           
        /**************************************************************************/
        public override BindingContext BindingContext
        {
            // Always returns the private field, never the parent's context; assigning only swaps
            // the field, without the base setter's change handling.
            get { return this._binding; }
            set { this._binding = value; }
        }
        /// <summary>
        /// Left empty with no base call, so neither the base handling nor the BindingContextChanged
        /// event runs from here.
        /// </summary>
        protected override void OnBindingContextChanged(EventArgs e)
        {
        }
    
        #endregion


    }
}

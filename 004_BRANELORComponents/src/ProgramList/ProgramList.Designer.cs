using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BRANELOR.Components.ProgramList
{
    public partial class ProgramList : CncUserControl
    {
        #region Properties
        [Category("Cnc")]
        [Description("Scroll bar color")]
        [Browsable(true)]
        [DefaultValue(1)]
        public Color PL_ScrollBarColor
        {
            get { return this._PL_ScrollBarColor; }
            set
            {
                _PL_ScrollBarColor = value;
                UpdateColors();
            }
        }
        [Category("Cnc")]
        [Description("Scroll bar cursor color")]
        [Browsable(true)]
        [DefaultValue(1)]
        public Color PL_ScrollBarCursorColor
        {
            get { return this._PL_ScrollBarCursorColor; }
            set
            {
                _PL_ScrollBarCursorColor = value;
                UpdateColors();
            }
        }
        [Category("Cnc")]
        [Browsable(true)]
        [DefaultValue(100)]
        [Description("The interval to program list refresh")]
        public int PL_Interval
        {
            get
            {
                return this._Interval;
            }
            set
            {
                if (value > 0)
                    this._Interval = value;
            }
        }
        [Category("Cnc")]
        [Browsable(true)]
        [DefaultValue(1)]
        [Description("Channel ID to program list, the range of this ID is 1 to 4")]
        public int ChannelID
        {
            get
            {
                return this._PL_ChannelId;
            }
            set
            {
                if (value > 0 && value <= 4)
                    this._PL_ChannelId = value;
            }
        }
        [Category("Cnc")]
        [Description("Font of header menu")]
        [DefaultValue(0)]
        [Browsable(true)]
        public Font PL_FontOfHeader
        {
            get
            {
                return this._PL_FontOfHeader;
            }
            set
            {
                _PL_FontOfHeader = value;
            }
        }
        [Category("Cnc")]
        [Description("Explorer - Font of content area")]
        [DefaultValue(0)]
        [Browsable(true)]
        public Font PL_ExplorerContentFont
        {
            get
            {
                return this._PL_ExplorerContentFont;
            }
            set
            {
                _PL_ExplorerContentFont = value;
            }
        }
        [Category("Cnc")]
        [Description("Space between objects")]
        [DefaultValue(50)]
        [Browsable(true)]
        public int PL_Space
        {
            get
            {
                return this._PL_Space;
            }
            set
            {
                this._PL_Space = value;
                _Cnc_ScreenUpdate();
            }
        }
        [Category("Cnc")]
        [Description("ScrollBar width")]
        [DefaultValue(50)]
        [Browsable(true)]
        public int PL_ScrollBarWidth
        {
            get
            {
                return this._PL_ScrollBarWidth;
            }
            set
            {
                this._PL_ScrollBarWidth = value;
                _Cnc_ScreenUpdate();
            }
        }
        [Category("Cnc")]
        [Description("Program Editor BackColor")]
        [DefaultValue(0)]
        [Browsable(true)]
        public Color PL_BackColor
        {
            get
            {
                return this._PL_BackColor;
            }
            set
            {
                _PL_BackColor = value;
                UpdateColors();
            }
        }
        [Category("Cnc")]
        [Description("Explorer - Line backColor")]
        [DefaultValue(0)]
        [Browsable(true)]
        public Color PL_ExplorerLineBackColor
        {
            get
            {
                return this._PL_ExplorerLineBackColor;
            }
            set
            {
                _PL_ExplorerLineBackColor = value;
                UpdateColors();
            }
        }
        [Category("Cnc")]
        [Description("Explorer - Line foreColor")]
        [DefaultValue(0)]
        [Browsable(true)]
        public Color PL_ExplorerLineForeColor
        {
            get
            {
                return this._PL_ExplorerLineForeColor;
            }
            set
            {
                _PL_ExplorerLineForeColor = value;
                UpdateColors();
            }
        }
        [Category("Cnc")]
        [Description("Explorer - Selected line backColor")]
        [DefaultValue(0)]
        [Browsable(true)]
        public Color PL_ExplorerLineSelectedBackColor
        {
            get
            {
                return this._PL_ExplorerLineSelectedBackColor;
            }
            set
            {
                _PL_ExplorerLineSelectedBackColor = value;
                UpdateColors();
            }
        }
        [Category("Cnc")]
        [Description("Explorer - Selected line foreColor")]
        [DefaultValue(0)]
        [Browsable(true)]
        public Color PL_ExplorerLineSelectedForeColor
        {
            get
            {
                return this._PL_ExplorerLineSelectedForeColor;
            }
            set
            {
                _PL_ExplorerLineSelectedForeColor = value;
                UpdateColors();
            }
        }
        [Category("Cnc")]
        [Description("Explorer - Description Color")]
        [DefaultValue(0)]
        [Browsable(true)]
        public Color PL_DescriptionColor
        {
            get
            {
                return this._PL_DescriptionColor;
            }
            set
            {
                _PL_DescriptionColor = value;
                UpdateColors();
            }
        }
        [Category("Cnc")]
        [Description("Selected view - Explorer/Program")]
        [DefaultValue(0)]
        [Browsable(true)]
        public bool PL_ExplorerSelected
        {
            get
            {
                return this._PL_ExplorerSelected;
            }
            set
            {
                this._PL_ExplorerSelected = value;
                _Cnc_ScreenUpdate();
            }
        }
        [Category("Cnc")]
        [Description("Selected Type - Editor/Execution")]
        [DefaultValue(0)]
        [Browsable(true)]
        public bool PL_IsExecutionMonitor
        {
            get
            {
                return this._PL_IsExecutionMonitor;
            }
            set
            {
                this._PL_IsExecutionMonitor = value;
                _Cnc_ScreenUpdate();
            }
        }
        [Category("Cnc")]
        [Description("Program Editor Menu Buttons BackColor")]
        [DefaultValue(0)]
        [Browsable(true)]
        public Color PL_MenuButtonsBackColor
        {
            get
            {
                return this._PL_MenuButtonsBackColor;
            }
            set
            {
                this._PL_MenuButtonsBackColor = value;
                UpdateColors();
            }
        }

        [Category("Cnc")]
        [Description("Program Editor Menu Buttons BackColor")]
        [DefaultValue(0)]
        [Browsable(true)]
        public Color PL_MenuButtonsForeColor
        {
            get
            {
                return this._PL_MenuButtonsForeColor;
            }
            set
            {
                this._PL_MenuButtonsForeColor = value;
                UpdateColors();
            }
        }

        [Category("Cnc")]
        [Description("Program List Menu Header BackColor")]
        [DefaultValue(0)]
        [Browsable(true)]
        public Color PL_MenuHeaderBackColor
        {
            get
            {
                return this._PL_MenuHeaderBackColor;
            }
            set
            {
                this._PL_MenuHeaderBackColor = value;
                UpdateColors();
            }
        }

        #region Notused
        #region Property AutoValidate
        [Browsable(false)]
        public override System.Windows.Forms.AutoValidate AutoValidate
        {
            get
            {
                return base.AutoValidate;
            }
            set
            {
                base.AutoValidate = value;
            }
        }
        #endregion
        #region Property AutoSizeMode

        // Summary:
        //     Gets or sets a value indicating how the control will behave when its System.Windows.Forms.Control.AutoSize
        //     property is enabled.
        //
        // Returns:
        //     One of the System.Windows.Forms.AutoSizeMode values. The default is System.Windows.Forms.AutoSizeMode.GrowOnly.
        //
        // Exceptions:
        //   System.ComponentModel.InvalidEnumArgumentException:
        //     The value assigned is not one of the System.Windows.Forms.AutoSizeMode values.
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AutoSizeMode AutoSizeMode
        {
            get
            {
                return base.AutoSizeMode;
            }

            set
            {

            }
        }
        #endregion

        #region Property AutoScrollMargin

        // Summary:
        //     Gets or sets the size of the auto-scroll margin.
        //
        // Returns:
        //     A System.Drawing.Size that represents the height and width, in pixels, of
        //     the auto-scroll margin.
        //
        // Exceptions:
        //   System.ArgumentException:
        //     The specified size is not valid because one or both of its dimensions are
        //     less than zero.
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Size AutoScrollMargin
        {
            get
            {
                return base.AutoScrollMargin;
            }

            set
            {

            }
        }
        #endregion

        #region Property AutoScrollMinSize

        // Summary:
        //     Gets or sets the minimum size of the auto-scroll.
        //
        // Returns:
        //     The minimum size of the auto-scroll. The width and height are always positive.
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Size AutoScrollMinSize
        {
            get
            {
                return base.AutoScrollMinSize;
            }

            set
            {

            }
        }
        #endregion

        #region Property AutoScroll

        // Summary:
        //     Gets or sets a value indicating whether the container enables the user to
        //     scroll to any controls placed outside of its visible boundaries.
        //
        // Returns:
        //     true if the container enables auto-scrolling; otherwise, false. The default
        //     value is false.
        [Browsable(false)]
        public override bool AutoScroll
        {
            get
            {
                return base.AutoScroll;
            }
            set
            {
                base.AutoScroll = value;
            }
        }
        #endregion

        #region Property BackgroundImage
        //
        // Summary:
        //     Gets or sets the background image displayed in the control.
        //
        // Returns:
        //     An System.Drawing.Image that represents the image to display in the background
        //     of the control.
        [Browsable(false)]
        public override Image BackgroundImage
        {
            get
            {
                return base.BackgroundImage;
            }
            set
            {
                base.BackgroundImage = value;
            }
        }
        #endregion

        #region Property BackgroundImageLayout
        //
        // Summary:
        //     Gets or sets the background image layout as defined in the System.Windows.Forms.ImageLayout
        //     enumeration.
        //
        // Returns:
        //     One of the System.Windows.Forms.ImageLayout values.
        [Browsable(false)]
        public override ImageLayout BackgroundImageLayout
        {
            get
            {
                return base.BackgroundImageLayout;
            }
            set
            {
                base.BackgroundImageLayout = value;
            }
        }
        #endregion

        #region Property BackColor
        //
        // Summary:
        //     Gets or sets the background color for the control.
        //
        // Returns:
        //     A System.Drawing.Color that represents the background color of the control.
        //     The default is the value of the System.Windows.Forms.Control.DefaultBackColor
        //     property.
        [Browsable(false)]
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
            }
        }
        #endregion

        #region Property Font
        //
        // Summary:
        //     Gets or sets the font of the text displayed by the control.
        //
        // Returns:
        //     The System.Drawing.Font to apply to the text displayed by the control. The
        //     default is the value of the System.Windows.Forms.Control.DefaultFont property.
        [Browsable(false)]
        public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
            }
        }
        #endregion

        #region Property ForeColor
        //
        // Summary:
        //     Gets or sets the foreground color of the control.
        //
        // Returns:
        //     The foreground System.Drawing.Color of the control. The default is the value
        //     of the System.Windows.Forms.Control.DefaultForeColor property.
        [Browsable(false)]
        public override Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
            }
        }
        #endregion

        #region Property BindingContext
        //
        // Summary:
        //     Gets or sets the System.Windows.Forms.BindingContext for the control.
        //
        // Returns:
        //     The System.Windows.Forms.BindingContext for the control.
        [Browsable(false)]
        public override BindingContext BindingContext
        {
            get
            {
                return base.BindingContext;
            }
            set
            {
                base.BindingContext = value;
            }
        }
        #endregion

        #region Property CanEnableIme

        // Summary:
        //     Gets a value indicating whether the System.Windows.Forms.Control.ImeMode
        //     property can be set to an active value, to enable IME support.
        //
        // Returns:
        //     true if the System.Windows.Forms.Control.ImeMode property can be set to
        //     an active value; otherwise, false.
        [Browsable(false)]
        protected override bool CanEnableIme
        {
            get
            {
                return base.CanEnableIme;
            }
        }
        #endregion

        #region Property Cursor

        // Summary:
        //     Gets or sets the cursor that is displayed when the mouse pointer is over
        //     the control.
        //
        // Returns:
        //     A System.Windows.Forms.Cursor that represents the cursor to display when
        //     the mouse pointer is over the control.
        [Browsable(false)]
        public override Cursor Cursor
        {
            get
            {
                return base.Cursor;
            }
            set
            {
                base.Cursor = value;
            }
        }
        #endregion

        #region Property ContextMenuStrip
        //
        // Summary:
        //     Gets or sets the System.Windows.Forms.ContextMenuStrip associated with this
        //     control.
        //
        // Returns:
        //     The System.Windows.Forms.ContextMenuStrip for this control, or null if there
        //     is no System.Windows.Forms.ContextMenuStrip. The default is null.
        [Browsable(false)]
        public override ContextMenuStrip ContextMenuStrip
        {
            get
            {
                return base.ContextMenuStrip;
            }
            set
            {
                base.ContextMenuStrip = value;
            }
        }
        #endregion

        #region Property AllowDrop

        // Summary:
        //     Gets or sets a value indicating whether the control can accept data that
        //     the user drags onto it.
        //
        // Returns:
        //     true if drag-and-drop operations are allowed in the control;otherwise, false.
        //     The default is false.
        [Browsable(false)]
        public override bool AllowDrop
        {
            get
            {
                return base.AllowDrop;
            }
            set
            {
                base.AllowDrop = value;
            }
        }
        #endregion

        #region Property DefaultImeMode
        //
        // Summary:
        //     Gets the default Input Method Editor (IME) mode supported by the control.
        //
        // Returns:
        //     One of the System.Windows.Forms.ImeMode values.
        [Browsable(false)]
        protected override ImeMode DefaultImeMode
        {
            get
            {
                return base.DefaultImeMode;
            }
        }
        #endregion

        #region Property MaximumSize

        // Summary:
        //     Gets or sets the maximum size a control can be resized to using either the
        //     automatic resizing feature of the System.Windows.Forms.Control class or
        //     the System.Windows.Forms.Control.GetPreferredSize(System.Drawing.Size) method.
        //
        // Returns:
        //     A System.Drawing.Size representing the height and width of the control in
        //     pixels.
        [Browsable(false)]
        public override Size MaximumSize
        {
            get
            {
                return base.MaximumSize;
            }
            set
            {
                base.MaximumSize = value;
            }
        }
        #endregion

        #region Property MinimumSize

        // Summary:
        //     Gets or sets the minimum size a control can be resized to using either the
        //     automatic resizing feature of the System.Windows.Forms.Control class or
        //     the System.Windows.Forms.Control.GetPreferredSize(System.Drawing.Size) method.
        //
        // Returns:
        //     A System.Drawing.Size representing the width and height of a rectangle.
        [Browsable(false)]
        public override Size MinimumSize
        {
            get
            {
                return base.MinimumSize;
            }
            set
            {
                base.MinimumSize = value;
            }
        }
        #endregion

        #region Property DefaultPadding
        //
        // Summary:
        //     Gets the internal spacing, in pixels, of the contents of a control.
        //
        // Returns:
        //     A System.Windows.Forms.Padding value representing the control's internal
        //     spacing and padding information.
        [Browsable(false)]
        protected override Padding DefaultPadding
        {
            get
            {
                return base.DefaultPadding;
            }
        }
        #endregion

        #region Property RightToLeft
        //
        // Summary:
        //     Gets or sets a value indicating whether control's elements are aligned to
        //     support locales using right-to-left fonts.
        //
        // Returns:
        //     One of the System.Windows.Forms.RightToLeft values. The default is System.Windows.Forms.RightToLeft.Inherit.
        [Browsable(false)]
        public override RightToLeft RightToLeft
        {
            get
            {
                return base.RightToLeft;
            }
            set
            {
                base.RightToLeft = value;
            }
        }
        #endregion

        #region Property AutoScrollOffset

        // Summary:
        //     Gets or sets the location of the auto-scrolling position.
        //
        // Returns:
        //     A System.Drawing.Point that represents the location of the scroll position.
        [Browsable(false)]
        public override Point AutoScrollOffset
        {
            get
            {
                return base.AutoScrollOffset;
            }
            set
            {
                base.AutoScrollOffset = value;
            }
        }
        #endregion

        #region Property AutoSize

        // Summary:
        //     Gets or sets a value indicating whether the control resizes based on its
        //     contents.
        //
        // Returns:
        //     true if the control automatically resizes based on its contents; otherwise,
        //     false. The default is false.
        [Browsable(false)]
        public override bool AutoSize
        {
            get
            {
                return base.AutoSize;
            }
            set
            {
                base.AutoSize = value;
            }
        }
        #endregion

        #region Property ContextMenu

        // Summary:
        //     Gets or sets the shortcut menu associated with the control.
        //
        // Returns:
        //     The System.Windows.Forms.ContextMenu that represents the control's shortcut
        //     menu.
        [Browsable(false)]
        public override ContextMenu ContextMenu
        {
            get
            {
                return base.ContextMenu;
            }
            set
            {
                base.ContextMenu = value;
            }
        }
        #endregion

        #region Property DefaultCursor
        //
        // Summary:
        //     Gets the default cursor for the control.
        //
        // Returns:
        //     The System.Windows.Forms.Cursors.Default for the control.
        [Browsable(false)]
        protected override Cursor DefaultCursor
        {
            get
            {
                return base.DefaultCursor;
            }
        }
        #endregion

        #region Property DefaultMargin
        //
        // Summary:
        //     Gets the space, in pixels, that is specified by default between controls.
        //
        // Returns:
        //     A System.Windows.Forms.Padding representing the control's margin settings.
        [Browsable(false)]
        protected override Padding DefaultMargin
        {
            get
            {
                return base.DefaultMargin;
            }
        }
        #endregion

        #region Property DefaultMaximumSize
        //
        // Summary:
        //     Gets the length and height, in pixels, that is specified as the default maximum
        //     size of a control.
        //
        // Returns:
        //     A System.Drawing.Size representing the control's maximum size.
        [Browsable(false)]
        protected override Size DefaultMaximumSize
        {
            get
            {
                return base.DefaultMaximumSize;
            }
        }
        #endregion

        #region Property DefaultMinimumSize
        //
        // Summary:
        //     Gets the length and height, in pixels, that is specified as the default minimum
        //     size of a control.
        //
        // Returns:
        //     A System.Drawing.Size representing the control's minimum size.
        [Browsable(false)]
        protected override Size DefaultMinimumSize
        {
            get
            {
                return base.DefaultMinimumSize;
            }
        }
        #endregion

        #region Property DisplayRectangle
        //
        // Summary:
        //     Gets the rectangle that represents the virtual display area of the control.
        //
        // Returns:
        //     A System.Drawing.Rectangle that represents the display area of the control.
        [Browsable(false)]
        public override Rectangle DisplayRectangle
        {
            get
            {
                return base.DisplayRectangle;
            }
        }
        #endregion

        #region Property LayoutEngine

        // Summary:
        //     Gets the layout engine for this control.
        //
        // Returns:
        //     The System.Windows.Forms.Layout.LayoutEngine that is used by the System.Windows.Forms.Panel
        //     class.
        [Browsable(false)]
        public override System.Windows.Forms.Layout.LayoutEngine LayoutEngine
        {
            get
            {
                return base.LayoutEngine;
            }
        }
        #endregion

        #region Property AccessibleRole

        // Summary:
        //     Gets or sets the accessible role of a control, which specifies the type
        //     of user interface element of the control.
        //
        // Returns:
        //     One of the System.Windows.Forms.AccessibleRole values. The default is System.Windows.Forms.AccessibleRole.Default.
        //
        // Exceptions:
        //   System.ComponentModel.InvalidEnumArgumentException:
        //     The value assigned is not one of the System.Windows.Forms.AccessibleRole
        //     values.
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AccessibleRole AccessibleRole
        {
            get
            {
                return base.AccessibleRole;
            }
            set
            {

            }
        }
        #endregion

        #region Property AccessibleDescription

        // Summary:
        //     Gets or sets the accessible description of the control.
        //
        // Returns:
        //     The description of the control used by accessibility client applications.
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string AccessibleDescription
        {
            get
            {
                return base.AccessibleDescription;
            }
            set
            {

            }
        }
        #endregion

        #region Property AccessibleName

        // Summary:
        //     Gets or sets the accessible name of the control.
        //
        // Returns:
        //     The name of the control used by accessibility client applications.
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string AccessibleName
        {
            get
            {
                return base.AccessibleName;
            }
            set
            {

            }
        }
        #endregion

        #region Property ImeMode

        // Summary:
        //     Gets or sets the Input Method Editor (IME) mode of the control.
        //
        // Returns:
        //     One of the System.Windows.Forms.ImeMode values. The default is System.Windows.Forms.ImeMode.Inherit.
        //
        // Exceptions:
        //   System.ComponentModel.InvalidEnumArgumentException:
        //     The value assigned is not one of the System.Windows.Forms.ImeMode values.
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Enum ImeMode
        {
            get
            {
                return base.ImeMode;
            }
            set
            {

            }
        }
        #endregion

        #region Property CausesValidation

        // Summary:
        //     Gets or sets a value indicating whether entering the control causes validation
        //     on the controls requiring validation.
        //
        // Returns:
        //     true if entering the control causes validation on the controls that require
        //     validation; otherwise, false.
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool CausesValidation
        {
            get
            {
                return base.CausesValidation;
            }
            set
            {

            }
        }
        #endregion

        #region Property UseWaitCursor

        // Summary:
        //     Gets or sets a value indicating whether to use the wait cursor for the current
        //     control and all child controls.
        //
        // Returns:
        //     true to use the wait cursor for the current control and all child controls;
        //     otherwise, false.
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool UseWaitCursor
        {
            get
            {
                return base.UseWaitCursor;
            }
            set
            {

            }
        }
        #endregion

        #region Property Padding

        // Summary:
        //     Gets or sets the padding within the control.
        //
        // Returns:
        //     A System.Windows.Forms.Padding representing the control's internal spacing
        //     and padding characteristics.
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Padding Padding
        {
            get
            {
                return base.Padding;
            }
            set
            {

            }
        }
        #endregion

        #region Property Margin

        // Summary:
        //     Gets or sets the margin around a control.
        //
        // Returns:
        //     The System.Windows.Forms.Padding representing the control's current margin.
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Padding Margin
        {
            get
            {
                return base.Margin;
            }
            set
            {

            }
        }
        #endregion

        #region Property ImeModeBase
        //
        // Summary:
        //     Gets or sets the Input Method Editor (IME) mode of a the control.
        //
        // Returns:
        //     The System.Windows.Forms.ImeMode values. The default is the value of the
        //     protected System.Windows.Forms.Control.DefaultImeMode property.
        [Browsable(false)]
        protected override ImeMode ImeModeBase
        {
            get
            {
                return base.ImeModeBase;
            }
            set
            {
                base.ImeModeBase = value;
            }
        }
        #endregion

        #region Property ShowKeyboardCues
        //
        // Summary:
        //     Gets a value indicating whether the user interface is in the appropriate
        //     state to show or hide keyboard accelerators.
        //
        // Returns:
        //     true if the keyboard accelerators are visible; otherwise, false.
        [Browsable(false)]
        protected override bool ShowKeyboardCues
        {
            get
            {
                return base.ShowKeyboardCues;
            }
        }
        #endregion

        #region Property Tag

        // Summary:
        //     Gets or sets the object that contains data about the control.
        //
        // Returns:
        //     An System.Object that contains data about the control. The default is null.
        [Browsable(false)]
        public string Tag
        {
            get
            {
                return (string)base.Tag;
            }
            set
            {
                base.Tag = value;
            }
        }
        #endregion

        #region Property TabIndex

        // Summary:
        //     Gets or sets the tab order of the control within its container.
        //
        // Returns:
        //     The index value of the control within the set of controls within its container.
        //     The controls in the container are included in the tab order.
        [Browsable(false)]
        public int TabIndex
        {
            get
            {
                return base.TabIndex;
            }
            set
            {
                base.TabIndex = value;
            }
        }
        #endregion

        #region Property TabStop

        // Summary:
        //     Gets or sets a value indicating whether the user can give the focus to this
        //     control using the TAB key.
        //
        // Returns:
        //     true if the user can give the focus to the control using the TAB key; otherwise,
        //     false. The default is true.
        [Browsable(false)]
        public bool TabStop
        {
            get
            {
                return base.TabStop;
            }
            set
            {
                base.TabStop = value;
            }
        }
        #endregion

        #region Property BorderStyle

        // Summary:
        //     Gets or sets the border style for the control.
        //
        // Returns:
        //     A System.Windows.Forms.BorderStyle that represents the border style for
        //     the control. The default is System.Windows.Forms.BorderStyle.None.
        //
        // Exceptions:
        //   System.ComponentModel.InvalidEnumArgumentException:
        //     The value assigned is not one of the System.Windows.Forms.BorderStyle values.
        [Browsable(false)]
        public BorderStyle BorderStyle
        {
            get
            {
                return base.BorderStyle;
            }
            set
            {
                base.BorderStyle = value;
            }
        }
        #endregion
        #endregion
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

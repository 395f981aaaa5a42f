/*
 * Draws a horizontal scroll bar as a user control built from arrow buttons, optional page buttons
 * and a track panel that holds a draggable thumb, and maps a value range onto the thumb's pixel
 * position. Property setters call Invalidate; OnPaint then lays out the children from the control
 * size (ScreenUpdate and barHor), recomputes the thumb width and step sizes (LoadParametersValues)
 * and places the thumb for the current value (Reposition). Buttons, dragging and track clicks move
 * posControl and its pixel twin pos together, store the result in _Value and raise Scroll with the
 * old and new values. Clicks and drags keep the value between 0 and Maximum + 1 - LargeChange.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace BRANELOR.Components.HorizontalScrollBar
{
	public class HorizontalScrollBar : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Step used by the arrow buttons; a copy of SmallChange, set to 0 by LoadParametersValues
		/// when LargeChange &gt;= Maximum so the arrows no longer change the value.
		/// </summary>
		public int inc;
		/// <summary>
		/// Current value in range units; pos holds the matching thumb x in pixels, and every move
		/// updates both.
		/// </summary>
		public int posControl;
		/// <summary>
		/// Value before the latest move, sent as the old value in Scroll.
		/// </summary>
		public int posControlOld;
		private System.ComponentModel.IContainer components;

        private Color _BarCursorColor = Color.DarkGray;
        private Color _BarColor = Color.LightGray;
		private int _Minimum;
        private int _Maximum = 100;
        private int _SmallChange = 1;
		private int _LargeChange = 10;
        private int _Value; // posiçăo atual
        private int _Space = 3;
		private ButtonsType _barButtons;
		/// <summary>
		/// Largest thumb x inside the track: track width minus thumb width. When it is 0, dragging
		/// does nothing.
		/// </summary>
		private int _maxCursor;
		private int pos;
		/// <summary>
		/// Step used by the page buttons and track clicks; a copy of LargeChange, or 0 when the
		/// page covers the whole range.
		/// </summary>
		private int incPg;
		/// <summary>
		/// Highest reachable value, Maximum + 1 - LargeChange; with 100 and 10 it is 91.
		/// </summary>
		private int controlMaxH;
		private  int W;
		private int H;
		/// <summary>
		/// X of the last mouse position, relative to the panel that received it: the grab point
		/// inside the thumb when dragging, a track coordinate for track clicks.
		/// </summary>
		private int xMov;
		private int yMov;
		private  int btWH;
		private int barH;
		private int barCursorH;
		/// <summary>
		/// Height of the thumb and of the track: control height minus two gaps.
		/// </summary>
		private  int barCursorW;

        BRANELOR.Components.ButtonEx.ButtonEx btLeft;
        BRANELOR.Components.ButtonEx.ButtonEx btRight;
        BRANELOR.Components.CncPanelEx.CncPanelEx pnBar;
        System.Windows.Forms.Panel pnBarCursor;
        BRANELOR.Components.ButtonEx.ButtonEx btPgRight;
        BRANELOR.Components.ButtonEx.ButtonEx btPgLeft;
        Panel pnBarMov;

		public HorizontalScrollBar()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Track, outer bar and all four buttons use BarColor; only the thumb uses BarCursorColor.
		/// </summary>
		private void UpdateColors()
		{
		    pnBar.BackColor = _BarColor;
		    pnBarCursor.BackColor = _BarColor;
		    pnBarMov.BackColor = _BarCursorColor;
			btPgLeft.BT_BackColor=_BarColor;
			btLeft.BT_BackColor=_BarColor;
			btRight.BT_BackColor=_BarColor;
			btPgRight.BT_BackColor=_BarColor;
		}

		private void ScreenUpdate()
		{
            // Outside design mode, layout is skipped until CncForm.IsResumedLayout is true, and
            // the children keep their previous bounds.
            if (!CncForm.IsResumedLayout && !General.Misc.IsDesignMode())
                return;

			this.SuspendLayout();
			pos=0;
			W=this.Width;
			H=this.Height;
			// Buttons are squares as tall as the control; height 44 with Space 3 gives 44 px
			// buttons and a 38 px high thumb.
			btWH=H;
			barCursorW=btWH - 2*_Space;
			barHor();
			this.ResumeLayout();
		}

		private void barHor()
		{
            btRight.Size = new Size(btWH, btWH);
            btPgRight.Size = new Size(btWH, btWH);
            btLeft.Size = new Size(btWH, btWH);
            btPgLeft.Size = new Size(btWH, btWH);
            // Only the thumb's height matters here; LoadParametersValues replaces its width and x.
            pnBarMov.Bounds = new Rectangle(0, 0, barH / 3, barCursorW);

            if (_barButtons == ButtonsType.UpDown)
            {
                // Example with width 323: 323 - 6 - 88 = 229, so the bar starts at x = 47 and the
                // right arrow at 6 + 44 + 229 = 279, ending exactly at 323.
                barH = W - (2 * _Space)  - (2*btWH);// barra
                pnBar.Bounds = new Rectangle(_Space + btWH, 0, barH, btWH);
                pnBarCursor.Bounds = new Rectangle(_Space - 1, _Space - 1, barH - (2 * _Space), barCursorW);

                btPgLeft.Hide();
                btPgRight.Hide();

                btLeft.Location = new Point(0, 0);// posiçăo esquerdo
                btRight.Location = new Point((2 * _Space) + btWH + barH, 0); // posiçăo direito
            }
			else if (_barButtons == ButtonsType.PgUpDown)
            {
                // Four buttons and four gaps: for width 323 this gives 323 - 12 - 176 = 135.
                barH = W - (4 * _Space) - (4 * btWH);// barra
                pnBar.Size = new Size(barH, btWH);
                pnBarCursor.Size = new Size(barH-(2*_Space)-2,barCursorW);
                btPgLeft.Show();
                btPgLeft.Location = new Point(0, 0);// posiçăo esquerdo
                btLeft.Location = new Point(_Space+btWH, 0);// posiçăo esquerdo
                pnBar.Location = new Point((2*_Space)+(2*btWH), 0);
                pnBarCursor.Location = new Point(_Space, _Space);
                btRight.Location = new Point((3*_Space) +(2*btWH) + barH, 0); // posiçăo direito
                btPgRight.Location = new Point(4*_Space + (3*btWH) + barH, 0);// posiçăo direito
                btPgRight.Show();
            }

			if (_LargeChange>0 && _Maximum>0)
			LoadParametersValues();
		}

		#region Movimento entre _Minimum e _Maximum

		/// <summary>
		/// Page-left button: moves back by incPg, stops at 0, and converts the value to pixels with
		/// the same proportion used in Reposition.
		/// </summary>
		private void btPgLeft_Click(object sender, System.EventArgs e)
		{
			try
			{
				posControlOld=posControl;
				posControl-=incPg;
				if(posControl<0)
				{
					pos=0;
					posControl=0;
				}
				else
				{
					// Example: posControl 50, _maxCursor 85, controlMaxH 91 gives 4250 / 91 = 46
					// by integer division.
					pos=posControl*_maxCursor/controlMaxH;
					if(pos>=_maxCursor) pos=_maxCursor;
					if(pos<=0) pos=0;
				}

				_Value=posControl; // primeiro atualiza a variavel posControl - posiçăo atual
				OnScroll(new General.ScrollEventArgs(General.ScrollEventType.SmallDecrement, posControlOld, posControl));
				pnBarMov.Location=new Point(pos,pnBarMov.Location.Y);
			}
			catch(Exception xx)
			{
				// Exceptions raised during the move are logged and not rethrown, so the click ends
				// with whatever state was already assigned.
				General.Misc.LogException(xx);
			}
		}

		private void btLeft_Click(object sender, System.EventArgs e)
		{
			this.SmallDecrement();
		}

		private void btRight_Click(object sender, System.EventArgs e)
		{
			this.SmallIncrement();
		}

		/// <summary>
		/// Page-right button: stops at controlMaxH and places the thumb at _maxCursor.
		/// </summary>
		private void btPgRight_Click(object sender, System.EventArgs e)
		{
			try
			{
				posControlOld=posControl;
				posControl+=incPg;
				if(posControl>=controlMaxH)
				{
					posControl=controlMaxH;
					pos=_maxCursor;
				}
				else
				{
					pos=posControl*_maxCursor/controlMaxH;
					if(pos>=_maxCursor) pos=_maxCursor;
					if(pos<=0) pos=0;
				}
				_Value=posControl; // primeiro atualiza a variavel posControl - posiçăo atual
				OnScroll(new General.ScrollEventArgs(General.ScrollEventType.SmallDecrement, posControlOld, posControl));
				pnBarMov.Location=new Point(pos,pnBarMov.Location.Y);
			}
			catch(Exception xx)
			{
				General.Misc.LogException(xx);
			}
		}

		/// <summary>
		/// Public so code can step the bar as the right arrow does; unlike the page moves, it
		/// passes HorizontalScroll orientation in the event.
		/// </summary>
		public void SmallIncrement()
		{
		    try
		    {
		        posControlOld = posControl;
		        posControl += inc;
		        if (posControl >= controlMaxH)
		        {
		            posControl = controlMaxH;
		            pos = _maxCursor;
		        }
		        else
		        {
		            pos = posControl * _maxCursor / controlMaxH;
		            if (pos >= _maxCursor) pos = _maxCursor;
		            if (pos <= 0) pos = 0;
		        }
		        _Value = posControl; // primeiro atualiza a variavel posControl - posiçăo atual
		        OnScroll(new General.ScrollEventArgs(General.ScrollEventType.SmallDecrement, posControlOld,
                    posControl, General.ScrollOrientation.HorizontalScroll));
                pnBarMov.Location = new Point(pos, pnBarMov.Location.Y);
		    }
		    catch (Exception xx)
		    {
		        General.Misc.LogException(xx);
		    }
		}

		/// <summary>
		/// Steps back by inc, stops at 0 and pins the thumb at the left edge.
		/// </summary>
		public void SmallDecrement()
		{
			try
			{
				posControlOld=posControl;
				posControl-=inc;
				if(posControl<=0)
				{
					pos=0;
					posControl=0;
				}
				else
				{
					pos=posControl*_maxCursor/controlMaxH;
					if(pos>=_maxCursor) pos=_maxCursor;
					if(pos<=0) pos=0;
				}
				_Value=posControl; // primeiro atualiza a variavel posControl - posiçăo atual
				OnScroll(new General.ScrollEventArgs(General.ScrollEventType.SmallDecrement, posControlOld,
                    posControl, General.ScrollOrientation.HorizontalScroll));
				pnBarMov.Location=new Point(pos,pnBarMov.Location.Y);
			}
			catch(Exception xx)
			{
				General.Misc.LogException(xx);
			}
		}

		/// <summary>
		/// Called by track clicks left of the thumb; clamps to 0 like SmallDecrement.
		/// </summary>
		private void PgUpLeft()
		{
			try
			{
				posControlOld=posControl;
				posControl-=incPg;
				if(posControl<=0)
				{
					pos=0;
					posControl=0;
				}
				else
				{
					pos=posControl*_maxCursor/controlMaxH;
					if(pos>=_maxCursor) pos=_maxCursor;
					if(pos<=0) pos=0;
				}
				_Value=posControl; // primeiro atualiza a variavel posControl - posiçăo atual
				OnScroll(new General.ScrollEventArgs(General.ScrollEventType.SmallDecrement, posControlOld, posControl));
				pnBarMov.Location=new Point(pos,pnBarMov.Location.Y);
			}
			catch(Exception xx)
			{
				General.Misc.LogException(xx);
			}
		}

		/// <summary>
		/// Called by track clicks right of the thumb; clamps to controlMaxH.
		/// </summary>
		private void PgDownRight()
		{
			try
			{
				posControlOld=posControl;
				posControl+=incPg;
				if(posControl>=controlMaxH)
				{
					posControl=controlMaxH;
					pos=_maxCursor;
				}
				else
				{
					pos=posControl*_maxCursor/controlMaxH;
					if(pos>=_maxCursor) pos=_maxCursor;
					if(pos<=0) pos=0;
				}
				_Value=posControl; // primeiro atualiza a variavel posControl - posiçăo atual
				OnScroll(new General.ScrollEventArgs(General.ScrollEventType.SmallDecrement, posControlOld, posControl));
				pnBarMov.Location=new Point(pos,pnBarMov.Location.Y);
			}
			catch(Exception xx)
			{
				General.Misc.LogException(xx);
			}
		}

        /// <summary>
        /// Grab point inside the thumb, used as the drag origin.
        /// </summary>
        private void pnBarMov_MouseDown(object sender, MouseEventArgs e)
        {
            yMov = e.Y;
            xMov = e.X;
        }
		/// <summary>
		/// e.X is relative to the thumb, which moves with pos, so e.X - xMov is the pointer travel
		/// since the thumb was last placed.
		/// </summary>
		private void pnBarMov_MouseMove(object sender, MouseEventArgs e)
		{
			if(e.Button==MouseButtons.Left)
			{
                // A zero _maxCursor means the page covers the range; returning avoids dividing by
                // it below.
                if(_maxCursor <= 0)
                    return;

                try
				{
					posControlOld=posControl;
					pos=pos + (e.X - xMov);
					// Inverse of the value-to-pixel mapping: pos 46 with 91 and 85 gives 4186 / 85
					// = 49, so a round trip can shift the value by one.
					posControl=pos*controlMaxH/_maxCursor;
					// Both ends clamp pixel and value together so the extremes give exactly 0 and
					// controlMaxH.
					if(pos>=_maxCursor) {pos=_maxCursor;posControl=controlMaxH;}
					if(pos<=0) {pos=0;posControl=0;}
				
					_Value=posControl; // primeiro atualiza a variavel posControl - posiçăo atual
					OnScroll( new General.ScrollEventArgs(General.ScrollEventType.SmallDecrement, posControlOld, posControl));
					pnBarMov.Location=new Point(pos,pnBarMov.Location.Y);
				}
				catch(Exception xx)
				{
					General.Misc.LogException(xx);
				}
			}
			else
			{
				// With no button down, keep the grab point current so the next drag starts from
				// where the pointer is.
				yMov=e.Y;
				xMov=e.X;
			}
		}

		private void pnBarCursor_MouseDown(object sender, MouseEventArgs e)
		{
			yMov=e.Y;
			xMov=e.X;
		}

		/// <summary>
		/// The track only receives clicks that miss the thumb; xMov from pnBarCursor_MouseDown is
		/// compared with the thumb's left edge to page left or right.
		/// </summary>
		private void pnBarCursor_MouseUp(object sender, MouseEventArgs e)
		{
			if(xMov < pos)	PgUpLeft();
			else PgDownRight();
		}

		#endregion

		#region Properties

		[Browsable(true)]
		[Category("Cor")]
		[DefaultValue(1)]
		[Description("Bar color")]
		public System.Drawing.Color BarColor
		{
			get { return _BarColor; }
			// Recolors at once; no relayout is needed.
			set
			{
				_BarColor=value;
				UpdateColors();
			}
		}

		[Browsable(true)]
		[Category("Cor")]
		[DefaultValue(1)]
		[Description("Cursor color")]
		public Color BarCursorColor
		{
			get{return _BarCursorColor;}
			set
			{
				_BarCursorColor=value;
				UpdateColors();
			}
		}

		[Description("Choose the scrollBar buttons to use")]
		[Category("ScrollBar Buttons"), Browsable(true)]
		[DefaultValue(1)]
		public ButtonsType BarButtons
		{
			get{return _barButtons;}
			// Invalidate makes the next paint rerun barHor, which shows or hides the page buttons.
			set
			{
				_barButtons=value;
				Invalidate();
			}
		}

		[Browsable(true)]
		[Category("Maximum")]
		[Description("The upper limit value of the scrollable range")]
		[DefaultValue(100)]
        public int Maximum
		{
			get
			{
				return _Maximum;
			}
			set
			{
                // Values of 0 or less are ignored, keeping the divisor in LoadParametersValues
                // positive.
                if (value <= 0)
                    return;

                _Maximum = value;
                Invalidate();
			}
		}

		[Browsable(true)]
		[Category("Minimum")]
		[Description("The lower limit value of the scrollable range")]
		[DefaultValue(0)]
		public int Minimum
		{
			get
			{
				return _Minimum;
			}
			set
			{
				_Minimum=value;
				Invalidate();
			}
		}

		[Description("The amount by which the scroll box position changes when the user clicks a scroll arrow or presses an arrow key")]
		[Category("SmallChange")]
		[DefaultValue(1)]
		[Browsable(true)]
		public int SmallChange
		{
			get
			{
				return _SmallChange;
			}
			set
			{
				_SmallChange=value;
				Invalidate();
			}
		}

		[Category("LargeChange"), Browsable(true)]
		[Description("The amount by which the scroll box position changes when the user clicks in the "
             + "scroll bar or presses the PAGE UP or PAGE DOWN key")]
        [DefaultValue(10)]
		public int LargeChange
		{
			get
			{
				return _LargeChange;
			}
			set
			{
                // Values of 0 or less are ignored; LargeChange also sets the thumb width and
                // controlMaxH.
                if (value <= 0)
                    return;

                _LargeChange = value;
                Invalidate();
			}
		}

		[Category("Value")]
		[Description("The value that the scroll box position represents")]
		[DefaultValue(0)]
		[Browsable(true)]
		public int Value
		{
			get
			{
				return _Value;
			}
			// Goes straight through Reposition, which caps the value at controlMaxH; no Scroll
			// event is raised.
			set
			{
				_Value=value;
				Reposition(_Value);
			}
		}

		[Description("Space between controls")]
		[DefaultValue(0)]
		[Category("Space between controls"), Browsable(true)]
		public int Space
		{
			get
			{
				return _Space;
			}
			set
			{
				_Space=value;
				// Gaps narrower than 3 px are raised to 3.
				if(_Space < 3)
					_Space = 3;
				Invalidate();
			}
		}

		#region Delegate
		public delegate void Scrolling(object sender, BRANELOR.Components.General.ScrollEventArgs e);
		public event Scrolling Scroll;

		/// <summary>
		/// Raises Scroll only when at least one handler is attached.
		/// </summary>
		protected virtual void OnScroll(BRANELOR.Components.General.ScrollEventArgs e) 
		{
			if(Scroll!=null)
			{
				Scroll(this,e);
			}
		}
		#endregion

		#endregion

		#region Reposition

		/// <summary>
		/// Sizes the thumb and steps from the current bar widths, so barHor must have run first.
		/// </summary>
		public void LoadParametersValues()
		{
		    // If a page covers the whole range, the thumb fills the track and every step becomes
		    // 0.
		    if (_LargeChange >= _Maximum)
		    {
		        pnBarMov.Width = pnBarCursor.Width; // isto é para dar a impressăo que nao faz scroll
		        pnBarMov.Location = new Point(0, 0);
		        inc = 0;
		        incPg = 0;
		        _maxCursor = 0;
		        return;
		    }

		    controlMaxH = _Maximum + 1 - _LargeChange;

			// Thumb width is the usable bar width times LargeChange / Maximum: 148 * 10 / 100 =
			// 14.8, which Convert.ToInt32 rounds to 15.
			barCursorH=Convert.ToInt32(((Single)(pnBar.Width-(2*_Space))*_LargeChange/_Maximum));

            // Keeps the thumb at least 5 px wide so it can still be grabbed.
            if (barCursorH < 5) barCursorH = 5; // par de segurança
			pnBarMov.Width=barCursorH;
			pnBarMov.Location=new Point(0,0);
			pos=0;
			inc=_SmallChange;
			incPg=_LargeChange;
            _maxCursor = pnBarCursor.Width - barCursorH;
            // The thumb is left at x 0 here; OnPaint then calls Reposition to move it to this
            // value.
            posControl = _Value;
		}
 
		/// <summary>
		/// Places the thumb for a given value using controlMaxH and _maxCursor, so
		/// LoadParametersValues must have set them first.
		/// </summary>
		public void Reposition(int currPos) // Posiçăo a reposicionar currPos=_Value
		{
			posControlOld=posControl;
			posControl=currPos;

		    // Values at or above controlMaxH are capped and put the thumb at the far right.
		    if(posControl>=controlMaxH)
			{
				posControl=controlMaxH;
				pos=_maxCursor;
			}
			else
			{
                if(posControl > 0)
                    pos=posControl*_maxCursor/controlMaxH;
                else
                    pos = 1;
                if(pos>=_maxCursor) pos=_maxCursor;
			}
			_Value=posControl;
			pnBarMov.Location=new Point(pos,pnBarMov.Location.Y);
		}

        #endregion

        private void HorizontalScrollBar_Resize(object sender, EventArgs e)
        {

        }

        #region Drawing

        protected override void OnBindingContextChanged(EventArgs e)
        {

        }

        /// <summary>
        /// The order matters: layout sets the widths LoadParametersValues reads, which in turn sets
        /// the limits Reposition uses.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            this.ScreenUpdate();
            this.LoadParametersValues();
            this.Reposition(posControl);
        }
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Creates the children and nests them as thumb inside track inside bar, then wires button
		/// clicks and mouse handlers; the bounds set here are replaced on the first paint.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnBar = new BRANELOR.Components.CncPanelEx.CncPanelEx();
			this.pnBarCursor = new System.Windows.Forms.Panel();
			this.pnBarMov = new System.Windows.Forms.Panel();
			this.btLeft = new BRANELOR.Components.ButtonEx.ButtonEx();
			this.btRight = new BRANELOR.Components.ButtonEx.ButtonEx();
			this.btPgRight = new BRANELOR.Components.ButtonEx.ButtonEx();
			this.btPgLeft = new BRANELOR.Components.ButtonEx.ButtonEx();
			this.pnBar.SuspendLayout();
			this.pnBarCursor.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnBar
			// 
			this.pnBar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(128)));
			this.pnBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnBar.Controls.Add(this.pnBarCursor);
			this.pnBar.BorderColor = System.Drawing.Color.DarkGray;
			this.pnBar.BorderThickness = 0;
			this.pnBar.HeaderBottomHeight = 0;
			this.pnBar.HeaderLeftWidth = 0;
			this.pnBar.HeaderRightWidth = 0;
			this.pnBar.HeadersColor = System.Drawing.Color.SteelBlue;
			this.pnBar.HeaderTopHeight = 0;
			this.pnBar.Location = new System.Drawing.Point(81, 3);
			this.pnBar.Name = "pnBar";
			this.pnBar.Size = new System.Drawing.Size(154, 35);
			this.pnBar.TabIndex = 0;
			// 
			// pnBarCursor
			// 
			this.pnBarCursor.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.pnBarCursor.Controls.Add(this.pnBarMov);
			this.pnBarCursor.Location = new System.Drawing.Point(16, 3);
			this.pnBarCursor.Name = "pnBarCursor";
			this.pnBarCursor.Size = new System.Drawing.Size(100, 28);
			this.pnBarCursor.TabIndex = 0;
			this.pnBarCursor.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnBarCursor_MouseUp);
			this.pnBarCursor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnBarCursor_MouseDown);
			// 
			// pnBarMov
			// 
			this.pnBarMov.BackColor = System.Drawing.Color.Navy;
			this.pnBarMov.Location = new System.Drawing.Point(2, 1);
			this.pnBarMov.Name = "pnBarMov";
			this.pnBarMov.Size = new System.Drawing.Size(10, 30);
			this.pnBarMov.TabIndex = 0;
			this.pnBarMov.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnBarMov_MouseMove);
			this.pnBarMov.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnBarMov_MouseDown);
			// 
			// btLeft
			// 
			this.btLeft.BackColor = System.Drawing.Color.LightGray;
			this.btLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btLeft.BT_AutoUpdateText = true;
			this.btLeft.BT_BackColor = System.Drawing.Color.LightGray;
			this.btLeft.BT_BorderColor = System.Drawing.Color.Gray;
			this.btLeft.BT_BorderWidth = 1;
			this.btLeft.BT_CodeToExecute = "";
			this.btLeft.BT_ForeColor = System.Drawing.Color.Black;
			this.btLeft.BT_Image = "";
			this.btLeft.BT_RunScriptOnClick = "";
			this.btLeft.BT_Text = "";
			this.btLeft.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Center;
			this.btLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btLeft.Picture = global::BRANELOR.Components.Properties.Resources.scrollLeft;
			this.btLeft.Location = new System.Drawing.Point(42, 3);
			this.btLeft.Name = "btLeft";
			this.btLeft.Size = new System.Drawing.Size(35, 35);
			this.btLeft.TabIndex = 8;
			this.btLeft.Click += new System.EventHandler(this.btLeft_Click);
			// 
			// btRight
			// 
			this.btRight.BackColor = System.Drawing.Color.LightGray;
			this.btRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btRight.BT_AutoUpdateText = true;
			this.btRight.BT_BackColor = System.Drawing.Color.LightGray;
			this.btRight.BT_BorderColor = System.Drawing.Color.Gray;
			this.btRight.BT_BorderWidth = 1;
			this.btRight.BT_CodeToExecute = "";
			this.btRight.BT_ForeColor = System.Drawing.Color.Black;
			this.btRight.BT_Image = "";
			this.btRight.BT_RunScriptOnClick = "";
			this.btRight.BT_Text = "";
			this.btRight.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Center;
			this.btRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btRight.Picture = global::BRANELOR.Components.Properties.Resources.scrollRight;
			this.btRight.Location = new System.Drawing.Point(239, 3);
			this.btRight.Name = "btRight";
			this.btRight.Size = new System.Drawing.Size(35, 35);
			this.btRight.TabIndex = 7;
			this.btRight.Click += new System.EventHandler(this.btRight_Click);
			// 
			// btPgRight
			// 
			this.btPgRight.BackColor = System.Drawing.Color.LightGray;
			this.btPgRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btPgRight.BT_AutoUpdateText = true;
			this.btPgRight.BT_BackColor = System.Drawing.Color.LightGray;
			this.btPgRight.BT_BorderColor = System.Drawing.Color.Gray;
			this.btPgRight.BT_BorderWidth = 1;
			this.btPgRight.BT_CodeToExecute = "";
			this.btPgRight.BT_ForeColor = System.Drawing.Color.Black;
			this.btPgRight.BT_Image = "";
			this.btPgRight.BT_RunScriptOnClick = "";
			this.btPgRight.BT_Text = "";
			this.btPgRight.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Center;
			this.btPgRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btPgRight.Picture = global::BRANELOR.Components.Properties.Resources.scrollPgRight;
			this.btPgRight.Location = new System.Drawing.Point(278, 3);
			this.btPgRight.Name = "btPgRight";
			this.btPgRight.Size = new System.Drawing.Size(35, 35);
			this.btPgRight.TabIndex = 6;
			this.btPgRight.Click += new System.EventHandler(this.btPgRight_Click);
			// 
			// btPgLeft
			// 
			this.btPgLeft.BackColor = System.Drawing.Color.LightGray;
			this.btPgLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.btPgLeft.BT_AutoUpdateText = true;
			this.btPgLeft.BT_BackColor = System.Drawing.Color.LightGray;
			this.btPgLeft.BT_BorderColor = System.Drawing.Color.Gray;
			this.btPgLeft.BT_BorderWidth = 1;
			this.btPgLeft.BT_CodeToExecute = "";
			this.btPgLeft.BT_ForeColor = System.Drawing.Color.Black;
			this.btPgLeft.BT_Image = "";
			this.btPgLeft.BT_RunScriptOnClick = "";
			this.btPgLeft.BT_Text = "";
			this.btPgLeft.BT_TextAlign = BRANELOR.Components.ButtonEx.ButtonEx.TextAlign.Center;
			this.btPgLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btPgLeft.Picture = global::BRANELOR.Components.Properties.Resources.scrollPgLeft;
			this.btPgLeft.Location = new System.Drawing.Point(3, 3);
			this.btPgLeft.Name = "btPgLeft";
			this.btPgLeft.Size = new System.Drawing.Size(35, 35);
			this.btPgLeft.TabIndex = 5;
			this.btPgLeft.Click += new System.EventHandler(this.btPgLeft_Click);
			// 
			// HorizontalScrollBar
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.pnBar);
			this.Controls.Add(this.btLeft);
			this.Controls.Add(this.btRight);
			this.Controls.Add(this.btPgRight);
			this.Controls.Add(this.btPgLeft);

			this.Name = "HorizontalScrollBar";
			this.Size = new System.Drawing.Size(323, 44);
			this.Resize += new EventHandler(HorizontalScrollBar_Resize);
			this.pnBar.ResumeLayout(false);
			this.pnBarCursor.ResumeLayout(false);
			this.ResumeLayout(false);
		
		}
		#endregion

		/// <summary>
		/// UpDown shows only the arrow buttons; PgUpDown also shows page buttons at both ends.
		/// </summary>
		public enum ButtonsType
		{
			UpDown,
			PgUpDown
		}
	}
}

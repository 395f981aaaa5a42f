/*
 * Lays out and colors a maintenance-plan control made of a header button bar, a column header row,
 * numbered program-line panels with a scroll bar, a status area, a confirmation box, a
 * time-editing box and a small options menu. _Cnc_ScreenUpdate first calls UpdateColors and
 * UpdateFonts, then derives every size and position from measured text sizes of those fonts. When
 * a _Cnc object is attached and screenId lies in 1..499, spacing, header button height, option
 * button width, scroll bar width and all theme colors come from it; otherwise measured defaults
 * and the current field values are used. Both methods do nothing unless the form layout is resumed
 * or the designer is running.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CncPanel = BRANELOR.Components.CncPanelEx.CncPanelEx;
using NButton = BRANELOR.Components.ButtonEx.ButtonEx;
using NLabel = BRANELOR.Components.LabelEx.LabelEx;
using NPicture = BRANELOR.Components.PictureBoxEx.PictureBoxEx;
using NTextBox = BRANELOR.Components.TextBoxEx.TextBoxEx;
using BRANELOR.Components.General;
using Microsoft.Win32;
using BRANELOR.Components.Properties;
using Newtonsoft.Json;
using System.Runtime.ExceptionServices;

namespace BRANELOR.Components.CncMaintenancePlan
{
	public partial class CncMaintenancePlan : CncUserControl
	{
		/// <summary>
		/// Recomputes the whole layout. Row panels and their children are found by name, and each
		/// row's position comes from the number at the end of its panel name, so the visible row
		/// count can change with font size.
		/// </summary>
		protected override void _Cnc_ScreenUpdate()
		{
			// Skips layout while the hosting form is still suspended, except in the designer, so
			// sizes are not measured against an incomplete form.
			if (!CncForm.IsResumedLayout && !Misc.IsDesignMode()) return;

			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

			// Colors go first because the row loop below copies the selected and normal line
			// colors that UpdateColors may have just refreshed from _Cnc; fonts must be current
			// before any MeasureString call.
			UpdateColors();
			UpdateFonts();

			// Default spacing in pixels; replaced by _Cnc.EditorSpace when a _Cnc is attached.
			_EditorSpaceW = 10;

			int statusLines;
			int statusY;

			// Fallback header button height is the header font's text height plus one spacing; the
			// options button width adds the menu-font width of its caption.
			int menufontHeight = Misc.MeasureString("Memç", _MP_FontOfHeader).Height + this._EditorSpaceW;
			int optionsMargin = menufontHeight + Misc.MeasureString("Opciones ", _MP_FontOfMenusHeader).Width;

			// Only screen ids 1..499 with a _Cnc take their metrics from it, so the designer and
			// out-of-range screens keep the measured values above.
			if ((_Cnc != null) && (screenId > 0) && (screenId < 500)) {

				_MP_CncIsWideScreen = this._Cnc.CncIsWideScreen;
				_MP_ScrollBarWidth = this._Cnc.ScrollBarWidth;

				menufontHeight = this._Cnc.HeaderButtonsH;
				_EditorSpaceW = _Cnc.EditorSpace;
				optionsMargin = _Cnc.OptionButtonW;
			}
			// Gap used around header buttons; with spacing 10 this gives (10 - 2) / 2 = 4.
			int halfEditorSpace = (this._EditorSpaceW - 2) / 2;

			this.W = this.Width;
			this.H = this.Height;

			// Shared button height for the dialog and menu buttons laid out further down.
			btsH = Misc.MeasureString("MEÇg", _MP_FontOfMenusHeader).Height + this._EditorSpaceW;

			// Height of one program row; it decides the icon size, the number of visible rows and
			// the status area height.
			ProgramLineH = Misc.MeasureString("RÇ", _MP_FontOfProgramContent).Height + this._EditorSpaceW;

			pnHeader.Size = new System.Drawing.Size(this.W, menufontHeight + this._EditorSpaceW);
			pnHeader.Location = new System.Drawing.Point(0, 0);

			btOptions.Size = new System.Drawing.Size(optionsMargin, menufontHeight);
			// Each header button is as wide as the header height plus its measured caption, so it
			// grows with the font.
			btShowStatistic.Size = new System.Drawing.Size(menufontHeight + Misc.MeasureString("Estatisticas ", _MP_FontOfMenusHeader).Width, menufontHeight);
			btShowPlan.Size = new System.Drawing.Size(menufontHeight + Misc.MeasureString("Manutenções ", _MP_FontOfMenusHeader).Width, menufontHeight);
			btShowLog.Size = new System.Drawing.Size(menufontHeight + Misc.MeasureString("Log ", _MP_FontOfMenusHeader).Width, menufontHeight);
			btResetTimes.Size = new System.Drawing.Size(menufontHeight + Misc.MeasureString("Zerar registrado ", _MP_FontOfMenusHeader).Width, menufontHeight);

			btShowStatistic.Location = new System.Drawing.Point(halfEditorSpace, halfEditorSpace);
			btShowPlan.Location = new System.Drawing.Point(btShowStatistic.Right + halfEditorSpace, halfEditorSpace);
			btShowLog.Location = new System.Drawing.Point(btShowPlan.Right + halfEditorSpace, halfEditorSpace);
			// Options sits at the right edge with an extra 3-pixel margin, and reset-times is
			// placed to its left, so both follow the control width.
			btOptions.Location = new System.Drawing.Point(pnHeader.Width - btOptions.Width - halfEditorSpace -3, halfEditorSpace);
			btResetTimes.Location = new System.Drawing.Point(btOptions.Left - btResetTimes.Width - halfEditorSpace, halfEditorSpace);

			pnPgmHeader.Size = new System.Drawing.Size(W, menufontHeight + _EditorSpaceW -1);
			pnPgmHeader.Location = new System.Drawing.Point(0, pnHeader.Height);

			// First guess reserves five row heights for the status area; the +4 lets adjacent
			// panel borders overlap.
			int statusH = 5 * ProgramLineH;
			int programContentH = H - pnHeader.Height - pnPgmHeader.Height - statusH + 4;

			Image imgFiles = Resources.File16;

			// Picks the row icon by row height: up to 26 keeps 16 px, 27..30 gives 20, 31..32
			// gives 22, 33..35 gives 25, 36..38 gives 28 and above 38 gives 32. For example a row
			// height of 31 selects the 22-pixel image.
			int imgW = 16; int imgH = 16;
			if (ProgramLineH > 26 && ProgramLineH <= 30) {
				imgFiles = Resources.File20;
				imgW = imgH = 20;
			}
			if (ProgramLineH > 30 && ProgramLineH <= 32) {
				imgFiles = Resources.File22;
				imgW = imgH = 22;
			}
			if (ProgramLineH > 32 && ProgramLineH <= 35) {
				imgFiles = Resources.File25;
				imgW = imgH = 25;
			}
			if (ProgramLineH > 35 && ProgramLineH <= 38) {
				imgFiles = Resources.File28;
				imgW = imgH = 28;
			}
			if (ProgramLineH > 38) {
				imgFiles = Resources.File32;
				imgW = imgH = 32;
			}

			// Integer division drops a partial row; for example 250 pixels of content with
			// 30-pixel rows gives 8 visible rows.
			_MP_ProgramVisibleLines = programContentH / ProgramLineH;

			// With five or fewer rows the status area is hidden and the content panel takes all
			// height below the two headers.
			if (_MP_ProgramVisibleLines <= 5) {
				programContentH = H - pnHeader.Height - pnPgmHeader.Height + 2;
				pnStatus.Visible = false;
			}
			else {
				// Otherwise the content height is snapped to whole rows and the leftover goes to
				// the status area; with 8 rows of 30 the content is 240 pixels and status gets the
				// rest plus 4.
				programContentH = ProgramLineH * _MP_ProgramVisibleLines;
				statusH = H - pnHeader.Height - pnPgmHeader.Height - programContentH + 4;
				pnStatus.Visible = true;
			}

			pnProgramContent.Size = new System.Drawing.Size(W, programContentH);
			// Starts 2 pixels up so its border overlaps the column header border.
			pnProgramContent.Location = new System.Drawing.Point(0, pnHeader.Height + pnPgmHeader.Height - 2);

			lbPgmHeader.AutoSize = false;
			lbDescriptionHeader.AutoSize = false;
			lbRepetitionHeader.AutoSize = false;
			lbExecutionHeader.AutoSize = false;

			// Index column fits three digits in the bold font plus one spacing.
			_IndexWidth = Misc.MeasureString("999", _MP_FontOfProgramContentBold).Width + _EditorSpaceW;
			int repetitionsW = Misc.MeasureString(" Programado  ", _MP_FontOfProgramContentBold).Width;
			int executionW = Misc.MeasureString(" Decorrido  ", _MP_FontOfProgramContentBold).Width;
			// Description takes whatever width remains after the icon, index, both time columns,
			// the scroll bar and four gaps of _MP_Space; a narrow control can make it zero or
			// negative.
			int descriptionW = W - imgW - _IndexWidth - repetitionsW - executionW - _MP_ScrollBarWidth - 4 * _MP_Space;

			int lineH = Misc.MeasureString("RÇ", _MP_FontOfProgramContent).Height + 2;
			int headerH = Misc.MeasureString("RÇ", _MP_FontOfProgramContentBold).Height;

			// Header labels are vertically centered in the header row; their x positions add one
			// _MP_Space per preceding column.
			lbPgmHeader.Bounds = new Rectangle(_MP_Space, (pnPgmHeader.Height - headerH) / 2, _IndexWidth, headerH);
			lbDescriptionHeader.Bounds = new Rectangle(2 * _MP_Space + imgW + _IndexWidth, (pnPgmHeader.Height - headerH) / 2, descriptionW, headerH);
			lbRepetitionHeader.Bounds = new Rectangle(3 * _MP_Space + imgW + _IndexWidth + descriptionW, (pnPgmHeader.Height - headerH) / 2, repetitionsW, headerH);
			lbExecutionHeader.Bounds = new Rectangle(4 * _MP_Space + imgW + _IndexWidth + descriptionW + repetitionsW, (pnPgmHeader.Height - headerH) / 2, executionW, headerH);

			lbRepetitionHeader.TextAlign = ContentAlignment.MiddleCenter;
			lbExecutionHeader.TextAlign = ContentAlignment.MiddleCenter;

			foreach (System.Windows.Forms.Control c in pnProgramContent.Controls) {
				// Only CncPanel children whose name contains "pnPgmL" are rows; other content
				// controls such as the scroll bar are left alone.
				if (! (c is CncPanel) || ! c.Name.Contains("pnPgmL"))
					continue;

				System.Windows.Forms.Control ctrl = c;
				// Reads the row number after the six-character "pnPgmL" prefix, so "pnPgmL3" is
				// row 3 and sits at y = 2 * ProgramLineH; a non-numeric suffix makes int.Parse
				// throw.
				int ln = int.Parse(c.Name.Substring(6));
				// Rows past the visible count are hidden and their children are not laid out.
				if (ln > _MP_ProgramVisibleLines) {
					ctrl.Visible = false;
					continue;
				}
				else {
					ctrl.Visible = true;
					ctrl.Bounds = new Rectangle(0, (ln - 1) * ProgramLineH, W - _MP_ScrollBarWidth - 1, ProgramLineH);
					// Row 2 is always painted with the selected colors and every other visible row
					// with the normal line colors.
					if (ln == 2) {
						ctrl.BackColor = _MP_ProgramLineSelectedBackColor;
						ctrl.ForeColor = _MP_ProgramLineSelectedForeColor;
					}
					else {
						ctrl.BackColor = _MP_ProgramLineBackColor;
						ctrl.ForeColor = _MP_ProgramLineForeColor;
					}
				}

				// Children are matched by name fragments and given the same column geometry as the
				// header labels, vertically centered in the row.
				foreach (System.Windows.Forms.Control ch in ctrl.Controls) {
					if (ch.Name.Contains("pbPgmL")) {
						(ch as NPicture).Image = imgFiles;
						ch.Bounds = new Rectangle(_MP_Space, (ProgramLineH - imgH) / 2, imgW, imgH);
					}

					if (ch.Name.Contains("lbPgmL")) {
						ch.Bounds = new Rectangle(_MP_Space + imgW, (ProgramLineH - lineH) / 2, _IndexWidth, lineH);
					}

					if (ch.Name.Contains("lbDescriptionL")) {
						ch.Bounds = new Rectangle(2 * _MP_Space + imgW + _IndexWidth, (ProgramLineH - lineH) / 2, descriptionW, lineH);
					}

					if (ch.Name.Contains("lbRepetitionL")) {
						ch.Bounds = new Rectangle(3 * _MP_Space + imgW + _IndexWidth + descriptionW, (ProgramLineH - lineH) / 2, repetitionsW, lineH);
					}

					if (ch.Name.Contains("lbExecutedL")) {
						ch.Bounds = new Rectangle(4 * _MP_Space + imgW + _IndexWidth + descriptionW + repetitionsW, (ProgramLineH - lineH) / 2, executionW, lineH);
					}
				}
			}

			// The scroll bar lies inside the content panel on its right edge, shifted up 1 pixel
			// to cover the border.
			vsBarProgram.Size = new System.Drawing.Size(_MP_ScrollBarWidth, pnProgramContent.Height);
			vsBarProgram.Location = new System.Drawing.Point(pnProgramContent.Width - _MP_ScrollBarWidth - 1, -1);

			pnStatus.Size = new System.Drawing.Size(W, statusH - 1);
			// Placed 3 pixels up so it overlaps the content panel border.
			pnStatus.Location = new System.Drawing.Point(0, pnHeader.Height + pnPgmHeader.Height + pnProgramContent.Height - 3);

			statusLines = Misc.MeasureString("MÇgp", _MP_FontOfStatusTitle).Height;
			// Spreads five status lines with six equal gaps; a 150-pixel area with 20-pixel lines
			// gives (150 - 100) / 6 = 8.
			statusY = (statusH - 5 * statusLines) / 6;

			Size lbHeaderTitleSize = Misc.MeasureString("Memoria de Bloqueio: ", _MP_FontOfStatusTitle);
			Size valueSize0 = Misc.MeasureString("Tempo em execução(h) ", _MP_FontOfStatusTitle);
			Size value0H = Misc.MeasureString("Rep. Aviso (min):", _MP_FontOfStatusTitle);
			Size stdLabelW = Misc.MeasureString("000000.00", _MP_FontOfStatusTitle);
			Size lbMeasuringSize = Misc.MeasureString("Medição não está ativa          ", _MP_FontOfStatusTitle);
			// Width of the left status column: title plus value plus three spacings; the right
			// column starts after it.
			int rightW = lbHeaderTitleSize.Width + valueSize0.Width + 3 * _EditorSpaceW;

			// The name label spans both columns; the program, batches labels are hidden in this
			// layout.
			lbStatusName.Size = new Size(2 * rightW + _EditorSpaceW, value0H.Height);
			lbStatusName.Location = new Point(_EditorSpaceW, statusY);
			lbStatusProgramHeaderValue.Visible = false;
			lbStatusBatchesTitle.Visible = false;
			lbStatusBatchesValue.Visible = false;

			lbStatusMeasureTypeTitle.Size = lbHeaderTitleSize;
			lbStatusMeasureTypeTitle.Location = new Point(_EditorSpaceW, 2 * statusY + statusLines);
			lbStatusMeasureTypeValue.Size = valueSize0;
			// Value labels are right-aligned inside the left column by subtracting their own width
			// from its right edge.
			lbStatusMeasureTypeValue.Location = new Point(_EditorSpaceW + rightW - valueSize0.Width, 2 * statusY + statusLines);

			lbStatusBlockTypeTitle.Size = lbHeaderTitleSize;
			lbStatusBlockTypeTitle.Location = new Point(_EditorSpaceW, 3 * statusY + 2 * statusLines);
			lbStatusBlockTypeValue.Size = valueSize0;
			lbStatusBlockTypeValue.Location = new Point(_EditorSpaceW + rightW - valueSize0.Width, 3 * statusY + 2 * statusLines);

			lbStatusPlcMemoryTitle.Size = lbHeaderTitleSize;
			lbStatusPlcMemoryTitle.Location = new Point(_EditorSpaceW, 4 * statusY + 3 * statusLines);
			lbStatusPlcMemoryValue.Size = valueSize0;
			lbStatusPlcMemoryValue.Location = new Point(_EditorSpaceW + rightW - valueSize0.Width, 4 * statusY + 3 * statusLines);

			lbStatusMeasuring.TextAlign = ContentAlignment.MiddleCenter;
			lbStatusMeasuring.Size = lbMeasuringSize;
			lbStatusMeasuring.Location = new Point(_EditorSpaceW, 5 * statusY + 4 * statusLines);

			lbStatusTimeElapsedTitle.Size = value0H;
			lbStatusTimeElapsedTitle.Location = new Point(2 * _EditorSpaceW + rightW, 2 * statusY + statusLines);
			lbStatusTimeElapsedValue.Size = stdLabelW;
			// All three right-column values are aligned to the elapsed-time title's right edge;
			// the titles share one size, so this lines them up.
			lbStatusTimeElapsedValue.Location = new Point(_EditorSpaceW + lbStatusTimeElapsedTitle.Right, 2 * statusY + statusLines);

			lbStatusTimeProgrammedTitle.Size = value0H;
			lbStatusTimeProgrammedTitle.Location = new Point(2 * _EditorSpaceW + rightW, 3 * statusY + 2 * statusLines);
			lbStatusTimeProgrammedValue.Size = stdLabelW;
			lbStatusTimeProgrammedValue.Location = new Point(_EditorSpaceW + lbStatusTimeElapsedTitle.Right, 3 * statusY + 2 * statusLines);

			lbStatusTimeToWarnTitle.Size = value0H;
			lbStatusTimeToWarnTitle.Location = new Point(2 * _EditorSpaceW + rightW, 4 * statusY + 3 * statusLines);
			lbStatusTimeToWarnValue.Size = stdLabelW;
			lbStatusTimeToWarnValue.Location = new Point(_EditorSpaceW + lbStatusTimeElapsedTitle.Right, 4 * statusY + 3 * statusLines);

			//Panels
			Size nameSize = Misc.MeasureString("Nome do Programa___", _MP_FontOfMenusHeader);

			// The confirmation box holds five row heights of message plus a header and a button
			// row, each btsH high, with three spacings.
			int cbh = 5 * ProgramLineH + 2 * btsH + 3 * _EditorSpaceW;
			int cbw = Misc.MeasureString("Nome do Programa___ = WWWW01234567890WWWWW  WWW", _MP_FontOfMenusHeader).Width;

			pnConfirmationBox.Size = new Size(cbw, cbh);
			// Centered in the area left of the scroll bar.
			pnConfirmationBox.Location = new Point((W- cbw- _MP_ScrollBarWidth)/ 2, (H - pnConfirmationBox.Height) / 2);

			pnConfirmationBoxHeader.Size = new Size(cbw, btsH);
			lbConfirmationBoxHeader.Size = new Size(cbw, nameSize.Height);

			pnConfirmationBoxHeader.Location = new Point(-1, -1);
			lbConfirmationBoxHeader.Location = new Point(0, (pnConfirmationBoxHeader.Height - lbConfirmationBoxHeader.Height) / 2);

			// The message label is capped to the room between the header and the button row so
			// long text cannot push it past them.
			lbConfirmationBoxMessage.Size = new Size(cbw - 2 * _EditorSpaceW, cbh - 2 * btsH - 3 * _EditorSpaceW);
			lbConfirmationBoxMessage.MaximumSize = new Size(cbw - 2 * _EditorSpaceW, cbh - 2 * btsH - 3 * _EditorSpaceW);
			lbConfirmationBoxMessage.Location = new Point(_EditorSpaceW, btsH + _EditorSpaceW);

			btConfirmationBoxOk.Size = new Size(btsH + Misc.MeasureString("OK", _MP_FontOfMenusHeader).Width + 2 * _EditorSpaceW, btsH);
			btConfirmationBoxCancel.Size = new Size(btsH + Misc.MeasureString("Cancelar", _MP_FontOfMenusHeader).Width + 2 * _EditorSpaceW, btsH);
			// OK sits at the bottom right and Cancel to its left, each one spacing apart.
			btConfirmationBoxOk.Location = new Point(pnConfirmationBox.Width - btConfirmationBoxOk.Width - _EditorSpaceW, cbh - btsH - _EditorSpaceW);
			btConfirmationBoxCancel.Location = new Point(pnConfirmationBox.Width - btConfirmationBoxOk.Width - btConfirmationBoxCancel.Width - 2 * _EditorSpaceW, cbh - btsH - _EditorSpaceW);

			// The box starts hidden and is sized in advance so it can be shown without another
			// layout pass.
			pnConfirmationBox.Visible = false;

			//Panels
			Size size2 = Misc.MeasureString("Nome do Programa___", _MP_FontOfMenusHeader);

			// The time editor reuses the confirmation box width so both dialogs look alike.
			pnTimeHeader.Size = new Size(cbw, btsH);
			lbTimeHeader.Size = new Size(cbw, size2.Height);

			pnTimeHeader.Location = new Point(-1, -1);
			lbTimeHeader.Location = new Point(0, (pnTimeHeader.Height - lbTimeHeader.Height) / 2);

			lbTimeProgrammed.Size = Misc.MeasureString("T. Programado:  ", _MP_FontOfMenusContent);
			lbTimeProgrammedUnit.Size = Misc.MeasureString("(min) ", _MP_FontOfMenusContent);
			nbTimeProgrammed.Width = Misc.MeasureString("0000000 ", _MP_FontOfMenusContent).Width;

			nbTimeProgrammed.Location = new Point(2 * _EditorSpaceW + lbTimeProgrammed.Width, pnTimeHeader.Bottom + _EditorSpaceW);
			// The label is shifted down by Misc.LabelDifference between it and the number box so
			// the two line up by text.
			lbTimeProgrammed.Location = new Point(_EditorSpaceW, pnTimeHeader.Bottom + _EditorSpaceW + Misc.LabelDifference(lbTimeProgrammed, nbTimeProgrammed));
			lbTimeProgrammedUnit.Location = new Point(nbTimeProgrammed.Right + 1, lbTimeProgrammed.Top);
			// Only the programmed-time unit label is hidden; the repeat unit stays visible.
			lbTimeProgrammedUnit.Visible = false;

			lbTimeToRepeat.Size = Misc.MeasureString("T. Programado:  ", _MP_FontOfMenusContent);
			lbTimeToRepeatUnit.Size = Misc.MeasureString("(min) ", _MP_FontOfMenusContent);
			nbTimeToRepeat.Width = Misc.MeasureString("0000000 ", _MP_FontOfMenusContent).Width;

			nbTimeToRepeat.Location = new Point(2 * _EditorSpaceW + lbTimeToRepeat.Width, nbTimeProgrammed.Bottom + _EditorSpaceW);
			lbTimeToRepeat.Location = new Point(_EditorSpaceW, nbTimeProgrammed.Bottom + _EditorSpaceW + Misc.LabelDifference(lbTimeToRepeat, nbTimeToRepeat));
			lbTimeToRepeatUnit.Location = new Point(nbTimeToRepeat.Right + 1, lbTimeToRepeat.Top);

			btTimeCancel.Size = new Size(btsH + Misc.MeasureString("Cancelar", _MP_FontOfMenusHeader).Width + 2 * _EditorSpaceW, btsH);
			btTimeOk.Size = new Size(btsH + Misc.MeasureString("OK", _MP_FontOfMenusHeader).Width + 2 * _EditorSpaceW, btsH);

			// Height fits a header, two number boxes and a button row with four spacings.
			pnTime.Size = new Size(cbw, 2 * btsH + 2 * nbTimeToRepeat.Height + 4 * this._EditorSpaceW);
			pnTime.Location = new Point((W - pnTime.Width - _MP_ScrollBarWidth) / 2, (H - pnTime.Height) / 2);
			btTimeOk.Location = new Point(pnTime.Width - btTimeOk.Width - _EditorSpaceW, pnTime.Height - btsH - _EditorSpaceW);
			btTimeCancel.Location = new Point(pnTime.Width - btTimeOk.Width - btTimeCancel.Width - 2 * _EditorSpaceW, pnTime.Height - btsH - _EditorSpaceW);

			btTimeNext.Size = new Size(btsH, btsH);
			btTimePrevious.Size = new Size(btsH, btsH);
			// Next and previous buttons share the bottom row with Cancel and OK, on the left side.
			btTimeNext.Location = new Point(_EditorSpaceW, btTimeCancel.Top);
			btTimePrevious.Location = new Point(2 * _EditorSpaceW + btTimeNext.Width, btTimeCancel.Top);

			int vs = 1;
			int fit1 = btsH;

			int menuW1 = fit1 + Misc.MeasureString("Confirmar Manutenção --", _MP_FontOfMenusHeader).Width + 6 * vs + 2;
			int menuW2 = btsH + Misc.MeasureString("- Fechar Painel de Status ", _MP_FontOfMenusHeader).Width; ;
			int buttonH = btsH;

			// The menu height check assumes four buttons; when it exceeds the room below the
			// header, each button shrinks. With 300 pixels below the header the height becomes
			// (300 - 5) / 4 = 73.
			int totalH = 4 * buttonH + 5 * vs + 2;
			if (totalH > (H - pnHeader.Height)) {
				buttonH = (H - pnHeader.Height - 5 * vs) / 4;
			}
			btEditTime.Size = new Size(menuW1 - 2, buttonH);

			btConfirmMaintenance.Size = new Size(menuW1 - 2, buttonH);
			btOptionsProgramCancel.Size = new Size(menuW1 - 2, buttonH);

			// The options panel stacks three buttons with 2 pixels to spare, right-aligned under
			// the options button.
			pnProgramOptions.Size = new Size(menuW1, 3 * buttonH + 2);

			btEditTime.Location = new Point(0, 0);
			btConfirmMaintenance.Location = new Point(0, btEditTime.Bottom);
			btOptionsProgramCancel.Location = new Point(0, btConfirmMaintenance.Bottom);
			pnProgramOptions.Location = new Point(btOptions.Right - pnProgramOptions.Width, pnHeader.Height);

			//Options

			int menuW = Misc.MeasureString("Salvar Programa Automaticamente  ", _MP_FontOfMenusHeader).Width;

			int menuW3 = Misc.MeasureString("Generate Reports --", _MP_FontOfMenusHeader).Width;

			int butH = btsH;

			int totalH2 = 5 * butH + 6 * vs + 2;
			if (totalH2 > (H - pnHeader.Height)) {
				butH = (H - pnHeader.Height - 6 * vs) / 5;
			}

			// After sizing, the time dialog, the options button and its menu are hidden.
			pnTime.Visible = false;
			btOptions.Visible = false;
			pnProgramOptions.Visible = false;

			this.pnHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnPgmHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnProgramContent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		}

		/// <summary>
		/// Pulls theme colors from _Cnc when attached and screenId is in 1..499, otherwise keeps
		/// the current _MP_ fields, then pushes them onto every control. It is called at the start
		/// of _Cnc_ScreenUpdate and can also be called alone for a color-only refresh.
		/// </summary>
		public void UpdateColors()
		{
			if (!CncForm.IsResumedLayout && !Misc.IsDesignMode()) return;

			// Layout is suspended so the many color changes are applied in one batch when
			// ResumeLayout runs.
			this.SuspendLayout();

			if ((_Cnc != null) && (screenId > 0) && (screenId < 500)) {
				_MP_MenuHeaderBackColor = this._Cnc.ColorOfHeaders;
				_MP_MenuButtonsBackColor = this._Cnc.ColorOfMenusHeader;
				_MP_MenuButtonsForeColor = this._Cnc.ColorOfMenusHeaderFont;

				// Explorer and program lines share the same selected and normal colors from _Cnc.
				_MP_ExplorerLineSelectedBackColor = this._Cnc.ColorOfLineSelected;
				_MP_ExplorerLineBackColor = this._Cnc.ColorOfLine;
				_MP_ProgramLineSelectedBackColor = this._Cnc.ColorOfLineSelected;
				_MP_ProgramLineSelectedForeColor = this._Cnc.ColorOfLineSelectedFont;
				_MP_ProgramLineBackColor = this._Cnc.ColorOfLine;
				_MP_ProgramLineForeColor = this._Cnc.ColorOfLineFont;
				_MP_BackColor = this._Cnc.ColorOfBackground;
				_MP_ScrollBarColor = this._Cnc.ColorOfScrollBar;
				_MP_ScrollBarCursorColor = this._Cnc.ColorOfScrollBarCursor;
				_MP_DescriptionColor = this._Cnc.ColorOfDescriptionHeader;
			}

			//Todos
			pnStatus.BackColor = _MP_BackColor;
			pnHeader.BackColor = _MP_MenuHeaderBackColor;
			// The control's own BackColor is set here and later copied to the confirmation box and
			// time dialog, so this assignment must come before those.
			this.BackColor = _MP_BackColor;
			pnPgmHeader.BackColor = _MP_DescriptionColor;

			pnProgramContent.BackColor = _MP_ProgramLineBackColor;
			vsBarProgram.BarCursorColor = _MP_ScrollBarCursorColor;
			vsBarProgram.BarColor = _MP_ScrollBarColor;
			vsBarProgram.BackColor = _MP_BackColor;
			btOptions.BT_BackColor = _MP_MenuButtonsBackColor;
			btOptions.BT_ForeColor = _MP_MenuButtonsForeColor;
			btShowStatistic.BT_BackColor = _MP_MenuButtonsBackColor;
			btShowStatistic.BT_ForeColor = _MP_MenuButtonsForeColor;
			this.btShowPlan.BT_BackColor = _MP_MenuButtonsBackColor;
			this.btShowPlan.BT_ForeColor = _MP_MenuButtonsForeColor;
			this.btShowLog.BT_BackColor = this._MP_MenuButtonsBackColor;
			this.btShowLog.BT_ForeColor = _MP_MenuButtonsForeColor;
			this.btResetTimes.BT_BackColor = this._MP_MenuButtonsBackColor;
			this.btResetTimes.BT_ForeColor = this._MP_MenuButtonsForeColor;

			this.btEditTime.BT_BackColor = _MP_MenuButtonsBackColor;
			this.btConfirmMaintenance.BT_BackColor = _MP_MenuButtonsBackColor;
			this.btOptionsProgramCancel.BT_BackColor = _MP_MenuButtonsBackColor;
			this.btEditTime.BT_ForeColor = _MP_MenuButtonsForeColor;
			this.btConfirmMaintenance.BT_ForeColor = _MP_MenuButtonsForeColor;
			this.btOptionsProgramCancel.BT_ForeColor = _MP_MenuButtonsForeColor;
			btEditTime.BT_BackColor = _MP_MenuButtonsBackColor;
			btOptions.BT_ForeColor = _MP_MenuButtonsForeColor;
			btShowLog.BT_BackColor = _MP_MenuButtonsBackColor;
			btOptions.BT_ForeColor = _MP_MenuButtonsForeColor;

			lbPgmHeader.BackColor = _MP_DescriptionColor;
			// Column header text uses _MP_ExplorerLineForeColor, which is not refreshed from _Cnc
			// above and keeps its stored value.
			lbPgmHeader.ForeColor = _MP_ExplorerLineForeColor;
			lbDescriptionHeader.BackColor = _MP_DescriptionColor;
			lbDescriptionHeader.ForeColor = _MP_ExplorerLineForeColor;
			lbRepetitionHeader.BackColor = _MP_DescriptionColor;
			lbRepetitionHeader.ForeColor = _MP_ExplorerLineForeColor;
			lbExecutionHeader.BackColor = _MP_DescriptionColor;
			lbExecutionHeader.ForeColor = _MP_ExplorerLineForeColor;

			// Confirmation box body, message and time dialog reuse the control background, while
			// their headers and buttons take the menu button colors.
			pnConfirmationBox.BackColor = this.BackColor;
			lbConfirmationBoxHeader.ForeColor = this._MP_MenuButtonsForeColor;
			btConfirmationBoxOk.BT_BackColor = this._MP_MenuButtonsBackColor;
			btConfirmationBoxOk.BT_ForeColor = this._MP_MenuButtonsForeColor;
			btConfirmationBoxCancel.BT_BackColor = this._MP_MenuButtonsBackColor;
			btConfirmationBoxCancel.BT_ForeColor = this._MP_MenuButtonsForeColor;

			pnConfirmationBox.BackColor = this.BackColor;
			lbConfirmationBoxMessage.BackColor = this.BackColor;
			lbConfirmationBoxHeader.BackColor = this._MP_MenuButtonsBackColor;
			pnConfirmationBoxHeader.BackColor = this._MP_MenuButtonsBackColor;

			//**edit time

			this.pnProgramOptions.BackColor = this.BackColor;
			pnTimeHeader.BackColor = this._MP_MenuButtonsBackColor;
			lbTimeHeader.BackColor = this._MP_MenuButtonsBackColor;
			lbTimeHeader.ForeColor = this._MP_MenuButtonsForeColor;
			pnTime.BackColor = this.BackColor;
			lbTimeToRepeat.BackColor = this.BackColor;
			lbTimeToRepeat.ForeColor = this._MP_ProgramLineForeColor;
			lbTimeProgrammed.BackColor = this.BackColor;
			lbTimeProgrammed.ForeColor = this._MP_ProgramLineForeColor;
			btTimeCancel.BT_BackColor = this._MP_MenuButtonsBackColor;
			btTimeCancel.BT_ForeColor = this._MP_MenuButtonsForeColor;
			btTimeOk.BT_BackColor = this._MP_MenuButtonsBackColor;
			btTimeOk.BT_ForeColor = this._MP_MenuButtonsForeColor;

			this.ResumeLayout();
		}
	}
}

/*
 * Shows a borderless recipe picker. In save mode the user types a new name and, when more than one
 * recipe is listed, also picks a base recipe; in open mode the user only picks a recipe. A caller
 * fills RecipesList and ActionType, and optionally Cnc, before the form loads; DialogRecipe_Load
 * then copies sizes, fonts and colours from Cnc, lays out the controls and draws the first page of
 * rows. Ten fixed row panels show a sliding window over the list, tracked by three 1-based
 * counters: the first list entry shown, the highlighted row and the selected list entry. Row
 * clicks and scrollbar moves update those counters and call UpdateNewRecipeScreen, which repaints
 * the rows and stores the highlighted entry in SelectedFile and RecipeBaseIndex.
 */
using BRANELOR.Components.General;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BRANELOR.Components
{
    public partial class DialogRecipe : Form
    {
        /// <summary>
        /// Builds the child controls and wires their events; DialogRecipe_Load later replaces most
        /// of the sizes and positions given there.
        /// </summary>
        public DialogRecipe()
        {
            InitializeComponent();
        }

        #region Public Fields

        /// <summary>
        /// Chooses the layout in DialogRecipe_Load and whether OK requires a typed name.
        /// </summary>
        public enum DialogType { SaveRecipe, OpenRecipe };

        #endregion

        #region Misc functions


        /// <summary>
        /// Header-style labels and both buttons take FontOfMenusHeader, while the name box and the
        /// ten row labels take FontOfMenusContent. It must run after those fields are final, which
        /// DialogRecipe_Load ensures by calling it after copying fonts from Cnc.
        /// </summary>
        public void UpdateFonts()
        {
            lbNewHeader.Font = FontOfMenusHeader;
            lbNewName.Font = FontOfMenusHeader;
            txNewName.Font = FontOfMenusContent;
            lbNewBase.Font = FontOfMenusHeader;
            lbNewL01.Font = FontOfMenusContent;
            lbNewL02.Font = FontOfMenusContent;
            lbNewL03.Font = FontOfMenusContent;
            lbNewL04.Font = FontOfMenusContent;
            lbNewL05.Font = FontOfMenusContent;
            lbNewL06.Font = FontOfMenusContent;
            lbNewL07.Font = FontOfMenusContent;
            lbNewL08.Font = FontOfMenusContent;
            lbNewL09.Font = FontOfMenusContent;
            lbNewL10.Font = FontOfMenusContent;
            btNewCancel.Font = FontOfMenusHeader;
            btNewOk.Font = FontOfMenusHeader;
        }

        /// <summary>
        /// Uses the form's BackColor for the name and base areas, so it has to run after BackColor
        /// is taken from Cnc. Row panels are not touched here; UpdateNewRecipeScreen paints them
        /// with LineColor or LineSelectedColor.
        /// </summary>
        public void UpdateColors()
        {
            this.pnNew.BackColor = this.BackColor;
            pnNewHeader.BackColor = ButtonsBackColor;
            lbNewHeader.BackColor = ButtonsBackColor;
            lbNewHeader.ForeColor = ButtonsForeColor;
            lbNewName.BackColor = this.BackColor;
            lbNewName.ForeColor = TextsForeColor;
            txNewName.BackColor = this.BackColor;
            txNewName.ForeColor = TextsForeColor;
            lbNewBase.BackColor = this.BackColor;
            lbNewBase.ForeColor = TextsForeColor;
            lbNewL01.ForeColor = TextsForeColor;
            lbNewL02.ForeColor = TextsForeColor;
            lbNewL03.ForeColor = TextsForeColor;
            lbNewL04.ForeColor = TextsForeColor;
            lbNewL05.ForeColor = TextsForeColor;
            lbNewL06.ForeColor = TextsForeColor;
            lbNewL07.ForeColor = TextsForeColor;
            lbNewL08.ForeColor = TextsForeColor;
            lbNewL09.ForeColor = TextsForeColor;
            lbNewL10.ForeColor = TextsForeColor;
            this.btNewCancel.BT_BackColor = ButtonsBackColor;
            this.btNewCancel.BT_ForeColor = ButtonsForeColor;
            this.btNewOk.BT_BackColor = ButtonsBackColor;
            this.btNewOk.BT_ForeColor = ButtonsForeColor;
        }

        #endregion

        #region Events

        /// <summary>
        /// KeyPreview lets the form see keys before the focused control, so Enter and Escape work
        /// even while typing in the name box. The button handlers ignore their arguments, which is
        /// why null is passed.
        /// </summary>
        private void DialogRecipe_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btNewOk_Click(null, null);
            }

            // 27 is the Escape character code.
            if (e.KeyChar == 27)
            {
                this.btNewCancel_Click(null, null);
            }
        }

        /// <summary>
        /// Lays out the form for ActionType and the recipe count. RecipesList must be set
        /// beforehand, because its Count is read directly.
        /// </summary>
        private void DialogRecipe_Load(object sender, EventArgs e)
        {
            var btsOkW = 5;
            var btsCancelW = 5;

            // Without Cnc the form keeps the field initializer values and the small local button
            // widths.
            if (Cnc != null)
            {
                HeaderHeight = Cnc.HeaderButtonsH;
                _LineH = btsHeaderH = Cnc.HeaderButtonsH;
                _EditorSpaceW = Cnc.EditorSpace;
                this.Width = Cnc.OptionButtonW;
                btsOkW = Cnc.OkButtonW;
                btsCancelW = Cnc.CancelButtonW;
                FontOfMenusContent = Cnc.FontOfMenusContent;
                FontOfMenusHeader = Cnc.FontOfMenusHeader;
                ButtonsBackColor = Cnc.ColorOfMenusHeader;
                ButtonsForeColor = Cnc.ColorOfMenusHeaderFont;
                _ScrollWidth = Cnc.ScrollBarWidth;
                this.BackColor = Cnc.ColorOfBackground;
                LineColor = Cnc.ColorOfLine;
                LineSelectedColor = Cnc.ColorOfLineSelected;

            }

            // Fonts and colours are applied only after the Cnc values are copied, so the controls
            // pick up the configured ones.
            UpdateFonts();
            UpdateColors();

            // The dialog width is the rendered width of a fixed sample string in the content font,
            // so it scales with that font; this replaces any width taken from Cnc.
            this.Width = Misc.MeasureString("Descriçãoretretertwetrewtrewtrewttrewterwtwerterwttretrewtrtet", FontOfMenusContent).Width;
            // The measured height of one line of content text becomes the label height used
            // throughout the layout.
            var txtSize = Misc.MeasureString("Descgrição", FontOfMenusContent);
            var lblHeight = txtSize.Height;
            var recipesCount = RecipesList.Count;

            pnNew.BackColor = pnNewLines.BackColor = LineColor;
            pnNew.BorderColor = pnNewHeader.BorderColor = pnNewLines.BorderColor = _BorderColor;
            pnNew.BorderThickness = pnNewHeader.BorderThickness = pnNewLines.BorderThickness = _BorderThickness;

            pnNew.Size = new Size(this.Width, 250);
            pnNew.Location = new Point(0, 0);

            pnNewHeader.Size = new Size(pnNew.Width, HeaderHeight);
            pnNewHeader.Location = new Point(0, 0);

            pnNewLines.Size = new Size(pnNew.Width, HeaderHeight);

            // At most ten row panels exist, so the window holds the smaller of the count and 10: 4
            // recipes give 4 rows, 25 give 10.
            _NewLinesVisible = RecipesList.Count > 9 ? 10 : RecipesList.Count;

            // The gap between the row height and the text height is reused as the left inset of
            // each row label.
            _LineSpace = (_LineH - lblHeight);

            this._NewTotalLines = RecipesList.Count;


            if (this.ActionType == DialogType.SaveRecipe)
            {

                // With at most one recipe there is nothing to choose as a base, so the list and
                // its label are hidden and the form holds only the header, name label, name box
                // and buttons.
                if (RecipesList.Count <= 1)
                {
                    //Modo Save com base em apenas um file

                    lbNewBase.Visible = false;
                    pnNewLines.Visible = false;

                    lbNewName.Size = new Size(pnNew.Width - 2 * _EditorSpaceW - 2, lblHeight);
                    lbNewName.Location = new Point(_EditorSpaceW, pnNewHeader.Bottom + Space);

                    txNewName.Location = new Point(_EditorSpaceW, lbNewName.Bottom + Space);
                    txNewName.Width = pnNew.Width - 2 * _EditorSpaceW - 2;

                    // The height stacks each shown element, four Space gaps and 2 pixels of
                    // border.
                    this.Height = pnNew.Height = pnNewHeader.Height + lbNewName.Height + txNewName.Height + btsHeaderH + ((4 * Space) + 2);
                }
                else
                {
                    //Modo Save com base em apenas diversos files

                    lbNewBase.Visible = true;
                    pnNewLines.Visible = true;

                    lbNewName.Size = new Size(pnNew.Width - 2 * _EditorSpaceW - 2, lblHeight);
                    lbNewName.Location = new Point(_EditorSpaceW, pnNewHeader.Bottom + Space);

                    txNewName.Location = new Point(_EditorSpaceW, lbNewName.Bottom + Space);
                    txNewName.Width = pnNew.Width - 2 * _EditorSpaceW - 2;

                    lbNewBase.Size = new Size(pnNew.Width - 2 * _EditorSpaceW - 2, lblHeight);
                    lbNewBase.Location = new Point(_EditorSpaceW, txNewName.Bottom + Space);

                    pnNewLines.Location = new Point(_EditorSpaceW, lbNewBase.Bottom + Space);
                    // The list is one row height per visible row plus 2 for its border: 10 rows of
                    // 25 give 252.
                    pnNewLines.Size = new Size(pnNew.Width - 2 * _EditorSpaceW - 2, (_LineH * _NewLinesVisible) + 2);

                    this.Height = pnNew.Height = pnNewHeader.Height + lbNewName.Height + txNewName.Height + lbNewBase.Height + pnNewLines.Height + btsHeaderH + ((6 * Space) + 2);

                    vsbNew.IndiceBar = true;
                    vsbNew.SmallChange = 1;
                    // Bar values run from 0 to count - 1, one per recipe, so value v stands for
                    // the 1-based list entry v + 1 in vsbNew_Scroll.
                    vsbNew.LargeChange = _NewLinesVisible;
                    vsbNew.Minimum = 0;
                    vsbNew.Maximum = _NewTotalLines - 1;
                    // The bar sits against the right edge inside the list border and spans the
                    // list's inner height.
                    vsbNew.Size = new Size(_ScrollWidth, pnNewLines.Height - (2 * _BorderThickness));
                    vsbNew.Location = new Point(pnNewLines.Width - _ScrollWidth - 1, _BorderThickness);

                    // The row panels span almost the full list width, so the bar is raised above
                    // them to stay visible.
                    vsbNew.BringToFront();
                }
            }

            // Open mode hides the name entry and places the list directly under the header,
            // whatever the recipe count.
            if (ActionType == DialogType.OpenRecipe)
            {
                //Modo Load

                lbNewName.Visible = false;
                txNewName.Visible = false;

                lbNewBase.Size = new Size(pnNew.Width - 2 * _EditorSpaceW - 2, lblHeight);
                lbNewBase.Location = new Point(_EditorSpaceW, pnNewHeader.Bottom + Space);

                pnNewLines.Location = new Point(_EditorSpaceW, lbNewBase.Bottom + Space);
                pnNewLines.Size = new Size(pnNew.Width - 2 * _EditorSpaceW - 2, (_LineH * _NewLinesVisible) + 2);

                this.Height = pnNew.Height = pnNewHeader.Height + lbNewBase.Height + pnNewLines.Height + btsHeaderH + ((4 * Space) + 2);

                vsbNew.IndiceBar = true;
                vsbNew.SmallChange = 1;
                // The page step given to the bar here is half the visible rows by integer
                // division, for example 5 when 10 rows show.
                vsbNew.LargeChange = _NewLinesVisible / 2;
                vsbNew.Minimum = 0;
                vsbNew.Maximum = _NewTotalLines - 1;
                vsbNew.Size = new Size(_ScrollWidth, pnNewLines.Height - 2 * _BorderThickness);
                vsbNew.Location = new Point(pnNewLines.Width - _ScrollWidth - 1, _BorderThickness);

                vsbNew.BringToFront();
            }

            // Rows are placed only when the list is shown; in single-recipe save mode they keep
            // their designer layout.
            if (pnNewLines.Visible)
            {
                foreach (Control c in pnNewLines.Controls)
                {
                    if (c is CncPanelEx.CncPanelEx && c.Name.Contains("pnNewL"))
                    {
                        // Row panels carry a two-digit number after a six-character prefix, so
                        // Substring(6) on row 7's name yields "07", parsed as 7.
                        var n = Int16.Parse(c.Name.Substring(6));
                        // Rows beyond the recipe count are hidden, so 3 recipes leave rows 4 to 10
                        // invisible; with more than 10 recipes all ten rows show.
                        if (n <= recipesCount)
                        {
                            c.Visible = true;
                            c.Size = new Size(pnNewLines.Width - 2, _LineH);
                            // Rows stack at one row height each inside the border: with a border
                            // of 1 and rows of 25, row 3 starts at y 51.
                            c.Location = new Point(_BorderThickness, _BorderThickness + ((n - 1) * _LineH));
                            foreach (Control d in c.Controls)
                            {
                                if (d is Label && d.Name.Contains("lbNewL"))
                                {
                                    (d as Label).Location = new Point(_LineSpace,(_LineH-d.Height)/2);
                                }
                            }
                        }
                        else
                        {
                            c.Visible = false;
                        }
                    }
                }
                // Paints the first window, with first entry 1 and row 1 highlighted from the field
                // initializers.
                UpdateNewRecipeScreen();
            }

            btNewOk.Size = new Size(btsOkW, btsHeaderH);
            btNewCancel.Size = new Size(btsCancelW, btsHeaderH);
            // OK sits in the bottom-right corner inside the editor margin, and Cancel sits to its
            // left, separated by the same margin.
            btNewOk.Location = new Point(pnNew.Width - btNewOk.Width - _EditorSpaceW - 1, pnNew.Height - btsHeaderH - _EditorSpaceW - 1);
            btNewCancel.Location = new Point(btNewOk.Left - btNewCancel.Width - _EditorSpaceW, btNewOk.Top);

            this.CenterToParent();

            // The name box is cleared and focused so typing can start at once.
            if (this.ActionType == DialogType.SaveRecipe)
            {
                txNewName.Text = "";
                txNewName.Focus();
            }
        }

        /// <summary>
        /// In save mode only an exactly empty name is refused, and the dialog then stays open.
        /// </summary>
        private void btNewOk_Click(object sender, EventArgs e)
        {
            if (this.ActionType == DialogType.SaveRecipe)
            {
                if (txNewName.Text == "") return;
            }



            // In open mode the hidden name box is copied as well; the highlighted recipe is held
            // separately in SelectedFile and RecipeBaseIndex.
            NewName = txNewName.Text;

            // Setting DialogResult ends a dialog shown with ShowDialog, so no Close call is
            // needed.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btNewCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// A row panel and its label both call this handler. Both names end in the same two-digit
        /// row number, so a click on either gives the same row.
        /// </summary>
        private void pnNewLine_Click(object sender, EventArgs e)
        {
            int n = 0;
            if (sender is CncPanelEx.CncPanelEx)
            {
                n = int.Parse((sender as CncPanelEx.CncPanelEx).Name.Substring(6));
            }
            if (sender is Label)
            {
                n = int.Parse((sender as Label).Name.Substring(6));
            }

            // n stays 0 for any other sender, and then nothing changes.
            if (n > 0)
            {
                _NewReferenceLine = n;
                // Converts the clicked row to a 1-based list entry: with first shown 4 and row 3
                // clicked, entry 6 is selected.
                _NewSelectedLine = _NewFirstLineShowed + n - 1;
                // The bar is 0-based, so entry 6 moves it to value 5.
                vsbNew.Reposition(_NewSelectedLine - 1);
                UpdateNewRecipeScreen();
            }
        }

        private void vsbNew_Scroll(object sender, BRANELOR.Components.General.ScrollEventArgs e)
        {
            // The sign and size of the move choose the case in ScrollNewUpdate: plus or minus 1
            // for a single step, larger values for page or jump moves.
            var dif = e.NewValue - e.OldValue;
            // The bar value is 0-based, so value 0 selects list entry 1.
            this._NewSelectedLine = ((e.NewValue + 1));
            this.ScrollNewUpdate(dif);
        }

        /// <summary>
        /// Keeps the window and highlight in step with a scrollbar move of dif entries, by moving
        /// the highlighted row, sliding the first shown entry, or both. Each branch changes
        /// _NewReferenceLine, _NewFirstLineShowed or both and then repaints. A step that fits no
        /// branch, such as -1 on the first entry with the window at the top, changes nothing.
        /// </summary>
        private void ScrollNewUpdate(int dif)
        {
            // Comando menor 1 para todos os casos
            if (Math.Abs(dif) == 1)
            {
                // Pesquisa em direção a linha 1 mas existem posições acima para andar
                if (dif == 1 && _NewReferenceLine < _NewLinesVisible)
                {
                    // A step down while the highlight is above the last visible row only moves the
                    // highlight.
                    _NewReferenceLine++;
                    UpdateNewRecipeScreen();
                    return;
                }

                // Pesquisa em direção a linha 1 mas existem posições acima para andar
                if (dif == 1 && _NewReferenceLine == _NewLinesVisible)
                {
                    // On the last visible row, the window slides down one entry and the highlight
                    // stays on the bottom row.
                    _NewFirstLineShowed++;
                    UpdateNewRecipeScreen();
                    return;
                }

                // Correu na pesquisa da ultima linha em direção a linha 1 existem as linhas previas
                if (dif == -1 && _NewReferenceLine > 1)
                {
                    // A step up while below the top row only moves the highlight.
                    _NewReferenceLine--;
                    UpdateNewRecipeScreen();
                    return;
                }

                // Correu na pesquisa da ultima linha em direção a linha 1 não existem as linhas previas
                if (dif == -1 && _NewReferenceLine == 1 && _NewFirstLineShowed > 1)
                {
                    // On the top row with entries above, the window slides up one entry.
                    _NewFirstLineShowed--;
                    UpdateNewRecipeScreen();
                    return;
                }
            }
            else
            {
                // Comando maior que 1 para pagedown, end e ...
                if (dif > 1)
                {
                    // Possibilidade de pagedown ou End
                    // Pasta o comprimento da tela
                    if (dif >= _NewLinesVisible)
                    {
                        // A soma da primeira linha visível com dif e  comprimento da tela não pode exceder o 
                        // numero de linhas totais

                        var n = _NewFirstLineShowed + dif + _NewLinesVisible;

                        // Pagedown acaba e Pagedown ou End incontrados
                        if (n >= _NewTotalLines)
                        {
                            // The window is pinned to the last page: with 20 recipes and 10 rows
                            // the first shown entry becomes 11, showing entries 11 to 20.
                            _NewFirstLineShowed = _NewTotalLines - _NewLinesVisible + 1;

                            // Caso seja pagedown que termina !
                            if (_NewSelectedLine >= _NewTotalLines)
                            {
                                // At the final entry the highlight goes to the bottom row.
                                _NewReferenceLine = _NewLinesVisible;
                                UpdateNewRecipeScreen();
                                return;
                            }
                            //Caso seja End que senta o início das ultimas recipe !
                            _NewReferenceLine = _NewLinesVisible - (_NewTotalLines - _NewSelectedLine);
                            // The highlight lands on the selected entry inside the last page: with
                            // 20 recipes, 10 rows and entry 15 selected, row 10 - 5 = 5 is marked,
                            // and 11 + 5 - 1 = 15.
                            UpdateNewRecipeScreen();
                            return;
                        }

                        // Pagedown na meio para baixo -> Update below 
                        _NewFirstLineShowed = _NewFirstLineShowed + dif;
                        // A page jump clear of the end slides the window by dif and keeps the
                        // highlighted row, so the selection moves by the same amount.
                        UpdateNewRecipeScreen();
                        return;
                    }

                    // Moves from 2 up to one less than the visible rows first try to shift the
                    // highlight within the window.
                    var difL = _NewReferenceLine + dif;

                    // Possibilidade de Pagedown e End quando da busca sobre ponteiro para baixo -> acima

                    if (difL > _NewLinesVisible)
                    {
                        // If the highlight would pass the bottom, the excess slides the window:
                        // row 8 moved by 5 with 10 rows gives 13, so the first shown entry
                        // advances by 3 and row 10 is marked.
                        _NewFirstLineShowed = _NewFirstLineShowed + difL - _NewLinesVisible;
                        _NewReferenceLine = _NewLinesVisible;
                        UpdateNewRecipeScreen();
                        return;
                    }

                    _NewReferenceLine = difL;
                    UpdateNewRecipeScreen();
                    return;
                }
                else if (dif < -1)
                {
                    // Possibilidade de Pageup ou Home
                    // Pasta o comprimento da tela
                    if (Math.Abs(dif) >= _NewLinesVisible)
                    {
                        // A soma da primeira linha + dif e numero de linhas totais não pode estar abaixo de 1

                        var Nlines = _NewFirstLineShowed + dif;

                        // Pageup acaba e Pageup ou Home Incontrados
                        if (Nlines < 1)
                        {
                            // The window is pinned to the top, where the row number equals the
                            // list entry, so the highlight goes to the selected entry's own
                            // number.
                            _NewReferenceLine = _NewSelectedLine;
                            _NewFirstLineShowed = 1;
                            UpdateNewRecipeScreen();
                            return;
                        }
                        // Otherwise the window slides up by the jump and the highlighted row is
                        // kept.
                        _NewFirstLineShowed = _NewFirstLineShowed + dif;
                        UpdateNewRecipeScreen();
                        return;
                    }

                    // Smaller upward moves first shift the highlight within the window.
                    var difL = _NewReferenceLine + dif;

                    // Possibilidade de Pageup quando da busca sobre ponteiro para cima -> abaixo de 1
                    if (difL < 1)
                    {
                        // Past the top, the shortfall slides the window up: row 2 moved by -4
                        // gives -2, so the first entry drops by 3 and row 1 is marked. If the
                        // first entry falls below 1, UpdateNewRecipeScreen resets all three
                        // counters.
                        _NewFirstLineShowed = _NewFirstLineShowed + difL - 1;
                        _NewReferenceLine = 1;
                        UpdateNewRecipeScreen();
                        return;
                    }

                    _NewReferenceLine = difL;
                    UpdateNewRecipeScreen();
                    return;
                }
            }
        }

        /// <summary>
        /// Repaints the rows from _NewFirstLineShowed and marks the row equal to _NewReferenceLine.
        /// Row n shows the 0-based list item first + n - 2, so row 1 with first shown 1 shows item
        /// 0.
        /// </summary>
        private void UpdateNewRecipeScreen()
        {
            if (this.RecipesList == null) return;
            // An empty list is never drawn or selected here.
            if (this.RecipesList.Count < 1) return;

            // A window scrolled above the top is reset so that the first entry, the highlight, the
            // selection and the scrollbar all return to the start.
            if (_NewFirstLineShowed < 1)
            {
                _NewFirstLineShowed = 1;
                _NewReferenceLine = 1;
                _NewSelectedLine = 1;
                vsbNew.Reposition(0);
            }

            foreach (Control c in pnNewLines.Controls)
            {
                if (c is CncPanelEx.CncPanelEx && c.Name.Contains("pnNewL"))
                {
                    var n = Int16.Parse(c.Name.Substring(6));
                    // Only rows within both the visible count and the list are painted; other rows
                    // keep the visibility that DialogRecipe_Load gave them.
                    if (n <= _NewLinesVisible && n <= RecipesList.Count)
                    {
                        c.Visible = true;
                        if (n == _NewReferenceLine)
                        {
                            c.BackColor = LineSelectedColor;
                            // SelectedFile keeps only the file name of the highlighted entry,
                            // without folder or extension.
                            SelectedFile = Path.GetFileNameWithoutExtension(this.RecipesList[_NewFirstLineShowed + n - 2]);
                            // Holds the 0-based list position of the highlighted recipe. With first
                            // shown 3 and row 2 it is 3.
                            RecipeBaseIndex = _NewFirstLineShowed + n - 2;
                        }
                        else
                        {
                            c.BackColor = LineColor;
                        }
                        foreach (Control d in c.Controls)
                        {
                            if (d.Name.Contains("lbNewL"))
                            {
                                // Each shown label gets its entry's bare file name, so the texts
                                // move with the window.
                                d.Text = Path.GetFileNameWithoutExtension(this.RecipesList[_NewFirstLineShowed + n - 2]);
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Write-only captions that pass their text straight to the matching control; none of them
        /// has a getter.
        /// </summary>
        public string TextNewFileLabel
        {
            set
            {
                lbNewName.Text = value;
            }
        }

        public string TextBaseFiles
        {
            set
            {
                lbNewBase.Text = value;
            }
        }

        public string TextHeader
        {
            set
            {
                lbNewHeader.Text = value;
            }
        }

        /// <summary>
        /// Buttons take their caption through BT_Text rather than Text.
        /// </summary>
        public string TextButtonOk
        {
            set
            {
                btNewOk.BT_Text = value;
            }
        }

        public string TextButtonCancel
        {
            set
            {
                btNewCancel.BT_Text = value;
            }
        }
        #endregion

    }
}

/*
 * Edits a hires screen held in oricGraf.hiresRam through two linked views: a DataGridView where
 * each cell is one byte at 40 * row + column, and a bitmap redrawn on each timer tick. Key, mouse
 * and toolbar handlers only set shared fields such as currentXpos, currentYpos, penDown,
 * EditGraphMode and the selection box. Timer1_Tick reads those fields, applies pending pixel or
 * line edits, paints overlays and refreshes the magnified view. Cell edits are checked against the
 * numeric mode and written to RAM, imports refill RAM before RamToGrid rebuilds the grid, and
 * copying packs the selected bytes in row order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using System.Text.RegularExpressions;



namespace orichir
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Event  Timer tick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            // Two free-running counters drive blinking: timerBlinkByteCursor counts 0 to 50 and
            // timerBlinkOricScreen counts 0 to 40, each going back to 0 on the tick it would reach
            // 51 or 41.
            timerBlinkByteCursor++;
            timerBlinkOricScreen++;
            if (timerBlinkByteCursor > 50) timerBlinkByteCursor = 0;
                
            if (timerBlinkOricScreen > 40) timerBlinkOricScreen = 0;
                
            // blinktime is true for the 20 values 21 to 40 of each 41-tick cycle and false for 0
            // to 20, so it turns on and off once per cycle.
            if (timerBlinkOricScreen > 20)
                {
                    oricGraf.blinktime = true;
                }
            else oricGraf.blinktime = false;
                
            if (oricGraf != null)
                {
                    // The RAM is rendered first, so each overlay below is painted onto a fresh
                    // picture and nothing piles up from one tick to the next.
                    oricGraf.DrawRam();
                    /* draw the cursor mouse if screen magnified not only hidden by pixel¨layer*/
                   
                    using (var gr = Graphics.FromImage(oricGraf.HiresScreenOriginalBitmap))
                    {
                        if (showGrid == true)
                        {

                            // The grid shades byte-wide, 8-row rectangles with a partly
                            // transparent blue whose alpha comes from showGridIntensity, one every
                            // 12 pixels across.
                            SolidBrush gridBrush = new SolidBrush(Color.FromArgb(showGridIntensity, 0, 0, 255));
                            
                            for (int i = 0; i < oricGraf.oricHiresHeight; i += 8)
                            {
                                for (int j = 0; j < oricGraf.oricHiresWidth; j += 12)
                                {
                                    // Bands whose top row is a multiple of 16 are shaded at the
                                    // start of each 12-pixel step; the bands between them are
                                    // shifted right by one byte width, so shaded cells alternate
                                    // from band to band.
                                    if (i % 16 == 0)
                                        gr.FillRectangle(gridBrush, new Rectangle(j, i, oricGraf.HiresPixelPerByte, 8));
                                    else gr.FillRectangle(gridBrush,new Rectangle(j+oricGraf.HiresPixelPerByte, i, oricGraf.HiresPixelPerByte, 8));
                                }
                            }
                            gridBrush.Dispose();
                            
                        }




                        /* draw the selected cell(s) to see the value in bit */
                        if (dataGridViewHires.GetCellCount(DataGridViewElementStates.Selected) > 1)
                        {

                            // Only a multi-cell selection is outlined, using the position and size
                            // minmaxvalue stored. Columns map to byte-wide strips and rows to
                            // single pixel lines, so a 3 by 2 selection at column 4, row 10 covers
                            // 3 byte widths and 2 lines from x = 4 byte widths, y = 10.
                            Brush selectionBrush = new SolidBrush(Color.FromArgb(128, 0, 0, 255));
                            gr.FillRectangle(selectionBrush, new Rectangle(ColPosition * oricGraf.HiresPixelPerByte, RowPosition, ColCountSelected * oricGraf.HiresPixelPerByte, RowCountSelected));
                            selectionBrush.Dispose();
                        }

                        // Pixel mode: penDown is raised by Space in dataGridViewHires_KeyDown and
                        // consumed here, so one press changes one pixel, at the origin position,
                        // on the next tick.
                        if (EditGraphMode == 2)
                        {
                            if (penDown)
                            {
                                // EditionAction runs before the pixel changes, the same call the
                                // import paths label multi undo. The left button sets the pixel
                                // and the right clears it; any other button only makes that call.
                                EditionAction();

                                if (mouseButton == MouseButtons.Left) oricGraf.drawPixel(OrigXPos, OrigYpos, 1);

                                if (mouseButton == MouseButtons.Right) oricGraf.drawPixel(OrigXPos, OrigYpos, 0);


                                // The grid follows the edit: its current cell moves to the byte
                                // holding the pixel (column OrigXPos / HiresPixelPerByte, row
                                // OrigYpos), and that cell's text is rebuilt from RAM in the
                                // active numeric mode.
                                dataGridViewHires.CurrentCell = dataGridViewHires.Rows[OrigYpos].Cells[OrigXPos / oricGraf.HiresPixelPerByte];
                                dataGridViewHires.CurrentCell.Selected = true;
                                dataGridViewHires.Rows[(OrigYpos)].Cells[OrigXPos / oricGraf.HiresPixelPerByte].Value =
                                    NumericModeToStr(oricGraf.hiresRam[40 * OrigYpos + OrigXPos / oricGraf.HiresPixelPerByte], datagridview_numeric_mode);
                                // Clearing penDown ends the edit, so the pixel is not drawn again
                                // on every later tick.
                                penDown = false;
                            }
                        }

                        // Line mode remembers the previous cursor position in lastCurrentXpos and
                        // lastCurrentYpos; -1 in both, set when the mode is chosen, means there is
                        // no previous position yet.
                        if (EditGraphMode == 3)
                        {

                            if (penDown)
                            {

                                if (lastCurrentXpos == -1 && lastCurrentYpos == -1)
                                {
                                    // On the first tick the previous position is taken to be the
                                    // current one, so there is no old band to take off.
                                    lastCurrentXpos = currentXpos;
                                    lastCurrentYpos = currentYpos;
                                }

                                // While the pen is down the line is only a rubber band: both calls
                                // toggle with value 2, which takes the old band off and shows the
                                // new one.
                                if ((lastCurrentXpos != currentXpos) || (lastCurrentYpos != currentYpos))
                                {
                                    /* on efface temporairement les coordonnées ( lastCurrentXpos,lastCurrentYpos ) du rectangle selectionné*/
                                    oricGraf.drawLine(OrigXPos, OrigYpos, lastCurrentXpos, lastCurrentYpos, 2);
                                    /* on re-trace la ligne */
                                    oricGraf.drawLine(OrigXPos, OrigYpos, currentXpos, currentYpos, 2);

                                }

                            }
                            // Once the right click has ended a line, the line from the origin to the
                            // current position is drawn with value 1, on that tick only.
                            if (!penDown && (lastlinedrawnCount > 0))
                            {
                                // Resetting lastlinedrawnCount makes the final line a one-time
                                // draw.
                                oricGraf.drawLine(OrigXPos, OrigYpos, currentXpos, currentYpos, 1);
                                lastlinedrawnCount = 0;
                            }
                            // Stored on every tick, pen down or not, so the next tick can tell
                            // whether the cursor moved.
                            lastCurrentXpos = currentXpos;
                            lastCurrentYpos = currentYpos;
                        }


                        if (HiresCursorShape == cursorShape.Cross)
                        {
                            // Cross cursor: a half-transparent blue horizontal and vertical line
                            // through the cursor, each spanning the whole bitmap.
                            Pen cursorPen = new Pen(Color.FromArgb(128, 0, 0, 255), 1);
                            /*draw a horizontal line   */
                            gr.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.GammaCorrected;
                            gr.DrawLine(cursorPen, 0, currentYpos, oricGraf.HiresScreenOriginalBitmap.Width, currentYpos);
                            /*draw a vertical line */
                            gr.DrawLine(cursorPen, currentXpos, 0, currentXpos, oricGraf.HiresScreenOriginalBitmap.Height);
                            cursorPen.Dispose();
                        }

                        if (EditGraphMode == 64)
                        {
                            /* additif blending test */
                            Brush captureCellBrush = new SolidBrush(Color.FromArgb(128, 255, 0, 255));
                            gr.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.GammaCorrected;
                            // Mode 64 shades the byte cell under the cursor, with both coordinates
                            // rounded down to the cell grid: currentYpos 13 gives (13 / 8) * 8 =
                            // 8, so rows 8 to 15 are shaded, and x is rounded down to a multiple
                            // of HiresPixelPerByte.
                            gr.FillRectangle(captureCellBrush, (currentXpos / oricGraf.HiresPixelPerByte) * oricGraf.HiresPixelPerByte, (currentYpos / 8) * 8, oricGraf.HiresPixelPerByte, 8);
                            captureCellBrush.Dispose();
                        }

                        if (HiresCursorShape == cursorShape.Pixel)
                        {
                            gr.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                            // This marks exactly the pixel under the cursor.
                            oricGraf.HiresScreenOriginalBitmap.SetPixel(currentXpos, currentYpos, Color.FromArgb(128, 0, 0, 255));
                        }

                        // The byte cursor is a 6-pixel line (x to x + 5) on the current cell's
                        // row, placed by dataGridViewHires_CellStateChanged. It is white while
                        // timerBlinkByteCursor is 26 to 50 and black for 0 to 25, so it blinks
                        // once per 51-tick cycle.
                        if (showByteCursor == true)
                        {
                            if (timerBlinkByteCursor > 25)
                            {
                                Pen cursorPen = new Pen(Color.FromArgb(128, 255, 255, 255), 1);
                                gr.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.GammaCorrected;
                                gr.DrawLine(cursorPen, bytecursorX, bytecursorY, bytecursorX + 5, bytecursorY);
                                cursorPen.Dispose();
                            }
                            else
                            {
                                Pen cursorPen = new Pen(Color.FromArgb(128, 0, 0, 0), 1);
                                gr.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.GammaCorrected;
                                gr.DrawLine(cursorPen, bytecursorX, bytecursorY, bytecursorX + 5, bytecursorY);
                                cursorPen.Dispose();

                            }
                        }

                    }
                    /* draw the magnfied picture box*/
                    DrawMagnifiedView(ref pictureBoxManifiedView);
                }
        }



        /// <summary>
        /// Rebuilds GridselectedBox from the grid selection only when more than one cell is
        /// selected. With zero or one cell, the box keeps its old position and size and only its
        /// byte list is emptied, and the ref outputs keep the values passed in.
        /// </summary>
        private void minmaxvalue(ref int xmin, ref int ymin, ref int xmax, ref int ymax, DataGridViewSelectedCellCollection dcel)
        {
            byte val = 0;

            GridselectedBox._bytes.Clear();

            if (dcel.Count > 1)
            {
                XvaluesFromColSelected.Clear();
                YvaluesFromRowSelected.Clear();
                for (int count = 0; count < dcel.Count; count++)
                {
                    // Rows and columns go into separate lists, so the bounding box comes from
                    // their minima and maxima whatever order the cells were selected in.
                    YvaluesFromRowSelected.Add(dataGridViewHires.SelectedCells[count].RowIndex);
                    XvaluesFromColSelected.Add(dataGridViewHires.SelectedCells[count].ColumnIndex);
                }

                for (int count = 0; count < dcel.Count; count++)
                {
                    // The box's bytes are taken from clipBoardByteArray, which sort_array_line
                    // fills on copy, rather than from the values of the cells now selected.
                    val = clipBoardByteArray[count];


                    GridselectedBox._bytes.Add(val);
                }

                xmin = XvaluesFromColSelected.Min();
                ymin = YvaluesFromRowSelected.Min();
                xmax = XvaluesFromColSelected.Max();
                ymax = YvaluesFromRowSelected.Max();


                // Sizes are inclusive: columns 3 to 5 give ColCountSelected 3. ColPosition and
                // RowPosition also place the selection rectangle drawn in Timer1_Tick.
                ColCountSelected = Math.Abs(xmax - xmin) + 1;
                RowCountSelected = Math.Abs(ymax - ymin) + 1;
                ColPosition = xmin;
                RowPosition = ymin;
                GridselectedBox.xmin = ColPosition;
                GridselectedBox.ymin = RowPosition;
                GridselectedBox.width = ColCountSelected;
                GridselectedBox.height = RowCountSelected;
                GridselectedBox.ElementsCount = dcel.Count;
            }


        }

        private void SelectedCellsToSelectedBox()
        {
        }
        /// <summary>
        /// selection change of cell
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewHires_SelectionChanged(object sender, EventArgs e)
        {

            // Shows the count and the box as x,y,width,height. Because minmaxvalue leaves the box
            // alone for a single cell, a single-cell click still shows the last multi-cell box.
            int xmin = 0, xmax = 0, ymin = 0, ymax = 0;
            minmaxvalue(ref xmin, ref ymin, ref xmax, ref ymax, dataGridViewHires.SelectedCells);
            textBoxSelectedCellsCount.Text = dataGridViewHires.SelectedCells.Count.ToString();

            toolStripTextBoxCaptureCoord.Text = "[x],[y],[width],[height] : " + GridselectedBox.xmin.ToString() + "," + GridselectedBox.ymin.ToString() + "," + GridselectedBox.width.ToString() + "," + GridselectedBox.height.ToString();
        }

        private void dataGridViewHires_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void dataGridViewHires_KeyDown(object sender, KeyEventArgs e)
        {
            // A lone Control key press is swallowed so it does not reach the grid as a keystroke;
            // Control held together with other keys is not caught by this test.
            if (e.KeyCode == Keys.ControlKey)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            // Alt with the arrow keys moves the drawing cursor by one pixel without moving the
            // grid's current cell, and never off the screen.
            if (e.KeyCode == Keys.Right && e.Alt && currentXpos < oricGraf.oricHiresWidth - 1)
            {
                // Each step stays inside the screen, for example currentXpos stops at
                // oricHiresWidth - 1.
                currentXpos++;

            }
            if (e.KeyCode == Keys.Left && e.Alt && currentXpos > 0)
            {
                currentXpos--;

            }
            if (e.KeyCode == Keys.Up && e.Alt && currentYpos > 0)
            {
                currentYpos--;

            }
            if (e.KeyCode == Keys.Down && e.Alt && currentYpos < oricGraf.oricHiresHeight - 1)
            {
                currentYpos++;

            }
            // Space only raises penDown; Timer1_Tick does the drawing on its next tick in pixel or
            // line mode.
            if (e.KeyCode == Keys.Space)
            {
                penDown = true;

            }
            // With Control held and more than one whole row selected, Handled is set back to false
            // so the grid still handles the key.
            if(Control.ModifierKeys==Keys.Control && dataGridViewHires.SelectedRows.Count>1 ){
                e.Handled = false;
            }


        }

        /// <summary>
        /// check if number
        /// </summary>
        /// <param name="aNumber"></param>
        /// <returns></returns>
        public bool IsNumber(String aNumber)
        {
            // int.TryParse accepts any decimal text in the int range, including a sign, so range
            // checks are left to the caller.
            int n;
            bool isNumeric = int.TryParse(aNumber, out n);
            return isNumeric;
        }
        /// <summary>
        /// check if string is hex
        /// </summary>
        /// <param name="test"></param>
        /// <returns></returns>
        public bool OnlyHexInString(string test)
        {
            // Matches one or more hex digits from the start of the text to its end, where \Z also
            // lets a single final newline through; an empty string does not match.
            return System.Text.RegularExpressions.Regex.IsMatch(test, @"\A\b[0-9a-fA-F]+\b\Z");
        }

        /// <summary>
        /// Checks character by character and stops at the first bad one. With lettersOnly only a to
        /// f in either case pass, so "FF" passes and "1F" fails; an empty sequence returns true.
        /// </summary>
        private bool IsHex(IEnumerable<char> chars, bool lettersOnly)
        {
            bool retval;
            foreach (char c in chars)
            {
                if (lettersOnly)

                    retval = (c >= 'a' && c <= 'f') || (c >= 'A' && c <= 'F');

                else

                    retval = (c >= '0' && c <= '9') || (c >= 'a' && c <= 'f') || (c >= 'A' && c <= 'F');

                if (!retval) return false;
            }

            return true;
        }

        private bool IsByteHex(string value, bool lettersOnly)
        {
            try
            {
                // A value passes when it parses as hex below 256 and its characters pass IsHex:
                // "C8" is 200 and passes both, "1FF" is 511 and fails. Text that int.Parse
                // rejects, such as "" or "G1", raises the "input error" box and returns false.
                if (int.Parse(value, System.Globalization.NumberStyles.HexNumber) < 256 && IsHex(value, lettersOnly))
                    return true;
            }
            catch
            {
                MessageBox.Show("input error");
            }
            return false;
        }

        private bool isbin(string s)
        {
            // Empty text returns true, since no character is checked.
            foreach (char c in s)
            {
                if (c != '0' && c != '1')
                    return false;
            }

            return true;

        }
        /// <summary>
        /// Checks an edited grid cell and writes the result into RAM. Its fallback, save_value, is
        /// stored by dataGridViewHires_CellBeginEdit, which runs first. An empty entry restores
        /// save_value and leaves RAM unchanged.
        /// </summary>
        private void dataGridViewHires_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            string CurrentCellValue = dataGridViewHires.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();

            EditionAction();

            if (CurrentCellValue != "")
            {


                // Each pass reads the current cell again, so the value typed into it is checked
                // and written into every selected cell and its RAM byte, filling the whole
                // selection.
                for (int count = 0; count < dataGridViewHires.SelectedCells.Count; count++)
                {

                    CurrentCellValue = dataGridViewHires.CurrentCell.Value.ToString();

                    if (datagridview_numeric_mode == numericMode.Decimal)
                    {

                        // In decimal mode a letters-only hex entry is converted after a warning
                        // box: "FF" is reported as bad, then becomes "255". An entry that is not
                        // hex text at all, such as "-5", also raises the "input error" box from
                        // IsByteHex before the checks below.
                        if (IsByteHex(CurrentCellValue, true))
                        {
                            MessageBox.Show("bad value in " + datagridview_numeric_mode.ToString() + " mode");
                            CurrentCellValue = int.Parse(CurrentCellValue, System.Globalization.NumberStyles.HexNumber).ToString();
                        }
                        else
                        {
                            // Decimal text outside 0 to 255, or text that is not a number, is
                            // replaced by save_value.
                            if (IsNumber(CurrentCellValue) == true)
                            {
                                int ncellvalue = int.Parse(CurrentCellValue);
                                if ((ncellvalue > 255) || (ncellvalue < 0))
                                    CurrentCellValue = save_value;

                            }
                            else
                            {
                                CurrentCellValue = save_value;
                            }
                        }
                        dataGridViewHires.SelectedCells[count].Value = CurrentCellValue.ToUpper();
                    }

                    // In hex mode the cell keeps the upper-case hex text, while CurrentCellValue
                    // becomes decimal text because the RAM write at the end of the loop parses
                    // decimal.
                    if (datagridview_numeric_mode == numericMode.Hexadecimal)
                    {

                        if (IsByteHex(CurrentCellValue, false))
                        {
                            dataGridViewHires.SelectedCells[count].Value = CurrentCellValue.ToUpper();
                            CurrentCellValue = Convert.ToInt32(CurrentCellValue, 16).ToString();

                        }
                        else
                        {
                            // Entries that are not a byte fall back to save_value: "1FF" converts
                            // to 511, whose text "511" read as hex is 1297, above 256; text
                            // Convert.ToInt32 cannot read, such as "XY", throws and is caught.
                            try
                            {
                                if ((int.Parse(Convert.ToInt32(CurrentCellValue, 16).ToString(), System.Globalization.NumberStyles.HexNumber)) > 256)
                                    CurrentCellValue = save_value;
                            }
                            catch (Exception)
                            {
                                CurrentCellValue = save_value;
                            }

                            dataGridViewHires.SelectedCells[count].Value = CurrentCellValue.ToUpper();
                            CurrentCellValue = Convert.ToInt32(CurrentCellValue, 16).ToString();
                        }


                    }

                    if (datagridview_numeric_mode == numericMode.Binary)
                    {

                        if (isbin(CurrentCellValue) == true)
                        {
                            // The value fits a byte when at most 8 digits follow its leading zeros.
                            if (CurrentCellValue.TrimStart('0').Length <= 8)

                            {
                                // Valid binary is padded to eight digits for display: "101" shows
                                // as "00000101" and is stored as 5.
                                dataGridViewHires.SelectedCells[count].Value = CurrentCellValue.PadLeft(8, '0');
                                CurrentCellValue = Convert.ToInt32(CurrentCellValue, 2).ToString();
                            }
                            else
                            {
                                // An invalid binary entry puts save_value back into this selected
                                // cell and returns at once, so later selected cells and RAM are
                                // not written in this pass.
                                CurrentCellValue = save_value;
                                dataGridViewHires.SelectedCells[count].Value = CurrentCellValue.ToUpper();
                                return;
                            }
                        }
                        else
                        {
                            CurrentCellValue = save_value;
                            dataGridViewHires.SelectedCells[count].Value = CurrentCellValue.ToUpper();
                            return;

                        }
                    }


                    // Every branch leaves CurrentCellValue as decimal text. The byte lands at
                    // offset 40 * row + column, with one grid row standing for one 40-byte screen
                    // line.
                    oricGraf.hiresRam[40 * dataGridViewHires.SelectedCells[count].RowIndex + dataGridViewHires.SelectedCells[count].ColumnIndex] = (byte)Convert.ToInt16(CurrentCellValue);
                }
            }
            else
            {
                // Putting back the text saved at CellBeginEdit undoes the empty edit, and the
                // early return skips the RAM write.
                dataGridViewHires.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = save_value;
                return;
            }

        }

        private void updateDataGridViewBinEdit()
        {
        }

        private void dataGridViewHires_CellStateChanged(object sender, DataGridViewCellStateChangedEventArgs e)
        {


            // Runs on any change of a cell's state and puts the byte cursor on the cell's first
            // pixel: column 5, row 30 gives bytecursorX = 5 * HiresPixelPerByte and bytecursorY =
            // 30.
            bytecursorX = e.Cell.ColumnIndex * oricGraf.HiresPixelPerByte;
            bytecursorY = e.Cell.RowIndex;

            // ColPosition and RowPosition follow this cell. With auto-scroll checked, the
            // magnified panel scrolls so the cell sits about 8 hires pixels, times zoomfactor, in
            // from its top-left corner.
            ColPosition = e.Cell.ColumnIndex;
            RowPosition = e.Cell.RowIndex;


            /* draw byte value depending on numeric mode selected */
            DrawCellValue(e.Cell);
            /*depending on the checkbox scroll the Hires screen to show the cell*/
            if (checkBoxHiresScreenAutoScroll.Checked) panelManifiedView.AutoScrollPosition = new Point((bytecursorX - 8) * (oricGraf.zoomfactor), (bytecursorY - 8) * (oricGraf.zoomfactor));
        }
        /// <summary>
        /// magnified view double clicked
        /// focus to the grid view
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PictureBoxManifiedView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Maps the cursor pixel back to its byte cell (column currentXpos / HiresPixelPerByte,
            // row currentYpos), shows the first tab and gives the grid focus, so typing edits that
            // byte.
            dataGridViewHires.CurrentCell = dataGridViewHires[currentXpos / oricGraf.HiresPixelPerByte, currentYpos];
            tabControlMain.SelectTab(0);
            dataGridViewHires.Select();
            dataGridViewHires.Focus();
        }


        private void PictureBoxManifiedView_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Key values 48 to 57 are the top-row digit keys, Keys.D0 to Keys.D9; pressing one
            // shows the key's name.
            if ((e.KeyValue > 47) && (e.KeyValue < 58))
            {
                MessageBox.Show(e.KeyCode.ToString());
            }


        }


        private void Button3_Click(object sender, EventArgs e)
        {

        }
        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void textBoxListing_TextChanged(object sender, EventArgs e)
        {

        }

        private void ImportRawBinFileToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// main tool strip button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripButtonPixelMode_Click(object sender, EventArgs e)
        {
            // penDown is cleared so a press left over from another mode does not draw on the first
            // tick of pixel mode. The buttons are toggled so only the mode not in use can be
            // clicked.
            penDown = false;
            pictureBoxManifiedView.Cursor = Cursors.Hand;
            EditGraphMode = 2;

            toolStripButtonPixelMode.Enabled = false;
            toolStripButtonPixelMode.Checked = true;
            toolStripButtonCursorMode.Enabled = true;
            toolStripButtonCursorMode.Checked = false;

        }

        private void ToolStripButtonCursorMode_Click(object sender, EventArgs e)
        {
            pictureBoxManifiedView.Cursor = Cursors.Default;
            // Timer1_Tick has no edit step for mode 0; only the overlays that do not depend on the
            // mode are drawn.
            EditGraphMode = 0;

            toolStripButtonPixelMode.Enabled = true;
            toolStripButtonCursorMode.Enabled = false;
            
            toolStripButtonPixelMode.Checked = false;
            toolStripButtonCursorMode.Checked = true;
        }

        private void ToolStripButtonLineMode_Click(object sender, EventArgs e)
        {
            // The -1 pair tells Timer1_Tick that no previous cursor position is known yet.
            EditGraphMode = 3;
            lastCurrentXpos = -1;
            lastCurrentYpos = -1;
        }

        private void DrawCellValue(DataGridViewCell e)
        {
            // The text of all three modes is made of hex digits; anything else is skipped.
            if (OnlyHexInString(dataGridViewHires[e.ColumnIndex, e.RowIndex].Value.ToString()))
            {
                // Decimal mode shows the number as eight binary digits and as unpadded hex with a
                // 0x prefix: 10 gives "00001010" and "0xA".
                if (datagridview_numeric_mode == numericMode.Decimal)
                {
                    int Value = Convert.ToInt32(dataGridViewHires[e.ColumnIndex, e.RowIndex].Value);
                    textBoxBinValue.Text = Convert.ToString(Value, 2).PadLeft(8, '0');
                    textBoxHexValue.Text = String.Format("0x{0:X}", Value);
                }

                if (datagridview_numeric_mode == numericMode.Hexadecimal)
                {

                    string Valuestr = (string)dataGridViewHires[e.ColumnIndex, e.RowIndex].Value;
                    textBoxHexValue.Text = Valuestr;
                    // StrToNumericMode and NumericModeToStr carry the hex text through its number
                    // to binary text.
                    int ndec = StrToNumericMode(Valuestr, datagridview_numeric_mode);
                    Valuestr = NumericModeToStr(ndec, numericMode.Binary);
                    textBoxBinValue.Text = Valuestr;

                }

                if (datagridview_numeric_mode == numericMode.Binary)
                {
                    string Valuestr = (string)dataGridViewHires[e.ColumnIndex, e.RowIndex].Value;
                    textBoxBinValue.Text = Valuestr;
                    // The binary text is parsed in base 2 and shown as hex through
                    // NumericModeToStr.
                    Valuestr = NumericModeToStr(System.Convert.ToInt16(Valuestr, 2), numericMode.Hexadecimal);
                    textBoxHexValue.Text = Valuestr;
                }

                // The address is the byte's offset in screen RAM, 40 * row + column: row 2, column
                // 5 gives 85.
                textBoxScrAddress.Text = ((e.RowIndex * 40) + e.ColumnIndex).ToString();
                updateDataGridViewBinEdit();

            }
        }

        private void dataGridViewHires_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // Multi-selection is switched on again on each click on a cell.
            dgv.MultiSelect = true;
        }

        /// <summary>
        /// Copies a bitmap pixel by pixel into the screen through oricGraf: a pixel equal to
        /// Color.White sets a 1, any other pixel clears it.
        /// </summary>
        private void bitmapFileToOricHiresRam(Bitmap btm, ref OricGraf OricG)
        {
            if (btm != null)
            {

                int j = 0;

                for (int i = 0; i < btm.Height; i++)
                {
                    int k = 0;
                    for (int l = 0; l < btm.Width; l++)
                    {

                        {
                            Color ptcolor = btm.GetPixel(l, i);

                            if (ptcolor == Color.White)
                            {
                                oricGraf.drawPixel(k, j, 1);


                            }
                            else
                            {

                                oricGraf.drawPixel(k, j, 0);
                            }
                        }
                        // k and j stop at the last screen column and row, so with a bitmap larger
                        // than the screen the rest of each row is written to the last column and
                        // the extra rows to the last row, each write replacing the one before.
                        if (k < OricG.oricHiresWidth - 1) k++;
                    }
                    if (j < OricG.oricHiresHeight - 1) j++;
                }
            }
        }

        /// <summary>
        /// import
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonImportData_Click(object sender, EventArgs e)
        {
            ImportData();
        }
        

        private void pictureBoxImportPictureFile_MouseMove(object sender, MouseEventArgs e)
        {
            // The position is only stored here; the image is then repainted from
            // saveImportedImageBitmap and refreshed, and any error shows its full exception text.
            captureImageCurrentXpos = e.X;
            captureImageCurrentYpos = e.Y;

            if (pictureBoxImportPictureFile.Image != null)
            {
                try
                {
                    using (Graphics gr = Graphics.FromImage(pictureBoxImportPictureFile.Image))
                    {
                        gr.DrawImage(saveImportedImageBitmap, 0, 0, new Rectangle(0, 0, saveImportedImageBitmap.Width, saveImportedImageBitmap.Height), GraphicsUnit.Pixel);
                    }
                }
                catch (Exception f)
                {
                    MessageBox.Show(f.ToString());
                }

                pictureBoxImportPictureFile.Refresh();
            }
        }

        private void BitmapFromFilePicture()
        {
            // The old bitmap is disposed only after the picture box holds the new one.
            // saveImportedImageBitmap ends up as the same object as ImportedImageBitmap.
            Bitmap oldBitmap = ImportedImageBitmap;
            ImportedImageBitmap = (Bitmap)Bitmap.FromFile(openFileDialog1.FileName);
            saveImportedImageBitmap = ImportedImageBitmap;
            pictureBoxImportPictureFile.Image = ImportedImageBitmap;
            oldBitmap?.Dispose();

        }

        private void BitmapFromFilePicturePreview(int mx, int my)
        {
            if (picturePictureFilePreview.Image != null)
            {
                Graphics grtmp = Graphics.FromImage(picturePictureFilePreview.Image);
                grtmp.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                grtmp.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.AssumeLinear;
                grtmp.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                grtmp.Dispose();
            }

            if (pictureBoxImportPictureFile.Image != null)
            {
                try
                {
                    //seuillage files 
                    byte thresholdR = (byte)numericUpDown_Red.Value;
                    byte thresholdG = (byte)numericUpDown_Green.Value;
                    byte thresholdB = (byte)numericUpDown_Blue.Value;

                    // Each call builds a new screen-sized 24-bit preview; the previous preview
                    // image is disposed just before the new one is assigned.
                    Bitmap previewBitmap = new Bitmap(oricGraf.oricHiresWidth, oricGraf.oricHiresHeight, 0, System.Drawing.Imaging.PixelFormat.Format24bppRgb, System.IntPtr.Zero);
                    picturePictureFilePreview.Image?.Dispose();
                    picturePictureFilePreview.Image = previewBitmap;

                    int stepX = 1;
                    int stepY = 1;

                    if (checkBoxAutoSizeCapture.Checked)
                    {

                        // In auto-size mode the source is sampled every width/240 and height/200
                        // pixels. A 480x400 picture takes every second pixel, while a picture
                        // smaller than the screen is read pixel for pixel.
                        stepX = Math.Max(1, ImportedImageBitmap.Width / oricGraf.oricHiresWidth);
                        stepY = Math.Max(1, ImportedImageBitmap.Height / oricGraf.oricHiresHeight);
                    }
                    else
                    {
                        // Without auto-size, pixels are read one for one from offset (mx, my), so
                        // only a screen-sized window of the picture is used; ImportData passes (0,
                        // 0), the top-left corner.
                        stepX = 1;
                        stepY = 1;

                    }

                    /* clear oricScreen*/
                    oricGraf.clearScreen();

                    // The screen is cleared before this loop because the loop only sets lit
                    // pixels; dark ones keep the cleared value.
                    for (int j = 0; j < oricGraf.oricHiresHeight; j++)
                    {

                        for (int i = 0; i < oricGraf.oricHiresWidth; i++)
                        {
                            // The bound follows the pixel read below, so screen pixels beyond
                            // the picture's edge stay black.
                            if (checkBoxAutoSizeCapture.Checked ? (i < ImportedImageBitmap.Width && j < ImportedImageBitmap.Height) : (mx + i < ImportedImageBitmap.Width && my + j < ImportedImageBitmap.Height))
                            {
                                Color ptcolor;
                                if (checkBoxAutoSizeCapture.Checked)
                                {
                                    ptcolor = ImportedImageBitmap.GetPixel(i * stepX, j * stepY);
                                }
                                else
                                    ptcolor = ImportedImageBitmap.GetPixel(mx + i, my + j);

                                // A source pixel is lit only when all three channels reach their
                                // thresholds: with 128, 128, 128, the colour (200, 150, 90) stays
                                // dark because blue is too low.
                                if ((ptcolor.R >= thresholdR) && (ptcolor.G >= thresholdG) && (ptcolor.B >= thresholdB))
                                {
                                    /* convert to pixel value (Oric Hires) */
                                    oricGraf.drawPixel(i, j, 1);

                                    /*convert to original file preview*/
                                    previewBitmap.SetPixel(i, j, Color.White);
                                }
                                else
                                {
                                    previewBitmap.SetPixel(i, j, Color.Black);
                                }
                            }

                        }
                    }
                    // The grid is rebuilt from RAM so its cells match the imported picture.
                    RamToGrid(oricGraf.hiresRam);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString());
                }
            }
        }
        private void ImportData()
        {
            // Clearing FileName keeps the dialog from proposing the previous file.
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "Oric Tape file (*.tap)|*.tap|Oric binary raw file (*.bin)|*.bin|BMP file(*.bmp)|*.bmp|JPG file (*.jpg)|*.jpg|PNG file (*.png)|*.PNG|All files (*.*)|*.*";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                String extension = Path.GetExtension(openFileDialog1.FileName);
                // The extension picks the reader: .tap goes to readTapeFile, .png, .bmp and .jpg
                // to the picture import, .bin or no extension to readRawFile, and any other
                // extension does nothing. Comparisons are made in upper case, so ".Tap" counts as
                // ".TAP".
                if (extension.ToUpper() == ".TAP")
                {

                    // The grid is rebuilt only when readTapeFile reports success.
                    if (oricGraf.readTapeFile(openFileDialog1.FileName, extension.ToUpper(), ref ImagefileBitmap) == true)
                    {

                        if (extension.ToUpper() != ".TAP" && extension.ToUpper() != ".BIN" && extension.ToUpper() != "")

                        {
                            try
                            {

                                /*multi undo*/
                                EditionAction();

                                pictureBoxImportPictureFile.Image = Image.FromFile(openFileDialog1.FileName);
                                ImagefileBitmap = (Bitmap)pictureBoxImportPictureFile.Image;
                            }
                            catch (Exception e)
                            {
                                MessageBox.Show(e.ToString());
                            }
                        }

                        RamToGrid(oricGraf.hiresRam);
                    }
                }

                if ((extension.ToUpper() == ".PNG" || extension.ToUpper() == ".BMP") || (extension.ToUpper() == ".JPG"))
                {
                    try
                    {
                        /*multi undo*/
                        EditionAction();

                        // A picture import fills the screen through BitmapFromFilePicturePreview
                        // with offset (0, 0), then shows the preview tab, where the thresholds can
                        // be tried.
                        BitmapFromFilePicture();

                        BitmapFromFilePicturePreview(0, 0);

                        tabControlMain.SelectTab(tabPageBitmapPreview);

                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.ToString());
                    }
                }
                if (extension.ToUpper() == ".BIN" || extension.ToUpper() == "")
                {
                    /*multi undo*/
                    EditionAction();

                    // The grid is rebuilt only when readRawFile reports success.
                    if (oricGraf.readRawFile(openFileDialog1.FileName, extension.ToUpper(), ref ImagefileBitmap) == true)
                    {
                        RamToGrid(oricGraf.hiresRam);

                    }
                }
            }

        }

        private void ExportData()
        {
            saveFileDialog1.Filter = "Oric Tape files (*.tap)|*.tap|binary raw file (*.bin)|*.bin|All files (*.*)|*.*";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                String extension = Path.GetExtension(saveFileDialog1.FileName);
                // The chosen extension is passed in upper case, and the grid is rebuilt from RAM
                // only when writeTapeFile reports success.
                if (oricGraf.writeTapeFile(saveFileDialog1.FileName, extension.ToUpper()) == true)
                {
                    RamToGrid(oricGraf.hiresRam);

                }
            }
        }
        private void ToolStripExportData_Click(object sender, EventArgs e)
        {
            ExportData();
        }

        private void clearScreen()
        {

            // Besides clearing the screen, both undo counters go to 0 and the undo and redo
            // buttons are disabled, so no undo or redo is offered across the clear.
            oricGraf.clearScreen();
            currentOricUndo = 0;
            currentMaxRedo = 0;
            toolStripButtonUndo.Enabled = false;
            toolStripButtonRedo.Enabled = false;
        }

        private void ToolStripButtonNewScreen_Click(object sender, EventArgs e)
        {
            // The list index counts from zero, so the first screen is shown as n°: 1. Only Yes
            // clears the screen and rebuilds the grid.
            DialogResult res = MessageBox.Show("Do you want to erase this screen n°: " + (listBoxScreenSelect.SelectedIndex + 1).ToString(),
                "New empty Screen", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);

            if (res == DialogResult.Yes)
            {
                clearScreen();
                RamToGrid(oricGraf.hiresRam);
            }

        }

        private void DataGridViewBinEdit_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }


        private void DataGridViewBinEdit_Click(object sender, EventArgs e)
        {

        }

        private void dataGridViewHires_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {

            // Stores the current cell's text before editing in save_value, which
            // dataGridViewHires_CellEndEdit puts back when the new entry is empty or invalid.
            int colIndex = dataGridViewHires.CurrentCell.ColumnIndex;
            int rowIndex = dataGridViewHires.CurrentCell.RowIndex;

            save_value = dataGridViewHires.Rows[rowIndex].Cells[colIndex].Value.ToString();
        }

        /// <summary>
        /// sort_array_line
        /// </summary>
        /// <param name="SelectedCells"></param>
        /// <param name="clipBoardByteArray"></param>
        /// <param name="clipBoardByteArray_count"></param>
        /// <param name="box"></param>
        private void sort_array_line(DataGridViewSelectedCellCollection SelectedCells, ref byte[] clipBoardByteArray, int clipBoardByteArray_count, ref _selectedBox box)
        {
            /*visual studio copy the cliopboard according to the multiselect original order*/

            /*clear box */
            box.xmax = 0;
            // The box starts inverted, with xmin 40 (one past the last of the 40 byte columns),
            // ymin the screen height and both maxima 0, so the first selected cell sets all four
            // bounds.
            box.ymax = 0;
            box.xmin = 40;
            box.ymin = oricGraf.oricHiresHeight;

            /*first search for extension values*/
            for (int count = 0; count < SelectedCells.Count; count++)
            {
                if (SelectedCells[count].ColumnIndex > box.xmax)
                    box.xmax = SelectedCells[count].ColumnIndex;

                if (SelectedCells[count].ColumnIndex < box.xmin)
                    box.xmin = SelectedCells[count].ColumnIndex;

                if (SelectedCells[count].RowIndex > box.ymax)
                    box.ymax = SelectedCells[count].RowIndex;

                if (SelectedCells[count].RowIndex < box.ymin)
                    box.ymin = SelectedCells[count].RowIndex;
            }

            // Width and height are inclusive: columns 4 to 6 give width 3.
            box.width = box.xmax - box.xmin+1;
            box.height = box.ymax - box.ymin+1;

            int current = 0;

            // Bytes are written in row-major order of the box, not in the order the grid lists the
            // cells: cells selected as (5,1), (4,0), (5,0) end up stored as (4,0), (5,0), (5,1).
            // Unselected positions in the box are skipped, so the array holds exactly the selected
            // bytes, packed. Each position scans the whole selection, so the work grows as width ×
            // height × count.
            for (int boxRow = box.ymin; boxRow <= box.ymax; boxRow++)
            {

                for (int boxCol = box.xmin; boxCol <= box.xmax; boxCol++)
                {

                    for (int cellIndex = 0; cellIndex < SelectedCells.Count; cellIndex++)
                    {
                        if ((SelectedCells[cellIndex].ColumnIndex == boxCol) && (SelectedCells[cellIndex].RowIndex == boxRow))
                        {
                            // The cell text is parsed in the base of the active numeric mode and
                            // narrowed to a byte; the array must have room for every selected
                            // cell.
                            if (datagridview_numeric_mode == numericMode.Decimal)
                                clipBoardByteArray[current] = (byte)Convert.ToInt16(SelectedCells[cellIndex].Value.ToString());
                            if (datagridview_numeric_mode == numericMode.Hexadecimal)
                                clipBoardByteArray[current] = (byte)Convert.ToInt16(SelectedCells[cellIndex].Value.ToString(), 16);
                            if (datagridview_numeric_mode == numericMode.Binary)
                                clipBoardByteArray[current] = (byte)Convert.ToInt16(SelectedCells[cellIndex].Value.ToString(), 2);
                            current++;
                        }
                    }
                }

            }


        }

        private void CopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copying needs at least one selected cell; with none, only privateCellList is
            // emptied.
            int countSelected = dataGridViewHires.GetCellCount(DataGridViewElementStates.Selected);
            privateCellList.Clear();


            if (countSelected > 0)
            {
                // sort_array_line fills clipBoardByteArray and selectedBox before the count is
                // stored, and textBoxListing is emptied before GenerateListing runs.
                sort_array_line(dataGridViewHires.SelectedCells, ref clipBoardByteArray, clipBoardByteArray_count, ref selectedBox);

                clipBoardByteArray_count = countSelected;

                textBoxListing.Clear();

                GenerateListing();

                // Context-menu item 2 is enabled once something has been copied, and the status
                // bar reports the copied block's width and height.
                contextMenuStripDataGridView.Items[2].Enabled = true;
                toolStripStatusInfoOperations.Text =
                    "last selected block size - width :" + selectedBox.width + " x  height : " + selectedBox.height + " copied";


            }



        }
    }
}

/*
 * Turns a selection of hires bytes into source listings, pastes and imports byte blocks, toggles
 * bits, switches between stored screens, keeps undo snapshots and routes mouse clicks to the
 * drawing tools of the editor form. Most edits work on oricGraf.hiresRam, a flat array addressed
 * as column + 40 * row, and are followed by RamToGrid so the data grid shows the new bytes. The
 * byte block shared by the listing generator and Paste lives in clipBoardByteArray, with its shape
 * in selectedBox. That block is filled either from the grid selection by sort_array_line or from a
 * text file by loadTextData. Editing commands mostly call EditionAction before changing RAM and
 * UndoRedoHandler afterwards, while undo and redo move currentOricUndo through the rows of
 * OricScreenUndo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


namespace orichir
{
    public partial class Form1 : Form
    {

     #region CodeGenerator

        //// copy generator function
        private void GenerateListing()
        {
            // Writes clipBoardByteArray, read row by row over selectedBox.width by
            // selectedBox.height bytes, into textBoxListing as C, assembler or BASIC source.
            // bytearraycount walks the buffer across all rows, while numbercount counts the values
            // on the current unformatted BASIC DATA line. Nothing is cleared here, so the caller
            // must clear the text box first.
            string separator = "";
            string str1 = "";
            string lineValues = "";
            // BASIC line numbers start at 10 and step by 10.
            int basicLineCode = 10;
            int bytearraycount = 0;
            int numbercount = 0;

            if (radioButtonLangBasic.Checked == true)
            {
                //  no header
            }

            if (radioButtonLangC.Checked == true)
            {
                // C output opens one array declaration, which is closed with "};" after the last
                // row; formatted mode starts the values on a new line.
                textBoxListing.AppendText("char myArray[]={");
                if (checkBoxListingFormat.Checked == true) textBoxListing.AppendText(Environment.NewLine);  //new line
            }

            // In unformatted ASM and BASIC a single prefix is written once here and the values
            // follow on the same line. Formatted mode instead writes a prefix for each row once
            // that row's values are built.
            if ((radioButtonLangASM.Checked == true) && (checkBoxListingFormat.Checked == false))
            {
                str1 = ".byt ";

                textBoxListing.AppendText(str1);
            }

            if ((radioButtonLangBasic.Checked == true) && (checkBoxListingFormat.Checked == false))
            {
                str1 = basicLineCode.ToString() + " DATA ";
                textBoxListing.AppendText(str1);
            }

            //              row
            for (int row = 0; row < selectedBox.height; row++)
            {
                lineValues = "";
                str1 = "";

                for (int col = 0; col < selectedBox.width; col++)
                {
                    separator = ",";

                    // Each byte starts as its decimal text, e.g. 160, and is reformatted below by
                    // language and base: C hex gives 0xa0 in lower case, ASM $A0, BASIC #A0, and
                    // binary gives 0b10100000 or %10100000. Hex is not zero-padded, so 5 becomes
                    // 0x5, while binary is always padded to eight digits.
                    string sbytevalue = clipBoardByteArray[bytearraycount].ToString(); 	//from bytes

                    if (radioButtonLangC.Checked == true)
                    {
                        if (radioButtonNumHex.Checked == true)
                        {
                            int value = int.Parse(sbytevalue);
                            sbytevalue = "0x" + value.ToString("x");
                        }
                        if (radioButtonNumBin.Checked == true)
                        {
                            sbytevalue = "0b" + Convert.ToString(Convert.ToInt16(sbytevalue), 2).PadLeft(8, '0');
                        }
                    }

                    if (radioButtonLangASM.Checked == true)
                    {
                        if (radioButtonNumHex.Checked == true)
                        {
                            int value = int.Parse(sbytevalue);
                            sbytevalue = "$" + value.ToString("X");
                        }
                        if (radioButtonNumBin.Checked == true)
                        {
                            sbytevalue = "%" + Convert.ToString(Convert.ToInt16(sbytevalue), 2).PadLeft(8, '0');
                        }
                    }

                    if (radioButtonLangBasic.Checked == true)
                    {
                        if (radioButtonNumHex.Checked == true)
                        {
                            int value = int.Parse(sbytevalue);
                            sbytevalue = "#" + value.ToString("X");
                        }
                        if (radioButtonNumBin.Checked == true)
                        {
                            sbytevalue = "%" + Convert.ToString(Convert.ToInt16(sbytevalue), 2).PadLeft(8, '0');
                        }
                    }

                    // In formatted ASM and BASIC each row becomes its own .byt or DATA line, so
                    // the last value of every row drops its comma. C keeps that comma because all
                    // rows continue one array.
                    if ((radioButtonLangBasic.Checked == true) && (col == selectedBox.width - 1) && (checkBoxListingFormat.Checked == true)) separator = ""; //no comma as last bytes
                    if ((radioButtonLangASM.Checked == true) && (col == selectedBox.width - 1) && (checkBoxListingFormat.Checked == true)) separator = ""; //no comma as last bytes
                    if ((row == (selectedBox.height - 1)) && (col == (selectedBox.width - 1))) separator = ""; //no comma as last bytes

                    lineValues = lineValues + sbytevalue + separator;
                    numbercount++;
                    bytearraycount++;
                    // Unformatted BASIC ends its DATA line after the 21st value, unless that is
                    // the last byte, and starts the next one, so line numbers go 10, 20, 30 and so on.
                    if ((radioButtonLangBasic.Checked == true) && (checkBoxListingFormat.Checked == false))
                    {
                        if ((numbercount > 20) && (separator != ""))
                        {
                            basicLineCode = basicLineCode + 10;
                            // The values gathered so far close the current line, without the
                            // comma after the last of them.
                            textBoxListing.AppendText(lineValues.TrimEnd(',') + Environment.NewLine + basicLineCode.ToString() + " DATA ");
                            lineValues = "";
                            numbercount = 0;
                        }
                    }
                }

                // Formatted BASIC writes a numbered DATA prefix before each row's values, so a 2
                // by 2 block of 1,2,3,4 becomes 10 DATA 1,2 and 20 DATA 3,4 on two lines.
                if ((radioButtonLangBasic.Checked == true) && (checkBoxListingFormat.Checked == true))
                {
                    str1 = basicLineCode.ToString() + " DATA ";
                    textBoxListing.AppendText(str1);
                    basicLineCode = basicLineCode + 10;
                }

                // Formatted ASM gives the same shape with .byt, e.g. .byt 1,2 then .byt 3,4.
                if ((radioButtonLangASM.Checked == true) && (checkBoxListingFormat.Checked == true))
                {
                    str1 = ".byt ";
                    textBoxListing.AppendText(str1);
                }

                // Unformatted output runs every row into one line, and the comma left at each
                // row's end joins the rows. Unformatted ASM therefore gives .byt 1,2,3,4.
                if (checkBoxListingFormat.Checked == true) textBoxListing.AppendText(lineValues + Environment.NewLine);  //new line
                else textBoxListing.AppendText(lineValues);

                // The closing brace follows the last row only. Formatted, the 2 by 2 block reads
                // char myArray[]={ then 1,2, then 3,4 then }; each on its own line.
                if ((radioButtonLangC.Checked == true) && (row == selectedBox.height - 1))
                {
                    str1 = "};";
                    if (checkBoxListingFormat.Checked == true) textBoxListing.AppendText(str1 + Environment.NewLine);  //new line
                    else textBoxListing.AppendText(str1);
                }
            }
        }
        #endregion

        #region paste copy bloc
        /// <summary>
        //  paste copied in  data grid view 
        /// </summary>
        private void Paste()
        {
            // EditionAction is called before any byte of hiresRam changes, as in the other editing
            // commands here.
            EditionAction();

            // The block's top-left corner is the grid's current cell, whose column and row map
            // directly onto the 40-byte rows of hiresRam.
            BlockOriginColPosition = dataGridViewHires.CurrentCell.ColumnIndex;
            BlockOriginRowPosition = dataGridViewHires.CurrentCell.RowIndex;

            int i = 0;
            // Example: a 3 by 2 block pasted at column 38 writes columns 38 and 39 of both rows.
            // The third byte of each row is skipped but still consumed from the buffer, so the
            // second row starts at buffer index 3.
            for (int row = BlockOriginRowPosition; row < (BlockOriginRowPosition + selectedBox.height); row++)
            {
                for (int col = BlockOriginColPosition; col < (BlockOriginColPosition + selectedBox.width); col++)
                {
                    // Only as many bytes as the clipboard holds are copied, and only into the 40
                    // columns of a row. i is still advanced for skipped cells, so the block keeps
                    // its shape.
                    if ((i < clipBoardByteArray_count) && (col < 40))
                    { //  ram limit
                        // A block pasted near the bottom edge can run past the end of the
                        // RAM array. The out-of-range writes throw and are ignored, so the rest of
                        // the block is still copied.
                        try
                        { // in case of clipboard bigger than hires ram 
                            oricGraf.hiresRam[col + (40 * row)] = clipBoardByteArray[i];
                        }
                        catch (Exception)
                        {
                        }
                    }
                    i++;
                }
            }
            RamToGrid(oricGraf.hiresRam); // quick update, in case of sheet selection and paste to another area
            UndoRedoHandler();
        }
        #endregion
        private void PasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Paste();
        }

        /// <summary>
        /// Toggles bit 7 (value 128) of every selected cell rather than setting it, so 64 becomes
        /// 192 and 192 becomes 64. Each cell's text is parsed in the grid's current base, flipped,
        /// written back in that base and mirrored into hiresRam at 40 * row + column. Grid and RAM
        /// stay in step without a RamToGrid call.
        /// </summary>
        private void SetInverseBitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditionAction();

            int number =0;
            for (int i = 0; i < dataGridViewHires.SelectedCells.Count; i++)
            {
                number = StrToNumericMode(dataGridViewHires.SelectedCells[i].Value.ToString(), datagridview_numeric_mode);
                number ^= 128;
                dataGridViewHires.SelectedCells[i].Value = NumericModeToStr((byte)number, datagridview_numeric_mode);
                oricGraf.hiresRam[40 * dataGridViewHires.SelectedCells[i].RowIndex + dataGridViewHires.SelectedCells[i].ColumnIndex] = (byte)number;
            }
        }

        /// <summary>
        /// Same as the inverse toggle but for bit 6 (value 64): 0 becomes 64 and 127 becomes 63.
        /// </summary>
        private void SetBitmapBitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditionAction();
            int number;
            for (int i = 0; i < dataGridViewHires.SelectedCells.Count; i++)
            {
                number = StrToNumericMode(dataGridViewHires.SelectedCells[i].Value.ToString(), datagridview_numeric_mode);
                number ^= 64;
                dataGridViewHires.SelectedCells[i].Value = NumericModeToStr((byte)number, datagridview_numeric_mode);
                oricGraf.hiresRam[40 * dataGridViewHires.SelectedCells[i].RowIndex + dataGridViewHires.SelectedCells[i].ColumnIndex] = (byte)number;
            }
        }

        private void toolStripButtonCaptureSprite_Click(object sender, EventArgs e)
        {

        }

        private void menuStripMain_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void groupBoxLangMode_Enter(object sender, EventArgs e)
        {

        }

        private void buttonListingGenerate_Click(object sender, EventArgs e)
        {
            //  cell selection values is automatically sort from dataGridview selection
            //  default multiselection valuse is not good : collect is not well sorted
            //  so this function will sorted
            //  specially writed for this program
            sort_array_line(dataGridViewHires.SelectedCells, ref clipBoardByteArray, clipBoardByteArray_count, ref selectedBox);
            // Generating a listing also leaves the selection in clipBoardByteArray and
            // selectedBox, the same block that Paste writes into RAM.
            clipBoardByteArray_count = dataGridViewHires.SelectedCells.Count;

            // GenerateListing only appends, so the box is cleared first to replace the previous
            // listing.
            textBoxListing.Clear();
            GenerateListing();
        }

        /// <summary>
        /// Choosing BASIC disables the binary base and the format checkbox, and choosing another
        /// language enables them again. Only their Enabled state changes, not whether they are
        /// checked.
        /// </summary>
        private void radioButtonLangBasic_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonNumDec.Select();

            if (radioButtonLangBasic.Checked == true) radioButtonNumBin.Enabled = false;
            else radioButtonNumBin.Enabled = true;

            if (radioButtonLangBasic.Checked == true) checkBoxListingFormat.Enabled = false;
            else checkBoxListingFormat.Enabled = true;
        }

        private void checkBoxListingFormat_CheckedChanged(object sender, EventArgs e)
        {
        }

        #region trackbar
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
        }
        #endregion

        #region ListBoxZoomFactor interface

        /// <summary>
        /// The selected item's text is the zoom factor, e.g. 3. It is narrowed to a byte for
        /// oricGraf, the magnified view is redrawn at the new scale and focus goes back to the
        /// grid.
        /// </summary>
        private void listBoxZoomFactor_SelectedIndexChanged(object sender, EventArgs e)
        {
            int ZoomFactor = Convert.ToInt16(listBoxZoomFactor.Items[listBoxZoomFactor.SelectedIndex]);
            oricGraf.Setzoomfactor((byte)ZoomFactor);
            DrawMagnifiedView(ref pictureBoxManifiedView);
            dataGridViewHires.Focus();
        }
#endregion

        #region filesIO

        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {

        }



        /// <summary>
        /// Reads a text file of BASIC DATA or assembler .byt lines into clipBoardByteArray, storing
        /// the values of all non-empty lines one after another. It sets selectedBox to the width of
        /// the last parsed line and the count of non-empty lines, and does not touch hiresRam.
        /// Example: 10 DATA 1,2,3 followed by 20 DATA 4,5,6 stores 1 to 6 and gives a 3 by 2 box.
        /// </summary>
        private void loadTextData(string filename)
        {
            int width = 0;
            int height = 0;

            string[] lines = File.ReadAllLines(filename);
            int address = 0;

            byte numberMode = 0;
            int keywordIndex = -1;
            byte intnumber = 0;
            string temp = "";
            char delimiter;	//-

            string[] temparray = new string[65535];



            //	Number of columns
            //	number of line
            //	loop for lines

            address = 0;
            foreach (string line in lines)
            {
                // Only lines that are exactly empty are skipped; a line holding only spaces is
                // still parsed.
                if (line != "")
                {
                    // keywordIndex starts at 0 and is only ever replaced by a found position, so
                    // the branch below runs for every non-empty line, and a line without either
                    // keyword is split whole. Matching ignores case because the search runs on the
                    // upper-cased line, whose indexes equal the original's.
                    keywordIndex = 0;
                    if (line.ToUpper().IndexOf(".BYT") != -1) keywordIndex = line.ToUpper().IndexOf(".BYT");
                    if (line.ToUpper().IndexOf("DATA") != -1) keywordIndex = line.ToUpper().IndexOf("DATA");

                    if (keywordIndex != -1)
                    {
                        // we must find the DATA keyword
                        delimiter = ' ';
                        // The delimiter is a space unless the line holds a comma, and a semicolon
                        // wins over a comma when both appear.
                        if (line.IndexOf(",") != -1) delimiter = ',';
                        if (line.IndexOf(";") != -1) delimiter = ';';

                        // Everything up to and including the keyword is cut off, which also drops
                        // a BASIC line number such as the 10 in 10 DATA.
                        if (line.ToUpper().IndexOf(".BYT") != -1) temp = line.Substring(keywordIndex + ".BYT".Length, line.Length - ".BYT".Length - keywordIndex);
                        else
                            if (line.ToUpper().IndexOf("DATA") != -1) temp = line.Substring(keywordIndex + "DATA".Length, line.Length - "DATA".Length - keywordIndex);
                        else
                            temp = line;

                        // Spaces are removed before splitting, unless they are the delimiter.
                        temp = (delimiter == ' ') ? temp.Trim() : temp.Replace(" ", "");
                        // check if hex number $ or # or 0x found : hex number mode

                        if (temp.IndexOf("$") != -1)
                        {
                            // A $, # or 0x prefix marks the values as hexadecimal and is stripped,
                            // so .byt $A0,$41 yields A0 and 41, later read as 160 and 65.
                            numberMode = 1;
                            temp = temp.Replace("$", "");
                        }
                        if (temp.IndexOf("#") != -1)
                        {
                            numberMode = 1;
                            temp = temp.Replace("#", "");
                        }
                        if (temp.IndexOf("0x") != -1)
                        {
                            numberMode = 1;
                            temp = temp.Replace("0x", "");
                        }
                        // width is recounted for every line, so when lines differ in length the
                        // box takes the last line's count.
                        temparray = temp.Split(delimiter);
                        width = temparray.Length;
                    }

                    //	loop for columns

                    for (int i = 0; i < temparray.Length; i++)
                    {
                        if (numberMode == 0)
                        {
                            // Each piece is parsed as a 16-bit number, in decimal here or base 16
                            // below, and narrowed to a byte. A piece that does not parse, such as
                            // the empty piece after a trailing comma, throws and ends the load,
                            // and the import handler then shows the error.
                            intnumber = (byte)Convert.ToInt16(temparray[i]);
                        }

                        if (numberMode == 1)
                        {
                            intnumber = (byte)Convert.ToInt16(temparray[i], 16);
                        }

                        // assign to memory
                        clipBoardByteArray[address + i] = intnumber;
                    }
                    // address advances by the number of values on the line, so the next line
                    // continues right after it in the buffer.
                    address = address + temparray.Length;
                    height++;
                }
            }

            // clipBoardByteArray_count becomes the buffer's full length rather than the number of
            // values read, though Paste's loops are still bounded by the width and height set
            // here. Item 2 of the grid's context menu is enabled as well.
            if (clipBoardByteArray.Length != 0)
            {
                contextMenuStripDataGridView.Items[2].Enabled = true;
                clipBoardByteArray_count = clipBoardByteArray.Length;
                selectedBox.width = width;
                selectedBox.height = height;
            }
        }
        #endregion

#region ImportExportCompressDecompress

        private void importDataBlockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //reset dialog
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "Text Data file (*.txt)|*.txt|All files (*.*)|*.*";


            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                //  get extension file
                string extfile = Path.GetExtension(openFileDialog1.FileName);

                // Only files whose extension is .txt, in any letter case, are read; other files
                // picked through the All files filter are ignored without a message. A load error
                // is shown with its full exception text.
                if (extfile.ToUpper() == ".TXT")
                {
                    try
                    {
                        // RamToGrid then redraws the grid from hiresRam, which loadTextData leaves
                        // as it was.
                        loadTextData(openFileDialog1.FileName);
                        RamToGrid(oricGraf.hiresRam);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                }

            }
        }
        #endregion

        private void PictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void listBoxScreenSelect_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        // local app sheet selection
        private void listBoxScreenSelect_Click(object sender, EventArgs e)
        {
            // List items are numbered from 1 and screens from 0, so item 3 selects screen 2.
            int i = (Convert.ToInt16(listBoxScreenSelect.SelectedItem.ToString()) - 1);

            DialogResult dialogResult;
            if (i != currentOricScreen)
            {

                // Switching screens discards undo history, so the user is warned only when there
                // is some; with no history the switch goes ahead without asking.
                if (currentOricUndo != 0)
                    dialogResult = MessageBox.Show("you will lose all Undo memorizations of screen that you leave", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                else dialogResult = DialogResult.OK;

                if (dialogResult == DialogResult.OK)
                {
                    listBoxScreenSelect_SelectedIndexLast = i;
                    currentOricUndo = 0;
                    currentMaxRedo = 0;

                    // The order matters: RAM is first saved into the row of the screen being left,
                    // then currentOricScreen moves, and only then is the new screen's row loaded
                    // into RAM. Changing the screen index before saving would overwrite the target
                    // screen with the current picture.
                    saveRamToScreenOrBuffer(ScreenMemoryMode);
                    currentOricScreen = i;		//before loading ram
                    ScreenOrBufferToRam(ScreenMemoryMode);
                    RamToGrid(oricGraf.hiresRam);
                }
                else
                {
                    // On cancel the list's highlight returns to the last accepted screen, so it
                    // keeps matching what is shown.
                    listBoxScreenSelect.SetSelected(listBoxScreenSelect_SelectedIndexLast, true);
                }
                UndoRedoHandler();
            }
        }

        /// <summary>
        /// Copies hiresRam either into the undo buffer at currentOricUndo, stepping that index
        /// forward while it is below the last row, or into the current screen's row of
        /// OricScreenArray.
        /// </summary>
        private void ramToScreen(bool buffer)
        {
            if (buffer == true)
            {
                for (int i = 0; i < OricScreenUndo.GetLength(1); i++) OricScreenUndo[currentOricUndo, i] = oricGraf.hiresRam[i];
                if (currentOricUndo < OricScreenUndo.GetLength(0) - 1) currentOricUndo++;
                if (currentOricUndo == OricScreenUndo.GetLength(0) - 1)
                {
                    for (int i = 1; i < OricScreenUndo.GetLength(0) - 1; i++)
                    {
                        OricScreenUndo[1, i - 1] = OricScreenUndo[1, i - 1];
                    }
                }
            }
            else
            {
                for (int i = 0; i < OricScreenArray.GetLength(1); i++)
                    OricScreenArray[currentOricScreen, i] = oricGraf.hiresRam[i];
            }
        }



        //  ignore the Control key pressed alone
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl pressed on its own is reported as handled, so it does not reach the form's
            // normal key processing; any other key or combination goes to the base class.
            if (keyData == (Keys.ControlKey | Keys.Control))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void dataGridViewHires_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            // While Ctrl alone is pressed the grid switches to single selection, and the next
            // other key, including Ctrl with an arrow, turns multiselection back on. The
            // coordinate display is refreshed on every key.
            if (e.KeyData == (Keys.ControlKey | Keys.Control))
            {
                grid.MultiSelect = false;
            }
            else
                grid.MultiSelect = true;
            display_coordinates(dataGridViewHires.CurrentCell.ColumnIndex, dataGridViewHires.CurrentCell.RowIndex);
        }



        #region undo redo buffers management

        /// <summary>
        /// Saves the hires ram to the screen memory or buffer memory.
        /// </summary>
        /// <param name="undo">if set to <c>true</c> undo buffer</param>       
        private void saveRamToScreenOrBuffer(bool undo)
        {
            // Both copy routines move GetLength(1) bytes, one full row, between hiresRam and a row
            // of a two-dimensional array. The flag picks OricScreenUndo indexed by currentOricUndo
            // when true, or OricScreenArray indexed by currentOricScreen when false. Saving to the
            // undo buffer is skipped when currentOricUndo is past its last row.
            if ((undo) && (currentOricUndo < OricScreenUndo.GetLength(0)))
            {
                for (int i = 0; i < OricScreenUndo.GetLength(1); i++) OricScreenUndo[currentOricUndo, i] = oricGraf.hiresRam[i];
            }

            if (!undo)
            {
                for (int i = 0; i < OricScreenArray.GetLength(1); i++) OricScreenArray[currentOricScreen, i] = oricGraf.hiresRam[i];
            }
        }

        /// <summary>
        /// copy the screen or the undo buffer to the hires view
        /// </summary>
        /// <param name="undo">    if set to <c>true</c>  undo buffers</param>
        private void ScreenOrBufferToRam(bool undo)
        {
            // Loading does not check currentOricUndo against the buffer's rows, so callers must
            // keep it in range.
            if (undo)
            {
                for (int i = 0; i < OricScreenUndo.GetLength(1); i++) oricGraf.hiresRam[i] = OricScreenUndo[currentOricUndo, i];
            }

            if (!undo)
            {
                for (int i = 0; i < OricScreenArray.GetLength(1); i++) oricGraf.hiresRam[i] = OricScreenArray[currentOricScreen, i];
            }
        }






        //	redo command
        private void redo()
        {
            // Redo moves up only while the next index stays within the buffer and the recorded maximum.
            if ((currentOricUndo < OricScreenUndo.GetLength(0) - 1) && (currentOricUndo < currentMaxRedo))
            {
                // Example: with currentOricUndo at 2 and currentMaxRedo at 4, redo loads slot 3, a
                // second redo slot 4, and a third only calls UndoRedoHandler.
                currentOricUndo++;

                ScreenOrBufferToRam(UndoMemoryMode);
                RamToGrid(oricGraf.hiresRam);
            }
            UndoRedoHandler();
        }

        //   undo command
        private void undo()
        {
            // Undo first stores the live picture in the current slot so a later redo can return to
            // it, then steps back one slot and loads that one. Reaching slot 0 disables the undo
            // menu item, and any undo that runs enables it again at its start.
            if (currentOricUndo > 0)
            {
                undoToolStripMenuItemUndo.Enabled = true;

                saveRamToScreenOrBuffer(UndoMemoryMode);	//save current graf for redo
                currentOricUndo--;			//back 1 level
                ScreenOrBufferToRam(UndoMemoryMode); //restore Previous graf
                RamToGrid(oricGraf.hiresRam);


                if (currentOricUndo == 0) undoToolStripMenuItemUndo.Enabled = false;
            }
            UndoRedoHandler();
        }


        private void toolStripButtonUndo_Click(object sender, EventArgs e)
        {
            undo();
        }


        private void toolStripButtonRedo_Click(object sender, EventArgs e)
        {
            redo();
        }


        #endregion

        #region drawing editor

        // mouse button clicked interactions

        #region this is the editor screen mouse click and pressed
        private void pictureBoxManifiedView_MouseClick(object sender, MouseEventArgs e)
        {
            // The pressed button is kept in mouseButton for use outside this handler.
            mouseButton = e.Button;

            #region pen pencil line
            if (EditGraphMode == 0)		//clicked on expert editor
            {      // drawmode Pen=0, box=2, Line=3, floodfill=5, Keyboard textmode =64

                if ((e.Button == MouseButtons.Left) && (penDown == false))		//pen down
                {
                    if (penDown == false)		//start
                    {
                        // Mode 0 works in byte columns, dividing the click X by the zoom factor
                        // and then by the pixels per byte, both with integer division. With a zoom
                        // of 2 and 6 pixels per byte, X = 100 gives 50 and then column 8; Y is
                        // only divided by the zoom.
                        OrigXPos = (e.X / oricGraf.zoomfactor) / oricGraf.HiresPixelPerByte;		//clicked value for scrolling
                        OrigYpos = (e.Y / oricGraf.zoomfactor);
                        currentXpos = OrigXPos;
                        currentYpos = OrigYpos;
                        penDown = true;
                    }
                }
                if ((e.Button == MouseButtons.Left) && (penDown == true))		//Drawing
                {
                    
                }
                if ((e.Button == MouseButtons.None) && (penDown == true))		//pen up
                {
                    penDown = false;
                    
                }
            }
            #endregion

            // Any left click in a mode other than 0 sets penDown before the tool blocks below run,
            // so in those blocks a left click never takes their penDown == false branch.
            if ((e.Button == MouseButtons.Left) && (EditGraphMode != 0)) penDown = true;	//drawmode line, box, filled box

            #region flood fill tool
            if ((e.Button == MouseButtons.Left) && (EditGraphMode == 5))		//flood fill : kind of paint brush
            {
                EditionAction();	//undo and redo registration

                // Flood fill resets oricGraf.counter and copies the current RAM into the undo slot
                // before filling. It passes the click in zoom-divided pixels, not byte columns,
                // and also stores the Y in OrigYpos. The left button passes 0, 1 and the Textured
                // menu choice, and the right button below swaps these to 1, 0 with no pattern. An
                // exception from the fill is shown, and the grid is refreshed either way.
                oricGraf.counter = 0;
                saveRamToScreenOrBuffer(UndoMemoryMode);		//undo and redo stock

                try
                {
                    if (texturedToolStripMenuItem.Checked)
                        oricGraf.floodfill(e.X / oricGraf.zoomfactor, OrigYpos = (e.Y / oricGraf.zoomfactor), 0, 1,true);	//mode 0, left button : with pattern
                    else
                        oricGraf.floodfill(e.X / oricGraf.zoomfactor, OrigYpos = (e.Y / oricGraf.zoomfactor), 0, 1,false);	
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
                RamToGrid(oricGraf.hiresRam);		//update display		
            }
            if ((e.Button == MouseButtons.Right) && (EditGraphMode == 5))	//flood fill : kind of paint brush eraser
            {
                EditionAction();	//undo and redo registration
                oricGraf.counter = 0;
                saveRamToScreenOrBuffer(UndoMemoryMode);
                try
                {
                    oricGraf.floodfill(e.X / oricGraf.zoomfactor, OrigYpos = (e.Y / oricGraf.zoomfactor), 1, 0, false);	//no pattern at all
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
                RamToGrid(oricGraf.hiresRam);		//update display
            }
            #endregion
            #region line draw tool
            if (EditGraphMode == 3)
            {  //   line drawing
                //              right click to quit
                //              click to 2nd vector
                if (e.Button == MouseButtons.Left)
                {
                    if (linedrawnCount == 0)	//only one undo for 3 clicks
                    {
                        EditionAction();
                    }
                    // linedrawnCount counts the left clicks of the current chain of segments.
                    // EditionAction runs only while it is 0, so a whole chain counts as one
                    // edition action.
                    linedrawnCount++;
                }

                // The click position becomes the origin only when the pen is still up at this
                // point, which after the earlier penDown line means a click with a button other
                // than the left one.
                if (penDown == false)
                {
                    penDown = true;
                    OrigXPos = e.X / oricGraf.zoomfactor;
                    OrigYpos = e.Y / oricGraf.zoomfactor;

                    currentXpos = OrigXPos;
                    currentYpos = OrigYpos;
                }

                // Once currentXpos or currentYpos differ from the origin, the origin moves to that
                // point, so each new segment starts where the previous one ended.
                if ((penDown == true) &&
                    ((OrigXPos != currentXpos) || (OrigYpos != currentYpos)))
                {
                    OrigXPos = currentXpos;
                    OrigYpos = currentYpos;
                }

                // A right click ends the chain. The pen lifts, the number of left clicks is kept
                // in lastlinedrawnCount, and the counter restarts at 0, so the next left click
                // opens a new edition action.
                if (e.Button == MouseButtons.Right)
                {
                    penDown = false;
                    lastlinedrawnCount = linedrawnCount;
                    linedrawnCount = 0;
                }
            }
            #endregion
            #region box filled or not tool
            // The box and keyboard text modes set their origin the same way as the line tool, but
            // this handler does no undo registration for them.
            if (EditGraphMode == 2)	//   filled/empty rectangle editor
            {
                if (penDown == false)
                {
                    penDown = true;
                    OrigXPos = e.X / oricGraf.zoomfactor;
                    OrigYpos = e.Y / oricGraf.zoomfactor;
                }
                if ((penDown == true) &&
                    ((OrigXPos != currentXpos) || (OrigYpos != currentYpos)))
                {
                    OrigXPos = currentXpos;
                    OrigYpos = currentYpos;

                }
            }
            #endregion	
            #region keyboard text mode
            if (EditGraphMode == 64)	//   keyboard text mode editor
            {
                if (penDown == false)
                {
                    penDown = true;
                    OrigXPos = e.X / oricGraf.zoomfactor;
                    OrigYpos = e.Y / oricGraf.zoomfactor;
                }
                if ((penDown == true) &&
                    ((OrigXPos != currentXpos) || (OrigYpos != currentYpos)))
                {
                    OrigXPos = currentXpos;
                    OrigYpos = currentYpos;
                }
            }
            #endregion
        }
        #endregion

        #region hints
        // hints for tools

        private void pictureBoxManifiedView_MouseEnter(object sender, EventArgs e)
        {
            statusStrip1.Items[0].Text = "double click here to activate the screen byte cursor. So you can use arrow keys to move. Shift+arrow keys to select a block";
        }

        private void dataGridViewHires_MouseEnter(object sender, EventArgs e)
        {
            statusStrip1.Items[0].Text = "click here to modify or select Hires bytes. Click right for contextual operations. So you can use arrows keys to move";
        }


        private void toolStripMainFunctions_MouseEnter(object sender, EventArgs e)
        {
            statusStrip1.Items[0].Text = "here is the main functions of this tool";
        }

        private void textBoxListing_MouseEnter(object sender, EventArgs e)
        {
            statusStrip1.Items[0].Text = "Generated listing from data grid cells selected";
        }


        #endregion

        //redo or undo commands
        private void undoToolStripMenuItemUndo_Click(object sender, EventArgs e)
        {
            undo();
        }

        private void redoToolStripMenuItemRedo_Click(object sender, EventArgs e)
        {
            redo();
        }

        private void openFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // and importData
            ImportData();
        }


        private void saveFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // and ExportData
            ExportData();
        }


        private void quitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        #endregion

        private static bool ColorMatch(Color a, Color b)
        {
            // Compares only the red, green and blue bytes of the packed ARGB value, ignoring
            // alpha, so opaque black 0xFF000000 and transparent black 0x00000000 match.
            return ((a.ToArgb() & 0xffffff) == (b.ToArgb() & 0xffffff));
        }

        private void dataGridViewHires_CellEnter(object sender, DataGridViewCellEventArgs e)
        {

            // Cell indexes are multiplied by the zoom factor before display, so cell (5, 10) at
            // zoom 2 is shown as (10, 20).
            display_coordinates(e.ColumnIndex * oricGraf.zoomfactor, e.RowIndex * oricGraf.zoomfactor);
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The second button, No, is the default, so pressing Enter keeps the form open. Yes
            // lets the close go on and No cancels it.
            DialogResult dialogResult = MessageBox.Show("Exit application ?  You will lose all changes", "Quit", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

            if (dialogResult == System.Windows.Forms.DialogResult.Yes)
            {
                e.Cancel = false;
            }
            if (dialogResult == System.Windows.Forms.DialogResult.No)
            {
                e.Cancel = true;
            }
        }

        private void checkBoxStrechPreview_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void toolStripSplitButtonShowGrid_ButtonClick(object sender, EventArgs e)
        {
            // These grid handlers only flip showGrid or set showGridIntensity to 32, 64 or 128,
            // and none of them triggers a redraw itself.
            if (showGrid == false)
            {
                showGrid = true;
            }
            else showGrid = false;
        }

        private void lowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showGridIntensity = 32;
        }

        private void mediumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showGridIntensity = 64;
        }

        private void highToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showGridIntensity = 128;
        }

        private void toolStripComboBoxDataGridViewNumericBaseMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each index sets the grid's numeric mode and a column width, 30 for decimal, 24 for
            // hex and 72 for binary. RamToGrid then rewrites every cell in the new base.
            if (toolStripComboBoxDataGridViewNumericBaseMode.SelectedIndex == 0)
            {
                datagridview_numeric_mode = numericMode.Decimal;
                
                setdataGridView_Columns_Width(30);
            }
            if (toolStripComboBoxDataGridViewNumericBaseMode.SelectedIndex == 1)
            {
                datagridview_numeric_mode = numericMode.Hexadecimal;
                setdataGridView_Columns_Width(24);
            }

            if (toolStripComboBoxDataGridViewNumericBaseMode.SelectedIndex == 2)
            {
                datagridview_numeric_mode = numericMode.Binary;
                setdataGridView_Columns_Width(72);
            }
            RamToGrid(oricGraf.hiresRam);

        }

        private void dataGridViewHires_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }

        private void decimalModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu items only change the combo box index, and the combo's SelectedIndexChanged
            // handler above does the switch, so both paths behave the same.
            toolStripComboBoxDataGridViewNumericBaseMode.SelectedIndex = 0;
        }

        private void hexadecimalModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripComboBoxDataGridViewNumericBaseMode.SelectedIndex = 1;
        }

        private void binaryModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripComboBoxDataGridViewNumericBaseMode.SelectedIndex = 2;
        }

        private void textBoxScrAddress_MouseEnter(object sender, EventArgs e)
        {
            // The box holds a decimal offset into the hires screen. The tooltip shows that offset
            // in hex, together with the offset plus 40960 (0xA000), so offset 40 gives a hires
            // address of 41000. The text must parse as a 16-bit number or the handler throws.
            string valueHex = "relative address " + "0x" + NumericModeToStr(Convert.ToInt16(textBoxScrAddress.Text), numericMode.Hexadecimal);   
            string valueRamHex = "HIRES address " +"0x" + NumericModeToStr((Convert.ToInt16(textBoxScrAddress.Text) + 40960), numericMode.Hexadecimal);

            toolTip1.SetToolTip(textBoxScrAddress, valueHex + ' ' + valueRamHex);
        }

        private void textBoxHexValue_MouseEnter(object sender, EventArgs e)
        {
            // The box text is read as hex, so A0 shows "decimal value : 160".
            int value = Convert.ToInt32(textBoxHexValue.Text, 16);
            toolTip1.SetToolTip(textBoxHexValue, "decimal value : " + value.ToString());
        }

        private void numericUpDown_Red_ValueChanged(object sender, EventArgs e)
        {
            // With the chain box checked, a change to one channel copies its value to the other
            // two, whose own handlers then run. NumericUpDown raises ValueChanged only when the
            // value really changes, so the copying stops after one round.
            if (checkBoxChainRGB.Checked == true)
            {
                numericUpDown_Green.Value = numericUpDown_Red.Value;
                numericUpDown_Blue.Value = numericUpDown_Red.Value;
            }
        }

        private void numericUpDown_Green_ValueChanged(object sender, EventArgs e)
        {
            if (checkBoxChainRGB.Checked == true)
            {
                numericUpDown_Red.Value = numericUpDown_Green.Value;
                numericUpDown_Blue.Value = numericUpDown_Green.Value;
            }
        }

        private void numericUpDown_Blue_ValueChanged(object sender, EventArgs e)
        {
            if (checkBoxChainRGB.Checked == true)
            {
                numericUpDown_Red.Value = numericUpDown_Blue.Value;
                numericUpDown_Green.Value = numericUpDown_Blue.Value;
            }
        }

        private void pictureBoxImportPictureFile_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking fixes the capture position at captureImageCurrentXpos and
            // captureImageCurrentYpos, then rebuilds and refreshes the preview from there.
            EditionAction();

            captureImageXpos = captureImageCurrentXpos;
            captureImageYpos = captureImageCurrentYpos;

            BitmapFromFilePicturePreview(captureImageXpos, captureImageYpos);

            picturePictureFilePreview.Refresh();
        }

        private void numericUpDown_Red_MouseUp(object sender, MouseEventArgs e)
        {
            // When any RGB control is released the preview is rebuilt at the fixed capture
            // position, but only once an image is loaded.
            if (pictureBoxImportPictureFile.Image != null)
                BitmapFromFilePicturePreview(captureImageXpos, captureImageYpos);
        }
        private void numericUpDown_Green_MouseUp(object sender, MouseEventArgs e)
        {
            if (pictureBoxImportPictureFile.Image != null)
                BitmapFromFilePicturePreview(captureImageXpos, captureImageYpos);
        }
        private void numericUpDown_Blue_MouseUp(object sender, MouseEventArgs e)
        {
            if (pictureBoxImportPictureFile.Image != null)
                BitmapFromFilePicturePreview(captureImageXpos, captureImageYpos);
        }

        private void checkBoxAutoSizeCapture_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds the preview from position 0, 0 without checking that an image is loaded.
            BitmapFromFilePicturePreview(0,0); //update picture
        }

        /// <summary>
        /// Scanline flood fill on a Bitmap. For each queued point it paints west and then east
        /// while pixels match targetColor, and it queues the matching pixels directly above and
        /// below each pixel it paints. Only pixels with X strictly between 0 and 249 and Y strictly
        /// between 0 and 199 are painted. Matching pixels outside that window are passed over
        /// without painting them or queuing their neighbours.
        /// </summary>
        static void FloodFill(ref Bitmap bmp, Point pt, Color targetColor, Color replacementColor)
        {
            byte limit1 = 0;
            byte limit2 = 249;
            byte limitY1 = 0;
            byte limitY2 = 199;
            Queue<Point> q = new Queue<Point>();
            q.Enqueue(pt);
            while (q.Count > 0)
            {
                Point n = q.Dequeue();
                // A point can be queued more than once, and if an earlier pass has already
                // repainted it, it no longer matches and is dropped here.
                if (!ColorMatch(bmp.GetPixel(n.X, n.Y), targetColor))
                    continue;
                Point w = n, e = new Point(n.X + 1, n.Y);
                // The west scan starts at the point itself and stops before X reaches 0, while the
                // east scan starts one pixel to its right and stops before the last column.
                while ((w.X > 0) && ColorMatch(bmp.GetPixel(w.X, w.Y), targetColor))

                {
                    if ((w.X > limit1) && (w.X < limit2) & (w.Y > limitY1) && (w.Y < limitY2))	
                    {
                        bmp.SetPixel(w.X, w.Y, replacementColor);

                        if ((w.Y > 0) && ColorMatch(bmp.GetPixel(w.X, w.Y - 1), targetColor)) q.Enqueue(new Point(w.X, w.Y - 1));
                        if ((w.Y < bmp.Height - 1) && ColorMatch(bmp.GetPixel(w.X, w.Y + 1), targetColor)) q.Enqueue(new Point(w.X, w.Y + 1));
                        
                    }
                    w.X--;
                }
                while ((e.X < bmp.Width - 1) && ColorMatch(bmp.GetPixel(e.X, e.Y), targetColor))
                {
                    if ((e.X > limit1) && (e.X < limit2) & (e.Y > limitY1) && (e.Y < limitY2))
                    {
                        bmp.SetPixel(e.X, e.Y, replacementColor);
                        if ((e.Y > 0) && ColorMatch(bmp.GetPixel(e.X, e.Y - 1), targetColor)) q.Enqueue(new Point(e.X, e.Y - 1));
                        if ((e.Y < bmp.Height - 1) && ColorMatch(bmp.GetPixel(e.X, e.Y + 1), targetColor)) q.Enqueue(new Point(e.X, e.Y + 1));
                    }
                    e.X++;
                }
            }
        }



        private void toolStripButtonAIC_Click(object sender, EventArgs e)
        {
            
               // zoneBox gives the rows and the column that receive the attribute bytes.
               _selectedBox zoneBox = new _selectedBox();


            OricHir.FormAIC formAIC = new OricHir.FormAIC();

            // Open the AIC dialog
            DialogResult dr = formAIC.ShowDialog();

            // See if the OK button was pressed
            if (dr == DialogResult.Cancel)
            {
            }
            else if (dr == DialogResult.OK)
            {
                EditionAction();
                // With the selected-zone option, sort_array_line fills zoneBox from the grid
                // selection.
                if (formAIC.toSelectedZone == true)
                {
                    //   bytes
                    byte[] cellBytesArray = new byte[oricGraf.oricHiresSize]; //true size
                    int cellByteArray_count = 0; 
                    
                    //size of selection
                    sort_array_line(dataGridViewHires.SelectedCells, ref cellBytesArray, cellByteArray_count, ref zoneBox);
                
                }
                else
                {
                    // Without that option the zone covers rows up to 199, and xmax is set to 40.
                    // xmin and ymin keep the values the new box was created with.
                    zoneBox.xmax = 40;
                    zoneBox.ymax = 199;
                }

                // Inverse sets bit 7 of the chosen attribute value by XOR, e.g. 1 becomes 129.
                if (formAIC.Inverse1 == true) 
                {
                    formAIC.Color1 ^= 128;
                    
                }
                
                if (formAIC.Inverse2 == true) 
                {
                    formAIC.Color2 ^= 128;
                }

                for (int y = zoneBox.ymin; y <= zoneBox.ymax; ++y)
                {
                    // Only the byte at column xmin is written, in each row from ymin to ymax
                    // inclusive. Odd rows get Color1 and even rows Color2, so rows 0, 1 and 2
                    // receive Color2, Color1, Color2.
                    if (y % 2 == 1) 
                    {
                        oricGraf.hiresRam[y * 40 + zoneBox.xmin] = (byte)formAIC.Color1;
                    } 
                    else
                    {
                        oricGraf.hiresRam[y * 40 + zoneBox.xmin] = (byte)formAIC.Color2;
                    }
                }

                RamToGrid(oricGraf.hiresRam);
            }
            // The dialog is disposed whether it returned OK or Cancel.
            formAIC.Dispose();
        }

        // test if the bit is set
        private bool IsBitSet(byte b, int pos)
        {
            // Bit positions count from 0 at the least significant bit, so IsBitSet(64, 6) is true
            // and IsBitSet(64, 7) is false.
            return (b & (1 << pos)) != 0;
        }
       
        private int SetBitTo1(int value, int position)
        {
            // SetBitTo1(0, 7) gives 128, and a bit that is already set stays set.
            return value | (1 << position);
        }

        private int SetBitTo0(int value, int position)
        {
            // SetBitTo0(255, 7) gives 127, and a bit that is already clear stays clear.
            return value & ~(1 << position);
        }

    }
}

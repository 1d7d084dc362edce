/*
 * Edits the Oric hires screen buffer (oricGraf.hiresRam) from toolbar, menu and button handlers on
 * the form. DoHiresMove shifts the buffer by whole 40-byte rows with wrap-around, by one byte, or
 * by one pixel with a carry between bytes, and the cell-invert handler flips pixel bits in the
 * selected grid cells; both call EditionAction before changing anything. DoHiresMove then redraws
 * through RamToGrid. Other handlers set the edit mode, cursor shape and scroll options, save the
 * last copied block as a raw binary file, and show the mouse position in Oric pixel units.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace orichir
{
    public partial class Form1:Form
    {

        /// <summary>
        /// Moves the screen one step in the given direction.
        /// </summary>
        /// <param name="direction"></param>
        /// <param name="hires"></param>
        void DoHiresMove(HiresMove direction,ref byte[] hires)
        {
            // EDITION !!!!!!!!!!!!!!!!!!!!!!!!
            EditionAction();

            // bit7 and bit6 hold the two attribute bits so they can be restored after a pixel
            // shift; carryIn is the pixel bit passed on from the byte handled just before.
            bool bit7;
            bool bit6;
            bool carryIn = false;

            bool carryOut;
            // Holds the one 40-byte row that wraps around during a vertical move.
            byte[] firstLine = new byte[40];

            // Each 40-byte row is copied into the row after it, working from the end of the buffer
            // so no row is overwritten before it is read; the last row is saved first and wraps
            // into row 0.
            if (direction == HiresMove.Up)
            {
                for (int i = 39; i > -1; i--) firstLine[i] = hires[i + hires.Length - 40];
                for (int i = hires.Length - 40; i >= 40; i -= 40)
                {
                    for (int j = i - 40; j < i; j++) hires[j + 40] = hires[j];
                }
                for (int i = 39; i > -1; i--) hires[i] = firstLine[i];
            }

            // Each row takes the content of the row after it, working from the start; the saved
            // first row wraps into the last row.
            if (direction == HiresMove.Down)
            {
                for (int i = 39; i > -1; i--) firstLine[i] = hires[i];
                for (int i = 0; i < hires.Length - 40; i += 40)
                {
                    for (int j = i; j < i + 40; j++) hires[j] = hires[j + 40];
                }
                for (int i = 39; i > -1; i--) hires[hires.Length - 40 + i] = firstLine[i];
            }

            // Walking backwards, each byte takes its left neighbour, so the content moves one byte
            // towards the end of the buffer; byte 0 keeps its value.
            if (direction == HiresMove.Left)
            {
                for (int i = hires.Length - 1; i > 0; i--)
                {
                    hires[i] = hires[i - 1];
                }
            }

            if (direction == HiresMove.Right)
            {
                // Each byte takes its right neighbour; only the last byte keeps its value.
                for (int i = 0; i < (hires.Length - 1); i++)
                {
                    hires[i] = hires[i + 1];
                }
            }

            // Shifts pixel bits 0-5 one place left, walking backwards so bit 5 of each byte
            // carries into bit 0 of the byte before it. Example: 0x41 with no carry is cleared to
            // 0x01, shifted to 0x02, and gets bit 6 back, giving 0x42.
            if (direction == HiresMove.LeftPixels)
            {
                carryIn = false;
                for (int i = hires.Length - 1; i >= 0; i--)
                {
                    int byteValue = hires[i];
                    // Read before the byte changes, so the pixel that leaves bit 5 is the one
                    // carried on.
                    carryOut = IsBitSet(hires[i], 5);
                    if (IsBitSet((byte)byteValue, 6)) // pixels must have attribute 6. If not, do not display
                    {
                        bit7 = IsBitSet((byte)byteValue, 7);
                        bit6 = IsBitSet((byte)byteValue, 6);
                        byteValue &= 127;
                        byteValue &= 191;
                        byteValue <<= 1;
                        if (bit7) byteValue = SetBitTo1(byteValue, 7); else byteValue = SetBitTo0(byteValue, 7);
                        if (bit6) byteValue = SetBitTo1(byteValue, 6); else byteValue = SetBitTo0(byteValue, 6);
                        if (carryIn) byteValue = SetBitTo1(byteValue, 0); else byteValue = SetBitTo0(byteValue, 0);
                        carryIn = carryOut;
                        hires[i] = (byte)byteValue;
                    }
                    else
                    {
                        // A byte without bit 6 is not shifted and breaks the carry chain, so the
                        // next byte gets a 0 in bit 0.
                        carryIn = false;
                    }
                }
            }

            // Pixel shift to the right: walks forward, so bit 0 of each byte carries into bit 5 of
            // the following byte.
            if (direction == HiresMove.RightPixels)
            {
                carryIn = false;
                for (int i = 0; i < hires.Length; i++)
                {
                    int byteValue = hires[i];
                    // The carry is read before the byte changes; the same holds for carryOut in the
                    // left shift. Reading it afterwards would carry the shifted value instead.
                    carryOut = IsBitSet(hires[i], 0);
                    bit7 = IsBitSet((byte)byteValue, 7);
                    bit6 = IsBitSet((byte)byteValue, 6);
                    // Example: 0x41 has bit 0 set, so carryOut is true; clearing gives 0x01,
                    // shifting gives 0x00, restoring bit 6 gives 0x40. A following 0x40 then gets
                    // bit 5 from the carry and becomes 0x60.
                    if (IsBitSet((byte)byteValue, 6)) // pixels must have attribute 6. If not, do not display
                    {
                        byteValue &= 127;
                        byteValue &= 191;
                        byteValue >>= 1;
                        if (bit7) byteValue = SetBitTo1(byteValue, 7); else byteValue = SetBitTo0(byteValue, 7);
                        if (bit6) byteValue = SetBitTo1(byteValue, 6); else byteValue = SetBitTo0(byteValue, 6);
                        if (carryIn) byteValue = SetBitTo1(byteValue, 5); else byteValue = SetBitTo0(byteValue, 5);
                        carryIn = carryOut;
                    }
                    else carryIn = false;
                    // Written back in both branches; a byte without bit 6 keeps its old value.
                    hires[i] = (byte)byteValue;
                }
            }
            // update everything
            RamToGrid(oricGraf.hiresRam);
        }

        void buttonHiresMoveLeft_Click(object sender, EventArgs e)
        {
            // Every move handler passes oricGraf.hiresRam, the same array that RamToGrid redraws
            // at the end of DoHiresMove.
            DoHiresMove(HiresMove.Left, ref oricGraf.hiresRam);
        }
        void buttonHiresMoveRight_Click(object sender, EventArgs e)
        {
            DoHiresMove(HiresMove.Right, ref oricGraf.hiresRam);
        }
        void buttonHiresMoveUp_Click(object sender, EventArgs e)
        {
            DoHiresMove(HiresMove.Up, ref oricGraf.hiresRam);
        }
        void buttonHiresMoveDown_Click(object sender, EventArgs e)
        {
            DoHiresMove(HiresMove.Down, ref oricGraf.hiresRam);
        }
        void button_hires_Scroll_Right_Click(object sender, EventArgs e)
        {
            DoHiresMove(HiresMove.RightPixels, ref oricGraf.hiresRam);
        }
        void button_hires_Scroll_Left_Click(object sender, EventArgs e)
        {
            DoHiresMove(HiresMove.LeftPixels, ref oricGraf.hiresRam);
        }

        // cross shape cursor
        void radioButtonCursorShapeCross_CheckedChanged(object sender, EventArgs e)
        {
            HiresCursorShape = cursorShape.Cross;
        }

        // pixel grid shape cursor
        void radioButtonCursorShapePixel_CheckedChanged(object sender, EventArgs e)
        {
            HiresCursorShape = cursorShape.Pixel;
        }
        void checkBoxHiresScreenAutoScroll_CheckedChanged(object sender, EventArgs e)
        {
            // The magnified view scrolls only while this box is checked.
            if (checkBoxHiresScreenAutoScroll.Checked == true)
                panelManifiedView.AutoScroll = true;
            else
                panelManifiedView.AutoScroll = false;
        }
        void checkBoxImgToRGB24_CheckedChanged(object sender, EventArgs e)
        {
            // Loads myimage.jpg from the current working directory, copies it and clones the copy
            // as 32-bit ARGB; all three bitmaps are disposed when their using blocks end.
            using (Bitmap sol = new Bitmap("myimage.jpg"))
            {
                using (Bitmap bm = new Bitmap(sol))
                {
                    using (Bitmap clone = bm.Clone(new Rectangle(0, 0, bm.Width, bm.Height), PixelFormat.Format32bppArgb))
                    {
                    }
                }
            }
        }

        void pictureBoxImportPictureFile_MouseEnter(object sender, EventArgs e)
        {
            // Status bar hint shown while the mouse is over the imported picture.
            statusStrip1.Items[0].Text = "double click here to draw the captured zone (Warning : this will erase the current Oric screen";
        }

        void toolStripButtonFloodFill_Click(object sender, EventArgs e)
        {
            // Sets the hand cursor and edit mode 5 together.
            pictureBoxManifiedView.Cursor = Cursors.Hand;
            EditGraphMode = 5;
        }

        void toolStripButtonDawLine_Click(object sender, EventArgs e)
        {
            EditGraphMode = 10;
        }


        void toolStripMenuItemBitmapReverse_Click(object sender, EventArgs e)
        {
            // Called before the cells change, as in DoHiresMove.
            EditionAction();
            int current = 0;
            for (int i = 0; i < dataGridViewHires.SelectedCells.Count; i++)
            {
                current = StrToNumericMode(dataGridViewHires.SelectedCells[i].Value.ToString(),datagridview_numeric_mode);
                // XOR with 63 flips only pixel bits 0-5 and keeps bits 6 and 7. Example: 0x41 (65)
                // becomes 0x7E (126).
                current ^= 63;
                dataGridViewHires.SelectedCells[i].Value = NumericModeToStr((byte)current, datagridview_numeric_mode);
                // The grid has one column per byte and 40 bytes per row, so cell (row, column)
                // maps to offset 40 * row + column in the buffer.
                oricGraf.hiresRam[40 * dataGridViewHires.SelectedCells[i].RowIndex + dataGridViewHires.SelectedCells[i].ColumnIndex] = (byte)current;
            }
        }


        void saveAsBinaryRawFileToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Saving runs only while the grid selection holds at least one element.
            if (GridselectedBox.ElementsCount > 0)
            {
                saveFileDialog1.Filter = "binary raw file (*.bin)|*.bin|All files (*.*)|*.*";
                DialogResult savedialog = saveFileDialog1.ShowDialog();
                if (savedialog == DialogResult.OK)
                {
                    string extension = Path.GetExtension(saveFileDialog1.FileName);

                    // The buffer holds the block last copied, selectedBox height * width, whatever is selected now.
                    byte[] ramdump = new byte[selectedBox.height * selectedBox.width];

                    // Copies height * width bytes from the clipboard array into the output buffer.
                    for (int i = 0; i < (selectedBox.height * selectedBox.width); i++) ramdump[i] = clipBoardByteArray[i];

                    // The raw write runs only when writeTapeFile returns true; FileMode.Create
                    // then truncates the file at that path before the bytes are written.
                    if (oricGraf.writeTapeFile(saveFileDialog1.FileName, extension.ToUpper()))
                    {
                        using (BinaryWriter writer = new BinaryWriter(File.Open(saveFileDialog1.FileName, FileMode.Create)))
                        {
                            writer.Write(ramdump);
                        }
                    }
                }
            }
        }

        void checkBoxHideByteCursor_CheckedChanged(object sender, EventArgs e)
        {
            // The byte cursor is shown exactly when this box is unchecked.
            if (checkBoxHideByteCursor.Checked == true) showByteCursor = false;
            else showByteCursor = true;
        }

        void toolStripButton_char_capture_mode_Click(object sender, EventArgs e)
        {
            // Lifts the pen so a drag in progress does not carry into capture mode.
            penDown = false;
            pictureBoxManifiedView.Cursor = Cursors.Cross;
            // Mode 64 comes with the cross cursor; the pixel and cursor mode buttons are unchecked
            // and disabled while it is active.
            EditGraphMode = 64;
            toolStripButtonPixelMode.Enabled = false;
            toolStripButtonPixelMode.Checked = false;
            toolStripButtonCursorMode.Enabled = false;
            toolStripButtonCursorMode.Checked = false;

        }

        void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }
        void display_coordinates(int x, int y)
        {
            // Integer division turns view pixels into Oric pixels. Example: with a zoom factor of
            // 4, x = 103 gives pixel 25.
            currentXpos = x / oricGraf.zoomfactor;
            currentYpos = y / oricGraf.zoomfactor;
            // Shows the pixel column and the byte column it falls in. Example: pixel 25 with 6
            // pixels per byte shows "25|4".
            label_hires_x_pos.Text = currentXpos.ToString() + "|" + (currentXpos / oricGraf.HiresPixelPerByte).ToString();
            label_hires_y_pos.Text = currentYpos.ToString();
        }
        void pictureBoxManifiedView_MouseMove(object sender, MouseEventArgs e)
        {
            display_coordinates(e.X,e.Y);
        }

        #region Dithering
        void Dithering()
        {
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not from the finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}

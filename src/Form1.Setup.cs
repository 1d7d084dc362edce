/*
 * Sets up and supports the main editor form for a hires screen shown as rows of 40 bytes.
 * Form1_Load builds the drawing objects and a DataTable bound to the grid, with 40 columns and one
 * row per hires line. It also builds the multi-screen store and the undo history, with every byte
 * of every slot set to 64. RamToGrid and the number helpers turn RAM bytes into grid text in
 * decimal, hexadecimal or binary, following datagridview_numeric_mode, and StrToNumericMode parses
 * such text back. An embedded TrueType font is loaded into a private collection and applied to the
 * labels, the grid and the listing box, and after each edit EditionAction stores an undo snapshot
 * and UndoRedoHandler updates the undo and redo controls.
 */
namespace orichir {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Text;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class Form1 : Form {
        private PrivateFontCollection pcf;
        private Font OricFont12;
        private Font OricFont18;

        /// <summary>
        /// Set in Form1_Load to the three zoom factors 2, 4 and 16.
        /// </summary>
        private int[] zoomsteps;
            
        private string save_value;
        private DataGridViewCell currentSelectedCell;
        /// <summary>
        /// Decides how RamToGrid writes grid cell text and how that text is read back; Form1_Load
        /// starts it at Decimal.
        /// </summary>
        private numericMode datagridview_numeric_mode;
        private HiresMove hireMove;
        private cursorShape HiresCursorShape;
            
        private OricGraf oricGraf;
        private OricGraf oricGrafPreview;
        private Bitmap SaveLayer;
        private Bitmap InfoLayer;
        private Bitmap ImagefileBitmap = null;
        private Bitmap ImportedImageBitmap = null;
        private Bitmap saveImportedImageBitmap = null;
        private MouseButtons mouseButton;
        private int timerBlinkByteCursor;
        private int timerBlinkOricScreen;
        private const int graphicVideoMode = 1;
        /// <summary>
        /// Backing table for dataGridViewHires: Form1_Load gives it 40 columns named "0" to "39"
        /// and one row per hires line, so cell (row r, column c) stands for RAM byte 40*r + c.
        /// </summary>
        private DataTable dt;
        private DataRow row;
        private DataColumn dcol;
        private int captureImageXpos = 0;
        private int captureImageYpos = 0;
        private int captureImageCurrentXpos = 0;
        private int captureImageCurrentYpos = 0;
        private int bytecursorX;
        private int bytecursorY;
        private int ramcursor;
        private int ColPosition;
        private int RowPosition;
        private int BlockOriginColPosition;
        private int BlockOriginRowPosition;
        private int ColCountSelected;
        private int RowCountSelected;
        private byte ii = 0;
        private bool showByteCursor = true;
        private int maxx_selectedCells = 0;
        private int maxy_selectedCells = 0;
        private string OricCHARFontName = "TERMINAL6.TTF";

        private struct _sprite {
            public int xpos;
            public int ypos;
            public int identifier;
            public string filename;
        }
       
        private List<_sprite> sprites = new List<_sprite>();

        /// <summary>
        /// Flag values passed to saveRamToScreenOrBuffer and ScreenOrBufferToRam: false selects the screen buffer and true
        /// selects the undo history.
        /// </summary>
        private const bool ScreenMemoryMode = false;
        private const bool UndoMemoryMode = true;

        private int currentOricScreen = 0;
        /// <summary>
        /// Index of the undo slot the next EditionAction writes; EditionAction keeps it within 0 to
        /// 31 of the 32 slots, and at 0 the undo controls are disabled.
        /// </summary>
        private int currentOricUndo = 0;
        /// <summary>
        /// Highest snapshot index redo may step to; right after an edit it equals currentOricUndo,
        /// so there is nothing to redo.
        /// </summary>
        private int currentMaxRedo = 0;
        private _selectedBox selectedBox;
        private bool penDown = false;
        private int linedrawnCount = 0;
        private int lastlinedrawnCount = 0;
        private Font OricTerminalFont;
        private PrivateFontCollection pfc;
        private bool showGrid = false;
        private int showGridIntensity = 128;

        private List<int> XvaluesFromColSelected;
        private List<int> YvaluesFromRowSelected;

        private struct privateCellStruct {
            public int selected_column;
            public int selected_row;
            public byte selected_value;
        }
        private List<privateCellStruct> privateCellList;

        /// <summary>
        /// First dimension of OricScreenArray, the number of screens kept; each screen spans
        /// oricHiresSize bytes.
        /// </summary>
        private const int MaxArrayScreen = 32;
        /// <summary>
        /// First dimension of OricScreenUndo; once every slot is used, EditionAction shifts out the
        /// oldest entry instead of growing the history.
        /// </summary>
        private const int MaxUndoScreen = 32;

        /// <summary>
        /// Row s holds the whole RAM of screen s; Form1_Load fills every byte with 64, the same
        /// value HiresClear writes.
        /// </summary>
        private byte[,] OricScreenArray;
        /// <summary>
        /// Row u holds one undo snapshot of oricHiresSize bytes; filled with 64 at load like the
        /// screen store.
        /// </summary>
        private byte[,] OricScreenUndo;

        /// <summary>
        /// Sized in Form1_Load to one full screen, so a copy holds at most oricHiresSize bytes; the
        /// count beside it starts at 0.
        /// </summary>
        private byte[] clipBoardByteArray;
        private int clipBoardByteArray_count;

        private int EditGraphMode;
        private int currentXpos;
        private int currentYpos;
        private int lastCurrentXpos;
        private int lastCurrentYpos;
        private int OrigXPos;
        private int OrigYpos;
        private _selectedBox GridselectedBox;

        private int listBoxScreenSelect_SelectedIndexLast = 0;

        private IContainer components = null;
        private Label label_hires_x_pos;
        private Label label_hires_y_pos;
        private Panel panelManifiedView;
        private PictureBox pictureBoxManifiedView;
        private Timer timer1;
        private StatusStrip statusStrip1;
        private ToolStrip toolStripMain;
        private MenuStrip menuStripMain;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem importRawBinFileToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem saveRawBinFileToolStripMenuItem;
        private ToolStripSeparator exitToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem1;
        private SplitContainer splitContainerMain;
        private TabControl tabControlMain;
        private TabPage tabPageDataGridView;
        private TabPage tabPageBitmapPreview;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private PictureBox pictureBoxImportPictureFile;
        private Panel panelPictureBoxImportPictureFile;
        private ContextMenuStrip contextMenuStripDataGridView;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem setInverseBitToolStripMenuItem;
        private ToolStripMenuItem setBitmapBitToolStripMenuItem;
        private ToolStripMenuItem eraseToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem exportAsToolStripMenuItem;
        private ToolStripMenuItem rawBinaryFileToolStripMenuItem;
        private ToolStripMenuItem cBinaryArrayToolStripMenuItem;
        private ToolStripMenuItem basicTextDataToolStripMenuItem;
        private ListBox listBoxZoomFactor;
        private Label labelZoomFactor;
        private Label title_label_hires_y_pos;
        private Label title_label_hires_x_pos;
        private ToolStripMenuItem importDataBlockToolStripMenuItem;
        private ListBox listBoxScreenSelect;
        private ToolStripStatusLabel toolStripStatusLabelInfo;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem1;
        private ToolStripMenuItem editionToolStripMenuItem;
        private ToolStripMenuItem undoToolStripMenuItemUndo;
        private ToolStripMenuItem redoToolStripMenuItemRedo;
        private ToolStripMenuItem openFileToolStripMenuItem;
        private ToolStripMenuItem saveFileToolStripMenuItem;
        private TabPage tabPageInfo;
        private RichTextBox richTextBoxInfo;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem quitToolStripMenuItem;
        private ToolStrip toolStripMainFunctions;
        private ToolStripButton toolStripButtonImportTap;
        private ToolStripButton toolStripExportTap;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButtonNewScreen;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButtonCursorMode;
        private ToolStripButton toolStripButtonPixelMode;
        private ToolStripButton toolStripButtonLineMode;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButtonCaptureSprite;
        private ToolStripButton toolStripButtonUndo;
        private ToolStripButton toolStripButtonRedo;
        private ToolStripSeparator cutToolStripMenuItem;
        private ToolStripStatusLabel toolStripStatusInfoOperations;
        private ToolStrip toolStrip1;
        private Panel panel1;
        private PictureBox pictureBox1;
        private PictureBox picturePictureFilePreview;
        private Panel panelColorPalette;
        private Button buttonWhiteColor;
        private Button buttonCyanColor;
        private Button buttonMagentaColor;
        private Button buttonBlueColor;
        private Button buttonYellowColor;
        private Button buttonGreenColor;
        private Button buttonRedColor;
        private Button buttonBlackColor;
        private ToolStripSplitButton toolStripSplitButtonShowGrid;
        private ToolStripMenuItem lowToolStripMenuItem;
        private ToolStripMenuItem mediumToolStripMenuItem;
        private ToolStripMenuItem highToolStripMenuItem;
        private TabPage tabPageAIC;
        private Panel panelAICgenerator;
        private SplitContainer splitContainerDatagridView;
        private DataGridView dataGridViewHires;
        private TextBox textBoxListing;
        private GroupBox groupBoxCellValue;
        private Label labelNbCellsSelected;
        private TextBox textBoxSelectedCellsCount;
        private Button buttonMakeListing;
        private TextBox textBoxScrAddress;
        private Label labelScrAddress;
        private TextBox textBoxHexValue;
        private Label labelHexValue;
        private TextBox textBoxBinValue;
        private Label labelBinValue;
        private GroupBox groupBoxDataListMode;
        private CheckBox checkBoxInverseSetInListing;
        private CheckBox checkBoxBitmapSetInListing;
        private GroupBox groupBoxNumFormat;
        private RadioButton radioButtonNumBin;
        private RadioButton radioButtonNumHex;
        private RadioButton radioButtonNumDec;
        private GroupBox groupBoxLangMode;
        private RadioButton radioButtonLangASM;
        private RadioButton radioButtonLangC;
        private RadioButton radioButtonLangBasic;
        private CheckBox checkBoxListingFormat;
        private Panel panelDataGridViewWithoutToolStrip;
        private Panel panelDataGridViewToolStrip;
        private ToolStrip toolStripDataGriwView;
        private ToolStripComboBox toolStripComboBoxDataGridViewNumericBaseMode;
        private ToolStripLabel toolStripDatagridViewLabelNumericMode;
        private ToolStripMenuItem DataGridViewToolStripMenuItem;
        private ToolStripMenuItem decimalModeToolStripMenuItem;
        private ToolStripMenuItem hexadecimalModeToolStripMenuItem;
        private ToolStripMenuItem binaryModeToolStripMenuItem;
        private ToolTip toolTip1;
        private ToolStripLabel toolStripLabelSeuilRGB;
        private NumericUpDown numericUpDown_Red;
        private NumericUpDown numericUpDown_Blue;
        private NumericUpDown numericUpDown_Green;
        private CheckBox checkBoxAutoSizeCapture;
        private CheckBox checkBoxChainRGB;
        private Splitter splitterImportImagePreview;
        private ToolStripButton toolStripButtonAIC;
        private Button buttonHiresMoveDown;
        private Button buttonHiresMoveUp;
        private Button buttonHiresMoveRight;
        private Button buttonHiresMoveLeft;
        private Panel panelUnderHiresScreen;
        private Button button_hires_Scroll_Right;
        private Button button_hires_Scroll_Left;
        private GroupBox groupBoxHiresScreenMove;
        private GroupBox groupBoxCursorShape;
        private RadioButton radioButtonCursorShapePixel;
        private RadioButton radioButtonCursorShapeCross;
        private CheckBox checkBoxHiresScreenAutoScroll;
        private CheckBox checkBoxImgToRGB24;
        private ToolStripButton toolStripButtonDawLine;
        private ToolStripMenuItem toolStripMenuItemBitmapReverse;
        private ToolStripSplitButton toolStripButtonFloodFill;
        private ToolStripMenuItem texturedToolStripMenuItem;
        private ToolStripTextBox toolStripTextBoxCaptureCoord;
        private ToolStripMenuItem saveAsBinaryRawFileToolStripMenuItem;
        private CheckBox checkBoxHideByteCursor;
        private ToolStripButton toolStripButton_char_capture_mode;

        /// <summary>
        /// Only builds the designer controls; the drawing objects, table, lists and buffers are
        /// created in Form1_Load, so those fields are null until it has run.
        /// </summary>
        public Form1() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Overwrites every byte with 64, the same fill Form1_Load uses for the screen and undo
        /// slots; the array is changed in place and never replaced.
        /// </summary>
        private void HiresClear(ref byte[] ram) {
            for (int index = 0; index < ram.Length; index++)
                ram[index] = 64;
        }

        /// <summary>
        /// Writes one formatted string per byte into dt, 40 bytes per row in row order, so row r
        /// column c takes ram[40*r + c]; for example row 2 column 5 shows ram[85]. ram must hold at
        /// least 40 bytes per table row, or the indexing throws IndexOutOfRangeException.
        /// </summary>
        private void RamToGrid(byte[] ram) {
            int index1 = 0;
            foreach (DataRow row1 in dt.Rows) {
                row1[0] = NumericModeToStr(ram[index1], datagridview_numeric_mode);
                row1[1] = NumericModeToStr(ram[index1 + 1], datagridview_numeric_mode);
                row1[2] = NumericModeToStr(ram[index1 + 2], datagridview_numeric_mode);
                row1[3] = NumericModeToStr(ram[index1 + 3], datagridview_numeric_mode);
                row1[4] = NumericModeToStr(ram[index1 + 4], datagridview_numeric_mode);
                row1[5] = NumericModeToStr(ram[index1 + 5], datagridview_numeric_mode);
                row1[6] = NumericModeToStr(ram[index1 + 6], datagridview_numeric_mode);
                row1[7] = NumericModeToStr(ram[index1 + 7], datagridview_numeric_mode);
                row1[8] = NumericModeToStr(ram[index1 + 8], datagridview_numeric_mode);
                row1[9] = NumericModeToStr(ram[index1 + 9], datagridview_numeric_mode);
                row1[10] = NumericModeToStr(ram[index1 + 10], datagridview_numeric_mode);
                row1[11] = NumericModeToStr(ram[index1 + 11], datagridview_numeric_mode);
                row1[12] = NumericModeToStr(ram[index1 + 12], datagridview_numeric_mode);
                row1[13] = NumericModeToStr(ram[index1 + 13], datagridview_numeric_mode);
                row1[14] = NumericModeToStr(ram[index1 + 14], datagridview_numeric_mode);
                row1[15] = NumericModeToStr(ram[index1 + 15], datagridview_numeric_mode);
                row1[16] = NumericModeToStr(ram[index1 + 16], datagridview_numeric_mode);
                row1[17] = NumericModeToStr(ram[index1 + 17], datagridview_numeric_mode);
                row1[18] = NumericModeToStr(ram[index1 + 18], datagridview_numeric_mode);
                row1[19] = NumericModeToStr(ram[index1 + 19], datagridview_numeric_mode);
                row1[20] = NumericModeToStr(ram[index1 + 20], datagridview_numeric_mode);
                row1[21] = NumericModeToStr(ram[index1 + 21], datagridview_numeric_mode);
                row1[22] = NumericModeToStr(ram[index1 + 22], datagridview_numeric_mode);
                row1[23] = NumericModeToStr(ram[index1 + 23], datagridview_numeric_mode);
                row1[24] = NumericModeToStr(ram[index1 + 24], datagridview_numeric_mode);
                row1[25] = NumericModeToStr(ram[index1 + 25], datagridview_numeric_mode);
                row1[26] = NumericModeToStr(ram[index1 + 26], datagridview_numeric_mode);
                row1[27] = NumericModeToStr(ram[index1 + 27], datagridview_numeric_mode);
                row1[28] = NumericModeToStr(ram[index1 + 28], datagridview_numeric_mode);
                row1[29] = NumericModeToStr(ram[index1 + 29], datagridview_numeric_mode);
                row1[30] = NumericModeToStr(ram[index1 + 30], datagridview_numeric_mode);
                row1[31] = NumericModeToStr(ram[index1 + 31], datagridview_numeric_mode);
                row1[32] = NumericModeToStr(ram[index1 + 32], datagridview_numeric_mode);
                row1[33] = NumericModeToStr(ram[index1 + 33], datagridview_numeric_mode);
                row1[34] = NumericModeToStr(ram[index1 + 34], datagridview_numeric_mode);
                row1[35] = NumericModeToStr(ram[index1 + 35], datagridview_numeric_mode);
                row1[36] = NumericModeToStr(ram[index1 + 36], datagridview_numeric_mode);
                row1[37] = NumericModeToStr(ram[index1 + 37], datagridview_numeric_mode);
                row1[38] = NumericModeToStr(ram[index1 + 38], datagridview_numeric_mode);
                row1[39] = NumericModeToStr(ram[index1 + 39], datagridview_numeric_mode);
                // Moves to the first byte of the next line.
                index1 += 40;
            }
        }

        private void GridToRam() {
        }

        private void Form1_Load(object sender, EventArgs e) {
            pfc = new PrivateFontCollection();
            // Appends the executable's last-write time to the window title, formatted as
            // year.month.day.hour.minute.second.
            this.Text = this.Text + " " + File.GetLastWriteTime(Assembly.GetExecutingAssembly().Location).ToString("yyyy.MM.dd.HH.mm.ss");

            this.oricGraf = new OricGraf();
            this.oricGraf.clearScreen();

            // A second OricGraf fixed at zoom factor 1, kept apart from the main editing screen.
            oricGrafPreview = new OricGraf();
            this.oricGrafPreview.zoomfactor = 1;
            this.oricGrafPreview.clearScreen();

            // Both layers match the size of the unzoomed hires bitmap and use 24-bit RGB pixels.
            SaveLayer = new Bitmap(oricGraf.HiresScreenOriginalBitmap.Width, oricGraf.HiresScreenOriginalBitmap.Height, PixelFormat.Format24bppRgb);
            InfoLayer = new Bitmap(oricGraf.HiresScreenOriginalBitmap.Width, oricGraf.HiresScreenOriginalBitmap.Height, PixelFormat.Format24bppRgb);
            pictureBox1.Image = oricGraf.HiresScreenOriginalBitmap;
            datagridview_numeric_mode = numericMode.Decimal;

            dt = new DataTable();

            // The column names "0" to "39" are also the keys used when the rows are filled below.
            for (int i = 0; i < 40; i++) {
                dcol = new DataColumn();
                dcol.ColumnName = i.ToString();
                dt.Columns.Add(dcol);
            }

            foreach (DataGridViewRow r in dataGridViewHires.Rows) {
                r.HeaderCell.Value = "a";
            }
            int cnt = 0;
            // Copies hiresRam into the table, 40 bytes per line for oricHiresHeight lines; cnt
            // runs straight through the RAM, so the table mirrors its linear order. The values are
            // stored raw here, and RamToGrid later replaces them with formatted text.
            for (int j = 0; j < oricGraf.oricHiresHeight; j++) {
                row = dt.NewRow();
                for (int k = 0; k < 40; k++)
                    row[k.ToString()] = oricGraf.hiresRam[cnt++];
                dt.Rows.Add(row);
            }

            // Starts the grid selection with an empty byte list so it is never null.
            GridselectedBox = new _selectedBox();
            GridselectedBox._bytes = new List<byte>();

            // Binding creates the grid rows; the loop below then labels each row with its line
            // number and gives it a 16-pixel height.
            dataGridViewHires.DataSource = dt;

            setdataGridView_Columns_Width(30);

            for (int index = 0; index < dataGridViewHires.Rows.Count; ++index) {
                dataGridViewHires.Rows[index].HeaderCell.Value = index.ToString();
                dataGridViewHires.Rows[index].Height = 16;
            }

            // The byte cursor and the RAM cursor both start at the top-left byte, offset 0.
            bytecursorX = 0;
            bytecursorY = 0;
            ramcursor = 0;
            timerBlinkByteCursor = 0;
            timerBlinkOricScreen = 0;
            // Created empty here so the selection lists exist before any cell is selected.
            XvaluesFromColSelected = new List<int>();
            YvaluesFromRowSelected = new List<int>();
            privateCellList = new List<privateCellStruct>();

            // One full screen in size, so a copy of the whole screen fits.
            clipBoardByteArray = new byte[oricGraf.oricHiresSize];
            clipBoardByteArray_count = 0;

            zoomsteps = new int[] { 2, 4, 16 };

            // The two tab pages are taken off the tab control at start; the page objects
            // themselves remain in their fields.
            tabControlMain.TabPages.Remove(tabPageAIC);
            tabControlMain.TabPages.Remove(tabPageInfo);

            OricScreenArray = new byte[MaxArrayScreen, oricGraf.oricHiresSize];
            for (int r = 0; r < OricScreenArray.GetLength(0); r++) {
                for (int c = 0; c < oricGraf.oricHiresSize; c++)
                    OricScreenArray[r, c] = 64;
            }

            OricScreenUndo = new byte[MaxUndoScreen, oricGraf.oricHiresSize];
            for (int r = 0; r < OricScreenUndo.GetLength(0); r++) {
                for (int c = 0; c < oricGraf.oricHiresSize; c++)
                    OricScreenUndo[r, c] = 64;
            }
            oricGraf.initDrawRam();
            // Changing SelectedIndex from its default raises SelectedIndexChanged, so any handler
            // attached to the list runs during load.
            listBoxScreenSelect.SelectedIndex = 0;
            HiresCursorShape = cursorShape.Cross;

            toolStripComboBoxDataGridViewNumericBaseMode.SelectedIndex = 0;
            // DoubleBuffered is a protected property of Control, so it is set through reflection;
            // double buffering reduces flicker when the large grid repaints.
            dataGridViewHires.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic)
              .SetValue(dataGridViewHires, true, null);
        }

        /// <summary>
        /// Gives every column the same width and turns sorting off, so clicking a header cannot
        /// reorder rows and break the mapping from table row to hires line.
        /// </summary>
        private void setdataGridView_Columns_Width(int size) {
            for (int i = 0; i < dataGridViewHires.Columns.Count; i++) {
                dataGridViewHires.Columns[i].Width = size;
                dataGridViewHires.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Parses cell text in the given base with Convert.ToInt16: "FF" in hexadecimal, "255" in
        /// decimal and "11111111" in binary all give 255. Text that is not valid in that base
        /// throws FormatException, and any mode other than the three named ones is read as decimal.
        /// </summary>
        private int StrToNumericMode(string value, numericMode datagridview_numeric_mode) {
            if (datagridview_numeric_mode == numericMode.Hexadecimal)
                return Convert.ToInt16(value, 16);
            else if (datagridview_numeric_mode == numericMode.Decimal)
                return Convert.ToInt16(value);
            else if (datagridview_numeric_mode == numericMode.Binary)
                return Convert.ToInt16(value, 2);
            else
                return Convert.ToInt16(value);
        }
        /// <summary>
        /// Formats a value for display. Hexadecimal has no leading zeros and is upper-cased, so 10
        /// gives "A" and 255 gives "FF". Decimal is plain, binary goes through toBinary, and any
        /// other mode falls back to decimal.
        /// </summary>
        private string NumericModeToStr(int value, numericMode datagridview_numeric_mode) {
            if (datagridview_numeric_mode == numericMode.Hexadecimal)
                return string.Format("{0:x}", value).ToUpper();
            else if (datagridview_numeric_mode == numericMode.Decimal)
                return value.ToString();
            else if (datagridview_numeric_mode == numericMode.Binary)
                return toBinary(value);
            else
                return value.ToString();
        }

        /// <summary>
        /// Builds the binary digits from the lowest bit up, prepending each one, then pads to at
        /// least eight characters: 5 gives "101" and then "00000101". Zero and negative inputs skip
        /// the loop and return "00000000", and values over 255 return more than eight digits.
        /// </summary>
        public string toBinary(int number) {
            string strValue = string.Empty;
            while (number > 0) {
                strValue = ((number & 1)).ToString() + strValue;
                number >>= 1;
            }
            strValue = strValue.PadLeft(8, '0');
            return strValue;
        }

        /// <summary>
        /// Reads the font from the assembly's embedded resources into unmanaged memory, because
        /// AddMemoryFont takes a pointer and a length, and then builds 12- and 18-point fonts from
        /// the collection. If the resource is missing it returns early and both font fields keep
        /// their previous values. pfc must already exist; Form1_Load creates it.
        /// </summary>
        private void load_embed_font() {
            using (Stream fontStream = this.GetType().Assembly.GetManifestResourceStream("OricHir.terminal6.ttf")) {
                if (fontStream == null) {
                    return;
                }

                int fontLen = (int)fontStream.Length;
                IntPtr data = Marshal.AllocCoTaskMem(fontLen);

                byte[] fontData = new byte[fontLen];
                fontStream.Read(fontData, 0, fontLen);

                Marshal.Copy(fontData, 0, data, fontLen);
                pfc.AddMemoryFont(data, fontLen);

                Marshal.FreeCoTaskMem(data);

                // Both sizes come from Families[0], the first family in the collection.
                OricFont12 = new Font(pfc.Families[0], 12.0f, FontStyle.Regular);
                OricFont18 = new Font(pfc.Families[0], 18.0f, FontStyle.Regular);
            }
        }

        /// <summary>
        /// Loads the embedded font, then puts the 12-point face on the position labels and the grid
        /// cells and the 18-point face on the listing box.
        /// </summary>
        private void LoadFont() {
            string fontname = OricCHARFontName;

            load_embed_font();

			label_hires_x_pos.Font    = OricFont12;
			label_hires_y_pos.Font    = OricFont12;
			dataGridViewHires.Font 	  = OricFont12;
            dataGridViewHires.RowsDefaultCellStyle.Font = OricFont12;
            textBoxListing.Font       = OricFont18;
        }

        /// <summary>
        /// Redraws the enlarged view. The unzoomed hires bitmap is drawn into
        /// HiresScreenOriginalBitmapX scaled by zoomfactor, and the result becomes the image of
        /// ptb.
        /// </summary>
        private void DrawMagnifiedView(ref PictureBox ptb) {
            using (Graphics graphics = Graphics.FromImage(this.oricGraf.HiresScreenOriginalBitmapX)) {
                // Nearest-neighbour sampling makes each source pixel a solid square instead of
                // blending it with its neighbours.
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                // The target size adds half the zoom factor using integer division; for example, a
                // width of 240 at zoom 4 gives 960 + 2 = 962.
                graphics.DrawImage(oricGraf.HiresScreenOriginalBitmap, 0, 0, Math.Abs(oricGraf.HiresScreenOriginalBitmap.Width * this.oricGraf.zoomfactor) + this.oricGraf.zoomfactor / 2, Math.Abs(oricGraf.HiresScreenOriginalBitmap.Height * this.oricGraf.zoomfactor) + this.oricGraf.zoomfactor / 2);
            }
            ptb.Image = this.oricGraf.HiresScreenOriginalBitmapX;
        }

        private void Button1_Click(object sender, EventArgs e) {

        }

        private void PictureBox2_MouseEnter(object sender, EventArgs e) {

        }

        private void label_hires_y_pos_Click(object sender, EventArgs e) {

        }

        private void dataGridViewHires_CellValueChanged(object sender, DataGridViewCellEventArgs e) {

        }

        /// <summary>
        /// Moves every slot down one index, copying slot i into i-1 in ascending order so each
        /// source is read before it is overwritten. Slot 0 is lost, and the last slot keeps its old
        /// content.
        /// </summary>
        private void leftShiftScreen(ref byte[,] OricScreen) {
            for (int i = 1; i < OricScreen.GetLength(0); i++) {
                for (int j = 0; j < OricScreen.GetLength(1); j++)
                    OricScreen[i - 1, j] = OricScreen[i, j];
            }
        }

        /// <summary>
        /// Records a snapshot for undo after an edit. The current RAM is saved into slot
        /// currentOricUndo, and then the index moves forward. When the index is already at the last
        /// slot (31 of 32), the index does not move. Instead the whole history shifts left by one,
        /// dropping the oldest snapshot. After that shift, slots 30 and 31 hold the same snapshot
        /// until the next save overwrites slot 31. A new edit drops the levels that redo could
        /// still reach.
        /// </summary>
        private void EditionAction() {
            // Saves before the index changes, so the snapshot lands in the slot currentOricUndo
            // points to.
            saveRamToScreenOrBuffer(UndoMemoryMode);
            if (currentOricUndo < OricScreenUndo.GetLength(0) - 1) {
                currentOricUndo++;
            }
            else
                leftShiftScreen(ref OricScreenUndo);
            currentMaxRedo = currentOricUndo;

            // For example, the first edit stores slot 0 and sets both the index and currentMaxRedo
            // to 1, so Undo becomes enabled and Redo stays disabled.
            UndoRedoHandler();
        }

        /// <summary>
        /// Keeps the undo and redo menu items and buttons in step with the history indices.
        /// currentMaxRedo is only raised here; EditionAction lowers it. Redo is enabled only while
        /// currentMaxRedo is above currentOricUndo.
        /// </summary>
        private void UndoRedoHandler() {
            // evite que le max redo ne soit pas correct si on utilise Undo/Redo puis on edite.
            if (!(currentMaxRedo > currentOricUndo))
                currentMaxRedo = currentOricUndo;

            // At load the index is 0 and both undo controls are disabled; after one edit it is 1
            // and they are enabled.
            if (currentOricUndo == 0) {
                undoToolStripMenuItemUndo.Enabled = false;
                toolStripButtonUndo.Enabled = false;
            }
            else {
                undoToolStripMenuItemUndo.Enabled = true;
                toolStripButtonUndo.Enabled = true;
            }

            // For example, after three edits the index and the maximum are both 3; moving the
            // index back to 2 leaves the maximum at 3, so Redo stays enabled until the index is
            // back at 3 or a new edit sets the maximum to the index.
            if ((currentMaxRedo != 0) && (currentMaxRedo > currentOricUndo)) {
                redoToolStripMenuItemRedo.Enabled = true;
                toolStripButtonRedo.Enabled = true;
            }
            else {
                redoToolStripMenuItemRedo.Enabled = false;
                toolStripButtonRedo.Enabled = false;
            }
        }
    }
}

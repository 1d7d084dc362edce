namespace orichir {
    using System.Drawing;
    using System.Windows.Forms;

    partial class Form1 {
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.contextMenuStripDataGridView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eraseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemBitmapReverse = new System.Windows.Forms.ToolStripMenuItem();
            this.setInverseBitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setBitmapBitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.exportAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rawBinaryFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cBinaryArrayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.basicTextDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importDataBlockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsBinaryRawFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label_hires_x_pos = new System.Windows.Forms.Label();
            this.label_hires_y_pos = new System.Windows.Forms.Label();
            this.panelManifiedView = new System.Windows.Forms.Panel();
            this.pictureBoxManifiedView = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusInfoOperations = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importRawBinFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.saveRawBinFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageDataGridView = new System.Windows.Forms.TabPage();
            this.panelDataGridViewWithoutToolStrip = new System.Windows.Forms.Panel();
            this.splitContainerDatagridView = new System.Windows.Forms.SplitContainer();
            this.dataGridViewHires = new System.Windows.Forms.DataGridView();
            this.textBoxListing = new System.Windows.Forms.TextBox();
            this.groupBoxCellValue = new System.Windows.Forms.GroupBox();
            this.labelNbCellsSelected = new System.Windows.Forms.Label();
            this.textBoxSelectedCellsCount = new System.Windows.Forms.TextBox();
            this.buttonMakeListing = new System.Windows.Forms.Button();
            this.textBoxScrAddress = new System.Windows.Forms.TextBox();
            this.labelScrAddress = new System.Windows.Forms.Label();
            this.textBoxHexValue = new System.Windows.Forms.TextBox();
            this.labelHexValue = new System.Windows.Forms.Label();
            this.textBoxBinValue = new System.Windows.Forms.TextBox();
            this.labelBinValue = new System.Windows.Forms.Label();
            this.groupBoxDataListMode = new System.Windows.Forms.GroupBox();
            this.checkBoxInverseSetInListing = new System.Windows.Forms.CheckBox();
            this.checkBoxBitmapSetInListing = new System.Windows.Forms.CheckBox();
            this.groupBoxNumFormat = new System.Windows.Forms.GroupBox();
            this.radioButtonNumBin = new System.Windows.Forms.RadioButton();
            this.radioButtonNumHex = new System.Windows.Forms.RadioButton();
            this.radioButtonNumDec = new System.Windows.Forms.RadioButton();
            this.groupBoxLangMode = new System.Windows.Forms.GroupBox();
            this.radioButtonLangASM = new System.Windows.Forms.RadioButton();
            this.radioButtonLangC = new System.Windows.Forms.RadioButton();
            this.radioButtonLangBasic = new System.Windows.Forms.RadioButton();
            this.checkBoxListingFormat = new System.Windows.Forms.CheckBox();
            this.panelDataGridViewToolStrip = new System.Windows.Forms.Panel();
            this.toolStripDataGriwView = new System.Windows.Forms.ToolStrip();
            this.toolStripDatagridViewLabelNumericMode = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxDataGridViewNumericBaseMode = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripTextBoxCaptureCoord = new System.Windows.Forms.ToolStripTextBox();
            this.tabPageBitmapPreview = new System.Windows.Forms.TabPage();
            this.checkBoxImgToRGB24 = new System.Windows.Forms.CheckBox();
            this.splitterImportImagePreview = new System.Windows.Forms.Splitter();
            this.checkBoxChainRGB = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoSizeCapture = new System.Windows.Forms.CheckBox();
            this.numericUpDown_Blue = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Green = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Red = new System.Windows.Forms.NumericUpDown();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.picturePictureFilePreview = new System.Windows.Forms.PictureBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelSeuilRGB = new System.Windows.Forms.ToolStripLabel();
            this.panelPictureBoxImportPictureFile = new System.Windows.Forms.Panel();
            this.pictureBoxImportPictureFile = new System.Windows.Forms.PictureBox();
            this.tabPageInfo = new System.Windows.Forms.TabPage();
            this.richTextBoxInfo = new System.Windows.Forms.RichTextBox();
            this.tabPageAIC = new System.Windows.Forms.TabPage();
            this.panelAICgenerator = new System.Windows.Forms.Panel();
            this.listBoxScreenSelect = new System.Windows.Forms.ListBox();
            this.toolStripMainFunctions = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonImportTap = new System.Windows.Forms.ToolStripButton();
            this.toolStripExportTap = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonNewScreen = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonCursorMode = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPixelMode = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonLineMode = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonCaptureSprite = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUndo = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRedo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSplitButtonShowGrid = new System.Windows.Forms.ToolStripSplitButton();
            this.lowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mediumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.highToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonAIC = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonFloodFill = new System.Windows.Forms.ToolStripSplitButton();
            this.texturedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonDawLine = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_char_capture_mode = new System.Windows.Forms.ToolStripButton();
            this.panelUnderHiresScreen = new System.Windows.Forms.Panel();
            this.checkBoxHideByteCursor = new System.Windows.Forms.CheckBox();
            this.checkBoxHiresScreenAutoScroll = new System.Windows.Forms.CheckBox();
            this.groupBoxCursorShape = new System.Windows.Forms.GroupBox();
            this.radioButtonCursorShapePixel = new System.Windows.Forms.RadioButton();
            this.radioButtonCursorShapeCross = new System.Windows.Forms.RadioButton();
            this.groupBoxHiresScreenMove = new System.Windows.Forms.GroupBox();
            this.buttonHiresMoveLeft = new System.Windows.Forms.Button();
            this.button_hires_Scroll_Right = new System.Windows.Forms.Button();
            this.buttonHiresMoveRight = new System.Windows.Forms.Button();
            this.button_hires_Scroll_Left = new System.Windows.Forms.Button();
            this.buttonHiresMoveUp = new System.Windows.Forms.Button();
            this.buttonHiresMoveDown = new System.Windows.Forms.Button();
            this.title_label_hires_x_pos = new System.Windows.Forms.Label();
            this.listBoxZoomFactor = new System.Windows.Forms.ListBox();
            this.panelColorPalette = new System.Windows.Forms.Panel();
            this.buttonWhiteColor = new System.Windows.Forms.Button();
            this.buttonCyanColor = new System.Windows.Forms.Button();
            this.buttonMagentaColor = new System.Windows.Forms.Button();
            this.buttonBlueColor = new System.Windows.Forms.Button();
            this.buttonYellowColor = new System.Windows.Forms.Button();
            this.buttonGreenColor = new System.Windows.Forms.Button();
            this.buttonRedColor = new System.Windows.Forms.Button();
            this.buttonBlackColor = new System.Windows.Forms.Button();
            this.labelZoomFactor = new System.Windows.Forms.Label();
            this.title_label_hires_y_pos = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItemUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItemRedo = new System.Windows.Forms.ToolStripMenuItem();
            this.DataGridViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.decimalModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hexadecimalModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.binaryModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStripDataGridView.SuspendLayout();
            this.panelManifiedView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxManifiedView)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.toolStripMain.SuspendLayout();
            this.menuStripMain.SuspendLayout();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPageDataGridView.SuspendLayout();
            this.panelDataGridViewWithoutToolStrip.SuspendLayout();
            this.splitContainerDatagridView.Panel1.SuspendLayout();
            this.splitContainerDatagridView.Panel2.SuspendLayout();
            this.splitContainerDatagridView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewHires)).BeginInit();
            this.groupBoxCellValue.SuspendLayout();
            this.groupBoxDataListMode.SuspendLayout();
            this.groupBoxNumFormat.SuspendLayout();
            this.groupBoxLangMode.SuspendLayout();
            this.panelDataGridViewToolStrip.SuspendLayout();
            this.toolStripDataGriwView.SuspendLayout();
            this.tabPageBitmapPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Blue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Green)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Red)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePictureFilePreview)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.panelPictureBoxImportPictureFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImportPictureFile)).BeginInit();
            this.tabPageInfo.SuspendLayout();
            this.tabPageAIC.SuspendLayout();
            this.toolStripMainFunctions.SuspendLayout();
            this.panelUnderHiresScreen.SuspendLayout();
            this.groupBoxCursorShape.SuspendLayout();
            this.groupBoxHiresScreenMove.SuspendLayout();
            this.panelColorPalette.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStripDataGridView
            // 
            this.contextMenuStripDataGridView.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.contextMenuStripDataGridView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.cutToolStripMenuItem, this.copyToolStripMenuItem, this.pasteToolStripMenuItem, this.eraseToolStripMenuItem, this.toolStripMenuItem2, this.toolStripMenuItemBitmapReverse, this.setInverseBitToolStripMenuItem, this.setBitmapBitToolStripMenuItem, this.toolStripMenuItem3, this.exportAsToolStripMenuItem, this.importDataBlockToolStripMenuItem, this.saveAsBinaryRawFileToolStripMenuItem });
            this.contextMenuStripDataGridView.Name = "contextMenuStripDataGridView";
            this.contextMenuStripDataGridView.Size = new System.Drawing.Size(401, 364);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(397, 6);
            this.cutToolStripMenuItem.Visible = false;
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C)));
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(400, 38);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.CopyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Enabled = false;
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.V)));
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(400, 38);
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.PasteToolStripMenuItem_Click);
            // 
            // eraseToolStripMenuItem
            // 
            this.eraseToolStripMenuItem.Enabled = false;
            this.eraseToolStripMenuItem.Name = "eraseToolStripMenuItem";
            this.eraseToolStripMenuItem.Size = new System.Drawing.Size(400, 38);
            this.eraseToolStripMenuItem.Text = "Erase";
            this.eraseToolStripMenuItem.Visible = false;
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(397, 6);
            // 
            // toolStripMenuItemBitmapReverse
            // 
            this.toolStripMenuItemBitmapReverse.Name = "toolStripMenuItemBitmapReverse";
            this.toolStripMenuItemBitmapReverse.Size = new System.Drawing.Size(400, 38);
            this.toolStripMenuItemBitmapReverse.Text = "Reserve Bitmap";
            this.toolStripMenuItemBitmapReverse.Click += new System.EventHandler(this.toolStripMenuItemBitmapReverse_Click);
            // 
            // setInverseBitToolStripMenuItem
            // 
            this.setInverseBitToolStripMenuItem.Name = "setInverseBitToolStripMenuItem";
            this.setInverseBitToolStripMenuItem.Size = new System.Drawing.Size(400, 38);
            this.setInverseBitToolStripMenuItem.Text = "set/unset inverse bit (+/-128)";
            this.setInverseBitToolStripMenuItem.Click += new System.EventHandler(this.SetInverseBitToolStripMenuItem_Click);
            // 
            // setBitmapBitToolStripMenuItem
            // 
            this.setBitmapBitToolStripMenuItem.Name = "setBitmapBitToolStripMenuItem";
            this.setBitmapBitToolStripMenuItem.Size = new System.Drawing.Size(400, 38);
            this.setBitmapBitToolStripMenuItem.Text = "set/unset bitmap bit (+/-64)";
            this.setBitmapBitToolStripMenuItem.Click += new System.EventHandler(this.SetBitmapBitToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(397, 6);
            // 
            // exportAsToolStripMenuItem
            // 
            this.exportAsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.rawBinaryFileToolStripMenuItem, this.cBinaryArrayToolStripMenuItem, this.basicTextDataToolStripMenuItem });
            this.exportAsToolStripMenuItem.Enabled = false;
            this.exportAsToolStripMenuItem.Name = "exportAsToolStripMenuItem";
            this.exportAsToolStripMenuItem.Size = new System.Drawing.Size(400, 38);
            this.exportAsToolStripMenuItem.Text = "Export As";
            this.exportAsToolStripMenuItem.Visible = false;
            // 
            // rawBinaryFileToolStripMenuItem
            // 
            this.rawBinaryFileToolStripMenuItem.Name = "rawBinaryFileToolStripMenuItem";
            this.rawBinaryFileToolStripMenuItem.Size = new System.Drawing.Size(306, 44);
            this.rawBinaryFileToolStripMenuItem.Text = "Raw binary file";
            // 
            // cBinaryArrayToolStripMenuItem
            // 
            this.cBinaryArrayToolStripMenuItem.Name = "cBinaryArrayToolStripMenuItem";
            this.cBinaryArrayToolStripMenuItem.Size = new System.Drawing.Size(306, 44);
            this.cBinaryArrayToolStripMenuItem.Text = "C binary array";
            // 
            // basicTextDataToolStripMenuItem
            // 
            this.basicTextDataToolStripMenuItem.Name = "basicTextDataToolStripMenuItem";
            this.basicTextDataToolStripMenuItem.Size = new System.Drawing.Size(306, 44);
            this.basicTextDataToolStripMenuItem.Text = "Basic Text Data";
            // 
            // importDataBlockToolStripMenuItem
            // 
            this.importDataBlockToolStripMenuItem.Name = "importDataBlockToolStripMenuItem";
            this.importDataBlockToolStripMenuItem.Size = new System.Drawing.Size(400, 38);
            this.importDataBlockToolStripMenuItem.Text = "Import Text Data Block";
            this.importDataBlockToolStripMenuItem.Visible = false;
            this.importDataBlockToolStripMenuItem.Click += new System.EventHandler(this.importDataBlockToolStripMenuItem_Click);
            // 
            // saveAsBinaryRawFileToolStripMenuItem
            // 
            this.saveAsBinaryRawFileToolStripMenuItem.Name = "saveAsBinaryRawFileToolStripMenuItem";
            this.saveAsBinaryRawFileToolStripMenuItem.Size = new System.Drawing.Size(400, 38);
            this.saveAsBinaryRawFileToolStripMenuItem.Text = "Save as binary raw file";
            this.saveAsBinaryRawFileToolStripMenuItem.Click += new System.EventHandler(this.saveAsBinaryRawFileToolStripMenuItem_Click);
            // 
            // label_hires_x_pos
            // 
            this.label_hires_x_pos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_hires_x_pos.AutoSize = true;
            this.label_hires_x_pos.Location = new System.Drawing.Point(426, 17);
            this.label_hires_x_pos.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_hires_x_pos.Name = "label_hires_x_pos";
            this.label_hires_x_pos.Size = new System.Drawing.Size(23, 25);
            this.label_hires_x_pos.TabIndex = 5;
            this.label_hires_x_pos.Text = "x";
            // 
            // label_hires_y_pos
            // 
            this.label_hires_y_pos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_hires_y_pos.AutoSize = true;
            this.label_hires_y_pos.Location = new System.Drawing.Point(660, 15);
            this.label_hires_y_pos.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_hires_y_pos.Name = "label_hires_y_pos";
            this.label_hires_y_pos.Size = new System.Drawing.Size(23, 25);
            this.label_hires_y_pos.TabIndex = 6;
            this.label_hires_y_pos.Text = "y";
            this.label_hires_y_pos.Click += new System.EventHandler(this.label_hires_y_pos_Click);
            // 
            // panelManifiedView
            // 
            this.panelManifiedView.AutoScroll = true;
            this.panelManifiedView.Controls.Add(this.pictureBoxManifiedView);
            this.panelManifiedView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelManifiedView.Location = new System.Drawing.Point(0, 38);
            this.panelManifiedView.Margin = new System.Windows.Forms.Padding(6);
            this.panelManifiedView.Name = "panelManifiedView";
            this.panelManifiedView.Size = new System.Drawing.Size(988, 848);
            this.panelManifiedView.TabIndex = 8;
            // 
            // pictureBoxManifiedView
            // 
            this.pictureBoxManifiedView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.pictureBoxManifiedView.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxManifiedView.Margin = new System.Windows.Forms.Padding(6);
            this.pictureBoxManifiedView.Name = "pictureBoxManifiedView";
            this.pictureBoxManifiedView.Size = new System.Drawing.Size(471, 399);
            this.pictureBoxManifiedView.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxManifiedView.TabIndex = 5;
            this.pictureBoxManifiedView.TabStop = false;
            this.pictureBoxManifiedView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxManifiedView_MouseClick);
            this.pictureBoxManifiedView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PictureBoxManifiedView_MouseDoubleClick);
            this.pictureBoxManifiedView.MouseEnter += new System.EventHandler(this.pictureBoxManifiedView_MouseEnter);
            this.pictureBoxManifiedView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxManifiedView_MouseMove);
            this.pictureBoxManifiedView.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.PictureBoxManifiedView_PreviewKeyDown);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 12;
            this.timer1.Tag = "to mange blinking";
            this.timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripStatusLabelInfo, this.toolStripStatusInfoOperations });
            this.statusStrip1.Location = new System.Drawing.Point(0, 1147);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(2, 0, 28, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1954, 22);
            this.statusStrip1.TabIndex = 14;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabelInfo
            // 
            this.toolStripStatusLabelInfo.BackColor = System.Drawing.SystemColors.Info;
            this.toolStripStatusLabelInfo.Name = "toolStripStatusLabelInfo";
            this.toolStripStatusLabelInfo.Size = new System.Drawing.Size(0, 12);
            // 
            // toolStripStatusInfoOperations
            // 
            this.toolStripStatusInfoOperations.Name = "toolStripStatusInfoOperations";
            this.toolStripStatusInfoOperations.Size = new System.Drawing.Size(0, 12);
            // 
            // toolStripMain
            // 
            this.toolStripMain.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton4, this.toolStripButton5 });
            this.toolStripMain.Location = new System.Drawing.Point(0, 40);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.toolStripMain.Size = new System.Drawing.Size(1954, 25);
            this.toolStripMain.TabIndex = 15;
            this.toolStripMain.Text = "toolStrip1";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(46, 28);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Visible = false;
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(46, 28);
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton5.Visible = false;
            // 
            // menuStripMain
            // 
            this.menuStripMain.GripMargin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.menuStripMain.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.fileToolStripMenuItem });
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(1954, 46);
            this.menuStripMain.TabIndex = 16;
            this.menuStripMain.Text = "menuStrip1";
            this.menuStripMain.Visible = false;
            this.menuStripMain.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStripMain_ItemClicked);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.importRawBinFileToolStripMenuItem, this.toolStripMenuItem1, this.saveRawBinFileToolStripMenuItem, this.exitToolStripMenuItem, this.exitToolStripMenuItem1 });
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(71, 42);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // importRawBinFileToolStripMenuItem
            // 
            this.importRawBinFileToolStripMenuItem.Name = "importRawBinFileToolStripMenuItem";
            this.importRawBinFileToolStripMenuItem.Size = new System.Drawing.Size(353, 44);
            this.importRawBinFileToolStripMenuItem.Text = "Import Raw Bin File";
            this.importRawBinFileToolStripMenuItem.Click += new System.EventHandler(this.ImportRawBinFileToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(350, 6);
            // 
            // saveRawBinFileToolStripMenuItem
            // 
            this.saveRawBinFileToolStripMenuItem.Name = "saveRawBinFileToolStripMenuItem";
            this.saveRawBinFileToolStripMenuItem.Size = new System.Drawing.Size(353, 44);
            this.saveRawBinFileToolStripMenuItem.Text = "Save Raw Bin File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(350, 6);
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Size = new System.Drawing.Size(353, 44);
            this.exitToolStripMenuItem1.Text = "Exit";
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 65);
            this.splitContainerMain.Margin = new System.Windows.Forms.Padding(6);
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.tabControlMain);
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.listBoxScreenSelect);
            this.splitContainerMain.Panel2.Controls.Add(this.panelManifiedView);
            this.splitContainerMain.Panel2.Controls.Add(this.toolStripMainFunctions);
            this.splitContainerMain.Panel2.Controls.Add(this.panelUnderHiresScreen);
            this.splitContainerMain.Size = new System.Drawing.Size(1954, 1082);
            this.splitContainerMain.SplitterDistance = 954;
            this.splitContainerMain.SplitterWidth = 8;
            this.splitContainerMain.TabIndex = 18;
            // 
            // tabControlMain
            // 
            this.tabControlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlMain.Controls.Add(this.tabPageDataGridView);
            this.tabControlMain.Controls.Add(this.tabPageBitmapPreview);
            this.tabControlMain.Controls.Add(this.tabPageInfo);
            this.tabControlMain.Controls.Add(this.tabPageAIC);
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Margin = new System.Windows.Forms.Padding(6);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(962, 1072);
            this.tabControlMain.TabIndex = 0;
            // 
            // tabPageDataGridView
            // 
            this.tabPageDataGridView.Controls.Add(this.panelDataGridViewWithoutToolStrip);
            this.tabPageDataGridView.Controls.Add(this.panelDataGridViewToolStrip);
            this.tabPageDataGridView.Location = new System.Drawing.Point(8, 39);
            this.tabPageDataGridView.Margin = new System.Windows.Forms.Padding(6);
            this.tabPageDataGridView.Name = "tabPageDataGridView";
            this.tabPageDataGridView.Padding = new System.Windows.Forms.Padding(6);
            this.tabPageDataGridView.Size = new System.Drawing.Size(946, 1025);
            this.tabPageDataGridView.TabIndex = 0;
            this.tabPageDataGridView.Text = "HIRES RAM";
            this.tabPageDataGridView.UseVisualStyleBackColor = true;
            // 
            // panelDataGridViewWithoutToolStrip
            // 
            this.panelDataGridViewWithoutToolStrip.Controls.Add(this.splitContainerDatagridView);
            this.panelDataGridViewWithoutToolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDataGridViewWithoutToolStrip.Location = new System.Drawing.Point(6, 54);
            this.panelDataGridViewWithoutToolStrip.Margin = new System.Windows.Forms.Padding(6);
            this.panelDataGridViewWithoutToolStrip.Name = "panelDataGridViewWithoutToolStrip";
            this.panelDataGridViewWithoutToolStrip.Size = new System.Drawing.Size(934, 965);
            this.panelDataGridViewWithoutToolStrip.TabIndex = 9;
            // 
            // splitContainerDatagridView
            // 
            this.splitContainerDatagridView.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerDatagridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerDatagridView.Location = new System.Drawing.Point(0, 0);
            this.splitContainerDatagridView.Margin = new System.Windows.Forms.Padding(6);
            this.splitContainerDatagridView.Name = "splitContainerDatagridView";
            this.splitContainerDatagridView.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerDatagridView.Panel1
            // 
            this.splitContainerDatagridView.Panel1.Controls.Add(this.dataGridViewHires);
            // 
            // splitContainerDatagridView.Panel2
            // 
            this.splitContainerDatagridView.Panel2.Controls.Add(this.textBoxListing);
            this.splitContainerDatagridView.Panel2.Controls.Add(this.groupBoxCellValue);
            this.splitContainerDatagridView.Panel2.Controls.Add(this.groupBoxDataListMode);
            this.splitContainerDatagridView.Size = new System.Drawing.Size(934, 965);
            this.splitContainerDatagridView.SplitterDistance = 632;
            this.splitContainerDatagridView.SplitterWidth = 19;
            this.splitContainerDatagridView.TabIndex = 6;
            // 
            // dataGridViewHires
            // 
            this.dataGridViewHires.AllowUserToAddRows = false;
            this.dataGridViewHires.AllowUserToDeleteRows = false;
            this.dataGridViewHires.AllowUserToResizeColumns = false;
            this.dataGridViewHires.AllowUserToResizeRows = false;
            this.dataGridViewHires.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewHires.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewHires.ColumnHeadersHeight = 24;
            this.dataGridViewHires.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewHires.ContextMenuStrip = this.contextMenuStripDataGridView;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Courier New", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewHires.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewHires.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewHires.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewHires.Margin = new System.Windows.Forms.Padding(6);
            this.dataGridViewHires.Name = "dataGridViewHires";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewHires.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewHires.RowHeadersWidth = 42;
            this.dataGridViewHires.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.dataGridViewHires.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewHires.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewHires.Size = new System.Drawing.Size(934, 632);
            this.dataGridViewHires.TabIndex = 0;
            this.dataGridViewHires.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewHires_CellBeginEdit);
            this.dataGridViewHires.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewHires_CellClick);
            this.dataGridViewHires.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewHires_CellEndEdit);
            this.dataGridViewHires.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewHires_CellEnter);
            this.dataGridViewHires.CellStateChanged += new System.Windows.Forms.DataGridViewCellStateChangedEventHandler(this.dataGridViewHires_CellStateChanged);
            this.dataGridViewHires.SelectionChanged += new System.EventHandler(this.dataGridViewHires_SelectionChanged);
            this.dataGridViewHires.MouseEnter += new System.EventHandler(this.dataGridViewHires_MouseEnter);
            this.dataGridViewHires.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dataGridViewHires_PreviewKeyDown);
            this.dataGridViewHires.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewHires_KeyDown);
            // 
            // textBoxListing
            // 
            this.textBoxListing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxListing.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxListing.Location = new System.Drawing.Point(0, 179);
            this.textBoxListing.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxListing.Multiline = true;
            this.textBoxListing.Name = "textBoxListing";
            this.textBoxListing.ReadOnly = true;
            this.textBoxListing.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxListing.Size = new System.Drawing.Size(934, 135);
            this.textBoxListing.TabIndex = 12;
            this.textBoxListing.TextChanged += new System.EventHandler(this.textBoxListing_TextChanged);
            this.textBoxListing.MouseEnter += new System.EventHandler(this.textBoxListing_MouseEnter);
            // 
            // groupBoxCellValue
            // 
            this.groupBoxCellValue.Controls.Add(this.labelNbCellsSelected);
            this.groupBoxCellValue.Controls.Add(this.textBoxSelectedCellsCount);
            this.groupBoxCellValue.Controls.Add(this.buttonMakeListing);
            this.groupBoxCellValue.Controls.Add(this.textBoxScrAddress);
            this.groupBoxCellValue.Controls.Add(this.labelScrAddress);
            this.groupBoxCellValue.Controls.Add(this.textBoxHexValue);
            this.groupBoxCellValue.Controls.Add(this.labelHexValue);
            this.groupBoxCellValue.Controls.Add(this.textBoxBinValue);
            this.groupBoxCellValue.Controls.Add(this.labelBinValue);
            this.groupBoxCellValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxCellValue.Location = new System.Drawing.Point(0, 81);
            this.groupBoxCellValue.Margin = new System.Windows.Forms.Padding(6);
            this.groupBoxCellValue.Name = "groupBoxCellValue";
            this.groupBoxCellValue.Padding = new System.Windows.Forms.Padding(6);
            this.groupBoxCellValue.Size = new System.Drawing.Size(934, 98);
            this.groupBoxCellValue.TabIndex = 13;
            this.groupBoxCellValue.TabStop = false;
            this.groupBoxCellValue.Text = "Cell value";
            // 
            // labelNbCellsSelected
            // 
            this.labelNbCellsSelected.AutoSize = true;
            this.labelNbCellsSelected.Location = new System.Drawing.Point(514, 33);
            this.labelNbCellsSelected.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelNbCellsSelected.Name = "labelNbCellsSelected";
            this.labelNbCellsSelected.Size = new System.Drawing.Size(126, 25);
            this.labelNbCellsSelected.TabIndex = 19;
            this.labelNbCellsSelected.Text = "Nb selected";
            // 
            // textBoxSelectedCellsCount
            // 
            this.textBoxSelectedCellsCount.Location = new System.Drawing.Point(642, 27);
            this.textBoxSelectedCellsCount.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxSelectedCellsCount.Name = "textBoxSelectedCellsCount";
            this.textBoxSelectedCellsCount.ReadOnly = true;
            this.textBoxSelectedCellsCount.Size = new System.Drawing.Size(72, 31);
            this.textBoxSelectedCellsCount.TabIndex = 18;
            // 
            // buttonMakeListing
            // 
            this.buttonMakeListing.Location = new System.Drawing.Point(734, 25);
            this.buttonMakeListing.Margin = new System.Windows.Forms.Padding(6);
            this.buttonMakeListing.Name = "buttonMakeListing";
            this.buttonMakeListing.Size = new System.Drawing.Size(154, 42);
            this.buttonMakeListing.TabIndex = 17;
            this.buttonMakeListing.Text = "make listing";
            this.buttonMakeListing.UseVisualStyleBackColor = true;
            this.buttonMakeListing.Click += new System.EventHandler(this.buttonListingGenerate_Click);
            // 
            // textBoxScrAddress
            // 
            this.textBoxScrAddress.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxScrAddress.Location = new System.Drawing.Point(436, 27);
            this.textBoxScrAddress.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxScrAddress.Name = "textBoxScrAddress";
            this.textBoxScrAddress.ReadOnly = true;
            this.textBoxScrAddress.Size = new System.Drawing.Size(64, 32);
            this.textBoxScrAddress.TabIndex = 14;
            this.textBoxScrAddress.MouseEnter += new System.EventHandler(this.textBoxScrAddress_MouseEnter);
            // 
            // labelScrAddress
            // 
            this.labelScrAddress.AutoSize = true;
            this.labelScrAddress.Location = new System.Drawing.Point(344, 33);
            this.labelScrAddress.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelScrAddress.Name = "labelScrAddress";
            this.labelScrAddress.Size = new System.Drawing.Size(91, 25);
            this.labelScrAddress.TabIndex = 15;
            this.labelScrAddress.Text = "Address";
            // 
            // textBoxHexValue
            // 
            this.textBoxHexValue.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxHexValue.Location = new System.Drawing.Point(260, 27);
            this.textBoxHexValue.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxHexValue.Name = "textBoxHexValue";
            this.textBoxHexValue.ReadOnly = true;
            this.textBoxHexValue.Size = new System.Drawing.Size(68, 32);
            this.textBoxHexValue.TabIndex = 3;
            this.textBoxHexValue.MouseEnter += new System.EventHandler(this.textBoxHexValue_MouseEnter);
            // 
            // labelHexValue
            // 
            this.labelHexValue.AutoSize = true;
            this.labelHexValue.Location = new System.Drawing.Point(206, 33);
            this.labelHexValue.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelHexValue.Name = "labelHexValue";
            this.labelHexValue.Size = new System.Drawing.Size(50, 25);
            this.labelHexValue.TabIndex = 2;
            this.labelHexValue.Text = "Hex";
            // 
            // textBoxBinValue
            // 
            this.textBoxBinValue.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxBinValue.Location = new System.Drawing.Point(54, 27);
            this.textBoxBinValue.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxBinValue.Name = "textBoxBinValue";
            this.textBoxBinValue.ReadOnly = true;
            this.textBoxBinValue.Size = new System.Drawing.Size(136, 32);
            this.textBoxBinValue.TabIndex = 1;
            // 
            // labelBinValue
            // 
            this.labelBinValue.AutoSize = true;
            this.labelBinValue.Location = new System.Drawing.Point(4, 31);
            this.labelBinValue.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelBinValue.Name = "labelBinValue";
            this.labelBinValue.Size = new System.Drawing.Size(43, 25);
            this.labelBinValue.TabIndex = 0;
            this.labelBinValue.Text = "Bin";
            // 
            // groupBoxDataListMode
            // 
            this.groupBoxDataListMode.Controls.Add(this.checkBoxInverseSetInListing);
            this.groupBoxDataListMode.Controls.Add(this.checkBoxBitmapSetInListing);
            this.groupBoxDataListMode.Controls.Add(this.groupBoxNumFormat);
            this.groupBoxDataListMode.Controls.Add(this.groupBoxLangMode);
            this.groupBoxDataListMode.Controls.Add(this.checkBoxListingFormat);
            this.groupBoxDataListMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxDataListMode.Location = new System.Drawing.Point(0, 0);
            this.groupBoxDataListMode.Margin = new System.Windows.Forms.Padding(6);
            this.groupBoxDataListMode.Name = "groupBoxDataListMode";
            this.groupBoxDataListMode.Padding = new System.Windows.Forms.Padding(6);
            this.groupBoxDataListMode.Size = new System.Drawing.Size(934, 81);
            this.groupBoxDataListMode.TabIndex = 14;
            this.groupBoxDataListMode.TabStop = false;
            this.groupBoxDataListMode.Text = "Listing mode";
            // 
            // checkBoxInverseSetInListing
            // 
            this.checkBoxInverseSetInListing.AutoSize = true;
            this.checkBoxInverseSetInListing.Location = new System.Drawing.Point(774, 46);
            this.checkBoxInverseSetInListing.Margin = new System.Windows.Forms.Padding(6);
            this.checkBoxInverseSetInListing.Name = "checkBoxInverseSetInListing";
            this.checkBoxInverseSetInListing.Size = new System.Drawing.Size(149, 29);
            this.checkBoxInverseSetInListing.TabIndex = 9;
            this.checkBoxInverseSetInListing.Text = "Inverse set";
            this.checkBoxInverseSetInListing.UseVisualStyleBackColor = true;
            this.checkBoxInverseSetInListing.Visible = false;
            // 
            // checkBoxBitmapSetInListing
            // 
            this.checkBoxBitmapSetInListing.AutoSize = true;
            this.checkBoxBitmapSetInListing.Checked = true;
            this.checkBoxBitmapSetInListing.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxBitmapSetInListing.Location = new System.Drawing.Point(774, 17);
            this.checkBoxBitmapSetInListing.Margin = new System.Windows.Forms.Padding(6);
            this.checkBoxBitmapSetInListing.Name = "checkBoxBitmapSetInListing";
            this.checkBoxBitmapSetInListing.Size = new System.Drawing.Size(145, 29);
            this.checkBoxBitmapSetInListing.TabIndex = 8;
            this.checkBoxBitmapSetInListing.Text = "Bitmap set";
            this.checkBoxBitmapSetInListing.UseVisualStyleBackColor = true;
            this.checkBoxBitmapSetInListing.Visible = false;
            // 
            // groupBoxNumFormat
            // 
            this.groupBoxNumFormat.Controls.Add(this.radioButtonNumBin);
            this.groupBoxNumFormat.Controls.Add(this.radioButtonNumHex);
            this.groupBoxNumFormat.Controls.Add(this.radioButtonNumDec);
            this.groupBoxNumFormat.Location = new System.Drawing.Point(498, 12);
            this.groupBoxNumFormat.Margin = new System.Windows.Forms.Padding(6);
            this.groupBoxNumFormat.Name = "groupBoxNumFormat";
            this.groupBoxNumFormat.Padding = new System.Windows.Forms.Padding(6);
            this.groupBoxNumFormat.Size = new System.Drawing.Size(264, 62);
            this.groupBoxNumFormat.TabIndex = 7;
            this.groupBoxNumFormat.TabStop = false;
            this.groupBoxNumFormat.Text = "num.format.";
            // 
            // radioButtonNumBin
            // 
            this.radioButtonNumBin.AutoSize = true;
            this.radioButtonNumBin.Location = new System.Drawing.Point(186, 21);
            this.radioButtonNumBin.Margin = new System.Windows.Forms.Padding(6);
            this.radioButtonNumBin.Name = "radioButtonNumBin";
            this.radioButtonNumBin.Size = new System.Drawing.Size(78, 29);
            this.radioButtonNumBin.TabIndex = 2;
            this.radioButtonNumBin.Text = "bin.";
            this.radioButtonNumBin.UseVisualStyleBackColor = true;
            // 
            // radioButtonNumHex
            // 
            this.radioButtonNumHex.AutoSize = true;
            this.radioButtonNumHex.Checked = true;
            this.radioButtonNumHex.Location = new System.Drawing.Point(96, 21);
            this.radioButtonNumHex.Margin = new System.Windows.Forms.Padding(6);
            this.radioButtonNumHex.Name = "radioButtonNumHex";
            this.radioButtonNumHex.Size = new System.Drawing.Size(84, 29);
            this.radioButtonNumHex.TabIndex = 1;
            this.radioButtonNumHex.TabStop = true;
            this.radioButtonNumHex.Text = "hex.";
            this.radioButtonNumHex.UseVisualStyleBackColor = true;
            // 
            // radioButtonNumDec
            // 
            this.radioButtonNumDec.AutoSize = true;
            this.radioButtonNumDec.Location = new System.Drawing.Point(6, 21);
            this.radioButtonNumDec.Margin = new System.Windows.Forms.Padding(6);
            this.radioButtonNumDec.Name = "radioButtonNumDec";
            this.radioButtonNumDec.Size = new System.Drawing.Size(84, 29);
            this.radioButtonNumDec.TabIndex = 0;
            this.radioButtonNumDec.Text = "dec.";
            this.radioButtonNumDec.UseVisualStyleBackColor = true;
            // 
            // groupBoxLangMode
            // 
            this.groupBoxLangMode.Controls.Add(this.radioButtonLangASM);
            this.groupBoxLangMode.Controls.Add(this.radioButtonLangC);
            this.groupBoxLangMode.Controls.Add(this.radioButtonLangBasic);
            this.groupBoxLangMode.Location = new System.Drawing.Point(192, 12);
            this.groupBoxLangMode.Margin = new System.Windows.Forms.Padding(6);
            this.groupBoxLangMode.Name = "groupBoxLangMode";
            this.groupBoxLangMode.Padding = new System.Windows.Forms.Padding(6);
            this.groupBoxLangMode.Size = new System.Drawing.Size(296, 62);
            this.groupBoxLangMode.TabIndex = 6;
            this.groupBoxLangMode.TabStop = false;
            this.groupBoxLangMode.Text = "language";
            this.groupBoxLangMode.Enter += new System.EventHandler(this.groupBoxLangMode_Enter);
            // 
            // radioButtonLangASM
            // 
            this.radioButtonLangASM.AutoSize = true;
            this.radioButtonLangASM.Location = new System.Drawing.Point(196, 21);
            this.radioButtonLangASM.Margin = new System.Windows.Forms.Padding(6);
            this.radioButtonLangASM.Name = "radioButtonLangASM";
            this.radioButtonLangASM.Size = new System.Drawing.Size(89, 29);
            this.radioButtonLangASM.TabIndex = 7;
            this.radioButtonLangASM.Text = "ASM";
            this.radioButtonLangASM.UseVisualStyleBackColor = true;
            // 
            // radioButtonLangC
            // 
            this.radioButtonLangC.AutoSize = true;
            this.radioButtonLangC.Checked = true;
            this.radioButtonLangC.Location = new System.Drawing.Point(132, 21);
            this.radioButtonLangC.Margin = new System.Windows.Forms.Padding(6);
            this.radioButtonLangC.Name = "radioButtonLangC";
            this.radioButtonLangC.Size = new System.Drawing.Size(58, 29);
            this.radioButtonLangC.TabIndex = 6;
            this.radioButtonLangC.TabStop = true;
            this.radioButtonLangC.Text = "C";
            this.radioButtonLangC.UseVisualStyleBackColor = true;
            // 
            // radioButtonLangBasic
            // 
            this.radioButtonLangBasic.AutoSize = true;
            this.radioButtonLangBasic.Location = new System.Drawing.Point(28, 21);
            this.radioButtonLangBasic.Margin = new System.Windows.Forms.Padding(6);
            this.radioButtonLangBasic.Name = "radioButtonLangBasic";
            this.radioButtonLangBasic.Size = new System.Drawing.Size(96, 29);
            this.radioButtonLangBasic.TabIndex = 5;
            this.radioButtonLangBasic.Text = "Basic";
            this.radioButtonLangBasic.UseVisualStyleBackColor = true;
            this.radioButtonLangBasic.CheckedChanged += new System.EventHandler(this.radioButtonLangBasic_CheckedChanged);
            // 
            // checkBoxListingFormat
            // 
            this.checkBoxListingFormat.AutoSize = true;
            this.checkBoxListingFormat.Checked = true;
            this.checkBoxListingFormat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxListingFormat.Location = new System.Drawing.Point(16, 25);
            this.checkBoxListingFormat.Margin = new System.Windows.Forms.Padding(6);
            this.checkBoxListingFormat.Name = "checkBoxListingFormat";
            this.checkBoxListingFormat.Size = new System.Drawing.Size(157, 29);
            this.checkBoxListingFormat.TabIndex = 1;
            this.checkBoxListingFormat.Text = "Format. List";
            this.checkBoxListingFormat.UseVisualStyleBackColor = true;
            this.checkBoxListingFormat.CheckedChanged += new System.EventHandler(this.checkBoxListingFormat_CheckedChanged);
            // 
            // panelDataGridViewToolStrip
            // 
            this.panelDataGridViewToolStrip.Controls.Add(this.toolStripDataGriwView);
            this.panelDataGridViewToolStrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDataGridViewToolStrip.Location = new System.Drawing.Point(6, 6);
            this.panelDataGridViewToolStrip.Margin = new System.Windows.Forms.Padding(6);
            this.panelDataGridViewToolStrip.Name = "panelDataGridViewToolStrip";
            this.panelDataGridViewToolStrip.Size = new System.Drawing.Size(934, 48);
            this.panelDataGridViewToolStrip.TabIndex = 8;
            // 
            // toolStripDataGriwView
            // 
            this.toolStripDataGriwView.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStripDataGriwView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripDatagridViewLabelNumericMode, this.toolStripComboBoxDataGridViewNumericBaseMode, this.toolStripTextBoxCaptureCoord });
            this.toolStripDataGriwView.Location = new System.Drawing.Point(0, 0);
            this.toolStripDataGriwView.Name = "toolStripDataGriwView";
            this.toolStripDataGriwView.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.toolStripDataGriwView.Size = new System.Drawing.Size(934, 40);
            this.toolStripDataGriwView.TabIndex = 9;
            this.toolStripDataGriwView.Text = "toolStrip2";
            // 
            // toolStripDatagridViewLabelNumericMode
            // 
            this.toolStripDatagridViewLabelNumericMode.Name = "toolStripDatagridViewLabelNumericMode";
            this.toolStripDatagridViewLabelNumericMode.Size = new System.Drawing.Size(77, 34);
            this.toolStripDatagridViewLabelNumericMode.Text = "Mode";
            // 
            // toolStripComboBoxDataGridViewNumericBaseMode
            // 
            this.toolStripComboBoxDataGridViewNumericBaseMode.AutoToolTip = true;
            this.toolStripComboBoxDataGridViewNumericBaseMode.DropDownWidth = 64;
            this.toolStripComboBoxDataGridViewNumericBaseMode.Items.AddRange(new object[] { "Decimal", "Hexadecimal", "Binary" });
            this.toolStripComboBoxDataGridViewNumericBaseMode.Name = "toolStripComboBoxDataGridViewNumericBaseMode";
            this.toolStripComboBoxDataGridViewNumericBaseMode.Size = new System.Drawing.Size(238, 40);
            this.toolStripComboBoxDataGridViewNumericBaseMode.ToolTipText = "datagridview numeric mode";
            this.toolStripComboBoxDataGridViewNumericBaseMode.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxDataGridViewNumericBaseMode_SelectedIndexChanged);
            // 
            // toolStripTextBoxCaptureCoord
            // 
            this.toolStripTextBoxCaptureCoord.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTextBoxCaptureCoord.Name = "toolStripTextBoxCaptureCoord";
            this.toolStripTextBoxCaptureCoord.ReadOnly = true;
            this.toolStripTextBoxCaptureCoord.Size = new System.Drawing.Size(396, 40);
            // 
            // tabPageBitmapPreview
            // 
            this.tabPageBitmapPreview.Controls.Add(this.checkBoxImgToRGB24);
            this.tabPageBitmapPreview.Controls.Add(this.splitterImportImagePreview);
            this.tabPageBitmapPreview.Controls.Add(this.checkBoxChainRGB);
            this.tabPageBitmapPreview.Controls.Add(this.checkBoxAutoSizeCapture);
            this.tabPageBitmapPreview.Controls.Add(this.numericUpDown_Blue);
            this.tabPageBitmapPreview.Controls.Add(this.numericUpDown_Green);
            this.tabPageBitmapPreview.Controls.Add(this.numericUpDown_Red);
            this.tabPageBitmapPreview.Controls.Add(this.panel1);
            this.tabPageBitmapPreview.Controls.Add(this.toolStrip1);
            this.tabPageBitmapPreview.Controls.Add(this.panelPictureBoxImportPictureFile);
            this.tabPageBitmapPreview.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPageBitmapPreview.Location = new System.Drawing.Point(8, 39);
            this.tabPageBitmapPreview.Margin = new System.Windows.Forms.Padding(6);
            this.tabPageBitmapPreview.Name = "tabPageBitmapPreview";
            this.tabPageBitmapPreview.Padding = new System.Windows.Forms.Padding(6);
            this.tabPageBitmapPreview.Size = new System.Drawing.Size(946, 1025);
            this.tabPageBitmapPreview.TabIndex = 1;
            this.tabPageBitmapPreview.Text = "Bitmap (Prototype)";
            this.tabPageBitmapPreview.UseVisualStyleBackColor = true;
            // 
            // checkBoxImgToRGB24
            // 
            this.checkBoxImgToRGB24.AutoSize = true;
            this.checkBoxImgToRGB24.Enabled = false;
            this.checkBoxImgToRGB24.Location = new System.Drawing.Point(468, 13);
            this.checkBoxImgToRGB24.Margin = new System.Windows.Forms.Padding(6);
            this.checkBoxImgToRGB24.Name = "checkBoxImgToRGB24";
            this.checkBoxImgToRGB24.Size = new System.Drawing.Size(159, 28);
            this.checkBoxImgToRGB24.TabIndex = 13;
            this.checkBoxImgToRGB24.Text = "to RGB 24";
            this.checkBoxImgToRGB24.UseVisualStyleBackColor = true;
            this.checkBoxImgToRGB24.CheckedChanged += new System.EventHandler(this.checkBoxImgToRGB24_CheckedChanged);
            // 
            // splitterImportImagePreview
            // 
            this.splitterImportImagePreview.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterImportImagePreview.Location = new System.Drawing.Point(6, 632);
            this.splitterImportImagePreview.Margin = new System.Windows.Forms.Padding(6);
            this.splitterImportImagePreview.Name = "splitterImportImagePreview";
            this.splitterImportImagePreview.Size = new System.Drawing.Size(934, 10);
            this.splitterImportImagePreview.TabIndex = 12;
            this.splitterImportImagePreview.TabStop = false;
            // 
            // checkBoxChainRGB
            // 
            this.checkBoxChainRGB.AutoSize = true;
            this.checkBoxChainRGB.Location = new System.Drawing.Point(350, 13);
            this.checkBoxChainRGB.Margin = new System.Windows.Forms.Padding(6);
            this.checkBoxChainRGB.Name = "checkBoxChainRGB";
            this.checkBoxChainRGB.Size = new System.Drawing.Size(107, 28);
            this.checkBoxChainRGB.TabIndex = 11;
            this.checkBoxChainRGB.Text = "Chain";
            this.checkBoxChainRGB.UseVisualStyleBackColor = true;
            // 
            // checkBoxAutoSizeCapture
            // 
            this.checkBoxAutoSizeCapture.AutoSize = true;
            this.checkBoxAutoSizeCapture.Location = new System.Drawing.Point(662, 13);
            this.checkBoxAutoSizeCapture.Margin = new System.Windows.Forms.Padding(6);
            this.checkBoxAutoSizeCapture.Name = "checkBoxAutoSizeCapture";
            this.checkBoxAutoSizeCapture.Size = new System.Drawing.Size(211, 28);
            this.checkBoxAutoSizeCapture.TabIndex = 10;
            this.checkBoxAutoSizeCapture.Text = "stretch image";
            this.checkBoxAutoSizeCapture.UseVisualStyleBackColor = true;
            this.checkBoxAutoSizeCapture.CheckedChanged += new System.EventHandler(this.checkBoxAutoSizeCapture_CheckedChanged);
            // 
            // numericUpDown_Blue
            // 
            this.numericUpDown_Blue.Location = new System.Drawing.Point(262, 12);
            this.numericUpDown_Blue.Margin = new System.Windows.Forms.Padding(6);
            this.numericUpDown_Blue.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDown_Blue.Name = "numericUpDown_Blue";
            this.numericUpDown_Blue.Size = new System.Drawing.Size(82, 32);
            this.numericUpDown_Blue.TabIndex = 9;
            this.numericUpDown_Blue.Value = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown_Blue.ValueChanged += new System.EventHandler(this.numericUpDown_Blue_ValueChanged);
            this.numericUpDown_Blue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_Blue_MouseUp);
            // 
            // numericUpDown_Green
            // 
            this.numericUpDown_Green.Location = new System.Drawing.Point(176, 12);
            this.numericUpDown_Green.Margin = new System.Windows.Forms.Padding(6);
            this.numericUpDown_Green.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDown_Green.Name = "numericUpDown_Green";
            this.numericUpDown_Green.Size = new System.Drawing.Size(82, 32);
            this.numericUpDown_Green.TabIndex = 8;
            this.numericUpDown_Green.Value = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown_Green.ValueChanged += new System.EventHandler(this.numericUpDown_Green_ValueChanged);
            this.numericUpDown_Green.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_Green_MouseUp);
            // 
            // numericUpDown_Red
            // 
            this.numericUpDown_Red.Location = new System.Drawing.Point(90, 12);
            this.numericUpDown_Red.Margin = new System.Windows.Forms.Padding(6);
            this.numericUpDown_Red.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDown_Red.Name = "numericUpDown_Red";
            this.numericUpDown_Red.Size = new System.Drawing.Size(82, 32);
            this.numericUpDown_Red.TabIndex = 7;
            this.numericUpDown_Red.Value = new decimal(new int[] { 127, 0, 0, 0 });
            this.numericUpDown_Red.ValueChanged += new System.EventHandler(this.numericUpDown_Red_ValueChanged);
            this.numericUpDown_Red.MouseUp += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_Red_MouseUp);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.picturePictureFilePreview);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(6, 642);
            this.panel1.Margin = new System.Windows.Forms.Padding(6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(934, 377);
            this.panel1.TabIndex = 6;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(478, 10);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(482, 387);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // picturePictureFilePreview
            // 
            this.picturePictureFilePreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picturePictureFilePreview.Location = new System.Drawing.Point(6, 10);
            this.picturePictureFilePreview.Margin = new System.Windows.Forms.Padding(6);
            this.picturePictureFilePreview.Name = "picturePictureFilePreview";
            this.picturePictureFilePreview.Size = new System.Drawing.Size(958, 767);
            this.picturePictureFilePreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picturePictureFilePreview.TabIndex = 2;
            this.picturePictureFilePreview.TabStop = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripLabelSeuilRGB });
            this.toolStrip1.Location = new System.Drawing.Point(6, 6);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.toolStrip1.Size = new System.Drawing.Size(82, 38);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabelSeuilRGB
            // 
            this.toolStripLabelSeuilRGB.Name = "toolStripLabelSeuilRGB";
            this.toolStripLabelSeuilRGB.Size = new System.Drawing.Size(58, 32);
            this.toolStripLabelSeuilRGB.Text = "RGB";
            // 
            // panelPictureBoxImportPictureFile
            // 
            this.panelPictureBoxImportPictureFile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelPictureBoxImportPictureFile.AutoScroll = true;
            this.panelPictureBoxImportPictureFile.Controls.Add(this.pictureBoxImportPictureFile);
            this.panelPictureBoxImportPictureFile.Location = new System.Drawing.Point(6, 60);
            this.panelPictureBoxImportPictureFile.Margin = new System.Windows.Forms.Padding(6);
            this.panelPictureBoxImportPictureFile.Name = "panelPictureBoxImportPictureFile";
            this.panelPictureBoxImportPictureFile.Size = new System.Drawing.Size(914, 509);
            this.panelPictureBoxImportPictureFile.TabIndex = 2;
            // 
            // pictureBoxImportPictureFile
            // 
            this.pictureBoxImportPictureFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxImportPictureFile.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxImportPictureFile.Margin = new System.Windows.Forms.Padding(6);
            this.pictureBoxImportPictureFile.Name = "pictureBoxImportPictureFile";
            this.pictureBoxImportPictureFile.Size = new System.Drawing.Size(484, 300);
            this.pictureBoxImportPictureFile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxImportPictureFile.TabIndex = 0;
            this.pictureBoxImportPictureFile.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxImportPictureFile, "double click to copy the result to Hires Screen");
            this.pictureBoxImportPictureFile.DoubleClick += new System.EventHandler(this.pictureBoxImportPictureFile_DoubleClick);
            this.pictureBoxImportPictureFile.MouseEnter += new System.EventHandler(this.pictureBoxImportPictureFile_MouseEnter);
            this.pictureBoxImportPictureFile.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxImportPictureFile_MouseMove);
            // 
            // tabPageInfo
            // 
            this.tabPageInfo.Controls.Add(this.richTextBoxInfo);
            this.tabPageInfo.Location = new System.Drawing.Point(8, 39);
            this.tabPageInfo.Margin = new System.Windows.Forms.Padding(6);
            this.tabPageInfo.Name = "tabPageInfo";
            this.tabPageInfo.Padding = new System.Windows.Forms.Padding(6);
            this.tabPageInfo.Size = new System.Drawing.Size(946, 1025);
            this.tabPageInfo.TabIndex = 2;
            this.tabPageInfo.Text = "Infos";
            this.tabPageInfo.UseVisualStyleBackColor = true;
            // 
            // richTextBoxInfo
            // 
            this.richTextBoxInfo.BackColor = System.Drawing.SystemColors.Info;
            this.richTextBoxInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxInfo.ForeColor = System.Drawing.Color.Navy;
            this.richTextBoxInfo.Location = new System.Drawing.Point(6, 6);
            this.richTextBoxInfo.Margin = new System.Windows.Forms.Padding(6);
            this.richTextBoxInfo.Name = "richTextBoxInfo";
            this.richTextBoxInfo.ReadOnly = true;
            this.richTextBoxInfo.Size = new System.Drawing.Size(934, 1013);
            this.richTextBoxInfo.TabIndex = 0;
            this.richTextBoxInfo.Text = "programming : \n\n- JPG,PNG,BMP preview & importation\n- line drawing\n\nprogramming done :" +
    " \n\n- undo/redo 16 levels\n- multiples drawing screens (10) ";
            // 
            // tabPageAIC
            // 
            this.tabPageAIC.Controls.Add(this.panelAICgenerator);
            this.tabPageAIC.Location = new System.Drawing.Point(8, 39);
            this.tabPageAIC.Margin = new System.Windows.Forms.Padding(6);
            this.tabPageAIC.Name = "tabPageAIC";
            this.tabPageAIC.Padding = new System.Windows.Forms.Padding(6);
            this.tabPageAIC.Size = new System.Drawing.Size(946, 1025);
            this.tabPageAIC.TabIndex = 3;
            this.tabPageAIC.Text = "AIC generator";
            this.tabPageAIC.UseVisualStyleBackColor = true;
            // 
            // panelAICgenerator
            // 
            this.panelAICgenerator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAICgenerator.Location = new System.Drawing.Point(6, 6);
            this.panelAICgenerator.Margin = new System.Windows.Forms.Padding(6);
            this.panelAICgenerator.Name = "panelAICgenerator";
            this.panelAICgenerator.Size = new System.Drawing.Size(934, 1013);
            this.panelAICgenerator.TabIndex = 0;
            // 
            // listBoxScreenSelect
            // 
            this.listBoxScreenSelect.FormattingEnabled = true;
            this.listBoxScreenSelect.ItemHeight = 25;
            this.listBoxScreenSelect.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" });
            this.listBoxScreenSelect.Location = new System.Drawing.Point(864, 2);
            this.listBoxScreenSelect.Margin = new System.Windows.Forms.Padding(6);
            this.listBoxScreenSelect.Name = "listBoxScreenSelect";
            this.listBoxScreenSelect.Size = new System.Drawing.Size(84, 54);
            this.listBoxScreenSelect.TabIndex = 22;
            this.listBoxScreenSelect.Click += new System.EventHandler(this.listBoxScreenSelect_Click);
            this.listBoxScreenSelect.SelectedIndexChanged += new System.EventHandler(this.listBoxScreenSelect_SelectedIndexChanged);
            // 
            // toolStripMainFunctions
            // 
            this.toolStripMainFunctions.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStripMainFunctions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButtonImportTap, this.toolStripExportTap, this.toolStripSeparator3, this.toolStripButtonNewScreen, this.toolStripSeparator1, this.toolStripButtonCursorMode, this.toolStripButtonPixelMode, this.toolStripButtonLineMode, this.toolStripSeparator2, this.toolStripButtonCaptureSprite, this.toolStripButtonUndo, this.toolStripButtonRedo, this.toolStripSplitButtonShowGrid, this.toolStripButtonAIC, this.toolStripButtonFloodFill, this.toolStripButtonDawLine, this.toolStripButton_char_capture_mode });
            this.toolStripMainFunctions.Location = new System.Drawing.Point(0, 0);
            this.toolStripMainFunctions.Name = "toolStripMainFunctions";
            this.toolStripMainFunctions.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.toolStripMainFunctions.Size = new System.Drawing.Size(988, 38);
            this.toolStripMainFunctions.TabIndex = 0;
            this.toolStripMainFunctions.Text = "toolStrip2";
            this.toolStripMainFunctions.MouseEnter += new System.EventHandler(this.Timer1_Tick);
            // 
            // toolStripButtonImportTap
            // 
            this.toolStripButtonImportTap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonImportTap.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonImportTap.Image")));
            this.toolStripButtonImportTap.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonImportTap.Name = "toolStripButtonImportTap";
            this.toolStripButtonImportTap.Size = new System.Drawing.Size(46, 32);
            this.toolStripButtonImportTap.Text = "toolStripButtonImportTap";
            this.toolStripButtonImportTap.ToolTipText = "Import from TAP file";
            this.toolStripButtonImportTap.Click += new System.EventHandler(this.toolStripButtonImportData_Click);
            // 
            // toolStripExportTap
            // 
            this.toolStripExportTap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripExportTap.Image = ((System.Drawing.Image)(resources.GetObject("toolStripExportTap.Image")));
            this.toolStripExportTap.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripExportTap.Name = "toolStripExportTap";
            this.toolStripExportTap.Size = new System.Drawing.Size(46, 32);
            this.toolStripExportTap.Text = "Export Tape";
            this.toolStripExportTap.ToolTipText = "Export to TAP file";
            this.toolStripExportTap.Click += new System.EventHandler(this.ToolStripExportData_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 38);
            // 
            // toolStripButtonNewScreen
            // 
            this.toolStripButtonNewScreen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonNewScreen.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonNewScreen.Image")));
            this.toolStripButtonNewScreen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNewScreen.Name = "toolStripButtonNewScreen";
            this.toolStripButtonNewScreen.Size = new System.Drawing.Size(46, 32);
            this.toolStripButtonNewScreen.Text = "toolStripButton3";
            this.toolStripButtonNewScreen.ToolTipText = "New Screen";
            this.toolStripButtonNewScreen.Click += new System.EventHandler(this.ToolStripButtonNewScreen_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 38);
            // 
            // toolStripButtonCursorMode
            // 
            this.toolStripButtonCursorMode.Checked = true;
            this.toolStripButtonCursorMode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripButtonCursorMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCursorMode.Enabled = false;
            this.toolStripButtonCursorMode.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCursorMode.Image")));
            this.toolStripButtonCursorMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCursorMode.Name = "toolStripButtonCursorMode";
            this.toolStripButtonCursorMode.Size = new System.Drawing.Size(46, 32);
            this.toolStripButtonCursorMode.Text = "toolStripButtonCursorMode";
            this.toolStripButtonCursorMode.ToolTipText = "Cursor mode";
            this.toolStripButtonCursorMode.Click += new System.EventHandler(this.ToolStripButtonCursorMode_Click);
            // 
            // toolStripButtonPixelMode
            // 
            this.toolStripButtonPixelMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPixelMode.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonPixelMode.Image")));
            this.toolStripButtonPixelMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPixelMode.Name = "toolStripButtonPixelMode";
            this.toolStripButtonPixelMode.Size = new System.Drawing.Size(46, 32);
            this.toolStripButtonPixelMode.Text = "toolStripButtonPixelMode";
            this.toolStripButtonPixelMode.ToolTipText = "draw pixel";
            this.toolStripButtonPixelMode.Click += new System.EventHandler(this.ToolStripButtonPixelMode_Click);
            // 
            // toolStripButtonLineMode
            // 
            this.toolStripButtonLineMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonLineMode.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonLineMode.Image")));
            this.toolStripButtonLineMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLineMode.Name = "toolStripButtonLineMode";
            this.toolStripButtonLineMode.Size = new System.Drawing.Size(46, 32);
            this.toolStripButtonLineMode.Text = "toolStripButton1";
            this.toolStripButtonLineMode.ToolTipText = "Draw Lines. Click left to start and right to stop";
            this.toolStripButtonLineMode.Visible = false;
            this.toolStripButtonLineMode.Click += new System.EventHandler(this.ToolStripButtonLineMode_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 38);
            // 
            // toolStripButtonCaptureSprite
            // 
            this.toolStripButtonCaptureSprite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCaptureSprite.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCaptureSprite.Image")));
            this.toolStripButtonCaptureSprite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCaptureSprite.Name = "toolStripButtonCaptureSprite";
            this.toolStripButtonCaptureSprite.Size = new System.Drawing.Size(46, 32);
            this.toolStripButtonCaptureSprite.Text = "toolStripButton6";
            this.toolStripButtonCaptureSprite.ToolTipText = "Capture sprite";
            this.toolStripButtonCaptureSprite.Visible = false;
            this.toolStripButtonCaptureSprite.Click += new System.EventHandler(this.toolStripButtonCaptureSprite_Click);
            // 
            // toolStripButtonUndo
            // 
            this.toolStripButtonUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonUndo.Enabled = false;
            this.toolStripButtonUndo.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonUndo.Image")));
            this.toolStripButtonUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonUndo.Name = "toolStripButtonUndo";
            this.toolStripButtonUndo.Size = new System.Drawing.Size(46, 32);
            this.toolStripButtonUndo.Text = "toolStripButtonUndo";
            this.toolStripButtonUndo.ToolTipText = "Undo";
            this.toolStripButtonUndo.Click += new System.EventHandler(this.toolStripButtonUndo_Click);
            // 
            // toolStripButtonRedo
            // 
            this.toolStripButtonRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRedo.Enabled = false;
            this.toolStripButtonRedo.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRedo.Image")));
            this.toolStripButtonRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRedo.Name = "toolStripButtonRedo";
            this.toolStripButtonRedo.Size = new System.Drawing.Size(46, 32);
            this.toolStripButtonRedo.Text = "toolStripButtonRedo";
            this.toolStripButtonRedo.ToolTipText = "Redo";
            this.toolStripButtonRedo.Click += new System.EventHandler(this.toolStripButtonRedo_Click);
            // 
            // toolStripSplitButtonShowGrid
            // 
            this.toolStripSplitButtonShowGrid.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSplitButtonShowGrid.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.lowToolStripMenuItem, this.mediumToolStripMenuItem, this.highToolStripMenuItem });
            this.toolStripSplitButtonShowGrid.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButtonShowGrid.Image")));
            this.toolStripSplitButtonShowGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButtonShowGrid.Name = "toolStripSplitButtonShowGrid";
            this.toolStripSplitButtonShowGrid.Size = new System.Drawing.Size(51, 32);
            this.toolStripSplitButtonShowGrid.Text = "toolStripSplitButtonShowGrid";
            this.toolStripSplitButtonShowGrid.ToolTipText = "show grid 6x8 pixels";
            this.toolStripSplitButtonShowGrid.ButtonClick += new System.EventHandler(this.toolStripSplitButtonShowGrid_ButtonClick);
            // 
            // lowToolStripMenuItem
            // 
            this.lowToolStripMenuItem.Name = "lowToolStripMenuItem";
            this.lowToolStripMenuItem.Size = new System.Drawing.Size(335, 44);
            this.lowToolStripMenuItem.Text = "low intencity";
            this.lowToolStripMenuItem.Click += new System.EventHandler(this.lowToolStripMenuItem_Click);
            // 
            // mediumToolStripMenuItem
            // 
            this.mediumToolStripMenuItem.Name = "mediumToolStripMenuItem";
            this.mediumToolStripMenuItem.Size = new System.Drawing.Size(335, 44);
            this.mediumToolStripMenuItem.Text = "medium intencity";
            this.mediumToolStripMenuItem.Click += new System.EventHandler(this.mediumToolStripMenuItem_Click);
            // 
            // highToolStripMenuItem
            // 
            this.highToolStripMenuItem.Name = "highToolStripMenuItem";
            this.highToolStripMenuItem.Size = new System.Drawing.Size(335, 44);
            this.highToolStripMenuItem.Text = "high intencity";
            this.highToolStripMenuItem.Click += new System.EventHandler(this.highToolStripMenuItem_Click);
            // 
            // toolStripButtonAIC
            // 
            this.toolStripButtonAIC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAIC.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAIC.Image")));
            this.toolStripButtonAIC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAIC.Name = "toolStripButtonAIC";
            this.toolStripButtonAIC.Size = new System.Drawing.Size(46, 32);
            this.toolStripButtonAIC.Text = "AIC filling generator";
            this.toolStripButtonAIC.Click += new System.EventHandler(this.toolStripButtonAIC_Click);
            // 
            // toolStripButtonFloodFill
            // 
            this.toolStripButtonFloodFill.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFloodFill.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.texturedToolStripMenuItem });
            this.toolStripButtonFloodFill.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonFloodFill.Image")));
            this.toolStripButtonFloodFill.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFloodFill.Name = "toolStripButtonFloodFill";
            this.toolStripButtonFloodFill.Size = new System.Drawing.Size(51, 32);
            this.toolStripButtonFloodFill.Text = "FloodFill";
            this.toolStripButtonFloodFill.ToolTipText = "black & white flood fill";
            this.toolStripButtonFloodFill.Click += new System.EventHandler(this.toolStripButtonFloodFill_Click);
            // 
            // texturedToolStripMenuItem
            // 
            this.texturedToolStripMenuItem.CheckOnClick = true;
            this.texturedToolStripMenuItem.Name = "texturedToolStripMenuItem";
            this.texturedToolStripMenuItem.Size = new System.Drawing.Size(299, 44);
            this.texturedToolStripMenuItem.Text = "simple texture";
            // 
            // toolStripButtonDawLine
            // 
            this.toolStripButtonDawLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDawLine.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDawLine.Image")));
            this.toolStripButtonDawLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDawLine.Name = "toolStripButtonDawLine";
            this.toolStripButtonDawLine.Size = new System.Drawing.Size(46, 32);
            this.toolStripButtonDawLine.Text = "toolStripButton1";
            this.toolStripButtonDawLine.Visible = false;
            this.toolStripButtonDawLine.Click += new System.EventHandler(this.toolStripButtonDawLine_Click);
            // 
            // toolStripButton_char_capture_mode
            // 
            this.toolStripButton_char_capture_mode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_char_capture_mode.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_char_capture_mode.Image")));
            this.toolStripButton_char_capture_mode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_char_capture_mode.Name = "toolStripButton_char_capture_mode";
            this.toolStripButton_char_capture_mode.Size = new System.Drawing.Size(46, 32);
            this.toolStripButton_char_capture_mode.Text = "toolStripButton_Cap_Char";
            this.toolStripButton_char_capture_mode.Click += new System.EventHandler(this.toolStripButton_char_capture_mode_Click);
            // 
            // panelUnderHiresScreen
            // 
            this.panelUnderHiresScreen.Controls.Add(this.checkBoxHideByteCursor);
            this.panelUnderHiresScreen.Controls.Add(this.checkBoxHiresScreenAutoScroll);
            this.panelUnderHiresScreen.Controls.Add(this.groupBoxCursorShape);
            this.panelUnderHiresScreen.Controls.Add(this.groupBoxHiresScreenMove);
            this.panelUnderHiresScreen.Controls.Add(this.title_label_hires_x_pos);
            this.panelUnderHiresScreen.Controls.Add(this.label_hires_x_pos);
            this.panelUnderHiresScreen.Controls.Add(this.label_hires_y_pos);
            this.panelUnderHiresScreen.Controls.Add(this.listBoxZoomFactor);
            this.panelUnderHiresScreen.Controls.Add(this.panelColorPalette);
            this.panelUnderHiresScreen.Controls.Add(this.labelZoomFactor);
            this.panelUnderHiresScreen.Controls.Add(this.title_label_hires_y_pos);
            this.panelUnderHiresScreen.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelUnderHiresScreen.Location = new System.Drawing.Point(0, 886);
            this.panelUnderHiresScreen.Margin = new System.Windows.Forms.Padding(6);
            this.panelUnderHiresScreen.Name = "panelUnderHiresScreen";
            this.panelUnderHiresScreen.Size = new System.Drawing.Size(988, 192);
            this.panelUnderHiresScreen.TabIndex = 28;
            // 
            // checkBoxHideByteCursor
            // 
            this.checkBoxHideByteCursor.AutoSize = true;
            this.checkBoxHideByteCursor.Location = new System.Drawing.Point(548, 92);
            this.checkBoxHideByteCursor.Margin = new System.Windows.Forms.Padding(6);
            this.checkBoxHideByteCursor.Name = "checkBoxHideByteCursor";
            this.checkBoxHideByteCursor.Size = new System.Drawing.Size(213, 29);
            this.checkBoxHideByteCursor.TabIndex = 33;
            this.checkBoxHideByteCursor.Text = "Hide Byte Cursor ";
            this.checkBoxHideByteCursor.UseVisualStyleBackColor = true;
            this.checkBoxHideByteCursor.CheckedChanged += new System.EventHandler(this.checkBoxHideByteCursor_CheckedChanged);
            // 
            // checkBoxHiresScreenAutoScroll
            // 
            this.checkBoxHiresScreenAutoScroll.AutoSize = true;
            this.checkBoxHiresScreenAutoScroll.Location = new System.Drawing.Point(548, 60);
            this.checkBoxHiresScreenAutoScroll.Margin = new System.Windows.Forms.Padding(6);
            this.checkBoxHiresScreenAutoScroll.Name = "checkBoxHiresScreenAutoScroll";
            this.checkBoxHiresScreenAutoScroll.Size = new System.Drawing.Size(276, 29);
            this.checkBoxHiresScreenAutoScroll.TabIndex = 32;
            this.checkBoxHiresScreenAutoScroll.Text = "Hires screen auto scroll ";
            this.checkBoxHiresScreenAutoScroll.UseVisualStyleBackColor = true;
            this.checkBoxHiresScreenAutoScroll.CheckedChanged += new System.EventHandler(this.checkBoxHiresScreenAutoScroll_CheckedChanged);
            // 
            // groupBoxCursorShape
            // 
            this.groupBoxCursorShape.Controls.Add(this.radioButtonCursorShapePixel);
            this.groupBoxCursorShape.Controls.Add(this.radioButtonCursorShapeCross);
            this.groupBoxCursorShape.Location = new System.Drawing.Point(392, 54);
            this.groupBoxCursorShape.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxCursorShape.Name = "groupBoxCursorShape";
            this.groupBoxCursorShape.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxCursorShape.Size = new System.Drawing.Size(146, 115);
            this.groupBoxCursorShape.TabIndex = 31;
            this.groupBoxCursorShape.TabStop = false;
            this.groupBoxCursorShape.Text = "Pointer";
            // 
            // radioButtonCursorShapePixel
            // 
            this.radioButtonCursorShapePixel.AutoSize = true;
            this.radioButtonCursorShapePixel.Location = new System.Drawing.Point(32, 67);
            this.radioButtonCursorShapePixel.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonCursorShapePixel.Name = "radioButtonCursorShapePixel";
            this.radioButtonCursorShapePixel.Size = new System.Drawing.Size(90, 29);
            this.radioButtonCursorShapePixel.TabIndex = 1;
            this.radioButtonCursorShapePixel.Text = "Pixel";
            this.radioButtonCursorShapePixel.UseVisualStyleBackColor = true;
            this.radioButtonCursorShapePixel.CheckedChanged += new System.EventHandler(this.radioButtonCursorShapePixel_CheckedChanged);
            // 
            // radioButtonCursorShapeCross
            // 
            this.radioButtonCursorShapeCross.AutoSize = true;
            this.radioButtonCursorShapeCross.Checked = true;
            this.radioButtonCursorShapeCross.Location = new System.Drawing.Point(32, 35);
            this.radioButtonCursorShapeCross.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonCursorShapeCross.Name = "radioButtonCursorShapeCross";
            this.radioButtonCursorShapeCross.Size = new System.Drawing.Size(99, 29);
            this.radioButtonCursorShapeCross.TabIndex = 0;
            this.radioButtonCursorShapeCross.TabStop = true;
            this.radioButtonCursorShapeCross.Text = "Cross";
            this.radioButtonCursorShapeCross.UseVisualStyleBackColor = true;
            this.radioButtonCursorShapeCross.CheckedChanged += new System.EventHandler(this.radioButtonCursorShapeCross_CheckedChanged);
            // 
            // groupBoxHiresScreenMove
            // 
            this.groupBoxHiresScreenMove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxHiresScreenMove.Controls.Add(this.buttonHiresMoveLeft);
            this.groupBoxHiresScreenMove.Controls.Add(this.button_hires_Scroll_Right);
            this.groupBoxHiresScreenMove.Controls.Add(this.buttonHiresMoveRight);
            this.groupBoxHiresScreenMove.Controls.Add(this.button_hires_Scroll_Left);
            this.groupBoxHiresScreenMove.Controls.Add(this.buttonHiresMoveUp);
            this.groupBoxHiresScreenMove.Controls.Add(this.buttonHiresMoveDown);
            this.groupBoxHiresScreenMove.Location = new System.Drawing.Point(166, 52);
            this.groupBoxHiresScreenMove.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxHiresScreenMove.Name = "groupBoxHiresScreenMove";
            this.groupBoxHiresScreenMove.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxHiresScreenMove.Size = new System.Drawing.Size(208, 137);
            this.groupBoxHiresScreenMove.TabIndex = 30;
            this.groupBoxHiresScreenMove.TabStop = false;
            this.groupBoxHiresScreenMove.Text = "scroll screen";
            // 
            // buttonHiresMoveLeft
            // 
            this.buttonHiresMoveLeft.Location = new System.Drawing.Point(136, 85);
            this.buttonHiresMoveLeft.Margin = new System.Windows.Forms.Padding(6);
            this.buttonHiresMoveLeft.Name = "buttonHiresMoveLeft";
            this.buttonHiresMoveLeft.Size = new System.Drawing.Size(64, 44);
            this.buttonHiresMoveLeft.TabIndex = 24;
            this.buttonHiresMoveLeft.Text = ">>";
            this.buttonHiresMoveLeft.UseVisualStyleBackColor = true;
            this.buttonHiresMoveLeft.Click += new System.EventHandler(this.buttonHiresMoveLeft_Click);
            // 
            // button_hires_Scroll_Right
            // 
            this.button_hires_Scroll_Right.Location = new System.Drawing.Point(104, 85);
            this.button_hires_Scroll_Right.Margin = new System.Windows.Forms.Padding(6);
            this.button_hires_Scroll_Right.Name = "button_hires_Scroll_Right";
            this.button_hires_Scroll_Right.Size = new System.Drawing.Size(32, 44);
            this.button_hires_Scroll_Right.TabIndex = 29;
            this.button_hires_Scroll_Right.Text = ">";
            this.button_hires_Scroll_Right.UseVisualStyleBackColor = true;
            this.button_hires_Scroll_Right.Click += new System.EventHandler(this.button_hires_Scroll_Right_Click);
            // 
            // buttonHiresMoveRight
            // 
            this.buttonHiresMoveRight.Location = new System.Drawing.Point(8, 85);
            this.buttonHiresMoveRight.Margin = new System.Windows.Forms.Padding(6);
            this.buttonHiresMoveRight.Name = "buttonHiresMoveRight";
            this.buttonHiresMoveRight.Size = new System.Drawing.Size(64, 44);
            this.buttonHiresMoveRight.TabIndex = 25;
            this.buttonHiresMoveRight.Text = "<<";
            this.buttonHiresMoveRight.UseVisualStyleBackColor = true;
            this.buttonHiresMoveRight.Click += new System.EventHandler(this.buttonHiresMoveRight_Click);
            // 
            // button_hires_Scroll_Left
            // 
            this.button_hires_Scroll_Left.Location = new System.Drawing.Point(72, 85);
            this.button_hires_Scroll_Left.Margin = new System.Windows.Forms.Padding(6);
            this.button_hires_Scroll_Left.Name = "button_hires_Scroll_Left";
            this.button_hires_Scroll_Left.Size = new System.Drawing.Size(32, 44);
            this.button_hires_Scroll_Left.TabIndex = 28;
            this.button_hires_Scroll_Left.Text = "<";
            this.button_hires_Scroll_Left.UseVisualStyleBackColor = true;
            this.button_hires_Scroll_Left.Click += new System.EventHandler(this.button_hires_Scroll_Left_Click);
            // 
            // buttonHiresMoveUp
            // 
            this.buttonHiresMoveUp.Location = new System.Drawing.Point(112, 33);
            this.buttonHiresMoveUp.Margin = new System.Windows.Forms.Padding(6);
            this.buttonHiresMoveUp.Name = "buttonHiresMoveUp";
            this.buttonHiresMoveUp.Size = new System.Drawing.Size(88, 44);
            this.buttonHiresMoveUp.TabIndex = 26;
            this.buttonHiresMoveUp.Text = "Down";
            this.buttonHiresMoveUp.UseVisualStyleBackColor = true;
            this.buttonHiresMoveUp.Click += new System.EventHandler(this.buttonHiresMoveUp_Click);
            // 
            // buttonHiresMoveDown
            // 
            this.buttonHiresMoveDown.Location = new System.Drawing.Point(10, 33);
            this.buttonHiresMoveDown.Margin = new System.Windows.Forms.Padding(6);
            this.buttonHiresMoveDown.Name = "buttonHiresMoveDown";
            this.buttonHiresMoveDown.Size = new System.Drawing.Size(88, 44);
            this.buttonHiresMoveDown.TabIndex = 27;
            this.buttonHiresMoveDown.Text = "Up";
            this.buttonHiresMoveDown.UseVisualStyleBackColor = true;
            this.buttonHiresMoveDown.Click += new System.EventHandler(this.buttonHiresMoveDown_Click);
            // 
            // title_label_hires_x_pos
            // 
            this.title_label_hires_x_pos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.title_label_hires_x_pos.AutoSize = true;
            this.title_label_hires_x_pos.Location = new System.Drawing.Point(178, 17);
            this.title_label_hires_x_pos.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.title_label_hires_x_pos.Name = "title_label_hires_x_pos";
            this.title_label_hires_x_pos.Size = new System.Drawing.Size(249, 25);
            this.title_label_hires_x_pos.TabIndex = 19;
            this.title_label_hires_x_pos.Text = "X pixel pos | X byte pos :";
            // 
            // listBoxZoomFactor
            // 
            this.listBoxZoomFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.listBoxZoomFactor.FormattingEnabled = true;
            this.listBoxZoomFactor.ItemHeight = 25;
            this.listBoxZoomFactor.Items.AddRange(new object[] { "2", "4", "12", "16" });
            this.listBoxZoomFactor.Location = new System.Drawing.Point(20, 79);
            this.listBoxZoomFactor.Margin = new System.Windows.Forms.Padding(6);
            this.listBoxZoomFactor.Name = "listBoxZoomFactor";
            this.listBoxZoomFactor.Size = new System.Drawing.Size(122, 79);
            this.listBoxZoomFactor.TabIndex = 15;
            this.listBoxZoomFactor.SelectedIndexChanged += new System.EventHandler(this.listBoxZoomFactor_SelectedIndexChanged);
            // 
            // panelColorPalette
            // 
            this.panelColorPalette.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelColorPalette.Controls.Add(this.buttonWhiteColor);
            this.panelColorPalette.Controls.Add(this.buttonCyanColor);
            this.panelColorPalette.Controls.Add(this.buttonMagentaColor);
            this.panelColorPalette.Controls.Add(this.buttonBlueColor);
            this.panelColorPalette.Controls.Add(this.buttonYellowColor);
            this.panelColorPalette.Controls.Add(this.buttonGreenColor);
            this.panelColorPalette.Controls.Add(this.buttonRedColor);
            this.panelColorPalette.Controls.Add(this.buttonBlackColor);
            this.panelColorPalette.ForeColor = System.Drawing.SystemColors.Highlight;
            this.panelColorPalette.Location = new System.Drawing.Point(236, 119);
            this.panelColorPalette.Margin = new System.Windows.Forms.Padding(6);
            this.panelColorPalette.Name = "panelColorPalette";
            this.panelColorPalette.Size = new System.Drawing.Size(522, 40);
            this.panelColorPalette.TabIndex = 23;
            this.panelColorPalette.Visible = false;
            // 
            // buttonWhiteColor
            // 
            this.buttonWhiteColor.BackColor = System.Drawing.Color.White;
            this.buttonWhiteColor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonWhiteColor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.buttonWhiteColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWhiteColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonWhiteColor.ForeColor = System.Drawing.Color.Black;
            this.buttonWhiteColor.Location = new System.Drawing.Point(446, 4);
            this.buttonWhiteColor.Margin = new System.Windows.Forms.Padding(6);
            this.buttonWhiteColor.Name = "buttonWhiteColor";
            this.buttonWhiteColor.Size = new System.Drawing.Size(64, 31);
            this.buttonWhiteColor.TabIndex = 8;
            this.buttonWhiteColor.Tag = "7";
            this.buttonWhiteColor.Text = "7 - WHITE";
            this.buttonWhiteColor.UseVisualStyleBackColor = false;
            // 
            // buttonCyanColor
            // 
            this.buttonCyanColor.BackColor = System.Drawing.Color.Cyan;
            this.buttonCyanColor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonCyanColor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.buttonCyanColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCyanColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCyanColor.ForeColor = System.Drawing.Color.Black;
            this.buttonCyanColor.Location = new System.Drawing.Point(382, 4);
            this.buttonCyanColor.Margin = new System.Windows.Forms.Padding(6);
            this.buttonCyanColor.Name = "buttonCyanColor";
            this.buttonCyanColor.Size = new System.Drawing.Size(64, 31);
            this.buttonCyanColor.TabIndex = 7;
            this.buttonCyanColor.Tag = "6";
            this.buttonCyanColor.Text = "6 - CYAN";
            this.buttonCyanColor.UseVisualStyleBackColor = false;
            // 
            // buttonMagentaColor
            // 
            this.buttonMagentaColor.BackColor = System.Drawing.Color.Magenta;
            this.buttonMagentaColor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonMagentaColor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.buttonMagentaColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMagentaColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonMagentaColor.ForeColor = System.Drawing.Color.White;
            this.buttonMagentaColor.Location = new System.Drawing.Point(320, 4);
            this.buttonMagentaColor.Margin = new System.Windows.Forms.Padding(6);
            this.buttonMagentaColor.Name = "buttonMagentaColor";
            this.buttonMagentaColor.Size = new System.Drawing.Size(64, 31);
            this.buttonMagentaColor.TabIndex = 6;
            this.buttonMagentaColor.Tag = "5";
            this.buttonMagentaColor.Text = "5 - MAGENTA";
            this.buttonMagentaColor.UseVisualStyleBackColor = false;
            // 
            // buttonBlueColor
            // 
            this.buttonBlueColor.BackColor = System.Drawing.Color.Blue;
            this.buttonBlueColor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonBlueColor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.buttonBlueColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBlueColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonBlueColor.ForeColor = System.Drawing.Color.White;
            this.buttonBlueColor.Location = new System.Drawing.Point(258, 4);
            this.buttonBlueColor.Margin = new System.Windows.Forms.Padding(6);
            this.buttonBlueColor.Name = "buttonBlueColor";
            this.buttonBlueColor.Size = new System.Drawing.Size(64, 31);
            this.buttonBlueColor.TabIndex = 5;
            this.buttonBlueColor.Tag = "4";
            this.buttonBlueColor.Text = "4 - BLUE";
            this.buttonBlueColor.UseVisualStyleBackColor = false;
            // 
            // buttonYellowColor
            // 
            this.buttonYellowColor.BackColor = System.Drawing.Color.Yellow;
            this.buttonYellowColor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonYellowColor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.buttonYellowColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonYellowColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonYellowColor.ForeColor = System.Drawing.Color.Black;
            this.buttonYellowColor.Location = new System.Drawing.Point(194, 4);
            this.buttonYellowColor.Margin = new System.Windows.Forms.Padding(6);
            this.buttonYellowColor.Name = "buttonYellowColor";
            this.buttonYellowColor.Size = new System.Drawing.Size(64, 31);
            this.buttonYellowColor.TabIndex = 4;
            this.buttonYellowColor.Tag = "3";
            this.buttonYellowColor.Text = "3 - YELLOW";
            this.buttonYellowColor.UseVisualStyleBackColor = false;
            // 
            // buttonGreenColor
            // 
            this.buttonGreenColor.BackColor = System.Drawing.Color.Lime;
            this.buttonGreenColor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonGreenColor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.buttonGreenColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGreenColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonGreenColor.ForeColor = System.Drawing.Color.White;
            this.buttonGreenColor.Location = new System.Drawing.Point(132, 4);
            this.buttonGreenColor.Margin = new System.Windows.Forms.Padding(6);
            this.buttonGreenColor.Name = "buttonGreenColor";
            this.buttonGreenColor.Size = new System.Drawing.Size(64, 31);
            this.buttonGreenColor.TabIndex = 3;
            this.buttonGreenColor.Tag = "2";
            this.buttonGreenColor.Text = "2 - GREEN";
            this.buttonGreenColor.UseVisualStyleBackColor = false;
            this.buttonGreenColor.Visible = false;
            // 
            // buttonRedColor
            // 
            this.buttonRedColor.BackColor = System.Drawing.Color.Red;
            this.buttonRedColor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonRedColor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.buttonRedColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRedColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRedColor.ForeColor = System.Drawing.Color.White;
            this.buttonRedColor.Location = new System.Drawing.Point(70, 4);
            this.buttonRedColor.Margin = new System.Windows.Forms.Padding(6);
            this.buttonRedColor.Name = "buttonRedColor";
            this.buttonRedColor.Size = new System.Drawing.Size(64, 31);
            this.buttonRedColor.TabIndex = 2;
            this.buttonRedColor.Tag = "1";
            this.buttonRedColor.Text = "1 - RED";
            this.buttonRedColor.UseVisualStyleBackColor = false;
            // 
            // buttonBlackColor
            // 
            this.buttonBlackColor.BackColor = System.Drawing.Color.Black;
            this.buttonBlackColor.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonBlackColor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.buttonBlackColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBlackColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonBlackColor.ForeColor = System.Drawing.Color.White;
            this.buttonBlackColor.Location = new System.Drawing.Point(8, 4);
            this.buttonBlackColor.Margin = new System.Windows.Forms.Padding(6);
            this.buttonBlackColor.Name = "buttonBlackColor";
            this.buttonBlackColor.Size = new System.Drawing.Size(64, 31);
            this.buttonBlackColor.TabIndex = 1;
            this.buttonBlackColor.Tag = "0";
            this.buttonBlackColor.Text = "0";
            this.buttonBlackColor.UseVisualStyleBackColor = false;
            // 
            // labelZoomFactor
            // 
            this.labelZoomFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelZoomFactor.AutoSize = true;
            this.labelZoomFactor.Location = new System.Drawing.Point(20, 50);
            this.labelZoomFactor.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelZoomFactor.Name = "labelZoomFactor";
            this.labelZoomFactor.Size = new System.Drawing.Size(126, 25);
            this.labelZoomFactor.TabIndex = 16;
            this.labelZoomFactor.Text = "Zoom factor";
            // 
            // title_label_hires_y_pos
            // 
            this.title_label_hires_y_pos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.title_label_hires_y_pos.AutoSize = true;
            this.title_label_hires_y_pos.Location = new System.Drawing.Point(520, 15);
            this.title_label_hires_y_pos.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.title_label_hires_y_pos.Name = "title_label_hires_y_pos";
            this.title_label_hires_y_pos.Size = new System.Drawing.Size(131, 25);
            this.title_label_hires_y_pos.TabIndex = 20;
            this.title_label_hires_y_pos.Text = "Y pixel pos :";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // menuStrip1
            // 
            this.menuStrip1.GripMargin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.fileToolStripMenuItem1, this.editionToolStripMenuItem, this.DataGridViewToolStripMenuItem });
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1954, 40);
            this.menuStrip1.TabIndex = 19;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // fileToolStripMenuItem1
            // 
            this.fileToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.openFileToolStripMenuItem, this.saveFileToolStripMenuItem, this.toolStripMenuItem4, this.quitToolStripMenuItem });
            this.fileToolStripMenuItem1.Name = "fileToolStripMenuItem1";
            this.fileToolStripMenuItem1.Size = new System.Drawing.Size(71, 36);
            this.fileToolStripMenuItem1.Text = "File";
            // 
            // openFileToolStripMenuItem
            // 
            this.openFileToolStripMenuItem.Name = "openFileToolStripMenuItem";
            this.openFileToolStripMenuItem.Size = new System.Drawing.Size(359, 44);
            this.openFileToolStripMenuItem.Text = "Import Screen";
            this.openFileToolStripMenuItem.Click += new System.EventHandler(this.openFileToolStripMenuItem_Click);
            // 
            // saveFileToolStripMenuItem
            // 
            this.saveFileToolStripMenuItem.Name = "saveFileToolStripMenuItem";
            this.saveFileToolStripMenuItem.Size = new System.Drawing.Size(359, 44);
            this.saveFileToolStripMenuItem.Text = "Export Screen";
            this.saveFileToolStripMenuItem.Click += new System.EventHandler(this.saveFileToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(356, 6);
            // 
            // quitToolStripMenuItem
            // 
            this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
            this.quitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.X)));
            this.quitToolStripMenuItem.Size = new System.Drawing.Size(359, 44);
            this.quitToolStripMenuItem.Text = "Exit";
            this.quitToolStripMenuItem.Click += new System.EventHandler(this.quitToolStripMenuItem_Click);
            // 
            // editionToolStripMenuItem
            // 
            this.editionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.undoToolStripMenuItemUndo, this.redoToolStripMenuItemRedo });
            this.editionToolStripMenuItem.Name = "editionToolStripMenuItem";
            this.editionToolStripMenuItem.Size = new System.Drawing.Size(74, 36);
            this.editionToolStripMenuItem.Text = "Edit";
            // 
            // undoToolStripMenuItemUndo
            // 
            this.undoToolStripMenuItemUndo.Enabled = false;
            this.undoToolStripMenuItemUndo.Name = "undoToolStripMenuItemUndo";
            this.undoToolStripMenuItemUndo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.undoToolStripMenuItemUndo.Size = new System.Drawing.Size(359, 44);
            this.undoToolStripMenuItemUndo.Text = "Undo";
            this.undoToolStripMenuItemUndo.Click += new System.EventHandler(this.undoToolStripMenuItemUndo_Click);
            // 
            // redoToolStripMenuItemRedo
            // 
            this.redoToolStripMenuItemRedo.Enabled = false;
            this.redoToolStripMenuItemRedo.Name = "redoToolStripMenuItemRedo";
            this.redoToolStripMenuItemRedo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.redoToolStripMenuItemRedo.Size = new System.Drawing.Size(359, 44);
            this.redoToolStripMenuItemRedo.Text = "Redo";
            this.redoToolStripMenuItemRedo.Click += new System.EventHandler(this.redoToolStripMenuItemRedo_Click);
            // 
            // DataGridViewToolStripMenuItem
            // 
            this.DataGridViewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.decimalModeToolStripMenuItem, this.hexadecimalModeToolStripMenuItem, this.binaryModeToolStripMenuItem });
            this.DataGridViewToolStripMenuItem.Name = "DataGridViewToolStripMenuItem";
            this.DataGridViewToolStripMenuItem.Size = new System.Drawing.Size(78, 36);
            this.DataGridViewToolStripMenuItem.Text = "Grid";
            // 
            // decimalModeToolStripMenuItem
            // 
            this.decimalModeToolStripMenuItem.Name = "decimalModeToolStripMenuItem";
            this.decimalModeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D)));
            this.decimalModeToolStripMenuItem.Size = new System.Drawing.Size(429, 44);
            this.decimalModeToolStripMenuItem.Text = "Decimal Mode";
            this.decimalModeToolStripMenuItem.Click += new System.EventHandler(this.decimalModeToolStripMenuItem_Click);
            // 
            // hexadecimalModeToolStripMenuItem
            // 
            this.hexadecimalModeToolStripMenuItem.Name = "hexadecimalModeToolStripMenuItem";
            this.hexadecimalModeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.H)));
            this.hexadecimalModeToolStripMenuItem.Size = new System.Drawing.Size(429, 44);
            this.hexadecimalModeToolStripMenuItem.Text = "Hexadecimal Mode";
            this.hexadecimalModeToolStripMenuItem.Click += new System.EventHandler(this.hexadecimalModeToolStripMenuItem_Click);
            // 
            // binaryModeToolStripMenuItem
            // 
            this.binaryModeToolStripMenuItem.Name = "binaryModeToolStripMenuItem";
            this.binaryModeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.B)));
            this.binaryModeToolStripMenuItem.Size = new System.Drawing.Size(429, 44);
            this.binaryModeToolStripMenuItem.Text = "Binary Mode";
            this.binaryModeToolStripMenuItem.Click += new System.EventHandler(this.binaryModeToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1954, 1169);
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.toolStripMain);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.menuStripMain);
            this.MainMenuStrip = this.menuStripMain;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximumSize = new System.Drawing.Size(5084, 4056);
            this.MinimumSize = new System.Drawing.Size(1244, 986);
            this.Name = "Form1";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ORICHIR (alpha version)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.contextMenuStripDataGridView.ResumeLayout(false);
            this.panelManifiedView.ResumeLayout(false);
            this.panelManifiedView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxManifiedView)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            this.splitContainerMain.Panel2.PerformLayout();
            this.splitContainerMain.ResumeLayout(false);
            this.tabControlMain.ResumeLayout(false);
            this.tabPageDataGridView.ResumeLayout(false);
            this.panelDataGridViewWithoutToolStrip.ResumeLayout(false);
            this.splitContainerDatagridView.Panel1.ResumeLayout(false);
            this.splitContainerDatagridView.Panel2.ResumeLayout(false);
            this.splitContainerDatagridView.Panel2.PerformLayout();
            this.splitContainerDatagridView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewHires)).EndInit();
            this.groupBoxCellValue.ResumeLayout(false);
            this.groupBoxCellValue.PerformLayout();
            this.groupBoxDataListMode.ResumeLayout(false);
            this.groupBoxDataListMode.PerformLayout();
            this.groupBoxNumFormat.ResumeLayout(false);
            this.groupBoxNumFormat.PerformLayout();
            this.groupBoxLangMode.ResumeLayout(false);
            this.groupBoxLangMode.PerformLayout();
            this.panelDataGridViewToolStrip.ResumeLayout(false);
            this.panelDataGridViewToolStrip.PerformLayout();
            this.toolStripDataGriwView.ResumeLayout(false);
            this.toolStripDataGriwView.PerformLayout();
            this.tabPageBitmapPreview.ResumeLayout(false);
            this.tabPageBitmapPreview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Blue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Green)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Red)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePictureFilePreview)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelPictureBoxImportPictureFile.ResumeLayout(false);
            this.panelPictureBoxImportPictureFile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImportPictureFile)).EndInit();
            this.tabPageInfo.ResumeLayout(false);
            this.tabPageAIC.ResumeLayout(false);
            this.toolStripMainFunctions.ResumeLayout(false);
            this.toolStripMainFunctions.PerformLayout();
            this.panelUnderHiresScreen.ResumeLayout(false);
            this.panelUnderHiresScreen.PerformLayout();
            this.groupBoxCursorShape.ResumeLayout(false);
            this.groupBoxCursorShape.PerformLayout();
            this.groupBoxHiresScreenMove.ResumeLayout(false);
            this.panelColorPalette.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

namespace OricHir {
    using System.Windows.Forms;

    partial class FormAIC {
        private System.ComponentModel.IContainer components = null;
        private Label labelColor1;
        private ComboBox comboBoxColor1;
        private CheckBox checkBoxInverse1;
        private Label labelColor2;
        private ComboBox comboBoxColor2;
        private CheckBox checkBoxInverse2;
        private CheckBox checkBoxSelectedZone;
        private Button buttonOK;
        private Button buttonCancel;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.labelColor1 = new System.Windows.Forms.Label();
            this.comboBoxColor1 = new System.Windows.Forms.ComboBox();
            this.checkBoxInverse1 = new System.Windows.Forms.CheckBox();
            this.labelColor2 = new System.Windows.Forms.Label();
            this.comboBoxColor2 = new System.Windows.Forms.ComboBox();
            this.checkBoxInverse2 = new System.Windows.Forms.CheckBox();
            this.checkBoxSelectedZone = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelColor1
            // 
            this.labelColor1.AutoSize = true;
            this.labelColor1.Location = new System.Drawing.Point(12, 15);
            this.labelColor1.Name = "labelColor1";
            this.labelColor1.Text = "first colour";
            // 
            // comboBoxColor1
            // 
            this.comboBoxColor1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxColor1.Items.AddRange(new object[] { "0 - BLACK", "1 - RED", "2 - GREEN", "3 - YELLOW", "4 - BLUE", "5 - MAGENTA", "6 - CYAN", "7 - WHITE" });
            this.comboBoxColor1.Location = new System.Drawing.Point(100, 12);
            this.comboBoxColor1.Name = "comboBoxColor1";
            this.comboBoxColor1.Size = new System.Drawing.Size(110, 21);
            this.comboBoxColor1.TabIndex = 0;
            // 
            // checkBoxInverse1
            // 
            this.checkBoxInverse1.AutoSize = true;
            this.checkBoxInverse1.Location = new System.Drawing.Point(220, 14);
            this.checkBoxInverse1.Name = "checkBoxInverse1";
            this.checkBoxInverse1.TabIndex = 1;
            this.checkBoxInverse1.Text = "inverse";
            // 
            // labelColor2
            // 
            this.labelColor2.AutoSize = true;
            this.labelColor2.Location = new System.Drawing.Point(12, 45);
            this.labelColor2.Name = "labelColor2";
            this.labelColor2.Text = "second colour";
            // 
            // comboBoxColor2
            // 
            this.comboBoxColor2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxColor2.Items.AddRange(new object[] { "0 - BLACK", "1 - RED", "2 - GREEN", "3 - YELLOW", "4 - BLUE", "5 - MAGENTA", "6 - CYAN", "7 - WHITE" });
            this.comboBoxColor2.Location = new System.Drawing.Point(100, 42);
            this.comboBoxColor2.Name = "comboBoxColor2";
            this.comboBoxColor2.Size = new System.Drawing.Size(110, 21);
            this.comboBoxColor2.TabIndex = 2;
            // 
            // checkBoxInverse2
            // 
            this.checkBoxInverse2.AutoSize = true;
            this.checkBoxInverse2.Location = new System.Drawing.Point(220, 44);
            this.checkBoxInverse2.Name = "checkBoxInverse2";
            this.checkBoxInverse2.TabIndex = 3;
            this.checkBoxInverse2.Text = "inverse";
            // 
            // checkBoxSelectedZone
            // 
            this.checkBoxSelectedZone.AutoSize = true;
            this.checkBoxSelectedZone.Location = new System.Drawing.Point(15, 75);
            this.checkBoxSelectedZone.Name = "checkBoxSelectedZone";
            this.checkBoxSelectedZone.TabIndex = 4;
            this.checkBoxSelectedZone.Text = "selected zone";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(120, 105);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(205, 105);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Cancel";
            // 
            // FormAIC
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(295, 140);
            this.Controls.Add(this.labelColor1);
            this.Controls.Add(this.comboBoxColor1);
            this.Controls.Add(this.checkBoxInverse1);
            this.Controls.Add(this.labelColor2);
            this.Controls.Add(this.comboBoxColor2);
            this.Controls.Add(this.checkBoxInverse2);
            this.Controls.Add(this.checkBoxSelectedZone);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAIC";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AIC filling generator";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

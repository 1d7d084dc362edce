using System;
using System.Windows.Forms;

namespace OricHir
{
    /// <summary>
    /// AIC filling generator dialog: two colour attributes, each optionally inverse, written on
    /// alternate rows of the whole screen or of the selected zone.
    /// </summary>
    public partial class FormAIC : Form
    {
        public int Color1;
        public int Color2;
        public bool Inverse1;
        public bool Inverse2;
        public bool toSelectedZone;

        public FormAIC()
        {
            InitializeComponent();
            comboBoxColor1.SelectedIndex = 0;
            comboBoxColor2.SelectedIndex = 0;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The list holds the ink colours in attribute order, so the index is the attribute.
            Color1 = comboBoxColor1.SelectedIndex;
            Color2 = comboBoxColor2.SelectedIndex;
            Inverse1 = checkBoxInverse1.Checked;
            Inverse2 = checkBoxInverse2.Checked;
            toSelectedZone = checkBoxSelectedZone.Checked;
        }
    }
}

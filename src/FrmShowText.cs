/*
 * Displays a caller-supplied text in a scrollable multiline box; the Ok button closes the form.
 */
using System;
using System.Windows.Forms;

namespace WFSplitIM {
    public partial class FrmShowText : Form {
        public FrmShowText() {
            InitializeComponent();
        }

        internal void showText(string s) {
            textToShow.Text = s;
        }

        private void buttonOk_Click(object sender, EventArgs e) {
            Close();
        }
    }
}

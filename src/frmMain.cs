/*
 * Main window that collects source and destination folders, a width/height limit, reading
 * orientation and output format, then runs the split synchronously on the UI thread.
 * btnStart_Click validates the inputs, asks for confirmation, subscribes HandleProgressCopy to the
 * splitter's progress event and, if files failed, offers the error list in FrmShowText. loadCombos
 * must run on Load before any start, because the output format is read from the combo's selection.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;

namespace WFSplitIM {
    public partial class frmMain : Form {
        public frmMain() {
            InitializeComponent();
        }

        /// <summary>
        /// The split runs on the UI thread, so the label is repainted and pending messages are
        /// processed here; without this the window would not update until the run ends.
        /// </summary>
        private void HandleProgressCopy(object sender, progressArgs e) {
            labelInfo.Text = e.Message;
            labelInfo.Refresh();
            Application.DoEvents();
        }

        private void btnStart_Click(object sender, EventArgs e) {
            Orientation o;
            if (radioButtonOrientationManga.Checked) {
                o = Orientation.manga;
            } else {
                o = Orientation.comics;
            }
            if (!Directory.Exists(txSourceDir.Text)) {
                labelInfo.Text = "Directory " + txSourceDir.Text + " not found";
                return;
            }
            if (!Directory.Exists(txDestDir.Text)) {
                labelInfo.Text = "Directory " + txDestDir.Text + " not found";
                return;
            }

            // Empty text never gets here, because Directory.Exists returns false for it. The
            // trailing separator lets splitDirectory append file names directly and makes the
            // equality check below compare matching forms.
            if (txSourceDir.Text.Substring(txSourceDir.Text.Length - 1) != Path.DirectorySeparatorChar.ToString()) {
                txSourceDir.Text = txSourceDir.Text + Path.DirectorySeparatorChar;
            }
            if (txDestDir.Text.Substring(txDestDir.Text.Length - 1) != Path.DirectorySeparatorChar.ToString()) {
                txDestDir.Text = txDestDir.Text + Path.DirectorySeparatorChar;
            }
            // A string comparison of the two paths once both end in the directory separator; it
            // ignores case where the separator is a backslash, as Windows folder names do.
            if (string.Equals(txDestDir.Text, txSourceDir.Text, Path.DirectorySeparatorChar == '\\' ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)) {
                labelInfo.Text = "Please do not use the same dir as source and destination";
                return;
            }

            string sicursicur = "All images file in the dir " + txSourceDir.Text + " \n will be converted in the dir " + txDestDir.Text + "\n Are you sure?";
            if (MessageBox.Show(sicursicur, "sicuro-sicuro?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
                return;
            }

            // Disabling the button matters because DoEvents in HandleProgressCopy can process
            // further clicks while the split runs.
            Cursor.Current = Cursors.WaitCursor;
            btnStart.Enabled = false;
            labelInfo.Refresh();
            Application.DoEvents();
            ClsSplitIm splitter = new ClsSplitIm();
            try {
                splitter.progressCopy += new ClsSplitIm.progress(this.HandleProgressCopy);
                // The combo holds ImageFormat objects themselves, so the selected item casts back
                // directly; loadCombos preselects Png.
                ImageFormat imf = ((ImageFormat)comboImageTypes.SelectedItem);
                // validateNumber returns 0 for unparsable text, and with a limit of 0 every image
                // is split.
                splitter.splitDirectory(txSourceDir.Text, txDestDir.Text, utils.validateNumber(txLimit.Text), imf, o);
                // Errors holds one line per failed file, with its exception message.
                if (splitter.ErrorCount != 0) {
                    sicursicur = "I had problems converting " + splitter.ErrorCount + " files...\n Do you want to see the list?";
                    if (MessageBox.Show(sicursicur, "ops :(", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                        FrmShowText frmShow = new FrmShowText();
                        frmShow.showText(splitter.Errors);
                        frmShow.ShowDialog();
                        frmShow.Dispose();
                        frmShow = null;
                    }
                }
            } catch (Exception ex) {
                // Catches failures outside the per-file handling, such as listing the source
                // folder.
                labelInfo.Text = ex.Message;
            }
            splitter = null;
            Cursor.Current = Cursors.Default;
            btnStart.Enabled = true;
        }

        /// <summary>
        /// Rewrites the field with the parsed value, so unparsable text shows as 0 and the user
        /// sees the limit that will be used.
        /// </summary>
        private void txLimit_LostFocus(object sender, EventArgs e) {
            txLimit.Text = utils.validateNumber(txLimit.Text).ToString();
        }

        /// <summary>
        /// The dialog result is not checked; the text takes whatever SelectedPath holds afterwards,
        /// without a trailing separator, which btnStart_Click adds.
        /// </summary>
        private void cmdSourceDirSel_Click(object sender, EventArgs e) {
            folderBrowserDialog1.SelectedPath = txSourceDir.Text;
            folderBrowserDialog1.ShowDialog();
            txSourceDir.Text = folderBrowserDialog1.SelectedPath;
        }

        private void cmdDestDirSel_Click(object sender, EventArgs e) {
            folderBrowserDialog1.SelectedPath = txDestDir.Text;
            folderBrowserDialog1.ShowDialog();
            txDestDir.Text = folderBrowserDialog1.SelectedPath;
        }

        private void frmMain_Load(object sender, EventArgs e) {
            loadCombos();
        }

        /// <summary>
        /// Png is added first and selected as the default; the combo shows each ImageFormat by its
        /// ToString name.
        /// </summary>
        private void loadCombos() {
            comboImageTypes.Items.Clear();
            ImageFormat imf = ImageFormat.Png;
            comboImageTypes.Items.Add(imf);
            comboImageTypes.SelectedItem = imf;
            imf = ImageFormat.Jpeg;
            comboImageTypes.Items.Add(imf);
            imf = ImageFormat.Gif;
            comboImageTypes.Items.Add(imf);
            imf = ImageFormat.Tiff;
            comboImageTypes.Items.Add(imf);
        }
    }
}

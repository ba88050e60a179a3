/*
 * Drives the main form without a user by reflection: control reads a private field by name, and
 * raise calls a private handler with a null sender and empty event args, so clicks and focus
 * changes can be fired directly. xUnit builds a new class instance for each test, so each test
 * gets a new form. Only the load test shows the form and closes it again.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WFSplitIM.Tests {
    /// <summary>
    /// Needs a display (Xvfb). Nothing here may reach a MessageBox or ShowDialog: it would hang.
    /// </summary>
    public class FrmMainTests {
        readonly frmMain form = new frmMain();

        /// <summary>
        /// A wrong name makes GetField return null, so the GetValue call throws and the test fails
        /// rather than reading the wrong control.
        /// </summary>
        T control<T>(string name) {
            return (T)typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        void raise(string handler) {
            typeof(frmMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void loadOffersTheFourFormatsWithPngChosen() {
            // Showing the form raises its Load event; the asserts below expect the four formats
            // and the PNG selection to be in place afterwards.
            form.Show();
            ComboBox combo = control<ComboBox>("comboImageTypes");
            Assert.Equal(new object[] { ImageFormat.Png, ImageFormat.Jpeg, ImageFormat.Gif, ImageFormat.Tiff }, combo.Items.Cast<object>());
            Assert.Equal(ImageFormat.Png, combo.SelectedItem);
            form.Close();
        }

        [Fact]
        public void startRefusesMissingOrSameFoldersAndWritesNothing() {
            // A new temp folder holding one empty p01.png; the folder named missing is never
            // created.
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string missing = Path.Combine(dir, "missing");
            File.WriteAllText(Path.Combine(dir, "p01.png"), "");
            TextBox txSourceDir = control<TextBox>("txSourceDir");
            TextBox txDestDir = control<TextBox>("txDestDir");
            Label labelInfo = control<Label>("labelInfo");

            txSourceDir.Text = missing;
            txDestDir.Text = dir;
            raise("btnStart_Click");
            Assert.Equal("Directory " + missing + " not found", labelInfo.Text);

            txSourceDir.Text = dir;
            txDestDir.Text = missing;
            raise("btnStart_Click");
            Assert.Equal("Directory " + missing + " not found", labelInfo.Text);

            // With both boxes on the same existing folder the handler gets past the existence
            // checks. The expected texts show it appends a trailing separator to both boxes, and
            // the single remaining entry shows nothing was written.
            txDestDir.Text = dir;
            raise("btnStart_Click");
            Assert.Equal("Please do not use the same dir as source and destination", labelInfo.Text);
            Assert.Equal(dir + Path.DirectorySeparatorChar, txSourceDir.Text);
            Assert.Equal(dir + Path.DirectorySeparatorChar, txDestDir.Text);
            Assert.Single(Directory.GetFileSystemEntries(dir));
        }

        [Fact]
        public void limitLosingFocusRewritesUnparseableTextAsZero() {
            TextBox txLimit = control<TextBox>("txLimit");
            txLimit.Text = "abc";
            // The form is never shown, so calling the handler stands in for a real focus change.
            raise("txLimit_LostFocus");
            Assert.Equal("0", txLimit.Text);
        }
    }
}

/*
 * Runs the directory splitter end to end on real PNG files. Each test gets a new temporary in/out
 * pair, two drawn pages and a listener that records every progress message, then calls
 * splitDirectory and inspects the files written. Output names are compared after sorting. Each
 * page is checked by its size and two corner pixels, which is enough because every half is filled
 * with one colour.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WFSplitIM.Tests {
    public class SplitTests {
        readonly string dirS;
        readonly string dirD;
        readonly List<string> messages = new List<string>();
        readonly ClsSplitIm splitter = new ClsSplitIm();

        public SplitTests() {
            // Folders end in the separator, as btnStart_Click passes them.
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            dirS = Directory.CreateDirectory(Path.Combine(root, "in")).FullName + Path.DirectorySeparatorChar;
            dirD = Directory.CreateDirectory(Path.Combine(root, "out")).FullName + Path.DirectorySeparatorChar;
            // A wide page, red on the left and blue on the right, whose half width is odd.
            drawPage("p01.png", 42, 20, Brushes.Red, Brushes.Blue);
            // A taller-than-wide page in a single colour, used to see whether a narrow page is
            // kept whole or split.
            drawPage("p02.png", 30, 40, Brushes.Green, Brushes.Green);
            splitter.progressCopy += (sender, e) => messages.Add(e.Message);
        }

        void drawPage(string name, int width, int height, Brush left, Brush right) {
            using (Bitmap page = new Bitmap(width, height)) {
                using (Graphics g = Graphics.FromImage(page)) {
                    g.FillRectangle(left, 0, 0, width / 2, height);
                    // Starting the right fill at width / 2 with width - width / 2 covers the full
                    // width even when it is odd: 42 gives 21 + 21.
                    g.FillRectangle(right, width / 2, 0, width - width / 2, height);
                }
                page.Save(dirS + name, ImageFormat.Png);
            }
        }

        string[] outputNames() {
            // Directory.GetFiles gives no set order, so the names are sorted before comparing them
            // with the expected arrays.
            string[] names = Directory.GetFiles(dirD);
            for (int i = 0; i < names.Length; i++) {
                names[i] = Path.GetFileName(names[i]);
            }
            System.Array.Sort(names);
            return names;
        }

        void assertPage(string name, int width, int height, Color color) {
            using (Bitmap b = new Bitmap(dirD + name)) {
                Assert.Equal(new Size(width, height), b.Size);
                // Top-left and bottom-right pixels both match only if the page holds one colour
                // from edge to edge.
                Assert.Equal(color.ToArgb(), b.GetPixel(0, 0).ToArgb());
                Assert.Equal(color.ToArgb(), b.GetPixel(width - 1, height - 1).ToArgb());
            }
        }

        [Fact]
        public void mangaSplitsWidePagesKeepsNarrowOnesAndLogsBrokenFiles() {
            // bad.png has an image extension but unreadable content and is expected as the one
            // error; notes.txt is expected to be skipped without being counted.
            File.WriteAllText(dirS + "bad.png", "not an image");
            File.WriteAllText(dirS + "notes.txt", "not an image file name");

            splitter.splitDirectory(dirS, dirD, 0.8, ImageFormat.Png, Orientation.manga);

            // In manga order the right (blue) half of p01 becomes a and the left (red) half
            // becomes b, each 21 by 20 from the 42-pixel width. The narrow p02 is copied whole as
            // b, and the last message counts the three files written.
            Assert.Equal(new[] { "p01a.png", "p01b.png", "p02b.png" }, outputNames());
            assertPage("p01a.png", 21, 20, Color.Blue);
            assertPage("p01b.png", 21, 20, Color.Red);
            assertPage("p02b.png", 30, 40, Color.Green);
            Assert.Equal(1, splitter.ErrorCount);
            Assert.Contains("bad.png", splitter.Errors);
            Assert.Equal("Done! 3 elaborated.", messages[messages.Count - 1]);
        }

        [Fact]
        public void comicsPutsTheLeftHalfAndTheWholeNarrowPageUnderA() {
            splitter.splitDirectory(dirS, dirD, 0.8, ImageFormat.Png, Orientation.comics);

            // Comics order reverses the halves, with the left half under a, and the whole narrow
            // page also goes under a.
            Assert.Equal(new[] { "p01a.png", "p01b.png", "p02a.png" }, outputNames());
            assertPage("p01a.png", 21, 20, Color.Red);
            assertPage("p01b.png", 21, 20, Color.Blue);
            Assert.Equal(0, splitter.ErrorCount);
        }

        [Fact]
        public void tiffOutputWritesTiffFiles() {
            splitter.splitDirectory(dirS, dirD, 0.8, ImageFormat.Tiff, Orientation.manga);

            // The .tiff extension is checked along with RawFormat, so the test confirms the actual
            // encoding and not just the file name.
            Assert.Equal(new[] { "p01a.tiff", "p01b.tiff", "p02b.tiff" }, outputNames());
            using (Image image = Image.FromFile(dirD + "p01a.tiff")) {
                Assert.Equal(ImageFormat.Tiff, image.RawFormat);
            }
        }

        [Fact]
        public void limitZeroFromUnparseableTextSplitsNarrowPagesToo() {
            // With the limit taken from unparseable text, the narrow 30-pixel page is also halved
            // into two 15 by 40 pages.
            splitter.splitDirectory(dirS, dirD, utils.validateNumber("abc"), ImageFormat.Png, Orientation.manga);

            Assert.Equal(new[] { "p01a.png", "p01b.png", "p02a.png", "p02b.png" }, outputNames());
            assertPage("p02a.png", 15, 40, Color.Green);
        }
    }
}

/*
 * Splits wide images from a folder into left and right halves, saving narrower ones whole, in a
 * chosen output format. splitDirectory filters files by extension, builds two output base names
 * per file from the orientation and passes them to splitAndSave, which compares width/height with
 * the limit and cuts with Crop. Progress goes out through progressCopy, and per-file failures are
 * collected in errorLog and errorCount, read back through Errors and ErrorCount after the run.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;

namespace WFSplitIM {
    internal class ClsSplitIm {
        /// <summary>
        /// splitDirectory resets errorCount but never clears this builder, so a reused instance
        /// keeps earlier lines.
        /// </summary>
        StringBuilder errorLog = new StringBuilder();
        int errorCount = 0;

        public delegate void progress(object sender, progressArgs e);
        /// <summary>
        /// Raised with no subscriber test, so a handler must be attached before splitDirectory
        /// runs.
        /// </summary>
        public event progress progressCopy;

        // public parms
        public string Errors {
            get { return errorLog.ToString(); }
        }

        public int ErrorCount {
            get { return errorCount; }
        }

        /// <summary>
        /// Copies a d.Width by d.Height window of s, starting at column sx of row 0, into d,
        /// through 24-bit RGB views of both bitmaps (3 bytes per pixel). No bounds are checked: sx
        /// + d.Width must not exceed s.Width, nor d.Height exceed s.Height.
        /// </summary>
        public static bool Crop(Bitmap s, Bitmap d, int sx) {
            // Lock Source Bitmap
            BitmapData s_data = s.LockBits(new Rectangle(0, 0, s.Width, s.Height),
              ImageLockMode.ReadWrite,
              PixelFormat.Format24bppRgb);

            // Lock Destination Bitmap
            BitmapData d_data = d.LockBits(new Rectangle(0, 0, d.Width, d.Height),
              ImageLockMode.ReadWrite,
              PixelFormat.Format24bppRgb);

            unsafe {
                // Define needed vars
                int si_stride = s_data.Stride;
                IntPtr si_scan = s_data.Scan0;

                int so_stride = d_data.Stride;
                IntPtr so_scan = d_data.Scan0;

                int xstart = sx * 3;

                byte* src = (byte*)si_scan.ToPointer();
                byte* dst = (byte*)so_scan.ToPointer();

                int so_offset = so_stride - (d.Width * 3);
                int si_offset = si_stride - (s.Width * 3);

                int w = d.Width * 3;

                // Move src to the xstart position
                src += xstart;

                // Copy bits from source to destination (cropped)
                for (int i = 0; i < d.Height; ++i) {
                    for (int j = 0; j < w; ++j) {
                        *dst = *src;
                        src++;
                        dst++;
                    }
                    // We need to move pointers by offset value
                    src += (si_offset + ((s.Width - d.Width) * 3));
                    dst += so_offset;
                }
            }
            // Unlock both bitmaps
            s.UnlockBits(s_data);
            d.UnlockBits(d_data);
            return true;
        }

        private static string imageFileExtension(ImageFormat imageFormat) {
            return imageNameExtensionToFileExtension(imageFormat.ToString());
        }

        /// <summary>
        /// Maps a format name or extension, case-insensitively, to the output extension
        /// ("jpeg"/"jpg" → ".jpg"); anything unlisted gives an empty string, which
        /// hasImageExtension reads as not an image.
        /// </summary>
        private static string imageNameExtensionToFileExtension(string nameExtension) {
            string res = "";
            switch (nameExtension.ToLower()) {
                case "bmp":
                case "bitmap":
                    res = ".bmp";
                    break;
                case "emf":
                    res = ".emf";
                    break;
                case "exif":
                    res = ".exif";
                    break;
                case "gif":
                    res = ".gif";
                    break;
                case "icon":
                case "ico":
                    res = ".ico";
                    break;
                case "jpeg":
                case "jpg":
                    res = ".jpg";
                    break;
                case "png":
                    res = ".png";
                    break;
                case "tiff":
                case "tif":
                    res = ".tiff";
                    break;
                default:
                    res = "";
                    break;
            }
            return res;
        }

        /// <summary>
        /// Uses the text after the last dot of the path: "page01.JPG" gives "JPG", mapped to
        /// ".jpg", so it counts.
        /// </summary>
        private static bool hasImageExtension(string fileName) {
            return (imageNameExtensionToFileExtension(getFileExtension(fileName)).Length!=0);
        }

        /// <summary>
        /// Reads top-level files only; dirD must end with the separator, as names are appended to
        /// it directly. The first pass counts images for the n/total progress text.
        /// </summary>
        internal void splitDirectory(string dirS, string dirD, double maxWidthHeightRatio, ImageFormat imageFormat, Orientation orientation) {
            int current = 0;
            int toConvert = 0;
            string[] files = Directory.GetFiles(dirS);
            errorCount = 0;
            foreach (string f in files) {
                if (hasImageExtension(f)) {
                    toConvert++;
                }
            }
            foreach (string source in files) {
                if (hasImageExtension(source)) {
                    progressCopy(this, new progressArgs("Computing file " + ++current + "/" + toConvert));
                    string sourceFileName = getFileName(source);
                    string destination = dirD + getFileName(cutExtension(sourceFileName));
                    string destinationParallel = destination;
                    // The "a" suffix always marks the page read first: comics gives it the left
                    // half, manga the right. A page saved whole takes destination, so it ends in
                    // "a" for comics and "b" for manga.
                    if (orientation == Orientation.comics) {
                        destination = destination + "a";
                        destinationParallel = destinationParallel + "b";
                    } else {
                        destination = destination + "b";
                        destinationParallel = destinationParallel + "a";
                    }
                    try {
                        splitAndSave(source, destination, destinationParallel, maxWidthHeightRatio, imageFormat);
                    } catch (Exception e) {
                        string errorCurrent = "Error while converting " + source + ": " + e.Message + "\r\n";
                        errorCount++;
                        errorLog.Append(errorCurrent);
                    }
                }
            }
            progressCopy(this, new progressArgs("Done! " + toConvert + " elaborated."));
        }

        private static string getFileName(string filepathAndName) {
            string[] strings = filepathAndName.Split(Path.DirectorySeparatorChar);
            return strings[strings.Length - 1];
        }

        private static string getFileExtension(string filepathAndName) {
            string[] strings = filepathAndName.Split('.');
            return strings[strings.Length - 1];
        }

        /// <summary>
        /// Rejoins all dot-separated parts but the last: "vol.1.jpg" gives "vol.1". With no dot the
        /// builder stays empty and Remove throws.
        /// </summary>
        private static string cutExtension(string filename) {
            StringBuilder sb = new StringBuilder();
            string[] strings = filename.Split('.');
            for (int i = 0; i < strings.Length - 1; i++) {
                sb.Append(strings[i] + ".");
            }
            sb.Remove(sb.Length - 1, 1);
            return sb.ToString();
        }
        /// <summary>
        /// Width/height below the limit saves the image whole under destImage1; otherwise the left
        /// half goes to destImage1 and the right half to destImage2. With limit 0.8, 1200x1600
        /// (0.75) stays whole and 2400x1600 (1.5) gives two 1200x1600 images.
        /// </summary>
        internal void splitAndSave(string sourceImage, string destImage1, string destImage2,double maxWidthHeightRatio, ImageFormat imageFormat) {
            byte[] img = File.ReadAllBytes(sourceImage);
            MemoryStream ms = new MemoryStream(img);
            Image buffer = Image.FromStream(ms);
            ms = null;
            if ((double)buffer.Width / buffer.Height < maxWidthHeightRatio) {
                string destImage = destImage1 + imageFileExtension(imageFormat);
                buffer.Save(destImage, imageFormat);
            } else {
                Bitmap source = new Bitmap(buffer);
                // Integer halving: for width 1001 both halves are 500 wide and column 1000 is not
                // copied.
                Bitmap bdest = new Bitmap(buffer.Width / 2, buffer.Height);
                Crop(source, bdest, 0);
                // Saved before the next Crop overwrites the shared bdest, so this order must stay.
                bdest.Save(destImage1 + imageFileExtension(imageFormat), imageFormat);
                Crop(source, bdest, (buffer.Width / 2));
                bdest.Save(destImage2 + imageFileExtension(imageFormat), imageFormat);
                source.Dispose();
                bdest.Dispose();
            }
            buffer.Dispose();
        }
    }
}

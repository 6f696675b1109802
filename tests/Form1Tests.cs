/*
 * Drives Form1 through its controls, found by name, as a user would: each test fills in fields,
 * clicks a button with PerformClick and then checks the files written to a temp output folder, the
 * status strip text or another open window. The constructor makes a fresh temp folder and points
 * XDG_CONFIG_HOME at it, and Dispose closes every open form and deletes that folder. Expected
 * sizes, bytes and colors come from sample.pdf and sample.jpg in the data folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PDFExtractor.Tests
{
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// The data folder sits next to the built test assembly, so the sample files must be copied
        /// there with the build.
        /// </summary>
        private static readonly string Data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own randomly named
        /// folder, removed again in Dispose.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string output;

        public Form1Tests()
        {
            output = Path.Combine(folder, "out");
            Directory.CreateDirectory(folder);
            // setting.xml goes under this folder, not the user's own.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
        }

        public void Dispose()
        {
            // ToList takes a copy first, because closing a form removes it from
            // Application.OpenForms while the loop would still be walking it; this also closes any
            // frmGhostscriptOutput window a test opened.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Close();
            }
            Directory.Delete(folder, true);
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // The true argument searches nested controls too, and Single throws when the name is
            // missing or found twice, so a renamed control fails the test right here.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Every extracting test starts here: the source PDF, the temp output folder, the base name
        /// img from which files such as img1.jpg and img_1.jpg are named, and cbCloseAfterExtract
        /// cleared.
        /// </summary>
        private Form1 ShowForm(string pdf)
        {
            Form1 form = new Form1();
            Find<TextBox>(form, "txtSourceFile").Text = pdf;
            Find<TextBox>(form, "txtOutputFolder").Text = output;
            Find<TextBox>(form, "txtOutputFile").Text = "img";
            Find<CheckBox>(form, "cbCloseAfterExtract").Checked = false;
            form.Show();
            return form;
        }

        private static string Status(Form form)
        {
            // The first item of statusStrip1 carries the message the tests compare, such as
            // "Processed 2 images".
            return Find<StatusStrip>(form, "statusStrip1").Items[0].Text;
        }

        [Fact]
        public void StartsWithItsTitleAndTheIconFromTheResx()
        {
            using (Form1 form = new Form1())
            {
                Assert.Equal("PDF Image Extractor", form.Text);
                // The placeholder icon is 16x16 and wholly transparent.
                Assert.Equal(new Size(16, 16), form.Icon.Size);
                Assert.Equal(0, form.Icon.ToBitmap().GetPixel(8, 8).A);
            }
        }

        [Fact]
        public void ExtractIndividualSavesTheImagesOverTheLimits()
        {
            Form1 form = ShowForm(Path.Combine(Data, "sample.pdf"));
            // The asserts follow the click directly, so they rely on the extraction having
            // finished inside the click.
            Find<Button>(form, "btnExtractIndividual").PerformClick();

            // The JPEG must match sample.jpg byte for byte, so it has to be saved as stored, not
            // re-encoded; the PNG is decoded and checked by its size and one pixel.
            Assert.Equal(File.ReadAllBytes(Path.Combine(Data, "sample.jpg")), File.ReadAllBytes(Path.Combine(output, "img1.jpg")));
            using (Bitmap png = new Bitmap(Path.Combine(output, "img2.png")))
            {
                Assert.Equal(new Size(100, 80), png.Size);
                Assert.Equal(Color.FromArgb(127, 127, 182), png.GetPixel(50, 40));
            }
            // The 20x20 image is under 50 px and the flat 60x60 image under 1000 bytes.
            Assert.Equal(2, Directory.GetFiles(output).Length);
            Assert.Equal("Processed 2 images", Status(form));
        }

        [Fact]
        public void ImagesAtTheLimitsAreSaved()
        {
            Form1 form = ShowForm(Path.Combine(Data, "sample.pdf"));
            // With a minimum of 20 px and 0 KB, the two images skipped above pass as well, so a
            // side equal to the minimum counts as large enough.
            Find<NumericUpDown>(form, "numMinSize").Value = 20;
            Find<NumericUpDown>(form, "numMinKb").Value = 0;
            Find<Button>(form, "btnExtractIndividual").PerformClick();

            // The two extra images come out as img3 and img4, after the two kept in the test
            // above.
            using (Bitmap small = new Bitmap(Path.Combine(output, "img3.png")))
            using (Bitmap flat = new Bitmap(Path.Combine(output, "img4.png")))
            {
                Assert.Equal(new Size(20, 20), small.Size);
                Assert.Equal(Color.FromArgb(6, 6, 6), small.GetPixel(1, 0));
                Assert.Equal(new Size(60, 60), flat.Size);
            }
            Assert.Equal("Processed 4 images", Status(form));
        }

        [Fact]
        public void ExtractFullPageRendersEachPageAtTheDpi()
        {
            Form1 form = ShowForm(Path.Combine(Data, "sample.pdf"));
            // At 36 dpi, a 612x792-point page gives 612*36/72 = 306 by 792*36/72 = 396 pixels.
            Find<NumericUpDown>(form, "numDpi").Value = 36;
            Find<Button>(form, "btnExtractFullPage").PerformClick();

            // A page is 612x792 points, 1/72 inch each.
            foreach (string page in new[] { "img_1.jpg", "img_2.jpg" })
            {
                using (Bitmap jpg = new Bitmap(Path.Combine(output, page)))
                {
                    Assert.Equal(new Size(306, 396), jpg.Size);
                }
            }
            // Full-page output puts an underscore before the page number and ends with a different
            // status message than per-image extraction.
            Assert.Equal("Completed Processing.", Status(form));
        }

        [Fact]
        public void GhostscriptErrorsShowInTheirOwnWindow()
        {
            // A plain text file with a .pdf name makes Ghostscript fail, and its output is
            // expected in its own window.
            string notPdf = Path.Combine(folder, "text.pdf");
            File.WriteAllText(notPdf, "not a PDF");
            Form1 form = ShowForm(notPdf);
            Find<Button>(form, "btnExtractFullPage").PerformClick();

            // Single requires exactly one such window to be open; Dispose closes it afterwards.
            Form window = Application.OpenForms.OfType<frmGhostscriptOutput>().Single();
            Assert.Contains("Unrecoverable error", Find<TextBox>(window, "txtOutput").Text);
        }

        [Fact]
        public void SettingsWrittenOnCloseComeBackOnTheNextStart()
        {
            // An empty source is enough here, since only the settings controls are changed before
            // Close saves them.
            Form1 form = ShowForm("");
            Find<NumericUpDown>(form, "numMinSize").Value = 70;
            Find<NumericUpDown>(form, "numMinKb").Value = 500;
            Find<NumericUpDown>(form, "numQuality").Value = 90;
            Find<NumericUpDown>(form, "numDpi").Value = 150;
            Find<CheckBox>(form, "cbOpenFolder").Checked = true;
            form.Close();

            // A fresh Form1 reads the values back from the settings file, which lies under the
            // test folder set in the constructor.
            using (Form1 next = new Form1())
            {
                Assert.Equal(70, Find<NumericUpDown>(next, "numMinSize").Value);
                Assert.Equal(500, Find<NumericUpDown>(next, "numMinKb").Value);
                Assert.Equal(90, Find<NumericUpDown>(next, "numQuality").Value);
                Assert.Equal(150, Find<NumericUpDown>(next, "numDpi").Value);
                Assert.True(Find<CheckBox>(next, "cbOpenFolder").Checked);
                // ShowForm cleared this box, so it was saved as false too.
                Assert.False(Find<CheckBox>(next, "cbCloseAfterExtract").Checked);
            }
        }
    }
}

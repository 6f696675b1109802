/*
 * Loads saved settings when constructed, saves them when the form closes, and extracts images from
 * a chosen PDF in one of two ways. Individual extraction walks iTextSharp's cross-reference table
 * and writes out each image stream that passes two size thresholds. Full-page extraction runs
 * Ghostscript as a child process to render every page to a JPEG. The fields openFileFolder,
 * saveFileFolder and lastExtractedfile carry state between the browse handlers, the extraction
 * methods and the settings writer. Both extract buttons read the text boxes, fall back to the
 * PDF's base name, validate, then extract.
 */
using iTextSharp.text.pdf;
using iTextSharp.text.exceptions;
using iTextSharp.text.pdf.parser;

using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Runtime.InteropServices;



namespace PDFExtractor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Folder of the last chosen PDF; it becomes the open dialog's starting folder on the next
        /// run.
        /// </summary>
        private string openFileFolder;
        /// <summary>
        /// Last chosen output folder; it refills the output box and the folder dialog on the next
        /// run.
        /// </summary>
        private string saveFileFolder;
        /// <summary>
        /// Set only after a successful full-page extraction, as the output folder plus base name,
        /// and saved with the other settings.
        /// </summary>
        private string lastExtractedfile;
        /// <summary>
        /// Settings live in setting.xml inside this per-user folder, e.g.
        /// %APPDATA%\PdfExtractor\setting.xml.
        /// </summary>
        private string applicationDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\PdfExtractor";

        public Form1()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it assigns values to controls that must
            // already exist.
            readXmlSettings();
        }

        /// <summary>
        /// Reads the flat list of child elements under Paths that writeXmlSettings produces and
        /// applies each known one to a field or control. Unknown names are skipped. If the file is
        /// missing, the designer defaults stay.
        /// </summary>
        private void readXmlSettings()
        {

            if (!File.Exists(applicationDataFolder + "\\setting.xml"))
            {
                return;
            }
            try
            {
                XmlReader reader = XmlReader.Create(applicationDataFolder + "\\setting.xml");
                try
                {
                    // The first Read consumes the XML declaration that writeXmlSettings writes.
                    reader.Read();
                    while (reader.Read())
                    {
                        if (reader.Name == "Paths")
                        {
                            // Walks the children of Paths until the first end element, which is
                            // </Paths>, since every child is read whole by ReadElementContent.
                            while (reader.NodeType != XmlNodeType.EndElement)
                            {
                                reader.Read();
                                if (reader.Name == "openFileFolder")
                                {
                                    openFileFolder = reader.ReadElementContentAsString();
                                }
                                else if (reader.Name == "saveFileFolder")
                                {
                                    saveFileFolder = reader.ReadElementContentAsString();
                                }
                                else if (reader.Name == "lastExtractedFile")
                                {
                                    lastExtractedfile = reader.ReadElementContentAsString();
                                }
                                else if (reader.Name == "minSize")
                                {
                                    // A value outside the control's Minimum or Maximum throws. The
                                    // catch then shows it, and neither the settings after it nor
                                    // the dialog folders below are applied.
                                    numMinSize.Value = reader.ReadElementContentAsInt();
                                }
                                else if (reader.Name == "minKb")
                                {
                                    numMinKb.Value = reader.ReadElementContentAsInt();
                                }
                                else if (reader.Name == "quality")
                                {
                                    numQuality.Value = reader.ReadElementContentAsInt();
                                }
                                else if (reader.Name == "dpi")
                                {
                                    numDpi.Value = reader.ReadElementContentAsInt();
                                }
                                else if (reader.Name == "showExtractFolder")
                                {
                                    cbOpenFolder.Checked = reader.ReadElementContentAsBoolean();
                                }
                                else if (reader.Name == "closeAfterExtract")
                                {
                                    cbCloseAfterExtract.Checked = reader.ReadElementContentAsBoolean();
                                }
                            }
                            // Moves past </Paths> so the outer loop goes on from the next node.
                            reader.Read();
                        }
                    }
                }
                finally
                {
                    reader.Close();
                }
                // The dialogs are set only after the reader is closed, from whatever the loop
                // found.
                if (openFileFolder != null)
                {
                    openFileDialog.InitialDirectory = openFileFolder;

                }
                if (saveFileFolder != null)
                {
                    folderBrowserDialog.SelectedPath = saveFileFolder;
                    txtOutputFolder.Text = saveFileFolder;
                }
            }

            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Writes every setting on each close, overwriting the previous file. The folder is created
        /// first on the first run.
        /// </summary>
        private void writeXmlSettings()
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            try
            {
                if (!Directory.Exists(applicationDataFolder))
                {
                    Directory.CreateDirectory(applicationDataFolder);

                }
                XmlWriter writer = XmlWriter.Create(applicationDataFolder + "\\setting.xml", settings);
                try
                {
                    writer.WriteStartDocument();
                    writer.WriteStartElement("Paths");
                    // A null folder is written as an empty element, which is read back as an empty
                    // string rather than null.
                    writer.WriteElementString("openFileFolder", openFileFolder);
                    writer.WriteElementString("saveFileFolder", saveFileFolder);
                    if (lastExtractedfile != null)
                    {
                        writer.WriteElementString("lastExtractedFile", lastExtractedfile);
                    }
                    writer.WriteElementString("minSize", numMinSize.Value.ToString());
                    writer.WriteElementString("minKb", numMinKb.Value.ToString());
                    writer.WriteElementString("quality", numQuality.Value.ToString());
                    writer.WriteElementString("dpi", numDpi.Value.ToString());
                    // Lower-cased because the XML boolean reader accepts "true" and "false" but
                    // not .NET's "True" and "False".
                    writer.WriteElementString("showExtractFolder", cbOpenFolder.Checked.ToString().ToLower());
                    writer.WriteElementString("closeAfterExtract", cbCloseAfterExtract.Checked.ToString().ToLower());
                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                }
                finally
                {
                    writer.Close();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens Explorer on the output folder only when the user ticked the option. The path is
        /// quoted so a folder with spaces arrives as one argument.
        /// </summary>
        public void ShowOutputFolder()
        {
            if (cbOpenFolder.Checked)
            {
                System.Diagnostics.Process.Start("explorer.exe", "\"" + txtOutputFolder.Text + "\"");
            }
        }

         private void btnCloseApp_Click(object sender, EventArgs e)
        {
            // Application.Exit still raises FormClosing, so settings are saved on this path too.
            Application.Exit();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            writeXmlSettings();
        }

        private void btnFileBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtSourceFile.Text = openFileDialog.FileName;
                // Recorded for the settings file. The output name defaults to the PDF's base name,
                // e.g. C:\docs\report.pdf gives "report".
                openFileFolder = Path.GetDirectoryName(txtSourceFile.Text);
                txtOutputFile.Text = Path.GetFileNameWithoutExtension(txtSourceFile.Text);
            }

        }

        private void btnFolderBrowse_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                txtOutputFolder.Text = folderBrowserDialog.SelectedPath;
                saveFileFolder = txtOutputFolder.Text;
            }
        }

        /// <summary>
        /// Saves embedded image streams that meet both thresholds as separate files, numbered in
        /// the order met. If reading fails, it offers to switch to full-page extraction.
        /// </summary>
        public void ExtractIndividualImages(string sourceFileName, string sourcePDF, string destFolder)
        {

            bool extracted = false;
            int count = 0;
                
                // Checked again here because this public method can be called without the button
                // handler.
                if (!validateFolders(sourceFileName, sourcePDF, destFolder))
                {
                    return;
                }
                PdfReader reader = null;
                try
                {

                    reader = new PdfReader(sourcePDF);

                    // Each cross-reference number from 0 to XrefSize-1 is tried; free or missing
                    // entries return null and are skipped.
                    int max = reader.XrefSize;
                    FileStream fs = null;

                    // show user images are being processed
                    toolStripStatusLabel1.Text = "Processing";
                    // Refresh repaints the status strip at once, since the loop below blocks the
                    // UI thread.
                    statusStrip1.Refresh();

                    // loop through xRef obects. Get the xRef objects that are images
                    for (int i = 0; i < max; i++)
                    {


                        PdfObject pdfobj = reader.GetPdfObject(i);
                        if (pdfobj != null && pdfobj.IsStream())
                        {
                            //cast to pdfstream object so we can operate on it
                            PRStream pdfStream = (PRStream)pdfobj;

                            // check if the xref object is an image
                            PdfObject subType = pdfStream.Get(PdfName.SUBTYPE);

                            // Only streams whose /Subtype is /Image are considered; other streams
                            // such as fonts or page content are ignored.
                            if (subType != null && subType.ToString().Equals(PdfName.IMAGE.ToString()))
                            {
                                //valid image get its width and height and check that it meets minimum size

                                int width = int.Parse(pdfStream.Get(PdfName.WIDTH).ToString());
                                int height = int.Parse(pdfStream.Get(PdfName.HEIGHT).ToString());
                                // Both sides must reach the minimum, e.g. with 50 an image of
                                // 40x300 is skipped.
                                if (width >= numMinSize.Value & height >= numMinSize.Value)
                                {
                                    // valid image get the pdfimageobject object from the pdfstream
                                    PdfImageObject pdfimg = new PdfImageObject(pdfStream);


                                    // GetImageAsBytes returns the image in the file format that
                                    // GetFileType names below, which sets the saved extension.
                                    byte[] img = pdfimg.GetImageAsBytes();


                                    // valif image get its bytes and check minimum sixe 
                                    if (img != null && img.Length > numMinKb.Value)
                                    {

                                        // Incremented only for saved images, so the names run
                                        // without gaps, e.g. report1.jpg, report2.png.
                                        count++;
                                        // save the file to the output folder using the base filename (without extension) as the basename and 
                                        // count as the filename suffix. Get the file extension from PdfImageObject
                                        fs = new FileStream(destFolder + "\\" + sourceFileName + count + "." + pdfimg.GetFileType(), FileMode.Create);
                                        // FileMode.Create overwrites any file of the same name
                                        // from an earlier run.
                                        try
                                        {
                                            fs.Write(img, 0, img.Length);
                                            fs.Flush();
                                        }
                                        finally
                                        {
                                            fs.Close();
                                        }
                                        // The byte count is compared directly with the numMinKb
                                        // value, e.g. with 1000 a 1000-byte image is skipped and a
                                        // 1001-byte one saved.
                                        extracted = true;
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    toolStripStatusLabel1.Text = "";
                    statusStrip1.Refresh();
                    // Files written before the error stay on disk. Choosing Yes re-renders the
                    // whole document with Ghostscript.
                    if (MessageBox.Show(e.Message + '\r' + '\r' + " Error reading the PDF document. Would you like to try to extract images using the full page option ?", "Error", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                    {
                        ExtractFullPage(sourceFileName, sourcePDF, destFolder);
                    }

                }
                finally
                {
                    if (reader != null)
                    {
                        reader.Close();
                    }
                }
                // Runs after an error as well, so the count reflects the images saved before it.
                toolStripStatusLabel1.Text = "Processed " + count + " images";
                statusStrip1.Refresh();
                if (extracted)
                {
                    ShowOutputFolder();
                }
         }
        /// <summary>
        /// Renders each page to a JPEG with Ghostscript and returns true once the process has
        /// exited. Ghostscript's own errors do not change the result; its stderr text is shown in a
        /// separate form.
        /// </summary>
        public bool ExtractFullPage(string sourceFileName, string sourcePDF, string destFolder)
        {


            bool extracted = false;
            string theErr = "";
            // E.g. dpi 200 and quality 75 give "-r200x200 -dJPEGQ=75 ".
            string gsSwitches = "-r" + numDpi.Value.ToString() + "x" + numDpi.Value.ToString()
                     + " -dJPEGQ=" + numQuality.Value.ToString() + " ";
            
            try
            {
                toolStripStatusLabel1.Text = "Processing... Please Wait.";
                statusStrip1.Refresh();

                // gs arguments
                string theCommand = "-sDEVICE=jpeg -o\"" + destFolder.Replace("\"", "") + "\\" + sourceFileName.Replace("\"", "") + "_%d.jpg\" " + gsSwitches + "\"" + sourcePDF.Replace("\"", "") + "\"";

                System.Diagnostics.Process gsProc = new System.Diagnostics.Process();
                gsProc.StartInfo.UseShellExecute = false;
                gsProc.StartInfo.RedirectStandardError = true;
                // Started without the shell, so gswin32.exe must be found by Windows' normal
                // executable search, such as the PATH.
                gsProc.StartInfo.FileName = "gswin32.exe";
                gsProc.StartInfo.Arguments = theCommand;
                gsProc.StartInfo.CreateNoWindow = true;
                gsProc.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;

                gsProc.Start();

                // stderr is drained before waiting, because waiting first can hang once
                // Ghostscript fills the pipe buffer.
                theErr = gsProc.StandardError.ReadToEnd();

                gsProc.WaitForExit();

                extracted = true;

            }

            catch (Exception e)
            {
                toolStripStatusLabel1.Text = "";
                statusStrip1.Refresh();
                MessageBox.Show(e.Message);
            }

            toolStripStatusLabel1.Text = "Completed Processing.";
            statusStrip1.Refresh();
            // Any stderr text is shown in its own window, even when the run counts as successful.
            if (theErr != "")
            {
                frmGhostscriptOutput theOutputFrm = new frmGhostscriptOutput(theErr);
                theOutputFrm.Show();

            }
            if (extracted)
            {
                ShowOutputFolder();
                // Only the folder and base name are kept, not a page file name.
                lastExtractedfile = destFolder + "\\" + sourceFileName;
                return true;
            }
            else
            {
                return false;
            }


        }

        /// <summary>
        /// An empty PDF or folder shows a message and opens the matching browse dialog, but still
        /// returns false, so the user must press extract again. A missing folder is created.
        /// </summary>
        private bool validateFolders(string sourceFileName, string sourcePDF, string destFolder)
        {
            if (sourcePDF == "")
            {
                MessageBox.Show("You need to select a PDF to extract the images from");
                btnFileBrowse_Click(this, null);
                return false;
            }

            if (destFolder == "")
            {
                MessageBox.Show("You need to select a destination folder to save  the images to");
                btnFolderBrowse_Click(this, null);
                return false;
            }

            if (!Directory.Exists(destFolder))
            {
                Directory.CreateDirectory(destFolder);
            }
            return true;
        }

        private void btnExtractFullPage_Click(object sender, EventArgs e)
        {
           string sourceFileName;
           string sourcePDF;
           string destFolder;
            
           sourcePDF = txtSourceFile.Text.Trim();
           // A blank output name falls back to the PDF's base name. If the PDF is blank too, the
           // name stays empty and validation stops.
           sourceFileName=txtOutputFile.Text.Trim();
            destFolder = txtOutputFolder.Text.Trim();
              if (sourceFileName == "")
            {
                sourceFileName = Path.GetFileNameWithoutExtension(sourcePDF);
            }
              if (!validateFolders(sourceFileName, sourcePDF, destFolder))
              {
                  return;
              }

              // The app exits only after a successful full-page run with the close option ticked.
              // Individual extraction never exits.
              if (ExtractFullPage(sourceFileName, sourcePDF, destFolder))
              {
                  if (cbCloseAfterExtract.Checked)
                  {
                      Application.Exit();
                  }
              }


        }

        private void btnExtractIndividual_Click(object sender, EventArgs e)
        {


            string sourceFileName;
            string sourcePDF;
            string destFolder;

            sourcePDF = txtSourceFile.Text.Trim();
            sourceFileName = txtOutputFile.Text.Trim();
            destFolder = txtOutputFolder.Text.Trim();
            if (sourceFileName == "")
            {
                sourceFileName = Path.GetFileNameWithoutExtension(sourcePDF);
            }
            if (!validateFolders(sourceFileName, sourcePDF, destFolder))
            {
                return;
            }

            // Unlike the full-page path, this neither returns a result nor closes the app.
            ExtractIndividualImages(sourceFileName, sourcePDF, destFolder);
           
           
        }

      
       

       
      
    }
}

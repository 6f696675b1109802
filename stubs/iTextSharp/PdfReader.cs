// Stands in for iTextSharp 5's PdfReader: reads the PDF through iTextSharp.LGPLv2.Core.
extern alias Port;

using System.IO;
using iTextSharp.text.exceptions;

namespace iTextSharp.text.pdf
{
    public class PdfReader
    {
        private readonly Port::iTextSharp.text.pdf.PdfReader reader;

        public PdfReader(string filename)
        {
            try
            {
                reader = new Port::iTextSharp.text.pdf.PdfReader(filename);
            }
            catch (IOException e) when (File.Exists(filename))
            {
                throw new InvalidPdfException(e.Message);
            }
        }

        public int XrefSize
        {
            get { return reader.XrefSize; }
        }

        public PdfObject GetPdfObject(int idx)
        {
            return PdfObject.Wrap(reader.GetPdfObject(idx));
        }

        public void Close()
        {
            reader.Close();
        }
    }
}

// Stands in for iTextSharp 5's InvalidPdfException: PdfReader throws it for a file that is not a PDF.
using System.IO;

namespace iTextSharp.text.exceptions
{
    public class InvalidPdfException : IOException
    {
        public InvalidPdfException(string message) : base(message)
        {
        }
    }
}

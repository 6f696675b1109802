// Stands in for iTextSharp 5's PdfObject, PdfDictionary, PRStream and PdfName: each wraps the
// object that iTextSharp.LGPLv2.Core read.
extern alias Port;

namespace iTextSharp.text.pdf
{
    public class PdfObject
    {
        internal readonly Port::iTextSharp.text.pdf.PdfObject Inner;

        internal PdfObject(Port::iTextSharp.text.pdf.PdfObject inner)
        {
            Inner = inner;
        }

        internal static PdfObject Wrap(Port::iTextSharp.text.pdf.PdfObject inner)
        {
            if (inner == null)
            {
                return null;
            }
            // Only streams get their own subclass here; a dictionary, name or number comes back as
            // a plain PdfObject, whereas iTextSharp returns its own type such as PdfDictionary or
            // PdfName.
            if (inner is Port::iTextSharp.text.pdf.PrStream)
            {
                return new PRStream(inner);
            }
            return new PdfObject(inner);
        }

        public bool IsStream()
        {
            return Inner.IsStream();
        }

        public override string ToString()
        {
            return Inner.ToString();
        }
    }

    public class PdfDictionary : PdfObject
    {
        internal PdfDictionary(Port::iTextSharp.text.pdf.PdfObject inner) : base(inner)
        {
        }

        public PdfObject Get(PdfName key)
        {
            return Wrap(((Port::iTextSharp.text.pdf.PdfDictionary)Inner).Get((Port::iTextSharp.text.pdf.PdfName)key.Inner));
        }
    }

    public class PRStream : PdfDictionary
    {
        internal PRStream(Port::iTextSharp.text.pdf.PdfObject inner) : base(inner)
        {
        }
    }

    public class PdfName : PdfObject
    {
        public static readonly PdfName SUBTYPE = new PdfName(Port::iTextSharp.text.pdf.PdfName.Subtype);
        public static readonly PdfName IMAGE = new PdfName(Port::iTextSharp.text.pdf.PdfName.Image);
        public static readonly PdfName WIDTH = new PdfName(Port::iTextSharp.text.pdf.PdfName.Width);
        public static readonly PdfName HEIGHT = new PdfName(Port::iTextSharp.text.pdf.PdfName.Height);

        private PdfName(Port::iTextSharp.text.pdf.PdfName inner) : base(inner)
        {
        }
    }
}

// Stands in for iTextSharp 5's PdfImageObject: a JPEG (DCTDecode) or JPEG 2000 (JPXDecode) image
// keeps its bytes; any other image that iTextSharp.LGPLv2.Core decodes, in DeviceGray or DeviceRGB,
// is written as a PNG file.
extern alias Port;

using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using PortName = Port::iTextSharp.text.pdf.PdfName;
using PortReader = Port::iTextSharp.text.pdf.PdfReader;
using PortStream = Port::iTextSharp.text.pdf.PrStream;

namespace iTextSharp.text.pdf.parser
{
    public class PdfImageObject
    {
        private readonly byte[] imageBytes;
        private readonly string fileType;

        public PdfImageObject(PRStream stream)
        {
            PortStream s = (PortStream)stream.Inner;
            string filter = Value(s, PortName.Filter);
            if (filter == "/DCTDecode" || filter == "/JPXDecode")
            {
                imageBytes = PortReader.GetStreamBytesRaw(s);
                fileType = filter == "/DCTDecode" ? "jpg" : "jp2";
                return;
            }
            // The port throws for a filter that it cannot decode, and names it.
            byte[] samples = PortReader.GetStreamBytes(s);
            string colorSpace = Value(s, PortName.Colorspace);
            string bits = Value(s, PortName.Bitspercomponent);
            // PNG takes gray samples of 1, 2, 4, 8 or 16 bits and RGB samples of 8 or 16 bits,
            // packed in rows as PDF packs them.
            bool gray = colorSpace == "/DeviceGray" && (bits == "1" || bits == "2" || bits == "4" || bits == "8" || bits == "16");
            bool rgb = colorSpace == "/DeviceRGB" && (bits == "8" || bits == "16");
            // iTextSharp's own class also writes Indexed and ICCBased images as PNG and CMYK ones
            // as TIFF; this stub throws for any of them instead.
            if (!gray && !rgb)
            {
                throw new NotSupportedException("Images in the color space " + colorSpace + " with " + bits + " bits per component are not supported.");
            }
            imageBytes = Png(int.Parse(Value(s, PortName.Width)), int.Parse(Value(s, PortName.Height)), byte.Parse(bits), gray ? 1 : 3, samples);
            fileType = "png";
        }

        public byte[] GetImageAsBytes()
        {
            return imageBytes;
        }

        public string GetFileType()
        {
            return fileType;
        }

        private static string Value(PortStream s, PortName key)
        {
            object value = s.Get(key);
            return value == null ? "none" : value.ToString();
        }

        private static byte[] Png(int width, int height, byte bits, int channels, byte[] samples)
        {
            int rowLength = (width * channels * bits + 7) / 8;
            // Each row is stored behind filter type 0 (none).
            byte[] rows = new byte[height * (rowLength + 1)];
            for (int y = 0; y < height; y++)
            {
                Array.Copy(samples, y * rowLength, rows, y * (rowLength + 1) + 1, rowLength);
            }
            MemoryStream zlib = new MemoryStream();
            zlib.WriteByte(0x78);
            zlib.WriteByte(0x01);
            using (DeflateStream deflate = new DeflateStream(zlib, CompressionMode.Compress, true))
            {
                deflate.Write(rows, 0, rows.Length);
            }
            uint a = 1, b = 0;
            foreach (byte r in rows)
            {
                a = (a + r) % 65521;
                b = (b + a) % 65521;
            }
            WriteInt(zlib, (b << 16) | a);

            MemoryStream png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
            MemoryStream header = new MemoryStream();
            WriteInt(header, (uint)width);
            WriteInt(header, (uint)height);
            header.Write(new byte[] { bits, (byte)(channels == 1 ? 0 : 2), 0, 0, 0 }, 0, 5);
            WriteChunk(png, "IHDR", header.ToArray());
            WriteChunk(png, "IDAT", zlib.ToArray());
            WriteChunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        private static void WriteChunk(MemoryStream png, string type, byte[] data)
        {
            byte[] typeAndData = new byte[4 + data.Length];
            Encoding.ASCII.GetBytes(type, 0, 4, typeAndData, 0);
            data.CopyTo(typeAndData, 4);
            uint crc = 0xFFFFFFFF;
            foreach (byte d in typeAndData)
            {
                crc ^= d;
                for (int k = 0; k < 8; k++)
                {
                    crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
                }
            }
            WriteInt(png, (uint)data.Length);
            png.Write(typeAndData, 0, typeAndData.Length);
            WriteInt(png, ~crc);
        }

        private static void WriteInt(MemoryStream stream, uint value)
        {
            stream.Write(new byte[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value }, 0, 4);
        }
    }
}

// Stand-in for PrintCE, the PDF and printer library of Windows CE (PrintCE.dll and its wrapper class
// PrintCENET.PrintCE). Plain: a job is a run of text lines in a fixed-pitch font, barcodes and images
// on A4 pages, written to a PDF file through PDFsharp (barcodes encoded by ZXing.Net), or, for a
// network printer, the printed text sent as plain lines to the printer's TCP address "IP:port".
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using ZXing;
using ZXing.Common;

namespace PrintCENET
{
    /// <summary>
    /// One print job: StartDoc (a PDF file) or StartNetDoc (a network printer), the drawing calls,
    /// then EndDoc, which writes the file or sends the text. Lines run down from the top margin in
    /// the current font; a full page, or a page break asked with NewPage before more is drawn,
    /// starts the next page. Widths and sizes are in points (1/72 inch), margins in millimetres.
    /// </summary>
    public class PrintCE
    {
        private const double PointsPerMillimetre = 72.0 / 25.4;
        private const double A4Width = 595.0;
        private const double A4Height = 842.0;
        private const double LineSpacing = 1.2;
        private const double BarcodeHeight = 40.0;

        /// <summary>
        /// Width of one character of the fixed-pitch font, as a part of the font size, for a job
        /// that has no PDF page to measure on.
        /// </summary>
        private const double CharacterWidth = 0.6;

        private PdfDocument pDocument;
        private PdfPage pPage;
        private XGraphics pGraphics;
        private string pFileName;

        private StringBuilder pText;
        private string pAddress;

        private double pY;
        private bool pPageBreak;

        static PrintCE()
        {
            if (GlobalFontSettings.FontResolver == null)
            {
                GlobalFontSettings.FontResolver = new FixedPitchFontResolver();
            }
        }

        public PrintCE()
        {
            FontSize = 12.0;
            Portrait = true;
        }

        /// <summary>Font size in points.</summary>
        public double FontSize { get; set; }

        public bool FontBold { get; set; }

        public bool FontItalic { get; set; }

        public bool FontUnderline { get; set; }

        /// <summary>False: the page is turned (landscape).</summary>
        public bool Portrait { get; set; }

        public double LeftMargin { get; set; }

        public double TopMargin { get; set; }

        public double RightMargin { get; set; }

        public double BottomMargin { get; set; }

        /// <summary>
        /// Width between the left and right margins, in points.
        /// </summary>
        public double PageWidth
        {
            get { return PaperWidth - (LeftMargin + RightMargin) * PointsPerMillimetre; }
        }

        /// <summary>
        /// Width of the text in the current font, in points.
        /// </summary>
        public double GetTextWidth(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return 0;
            }
            if (pGraphics != null)
            {
                return pGraphics.MeasureString(text, CurrentFont()).Width;
            }
            return text.Length * FontSize * CharacterWidth;
        }

        /// <summary>
        /// Starts a job written to the PDF file fileName by EndDoc.
        /// </summary>
        public void StartDoc(string fileName)
        {
            pFileName = fileName;
            pDocument = new PdfDocument();
            AddPage();
        }

        /// <summary>
        /// Starts a job sent by EndDoc to the network printer at address ("IP:port").
        /// </summary>
        public void StartNetDoc(string address)
        {
            pAddress = address;
            pText = new StringBuilder();
        }

        /// <summary>
        /// Prints one line of text at the left margin and moves to the next line.
        /// </summary>
        public void DrawText(string text)
        {
            if (pText != null)
            {
                BreakNetPage();
                pText.Append(text).Append("\r\n");
                return;
            }
            double height = FontSize * LineSpacing;
            MakeRoom(height);
            if (!string.IsNullOrEmpty(text))
            {
                pGraphics.DrawString(text, CurrentFont(), XBrushes.Black, LeftMargin * PointsPerMillimetre, pY, XStringFormats.TopLeft);
            }
            pY += height;
        }

        /// <summary>
        /// Prints a barcode of the ZXing symbology named by format (EAN_13, CODE_128...) with its
        /// data printed under it; a network printer gets the data as a line. Data the symbology
        /// cannot encode throws ArgumentException.
        /// </summary>
        public void DrawBarcode(string format, string data)
        {
            if (pText != null)
            {
                DrawText(data);
                return;
            }
            BarcodeWriterGeneric writer = new BarcodeWriterGeneric();
            writer.Format = (BarcodeFormat)Enum.Parse(typeof(BarcodeFormat), format, true);
            writer.Options = new EncodingOptions { Height = 1 };
            BitMatrix matrix = writer.Encode(data);

            MakeRoom(BarcodeHeight);
            double x = LeftMargin * PointsPerMillimetre;
            // A one-dimensional code is one row of modules (with its quiet zones), each one point
            // wide; a run of set modules is one bar.
            int start = -1;
            for (int i = 0; i <= matrix.Width; i++)
            {
                bool set = i < matrix.Width && matrix[i, 0];
                if (set && start < 0)
                {
                    start = i;
                }
                else if (!set && start >= 0)
                {
                    pGraphics.DrawRectangle(XBrushes.Black, x + start, pY, i - start, BarcodeHeight);
                    start = -1;
                }
            }
            pY += BarcodeHeight;
            DrawText(data);
        }

        /// <summary>
        /// Prints the image file at the left margin, scaled down to the page width when wider; a
        /// network printer prints text only. A missing file throws.
        /// </summary>
        public void DrawImage(string fileName)
        {
            if (pText != null)
            {
                return;
            }
            using (XImage image = XImage.FromStream(new MemoryStream(File.ReadAllBytes(fileName))))
            {
                double width = image.PointWidth;
                double height = image.PointHeight;
                if (width > PageWidth)
                {
                    height = height * PageWidth / width;
                    width = PageWidth;
                }
                MakeRoom(height);
                pGraphics.DrawImage(image, LeftMargin * PointsPerMillimetre, pY, width, height);
                pY += height;
            }
        }

        /// <summary>
        /// What is drawn next goes on a new page.
        /// </summary>
        public void NewPage()
        {
            pPageBreak = true;
        }

        /// <summary>
        /// Ends the job: writes the PDF file, or sends the text to the network printer, ending
        /// the last page with a form feed.
        /// </summary>
        public void EndDoc()
        {
            if (pText != null)
            {
                pText.Append('\f');
                Send(pAddress, Encoding.GetEncoding(28591).GetBytes(pText.ToString()));
                pText = null;
                return;
            }
            pGraphics.Dispose();
            pGraphics = null;
            using (FileStream stream = new FileStream(pFileName, FileMode.Create, FileAccess.Write))
            {
                pDocument.Save(stream);
            }
            pDocument = null;
        }

        private double PaperWidth
        {
            get { return Portrait ? A4Width : A4Height; }
        }

        private double PaperHeight
        {
            get { return Portrait ? A4Height : A4Width; }
        }

        private XFont CurrentFont()
        {
            XFontStyleEx style = XFontStyleEx.Regular;
            if (FontBold)
            {
                style |= XFontStyleEx.Bold;
            }
            if (FontItalic)
            {
                style |= XFontStyleEx.Italic;
            }
            if (FontUnderline)
            {
                style |= XFontStyleEx.Underline;
            }
            return new XFont(FixedPitchFontResolver.FamilyName, FontSize, style);
        }

        private void AddPage()
        {
            if (pGraphics != null)
            {
                pGraphics.Dispose();
            }
            pPage = pDocument.AddPage();
            pPage.Width = XUnit.FromPoint(PaperWidth);
            pPage.Height = XUnit.FromPoint(PaperHeight);
            pGraphics = XGraphics.FromPdfPage(pPage);
            pY = TopMargin * PointsPerMillimetre;
            pPageBreak = false;
        }

        /// <summary>
        /// Starts a new page when a break is pending or height does not fit above the bottom
        /// margin of a page that already holds something.
        /// </summary>
        private void MakeRoom(double height)
        {
            double top = TopMargin * PointsPerMillimetre;
            if (pPageBreak || (pY > top && pY + height > PaperHeight - BottomMargin * PointsPerMillimetre))
            {
                AddPage();
            }
        }

        private void BreakNetPage()
        {
            if (pPageBreak)
            {
                pText.Append('\f');
                pPageBreak = false;
            }
        }

        private static void Send(string address, byte[] data)
        {
            int colon = address == null ? -1 : address.LastIndexOf(':');
            if (colon <= 0)
            {
                throw new ArgumentException("Printer address not valid: " + address);
            }
            string host = address.Substring(0, colon);
            int port = int.Parse(address.Substring(colon + 1));
            using (TcpClient client = new TcpClient())
            {
                IAsyncResult connecting = client.BeginConnect(host, port, null, null);
                if (!connecting.AsyncWaitHandle.WaitOne(5000))
                {
                    throw new SocketException((int)SocketError.TimedOut);
                }
                client.EndConnect(connecting);
                NetworkStream stream = client.GetStream();
                stream.Write(data, 0, data.Length);
                stream.Flush();
            }
        }
    }
}

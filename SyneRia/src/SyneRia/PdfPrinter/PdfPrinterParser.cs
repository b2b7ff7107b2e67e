namespace SyneRia.PdfPrinter
{
    /// <summary>
    /// Turns the layout commands of a PDF printer into page commands, which NetPrintComponent
    /// writes into the PDF file: text, lines, barcodes and logos, each on its line.
    /// </summary>
    internal sealed class PdfPrinterParser : PageCommandParser
    {
    }
}

namespace SyneRia.HppclPrinter
{
    /// <summary>
    /// Turns the layout commands of a network printer into page commands, which NetPrintComponent
    /// sends to the printer as lines of text (a barcode as its data; a logo is not sent).
    /// </summary>
    internal sealed class HppclPrinterParser : PageCommandParser
    {
    }
}

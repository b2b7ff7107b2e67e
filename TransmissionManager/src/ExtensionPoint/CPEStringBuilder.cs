/*
 * Extends the string builder with CreateCPE; concrete subclasses must implement it and Create.
 */
namespace TransmissionManager.ExtensionPoint {

    public abstract class CPEStringBuilder : AStringBuilder {
        public abstract string CreateCPE(string decimalSeparator, string scale, string tempPmu);
    }
}

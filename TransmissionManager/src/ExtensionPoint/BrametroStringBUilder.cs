using ScaleDefinition;
using CbScale;
using IO_Manager;
using TransmissionManager.Commands;

namespace TransmissionManager.ExtensionPoint {
  /// <summary>
  /// Namespace: TransmissionManager.ExtensionPoint
  /// This class defines the extension point for managing the
  /// creation of the weighing string of the BRAMETRO1.
  /// </summary>
  public abstract class BrametroStringBuilder : AStringBuilder {
    /// <summary>
    /// Builds the BRAMETRO1 weighing string. networkrequest tells whether the send was triggered by an
    /// ENQ from the network.
    /// </summary>
    public abstract string CreateBrametro(string decimalSeparator, string scale, bool attesaPS, int time, bool networkrequest);
  }
}

namespace ManagedFramework.Device.Setpoint
{
  using System.Data;

  /// <summary>
  /// Wraps one setpoint row of the configuration with an editable threshold string kept apart
  /// from the row until AcceptChanges.
  /// </summary>
  public class Setpoint
  {
    #region ATTRIBUTE
    private DataRow pItem;
    private string pThreshold;
    #endregion ATTRIBUTE

    #region PROPERTIES
    public DataRow Row { get { return pItem; } }
    public int param_OutputNumber { get { return pItem == null ? 0 : System.Convert.ToInt32(pItem["param_OutputNumber"]); } }
    /// <summary>
    /// An empty or null threshold reads as "0" without changing the stored field.
    /// </summary>
    public string Threshold { get { return string.IsNullOrEmpty(pThreshold) ? "0" : pThreshold; } set { pThreshold = value; } }
    public string Instance { get { return pItem == null ? string.Empty : System.Convert.ToString(pItem["Instance"]); } }
    #endregion PROPERTIES

    #region CONSTRUCTORS
    public Setpoint(DataRow item)
    {
      pItem = item;
      if (pItem == null) return;

      if (pItem["Threshold"] != null) pThreshold = System.Convert.ToString(pItem["Threshold"]);
    }
    #endregion CONSTRUCTORS

    #region PUBLIC
    internal void RejectChanges()
    {
      if (pItem == null) return;
      pItem.RejectChanges();
      // The edited text goes back to what the row holds.
      pThreshold = System.Convert.ToString(pItem["Threshold"]);
    }

    internal void AcceptChanges()
    {
      if (pItem == null) return;
      if (string.IsNullOrEmpty(pThreshold)) pThreshold = "0";

      pItem["Threshold"] = pThreshold;
      // Commits the row locally only; SetpointManager.Update sends the value to the device first.
      pItem.AcceptChanges();
    }
    #endregion PUBLIC
  }
}

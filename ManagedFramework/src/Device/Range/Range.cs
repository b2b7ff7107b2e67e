/*
 * Wraps one configuration row of a weight range. It exposes the row's output number and instance,
 * and keeps editable minimum and maximum weights in local fields until AcceptChanges writes them
 * back into the row.
 */
namespace ManagedFramework.Device.Range
{
  using System.Data;

  public class Range
  {
    #region ATTRIBUTE
    // Variabili di appoggio
    private DataRow pItem;
    /// <summary>
    /// Edited weights live here, apart from the row, so RejectChanges on the row leaves them as
    /// last set.
    /// </summary>
    private string pWeightMin;
    private string pWeightMax;

    #endregion ATTRIBUTE

    #region PROPERTIES

    public DataRow Row { get { return pItem; } }
    public int param_OutputNumber { get { return pItem == null ? 0 : System.Convert.ToInt32(pItem["param_OutputNumber"]); } }
    /// <summary>
    /// Null or empty reads as "0", so callers never see an empty weight.
    /// </summary>
    public string WeightMin { get { return string.IsNullOrEmpty(pWeightMin) ? "0" : pWeightMin; } set { pWeightMin = value; } }
    public string WeightMax { get { return string.IsNullOrEmpty(pWeightMax) ? "0" : pWeightMax; } set { pWeightMax = value; } }
    public string Instance { get { return pItem == null ? string.Empty : System.Convert.ToString(pItem["Instance"]); } }
    #endregion PROPERTIES

    #region CONSTRUCTORS

    public Range(DataRow item)
    {
      pItem = item;
      if (pItem == null) return;

      // A DBNull cell converts to an empty string, which WeightMin and WeightMax then report as
      // "0".
      if (pItem["WeightMin"] != null) pWeightMin = System.Convert.ToString(pItem["WeightMin"]);
      if (pItem["WeightMax"] != null) pWeightMax = System.Convert.ToString(pItem["WeightMax"]);
    }
    #endregion CONSTRUCTORS

    #region PUBLIC

    internal void RejectChanges()
    {
      if (pItem == null) return;
      pItem.RejectChanges();      
    }

    internal void AcceptChanges()
    {
      if (pItem == null) return;
      // Empty weights are stored as "0", matching what the getters report, before the row is
      // committed.
      if (string.IsNullOrEmpty(pWeightMin)) pWeightMin = "0";
      if (string.IsNullOrEmpty(pWeightMax)) pWeightMax = "0";
      
      pItem["WeightMin"] = pWeightMin;
      pItem["WeightMax"] = pWeightMax;

      pItem.AcceptChanges();
    }
    #endregion PUBLIC
  }
}

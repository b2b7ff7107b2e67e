namespace ManagedFramework.Device.Setpoint
{
  using System;
  using System.Collections.Generic;
  using System.Security;

  using ManagedFramework.ConfigurationSystem;
  using ManagedFramework.Protocol;
  using ManagedFramework.Sys;

  /// <summary>
  /// The setpoints of the native core's setpoint service (component CbSetpoint.Setpoint, one
  /// instance per output): paging for the list screens, the current setpoint, and the saving of
  /// a threshold to the native core.
  /// </summary>
  public class SetpointManager
  {
    #region SINGLETON
    private const string pComponentName = "CbSetpoint.Setpoint";
    private const string pInstance = "Instance";
    public const string LayoutName = "Setpoint.xml";

    private static readonly SetpointManager instance = new SetpointManager();

    public static SetpointManager Instance
    {
      get { return instance; }
    }
    #endregion SINGLETON

    private Setpoint pCurrent;
    private int? pPosition;

    private SetpointManager()
    { }

    public int Count
    {
      get
      {
        return ConfigurationManager.Instance.GetComponent(pComponentName).Rows.Count;
      }
    }

    /// <summary>
    /// Setting the current setpoint also sets Position to the index of its row.
    /// </summary>
    public Setpoint Current
    {
      get
      {
        return pCurrent;
      }
      set
      {
        pCurrent = value;
        if (pCurrent == null)
        {
          pPosition = null;
          return;
        }

        var rows = ConfigurationManager.Instance.GetComponent(pComponentName).Rows;
        for (int i = 0; i < rows.Count; i++)
        {
          if (System.Convert.ToString(rows[i][pInstance]) == pCurrent.Instance)
          {
            pPosition = i;
            break;
          }
        }
      }
    }

    public int? Position
    {
      get
      {
        return pPosition;
      }
    }

    /// <summary>
    /// Returns at most itemNumber setpoints from startIndex; a start past the end gives an empty
    /// list.
    /// </summary>
    public IEnumerable<Setpoint> Load(int startIndex, int itemNumber)
    {
      List<Setpoint> list = new List<Setpoint>(itemNumber);

      var rows = ConfigurationManager.Instance.GetComponent(pComponentName).Rows;

      for (int i = 0, j = startIndex; i < itemNumber && j < rows.Count; j++, i++)
      {
        list.Add(new Setpoint(rows[j]));
      }
      return list;
    }

    public System.Data.DataRow CurrentRow
    {
      get
      {
        if (Position != null)
        {
          return ConfigurationManager.Instance.GetComponent(pComponentName).Rows[(int)Position];
        }
        return null;
      }
    }

    public System.Data.DataRow[] Rows
    {
      get
      {
        var rows = ConfigurationManager.Instance.GetComponent(pComponentName).Rows;
        System.Data.DataRow[] result = new System.Data.DataRow[rows.Count];
        rows.CopyTo(result, 0);
        return result;
      }
    }

    /// <summary>
    /// Sends the threshold to the native core (CbSetpoint.SaveSetpointThreshold: instance and
    /// threshold); on success the row takes the new value, on any failure the edit is undone and
    /// false is returned.
    /// </summary>
    public bool Update(Setpoint setpoint)
    {
      try
      {
        string data = "<Param Value=\"" + SecurityElement.Escape(setpoint.Instance) +
                      "\"/><Param Value=\"" + SecurityElement.Escape(setpoint.Threshold) +
                      "\"/>";

        var v = Application.Instance.Command(Path.NetInfo.LOCALHOST, "UMF",
          "CbSetpoint.SaveSetpointThreshold", data);

        if (ReplyParser.Instance.Error(v) != ReplyParser.ErrorType.None)
        {
          throw new System.Exception(ReplyParser.Instance.GetData(v));
        }
      }
      catch (System.Exception ex)
      {
        Log.LogFile.ReportError(ex);
        setpoint.RejectChanges();
        return false;
      }
      setpoint.AcceptChanges();

      return true;
    }
  }
}

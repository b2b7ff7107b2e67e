/*
 * Gives single-instance access to the range table kept by ConfigurationManager under the
 * CbSetpoint.Range component, for paging, selecting a current range and saving thresholds. Every
 * read goes back to the component's rows, so counts and positions follow the table as it is now.
 * Setting Current looks up the row with the same Instance and stores its index, which CurrentRow
 * later uses. Update sends the thresholds as a command, then commits the range's edits into its
 * row on success or discards row changes on failure.
 */
namespace ManagedFramework.Device.Range
{
  using System;
  using System.Collections.Generic;
  using System.Security;

  using ManagedFramework.ConfigurationSystem;
  using ManagedFramework.Protocol;
  using ManagedFramework.Sys;

  public class RangeManager
  {
    #region SINGLETON
    private const string pComponentName = "CbSetpoint.Range";
    private const string pInstance = "Instance";
    public const string LayoutName = "Range.xml"; 
    
    private static readonly RangeManager instance = new RangeManager();

    private static object pSyncObject = new Object();

    public static RangeManager Instance
    {
      get
      {
        // The lock only guards reading a static instance that is already built.
        lock (pSyncObject)
        {
          return instance;
        }
      }
    }
    #endregion SINGLETON

    private Range pCurrent;
    private int? pPosition;

    private RangeManager()
    { }

    public int Count
    {
      get
      {
        return ConfigurationManager.Instance.GetComponent(pComponentName).Rows.Count;
      }
    }

    public Range Current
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
          // The loop does not stop on a match, so with duplicate Instance values the last matching
          // index wins; with no match the previous position is kept.
          if (System.Convert.ToString(rows[i][pInstance]) == pCurrent.Instance)
          {
            pPosition = i;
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

    public IEnumerable<Range> Load(int startIndex, int itemNumber)
    {
      List<Range> list = new List<Range>(itemNumber);

      var rows = ConfigurationManager.Instance.GetComponent(pComponentName).Rows;

      // Stops after itemNumber items or at the end of the table, whichever comes first: e.g. 10
      // rows, start 8, count 5 gives rows 8 and 9.
      for (int i = 0, j = startIndex; i < itemNumber && j < rows.Count; j++, i++)
      {
        list.Add(new Range(rows[j]));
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
        else
        {
          return null;
        }
      }
    }

    public System.Data.DataRow[] Rows
    {
      get
      {
        var rows = ConfigurationManager.Instance.GetComponent(pComponentName).Rows;
        // Callers get a new array each time, though the rows in it are the table's own rows.
        System.Data.DataRow[] rows2 = new System.Data.DataRow[rows.Count];
        for (int i = 0; i < rows2.Length; i++)
        {
          rows2[i] = rows[i];
        }
        return rows2;
      }
    }

    public bool Update(Range range)
    {
      try
      {
        // Builds three Param elements holding instance, minimum and maximum, each escaped for XML.
        string data = "<Param Value=\"" + SecurityElement.Escape(range.Instance) +
                      "\"/><Param Value=\"" + SecurityElement.Escape(range.WeightMin) +
                      "\"/><Param Value=\"" + SecurityElement.Escape(range.WeightMax) +
                      " \"/>";

        var v = Application.Instance.Command(Path.NetInfo.LOCALHOST, "UMF",
          "CbSetpoint.SaveRangeThreshold", data);

        if (ReplyParser.Instance.Error(v) == ReplyParser.ErrorType.Execution)
        {
          // An execution error in the reply becomes an exception, so the catch below logs it and
          // rolls the range back.
          throw new System.Exception(ReplyParser.Instance.GetData(v));
        }
      }
      catch (System.Exception ex)
      {
        //Annullo le modifiche
        Log.LogFile.ReportError(ex);
        range.RejectChanges();
        return false;
      }
      //Salvo le modifiche
      range.AcceptChanges();
      
      return true;
    }
  }
}

/*
 * Signal records the selected scale name, then sets every configured output on or off by matching
 * its scale alias.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DBLib;
using IO_Manager.Output.ScaleSelected.Configuration;
using IO_Manager.Output.ScaleWorking;
using Log;
using ManagedFramework.Device.IO;

namespace IO_Manager.Output.ScaleSelected
{
  public class OutputScaleSelectedManager
  {
    public static void Signal(string scale_name)
    {
      OutputScaleWorkingManager.CurrentScale = scale_name;

      try
      {
        //get output cfg
        List<OutputScaleSelectedCfg> lst = ((Repository<OutputScaleSelectedCfg>)OutputScaleSelectedCfgDbManager.OutputScaleSelectedCfgDbMgr.Repository).ToList();
        if (lst != null)
        {
          foreach (OutputScaleSelectedCfg itemOutputScaleSelectedCfg in lst)
          {
            // An output is on only when its ScaleAlias equals scale_name. For example, with rows
            // (A, 1) and (B, 2) and scale_name A, output 1 turns on and output 2 turns off.
            IOManager.SetOutput(itemOutputScaleSelectedCfg.OutputNumber, (scale_name == itemOutputScaleSelectedCfg.ScaleAlias));
          }
        }
      }
      catch (Exception ex)
      {
        // Errors are logged and not rethrown.
        LogFile.ShowError(ex);
      }
    }
  }
}

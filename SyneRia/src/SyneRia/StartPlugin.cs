/*
 * Starts the plugin. Start makes sure the settings database exists and has the current schema,
 * then registers the PDF and network printer services with KeyManager. After that it creates a
 * printer device for each stored configuration. If creating or upgrading the database throws, the
 * error is logged and Start returns before any service or device is registered. Each device loop
 * runs only when KeyManager.CheckStoredKey accepts that service's code.
 */
using System;
using ManagedFramework;
using ManagedFramework.Plugin;
using ManagedFramework.Utility;
using System.Windows.Forms;
using System.IO;
using Log;
using PluginSyneRia.DBStore.PluginSyneRia;
using ManagedFramework.KeyManager;
using ManagedFramework.Device.Printer;
using DesignPatterns;
using SyneRia.Resource;
using Exception = System.Exception;


namespace SyneRia
{
	class StartPlugin : IPluginProcessor
	{
	  public void SetUp()
	  {
	  }
  
    public void Start()  
    {   
      try 
      {
        // A missing file gets the full schema from CreateDatabase; an existing file goes through
        // CheckTables, which adds any missing columns or tables.
        if (! File.Exists(EntityBase.DB_FullName))
        {
          DatabaseFile.CreateDatabase();
          
        }
        else
        {
          DatabaseFile.CheckTables();
        }
      }
      catch (Exception e)
      {
        LogFile.ReportError(e);
        return ;
      }
      // ServiceInfo is declared without new and passed to AddService only after Name, Caption and
      // Code are set. This compiles only because ServiceInfo is a struct whose fields are exactly
      // these three.
      ServiceInfo sPdf ;
      sPdf.Name = "PDF_Printer";
      sPdf.Caption = Resource.Resource.ConfigPdf;
      sPdf.Code = EnvironmentInfo.PDF_CODE;
			ServiceInfo sNet ;
      sNet.Name = "NET_Printer";
      sNet.Caption = Resource.Resource.ConfigNetPrinter;
      sNet.Code = EnvironmentInfo.NET_CODE;
      KeyManager.Instance.AddService(sPdf.Name ,sPdf);
      KeyManager.Instance.AddService(sNet.Name ,sNet);
      AddNetPrinterDevices();
      AddPdfPrinterDevices();
    }
    
    internal static void AddPdfPrinterDevices()
    {
      if (!KeyManager.CheckStoredKey(EnvironmentInfo.PDF_CODE))
      {
        return ;
      }
      var repo = new ConfigPdfRepository();
      var list = repo.ToList();
      if (list!=null && list.Count > 0)
      {
        foreach(var x in list)
        {
          // Each ConfigPdf row's Instance value serves both as the device name and as the driver's
          // second argument. A null or empty list creates no devices.
          PrinterService.Instance.CreatePrinterDevice(x.Instance,new SyneRia.PdfPrinter.PdfPrinterDriver("Printer",x.Instance));
        }
      }
    }
    
    internal static void AddNetPrinterDevices()
    {
      if (!KeyManager.CheckStoredKey(EnvironmentInfo.NET_CODE))
      {
        return ;
      }
      var repo = new ConfigNetPrinterRepository();
      var list = repo.ToList();
      if (list!=null && list.Count > 0)
      {
        foreach(var x in list)
        {
          // Network printer devices are built the same way from ConfigNetPrinter rows, each using
          // an HppclPrinterDriver.
          PrinterService.Instance.CreatePrinterDevice(x.Instance,new SyneRia.HppclPrinter.HppclPrinterDriver("Printer",x.Instance));
        }
      }
    }
    
    public void Restart()
	  {
	  }
    
    public void Stop()
	  {
	  }
	}
}

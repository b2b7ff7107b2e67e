/*
 * Boot sequence of the managed framework. Main creates the working folders, launches the native
 * framework if it is not running, and starts the device services, mail client and plugin
 * processing. It then copies plugin language resources, loads the MF configuration, registers the
 * framework's own commands and loads the UMF configuration. Next it opens the TCP listener and
 * starts the application, print layouts, extensions and plugins. Start.Instance.ProcessName is
 * updated before each stage, and any exception thrown during boot is logged and ends Main.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using Log;
using DesignPatterns;

using ManagedFramework.Device; 
using ManagedFramework.Device.InputOutput;
using ManagedFramework.Device.Printer;

using ManagedFramework.ConfigurationSystem;
using ManagedFramework.Sys;
using ManagedFramework.TcpIp;
using ManagedFramework.Protocol;
using ManagedFramework.Load;

using Network;

namespace ManagedFramework
{
   class Program
   {
      /// <summary>
      /// Static so that the listener created in Main stays referenced after Main returns.
      /// </summary>
      private static Net.Sockets.TcpListener listener;

      [MTAThread]
      static void Main(string[] args)
      {
         try
         {
            Start.Instance.ProcessName = "Booting...";
            EnvironmentInfo.Args = args;
            // Runs first, so that every folder exists before any service or configuration load
            // starts.
            createSystemDirectory();

            // When no framework.exe process is found, the native framework is launched with empty
            // arguments and boot waits a fixed 6000 ms. Nothing checks that the process actually
            // came up.
            if (!TaskManager.TaskManager.IsRunning("framework.exe"))
            {
               Start.Instance.ProcessName = "Starting UMF...";
               Utility.EXEManager.StartEXE(Path.EnvironmentInfo.Instance.NativeFrameworkPath, "");
               System.Threading.Thread.Sleep(6000);
            }

            LogFile.StoreMessage("Device switch on", DebugLVL.INFO);
            // The handler is attached only here, so a failure in the steps above is caught only by
            // Main's own catch.
            AppDomain.CurrentDomain.UnhandledException +=
               new UnhandledExceptionEventHandler(currentDomain_UnhandledException);

            System.Threading.Thread.CurrentThread.Name = "Framework";

            //Statistika..
            Singleton<Statistic>.Instance.MakeStats();


            //Device servises...
            IOService.Instance.Start();

            // PrinterService is started now but initialized only after both configurations have
            // loaded.
            PrinterService.Instance.Start();              
            ScaleService.Instance.Start();

            //Network clients...
            EMail.Client.Manager.Init();
            

            //process plugins....
            Plugin.Processor.Instance.Process();

            copyResourceFiles();

            #region Load configs

            loadConfigMF();
            // Registers the commands of the framework itself between the two config loads.
            ManagedFramework.Command.CommandList.Instance["Error"] = new ManagedFramework.Command.Error();
            ManagedFramework.Command.CommandList.Instance["ManagedFramework.Change_UI_Language"] = new Localization.ChangeUILanguage();
            ManagedFramework.Command.CommandList.Instance["ManagedFramework.UpdateResources"] = new Localization.UpdateResources();
            ManagedFramework.Command.CommandList.Instance["ManagedFramework.Standby"] = new Standby.Manager();
            ManagedFramework.Command.CommandList.Instance["ManagedFramework.Authentication"] = new Metrology.Command.Authentication();
            ManagedFramework.Command.CommandList.Instance["ManagedFramework.PlcCommand"] = new Device.Plc.Command();
            // Runs after the framework commands above are registered.
            loadConfigUMF();

            //Printer initialization
             PrinterService.Instance.Init();
            #endregion

            Start.Instance.ProcessName = "Starting network server...";
            //starting listening....
            int port = Path.EnvironmentInfo.Instance.MFServerPortNumber;
            // The provider comes from ProtocolProviderFactory, which returns a new Provider
            // whatever the port is.
            listener = new ManagedFramework.Net.Sockets.TcpListener(port,
                                                                    ManagedFramework.ServerProtocol.ProtocolProviderFactory.Instance.GetProtocolProvider(port));

            string retFrom = Sys.Application.Instance.Start();
            // Only an Execution error in the start reply is reported. Any other result lets boot
            // carry on without a report.
            if (ReplyParser.Instance.Error(retFrom) == ReplyParser.ErrorType.Execution)
            {
               LogFile.ReportError(new ManagedFramework.Exception(
                  ManagedFramework.ExceptionCategory.AppCommandExecution, "MF Start command",
                  ReplyParser.Instance.GetData(retFrom)));
            }


            // moved from umf to optimize umf csv start
            Device.Printer.LayoutManager.Instance.LoadPrintLayouts();

            // The legacy layouts and the V2 layouts are loaded separately, both after the
            // application start command.
            Device.Printer.LayoutV2.LayoutMng.Instance.LoadLayouts();

            Start.Instance.ProcessName = "Processing extensions...";

            //preparing extensions, that are catched by other classes after start of framew.
            Plugin.ExtensionManager.Instance.Process();
            
            Start.Instance.ProcessName = "Starting plugins...";

            Plugin.Processor.Instance.Start();
            // The plugins are started before the application is told that the plugins have
            // started.
            Sys.Application.Instance.PluginStart();

            // Test mode applies when the first argument, lowercased, equals OPTION_TEST. The test
            // manager then runs and Main returns before VersionManager.LoadInfo, so EndStart is
            // not set.
            if (args.Length > 0 && args[0].ToLower() == EnvironmentInfo.OPTION_TEST)
            {
               TestManager.TestManager.Instance.Start();
               return;
            }
            CbScaleConfiguration.VersionManager.LoadInfo();
            // Set only when every step above completed without an exception.
            Start.EndStart = true;
         }
         catch (System.Exception e)
         {
            // After logging, Main returns and the remaining boot stages are not run.
            LogFile.ReportError(e);
         }
      }

      /// <summary>
      /// Copies each plugin's language resource files whose names contain "Public" into
      /// CustomResourcesFolder\&lt;plugin name&gt;, creating that folder when needed. A file
      /// already present there is never overwritten, so edits made to the copies survive later
      /// boots.
      /// </summary>
      private static void copyResourceFiles()
      {
         foreach (Plugin.IPlugin plugin in Plugin.List.Instance.Plugins)
         {
            if (System.IO.Directory.Exists(plugin.Folder + @"\LanguageResources"))
            {
               foreach (string file in System.IO.Directory.GetFiles(plugin.Folder + @"\LanguageResources"))
               {
                  // This strips the folder prefix and the separator. For example, with Folder
                  // "C:\P" and file "C:\P\LanguageResources\Public.en.xml", 4 + 18 + 1 = 23
                  // characters are removed, leaving "Public.en.xml".
                  string shortFile = file.Remove(0, plugin.Folder.Length + @"\LanguageResources".Length + 1);
                  // Case-sensitive match anywhere in the file name.
                  if (shortFile.IndexOf("Public") > -1)
                  {
                     if (!System.IO.File.Exists(Path.EnvironmentInfo.Instance.CustomResourcesFolder + '\\' +
                                                plugin.Name +
                                                '\\' + shortFile))
                     {
                        if (
                           !System.IO.Directory.Exists(Path.EnvironmentInfo.Instance.CustomResourcesFolder + '\\' +
                                                       plugin.Name))
                        {
                           System.IO.Directory.CreateDirectory(Path.EnvironmentInfo.Instance.CustomResourcesFolder + '\\' +
                                                               plugin.Name);
                        }

                        System.IO.File.Copy(
                           file,
                           Path.EnvironmentInfo.Instance.CustomResourcesFolder + "\\" + plugin.Name + '\\' + shortFile);
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Creates each working folder that does not exist yet. CreateDirectory also builds any
      /// missing parent folders, so the order of these checks does not matter.
      /// </summary>
      private static void createSystemDirectory()
      {
         if (!System.IO.Directory.Exists(Path.EnvironmentInfo.Instance.ExternFolder))
         {
            System.IO.Directory.CreateDirectory(Path.EnvironmentInfo.Instance.ExternFolder);
         }

         if (!System.IO.Directory.Exists(Path.EnvironmentInfo.Instance.ConfigFolder))
         {
            System.IO.Directory.CreateDirectory(Path.EnvironmentInfo.Instance.ConfigFolder);
         }

         if (!System.IO.Directory.Exists(Path.EnvironmentInfo.Instance.CustomFolder))
         {
            System.IO.Directory.CreateDirectory(Path.EnvironmentInfo.Instance.CustomFolder);
         }

         if (!System.IO.Directory.Exists(Path.EnvironmentInfo.Instance.CustomLogoFolder))
         {
            System.IO.Directory.CreateDirectory(Path.EnvironmentInfo.Instance.CustomLogoFolder);
         }

         if (!System.IO.Directory.Exists(Path.EnvironmentInfo.Instance.CustomImageFolder))
         {
            System.IO.Directory.CreateDirectory(Path.EnvironmentInfo.Instance.CustomImageFolder);
         }


         if (!System.IO.Directory.Exists(Path.EnvironmentInfo.Instance.CustomDbSyncDir))
         {
            System.IO.Directory.CreateDirectory(Path.EnvironmentInfo.Instance.CustomDbSyncDir);
         }

         if (!System.IO.Directory.Exists(Path.EnvironmentInfo.Instance.CustomKeysFolder))
         {
            System.IO.Directory.CreateDirectory(Path.EnvironmentInfo.Instance.CustomKeysFolder);
         }

         if (!System.IO.Directory.Exists(Path.EnvironmentInfo.Instance.CustomResourcesFolder))
         {
            System.IO.Directory.CreateDirectory(Path.EnvironmentInfo.Instance.CustomResourcesFolder);
         }

         if (!System.IO.Directory.Exists(Path.EnvironmentInfo.Instance.CustomPrintLayoutFolder))
         {
            System.IO.Directory.CreateDirectory(Path.EnvironmentInfo.Instance.CustomPrintLayoutFolder);
         }

         if (!System.IO.Directory.Exists(Path.EnvironmentInfo.Instance.DBStoreDir))
         {
            System.IO.Directory.CreateDirectory(Path.EnvironmentInfo.Instance.DBStoreDir);
         }

         if (!System.IO.Directory.Exists(Path.EnvironmentInfo.Instance.CustomTourFolder))
         {
            System.IO.Directory.CreateDirectory(Path.EnvironmentInfo.Instance.CustomTourFolder);
         }

         if (!System.IO.Directory.Exists(Path.EnvironmentInfo.Instance.CustomColorsSetFolder))
         {
            System.IO.Directory.CreateDirectory(Path.EnvironmentInfo.Instance.CustomColorsSetFolder);
         }

         if (!System.IO.Directory.Exists(Path.EnvironmentInfo.Instance.CustomShortcutFolder))
         {
            System.IO.Directory.CreateDirectory(Path.EnvironmentInfo.Instance.CustomShortcutFolder);
         }

         if (!System.IO.Directory.Exists(Path.EnvironmentInfo.Instance.CustomLayoutManagerFolder))
         {
            System.IO.Directory.CreateDirectory(Path.EnvironmentInfo.Instance.CustomLayoutManagerFolder);
         }
      }

      /// <summary>
      /// Loades MF configurations
      /// </summary>
      private static void loadConfigMF()
      {
         Start.Instance.ProcessName = "Loading configuration (MF)";
         // The plugins' schemas and the saved settings are read before they are configured.
         ConfigurationManager.Instance.LoadLocalMF();
         ConfigurationManager.Instance.Configure();
         // Validation is switched on only after the MF configuration has been loaded and
         // configured, and only when XMLValidation is set; nothing here turns it off again.
         if (Path.EnvironmentInfo.Instance.XMLValidation)
         {
            Utility.XmlValidator.Instance.Enabled = true;
         }
      }

      /// <summary>
      /// Loades UMF configurations
      /// </summary>
      private static void loadConfigUMF()
      {
         // A TcpIp exception during the UMF load is logged and boot continues, and
         // ConnectionManager.Refresh runs either way. Any other exception type propagates to
         // Main's catch.
         try
         {
            Start.Instance.ProcessName = "Loading configuration (UMF)";
            ConfigurationManager.Instance.LoadLocalUMF();
         }
         catch (ManagedFramework.TcpIp.Exception ex)
         {
            LogFile.ReportError(ex);
         }

         //Load UMF connection 
         ConnectionManager.Instance.Refresh();
      }

      /// <summary>
      /// Logs exceptions that no catch handled on any thread of the application domain.
      /// </summary>
      private static void currentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
      {
         LogFile.ReportError((System.Exception)e.ExceptionObject);
      }
   }
}

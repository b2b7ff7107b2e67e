/*
 * Singleton that runs a test procedure supplied by a plugin. ProcedurePath names the plugin and
 * the class. Start creates that class by reflection as an ITest and runs its Execute on a new
 * thread named after ProcedureName. ProcedurePath must be set before Start is called, otherwise
 * Start only logs an error. Program calls Start when the first command-line argument is the test
 * option.
 */
using System;
using System.Collections.Generic;

using Log;
using ManagedFramework.Plugin;
using ManagedFramework.Sys;

using ManagedFramework.Utility;

namespace ManagedFramework.TestManager
{
   class TestManager
   {
      private static readonly TestManager instance = new TestManager();

      private string pProcedureName;

      public string ProcedureName
      {
         get { return pProcedureName; }
         set { pProcedureName = value; }
      }
      private string pProcedurePath;

      public string ProcedurePath
      {
         get { return pProcedurePath; }
         set { pProcedurePath = value; }
      }

      /// <summary>
      /// Assigned by Start and read by testThread on the worker thread; each later Start call
      /// replaces it.
      /// </summary>
      private ITest pTestClass;

      static TestManager(){}

      public TestManager(){}

      public static TestManager Instance
      {
         get{ return instance;}
      }

      public void Start()
      {
         try
         {
            if (string.IsNullOrEmpty(pProcedurePath))
            {
               LogFile.StoreMessage("Test procedure not setted!", DebugLVL.ERROR);
               return;
            }

            // Naming splits ProcedurePath into the plugin name, used to find the plugin's assembly
            // in List, and the remainder, which is the class created from that assembly.
            string _plugin = Naming.Instance.GetPluginName(pProcedurePath);
            string _className = Naming.Instance.RemovePluginName(pProcedurePath);


            //INICIALIZUJEME
            pTestClass = (ITest)Reflection.Instance.CreateObject(List.Instance[_plugin].Assembly, _className);

            

            //START
            System.Threading.Thread thr = new System.Threading.Thread(new System.Threading.ThreadStart(testThread));
            thr.Name = pProcedureName;

            // Start returns straight away; errors raised inside Execute are logged by testThread.
            thr.Start();
         }
         catch(Exception ex)
         {
            LogFile.ReportError(ex);
         }
      }

      /// <summary>
      /// Body of the worker thread. An exception caught from Execute is logged here instead of
      /// ending the thread unhandled.
      /// </summary>
      private void testThread()
      {
         try
         {
            pTestClass.Execute();
         }
         catch (Exception ex)
         {
            LogFile.ReportError(ex);
         }
      }
   }
}

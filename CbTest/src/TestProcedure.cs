/*
 * Runs a hardware I/O test: Execute starts two named threads that both run the same endless loop,
 * which toggles outputs and reads inputs and outputs through CaldaRel.Command roughly every 100
 * ms. Exceptions are logged and the loop continues.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Log;
using Path;

namespace CbTest
{
    class TestProcedure : ManagedFramework.TestManager.ITest
    {
        /// <summary>
        /// Returns as soon as both threads start; the two loops run concurrently against the same
        /// outputs.
        /// </summary>
        public void Execute()
        {
            Thread ioTest = new Thread(new ThreadStart(IOTest));
            ioTest.Name = "CbTest_IOTest";
            ioTest.Start();

            Thread ioTest2 = new Thread(new ThreadStart(IOTest));
            ioTest2.Name = "CbTest_IOTest_2";
            ioTest2.Start();
        }

        private void memoryCheck()
        {
            while (true)
            {
                // One line per pass, with date, time and memory load percentage, is appended every
                // two seconds, forever.
                string text = string.Format("{0} {1} - Memory Load: {2}%", DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString(),
                    TaskManager.TaskManager.MemoryLoad);
                ManagedFramework.Utility.FileUtility.AppendInFile(EnvironmentInfo.Instance.ExternFolder + "MemoryLoadLOG.txt", text);
                Thread.Sleep(2000);
            }
        }

        private void doubleWeightTest()
        {
            System.Threading.Thread.Sleep(10000);
            while (true)
            {
                System.Threading.Thread.Sleep(5000);
            }
        }

        private void IOTest()
        {
            System.Threading.Thread.Sleep(4000);
            bool value = true;
            while (true)
            {
                // Flips every pass, so outputs 1, 2 and 102 alternate; the first pass sets them
                // false.
                value = !value;
                try
                {
                    CaldaRel.Command.SetOutput("1", value);
                    CaldaRel.Command.SetOutput("2", value);
                    CaldaRel.Command.SetOutput("102", value);
                    CaldaRel.Command.GetInput("1");
                    CaldaRel.Command.GetOutput("1"); 
                    CaldaRel.Command.OutputList();
                    CaldaRel.Command.InputList();
                    CaldaRel.Command.GetOutputs();
                    CaldaRel.Command.GetInputs();
                    System.Threading.Thread.Sleep(100);
                }
                catch (Exception exception)
                {
                    // After logging, the loop repeats at once, since the 100 ms sleep inside the
                    // try is skipped.
                    LogFile.StoreError(exception);
                }
            }
        }
    }
}

using System.Runtime.InteropServices;
using ManagedFramework.Plugin;

namespace ManagedFramework
{
	/// <summary>
	/// Called by Plugin system
	/// </summary>
	class Starter: IPluginProcessor
	{
		#region Interface Members
		public void Stop()
		{
		}

		public void SetUp()
		{
		}

		public void Start()
		{
			// Start-up order: the beeper is initialised, then memory monitoring and the watch on the
			// memory devices (SD card, hard disks), then colour settings are loaded.
			Configuration.BeeperCfgManager.Instance.InitBeeper();
			Utility.TaskManager.Instance.InitMemoryParameters();
			Utility.TaskManager.Instance.SubscribeNoMemoryEvent();
			MemoryDevices.Manager.Instance.Init();
			AdvUIControls.Drawing.ColorsSet.Load();

		}

		public void Restart()
		{
			IPlugin def = List.Instance["ManagedFramework"];
			Sys.ConnectionManager.Instance.Refresh();
			Device.Printer.PrinterService.Instance.Init();
			Device.Printer.PrinterService.Instance.ResetInitPrinter();
		}
		#endregion Interface Members

		#region Kernel Timer
		/// <summary>
		/// Native high-resolution timer from the Windows CE core library.
		/// </summary>
		[DllImport("coredll.dll", EntryPoint = "QueryPerformanceCounter")]
		private static extern int NativeQueryPerformanceCounter(ref long Counter);

		[DllImport("coredll.dll", EntryPoint = "QueryPerformanceFrequency")]
		private static extern int NativeQueryPerformanceFrequency(ref long Frequency);

		public static int QueryPerformanceCounter(ref double Counter)
		{
			long value = 0;
			int result = NativeQueryPerformanceCounter(ref value);
			Counter = value;
			return result;
		}

		public static int QueryPerformanceFrequency(ref double Frequency)
		{
			long value = 0;
			int result = NativeQueryPerformanceFrequency(ref value);
			Frequency = value;
			return result;
		}
		#endregion kernel
	}//end class Starter
}//end namespace ManagedFramework

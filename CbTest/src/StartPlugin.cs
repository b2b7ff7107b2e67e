/*
 * Plugin entry point: unless started with the configuration, silent or console option, it
 * initializes the scale selection and runs the main form on its own thread.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using ManagedFramework.Plugin;
using ManagedFramework;

namespace CbTest {
	class StartPlugin : IPluginProcessor {
		public void Restart() {
		}

		public void SetUp() {
			ScaleManager.Init();
		}

		public void Start() {
			foreach(string arg in EnvironmentInfo.Args) {
				if(arg.ToLower() == EnvironmentInfo.OPTION_CONFIG || 
					arg.ToLower() == EnvironmentInfo.OPTION_SILENT ||
					arg.ToLower() == EnvironmentInfo.OPTION_CONSOLE) {
					//do not start configuration in configuration mode
					return;
				}
			}
			
			ScaleManager.Init();
			// Application.Run blocks on the new thread's message loop, so Start returns right
			// away.
			Thread thread = new Thread(new ThreadStart(startApplication));
			thread.Name = "StartApplication";
			thread.Start();
		}

		private void startApplication() {
			// The PC device type gets FormStart; every other type gets FormStart5.
			switch(CbScale.Info.DDType) {
				case ScaleDefinition.DeviceType.PC:
					Application.Run(new FormStart());
					break;
				default:
					Application.Run(new FormStart5());
					break;
			}
		}

		public void Stop() {
		}
	}
}

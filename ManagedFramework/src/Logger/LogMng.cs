/*
 * Static helpers behind the log screens: reading a log file as text, deleting the managed or
 * native log after a yes/no prompt, and copying a file into a chosen folder while reporting the
 * outcome in a dialog. Prompt and result texts come from localized resource keys.
 */
using System;
using System.Windows.Forms;
using Path;
using Log;
using ManagedFramework.Windows.Forms;
using ManagedFramework.Localization;
using System.IO;
using AdvUIControls.Messagebox;

namespace ManagedFramework.Logger
{
	/// <summary>
	/// Singleton class for access to log functionality
	/// </summary>
	public class LogMng
	{
		#region Singleton
		private static readonly LogMng instance = new LogMng(); 
		#endregion

		#region Properties
		/// <summary>
		/// Get singleton instance.
		/// </summary>
		public static LogMng Instance
		{
			get { return instance; }
		} 
		#endregion

		internal static string ReadLog(string file)
		{
			string Data = string.Empty;
			// A missing file yields an empty string rather than an error.
			if (File.Exists(file))
			{
				//Read the contents from the file
				StreamReader fileReader = File.OpenText(file);
				Data = fileReader.ReadToEnd();
				fileReader.Close();
			}
			return Data;
		}

		internal static bool DeleteLog(int index)
		{
			string file = string.Empty;
			string name = string.Empty;
            // Index 0 selects the managed log and 1 the native framework log. Any other index
            // leaves path and name empty, so the prompt shows no name, File.Exists fails and the
            // method gives false.
            switch(index)
            {
                case 0:
                    file = Path.EnvironmentInfo.Instance.LogFilePath;
                    name = Path.EnvironmentInfo.Instance.LogFileName;
                    break;

                case 1:
                    file = Path.EnvironmentInfo.Instance.NativeFrameworkLOGPath;
                    name = Path.EnvironmentInfo.Instance.NativeLogFileName;
                    break;
            }
            

			string question = ManagedFramework.Windows.Forms.Utility.Instance.GetLocalizableText("ManagedFramework.msg_DeleteLogFile") + " " + name + " ?";
			if (YesNoMessage.ShowDialog(question) == DialogResult.Yes)
			{
				if (File.Exists(file))
				{
					try
					{
						File.Delete(file);
					}
					catch (Exception err)
					{
						LogFile.ReportError(err);
					}
					// Returns true once the user confirmed and the file existed, even when the
					// delete threw and was reported.
					return true;
				}
			}
			return false;
		}

		internal static void ExportFile(string FileName, string currentRoot)
		{
			string message = string.Empty;
			if (string.IsNullOrEmpty(FileName))
			{
				message = Translator.Instance.GetText("ManagedFramework.msg_ExportFile_NoInputFile");
			}
			else
			{
				if (!string.IsNullOrEmpty(currentRoot))
				{
					int errors = 0;
					// The part after the last backslash becomes the target name, e.g.
					// C:\Logs\app.log is copied over any existing currentRoot\app.log. A name with
					// no backslash copies nothing and still gets the OK message because errors
					// stays 0.
					int startPos = FileName.LastIndexOf("\\");
					if (startPos != -1)
					{
						string filePath = FileName.Substring(startPos + 1);
						try
						{
							File.Copy(FileName, currentRoot + "\\" + filePath, true);
						}
						catch (Exception err)
						{
							LogFile.ReportError(err);
							errors++;
						}
					}
					if (errors > 0)
					{
						message = Translator.Instance.GetText("ManagedFramework.msg_ExportFile_WithError");
					}
					else
					{
						message = Translator.Instance.GetText("ManagedFramework.msg_ExportFile_OK");
					}
				}
				else
				{
					message = Translator.Instance.GetText("ManagedFramework.msg_ExportFile_NoDest");
				}
			}
			OkMessage.ShowDialog(message);
		}
	}
}

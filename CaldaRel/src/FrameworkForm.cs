/*
 * Lets the user pick one folder from a fixed list and stores the choice as the single line of a
 * config file. The constructor fills the combo box and preselects the saved path. Save rewrites
 * the file and then sends a command string. Both buttons close the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Resco.UIElements;
using CbCommunication;
using Log;

namespace CaldaRel
{
    internal partial class FrameworkForm : Form
    {
        /// <summary>
        /// Holds one line, the path chosen here, which is read back the next time the form opens.
        /// </summary>
        static readonly string CONFIG_FILE = Path.EnvironmentInfo.Instance.NativeConfigFolder + @"\logcfg.txt";
        static readonly string CMD_LOAD_CONFIG = @"<Command><Name>Core.InitLog</Name><Data></Data></Command>";
        public FrameworkForm()
        {
            InitializeComponent();

            pComboPath.ListView.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            pComboPath.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            
            pComboPath.DataSource = new string[] { Path.EnvironmentInfo.Instance.ExternFolder, @"\Hard Disk", @"\Hard Disk2", @"\Hard Disk3", @"\Hard Disk4", @"\Storage Card" };
            // If the file does not exist yet, the combo box keeps its default selection.
            if(System.IO.File.Exists(CONFIG_FILE))
            {
                using (System.IO.StreamReader sr = new System.IO.StreamReader(CONFIG_FILE))
                {
                    pComboPath.SelectedItem = sr.ReadLine();                    
                }
            }
        }

        private void pBtnClose_Click(object sender, UIMouseEventArgs e)
        {
            Close();
        }

        private void uiButton1_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                // The writer overwrites the file and is disposed before the command is sent, so
                // the text is flushed first.
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(CONFIG_FILE))
                {
                    sw.Write(pComboPath.SelectedItem.ToString());
                }
                LocalCommandManager.SendCommand(CMD_LOAD_CONFIG);
                
            }catch(Exception ex)
            {
                // A null selection, a write failure or a failed send ends up here, and the form
                // still closes below.
                LogFile.ShowError(ex);
            }
            Close();
        }
        


    }
}

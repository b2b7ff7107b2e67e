/*
 * Form for editing the serial-port settings of a named configuration. The constructor fills the
 * fixed choices, and Init must then be called to load the file, supply the protocol list and
 * attach the loaded object as the data context. From then on, each combo box's SelectedItem
 * binding writes the user's choice straight into the matching property of pCOM. The close button
 * asks before saving and only does so when something changed, while the other button saves without
 * asking; both log any error and then close.
 */
using System;
using System.Windows.Forms;
using Resco.UIElements;
using Log;

namespace CaldaRel
{
   partial class COMConfigurationForm : Form
   {
      /// <summary>
      /// Created with the form, so it exists before Init loads data into it.
      /// </summary>
      private COMConfiguration pCOM = new COMConfiguration();
      
      public COMConfigurationForm()
      {
         InitializeComponent();
         pComboBaud.ListView.Font = new System.Drawing.Font("Tahoma", 18, System.Drawing.FontStyle.Regular);
         pComboBaud.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 18, System.Drawing.FontStyle.Regular);
         pComboHandshake.ListView.Font = new System.Drawing.Font("Tahoma", 18, System.Drawing.FontStyle.Regular);
         pComboHandshake.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 18, System.Drawing.FontStyle.Regular);
         pComboProtocol.ListView.Font = new System.Drawing.Font("Tahoma", 18, System.Drawing.FontStyle.Regular);
         pComboProtocol.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 18, System.Drawing.FontStyle.Regular);
         pComboParity.ListView.Font = new System.Drawing.Font("Tahoma", 18, System.Drawing.FontStyle.Regular);
         pComboParity.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 18, System.Drawing.FontStyle.Regular);
         pComboStop.ListView.Font = new System.Drawing.Font("Tahoma", 18, System.Drawing.FontStyle.Regular);
         pComboStop.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 18, System.Drawing.FontStyle.Regular);
         pComboBits.ListView.Font = new System.Drawing.Font("Tahoma", 18, System.Drawing.FontStyle.Regular);
         pComboBits.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 18, System.Drawing.FontStyle.Regular);
         
         // Fixed choices are set here; Init later sets only the protocol list, which comes from
         // the loaded configuration.
         pComboBaud.DataSource = new string[] { "4800", "9600", "19200", "38400", "57600", "115200" };
         pComboStop.DataSource = new string[] { "1", "2" };
         pComboParity.DataSource = new string[] { "NO", "EVEN", "ODD" };
         pComboBits.DataSource = new string[] { "7", "8" };
         pComboHandshake.DataSource = new string[] { "None", "Hardware", "XON/XOFF" };
   
      }

      public void Init(string name)
      {
         // Loading happens before the data context is set, so the bindings show the loaded values
         // rather than the defaults.
         pCOM.LoadFromFile(name);
         pComboProtocol.DataSource = pCOM.SupportedList;
         // The grid panel's data context reaches the combo boxes nested in uiUniformGrid1, whose
         // bindings name properties of pCOM.
         uiGridPanel1.DataContext = pCOM;
         // Appends to the caption text from resources, so a second Init call would append the name
         // again.
         uiLabelCaption.Text += name;
      }
 
      private void pBtnClose_Click(object sender, UIMouseEventArgs e)
      {
         try
         {
            // Prompts only when there are changes, and answering No discards them.
            if (pCOM.IsModified)
            {
               if (AdvUIControls.Messagebox.YesNoMessage.ShowDialog(Resource.ask_save) == DialogResult.Yes)
               {
                  pCOM.Save();
               }
            }
         }
         catch (Exception ex)
         {
            LogFile.ShowError(ex);
         }
         // Runs after the catch, so the form closes even if saving failed.
         Close();
      }

      private void uiButton1_Click(object sender, UIMouseEventArgs e)
      {
         try
         {
            // Saves without checking IsModified or asking.
            pCOM.Save();
         }
         catch (Exception ex)
         {
            LogFile.ShowError(ex);
         }
         Close();
      }
   }
}

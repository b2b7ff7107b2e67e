/*
 * Runs confirmation-guarded actions on the scale that Init passes in: moving parameters between
 * the scale's cells and its board, restoring parameters, and updating the serial number. Init must
 * be called before any action button is clicked, since those handlers use pScale. Each action
 * handler asks yes/no first, turns a false result from the scale into an exception carrying a
 * resource message, and hands any exception to LogFile.ShowError. On success it shows an OK dialog
 * instead.
 */
using System;
using System.Windows.Forms;
using Resco.UIElements;
using TelriVan;
using AdvUIControls.Messagebox;
using Log;

namespace CbScaleConfiguration.Form.Scale.InternalScale
{
    internal partial class SyncroMenu : System.Windows.Forms.Form
    {
        private TelriVan.Scale pScale;

        public SyncroMenu()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shows the two cell buttons only for digital scales. The instance name is appended to the
        /// label's existing text, so calling Init twice appends it twice.
        /// </summary>
        internal void Init(TelriVan.Scale scale)
        {
            pScale = scale;
            if (pScale.IsDigital)
            {
                pBtnFromCells.Visible = true;
                pBtnToCells.Visible = true;
            }
            else
            {
                pBtnFromCells.Visible = false;
                pBtnToCells.Visible = false;
            }
            uiLabelCalibration.Text += pScale.InstanceName;

        }

        private void pBtnClose_Click(object sender, UIMouseEventArgs e)
        {
            this.Close();
        }
        private void pBtnFromCell_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                if (YesNoMessage.ShowDialog(Resource.Resource.msg_ask_RetrieveFromCell) == DialogResult.No) return;

                // The three steps run in order, and each runs only if the one before it returned
                // true. For example, if SetParamToRemoteDevice fails, StoreRemoteParam never runs
                // and only the send error is shown.
                if (!pScale.GetParamFromCells())
                    throw new Exception(Resource.Resource.msg_err_RetrieveFromCell);
                if (!pScale.SetParamToRemoteDevice())
                    throw new Exception(Resource.Resource.msg_err_SendToScaleBoard);
                if (!pScale.StoreRemoteParam())
                    throw new Exception(Resource.Resource.msg_err_StorageOnScaleBoard);
                
                OkMessage.ShowDialog(Resource.Resource.msg_ok_RetrieveFromCell);

            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
        }
        private void pBtnToCells_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                if (YesNoMessage.ShowDialog(Resource.Resource.msg_ask_StoreToCell) == DialogResult.No) return;
                if (!pScale.SetParamToCells())
                    throw new Exception(Resource.Resource.msg_err_StoreToCell);
                OkMessage.ShowDialog(Resource.Resource.msg_ok_StoreToCell);
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
        }
        private void pBtnRestore_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                if (YesNoMessage.ShowDialog(Resource.Resource.msg_ask_Restore) == DialogResult.No) return;
                if (!pScale.RestoreParameters())
                    throw new Exception(Resource.Resource.msg_err_restore);
                // Reached only after RestoreParameters succeeds. Anything RefreshParameters throws
                // is caught below, so the OK dialog is then skipped.
                pScale.RefreshParameters();
                OkMessage.ShowDialog(Resource.Resource.msg_ok_restore);
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
        }
        private void pBtnUpdateSerial_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                if (YesNoMessage.ShowDialog(Resource.Resource.msg_ask_UpdateSerialScale) == DialogResult.No) return;
                if (!pScale.UpdateSerialNumber())
                    throw new Exception(Resource.Resource.msg_err_UpdateSerialScale);
                // As with restore, this refresh runs only after a successful serial update.
                pScale.RefreshParameters();
                OkMessage.ShowDialog(Resource.Resource.msg_ok_UpdateSerialScale);
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
        }
    }
}

/*
 * Configuration screen for a scale whose menu panel is bound in the constructor, so the form is
 * ready once built and needs no separate Init. Save writes the scale's parameters and confirms.
 * Close asks Yes, No or Cancel only when the scale reports unsaved changes: it saves on Yes,
 * closes without saving on No and stays open on Cancel.
 */
using System;
using System.Windows.Forms;
using CbScaleConfiguration.Resource;
using TelriVan;
using Log;
using Resco.UIElements;

namespace CbScaleConfiguration.Form.Scale.SumScale
{
    /// <summary>
    /// ฟอร์ม CfgSumScaleMenuForm สำหรับหน้าคอนฟิกของตาชั่งแบบอิงซอฟต์แวร์
    /// </summary>
    internal partial class CfgSumScaleMenuForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// อินสแตนซ์ของตาชั่ง Scale สำหรับการอ่านค่าน้ำหนัก
        /// </summary>
        private TelriVan.Scale pScale;

        /// <summary>
        /// クラスของ CfgSumScaleMenuForm เพื่ออนุญาตแสดงหน้ากากคอนฟิกตาชั่ง
        /// </summary>
        internal CfgSumScaleMenuForm(TelriVan.Scale scale)
        {
            InitializeComponent();
            // The panel is initialised right after InitializeComponent, which creates it; swapping
            // these lines would use a null panel.
            pCfgSumScaleMenu.Init(scale);
            pScale = scale;
        }

        /// <summary>
        /// กระบวนการปิดหน้าคอนฟิก ถ้าพบว่าคอนฟิกถูกแก้ไขแล้วไม่ได้กดบันทึก จะสอบถามผู้ใช้ก่อนปิด
        /// </summary>
        private void pBtnClose_Click(object sender, UIMouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (pScale.IsConfigurationModified)
                {
                    var result = AdvUIControls.Messagebox.YesNoCancelMessage.ShowDialog(Resource.Resource.msg_ask_savecfg);
                    // Cancel returns early with the form still open and resets the cursor itself,
                    // since this return skips the final reset.
                    if (result == DialogResult.Cancel)
                    {
                        Cursor.Current = Cursors.Default;
                        return;
                    }

                    switch (result)
                    {
                        case DialogResult.Yes:
                            // An exception here skips Close, so the form stays open and the error
                            // goes to LogFile.ShowError.
                            pScale.SaveParameters();
                            AdvUIControls.Messagebox.OkMessage.ShowDialog(Resource.Resource.save_ok);
                            break;
                    }
                }

                Close();
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// บันทึกการคอนฟิกตาชั่ง
        /// </summary>
        private void pSave_Click(object sender, UIMouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Saves whether or not IsConfigurationModified is set.
                pScale.SaveParameters();
                AdvUIControls.Messagebox.OkMessage.ShowDialog(Resource.Resource.save_ok);
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
            Cursor.Current = Cursors.Default;

        }

    }
}

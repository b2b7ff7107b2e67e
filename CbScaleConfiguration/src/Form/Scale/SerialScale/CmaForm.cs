/*
 * Configuration screen for a CMA scale. Init binds a TelriVan.Scale to the embedded panel, builds
 * the on-screen keyboard and adds the instance name to the panel title. The Save, COM and Close
 * buttons then act on that scale, so Init must run before any button is pressed.
 */
using System;
using System.Windows.Forms;
using CbScaleConfiguration.Resource;
using AdvUIControls;
using Messagebox = AdvUIControls.Messagebox;
using AdvUIControls.Messagebox;
using CaldaRel;
using TelriVan;
using Log;
using Resco.UIElements;

namespace CbScaleConfiguration.Form.Scale.SerialScale
{
    /// <summary>
    /// ฟอร์ม CmaForm สำหรับหน้าคอนฟิกของตาชั่งแบบ CMA
    /// </summary>
    internal partial class CmaForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// อินสแตนซ์ของตาชั่ง Scale สำหรับการอ่านค่าน้ำหนัก
        /// </summary>
        private TelriVan.Scale pScale;

        /// <summary>
        /// Keyboard built in InitKeyboard from this form and handed to the panel; it stays null
        /// until Init has run.
        /// </summary>
        private AdvKeyboard pKey;

        /// <summary>
        /// クラスของ CmaForm เพื่ออนุญาตแสดงหน้ากากคอนฟิกตาชั่ง
        /// </summary>
        internal CmaForm()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// เตรียมการแสดงผล และ กำหนดค่าอินสแตนซ์ตาชั่ง
        /// </summary>
        /// <param name="scale">อินสแตนซ์ของตาชั่ง</param>
        public void Init(TelriVan.Scale scale)
        {
            // The panel gets the scale as its DataContext before its own Init is called.
            cmaPanel1.DataContext = scale;
            cmaPanel1.Init();
            pScale = scale;
            InitKeyboard();
            // The += appends, so every call to Init adds the instance name to the title again.
            cmaPanel1.pLblTitle.Text += scale.InstanceName.ToString();
        }

        /// <summary>
        /// กระบวนการปิดหน้าคอนฟิก ถ้าพบว่าคอนฟิกถูกแก้ไขแล้วไม่ได้กดบันทึก จะสอบถามผู้ใช้ก่อนปิด
        /// </summary>
        private void pBtnClose_Click(object sender, UIMouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // With no unsaved change the prompt is skipped and the form closes at once.
                if (pScale.IsConfigurationModified)
                {
                    var result = Messagebox.YesNoCancelMessage.ShowDialog(Resource.Resource.msg_ask_savecfg);
                    // Cancel leaves the form open; the cursor is reset here because this return
                    // skips the reset at the end.
                    if (result == DialogResult.Cancel)
                    {
                        Cursor.Current = Cursors.Default;
                        return;
                    }

                    // Only Yes saves; No falls through to Close without saving.
                    switch (result)
                    {
                        case DialogResult.Yes:
                            // If saving throws, Close below is skipped, the form stays open and
                            // the exception goes to LogFile.ShowError.
                            pScale.SaveParameters();
                            Messagebox.OkMessage.ShowDialog(Resource.Resource.save_ok);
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
                pScale.SaveParameters();
                Messagebox.OkMessage.ShowDialog(Resource.Resource.save_ok);
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// แสดงคอนฟิก COM Port
        /// </summary>
        private void pBtnCOM_Click(object sender, UIMouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // The port setting comes from the scale stored by Init.
                Command.ShowCOMConfigurationForm(pScale.PARAM_PORT);
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }

            Cursor.Current = Cursors.Default;
        }

        private void InitKeyboard()
        {
            pKey = new AdvKeyboard(this);

            cmaPanel1.InitKeyboard(pKey);
        }
    }
}

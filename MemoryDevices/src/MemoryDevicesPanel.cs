/*
 * Shows a one-row strip of four storage buttons and lets the user pick one as a target folder. The
 * SD and hard-disk buttons are first enabled by probing the devices directly, then switched on and
 * off by the shared Manager's events, which arrive on a background thread and are marshalled onto
 * the UI thread. A click restores the previously pressed button's colours, paints the clicked one
 * in its pressed colours, records the choice and raises SelectedItemChanged; SelectedPath turns
 * that choice into a folder path.
 */
using System.Windows.Forms;
using Resco.UIElements;
using Path;
using Resco.UIElements.CF3;
using Log;
using ManagedFramework.Sys;
using ManagedFramework.Protocol;
using ManagedFramework.Utility;
using System;

namespace MemoryDevices
{
    /// <summary>                         
    /// User panel.        
    /// </summary>
    public partial class MemoryDevicesPanel : Resco.UIElements.UIUserPanel
    {

        #region IDisposable Members

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The Manager instance outlives the panel, so without this it would keep the panel
            // alive and call into it after disposal; a fresh delegate still removes the handler
            // because delegates compare by target and method.
            Manager.Instance.DeviceAdded -= new EventHandler<MemDeviceArgs>(deviceAdded);
            Manager.Instance.DeviceRemoved -= new EventHandler<MemDeviceArgs>(deviceRemoved);
            base.Dispose(disposing);
        }

        #endregion

        private Buttons pSelectedItem = Buttons.NONE;
        public MemoryDevicesPanel()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            Manager.Instance.DeviceAdded += new EventHandler<MemDeviceArgs>(deviceAdded);
            Manager.Instance.DeviceRemoved += new EventHandler<MemDeviceArgs>(deviceRemoved);
            // Probes once here because the Manager only raises events on later attach or detach
            // notifications, never for devices already present.
            checkDevice();

        }

        private void checkDevice() 
        {
            uiButtonStorageCard.Enabled = StorageDevice.EnableStorageCard();
            uiButtonHD1.Enabled = StorageDevice.EnableHardDisk();
            uiButtonHD2.Enabled = StorageDevice.EnableHardDisk2();
        }

        private void deviceRemoved(object sender, MemDeviceArgs e)
        {
            checkDevice(e.Device, false);
        }

        private void deviceAdded(object sender, MemDeviceArgs e)
        {
            checkDevice(e.Device, true);
        }

        private delegate void checkDeviceDelegate(MemDeviceType device, bool enabled);
        private void checkDevice(MemDeviceType device, bool enabled) 
        {
            // Manager raises its events on its polling thread, so the call is re-sent through
            // Invoke, which blocks that thread until the UI thread has applied it.
            if(this.InvokeRequired)
            {
                checkDeviceDelegate d = new checkDeviceDelegate(checkDevice);
                object[] o = {device, enabled};
                this.Invoke(d, o);
                return;
            }
            // NAND_FLASH has no case, so its button is left to Init.
            switch (device) 
            {
                case MemDeviceType.SD:
                    uiButtonStorageCard.Enabled = enabled;
                    break;
                case MemDeviceType.HD1:
                    uiButtonHD1.Enabled = enabled;
                    break;
                case MemDeviceType.HD2:
                    uiButtonHD2.Enabled = enabled;
                    break;
            }
        }
        public delegate void SelectedItemChangedDelegate(Buttons buttonClick);

        public event SelectedItemChangedDelegate SelectedItemChanged;

        public enum Buttons
        {
            NAND,
            SD,
            HD1, 
            HD2,
            NONE
        }
        public Buttons SelectedItem
        {
            get { return pSelectedItem; }
        }

        /// <summary>
        /// Null until the first click; NAND maps to the environment's extern folder and the others
        /// to fixed root folders.
        /// </summary>
        public string SelectedPath
        {
            get
            {
                switch (pSelectedItem)
                {
                    case Buttons.NAND:
                        return EnvironmentInfo.Instance.ExternFolder;
                    case Buttons.SD:
                        return @"\Storage Card";
                    case Buttons.HD1:
                        return @"\Hard Disk";
                    case Buttons.HD2:
                        return @"\Hard Disk2";
                    case Buttons.NONE:
                    default:
                        return null;
                }
            }
        }

        public void Init(bool NAND_FLASHEnabled)
        {
            this.uiButtonNandFlash.Enabled = NAND_FLASHEnabled;
        }
        private ButtonListColor pNandColor;
        private ButtonListColor pSDColor;
        private ButtonListColor pHD1Color;
        private ButtonListColor pHD2Color;
        /// <summary>
        /// The button currently painted as pressed; null before the first click, which makes the
        /// first Reset a no-op.
        /// </summary>
        private UIButton pCurrentButton;

        private void OnClick(Buttons button)
        {
            pSelectedItem = button;
            if (this.SelectedItemChanged != null) SelectedItemChanged(button);
        }

        /// <summary>
        /// Copies the pressed-state colours into the normal ones so the button keeps looking
        /// pressed after the pointer is released.
        /// </summary>
        private void set(UIButton item)
        {
            pCurrentButton = item;
            item.BackColor = item.PressedBackground.BackColor;
            item.BackgroundGradient = item.PressedBackground.Gradient;
            item.ForeColor = item.PressedText.ForeColor;
        }

        private void uiButtonNandFlash_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            // Captured lazily on the first click, before set changes this button, so it holds the
            // button's unpressed colours; those colours are then written onto the previously
            // pressed button.
            if (pNandColor == null) pNandColor = new ButtonListColor(uiButtonNandFlash);
            pNandColor.Reset(pCurrentButton);
            set(uiButtonNandFlash);
            OnClick(Buttons.NAND);
        }

        private void uiButtonStorageCard_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            if (pSDColor == null) pSDColor = new ButtonListColor(uiButtonStorageCard);
            pSDColor.Reset(pCurrentButton);
            set(uiButtonStorageCard);
            OnClick(Buttons.SD);
        }

        private void uiButtonHD1_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            if (pHD1Color == null) pHD1Color = new ButtonListColor(uiButtonHD1);
            pHD1Color.Reset(pCurrentButton);
            set(uiButtonHD1);

            OnClick(Buttons.HD1);
        }

        private void uiButtonHD2_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            if (pHD2Color == null) pHD2Color = new ButtonListColor(uiButtonHD2);
            pHD2Color.Reset(pCurrentButton);
            this.set(uiButtonHD2);
            OnClick(Buttons.HD2);
        }
    }
}

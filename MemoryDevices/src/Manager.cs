/*
 * Tracks removable storage through one shared instance: Init subscribes to the core device
 * monitor, and each notification is parsed for an Attached flag. An attach bumps the counter and
 * starts a thread that polls SD, HD1 and HD2 in that order, adding the first one now present but
 * not yet listed and raising DeviceAdded; a detach does the reverse with DeviceRemoved. The device
 * list is shared with those threads and is only touched under a lock on itself, so events are
 * raised on the polling thread while that lock is held.
 */
using System;
using System.Collections.Generic;
using Path;
using ManagedFramework.Protocol;
using ManagedFramework.Sys;
using System.Xml;
using ManagedFramework.Utility;
using System.Threading;
using Log;

namespace MemoryDevices
{
    public class Manager
    {
        private static readonly Manager instance;
        /// <summary>
        /// Net count of attach minus detach notifications, passed in every event's arguments; it is
        /// not tied to how many devices the polls actually found.
        /// </summary>
        private int pDeviceNumber;
        private List<MemDeviceType> pDeviceList = new List<MemDeviceType>(4);
        private Manager() { }

        static Manager() { instance = new Manager(); }

        public static Manager Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Must run before notifications are expected. Subscription failures are only logged:
        /// network errors use the local client's message, execution errors use the reply's data,
        /// and any other result is silent. NAND flash is listed whatever the outcome, since it is
        /// never polled.
        /// </summary>
        public void Init()
        {
            string retVal = EventExecutive.Instance.Subscribe("localhost.UMF.CORE.DevMonitor", memDevice);
            switch (ReplyParser.Instance.Error(retVal))
            {
                case ReplyParser.ErrorType.Network:
                    LogFile.StoreMessage(ConnectionManager.Instance.GetClient(NetInfo.LOCALHOST, "UMF").ErrorMessage, DebugLVL.ERROR);
                    break;
                case ReplyParser.ErrorType.Execution:
                    LogFile.StoreMessage(ReplyParser.Instance.GetData(retVal), DebugLVL.ERROR);
                    break;
            }
            lock (pDeviceList) pDeviceList.Add(MemDeviceType.NAND_FLASH);
        }

        private void memDevice(object sender, ObjectEventArgs args)
        {
            // Any result other than true, including null from empty or unrecognised input, takes
            // the removal path.
            bool? attach = attached(Convert.ToString(args.Argument));
            if (attach == true)
            {
                pDeviceNumber++;
                Thread t = new Thread(new ThreadStart(checkAddedDevice));
                t.Start();
            }
            else
            {
                pDeviceNumber--;
                Thread t = new Thread(new ThreadStart(checkRemovedDevice));
                t.Start();
            }
        }

        private void checkAddedDevice()
        {
            // Up to ten tries one second apart, so a device that takes longer than about ten
            // seconds to appear is never reported; at most one device is added per notification.
            for (int counter = 0; counter < 10; counter++)
            {
                lock (pDeviceList)
                {
                    // Order matters: if two devices come up together, SD wins this pass and the
                    // other is only picked up by a later attach notification.
                    if (!pDeviceList.Contains(MemDeviceType.SD) && StorageDevice.EnableStorageCard())
                    {
                        onDeviceAdded(MemDeviceType.SD);
                        return;
                    }
                    else if (!pDeviceList.Contains(MemDeviceType.HD1) && StorageDevice.EnableHardDisk())
                    {
                        onDeviceAdded(MemDeviceType.HD1);
                        return;
                    }
                    else if (!pDeviceList.Contains(MemDeviceType.HD2) && StorageDevice.EnableHardDisk2())
                    {
                        onDeviceAdded(MemDeviceType.HD2);
                        return;
                    }
                }
                Thread.Sleep(1000);
            }
        }

        private void checkRemovedDevice()
        {
            for (int counter = 0; counter < 10; counter++)
            {
                lock (pDeviceList)
                {
                    if (pDeviceList.Contains(MemDeviceType.SD) && !StorageDevice.EnableStorageCard())
                    {
                        onDeviceRemoved(MemDeviceType.SD);
                        return;
                    }
                    else if (pDeviceList.Contains(MemDeviceType.HD1) && !StorageDevice.EnableHardDisk())
                    {
                        onDeviceRemoved(MemDeviceType.HD1);
                        return;
                    }
                    else if (pDeviceList.Contains(MemDeviceType.HD2) && !StorageDevice.EnableHardDisk2())
                    {
                        onDeviceRemoved(MemDeviceType.HD2);
                        return;
                    }
                }
                Thread.Sleep(1000);
            }
        }

        private bool? attached(string arg)
        {
            if (string.IsNullOrEmpty(arg)) return null;
            Xml xml = new Xml();
            XmlReader reader = xml.CreateStringReader(arg);
            reader.MoveToContent();
            bool? back = null;
            // Convert.ToInt32 turns a missing attribute (null) into 0, so input without an
            // Attached attribute reads as a detach; a non-numeric value throws.
            if (Convert.ToInt32(reader.GetAttribute("Attached")) == 1)
                back = true;
            else if (Convert.ToInt32(reader.GetAttribute("Attached")) == 0)
                back = false;
            else back = null;
            xml.Close();
            return back;
        }

        public event EventHandler<MemDeviceArgs> DeviceAdded;

        /// <summary>
        /// Called only from inside the locked poll, which keeps the Add guarded; handlers run on
        /// the polling thread and block it until they return.
        /// </summary>
        private void onDeviceAdded(MemDeviceType deviceName)
        {
            pDeviceList.Add(deviceName);
            if (DeviceAdded != null) DeviceAdded(this, new MemDeviceArgs(deviceName, DeviceNumber));
        }

        public event EventHandler<MemDeviceArgs> DeviceRemoved;

        private void onDeviceRemoved(MemDeviceType deviceName)
        {
            pDeviceList.Remove(deviceName);
            if (DeviceRemoved != null) DeviceRemoved(this, new MemDeviceArgs(deviceName, DeviceNumber));
        }

        public int DeviceNumber
        {
            get { return pDeviceNumber; }
        }
    }

    public enum MemDeviceType
    {
        NAND_FLASH, SD, HD1, HD2
    }

    public class MemDeviceArgs : EventArgs
    {
        private MemDeviceType pDevice;
        private int pDeviceNumber;
        public MemDeviceType Device
        {
            get { return pDevice; }
        }
        public int DeviceNumber
        {
            get { return pDeviceNumber; }
        }

        public MemDeviceArgs(MemDeviceType device, int deviceNumber)
        {
            pDevice = device;
            pDeviceNumber = deviceNumber;
        }
    }
}

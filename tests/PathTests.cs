/*
 * Checks that StorageDevice.GetDeviceList lists the root folder first and a storage folder only
 * while it exists; the test creates /Hard Disk2 and removes it afterwards.
 */
using System.IO;
using Path;
using Xunit;

namespace Tests
{
    public class PathTests
    {
        [Fact]
        public void DeviceListHasTheRootAndTheStorageFoldersThatExist()
        {
            Directory.CreateDirectory("/Hard Disk2");
            try
            {
                var list = StorageDevice.GetDeviceList();
                Assert.Equal(EnvironmentInfo.Instance.RootFolder, list[0]);
                Assert.Contains(StorageDevice.HARD_DISK2, list);
                Assert.DoesNotContain(StorageDevice.HARD_DISK3, list);
            }
            finally { Directory.Delete("/Hard Disk2"); }
        }
    }
}

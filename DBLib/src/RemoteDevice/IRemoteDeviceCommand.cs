/*
 * Exposes a settable start index and record count.
 */
namespace DBLib.RemoteDevice
{
    public interface IRemoteDeviceCommand
    {
        long StartIndex { get; set;  }

        int RecordsNumber { get; set;  }
    }
}

using System;

namespace ManagedFramework.TcpIp
{
    /// <summary>
    /// Port numbers by server port name: "MF", "UMF" and the database environment ("DBSERVER")
    /// give the ports of Path.EnvironmentInfo; a numeric name gives that number.
    /// </summary>
    public class Port
    {
        private static readonly Port instance = new Port();

        private Port()
        {
        }

        public static Port Instance
        {
            get { return instance; }
        }

        public int this[string portName]
        {
            get
            {
                if (portName == Path.ContentIdentificator.MF)
                    return Path.EnvironmentInfo.Instance.MFServerPortNumber;
                if (portName == Path.ContentIdentificator.UMF)
                    return Path.EnvironmentInfo.Instance.UMFServerPortNumber;
                if (portName == Path.EnvironmentInfo.Instance.DbEnv)
                    return Path.EnvironmentInfo.Instance.DBServerPortNumber;

                int port;
                if (portName != null && int.TryParse(portName, out port))
                    return port;

                throw new IndexException(ManagedFramework.ExceptionCategory.Generic, ManagedFramework.ExceptionDetail.NameNotValid, portName);
            }
        }
    }
}

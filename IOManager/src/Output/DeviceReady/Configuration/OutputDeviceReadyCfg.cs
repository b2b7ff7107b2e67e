/*
 * Holds the device-ready output setting for one instance as an editable object with an Instance
 * key and an OutputNumber, both nullable strings. The setters reject values longer than the
 * declared constants before storing anything, and the companion static class gives the property
 * names as string constants.
 */
using System;
using DBLib;
using DesignPatterns;
namespace IO_Manager.Output.DeviceReady.Configuration
{
    public class OutputDeviceReadyCfg : EditableObject, IInstanceObject
    {
        #region Constants
        public const int Instance_Max_Length = 20;
        public const int OutputNumber_Max_Length = 5;
        #endregion

        #region Variables

        private String _Instance;
        private String _OutputNumber;
        #endregion

        #region Properties
        #region Instance Nvarchar(20)
        public String Instance
        {
            get { return _Instance; }
            set
            {
                // Null passes this check, so an unset Instance is allowed, while a 21-character
                // value throws and leaves _Instance unchanged.
                if (value != null)
                {
                    if (value.Length > Instance_Max_Length)
                    {
                        throw new ArgumentException("Max length for Instance is 20");
                    }
                }
                
                // The backing field and new value go by ref to CheckPropertyChanged, and nothing
                // else in this class assigns _Instance.
                CheckPropertyChanged("Instance", ref _Instance, ref value);
            }
        }
        #endregion
        
        #region OutputNumber Nvarchar(5)
        public String OutputNumber
        {
            get { return _OutputNumber; }
            set
            {
                // The same rule applies with a limit of 5: "12345" is accepted and "123456"
                // throws.
                if (value != null)
                {
                    if (value.Length > OutputNumber_Max_Length)
                    {
                        throw new ArgumentException("Max length for OutputNumber is 5");
                    }
                }
                
                CheckPropertyChanged("OutputNumber", ref _OutputNumber, ref value);
            }
        }
        #endregion
        
              
        #endregion
    }

    public static class OutputDeviceReadyCfgPropertyNames
    {
        public const string Instance = "Instance";
        public const string OutputNumber = "OutputNumber";
    }
}

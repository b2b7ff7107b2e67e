/*
 * Holds one network printer's settings as a plain object whose properties line up with the columns
 * of the ConfigNetPrinter table that DatabaseFile creates. The four length-checked setters throw
 * ArgumentException for strings longer than the column width and accept null. param_Port and
 * param_PrintDriver are stored without any check.
 */
using System;

namespace PluginSyneRia.DBStore.PluginSyneRia
{
  public class ConfigNetPrinter
  {
    /// <summary>
    /// These limits equal the NVARCHAR widths of the same-named columns in the ConfigNetPrinter
    /// table, so a string that passes a setter fits its column.
    /// </summary>
    public const int Instance_Max_Length = 50 ;
    public const int                     param_IP_Max_Length = 15 ;
    public const int                     param_Driver_Max_Length = 50 ;
    public const int                     param_Color_Max_Length = 50 ;
      
    private string                     _Instance ;
    private string                     _param_IP ;
    private string                     _param_Driver ;
    private string                     _param_Color ;
    private Nullable< int >            _param_Port ;
    private string                     _param_PrintDriver ;

    /// <summary>
    /// Instance is the table's primary key. The setter compares against a literal 50, the same
    /// value as Instance_Max_Length, so a 51-character name throws while a 50-character one is
    /// kept.
    /// </summary>
    public string Instance
    {
      get { return _Instance ; }
      set 
      {
        _Instance = value; 
		if (_Instance != null && Instance.Length > 50) 
		  throw new ArgumentException("Max length for Instance is 50");
      }
    }//Instance

    public string param_IP
    {
      get { return _param_IP ; }
      set 
      {
        _param_IP = value; 
		if (_param_IP != null && param_IP.Length > param_IP_Max_Length) 
		  throw new ArgumentException("Max length for param_IP is 15");
      }
    }//param_IP

    public string param_Driver
    {
      get { return _param_Driver ; }
      set 
      {
        _param_Driver = value; 
		if (_param_Driver != null && param_Driver.Length > 50) 
		  throw new ArgumentException("Max length for param_Driver is 50");
      }
    }//param_Driver

    public string param_Color
    {
      get { return _param_Color ; }
      set 
      {
        _param_Color = value; 
		if (_param_Color != null && param_Color.Length > 50) 
		  throw new ArgumentException("Max length for param_Color is 50");
      }
    }//param_Color

    public Nullable< int > param_Port
    {
      get { return _param_Port ; }
      set { _param_Port = value; }
    }//param_Port
    
    /// <summary>
    /// No length check is made here; the matching table column is NVARCHAR(100).
    /// </summary>
    public string           param_PrintDriver
    {
      get { return _param_PrintDriver ; }
      set { _param_PrintDriver = value; }
    }//param_PrintDriver

    public ConfigNetPrinter() {}
  }
}

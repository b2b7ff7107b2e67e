/*
 * Reads and writes rows of the ConfigNetPrinter table in a SQL Server Compact database, mapping
 * each row to a ConfigNetPrinter object with six columns: Instance, param_IP, param_Driver,
 * param_Color, param_Port and param_PrintDriver. Every method builds its command through
 * EntityBase.CreateCommand with the shared Transaction property, so a caller sets Transaction once
 * and every later read, insert, update or delete runs under it. Reads build objects field by field
 * from a data reader and return null, not an empty list, when no row comes back. Writes turn null
 * strings and empty port values into DBNull, and the single-row Update and Delete methods find
 * their row by the Instance column.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Collections.Generic;
namespace PluginSyneRia.DBStore.PluginSyneRia
{
  /// <summary>
  /// Each method opens and disposes its own command and reader, so the only state kept between
  /// calls is the Transaction property.
  /// </summary>
  public class ConfigNetPrinterRepository : IConfigNetPrinterRepository
  {
    /// <summary>
    /// Passed to EntityBase.CreateCommand by every method; whatever it holds when a method is
    /// called applies to that method's command.
    /// </summary>
    public SqlCeTransaction Transaction { get; set; }
    /// <summary>
    /// Runs an unfiltered SELECT * and maps every row the reader yields into a new
    /// ConfigNetPrinter, in the order the database returns them.
    /// </summary>
    public List<ConfigNetPrinter> ToList()
    {
      List<ConfigNetPrinter> items = new List<ConfigNetPrinter>();
      // The using block disposes the command once reading ends, and the inner using closes the
      // reader first.
      using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
      {
        cmd.CommandText = "SELECT * FROM ConfigNetPrinter";
        using (SqlCeDataReader reader = cmd.ExecuteReader())
        {
          // Read moves one row forward at a time and returns false after the last row, which ends
          // the loop.
          while(reader.Read())
          {
            ConfigNetPrinter item = new ConfigNetPrinter(); 
            // IsDBNull is checked by position, 0 to 5, while values are fetched by column name, so
            // the table's column order must be Instance, param_IP, param_Driver, param_Color,
            // param_Port, param_PrintDriver for each null check to test the same column it guards.
            item.Instance = reader.IsDBNull(0) ? null : reader["Instance"] as System.String;
            item.param_IP = reader.IsDBNull(1) ? null : reader["param_IP"] as System.String;
            item.param_Driver = reader.IsDBNull(2) ? null : reader["param_Driver"] as System.String;
            item.param_Color = reader.IsDBNull(3) ? null : reader["param_Color"] as System.String;
            // The port column is unboxed straight to int?, which needs the stored value to come
            // back as a boxed Int32; a NULL column gives an int? with no value instead.
            item.param_Port = reader.IsDBNull(4) ? (System.Nullable<Int32>)null : (System.Nullable<Int32>)reader["param_Port"];
            item.param_PrintDriver = reader.IsDBNull(5) ? null : reader["param_PrintDriver"] as System.String;
            items.Add(item);
          }
        }
      }
      // An empty result becomes null, so callers must check for null before using Count or
      // looping; a table with three rows gives a list of three.
      return (items.Count>0)?items:null;
    }
    
    
    /// <summary>
    /// Builds the full list through ToList and copies it into an array.
    /// </summary>
    public ConfigNetPrinter[] ToArray()
    {
      List<ConfigNetPrinter> items = ToList();
      // A null list from ToList passes through as a null array rather than an empty one.
      return (items==null)?null:items.ToArray();
    }

    
    /// <summary>
    /// Same mapping as the unfiltered ToList, but asks the database for at most count rows.
    /// </summary>
    public List<ConfigNetPrinter> ToList(Int32 count)
    {
      List<ConfigNetPrinter> items = new List<ConfigNetPrinter>();
      using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
      {
        // The count is written into the SQL text, not sent as a parameter; count 5 gives "SELECT
        // TOP(5) * FROM ConfigNetPrinter". Without an ORDER BY, which rows make up the first five
        // is left to the database.
        cmd.CommandText = string.Format("SELECT TOP({0}) * FROM ConfigNetPrinter", count);
        using (SqlCeDataReader reader = cmd.ExecuteReader())
        {
          while(reader.Read())
          {
            ConfigNetPrinter item = new ConfigNetPrinter(); 
            item.Instance = reader.IsDBNull(0) ? null : reader["Instance"] as System.String;
            item.param_IP = reader.IsDBNull(1) ? null : reader["param_IP"] as System.String;
            item.param_Driver = reader.IsDBNull(2) ? null : reader["param_Driver"] as System.String;
            item.param_Color = reader.IsDBNull(3) ? null : reader["param_Color"] as System.String;
            item.param_Port = reader.IsDBNull(4) ? (System.Nullable<Int32>)null : (System.Nullable<Int32>)reader["param_Port"];
            item.param_PrintDriver = reader.IsDBNull(5) ? null : reader["param_PrintDriver"] as System.String;
            items.Add(item);
          }
        }
      }
      // As in every read here, no rows means a null return rather than an empty list.
      return (items.Count>0)?items:null;
    }
    
    
    /// <summary>
    /// Array form of ToList(count), with the same null result when nothing is found.
    /// </summary>
    public ConfigNetPrinter[] ToArray(Int32 count)
    {
      List<ConfigNetPrinter> items = ToList(count);
      return (items==null)?null:items.ToArray();
    }

    
    
    /// <summary>
    /// Returns every row whose Instance equals the argument, or every row whose Instance is NULL
    /// when the argument is null.
    /// </summary>
    public List<ConfigNetPrinter> SelectByInstance(System.String Instance)
    {
      List<ConfigNetPrinter> items = new List<ConfigNetPrinter>();
      using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
      {
      	// A null argument needs a separate query, because in SQL a comparison with NULL using = is
      	// never true and would match no rows; IS NULL is the form that finds them.
      	if (Instance != null)
      	{
        cmd.CommandText = "SELECT * FROM ConfigNetPrinter WHERE Instance=@Instance";
        cmd.Parameters.Add("@Instance", SqlDbType.NVarChar);
        // Sent as an NVarChar parameter, so the value goes to the database as data and never
        // becomes part of the SQL text.
        cmd.Parameters["@Instance"].Value = (Instance==null)?(object)DBNull.Value:Instance;
      	}
      	else
      	{
        // In this branch no parameter is added, because the query text itself carries the IS NULL
        // condition.
        cmd.CommandText = "SELECT * FROM ConfigNetPrinter WHERE Instance IS NULL";
      	}
        // The reading loop below is the same mapping used by every query in this class.
        using (SqlCeDataReader reader = cmd.ExecuteReader())
        {
          while(reader.Read())
          {
            ConfigNetPrinter item = new ConfigNetPrinter(); 
            item.Instance = reader.IsDBNull(0) ? null : reader["Instance"] as System.String;
            item.param_IP = reader.IsDBNull(1) ? null : reader["param_IP"] as System.String;
            item.param_Driver = reader.IsDBNull(2) ? null : reader["param_Driver"] as System.String;
            item.param_Color = reader.IsDBNull(3) ? null : reader["param_Color"] as System.String;
            item.param_Port = reader.IsDBNull(4) ? (System.Nullable<Int32>)null : (System.Nullable<Int32>)reader["param_Port"];
            item.param_PrintDriver = reader.IsDBNull(5) ? null : reader["param_PrintDriver"] as System.String;
            items.Add(item);
          }
        }
      }
      // If no row has the given Instance, the caller gets null.
      return (items.Count>0)?items:null;
    }     
    
    
    /// <summary>
    /// Same two-branch pattern as SelectByInstance, filtering on param_IP: equality for a value, IS
    /// NULL for a null argument.
    /// </summary>
    public List<ConfigNetPrinter> SelectByparam_IP(System.String param_IP)
    {
      List<ConfigNetPrinter> items = new List<ConfigNetPrinter>();
      using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
      {
      	if (param_IP != null)
      	{
        cmd.CommandText = "SELECT * FROM ConfigNetPrinter WHERE param_IP=@param_IP";
        cmd.Parameters.Add("@param_IP", SqlDbType.NVarChar);
        cmd.Parameters["@param_IP"].Value = (param_IP==null)?(object)DBNull.Value:param_IP;
      	}
      	else
      	{
        cmd.CommandText = "SELECT * FROM ConfigNetPrinter WHERE param_IP IS NULL";
      	}
        using (SqlCeDataReader reader = cmd.ExecuteReader())
        {
          while(reader.Read())
          {
            ConfigNetPrinter item = new ConfigNetPrinter(); 
            item.Instance = reader.IsDBNull(0) ? null : reader["Instance"] as System.String;
            item.param_IP = reader.IsDBNull(1) ? null : reader["param_IP"] as System.String;
            item.param_Driver = reader.IsDBNull(2) ? null : reader["param_Driver"] as System.String;
            item.param_Color = reader.IsDBNull(3) ? null : reader["param_Color"] as System.String;
            item.param_Port = reader.IsDBNull(4) ? (System.Nullable<Int32>)null : (System.Nullable<Int32>)reader["param_Port"];
            item.param_PrintDriver = reader.IsDBNull(5) ? null : reader["param_PrintDriver"] as System.String;
            items.Add(item);
          }
        }
      }
      return (items.Count>0)?items:null;
    }     
    
    
    /// <summary>
    /// Filters on param_Driver, using IS NULL when the argument is null so rows with an empty
    /// driver column can still be found.
    /// </summary>
    public List<ConfigNetPrinter> SelectByparam_Driver(System.String param_Driver)
    {
      List<ConfigNetPrinter> items = new List<ConfigNetPrinter>();
      using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
      {
      	if (param_Driver != null)
      	{
        cmd.CommandText = "SELECT * FROM ConfigNetPrinter WHERE param_Driver=@param_Driver";
        cmd.Parameters.Add("@param_Driver", SqlDbType.NVarChar);
        cmd.Parameters["@param_Driver"].Value = (param_Driver==null)?(object)DBNull.Value:param_Driver;
      	}
      	else
      	{
        cmd.CommandText = "SELECT * FROM ConfigNetPrinter WHERE param_Driver IS NULL";
      	}
        using (SqlCeDataReader reader = cmd.ExecuteReader())
        {
          while(reader.Read())
          {
            ConfigNetPrinter item = new ConfigNetPrinter(); 
            item.Instance = reader.IsDBNull(0) ? null : reader["Instance"] as System.String;
            item.param_IP = reader.IsDBNull(1) ? null : reader["param_IP"] as System.String;
            item.param_Driver = reader.IsDBNull(2) ? null : reader["param_Driver"] as System.String;
            item.param_Color = reader.IsDBNull(3) ? null : reader["param_Color"] as System.String;
            item.param_Port = reader.IsDBNull(4) ? (System.Nullable<Int32>)null : (System.Nullable<Int32>)reader["param_Port"];
            item.param_PrintDriver = reader.IsDBNull(5) ? null : reader["param_PrintDriver"] as System.String;
            items.Add(item);
          }
        }
      }
      return (items.Count>0)?items:null;
    }     
    
    
    /// <summary>
    /// Filters on param_Color with the same equality or IS NULL split used by the other string
    /// filters.
    /// </summary>
    public List<ConfigNetPrinter> SelectByparam_Color(System.String param_Color)
    {
      List<ConfigNetPrinter> items = new List<ConfigNetPrinter>();
      using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
      {
      	if (param_Color != null)
      	{
        cmd.CommandText = "SELECT * FROM ConfigNetPrinter WHERE param_Color=@param_Color";
        cmd.Parameters.Add("@param_Color", SqlDbType.NVarChar);
        cmd.Parameters["@param_Color"].Value = (param_Color==null)?(object)DBNull.Value:param_Color;
      	}
      	else
      	{
        cmd.CommandText = "SELECT * FROM ConfigNetPrinter WHERE param_Color IS NULL";
      	}
        using (SqlCeDataReader reader = cmd.ExecuteReader())
        {
          while(reader.Read())
          {
            ConfigNetPrinter item = new ConfigNetPrinter(); 
            item.Instance = reader.IsDBNull(0) ? null : reader["Instance"] as System.String;
            item.param_IP = reader.IsDBNull(1) ? null : reader["param_IP"] as System.String;
            item.param_Driver = reader.IsDBNull(2) ? null : reader["param_Driver"] as System.String;
            item.param_Color = reader.IsDBNull(3) ? null : reader["param_Color"] as System.String;
            item.param_Port = reader.IsDBNull(4) ? (System.Nullable<Int32>)null : (System.Nullable<Int32>)reader["param_Port"];
            item.param_PrintDriver = reader.IsDBNull(5) ? null : reader["param_PrintDriver"] as System.String;
            items.Add(item);
          }
        }
      }
      return (items.Count>0)?items:null;
    }     
    
    
    /// <summary>
    /// Port filter; a nullable int with no value selects rows whose param_Port is NULL.
    /// </summary>
    public List<ConfigNetPrinter> SelectByparam_Port(System.Nullable<Int32> param_Port)
    {
      List<ConfigNetPrinter> items = new List<ConfigNetPrinter>();
      using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
      {
      	// For a nullable int, comparing with null tests HasValue, so an int? with no value takes
      	// the IS NULL branch.
      	if (param_Port != null)
      	{
        cmd.CommandText = "SELECT * FROM ConfigNetPrinter WHERE param_Port=@param_Port";
        // The port parameter is typed as Int rather than NVarChar, matching the integer column.
        cmd.Parameters.Add("@param_Port", SqlDbType.Int);
        // Inside this branch HasValue is true, so the boxed value sent is the underlying int;
        // passing port 9100 sends the integer 9100.
        cmd.Parameters["@param_Port"].Value = (param_Port.HasValue)?(object)param_Port:DBNull.Value;
      	}
      	else
      	{
        cmd.CommandText = "SELECT * FROM ConfigNetPrinter WHERE param_Port IS NULL";
      	}
        using (SqlCeDataReader reader = cmd.ExecuteReader())
        {
          while(reader.Read())
          {
            ConfigNetPrinter item = new ConfigNetPrinter(); 
            item.Instance = reader.IsDBNull(0) ? null : reader["Instance"] as System.String;
            item.param_IP = reader.IsDBNull(1) ? null : reader["param_IP"] as System.String;
            item.param_Driver = reader.IsDBNull(2) ? null : reader["param_Driver"] as System.String;
            item.param_Color = reader.IsDBNull(3) ? null : reader["param_Color"] as System.String;
            item.param_Port = reader.IsDBNull(4) ? (System.Nullable<Int32>)null : (System.Nullable<Int32>)reader["param_Port"];
            item.param_PrintDriver = reader.IsDBNull(5) ? null : reader["param_PrintDriver"] as System.String;
            items.Add(item);
          }
        }
      }
      return (items.Count>0)?items:null;
    }    
    
    
    /// <summary>
    /// Limited form of SelectByInstance that returns at most count matching rows.
    /// </summary>
    public List<ConfigNetPrinter> SelectByInstance(System.String Instance, Int32 count)
    {
      List<ConfigNetPrinter> items = new List<ConfigNetPrinter>();
      using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
      {
      	if (Instance != null)
      	{
        // The limit is joined into the SQL string while the Instance value stays a parameter;
        // count 1 with Instance "A" asks for the first row whose Instance is "A".
        cmd.CommandText = "SELECT TOP(" + count + ") * FROM ConfigNetPrinter WHERE Instance=@Instance";
        cmd.Parameters.Add("@Instance", SqlDbType.NVarChar);
        cmd.Parameters["@Instance"].Value = (Instance==null)?(object)DBNull.Value:Instance;
      	}
      	else
      	{
        // The IS NULL branch applies the same TOP limit, so both branches cap the result at count
        // rows.
        cmd.CommandText = "SELECT TOP(" + count + ") * FROM ConfigNetPrinter WHERE Instance IS NULL";
      	}
        using (SqlCeDataReader reader = cmd.ExecuteReader())
        {
          while(reader.Read())
          {
            ConfigNetPrinter item = new ConfigNetPrinter(); 
            item.Instance = reader.IsDBNull(0) ? null : reader["Instance"] as System.String;
            item.param_IP = reader.IsDBNull(1) ? null : reader["param_IP"] as System.String;
            item.param_Driver = reader.IsDBNull(2) ? null : reader["param_Driver"] as System.String;
            item.param_Color = reader.IsDBNull(3) ? null : reader["param_Color"] as System.String;
            item.param_Port = reader.IsDBNull(4) ? (System.Nullable<Int32>)null : (System.Nullable<Int32>)reader["param_Port"];
            item.param_PrintDriver = reader.IsDBNull(5) ? null : reader["param_PrintDriver"] as System.String;
            items.Add(item);
          }
        }
      }
      return (items.Count>0)?items:null;
    } 
    
    
    /// <summary>
    /// Limited param_IP filter: TOP(count) together with equality or IS NULL on param_IP.
    /// </summary>
    public List<ConfigNetPrinter> SelectByparam_IP(System.String param_IP, Int32 count)
    {
      List<ConfigNetPrinter> items = new List<ConfigNetPrinter>();
      using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
      {
      	if (param_IP != null)
      	{
        cmd.CommandText = "SELECT TOP(" + count + ") * FROM ConfigNetPrinter WHERE param_IP=@param_IP";
        cmd.Parameters.Add("@param_IP", SqlDbType.NVarChar);
        cmd.Parameters["@param_IP"].Value = (param_IP==null)?(object)DBNull.Value:param_IP;
      	}
      	else
      	{
        cmd.CommandText = "SELECT TOP(" + count + ") * FROM ConfigNetPrinter WHERE param_IP IS NULL";
      	}
        using (SqlCeDataReader reader = cmd.ExecuteReader())
        {
          while(reader.Read())
          {
            ConfigNetPrinter item = new ConfigNetPrinter(); 
            item.Instance = reader.IsDBNull(0) ? null : reader["Instance"] as System.String;
            item.param_IP = reader.IsDBNull(1) ? null : reader["param_IP"] as System.String;
            item.param_Driver = reader.IsDBNull(2) ? null : reader["param_Driver"] as System.String;
            item.param_Color = reader.IsDBNull(3) ? null : reader["param_Color"] as System.String;
            item.param_Port = reader.IsDBNull(4) ? (System.Nullable<Int32>)null : (System.Nullable<Int32>)reader["param_Port"];
            item.param_PrintDriver = reader.IsDBNull(5) ? null : reader["param_PrintDriver"] as System.String;
            items.Add(item);
          }
        }
      }
      return (items.Count>0)?items:null;
    } 
    
    
    /// <summary>
    /// Limited param_Driver filter, built the same way as the other TOP queries.
    /// </summary>
    public List<ConfigNetPrinter> SelectByparam_Driver(System.String param_Driver, Int32 count)
    {
      List<ConfigNetPrinter> items = new List<ConfigNetPrinter>();
      using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
      {
      	if (param_Driver != null)
      	{
        cmd.CommandText = "SELECT TOP(" + count + ") * FROM ConfigNetPrinter WHERE param_Driver=@param_Driver";
        cmd.Parameters.Add("@param_Driver", SqlDbType.NVarChar);
        cmd.Parameters["@param_Driver"].Value = (param_Driver==null)?(object)DBNull.Value:param_Driver;
      	}
      	else
      	{
        cmd.CommandText = "SELECT TOP(" + count + ") * FROM ConfigNetPrinter WHERE param_Driver IS NULL";
      	}
        using (SqlCeDataReader reader = cmd.ExecuteReader())
        {
          while(reader.Read())
          {
            ConfigNetPrinter item = new ConfigNetPrinter(); 
            item.Instance = reader.IsDBNull(0) ? null : reader["Instance"] as System.String;
            item.param_IP = reader.IsDBNull(1) ? null : reader["param_IP"] as System.String;
            item.param_Driver = reader.IsDBNull(2) ? null : reader["param_Driver"] as System.String;
            item.param_Color = reader.IsDBNull(3) ? null : reader["param_Color"] as System.String;
            item.param_Port = reader.IsDBNull(4) ? (System.Nullable<Int32>)null : (System.Nullable<Int32>)reader["param_Port"];
            item.param_PrintDriver = reader.IsDBNull(5) ? null : reader["param_PrintDriver"] as System.String;
            items.Add(item);
          }
        }
      }
      return (items.Count>0)?items:null;
    } 
    
    
    /// <summary>
    /// Limited param_Color filter; a null color gives up to count rows whose param_Color is NULL.
    /// </summary>
    public List<ConfigNetPrinter> SelectByparam_Color(System.String param_Color, Int32 count)
    {
      List<ConfigNetPrinter> items = new List<ConfigNetPrinter>();
      using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
      {
      	if (param_Color != null)
      	{
        cmd.CommandText = "SELECT TOP(" + count + ") * FROM ConfigNetPrinter WHERE param_Color=@param_Color";
        cmd.Parameters.Add("@param_Color", SqlDbType.NVarChar);
        cmd.Parameters["@param_Color"].Value = (param_Color==null)?(object)DBNull.Value:param_Color;
      	}
      	else
      	{
        cmd.CommandText = "SELECT TOP(" + count + ") * FROM ConfigNetPrinter WHERE param_Color IS NULL";
      	}
        using (SqlCeDataReader reader = cmd.ExecuteReader())
        {
          while(reader.Read())
          {
            ConfigNetPrinter item = new ConfigNetPrinter(); 
            item.Instance = reader.IsDBNull(0) ? null : reader["Instance"] as System.String;
            item.param_IP = reader.IsDBNull(1) ? null : reader["param_IP"] as System.String;
            item.param_Driver = reader.IsDBNull(2) ? null : reader["param_Driver"] as System.String;
            item.param_Color = reader.IsDBNull(3) ? null : reader["param_Color"] as System.String;
            item.param_Port = reader.IsDBNull(4) ? (System.Nullable<Int32>)null : (System.Nullable<Int32>)reader["param_Port"];
            item.param_PrintDriver = reader.IsDBNull(5) ? null : reader["param_PrintDriver"] as System.String;
            items.Add(item);
          }
        }
      }
      return (items.Count>0)?items:null;
    } 
    
    
    /// <summary>
    /// Limited port filter; an int? with no value selects up to count rows whose param_Port is
    /// NULL.
    /// </summary>
    public List<ConfigNetPrinter> SelectByparam_Port(System.Nullable<Int32> param_Port, Int32 count)
    {
      List<ConfigNetPrinter> items = new List<ConfigNetPrinter>();
      using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
      {
      	if (param_Port != null)
      	{
        // Only the row limit goes into the text; the port itself is bound as an Int parameter.
        cmd.CommandText = "SELECT TOP(" + count + ") * FROM ConfigNetPrinter WHERE param_Port=@param_Port";
        cmd.Parameters.Add("@param_Port", SqlDbType.Int);
        cmd.Parameters["@param_Port"].Value = (param_Port.HasValue)?(object)param_Port:DBNull.Value;
      	}
      	else
      	{
        cmd.CommandText = "SELECT TOP(" + count + ") * FROM ConfigNetPrinter WHERE param_Port IS NULL";
      	}
        using (SqlCeDataReader reader = cmd.ExecuteReader())
        {
          while(reader.Read())
          {
            ConfigNetPrinter item = new ConfigNetPrinter(); 
            item.Instance = reader.IsDBNull(0) ? null : reader["Instance"] as System.String;
            item.param_IP = reader.IsDBNull(1) ? null : reader["param_IP"] as System.String;
            item.param_Driver = reader.IsDBNull(2) ? null : reader["param_Driver"] as System.String;
            item.param_Color = reader.IsDBNull(3) ? null : reader["param_Color"] as System.String;
            item.param_Port = reader.IsDBNull(4) ? (System.Nullable<Int32>)null : (System.Nullable<Int32>)reader["param_Port"];
            item.param_PrintDriver = reader.IsDBNull(5) ? null : reader["param_PrintDriver"] as System.String;
            items.Add(item);
          }
        }
      }
      return (items.Count>0)?items:null;
    }

    
    
    /// <summary>
    /// Inserts one object by passing each of its six properties to the overload that writes
    /// Instance explicitly.
    /// </summary>
    public void Create(ConfigNetPrinter item)
    {
      // Each cast converts to the type the property already has, so the call picks the
      // six-argument overload, with Instance first.
      Create((System.String)item.Instance, (System.String)item.param_IP, (System.String)item.param_Driver, (System.String)item.param_Color, (System.Nullable<Int32>)item.param_Port, (System.String)item.param_PrintDriver);
    }
    
    
    /// <summary>
    /// Inserts a row without an Instance value; Instance is left out of the column list, so the
    /// table's own definition decides what that column gets.
    /// </summary>
    public void Create(System.String param_IP, System.String param_Driver, System.String param_Color, System.Nullable<Int32> param_Port, System.String param_PrintDriver)
    {
      // Length checks run before any command is created, so a 16-character param_IP throws
      // ArgumentException and nothing reaches the database. Only param_IP (15), param_Driver (50)
      // and param_Color (50) are checked here.
      if (param_IP != null && param_IP.Length > 15) throw new ArgumentException("Max length for param_IP is 15");
      if (param_Driver != null && param_Driver.Length > 50) throw new ArgumentException("Max length for param_Driver is 50");
      if (param_Color != null && param_Color.Length > 50) throw new ArgumentException("Max length for param_Color is 50");
      using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
      {
        // Column names in the INSERT are listed explicitly, so this insert does not depend on the
        // table's column order.
        cmd.CommandText = "INSERT INTO [ConfigNetPrinter] (param_IP, param_Driver, param_Color, param_Port, param_PrintDriver)  VALUES (@param_IP, @param_Driver, @param_Color, @param_Port, @param_PrintDriver)";
        cmd.Parameters.Add("@param_IP", SqlDbType.NVarChar);
        // Each null string is swapped for DBNull.Value so the column is stored as NULL.
        cmd.Parameters["@param_IP"].Value = (param_IP==null)?(object)DBNull.Value:param_IP;
        cmd.Parameters.Add("@param_Driver", SqlDbType.NVarChar);
        cmd.Parameters["@param_Driver"].Value = (param_Driver==null)?(object)DBNull.Value:param_Driver;
        cmd.Parameters.Add("@param_Color", SqlDbType.NVarChar);
        cmd.Parameters["@param_Color"].Value = (param_Color==null)?(object)DBNull.Value:param_Color;
        cmd.Parameters.Add("@param_Port", SqlDbType.Int);
        // The port goes in as an integer when it has a value and as NULL otherwise.
        cmd.Parameters["@param_Port"].Value = (param_Port.HasValue)?(object)param_Port:DBNull.Value;
        cmd.Parameters.Add("@param_PrintDriver", SqlDbType.NVarChar);
        cmd.Parameters["@param_PrintDriver"].Value = (param_PrintDriver==null)?(object)DBNull.Value:param_PrintDriver;
        cmd.ExecuteNonQuery();
      }
      
    }
    
    
    /// <summary>
    /// Full insert that writes Instance along with the five other columns, after the same length
    /// checks as the five-argument overload.
    /// </summary>
    public void Create(System.String Instance, System.String param_IP, System.String param_Driver, System.String param_Color, System.Nullable<Int32> param_Port, System.String param_PrintDriver)
    {
      if (param_IP != null && param_IP.Length > 15) throw new ArgumentException("Max length for param_IP is 15");
      if (param_Driver != null && param_Driver.Length > 50) throw new ArgumentException("Max length for param_Driver is 50");
      if (param_Color != null && param_Color.Length > 50) throw new ArgumentException("Max length for param_Color is 50");
      using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
      {
        // Instance is the first column listed and is passed as a parameter like the others; a null
        // Instance is sent as NULL.
        cmd.CommandText = "INSERT INTO [ConfigNetPrinter] (Instance, param_IP, param_Driver, param_Color, param_Port, param_PrintDriver)  VALUES (@Instance, @param_IP, @param_Driver, @param_Color, @param_Port, @param_PrintDriver)";
        cmd.Parameters.Add("@Instance", SqlDbType.NVarChar);
        cmd.Parameters["@Instance"].Value = (Instance==null)?(object)DBNull.Value:Instance;
        cmd.Parameters.Add("@param_IP", SqlDbType.NVarChar);
        cmd.Parameters["@param_IP"].Value = (param_IP==null)?(object)DBNull.Value:param_IP;
        cmd.Parameters.Add("@param_Driver", SqlDbType.NVarChar);
        cmd.Parameters["@param_Driver"].Value = (param_Driver==null)?(object)DBNull.Value:param_Driver;
        cmd.Parameters.Add("@param_Color", SqlDbType.NVarChar);
        cmd.Parameters["@param_Color"].Value = (param_Color==null)?(object)DBNull.Value:param_Color;
        cmd.Parameters.Add("@param_Port", SqlDbType.Int);
        cmd.Parameters["@param_Port"].Value = (param_Port.HasValue)?(object)param_Port:DBNull.Value;
        cmd.Parameters.Add("@param_PrintDriver", SqlDbType.NVarChar);
        cmd.Parameters["@param_PrintDriver"].Value = (param_PrintDriver==null)?(object)DBNull.Value:param_PrintDriver;
        cmd.ExecuteNonQuery();
      }
      
    }
    
    
    /// <summary>
    /// Bulk insert that opens the table directly as an updatable result set instead of running one
    /// INSERT statement per item.
    /// </summary>
    public void Create(IEnumerable<ConfigNetPrinter> items)
    {
      using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
      {
        // TableDirect makes CommandText a table name rather than a SQL statement, so the command
        // reads and writes the ConfigNetPrinter table without a query.
        cmd.CommandType = CommandType.TableDirect;
        cmd.CommandText = "ConfigNetPrinter";
        // The Updatable option is what lets Insert add rows through this result set; disposing it
        // at the end of the using block releases the table.
        using (SqlCeResultSet resultset = cmd.ExecuteResultSet(ResultSetOptions.Updatable))
        {
          // One record object is created and refilled for every item, instead of a new record per
          // row.
          SqlCeUpdatableRecord record = resultset.CreateRecord();
          foreach (var item in items)
          { 
            // Values are set by position, so positions 0 to 5 must follow the table's column
            // order; unlike the other Create overloads, this path skips the length checks.
            record.SetValue(0, item.Instance);
            record.SetValue(1, item.param_IP);
            record.SetValue(2, item.param_Driver);
            record.SetValue(3, item.param_Color);
            record.SetValue(4, item.param_Port);
            record.SetValue(5, item.param_PrintDriver);
            // Each Insert writes the record's current values as a new row, before the next item
            // overwrites them.
            resultset.Insert(record);
          }
        }
      }
    }
    
    
    /// <summary>
    /// Removes every row whose Instance equals the item's Instance; the other properties of the
    /// item are not used.
    /// </summary>
    public void Delete(ConfigNetPrinter item)
    {
      using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
      {
        // Instance is the only condition, so rows sharing that Instance value are all deleted.
        cmd.CommandText = "DELETE FROM [ConfigNetPrinter] WHERE Instance = @Instance";
        cmd.Parameters.Add("@Instance", SqlDbType.NVarChar);
        cmd.Parameters["@Instance"].Value = (item.Instance==null)?(object)DBNull.Value:item.Instance;
        cmd.ExecuteNonQuery();
      }
    }
    
    
    /// <summary>
    /// Deletes one Instance at a time with a single command, changing only the parameter value for
    /// each item.
    /// </summary>
    public void Delete(IEnumerable<ConfigNetPrinter> items)
    {
      using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
      {
        cmd.CommandText = "DELETE FROM [ConfigNetPrinter] WHERE Instance = @Instance";
        cmd.Parameters.Add("@Instance", SqlDbType.NVarChar);
        // Prepare is called once, after the parameter is declared and before the loop, so every
        // execution reuses the same prepared statement.
        cmd.Prepare();
        foreach (var item in items)
        { 
          cmd.Parameters["@Instance"].Value = (item.Instance==null)?(object)DBNull.Value:item.Instance;
          // Each item runs its own DELETE; row counts are not returned, and how the deletes group
          // together depends on the Transaction in use.
          cmd.ExecuteNonQuery();
        }
      }
    }
    
    
    /// <summary>
    /// Deletes by Instance and returns how many rows were removed, which is 0 when nothing matches.
    /// </summary>
    public Int32 DeleteByInstance(System.String Instance)
    {
      using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
      {
        cmd.CommandText = "DELETE FROM [ConfigNetPrinter] WHERE Instance=@Instance";
        cmd.Parameters.Add("@Instance", SqlDbType.NVarChar);
        cmd.Parameters["@Instance"].Value = (Instance==null)?(object)DBNull.Value:Instance;
        // ExecuteNonQuery returns the number of affected rows, which is passed straight back to
        // the caller.
        return cmd.ExecuteNonQuery();
      }
    }
    
    
    /// <summary>
    /// Deletes rows whose param_IP equals the argument and returns the number removed.
    /// </summary>
    public Int32 DeleteByparam_IP(System.String param_IP)
    {
      using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
      {
        cmd.CommandText = "DELETE FROM [ConfigNetPrinter] WHERE param_IP=@param_IP";
        cmd.Parameters.Add("@param_IP", SqlDbType.NVarChar);
        cmd.Parameters["@param_IP"].Value = (param_IP==null)?(object)DBNull.Value:param_IP;
        return cmd.ExecuteNonQuery();
      }
    }
    
    
    /// <summary>
    /// Deletes rows whose param_Driver equals the argument and returns the number removed.
    /// </summary>
    public Int32 DeleteByparam_Driver(System.String param_Driver)
    {
      using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
      {
        cmd.CommandText = "DELETE FROM [ConfigNetPrinter] WHERE param_Driver=@param_Driver";
        cmd.Parameters.Add("@param_Driver", SqlDbType.NVarChar);
        cmd.Parameters["@param_Driver"].Value = (param_Driver==null)?(object)DBNull.Value:param_Driver;
        return cmd.ExecuteNonQuery();
      }
    }
    
    
    /// <summary>
    /// Deletes rows whose param_Color equals the argument and returns the number removed.
    /// </summary>
    public Int32 DeleteByparam_Color(System.String param_Color)
    {
      using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
      {
        cmd.CommandText = "DELETE FROM [ConfigNetPrinter] WHERE param_Color=@param_Color";
        cmd.Parameters.Add("@param_Color", SqlDbType.NVarChar);
        cmd.Parameters["@param_Color"].Value = (param_Color==null)?(object)DBNull.Value:param_Color;
        return cmd.ExecuteNonQuery();
      }
    }
    
    
    /// <summary>
    /// Deletes rows with the given port and returns the number removed; a port with a value is
    /// bound as an Int parameter.
    /// </summary>
    public Int32 DeleteByparam_Port(System.Nullable<Int32> param_Port)
    {
      using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
      {
        cmd.CommandText = "DELETE FROM [ConfigNetPrinter] WHERE param_Port=@param_Port";
        cmd.Parameters.Add("@param_Port", SqlDbType.Int);
        cmd.Parameters["@param_Port"].Value = (param_Port.HasValue)?(object)param_Port:DBNull.Value;
        return cmd.ExecuteNonQuery();
      }
    }
    
    
    
    /// <summary>
    /// Removes every row in the table in one statement and returns how many were deleted; a table
    /// of 4 rows returns 4.
    /// </summary>
    public Int32 Purge()
    {
      using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
      {
        cmd.CommandText = "DELETE FROM [ConfigNetPrinter]";
        return cmd.ExecuteNonQuery();
      }            
    }

    
    
    /// <summary>
    /// Overwrites all five data columns of the rows whose Instance matches the item's Instance;
    /// Instance itself is only used to find the row and is never changed.
    /// </summary>
    public void Update(ConfigNetPrinter item)
    {
      using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
      {
        // Every SET column is written, so a property left null on the item becomes NULL in the
        // database rather than keeping its old value.
        cmd.CommandText = "UPDATE [ConfigNetPrinter] SET param_IP = @param_IP, param_Driver = @param_Driver, param_Color = @param_Color, param_Port = @param_Port, param_PrintDriver = @param_PrintDriver WHERE Instance = @Instance";
        cmd.Parameters.Add("@Instance", SqlDbType.NVarChar);
        cmd.Parameters["@Instance"].Value = (item.Instance==null)?(object)DBNull.Value:item.Instance;
        cmd.Parameters.Add("@param_IP", SqlDbType.NVarChar);
        cmd.Parameters["@param_IP"].Value = (item.param_IP==null)?(object)DBNull.Value:item.param_IP;
        cmd.Parameters.Add("@param_Driver", SqlDbType.NVarChar);
        cmd.Parameters["@param_Driver"].Value = (item.param_Driver==null)?(object)DBNull.Value:item.param_Driver;
        cmd.Parameters.Add("@param_Color", SqlDbType.NVarChar);
        cmd.Parameters["@param_Color"].Value = (item.param_Color==null)?(object)DBNull.Value:item.param_Color;
        cmd.Parameters.Add("@param_Port", SqlDbType.Int);
        cmd.Parameters["@param_Port"].Value = (item.param_Port.HasValue)?(object)item.param_Port:DBNull.Value;
        cmd.Parameters.Add("@param_PrintDriver", SqlDbType.NVarChar);
        cmd.Parameters["@param_PrintDriver"].Value = (item.param_PrintDriver==null)?(object)DBNull.Value:item.param_PrintDriver;
        // The affected-row count is not returned, so a call that matches no row finishes quietly
        // without changing anything.
        cmd.ExecuteNonQuery();
      }
    }
    
    
    /// <summary>
    /// Bulk update that declares all six parameters once, prepares the statement, then fills in the
    /// values for each item.
    /// </summary>
    public void Update(IEnumerable<ConfigNetPrinter> items)
    {
      using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
      {
        cmd.CommandText = "UPDATE [ConfigNetPrinter] SET param_IP = @param_IP, param_Driver = @param_Driver, param_Color = @param_Color, param_Port = @param_Port, param_PrintDriver = @param_PrintDriver WHERE Instance = @Instance";
        cmd.Parameters.Add("@Instance", SqlDbType.NVarChar);
        cmd.Parameters.Add("@param_IP", SqlDbType.NVarChar);
        cmd.Parameters.Add("@param_Driver", SqlDbType.NVarChar);
        cmd.Parameters.Add("@param_Color", SqlDbType.NVarChar);
        cmd.Parameters.Add("@param_Port", SqlDbType.Int);
        cmd.Parameters.Add("@param_PrintDriver", SqlDbType.NVarChar);
        // Prepare comes after all parameters are declared with their types, so the prepared
        // statement knows every parameter it will be given in the loop.
        cmd.Prepare();
        foreach (var item in items)
        { 
          // Each item sets all six parameter values before executing, so no value carries over
          // from the previous item.
          cmd.Parameters["@Instance"].Value = (item.Instance==null)?(object)DBNull.Value:item.Instance;
          cmd.Parameters["@param_IP"].Value = (item.param_IP==null)?(object)DBNull.Value:item.param_IP;
          cmd.Parameters["@param_Driver"].Value = (item.param_Driver==null)?(object)DBNull.Value:item.param_Driver;
          cmd.Parameters["@param_Color"].Value = (item.param_Color==null)?(object)DBNull.Value:item.param_Color;
          cmd.Parameters["@param_Port"].Value = (item.param_Port.HasValue)?(object)item.param_Port:DBNull.Value;
          cmd.Parameters["@param_PrintDriver"].Value = (item.param_PrintDriver==null)?(object)DBNull.Value:item.param_PrintDriver;
          // One UPDATE runs per item, each matched by that item's Instance.
          cmd.ExecuteNonQuery();
        }
      }
    }

    
    
    
    /// <summary>
    /// Returns the number of rows in the table using COUNT(*).
    /// </summary>
    public Int32 Count()
    {
      using (SqlCeCommand cmd = EntityBase.CreateCommand(Transaction))
      {
        cmd.CommandText = "SELECT COUNT(*) FROM ConfigNetPrinter";
        // ExecuteScalar returns the single value as an object; the cast unboxes it, which requires
        // the database to return COUNT(*) as a 32-bit integer.
        return (Int32)cmd.ExecuteScalar();
      }    
    }
    
  }
}

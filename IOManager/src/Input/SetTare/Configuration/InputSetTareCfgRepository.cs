using System;
using System.Data;
using DBLib;

namespace IO_Manager.Input.SetTare.Configuration
{

    /// <summary>
    /// This class serves as a repository of InputSetTareCfg. Contains generic
    /// implementation of repository specific methods.
    /// </summary>
		public class InputSetTareCfgRepository : InstanceRepository<InputSetTareCfg>
		{
      /// <summary>
      /// Gets table name of InputSetTare table.
      /// </summary>
      public override string TableName { get { return "InputSetTare"; } }

      /// <summary>
      /// Only code in the same assembly can create this repository.
      /// </summary>
      internal InputSetTareCfgRepository(ConnectionManger manager) : base(manager)
      {
      }


      /// <summary>
      /// Adds item and save to database.
      /// </summary>
      /// <param name="item">New item.</param>
      /// <param name="command">Current data base command.</param>
      /// <returns>Number of added rows.</returns>
			public override int Create(InputSetTareCfg item, IDbCommand command)
			{
				// A null item is not an error. Nothing is written and zero rows are reported.
				if (item == null)
				{
					return 0;
				}				
				// Both limits match the NVARCHAR(5) columns in CreateTable. Null passes and is
				// handed to Utility.GetValue.
				if (item.InputNumber != null && item.InputNumber.Length > 5)
				{
					throw new System.ArgumentException("Max length for InputNumber is 5");
				}
				if (item.ScaleAlias != null && item.ScaleAlias.Length > 5)
				{
					throw new System.ArgumentException("Max length for ScaleAlias is 5");
				}
				// Instance is not length-checked here. Its 20-character limit comes from the model
				// setter and the primary key column.
				command.CommandText = string.Format("INSERT INTO [InputSetTare] (Instance, InputNumber, ScaleAlias)  VALUES ('{0}', '{1}', '{2}')"
				, Utility.GetValue(item.Instance), Utility.GetValue(item.InputNumber), Utility.GetValue(item.ScaleAlias));
				return command.ExecuteNonQuery();
			}

      /// <summary>
      /// Gets item from IDataReader.
      /// </summary>
      /// <param name="reader">Data reader</param>
      /// <returns>InputSetTareCfg for current row.</returns>
      protected override InputSetTareCfg GetItem(IDataReader reader)
			{
				var result = new InputSetTareCfg();
				// A DBNull column leaves the property null. A stored value still goes through the
				// setter's length check.
				if (reader["Instance"] != DBNull.Value) result.Instance = (string)reader["Instance"];
				if (reader["InputNumber"] != DBNull.Value) result.InputNumber = (string)reader["InputNumber"];
				if (reader["ScaleAlias"] != DBNull.Value) result.ScaleAlias = (string)reader["ScaleAlias"];
				return result;
			}

      /// <summary>
      /// Update item.
      /// </summary>
      /// <param name="item">Item with data for updating.</param>
      /// <param name="command">Current data base command.</param>
      /// <returns>Number of changed rows.</returns>
      public override int Update(InputSetTareCfg item, IDbCommand command)
			{
				if (item == null)
				{
					return 0;
				}				
				if (item.InputNumber != null && item.InputNumber.Length > 5)
				{
					throw new System.ArgumentException("Max length for InputNumber is 5");
				}
				if (item.ScaleAlias != null && item.ScaleAlias.Length > 5)
				{
					throw new System.ArgumentException("Max length for ScaleAlias is 5");
				}
				// Instance is used only in the WHERE clause, so an update never changes the key.
				// If no row has that Instance, zero is returned.
				command.CommandText = string.Format("UPDATE [InputSetTare] SET InputNumber = '{1}', ScaleAlias = '{2}' WHERE Instance = '{0}'"
				, Utility.GetValue(item.Instance), Utility.GetValue(item.InputNumber), Utility.GetValue(item.ScaleAlias));
				return command.ExecuteNonQuery();
			}

      /// <summary>
      /// Check if all columns exist.
      /// </summary>
      /// <param name="command">Database command.</param>
      /// <returns>Zero or Number of added columns.</returns>
      protected override int CheckTable(IDbCommand command)
      {
        // No columns are ever added here, so an existing table keeps its old layout when new
        // fields are introduced.
        return 0;
      }


      /// <summary>
      /// Create table.
      /// </summary>
      /// <param name="command">Database command.</param>
      /// <returns>Zero or number of created tables.</returns>
      protected override int CreateTable(IDbCommand command)
			{
				// The column sizes must stay in step with the Max_Length constants on the model
				// and the checks in Create and Update.
				command.CommandText = "CREATE TABLE [InputSetTare](Instance NVARCHAR(20) PRIMARY KEY NOT NULL, InputNumber NVARCHAR(5), ScaleAlias NVARCHAR(5))";
				return command.ExecuteNonQuery();
			}
		}
}

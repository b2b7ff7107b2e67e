using System;
using System.Data;
using DBLib;

namespace IO_Manager.Output.ScaleWorking.Configuration
{

    /// <summary>
    /// This class serves as a repository of OutputScaleWorkingCfg. Contains generic
    /// implementation of repository specific methods.
    /// </summary>
		public class OutputScaleWorkingCfgRepository : InstanceRepository<OutputScaleWorkingCfg>
		{
      /// <summary>
      /// Gets table name of OutputScaleWorking table.
      /// </summary>
      public override string TableName { get { return "OutputScaleWorking"; } }

      /// <summary>
      /// Only code in the same assembly can create this repository.
      /// </summary>
      internal OutputScaleWorkingCfgRepository(ConnectionManger manager) : base(manager)
      {
      }


      /// <summary>
      /// Adds item and save to database.
      /// </summary>
      /// <param name="item">New item.</param>
      /// <param name="command">Current data base command.</param>
      /// <returns>Number of added rows.</returns>
			public override int Create(OutputScaleWorkingCfg item, IDbCommand command)
			{
				// A null item writes nothing and reports zero rows.
				if (item == null)
				{
					return 0;
				}				
				// Matches the NVARCHAR(5) column. Instance relies on the model setter for its
				// 20-character limit.
				if (item.OutputNumber != null && item.OutputNumber.Length > 5)
				{
					throw new System.ArgumentException("Max length for OutputNumber is 5");
				}
				command.CommandText = string.Format("INSERT INTO [OutputScaleWorking] (Instance, OutputNumber)  VALUES ('{0}', '{1}')"
				, Utility.GetValue(item.Instance), Utility.GetValue(item.OutputNumber));
				return command.ExecuteNonQuery();
			}

      /// <summary>
      /// Gets item from IDataReader.
      /// </summary>
      /// <param name="reader">Data reader</param>
      /// <returns>OutputScaleWorkingCfg for current row.</returns>
      protected override OutputScaleWorkingCfg GetItem(IDataReader reader)
			{
				var result = new OutputScaleWorkingCfg();
				// A DBNull column leaves the property null.
				if (reader["Instance"] != DBNull.Value) result.Instance = (string)reader["Instance"];
				if (reader["OutputNumber"] != DBNull.Value) result.OutputNumber = (string)reader["OutputNumber"];
				return result;
			}

      /// <summary>
      /// Update item.
      /// </summary>
      /// <param name="item">Item with data for updating.</param>
      /// <param name="command">Current data base command.</param>
      /// <returns>Number of changed rows.</returns>
      public override int Update(OutputScaleWorkingCfg item, IDbCommand command)
			{
				if (item == null)
				{
					return 0;
				}				
				if (item.OutputNumber != null && item.OutputNumber.Length > 5)
				{
					throw new System.ArgumentException("Max length for OutputNumber is 5");
				}
				// Only OutputNumber changes. Instance selects the row, and zero is returned when
				// none matches.
				command.CommandText = string.Format("UPDATE [OutputScaleWorking] SET OutputNumber = '{1}' WHERE Instance = '{0}'"
				, Utility.GetValue(item.Instance), Utility.GetValue(item.OutputNumber));
				return command.ExecuteNonQuery();
			}

      /// <summary>
      /// Check if all columns exist.
      /// </summary>
      /// <param name="command">Database command.</param>
      /// <returns>Zero or Number of added columns.</returns>
      protected override int CheckTable(IDbCommand command)
      {
        // No columns are ever added, so an existing table keeps its layout.
        return 0;
      }


      /// <summary>
      /// Create table.
      /// </summary>
      /// <param name="command">Database command.</param>
      /// <returns>Zero or number of created tables.</returns>
      protected override int CreateTable(IDbCommand command)
			{
				// The column sizes must match the Max_Length constants on OutputScaleWorkingCfg.
				command.CommandText = "CREATE TABLE [OutputScaleWorking](Instance NVARCHAR(20) PRIMARY KEY NOT NULL, OutputNumber NVARCHAR(5))";
				return command.ExecuteNonQuery();
			}
		}
}

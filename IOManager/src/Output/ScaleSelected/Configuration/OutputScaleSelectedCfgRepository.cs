using System;
using System.Data;
using DBLib;

namespace IO_Manager.Output.ScaleSelected.Configuration
{

    /// <summary>
    /// This class serves as a repository of OutputScaleSelectedCfg. Contains generic
    /// implementation of repository specific methods.
    /// </summary>
		public class OutputScaleSelectedCfgRepository : InstanceRepository<OutputScaleSelectedCfg>
		{
      /// <summary>
      /// Gets table name of OutputScaleSelected table.
      /// </summary>
      public override string TableName { get { return "OutputScaleSelected"; } }

      /// <summary>
      /// Only code in the same assembly can create this repository.
      /// </summary>
      internal OutputScaleSelectedCfgRepository(ConnectionManger manager) : base(manager)
      {
      }


      /// <summary>
      /// Adds item and save to database.
      /// </summary>
      /// <param name="item">New item.</param>
      /// <param name="command">Current data base command.</param>
      /// <returns>Number of added rows.</returns>
			public override int Create(OutputScaleSelectedCfg item, IDbCommand command)
			{
				// A null item writes nothing and reports zero rows.
				if (item == null)
				{
					return 0;
				}				
				// ScaleAlias is later compared with the selected scale name, so only names of up
				// to five characters can ever match.
				if (item.ScaleAlias != null && item.ScaleAlias.Length > 5)
				{
					throw new System.ArgumentException("Max length for ScaleAlias is 5");
				}
				// Matches the NVARCHAR(5) column. Null is allowed.
				if (item.OutputNumber != null && item.OutputNumber.Length > 5)
				{
					throw new System.ArgumentException("Max length for OutputNumber is 5");
				}
				// The column order here is ScaleAlias then OutputNumber, unlike the input tables.
				// The placeholders follow the argument order.
				command.CommandText = string.Format("INSERT INTO [OutputScaleSelected] (Instance, ScaleAlias, OutputNumber)  VALUES ('{0}', '{1}', '{2}')"
				, Utility.GetValue(item.Instance), Utility.GetValue(item.ScaleAlias), Utility.GetValue(item.OutputNumber));
				return command.ExecuteNonQuery();
			}

      /// <summary>
      /// Gets item from IDataReader.
      /// </summary>
      /// <param name="reader">Data reader</param>
      /// <returns>OutputScaleSelectedCfg for current row.</returns>
      protected override OutputScaleSelectedCfg GetItem(IDataReader reader)
			{
				var result = new OutputScaleSelectedCfg();
				// A DBNull column leaves the property null, and a null alias then never matches a
				// selected scale name.
				if (reader["Instance"] != DBNull.Value) result.Instance = (string)reader["Instance"];
				if (reader["ScaleAlias"] != DBNull.Value) result.ScaleAlias = (string)reader["ScaleAlias"];
				if (reader["OutputNumber"] != DBNull.Value) result.OutputNumber = (string)reader["OutputNumber"];
				return result;
			}

      /// <summary>
      /// Update item.
      /// </summary>
      /// <param name="item">Item with data for updating.</param>
      /// <param name="command">Current data base command.</param>
      /// <returns>Number of changed rows.</returns>
      public override int Update(OutputScaleSelectedCfg item, IDbCommand command)
			{
				if (item == null)
				{
					return 0;
				}				
				if (item.ScaleAlias != null && item.ScaleAlias.Length > 5)
				{
					throw new System.ArgumentException("Max length for ScaleAlias is 5");
				}
				if (item.OutputNumber != null && item.OutputNumber.Length > 5)
				{
					throw new System.ArgumentException("Max length for OutputNumber is 5");
				}
				// Instance is used only in the WHERE clause. Zero is returned when no row matches.
				command.CommandText = string.Format("UPDATE [OutputScaleSelected] SET ScaleAlias = '{1}', OutputNumber = '{2}' WHERE Instance = '{0}'"
				, Utility.GetValue(item.Instance), Utility.GetValue(item.ScaleAlias), Utility.GetValue(item.OutputNumber));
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
				// The column sizes must match the Max_Length constants on OutputScaleSelectedCfg.
				command.CommandText = "CREATE TABLE [OutputScaleSelected](Instance NVARCHAR(20) PRIMARY KEY NOT NULL, ScaleAlias NVARCHAR(5), OutputNumber NVARCHAR(5))";
				return command.ExecuteNonQuery();
			}
		}
}

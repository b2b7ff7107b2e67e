/*
 * Stores auto-tare input settings, one row per instance name, in the InputAutoTare table using
 * commands handed in by the caller. Create and Update check the two short text fields, reset the
 * command's text and parameters, execute it and return the affected row count. GetItem rebuilds a
 * settings object from one reader row, and CreateTable defines the columns whose widths the length
 * checks follow. Every value goes through AddParameter so that null reaches the database as NULL.
 */
using System;
using System.Data;
using DBLib;

namespace IO_Manager.Input.AutoTare.Configuration
{
	public class InputAutoTareCfgRepository : InstanceRepository<InputAutoTareCfg>
	{

		#region Properties

		public override string TableName
		{
			get { return "InputAutoTare"; }
		}

		#endregion Properties


		internal InputAutoTareCfgRepository(ConnectionManger manager) : base(manager) { }

		public override int Create(InputAutoTareCfg item, IDbCommand command)
		{
			// A null item runs no command and reports 0 rows.
			if (item == null) return 0;

			// Checked before the command is touched: an InputNumber of "12345" passes, while
			// "123456" throws and nothing is written; null skips the check.
			if ((item.InputNumber != null) && (item.InputNumber.Length > InputAutoTareCfg.InputNumber_Max_Length))
			{
				throw new System.ArgumentException("Max length for InputNumber is 5");
			}

			if ((item.ScaleAlias != null) && (item.ScaleAlias.Length > InputAutoTareCfg.ScaleAlias_Max_Length))
			{
				throw new System.ArgumentException("Max length for ScaleAlias is 5");
			}

			command.CommandText = "INSERT INTO [InputAutoTare] (Instance, InputNumber, ScaleAlias) " +
									" VALUES (@Instance, @InputNumber, @ScaleAlias)";
			// The caller's command may still carry parameters from an earlier statement, so they
			// are dropped to avoid duplicate names.
			command.Parameters.Clear();
			AddParameter(command, "@Instance", item.Instance);
			AddParameter(command, "@InputNumber", item.InputNumber);
			AddParameter(command, "@ScaleAlias", item.ScaleAlias);

			return command.ExecuteNonQuery();
		}


		protected override InputAutoTareCfg GetItem(IDataReader reader)
		{
			InputAutoTareCfg obj = new InputAutoTareCfg();

			// Columns holding DBNull are skipped, leaving those properties at their defaults.
			if (reader["Instance"] != DBNull.Value) obj.Instance = (string)reader["Instance"];
			if (reader["InputNumber"] != DBNull.Value) obj.InputNumber = (string)reader["InputNumber"];
			if (reader["ScaleAlias"] != DBNull.Value) obj.ScaleAlias = (string)reader["ScaleAlias"];

			return obj;
		}


		public override int Update(InputAutoTareCfg item, IDbCommand command)
		{
			if (item == null) return 0;

			if ((item.InputNumber != null) && (item.InputNumber.Length > InputAutoTareCfg.InputNumber_Max_Length))
			{
				throw new System.ArgumentException("Max length for InputNumber is 5");
			}

			if ((item.ScaleAlias != null) && (item.ScaleAlias.Length > InputAutoTareCfg.ScaleAlias_Max_Length))
			{
				throw new System.ArgumentException("Max length for ScaleAlias is 5");
			}

			// Instance is the key and is not changed; if no row has it, 0 rows are reported.
			command.CommandText = "UPDATE [InputAutoTare] SET InputNumber = @InputNumber, ScaleAlias = @ScaleAlias WHERE Instance = @Instance";
			command.Parameters.Clear();
			AddParameter(command, "@InputNumber", item.InputNumber);
			AddParameter(command, "@ScaleAlias", item.ScaleAlias);
			AddParameter(command, "@Instance", item.Instance);

			return command.ExecuteNonQuery();
		}


		protected override int CheckTable(IDbCommand command)
		{
			return 0;
		}


		protected override int CreateTable(IDbCommand command)
		{
			command.CommandText = "CREATE TABLE [InputAutoTare](Instance NVARCHAR(20) PRIMARY KEY NOT NULL, InputNumber NVARCHAR(5), ScaleAlias NVARCHAR(5))";
			return command.ExecuteNonQuery();
		}


		private static void AddParameter(IDbCommand command, string name, object value)
		{
			IDbDataParameter parameter = command.CreateParameter();
			parameter.ParameterName = name;
			// A C# null becomes DBNull.Value so the column is written as SQL NULL.
			parameter.Value = value ?? DBNull.Value;
			command.Parameters.Add(parameter);
		}
	}
}

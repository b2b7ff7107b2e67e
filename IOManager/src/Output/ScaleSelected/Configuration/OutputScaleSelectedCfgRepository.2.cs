/*
 * Persists scale-selected output settings, one row per instance name, in the OutputScaleSelected
 * table through IDbCommand objects supplied by the caller. Create inserts a row and Update
 * rewrites the row whose Instance matches. Each first checks OutputNumber and ScaleAlias against
 * their five-character limits and rebuilds the command's parameters, and both return
 * ExecuteNonQuery's affected-row count. GetItem reads a row back into an OutputScaleSelectedCfg,
 * and CreateTable sets the column widths those limits match.
 */
using System;
using System.Data;
using DBLib;

namespace IO_Manager.Output.ScaleSelected.Configuration
{
	public class OutputScaleSelectedCfgRepository : InstanceRepository<OutputScaleSelectedCfg>
	{

		#region Properties

		public override string TableName
		{
			get { return "OutputScaleSelected"; }
		}

		#endregion Properties


		internal OutputScaleSelectedCfgRepository(ConnectionManger manager) : base(manager) { }

		public override int Create(OutputScaleSelectedCfg item, IDbCommand command)
		{
			// No command is executed for a null item; the result is 0.
			if (item == null) return 0;

			// The limit of 5 matches the NVARCHAR(5) column, so an over-long value throws here
			// before any command text is set.
			if ((item.OutputNumber != null) && (item.OutputNumber.Length > OutputScaleSelectedCfg.OutputNumber_Max_Length))
			{
				throw new System.ArgumentException("Max length for OutputNumber is 5");
			}

			if ((item.ScaleAlias != null) && (item.ScaleAlias.Length > OutputScaleSelectedCfg.ScaleAlias_Max_Length))
			{
				throw new System.ArgumentException("Max length for ScaleAlias is 5");
			}

			command.CommandText = "INSERT INTO [OutputScaleSelected] (Instance, OutputNumber, ScaleAlias) " +
									" VALUES (@Instance, @OutputNumber, @ScaleAlias)";
			// Clearing first stops parameters left from a previous use of the shared command from
			// piling up.
			command.Parameters.Clear();
			AddParameter(command, "@Instance", item.Instance);
			AddParameter(command, "@OutputNumber", item.OutputNumber);
			AddParameter(command, "@ScaleAlias", item.ScaleAlias);

			return command.ExecuteNonQuery();
		}


		protected override OutputScaleSelectedCfg GetItem(IDataReader reader)
		{
			OutputScaleSelectedCfg obj = new OutputScaleSelectedCfg();

			// Each DBNull column is left unset, so a NULL ScaleAlias comes back as null; a
			// non-null value goes through the property setter's length check.
			if (reader["Instance"] != DBNull.Value) obj.Instance = (string)reader["Instance"];
			if (reader["OutputNumber"] != DBNull.Value) obj.OutputNumber = (string)reader["OutputNumber"];
			if (reader["ScaleAlias"] != DBNull.Value) obj.ScaleAlias = (string)reader["ScaleAlias"];

			return obj;
		}


		public override int Update(OutputScaleSelectedCfg item, IDbCommand command)
		{
			if (item == null) return 0;

			if ((item.OutputNumber != null) && (item.OutputNumber.Length > OutputScaleSelectedCfg.OutputNumber_Max_Length))
			{
				throw new System.ArgumentException("Max length for OutputNumber is 5");
			}

			if ((item.ScaleAlias != null) && (item.ScaleAlias.Length > OutputScaleSelectedCfg.ScaleAlias_Max_Length))
			{
				throw new System.ArgumentException("Max length for ScaleAlias is 5");
			}

			// Parameters are added in the same order their placeholders appear in the statement;
			// an Instance with no matching row gives 0.
			command.CommandText = "UPDATE [OutputScaleSelected] SET OutputNumber = @OutputNumber, ScaleAlias = @ScaleAlias WHERE Instance = @Instance";
			command.Parameters.Clear();
			AddParameter(command, "@OutputNumber", item.OutputNumber);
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
			command.CommandText = "CREATE TABLE [OutputScaleSelected](Instance NVARCHAR(20) PRIMARY KEY NOT NULL, OutputNumber NVARCHAR(5), ScaleAlias NVARCHAR(5))";
			return command.ExecuteNonQuery();
		}


		private static void AddParameter(IDbCommand command, string name, object value)
		{
			IDbDataParameter parameter = command.CreateParameter();
			parameter.ParameterName = name;
			parameter.Value = value ?? DBNull.Value;
			command.Parameters.Add(parameter);
		}
	}
}

/*
 * Saves weighing-end output settings, an output number and an activation time in seconds per
 * instance name, to the OutputWeighingOpeartionEnd table with commands passed in by the caller.
 * Create and Update validate OutputNumber, reset the command's text and parameters and return the
 * number of rows affected. GetItem builds a WeighingEndCfg from one reader row, and CreateTable
 * declares the table. The table name is written out literally in TableName and in every statement,
 * so a rename must touch each.
 */
using System;
using System.Data;
using DBLib;

namespace IO_Manager.Output.WeighingEnd.Configuration
{
	public class WeighingEndCfgRepository : InstanceRepository<WeighingEndCfg>
	{

		#region Properties

		public override string TableName
		{
			get { return "OutputWeighingOpeartionEnd"; }
		}

		#endregion Properties


		internal WeighingEndCfgRepository(ConnectionManger manager) : base(manager) { }

		public override int Create(WeighingEndCfg item, IDbCommand command)
		{
			// A null item leads to 0 with no command run.
			if (item == null) return 0;

			// Only OutputNumber has a length limit here; ActivationTimeSec goes to an INT column
			// and is not range-checked.
			if ((item.OutputNumber != null) && (item.OutputNumber.Length > WeighingEndCfg.OutputNumber_Max_Length))
			{
				throw new System.ArgumentException("Max length for OutputNumber is 5");
			}

			command.CommandText = "INSERT INTO [OutputWeighingOpeartionEnd] (Instance, OutputNumber, ActivationTimeSec) " +
									" VALUES (@Instance, @OutputNumber, @ActivationTimeSec)";
			command.Parameters.Clear();
			AddParameter(command, "@Instance", item.Instance);
			AddParameter(command, "@OutputNumber", item.OutputNumber);
			AddParameter(command, "@ActivationTimeSec", item.ActivationTimeSec);

			return command.ExecuteNonQuery();
		}


		protected override WeighingEndCfg GetItem(IDataReader reader)
		{
			WeighingEndCfg obj = new WeighingEndCfg();

			if (reader["Instance"] != DBNull.Value) obj.Instance = (string)reader["Instance"];
			if (reader["OutputNumber"] != DBNull.Value) obj.OutputNumber = (string)reader["OutputNumber"];
			// The integer column is read through the base class's GetIntField rather than a direct
			// cast.
			if (reader["ActivationTimeSec"] != DBNull.Value) obj.ActivationTimeSec = base.GetIntField(reader["ActivationTimeSec"]);

			return obj;
		}


		public override int Update(WeighingEndCfg item, IDbCommand command)
		{
			if (item == null) return 0;

			if ((item.OutputNumber != null) && (item.OutputNumber.Length > WeighingEndCfg.OutputNumber_Max_Length))
			{
				throw new System.ArgumentException("Max length for OutputNumber is 5");
			}

			command.CommandText = "UPDATE [OutputWeighingOpeartionEnd] SET OutputNumber = @OutputNumber, ActivationTimeSec = @ActivationTimeSec WHERE Instance = @Instance";
			command.Parameters.Clear();
			AddParameter(command, "@OutputNumber", item.OutputNumber);
			AddParameter(command, "@ActivationTimeSec", item.ActivationTimeSec);
			AddParameter(command, "@Instance", item.Instance);

			// Instance is the primary key, so this returns 1 when the row exists and 0 when it
			// does not.
			return command.ExecuteNonQuery();
		}


		protected override int CheckTable(IDbCommand command)
		{
			return 0;
		}


		protected override int CreateTable(IDbCommand command)
		{
			command.CommandText = "CREATE TABLE [OutputWeighingOpeartionEnd](Instance NVARCHAR(20) PRIMARY KEY NOT NULL, OutputNumber NVARCHAR(5), ActivationTimeSec INT)";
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

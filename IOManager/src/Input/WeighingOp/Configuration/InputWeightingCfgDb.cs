/*
 * Stores weighing-operation input settings per instance in the InputWeighingOperation table.
 * InputWeighingCfg holds an Instance key of up to 20 characters and an optional InputNumber of up
 * to 5, both enforced in its setters. The repository writes that object with parameterized INSERT
 * and UPDATE statements, creates the table with column sizes that match those limits, and rebuilds
 * objects from a data reader.
 */
using System;
using System.Data;
using DBLib;
using DBLib.DataManager;
using DesignPatterns;
using ManagedFramework;
using ScaleDefinition;
namespace IO_Manager.Input.WeighingOp.Configuration
{
    public class InputWeighingCfgRepository : InstanceRepository<InputWeighingCfg>
    {
        public override string TableName { get { return "InputWeighingOperation"; } }
        internal InputWeighingCfgRepository(ConnectionManger manager)
            : base(manager)
        {}
        /// <summary>
        /// Maps null to DBNull.Value, because ADO.NET parameters need DBNull to send SQL NULL, so a
        /// null InputNumber is stored as NULL.
        /// </summary>
        private static void AddParameter(IDbCommand command, string name, object value)
        {
            IDbDataParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }
        public override int Create(InputWeighingCfg item, IDbCommand command)
        {
            // A null item writes nothing and reports 0 affected rows.
            if (item == null)
            {
                return 0;
            }
            if (item.InputNumber != null)
            {
                // This is checked before the command is touched, so an over-long value leaves the
                // command unchanged.
                if (item.InputNumber.Length > InputWeighingCfg.InputNumber_Max_Length)
                {
                    throw new ArgumentException("Max length for InputNumber is 5");
                }
            }
            command.CommandText = "INSERT INTO [InputWeighingOperation] (Instance, InputNumber)  VALUES (@Instance, @InputNumber)";
            // The caller's command may still hold parameters from an earlier statement, and
            // clearing keeps only the two added below.
            command.Parameters.Clear();
            AddParameter(command, "@Instance", item.Instance);
            AddParameter(command, "@InputNumber", item.InputNumber);
            return command.ExecuteNonQuery();
            
        }

        protected override InputWeighingCfg GetItem(IDataReader reader)
        {
            InputWeighingCfg item = new InputWeighingCfg();
            
            // NULL columns are skipped and the property stays null, while assigning through the
            // setters also runs their length checks on stored data.
            if (reader["Instance"] != DBNull.Value)
            {
                item.Instance = (String)(reader["Instance"]);
            }
            if (reader["InputNumber"] != DBNull.Value)
            {
                item.InputNumber = (String)(reader["InputNumber"]);
            }

            
            return item;
        }

        public override int Update(InputWeighingCfg item, IDbCommand command)
        {
            if (item == null)
            {
                return 0;
            }
            if (item.InputNumber != null)
            {
                if (item.InputNumber.Length > InputWeighingCfg.InputNumber_Max_Length)
                {
                    throw new ArgumentException("Max length for InputNumber is 5");
                }
            }
            // Instance is the key and is never changed here; if no row has that Instance, the
            // statement affects 0 rows and nothing is inserted.
            command.CommandText = "UPDATE [InputWeighingOperation] SET InputNumber = @InputNumber WHERE Instance = @Instance";
            command.Parameters.Clear();
            AddParameter(command, "@Instance", item.Instance);
            AddParameter(command, "@InputNumber", item.InputNumber);
            return command.ExecuteNonQuery();
        }

        protected override int CheckTable(System.Data.IDbCommand command)
        {
            return 0;
        }
        protected override int CreateTable(System.Data.IDbCommand command)
        {
            // Column sizes match Instance_Max_Length (20) and InputNumber_Max_Length (5), and the
            // primary key on Instance makes Update's WHERE match at most one row.
            command.CommandText = "CREATE TABLE [InputWeighingOperation](Instance NVARCHAR(20) PRIMARY KEY NOT NULL, InputNumber NVARCHAR(5))";
            return command.ExecuteNonQuery();
        }
    }
    public class InputWeighingCfg : EditableObject, IInstanceObject
    {
        #region Constants
        public const int Instance_Max_Length = 20;
        public const int InputNumber_Max_Length = 5;
        #endregion

        #region Variables

        private String _Instance;
        private String _InputNumber;
       #endregion

        #region Properties
        #region Instance Nvarchar(20)
        public String Instance
        {
            get { return _Instance; }
            set
            {
                // Null is allowed, but a 21-character value throws before CheckPropertyChanged, so
                // _Instance keeps its old value.
                if (value != null)
                {
                    if (value.Length > Instance_Max_Length)
                    {
                        throw new ArgumentException("Max length for Instance is 20");
                    }
                }
                
                CheckPropertyChanged("Instance", ref _Instance, ref value);
            }
        }
        #endregion
        #region InputNumber Nvarchar(5)
        public String InputNumber
        {
            get { return _InputNumber; }
            set
            {
                // The same rule applies with a limit of 5: "12345" passes and "123456" throws.
                if (value != null)
                {
                    if (value.Length > InputNumber_Max_Length)
                    {
                        throw new ArgumentException("Max length for InputNumber is 5");
                    }
                }
                
                CheckPropertyChanged("InputNumber", ref _InputNumber, ref value);
            }
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// Each constant equals the matching property and column name.
    /// </summary>
    public static class InputWeighingCfgPropertyNames
    {
        public const string Instance = "Instance";
        public const string InputNumber = "InputNumber";
    }
}

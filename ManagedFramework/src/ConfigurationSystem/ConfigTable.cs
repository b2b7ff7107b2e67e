/*
 * Keeps configuration settings as a DataTable whose columns are CbDataColumn objects. Each column
 * carries a type descriptor, access and display levels, and a default parsed from a string with
 * CB_Convert.FromString. AddUserType registers such a column. SetValue checks a raw string against
 * the column's type before converting it and storing it in a row. Failures are raised as
 * configuration exceptions with detail codes 10027, 10031 or 10032.
 */
using System;

using System.Data;

using ManagedFramework.Sys.DataTypes;
using ManagedFramework.Utility;

using ManagedFramework.ConfigurationSystem;

namespace ManagedFramework.ConfigurationSystem
{
    public class ConfigTable : DataTable
	{
		string pCategory;
		string pSubSystem;
		
		/// <summary>
		/// Subsystem and Category stay null here.
		/// </summary>
		public ConfigTable()
		{
		}

		public ConfigTable(string name, string subsystem):base(name)
		{
			this.pSubSystem=subsystem;
		}

		#region Public Members
		public string Subsystem
		{
			get{return pSubSystem;}
			set{pSubSystem = value;}
		}

		public string Category
		{
			get{ return pCategory; }
			set{ pCategory = value; }
		}

		/// <summary>
		/// A missing name gives null from Columns, and the cast passes that null on; a column of
		/// another DataColumn type throws InvalidCastException.
		/// </summary>
		public new CbDataColumn this[string ColumnName]
		{ get { return (CbDataColumn)base.Columns[ColumnName]; } }
		
		/// <summary>
		/// Checks run in order: the column must exist, then the type must accept the string, and
		/// only then is the string converted and written.
		/// </summary>
		public virtual void SetValue(DataRow row, string columnName, string value)
		{
			if(!base.Columns.Contains(columnName))
				throw new Exception(ExceptionCategory.PARSER, 10031, columnName);

			CbDataColumn column = (CbDataColumn)base.Columns[columnName];

			// On rejection the detail names both column and value, for example "Port (abc)".
			if(!column.Type.IsValid(value))
				throw new Exception(ExceptionCategory.PARSER, 10032, columnName + " (" + value + ")");

			row[columnName] = CB_Convert.FromString(column.Type.EnumCode, value);
		}

		/// <summary>
		/// The default is converted before Add, so a bad default string fails before any column is
		/// added; the caption and category stay unset.
		/// </summary>
		public CbDataColumn AddUserType(string name, string defaultValue, IType type, AccessLevelEnum accessLevel, DisplayLevelEnum displayLevel)
		{
			CbDataColumn column = new CbDataColumn();
			column.ColumnName	= name;
			column.AccessLevel	= accessLevel;
			column.DisplayLevel	= displayLevel;
			column.Type			= type;
			// DataType follows NativeType so converted defaults and values fit the column.
			column.DataType		= type.NativeType;
			column.DefaultValue	= CB_Convert.FromString(type.EnumCode, defaultValue);
			
			try
			{
				base.Columns.Add(column);
			}
			catch(DuplicateNameException)
			{
				throw new Exception(ExceptionCategory.PARSER, 10027, column.ColumnName);
			}

			return column;
		}

		public CbDataColumn AddUserType(string name, IType type, AccessLevelEnum accessLevel, 
			DisplayLevelEnum displayLevel, string category, string caption)
		{
			CbDataColumn column = new CbDataColumn();
			column.ColumnName	= name;
			column.AccessLevel	= accessLevel;
			column.DisplayLevel	= displayLevel;
			column.Type			= type;
			column.DataType		= type.NativeType;
			// This overload takes the default from the type descriptor instead of from the caller.
			column.DefaultValue	= CB_Convert.FromString(type.EnumCode, type.Default);
			column.Category		= category;
			
			// A null or empty caption falls back to the column name.
			if (caption == null || caption == "")
				column.Caption = name;
			else
				column.Caption = caption;
			
			try
			{
				base.Columns.Add(column);
			}
			catch(DuplicateNameException)
			{
				throw new Exception(ExceptionCategory.PARSER, 10027, column.ColumnName);
			}

			return column;
		}
		#endregion
	}
}

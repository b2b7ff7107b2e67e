using System;
using DBLib;
using DesignPatterns;

namespace IO_Manager.Input.ResetTare.Configuration
{
    /// <summary>
    /// This class represents data model of InputResetTare configuration.
    /// </summary>
    /// <remarks>
    /// The base DesignPatterns.EditableObject implements the IEditableObject interface.
    /// </remarks>
    public class InputResetTareCfg : EditableObject, IInstanceObject
    {
        #region Members

        /// <summary>
        /// Each field's limit below must match its column size in the matching repository's CREATE
        /// TABLE.
        /// </summary>
        private string _Instance;

		/// <summary>
		/// Max length of column Instance
		/// </summary>
        public const int Instance_Max_Length = 20;

        private string _InputNumber;

		/// <summary>
		/// Max length of column InputNumber
		/// </summary>
        public const int InputNumber_Max_Length = 5;

        private string _ScaleAlias;

		/// <summary>
		/// Max length of column ScaleAlias
		/// </summary>
        public const int ScaleAlias_Max_Length = 5;

        #endregion

		/// <summary>
		/// Gets or sets Instance.
		/// </summary>
		public string Instance
		{
			get { return _Instance; }
			set
			{
				// Null is allowed. A value that is too long throws before CheckPropertyChanged, so
				// the stored value and change tracking stay untouched.
				if (value != null && value.Length > Instance_Max_Length)
				{
					throw new System.ArgumentException("Max length for Instance is 20");
				}
				CheckPropertyChanged("Instance", ref _Instance, ref value);
			}
		}


		/// <summary>
		/// Gets or sets InputNumber.
		/// </summary>
		public string InputNumber
		{
			get { return _InputNumber; }
			set
			{
				// Five characters at most. For example, "12345" is accepted and "123456" throws.
				if (value != null && value.Length > InputNumber_Max_Length)
				{
					throw new System.ArgumentException("Max length for InputNumber is 5");
				}
				CheckPropertyChanged("InputNumber", ref _InputNumber, ref value);
			}
		}


		/// <summary>
		/// Gets or sets ScaleAlias.
		/// </summary>
		public string ScaleAlias
		{
			get { return _ScaleAlias; }
			set
			{
				// Same rule as InputNumber. Null clears the alias.
				if (value != null && value.Length > ScaleAlias_Max_Length)
				{
					throw new System.ArgumentException("Max length for ScaleAlias is 5");
				}
				CheckPropertyChanged("ScaleAlias", ref _ScaleAlias, ref value);
			}
		}

    }
}

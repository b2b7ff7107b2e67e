using System;
using DBLib;
using DesignPatterns;

namespace IO_Manager.Output.ScaleSelected.Configuration
{
    /// <summary>
    /// This class represents data model of OutputScaleSelected configuration.
    /// </summary>
    /// <remarks>
    /// The base DesignPatterns.EditableObject implements the IEditableObject interface.
    /// </remarks>
    public class OutputScaleSelectedCfg : EditableObject, IInstanceObject
    {
        #region Members

        private string _Instance;

		/// <summary>
		/// Max length of column Instance
		/// </summary>
        public const int Instance_Max_Length = 20;

        /// <summary>
        /// The alias is compared exactly with the selected scale name when outputs are switched.
        /// </summary>
        private string _ScaleAlias;

		/// <summary>
		/// Max length of column ScaleAlias
		/// </summary>
        public const int ScaleAlias_Max_Length = 5;

        private string _OutputNumber;

		/// <summary>
		/// Max length of column OutputNumber
		/// </summary>
        public const int OutputNumber_Max_Length = 5;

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
				// the field and its change tracking are untouched.
				if (value != null && value.Length > Instance_Max_Length)
				{
					throw new System.ArgumentException("Max length for Instance is 20");
				}
				CheckPropertyChanged("Instance", ref _Instance, ref value);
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
				// Limited to five characters to fit the ScaleAlias column. Null leaves the output
				// unmatched for every non-null scale name.
				if (value != null && value.Length > ScaleAlias_Max_Length)
				{
					throw new System.ArgumentException("Max length for ScaleAlias is 5");
				}
				CheckPropertyChanged("ScaleAlias", ref _ScaleAlias, ref value);
			}
		}


		/// <summary>
		/// Gets or sets OutputNumber.
		/// </summary>
		public string OutputNumber
		{
			get { return _OutputNumber; }
			set
			{
				// For example, "12345" is accepted and "123456" throws without changing the stored
				// value.
				if (value != null && value.Length > OutputNumber_Max_Length)
				{
					throw new System.ArgumentException("Max length for OutputNumber is 5");
				}
				CheckPropertyChanged("OutputNumber", ref _OutputNumber, ref value);
			}
		}

    }

    public static class OutputScaleSelectedCfgPropertyNames
    {
        public const string Instance = "Instance";
        public const string OutputNumber = "OutputNumber";
        public const string ScaleAlias = "ScaleAlias";
    }
}

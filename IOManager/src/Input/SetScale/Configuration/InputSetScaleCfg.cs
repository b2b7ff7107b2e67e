/*
 * Holds the settings that tie a set-scale input to a scale alias under an instance name, with a
 * fixed maximum length for each text property; InputSetScaleCfgPropertyNames gives the same
 * property names as constants.
 */
using System;

using DesignPatterns;

using DBLib;
using DBLib.DataManager;

namespace IO_Manager.Input.SetScale.Configuration
{
	public class InputSetScaleCfg : EditableObject, IInstanceObject
	{
		/// Gets or sets the max length for the Instance property.
		public const Int32 Instance_Max_Length = 20;

		/// Gets or sets the max length for the InputNumber property.
		public const Int32 InputNumber_Max_Length = 5;

		/// Gets or sets the max length for the ScaleAlias property.
		public const Int32 ScaleAlias_Max_Length = 5;

		private string _Instance;
		private string _InputNumber;
		private string _ScaleAlias;


		public string Instance
		{
			get { return _Instance; }
			set
			{
				// An over-long value throws before the field is touched: a 21-character Instance
				// is rejected and the old value stays, while null is accepted.
				if ((value != null) && (value.Length > InputSetScaleCfg.Instance_Max_Length))
				{
					throw new System.ArgumentException("Max length for Instance is 20");
				}

				base.CheckPropertyChanged("Instance", ref _Instance, ref value);
			}
		}

		public string InputNumber
		{
			get { return _InputNumber; }
			set
			{
				if ((value != null) && (value.Length > InputSetScaleCfg.InputNumber_Max_Length))
				{
					throw new System.ArgumentException("Max length for InputNumber is 5");
				}

				base.CheckPropertyChanged("InputNumber", ref _InputNumber, ref value);
			}
		}

		public string ScaleAlias
		{
			get { return _ScaleAlias; }
			set
			{
				if ((value != null) && (value.Length > InputSetScaleCfg.ScaleAlias_Max_Length))
				{
					throw new System.ArgumentException("Max length for ScaleAlias is 5");
				}

				base.CheckPropertyChanged("ScaleAlias", ref _ScaleAlias, ref value);
			}
		}

	}

	/// <summary>
	/// Each constant is spelled exactly as the name the matching setter passes to
	/// CheckPropertyChanged, so a rename must change both.
	/// </summary>
	public static class InputSetScaleCfgPropertyNames
	{
		public const string Instance = "Instance";
		public const string InputNumber = "InputNumber";
		public const string ScaleAlias = "ScaleAlias";
	}
}

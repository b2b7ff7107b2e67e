using System;

using DesignPatterns;

using DBLib;
using DBLib.DataManager;

namespace IO_Manager.Output.ScaleSelected.Configuration
{
	/// <summary>
	/// Configuration of one scale-selected output, keyed by Instance. The limits match the
	/// OutputScaleSelected column sizes.
	/// </summary>
	public class OutputScaleSelectedCfg : EditableObject, IInstanceObject
	{
		/// Gets or sets the max length for the Instance property.
		public const Int32 Instance_Max_Length = 20;

		/// Gets or sets the max length for the OutputNumber property.
		public const Int32 OutputNumber_Max_Length = 5;

		/// Gets or sets the max length for the ScaleAlias property.
		public const Int32 ScaleAlias_Max_Length = 5;

		private string _Instance;
		private string _OutputNumber;
		private string _ScaleAlias;


		public string Instance
		{
			get { return _Instance; }
			set
			{
				if ((value != null) && (value.Length > OutputScaleSelectedCfg.Instance_Max_Length))
				{
					throw new System.ArgumentException("Max length for Instance is 20");
				}

				// The value is stored through the base class so the change is tracked and
				// notified.
				base.CheckPropertyChanged("Instance", ref _Instance, ref value);
			}
		}

		public string OutputNumber
		{
			get { return _OutputNumber; }
			set
			{
				if ((value != null) && (value.Length > OutputScaleSelectedCfg.OutputNumber_Max_Length))
				{
					throw new System.ArgumentException("Max length for OutputNumber is 5");
				}

				// Stored through the base class, like Instance, so the change is tracked.
				base.CheckPropertyChanged("OutputNumber", ref _OutputNumber, ref value);
			}
		}

		public string ScaleAlias
		{
			get { return _ScaleAlias; }
			set
			{
				if ((value != null) && (value.Length > OutputScaleSelectedCfg.ScaleAlias_Max_Length))
				{
					throw new System.ArgumentException("Max length for ScaleAlias is 5");
				}

				// Stored through the base class, like Instance, so the change is tracked.
				base.CheckPropertyChanged("ScaleAlias", ref _ScaleAlias, ref value);
			}
		}

	}
}

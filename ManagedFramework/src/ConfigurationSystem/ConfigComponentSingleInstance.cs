/*
 * Configures a component that keeps one instance row keyed "SingleInstance". The two-argument
 * constructor registers an Instance user type, and Configure adds that row only when Rows.Find
 * does not already return it.
 */
using System;
using System.Data;

using ManagedFramework.Sys.DataTypes;

namespace ManagedFramework.ConfigurationSystem
{
  class ConfigComponentSingleInstance : ConfigComponent
  {
    public ConfigComponentSingleInstance()
      : base()
    {    }

    public ConfigComponentSingleInstance(string subsystem, string name)
      : base(subsystem, name, false)
    {
      base.AddUserType("Instance", "SingleInstance", new StringType(Convert.ToInt32(255)), AccessLevelEnum.ADVANCED, DisplayLevelEnum.SETUP);
    }

    public void Configure()
    {
      DataRow row = base.Rows.Find("SingleInstance");
      if (row == null) base.AddInstance("SingleInstance");
    }

  }
}

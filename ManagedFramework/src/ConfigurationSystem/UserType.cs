/*
 * Value type grouping an IType with an access level and a display level, each exposed as a plain
 * get/set property over a private field.
 */
using System;
using ManagedFramework.Sys.DataTypes;

namespace ManagedFramework.ConfigurationSystem
{
	/// <summary>
	/// As a struct it is copied on assignment, so setting a property on a copy leaves the original
	/// unchanged.
	/// </summary>
	internal struct UserType
	{
		public ManagedFramework.Sys.DataTypes.IType Type {get{return type;} set {type = value;}}
		public ManagedFramework.ConfigurationSystem.AccessLevelEnum AccessLevel {get{return accessLevel;} set {accessLevel = value;}}
		public ManagedFramework.ConfigurationSystem.DisplayLevelEnum DisplayLevel {get{return displayLevel;} set {displayLevel = value;}}
		
		private ManagedFramework.Sys.DataTypes.IType type;
		private ManagedFramework.ConfigurationSystem.AccessLevelEnum accessLevel;
		private ManagedFramework.ConfigurationSystem.DisplayLevelEnum displayLevel;
	}
}

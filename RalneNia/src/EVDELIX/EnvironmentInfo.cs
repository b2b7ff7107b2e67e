namespace EVDELIX
{
	using System;
	using System.IO;

	using RalneNia;

	/// <summary>
	/// Contains the EnvironmentInfo class
	/// </summary>
	static class EnvironmentInfo
	{
        /// <summary>
        /// Built once, when the class is first used. The Evdelix folder must already be set at
        /// that point, because later changes to it are not picked up.
        /// </summary>
        public static readonly String INFO_FILE = System.IO.Path.Combine(global::Path.EnvironmentInfo.Instance.EvdelixFolder, "evdelix.info");
	}
}

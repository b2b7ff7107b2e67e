/*
 * Command that answers with the aliases of a device service. It reads the Name attribute of the
 * first Service element in the XML parameter and asks DeviceServiceManager for that service's
 * aliases. It returns each alias as an Alias element inside AliasList, and an empty list gives an
 * empty AliasList. Any failure is rethrown as a CommandProcess exception that keeps the original
 * message and stack trace.
 */
using System;
using System.Collections.Generic;

using ManagedFramework.Command;
using ManagedFramework.Utility;


namespace ManagedFramework.Device
{
	class GetServiceAlias : AParameterCommandExecute<string>
	{
		protected override string Exe(string parameters)
		{
			Xml xml = new Xml();
			System.Xml.XmlReader rdr = xml.CreateStringReader(parameters);
			string aliases = "";
			try
			{
				rdr.ReadToFollowing("Service");
				string sname = rdr.GetAttribute("Name");
				List<string> ls = DeviceServiceManager.Instance.GetServiceAlias(sname);
				foreach(string alias in ls)
				{
					aliases += "<Alias Name=\"" + alias + "\"/>";
				}
			}
			catch(System.Exception ec)
			{
				Exception x = new Exception(ExceptionCategory.CommandProcess, ExceptionDetail.Generic, ec.Message);
				x.StackTrace = ec.StackTrace;
				throw x;
			}
			finally
			{
				rdr.Close();
				xml.Close();
			}
			return "<AliasList>" + aliases + "</AliasList>";
		}


	}
}

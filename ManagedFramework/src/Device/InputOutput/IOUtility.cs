/*
 * Lists the input or output instance names on a node. For the local node it reads the Instance
 * column of the CbIOManager.Input or CbIOManager.Output configuration component. For any other
 * node it sends a CbIOManager command to that node's UMF and collects the Instance attribute of
 * each IN or OUT element in the reply. Failures yield an empty list; network and execution errors
 * are also logged.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Data;

using Path;
using Log;

using ManagedFramework.Sys;
using ManagedFramework.Utility;
using ManagedFramework.ConfigurationSystem;
using ManagedFramework.Protocol;


namespace ManagedFramework.Device.InputOutput
{
   /// <summary>
   /// Uporaba ManagedFramework.Device.IO.IOManager namesto te klase.
   /// </summary>
   [Obsolete("Use ManagedFramework.Device.IO.IOManager class instead.", false)]
   public class IOUtility
   {
      #region Public

      /// <summary>
      /// Vrne seznam outputov na vstopnem vozlišču
      /// </summary>
      /// <param name="NodeName"></param>
      public static List<string> OutputList(string NodeName)
      {
		 // Only an exact string match with NetInfo.LOCALHOST is treated as local; any other name
		 // goes through remoteNode.
		 if( NodeName == NetInfo.LOCALHOST)
		 {
			return localNode("CbIOManager.Output");
		 }
		 else
		 {
			return remoteNode(NodeName,"CbIOManager.GetOutputList","OUT");
		 }
      }

      /// <summary>
      /// Vrne seznam inputov na vstopnem vozlišču
      /// </summary>
      /// <param name="NodeName"></param>
      public static List<string> InputList(string NodeName)
      {
		 if( NodeName == NetInfo.LOCALHOST)
		 {
			return localNode("CbIOManager.Input");
		 }
		 else
		 {
			return remoteNode(NodeName,"CbIOManager.GetInputList","IN");
		 }
      }

		/// <summary>
		/// procsesing local node
		/// </summary>
		/// <param name="ComponentName"></param>
		private static List<string> localNode(string ComponentName)
		{
			List<string> ret = new List<string>();
			DataTable io;
			// A missing component gives an empty list rather than null.
			if (ConfigurationManager.Instance.GetComponent(ComponentName) != null)
			{
				io = ConfigurationManager.Instance.GetComponent(ComponentName);
			}
			else
			{
				return ret;
			}

			string instanceName;
			foreach (System.Data.DataRow row in io.Rows)
			{
				instanceName = row["Instance"].ToString();
				ret.Add(instanceName);
			}
			return ret;
		}
		/// <summary>
		/// processing remote node
		/// </summary>
		/// <param name="NodeName"></param>
		/// <param name="CommandName"></param>
		/// <param name="ItemName"></param>
		private static List<string> remoteNode(string NodeName,string CommandName,string ItemName)
		{
			List<string> ret = new List<string>();
			string remFrom = ManagedFramework.Sys.Application.Instance.Command(NodeName, "UMF", CommandName);
			switch(ReplyParser.Instance.Error(remFrom))
			{
				case ReplyParser.ErrorType.None:
					// The reply is wrapped in a root element so that sibling elements form one
					// document. For example, the reply <OUT Instance="A"/><OUT Instance="B"/>
					// yields ["A","B"].
					string buffer = "<root>" + remFrom + "</root>";
					Xml x = new Xml();
					XmlReader rdr = x.CreateStringReader(buffer);
					rdr.ReadToFollowing(ItemName);
					// Once no further ItemName element is found, the reader is at the end and its
					// Name no longer matches, which ends the loop.
					while(rdr.Name == ItemName)
					{
						ret.Add(rdr.GetAttribute("Instance"));
						rdr.ReadToFollowing(ItemName);
					}
					x.Close();
					break;
				case ReplyParser.ErrorType.Network:
					// The error text comes from the UMF client that the connection manager holds
					// for this node.
					LogFile.StoreMessage(ManagedFramework.Sys.ConnectionManager.Instance.GetClient(NodeName, "UMF").ErrorMessage, DebugLVL.ERROR);
					break;
				case ReplyParser.ErrorType.Execution:
					LogFile.StoreMessage(ReplyParser.Instance.GetData(remFrom), DebugLVL.ERROR);
					break;
			}
			return ret;
		}

      #endregion
   }
}

/*
 * Handles a remote authentication request: the Args wrapper is cut from the incoming XML, an
 * IpAddress element holding the sender's address is put before the credentials, and the result
 * goes to the local UMF application as the Core.Authentication command, whose reply is returned.
 */
using ManagedFramework.Command;
using ManagedFramework.Sys;
using ManagedFramework.ConfigurationSystem;
using Path;
using System;
using ManagedFramework.Utility;

namespace ManagedFramework.Metrology.Command
{
    class Authentication : IParameterCommand<string>, IExecuteCommands
    {
        #region IParameterCommand<string> Members

        public void SetDefalutParameters(string args)
        {
            throw new System.Exception("The method or operation is not implemented.");
        }
        #endregion

        #region IExecuteCommands Members

        public string Execute(string senderIP, string args)
        {
            try
            {
                // Expects args to begin with the six-character opening tag and end with the
                // seven-character closing tag; shorter input throws, and the catch returns the
                // exception message as the reply.
                string credentials = args.Remove(0, 6);//"<Args>"
                credentials = credentials.Remove(credentials.Length - 7, 7);//"</Args>"

                string metrologyArgs = "<IpAddress Value=\"" + senderIP + "\" />";
                metrologyArgs += credentials;

                return Application.Instance.Command(NetInfo.LOCALHOST, "UMF", "Core.Authentication", metrologyArgs);
            }
            catch(System.Exception ex)
            { 
               return ex.Message; 
            }

        }

        public string Execute(string senderIP)
        {
            throw new System.Exception("The method or operation is not implemented.");
        }
        #endregion

        private bool CheckNode(string senderIP)
        {
            try
            {
                ConfigurationManager.Instance.GetParameters("Core.Hosts", senderIP);
            }
            catch (System.Exception)
            {
                return false;
            }
            return true;
        }
    }
}

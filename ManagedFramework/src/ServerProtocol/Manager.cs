/*
 * Routes a raw client XML message to a handler for its request type. The name of the first tag,
 * with any Checksum attribute removed, picks a sub-namespace of ManagedFramework.ServerProtocol. A
 * Parser or Processor is then created there by reflection. Results and caught errors are returned
 * inside a ResultOperation element, and processors receive the address and port stored at
 * construction.
 */
#region Using Directives

using ManagedFramework.ClientServer;
using ManagedFramework.Protocol.Server;
using ManagedFramework.Utility;
using ManagedFramework.TcpIp;

using System;
using System.Reflection;

#endregion

namespace ManagedFramework.ServerProtocol
{
  internal class Manager : IProtocolManager
  {
    #region Fields

    string ipAddress;
    int pPort;

    #endregion

    public Manager(string ipAddress, int port) 
    {
      this.ipAddress = ipAddress;
      this.pPort = port;
    }

    /// <summary>
    /// Check message
    /// </summary>
    public String Parse(String data)
    {
      try
      {
        // For example, data beginning "<Start>" gives the namespace
        // ManagedFramework.ServerProtocol.Start. The created object is cast to Parser, so a
        // missing or mismatched type ends up in the catches below.
        return ((Parser)Reflection.Instance.CreateObject(Assembly.GetExecutingAssembly(), "Parser",
          "ManagedFramework.ServerProtocol." + GetRequestName(data))).Parse(data);
      }
      catch (TcpIp.Exception ex)
      {
        return ComposeResponse(ex.XmlError);
      }
      catch (Except.Base ex)
      {
        return ComposeResponse(ex.XmlError);
      }
      catch (System.Exception ex)
      {
        // Any other failure, including reflection or cast errors, is reported under the XmlParser
        // category.
        return ComposeResponse(new Exception(ExceptionCategory.XmlParser, ex.Message).XmlError);
      }
    }

    /// <summary>
    /// Process incoming message from client
    /// </summary>
    /// <param name="data">Client message</param>
    /// <returns>Server response</returns>
    public String Process(String data)
    {
      try
      {
        try
        {
          // Processor output is nested in an Ok element inside ResultOperation.
          return ComposeResponse("<Ok>" + ((IProcessor)Reflection.Instance.CreateObject(Assembly.GetExecutingAssembly(), "Processor",
            "ManagedFramework.ServerProtocol." + GetRequestName(data))).Process(data, this.ipAddress, this.pPort) + "</Ok>");
        }
        catch (TcpIp.Exception ex)
        {
          return ComposeResponse(ex.XmlError);
        }
        catch (System.Exception ex)
        {
          // Failures other than TcpIp ones are wrapped under the Generic category, keeping the
          // original message and stack trace, then thrown toward the outer Except.Base catch.
          Exception exception = new Exception(ExceptionCategory.Generic, ex.Message);
          exception.StackTrace = ex.StackTrace;

          throw exception;
        }
      }
      catch (Except.Base ex)
      {
        return ComposeResponse(ex.XmlError);
      }
    }

    private String ComposeResponse(string message)
    {
      return "<ResultOperation>" + message + "</ResultOperation>";
    }

    String GetRequestName(string data)
    {
      // Takes the text between the first '<' and the first '>'. For example, "<Start
      // Checksum="12">" gives "Start Checksum="12"".
      string lRequest = data.Substring(data.IndexOf('<') + 1, data.IndexOf('>') - data.IndexOf('<') - 1);

      int lChecksumIndex = lRequest.IndexOf("Checksum");
      // Cuts from Checksum to the end, so "Start Checksum="12"" becomes "Start ", trimmed to
      // "Start". A Checksum at index 0 is left in place.
      if (lChecksumIndex > 0)
      {
        lRequest = lRequest.Remove(lChecksumIndex, lRequest.Length - lChecksumIndex);
      }

      return lRequest.Trim();
    }
  }
}

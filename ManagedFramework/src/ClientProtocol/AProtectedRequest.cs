/*
 * Adds a checksum envelope to commands bound for non-local nodes and turns one specific
 * execution-error index in replies into an OperationNotAllowed exception, both only while
 * EVDELIX.EVDELIX.IsLegalInstrument is true. Subclasses build their command text and pass it
 * through WrapCommand, and replies pass through Parse before the base parsing.
 */
using System;
using ManagedFramework.Sys;
using ManagedFramework.Utility;
using Path;
using ManagedFramework.Metrology;
using EVDELIX;

namespace ManagedFramework.ClientProtocol
{
    abstract class AProtectedRequest : ARequest
    {
        protected override string WrapCommand(string destnode, string command)
        {
            // A local destination or a false IsLegalInstrument skips the envelope and falls
            // through to the base wrapping.
            if (!NetInfo.IsLocal(destnode) && EVDELIX.EVDELIX.IsLegalInstrument)
            {
                string checksum = RemoteAuthenticationManager.Instance.GetClientChecksum(destnode, command);

                return string.Format("<Command Checksum=\"{0}\" >{1}</Command>", checksum, command);
            }
            return base.WrapCommand(destnode, command);
        }

        public override string Parse(string dataReceived)
        {
            if (EVDELIX.EVDELIX.IsLegalInstrument && ManagedFramework.Protocol.ReplyParser.Instance.Error(dataReceived) == ManagedFramework.Protocol.ReplyParser.ErrorType.Execution)
            {
                string Remote = ManagedFramework.Protocol.ReplyParser.Instance.GetErrorIndex(dataReceived);
                if (Remote == "DatabaseServer 01.65.10081")
                    throw new ManagedFramework.Exception(ManagedFramework.ExceptionCategory.CommandProcess,
                        ManagedFramework.ExceptionDetail.OperationNotAllowed);
            }
            return base.Parse(dataReceived);
        }
    }
}

// Stand-in for the ComponentPro mail library (ComponentPro.Net.Mail), handing on to MailKit.
// A fault of an SMTP session, with what went wrong in Status.
using System;

namespace ComponentPro.Net.Mail
{
	public enum SmtpExceptionStatus
	{
		/// <summary>The server could not be reached.</summary>
		ConnectFailure,
		/// <summary>The TLS handshake failed (or the server's certificate was refused).</summary>
		SecureChannelFailure,
		/// <summary>The server refused the user name or password.</summary>
		AuthenticationFailed,
		/// <summary>The server refused a command (sender, recipient, message); the reply code is in the message.</summary>
		CommandRejected,
		/// <summary>The server does not offer what was asked for (STARTTLS, login).</summary>
		NotSupported,
		/// <summary>A command was given with no open session.</summary>
		NotConnected,
		/// <summary>The server broke the protocol or closed the connection.</summary>
		ProtocolError,
	}

	public class SmtpException : Exception
	{
		private readonly SmtpExceptionStatus status;

		public SmtpException(string message, SmtpExceptionStatus status, Exception innerException)
			: base(message, innerException)
		{
			this.status = status;
		}

		public SmtpExceptionStatus Status
		{
			get { return status; }
		}
	}
}

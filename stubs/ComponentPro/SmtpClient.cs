// Stand-in for the ComponentPro mail library (ComponentPro.Net.Mail), handing on to MailKit.
// An SMTP session: Connect (plain, implicit TLS or STARTTLS), Authenticate, Send, Disconnect. Faults of
// the connection, the TLS handshake, the login and the server's replies come out as SmtpException.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using MailKit;
using MailKit.Net.Smtp;
using MailKit.Security;

namespace ComponentPro.Net.Mail
{
	public class SmtpClient : IDisposable
	{
		private readonly MailKit.Net.Smtp.SmtpClient client = new MailKit.Net.Smtp.SmtpClient();

		/// <summary>The domain this client names itself with in its EHLO/HELO greeting.</summary>
		public string FromDomain
		{
			get { return client.LocalDomain; }
			set { client.LocalDomain = value; }
		}

		/// <summary>Connects to the server; port 0 takes the usual port of the security mode.</summary>
		public void Connect(string host, int port, SecurityMode security)
		{
			SecureSocketOptions options;
			switch (security)
			{
				case SecurityMode.Implicit:
					options = SecureSocketOptions.SslOnConnect;
					break;
				case SecurityMode.Explicit:
					options = SecureSocketOptions.StartTls;
					break;
				default:
					options = SecureSocketOptions.None;
					break;
			}
			// Server certificates are checked the way the framework checks them, an application's
			// own ServicePointManager check included.
			if (ServicePointManager.ServerCertificateValidationCallback != null)
				client.ServerCertificateValidationCallback = ServicePointManager.ServerCertificateValidationCallback;
			Run(delegate { client.Connect(host, port, options); });
		}

		/// <summary>
		/// Logs in with the user name and password. With no password there is nothing to log in with:
		/// the session goes on unauthenticated, and a server that wants a login refuses the mail.
		/// </summary>
		public void Authenticate(string userName, string password)
		{
			if (string.IsNullOrEmpty(password))
				return;
			Run(delegate { client.Authenticate(userName ?? string.Empty, password); });
		}

		public void Send(MailMessage message)
		{
			MimeKit.MimeMessage mime = message.ToMime();
			Run(delegate { client.Send(mime); });
		}

		public void Disconnect()
		{
			Run(delegate { client.Disconnect(true); });
		}

		public void Dispose()
		{
			client.Dispose();
		}

		private static void Run(Action action)
		{
			try
			{
				action();
			}
			catch (SocketException ex)
			{
				throw new SmtpException(ex.Message, SmtpExceptionStatus.ConnectFailure, ex);
			}
			catch (SslHandshakeException ex)
			{
				throw new SmtpException(ex.Message, SmtpExceptionStatus.SecureChannelFailure, ex);
			}
			catch (MailKit.Security.AuthenticationException ex)
			{
				throw new SmtpException(ex.Message, SmtpExceptionStatus.AuthenticationFailed, ex);
			}
			catch (SmtpCommandException ex)
			{
				throw new SmtpException(string.Format("{0} ({1})", ex.Message, (int)ex.StatusCode), SmtpExceptionStatus.CommandRejected, ex);
			}
			catch (NotSupportedException ex)
			{
				// The server offers no STARTTLS or no login.
				throw new SmtpException(ex.Message, SmtpExceptionStatus.NotSupported, ex);
			}
			catch (ServiceNotConnectedException ex)
			{
				throw new SmtpException(ex.Message, SmtpExceptionStatus.NotConnected, ex);
			}
			catch (SmtpProtocolException ex)
			{
				throw new SmtpException(ex.Message, SmtpExceptionStatus.ProtocolError, ex);
			}
			catch (IOException ex)
			{
				throw new SmtpException(ex.Message, SmtpExceptionStatus.ProtocolError, ex);
			}
		}
	}
}

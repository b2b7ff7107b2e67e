// Stand-in for the ComponentPro mail library (ComponentPro.Net.Mail), handing on to MailKit.
// A plain-text message with its addresses and file attachments, turned into a MIME message when sent.
using System.Collections.Generic;
using System.IO;
using MimeKit;

namespace ComponentPro.Net.Mail
{
	public class AttachmentCollection
	{
		private readonly List<string> files = new List<string>();

		/// <summary>Attaches the file at the path; it is read when the message is sent.</summary>
		public void Add(string fileName)
		{
			files.Add(fileName);
		}

		internal IEnumerable<string> Files
		{
			get { return files; }
		}
	}

	public class MailMessage
	{
		private readonly MailAddressCollection from = new MailAddressCollection();
		private readonly MailAddressCollection to = new MailAddressCollection();
		private readonly MailAddressCollection cc = new MailAddressCollection();
		private readonly MailAddressCollection bcc = new MailAddressCollection();
		private readonly AttachmentCollection attachments = new AttachmentCollection();

		public MailAddressCollection From { get { return from; } }
		public MailAddressCollection To { get { return to; } }
		public MailAddressCollection Cc { get { return cc; } }
		public MailAddressCollection Bcc { get { return bcc; } }
		public AttachmentCollection Attachments { get { return attachments; } }
		public string Subject { get; set; }
		public string BodyText { get; set; }

		internal MimeMessage ToMime()
		{
			MimeMessage mime = new MimeMessage();
			from.CopyTo(mime.From);
			to.CopyTo(mime.To);
			cc.CopyTo(mime.Cc);
			bcc.CopyTo(mime.Bcc);
			mime.Subject = Subject ?? string.Empty;

			BodyBuilder body = new BodyBuilder();
			body.TextBody = BodyText ?? string.Empty;
			// The code hands device paths such as \Folder\Name.pdf: the attachment is named by the part
			// after the last separator of either kind.
			foreach (string file in attachments.Files)
				body.Attachments.Add(file.Substring(file.LastIndexOfAny(new[] { '\\', '/' }) + 1), File.ReadAllBytes(file));
			mime.Body = body.ToMessageBody();
			return mime;
		}
	}
}

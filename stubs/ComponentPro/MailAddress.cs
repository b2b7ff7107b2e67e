// Stand-in for the ComponentPro mail library (ComponentPro.Net.Mail), handing on to MailKit.
// A mail address with an optional display name, and the address lists of a message.
using System.Collections.Generic;
using MimeKit;

namespace ComponentPro.Net.Mail
{
	public class MailAddress
	{
		private readonly string address;
		private readonly string displayName;

		public MailAddress(string address, string displayName)
		{
			this.address = address;
			this.displayName = displayName;
		}

		internal MailboxAddress ToMailbox()
		{
			return new MailboxAddress(displayName ?? string.Empty, address);
		}
	}

	public class MailAddressCollection
	{
		private readonly List<MailAddress> items = new List<MailAddress>();

		public void Add(string address)
		{
			items.Add(new MailAddress(address, null));
		}

		public void Add(MailAddress address)
		{
			items.Add(address);
		}

		internal void CopyTo(InternetAddressList list)
		{
			foreach (MailAddress item in items)
				list.Add(item.ToMailbox());
		}
	}
}

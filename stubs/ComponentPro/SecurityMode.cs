// Stand-in for the ComponentPro mail library (ComponentPro.Net), handing on to MailKit.
// How the connection to the mail server is secured.
namespace ComponentPro.Net
{
	public enum SecurityMode
	{
		/// <summary>Plain connection.</summary>
		None,
		/// <summary>TLS from the first byte (SMTPS, "SSL/TLS").</summary>
		Implicit,
		/// <summary>Plain connection raised to TLS with STARTTLS.</summary>
		Explicit,
	}
}

/*
 * Sends email through the ComponentPro SMTP client, using settings that one shared Service
 * instance loads on first use from ConfigEmailClientRepository. SendMail builds a MailMessage from
 * the stored sender, filters the address and attachment lists, then connects, logs in, sends and
 * disconnects. Failures are logged and turned into a false result, so callers only ever get a bool
 * back.
 */
using System;

using ComponentPro.Net;
using ComponentPro.Net.Mail;

using Log;

using EMail.Configuration;

namespace EMail.Client
{
    class Service
    {
        /// <summary>
        /// The one shared instance, created when the type is first initialized.
        /// </summary>
        private static readonly Service instance = new Service();
        private ConfigEmailClientRepository pRepository;
        private ConfigEmailClient pSetup;

        /// <summary>
        /// An explicit static constructor, even an empty one, makes C# run the static field
        /// initializer at the first use of the type and not at some earlier point.
        /// </summary>
        static Service()
        {
        }

        public static Service Instance
        {
            get
            {
                return instance;
            }
        }

        public ConfigEmailClient Setup
        {
            get
            {
                // The null repository is the "not loaded yet" flag, so settings are read from
                // storage once; later reads return the cached pSetup, even if that load returned
                // null.
                if (pRepository == null) 
                {
                    pRepository = new ConfigEmailClientRepository();
                    pSetup = pRepository.SelectByInstance();
                }
                return pSetup;
            }
        }

        /// <summary>
        /// Setup must have been read at least once first, because pRepository is only created
        /// there; edits made to the Setup object are what get written back.
        /// </summary>
        public void UpdateSetup()
        {
            pRepository.Update(pSetup);
        }

        public bool SendMail(String[] MailTo, String[] MailToCc, String[] MailToBcc, String Subject, String Body, String[] Attachments)
        {
            try
            {
                // Cc or Bcc alone are not enough: with no To entries it returns false before any
                // connection is made.
                if ((MailTo == null) || (MailTo.Length <= 0)) return false;

                MailMessage message = new MailMessage();
                MailAddress sender = new MailAddress(Setup.param_MailFrom, Setup.param_SenderName);
                message.From.Add(sender);
                message.Subject = Subject;
                message.BodyText = Body;
                // Bad entries are only logged and dropped, so if every To address fails validation
                // the send is still attempted with an empty To list.
                loadEmailAddresses(MailTo, message.To);
                loadEmailAddresses(MailToCc, message.Cc);
                loadEmailAddresses(MailToBcc, message.Bcc);
                loadAttachments(Attachments, message.Attachments);

                // The using block disposes the client even when Connect, Authenticate or Send
                // throws; Disconnect runs only on the success path.
                using (SmtpClient tmpServer = new SmtpClient())
                {
                    // Set the client domain (just in case it checks)
                    tmpServer.FromDomain = "localhost";
                    // GetSecurity throws InvalidOperationException for unknown security text,
                    // which ends up in the general catch below and yields false.
                    tmpServer.Connect(Setup.param_Host, Setup.GetPort(), Setup.GetSecurity());
                    // The sender address doubles as the SMTP login name.
                    tmpServer.Authenticate(Setup.param_MailFrom, Setup.param_Password);
                    tmpServer.Send(message);
                    tmpServer.Disconnect();
                }
                return true;
            }
            catch (SmtpException ex)
            {
                LogFile.StoreMessage(String.Format("An SMTP error occurred: {0}, ErrorStatus: {1}"
                            , ex.Message, ex.Status));
                return false;
            }
            catch (Exception ex)
            {
                LogFile.ReportError(ex);
                return false;
            }
        }

        /// <summary>
        /// Adds each non-empty address that matches a case-insensitive address pattern; any address
        /// that fails to match is written to the log and skipped instead of failing the call.
        /// </summary>
        private void loadEmailAddresses(String[] EmailList, MailAddressCollection EmailCollection)
        {
            if (EmailList == null || EmailList.Length == 0) return;

            foreach (String Email in EmailList)
            {
                if (!String.IsNullOrEmpty(Email))
                {
                    if (!System.Text.RegularExpressions.Regex.IsMatch(Email, @"^(?("")("".+?(?<!\\)""@)|(([0-9a-z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-z])@))(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-z][-\w]*[0-9a-z]*\.)+[a-z0-9][\-a-z0-9]{0,22}[a-z0-9]))$", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                        LogFile.StoreMessage(String.Format("[Email Client - ERROR] Email address ({0}) is not valid)", Email));
                    else
                        EmailCollection.Add(Email);
                }
            }
        }

        /// <summary>
        /// Only checks that each path exists as a file; a missing file is logged and left out while
        /// the rest are still attached.
        /// </summary>
        private void loadAttachments(String[] Attachments, AttachmentCollection AttachCollection)
        {
            if (Attachments == null || Attachments.Length == 0) return;

            foreach (String a in Attachments)
            {
                if (System.IO.File.Exists(a))
                    AttachCollection.Add(a);
                else
                    LogFile.StoreMessage(String.Format("[Email Client - ERROR] Email attachment ({0}) is not valid)", a));
            }
        }
    }
}

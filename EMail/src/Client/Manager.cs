using System;

namespace EMail.Client
{
    /// <summary>
    /// Static entry point for sending mail through the shared Service instance.
    /// </summary>
    public class Manager
    {
        /// <summary>
        /// Posila email
        /// </summary>
        /// <param name="MailTo">Pole adres na ktere se maji dopisy poslat</param>
        /// <param name="MailToCc">Pole adres na ktere se maji dopisy poslat</param>
        /// <param name="MailToBcc">Pole adres na ktere se maji dopisy poslat</param>
        /// <param name="Subject">Subject</param>
        /// <param name="Data">Data - telo zpravy</param> 
        /// <returns>priznak uspesneho odeslani</returns>
        public static bool SendEmail(string[] MailTo, string[] MailToCc, string[] MailToBcc, string Subject, string Data)
        {
            // Same as the overload below with no attachments.
            return Service.Instance.SendMail(MailTo, MailToCc, MailToBcc, Subject, Data, null);
        }

        public static bool SendEmail(string[] MailTo, string[] MailToCc, string[] MailToBcc, string Subject, string Data, string[] Attachments)
        {
            return Service.Instance.SendMail(MailTo, MailToCc, MailToBcc, Subject, Data, Attachments);
        }

 

        public static void Init()
        {
            var setup = Service.Instance.Setup;
            // Each call adds one more handler, so calling Init twice mails every log report twice.
            Log.LogFile.SendMessage += new Log.LogFile.SendMessageHandler(LogFile_SendMessage);
        }

        [ThreadStatic]
        static bool pMailingReport;

        /// <summary>
        /// Log reports go out without attachments, and the send result is dropped. A failed send
        /// is itself logged: that report is not mailed again, or it would go round in circles.
        /// </summary>
        static void LogFile_SendMessage(string[] mailTo, string[] mailCc, string[] mailBcc, string subject, string body)
        {
            if (pMailingReport) return;
            pMailingReport = true;
            try
            {
                SendEmail(mailTo, mailCc, mailBcc, subject, body);
            }
            finally
            {
                pMailingReport = false;
            }
        }
    }
}

/*
 * A plain data holder for a test e-mail: an instance number, To, CC and Bcc recipients, a subject
 * and body text. Each value is a property over a private field with no validation, so values stay
 * 0 or null until set.
 */
using System.Windows.Forms;

namespace EMail.Test
{
    class ConfigTest
    {
        private int pInstance;
        public int Instance
        {
            get { return pInstance; }
            set { pInstance = value; }
        }

        private string pTo;
        public string To
        {
            get { return pTo; }
            set { pTo = value; }
        }

        private string pCC;
        public string CC
        {
            get { return pCC; }
            set { pCC = value; }
        }

        private string pBcc;
        public string Bcc
        {
            get { return pBcc; }
            set { pBcc = value; }
        }

        private string pSubject;
        public string Subject
        {
            get { return pSubject; }
            set { pSubject = value; }
        }

        private string pText;
        public string Text
        {
            get { return pText; }
            set { pText = value; }
        }
    }
}

/*
 * Holds one record about a PDF file: an integer id, the file name, a send date kept as a string,
 * and two nullable flags for sending by mail and by FTP. Each property reads and writes its
 * backing field with no checks, so any value, including null, is stored as given.
 */
namespace PluginSyneRia.DBStore.PluginSyneRia {
    public class ConfigTxPdfFile {
        //
        //fields
        //
        private int pId;
        private string pPdfFileName;
        /// <summary>
        /// The date is a plain string, so its format is not checked here.
        /// </summary>
        private string pSentDate;
        /// <summary>
        /// Being nullable, both flags have three states, and null is distinct from false.
        /// </summary>
        private bool? pSentByMail;
        private bool? pSentByFtp;

        //
        //properties
        //
        public int Id {
            get {
                return this.pId;
            }
            set {
                this.pId = value;
            }
        }

        public string PdfFileName {
            get {
                return this.pPdfFileName;
            }
            set {
                this.pPdfFileName = value;
            }
        }

        public string SentDate {
            get {
                return this.pSentDate;
            }
            set {
                this.pSentDate = value;
            }
        }

        public bool? SentByMail {
            get {
                return this.pSentByMail;
            }
            set {
                this.pSentByMail = value;
            }
        }

        public bool? SentByFtp {
            get {
                return this.pSentByFtp;
            }
            set {
                this.pSentByFtp = value;
            }
        }
    }
}

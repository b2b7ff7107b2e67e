/*
 * Holds one PDF output configuration record: instance, file name, storage device, overwrite flag,
 * mail recipients, subject and text, mail and FTP switches, host folder, a day count and a print
 * driver. String properties that have a max-length constant throw ArgumentException in their
 * setter when the value is longer than that limit. Null always passes the checks. The bool and int
 * settings are nullable, so "not set" stays distinct from false or zero. Nothing here reads or
 * writes a database; the record only carries and checks values.
 */
using System;
using System.Data.Common;
using System.Data.SqlServerCe;

namespace PluginSyneRia.DBStore.PluginSyneRia
{
    public class ConfigPdf
    {
        #region Constant Max Length
        /// <summary>
        /// Per-field character limits. The Instance and MemoryDevice setters compare against a
        /// literal 50, and every error message repeats its number as text. Changing a constant here
        /// therefore does not change those checks or any message.
        /// </summary>
        public const int Instance_Max_Length = 50;
        public const int param_FileName_Max_Length = 30;
        public const int MemoryDevice_Max_Length = 50;
        public const int param_MailTo_Max_Length = 400;
        public const int param_MailCc_Max_Length = 400;
        public const int param_MailBcc_Max_Length = 400;
        public const int param_Subject_Max_Length = 100;
        public const int param_Text_Max_Length = 400;
        #endregion
        /// <summary>
        /// Backing fields. The Nullable&lt;bool&gt; and Nullable&lt;int&gt; fields start as null,
        /// which reads as "unset" rather than false or zero.
        /// </summary>
        private string _Instance;
        private string _param_FileName;
        private string _MemoryDevice;
        private Nullable<bool> _Overwrite;
        private string _param_MailTo;
        private string _param_MailCc;
        private string _param_MailBcc;
        private Nullable<bool> _param_EnableMail;
        private string _param_Subject;
        private string _param_Text;
        private Nullable<bool> _param_EnableFtp;
        private string _param_HostFolder;
        private Nullable<int> _param_DelTxPdfAfterDays;
        private string _param_PrintDriver;

        #region Properties

        public string Instance
        {
            get { return this._Instance; }
            // A null value skips the length test, and an empty string passes it. A 51-character
            // Instance throws ArgumentException.
            set
            {
                this._Instance = value;
                if (this._Instance != null)
                {
                    if (value.Length > 50)
                        throw new ArgumentException("Max length for Instance is 50");
                }
            }
        }
        public string param_FileName
        {
            get { return this._param_FileName; }
            set
            {
                // The file name limit is 30. A 31-character name throws; a 30-character name is
                // accepted.
                this._param_FileName = value;
                if (this._param_FileName != null)
                {
                    if (value.Length > param_FileName_Max_Length)
                        throw new ArgumentException("Max length for param_FileName is 30");
                }
            }
        }
        public string MemoryDevice
        {
            get { return this._MemoryDevice; }
            set
            {
                this._MemoryDevice = value;
                if (this._MemoryDevice != null)
                {
                    if (value.Length > 50)
                        throw new ArgumentException("Max length for MemoryDevice is 50");
                }
            }
        }
        /// <summary>
        /// There is no validation, so any of true, false or null can be stored.
        /// </summary>
        public Nullable<bool> Overwrite
        {
            get { return this._Overwrite; }
            set { this._Overwrite = value; }
        }
        public string param_MailTo
        {
            get { return this._param_MailTo; }
            set
            {
                // MailTo, MailCc and MailBcc are each capped at 400 characters on their own. The
                // cap applies to the whole string, not to each address in it.
                this._param_MailTo = value;
                if (this._param_MailTo != null)
                {
                    if (value.Length > param_MailTo_Max_Length)
                        throw new ArgumentException("Max length for param_MailTo is 400");
                }
            }
        }
        public string param_MailCc
        {
            get { return this._param_MailCc; }
            set
            {
                this._param_MailCc = value;
                if (this._param_MailCc != null)
                {
                    if (value.Length > param_MailCc_Max_Length)
                        throw new ArgumentException("Max length for param_MailCc is 400");
                }
            }
        }
        public string param_MailBcc
        {
            get { return this._param_MailBcc; }
            set
            {
                this._param_MailBcc = value;
                if (this._param_MailBcc != null)
                {
                    if (value.Length > param_MailBcc_Max_Length)
                        throw new ArgumentException("Max length for param_MailBcc is 400");
                }
            }
        }
        public Nullable<bool> param_EnableMail
        {
            get { return this._param_EnableMail; }
            set { this._param_EnableMail = value; }
        }
        public string param_Subject
        {
            get { return this._param_Subject; }
            set
            {
                // The subject is limited to 100 characters, a quarter of the 400 allowed for
                // param_Text.
                this._param_Subject = value;
                if (this._param_Subject != null)
                {
                    if (value.Length > param_Subject_Max_Length)
                        throw new ArgumentException("Max length for param_Subject is 100");
                }
            }
        }
        public string param_Text
        {
            get { return this._param_Text; }
            set
            {
                this._param_Text = value;
                if (this._param_Text != null)
                {
                    if (value.Length > param_Text_Max_Length)
                        throw new ArgumentException("Max length for param_Text is 400");
                }
            }
        }
        public Nullable<bool> param_EnableFtp
        {
            get { return this._param_EnableFtp; }
            set { this._param_EnableFtp = value; }
        }
        /// <summary>
        /// The host folder has neither a length constant nor a check, so any string, null included,
        /// is stored.
        /// </summary>
        public string param_HostFolder
        {
            get { return this._param_HostFolder; }
            set { this._param_HostFolder = value; }
        }
        /// <summary>
        /// There is no range check, so negative values, zero and null are all stored as given.
        /// </summary>
        public Nullable<int> param_DelTxPdfAfterDays
        {
            get { return this._param_DelTxPdfAfterDays; }
            set { this._param_DelTxPdfAfterDays = value; }
        }

        /// <summary>
        /// Unlike the other text fields, the print driver name has no length limit.
        /// </summary>
        public string param_PrintDriver
        {
            get
            {
                return this._param_PrintDriver;
            }
            set
            {
                _param_PrintDriver = value;
            }
        }
        #endregion
    }
}

/*
 * Holds one set of SMTP settings (host, port, sender, password, security mode) for a named
 * instance. The length-limited string setters reject oversized values, and GetSecurity and GetPort
 * turn the stored security text and nullable port into the values the ComponentPro connection call
 * takes. Service reads these settings when it sends mail.
 */
using System;

namespace EMail.Configuration
{
    class ConfigEmailClient
    {
        /// <summary>
        /// These three texts are the only ones GetSecurity accepts; string switch matching is exact
        /// and case-sensitive, so "ssl/tls" is rejected.
        /// </summary>
        public const String SECURITY_NONE = "None";
        public const String SECURITY_IMPLICIT = "SSL/TLS";
        public const String SECURITY_EXPLICIT = "STARTTLS";

        /// <summary>
        /// Upper limits checked by the matching property setters; a value of exactly this length is
        /// allowed.
        /// </summary>
        public const int Instance_Max_Length = 50;
        public const int param_Host_Max_Length = 100;
        public const int param_MailFrom_Max_Length = 100;
        public const int param_SenderName_Max_Length = 30;
        public const int param_Password_Max_Length = 100;

        String _Instance;
        String _param_Host;
        int? _param_Port;
        String _param_MailFrom;
        String _param_SenderName;
        String _param_Password;
        String _param_Security;

        /// <summary>
        /// Maps the stored text to the library's SecurityMode: "None" to None, "SSL/TLS" to
        /// Implicit, "STARTTLS" to Explicit.
        /// </summary>
        public ComponentPro.Net.SecurityMode GetSecurity()
        {
            switch (_param_Security)
            {
                case SECURITY_NONE:
                    return ComponentPro.Net.SecurityMode.None;
                case SECURITY_IMPLICIT:
                    return ComponentPro.Net.SecurityMode.Implicit;
                case SECURITY_EXPLICIT:
                    return ComponentPro.Net.SecurityMode.Explicit;
            }
            // Null or any unknown security text fails rather than falling back to no encryption.
            throw new System.InvalidOperationException(String.Concat("Unknown value for param_Security: ", _param_Security ?? "(null)"));
        }

        public int GetPort()
        {
            // An unset port is passed on as 0.
            if (!_param_Port.HasValue) return 0;
            return _param_Port.Value;
        }

        public String Instance
        {
            get { return _Instance; }
            set
            {
                // The value is stored before the check, so after the exception the field still
                // holds it: setting a 51-character Instance throws, yet the getter then returns
                // those 51 characters.
                _Instance = value;
                if ((_Instance != null) && (this.Instance.Length > Instance_Max_Length))
                    throw new System.ArgumentException(String.Concat("Max length for Instance is ", Instance_Max_Length.ToString()));
            }
        }

        public String param_Host
        {
            get { return _param_Host; }
            set
            {
                _param_Host = value;
                if ((_param_Host != null) && (this.param_Host.Length > param_Host_Max_Length))
                    throw new System.ArgumentException(String.Concat("Max length for param_Host is ", param_Host_Max_Length.ToString()));
            }
        }

        /// <summary>
        /// No range check here; any int or null is accepted.
        /// </summary>
        public int? param_Port
        {
            get { return _param_Port; }
            set { _param_Port = value; }
        }

        public String param_MailFrom
        {
            get { return _param_MailFrom; }
            set
            {
                _param_MailFrom = value;
                if ((_param_MailFrom != null) && (this.param_MailFrom.Length > param_MailFrom_Max_Length))
                    throw new System.ArgumentException(String.Concat("Max length for param_MailFrom is ", param_MailFrom_Max_Length.ToString()));
            }
        }

        public String param_SenderName
        {
            get { return _param_SenderName; }
            set
            {
                _param_SenderName = value;
                if ((_param_SenderName != null) && (this.param_SenderName.Length > param_SenderName_Max_Length))
                    throw new System.ArgumentException(String.Concat("Max length for param_SenderName is ", param_SenderName_Max_Length.ToString()));
            }
        }

        public String param_Password
        {
            get { return _param_Password; }
            set
            {
                _param_Password = value;
                // Null is allowed and skips the length check, as in the other string setters.
                if ((_param_Password != null) && (this.param_Password.Length > param_Password_Max_Length))
                    throw new System.ArgumentException(String.Concat("Max length for param_Password is ", param_Password_Max_Length.ToString()));
            }
        }

        public String param_Security
        {
            get { return _param_Security; }
            // Not validated on assignment; an unknown value only shows up when GetSecurity is
            // called.
            set { _param_Security = value; }
        }

    }
}

/*
 * Stores and checks password parameters kept in the configuration system. SavePassword writes the
 * encoded password through ConfigurationManager, and VerifyPassword encodes the candidate input
 * the same way and compares the two strings. Neither method decrypts anything. EncodePassword
 * reads the parameter's column from the component's config table, and the column's PasswordType
 * picks SymmetricEncrypt or Encrypt. The single instance is created on first access to Instance.
 */
using System;
using System.Collections.Generic;
using ManagedFramework.ConfigurationSystem;
using ManagedFramework.Utility;
using ManagedFramework.Sys.DataTypes;
using ManagedFramework.Sys;


namespace ManagedFramework.Password
{
    /// <summary>
    /// Gestione password
    /// </summary>
    public class PasswordManager
    {       
        #region Instance

        private static PasswordManager pInstance = null;

        public PasswordManager()
        { }
        
        public static PasswordManager Instance
        {
            get
            {
                if (pInstance == null)
                {
                    pInstance = new PasswordManager();
                }

                return pInstance;
            }
        }
        #endregion
       
        #region Attribute
        private List<string> pTxtList = new List<string>(5);

        private Dictionary<int, string> pPwdList = new Dictionary<int, string>(5);

        #endregion

        internal void SavePassword(string componentName, string parameterName, string password)
        {
            ConfigurationManager.Instance.SetParameter(componentName, parameterName, EncodePassword(componentName, parameterName, password));
        }

        public bool VerifyPassword(string componentName, string parameterName, string input)
        {
            string pwd = (string)ConfigurationManager.Instance.GetParameter(componentName, parameterName);
            // A null or empty stored value accepts any input, including empty. Otherwise the input
            // must be non-empty and its encoded form must equal the stored string exactly, so the
            // check relies on the same input always encoding to the same text.
            return (string.IsNullOrEmpty(pwd) || (!string.IsNullOrEmpty(input) && pwd == EncodePassword(componentName, parameterName, input)));
        }

        private string EncodePassword(string componentName, string parameterName, string input)
        {
            CbDataColumn column = ConfigurationManager.Instance.GetComponentConfigTable(componentName)[parameterName];
            // The column's declared type decides the encoding. For a parameter that is not a
            // PasswordType, an empty string is returned, so SavePassword stores empty and
            // VerifyPassword then accepts anything for it.
            if (column.Type is PasswordType)
            {
                PasswordType type = column.Type as PasswordType;
                if (type.Symmetric)
                {
                    return Cryptography.SymmetricEncrypt(input);
                }
                else
                {
                    return Cryptography.Encrypt(input);
                }
            }
            return string.Empty;
        }
    }
}

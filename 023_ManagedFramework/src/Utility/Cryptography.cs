using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

using Log;

namespace ManagedFramework.Utility
{
	/// <summary>
	/// Cryptography
	/// </summary>
	class Cryptography
	{
		public static int GetCRC32(int val)
		{
			int crc = 0;
			int xorVal;

			for (int ii = 32; ii > 0; ii--)
			{
				xorVal = val ^ crc;
				val = val >> 1;
				crc = crc >> 1;
				if ((xorVal & 0x0001) == 1)
				{
					crc = crc ^ 0x04C11DB7;
				}
			}

			return crc;
		}

		internal static int GetCRC32(int val, int key)
		{
			int crc = 0;
			int xorVal;

			for (int ii = 32; ii > 0; ii--)
			{
				xorVal = val ^ crc;
				val = val >> 1;
				crc = crc >> 1;
				if ((xorVal & 0x0001) == 1)
				{
					crc = crc ^ key;
				}
			}

			return crc;
		}

		private static string getMd5Hash(string input)
		{
			// Create a new instance of the MD5 object.
			MD5 md5Hasher = MD5.Create();


			// Convert the input string to a byte array and compute the hash.
			byte[] data = md5Hasher.ComputeHash(System.Text.Encoding.Default.GetBytes(input));

			// Create a new Stringbuilder to collect the bytes
			// and create a string.
			StringBuilder sBuilder = new StringBuilder();

			// Loop through each byte of the hashed data 
			// and format each one as a hexadecimal string.
			for (int i = 0; i < data.Length; i++)
			{
				sBuilder.Append(data[i].ToString("x2"));
			}

			// Return the hexadecimal string.
			return sBuilder.ToString();
			
		}



		/// <summary>
		/// Compares a string to an MD5 hash
		/// </summary>
		/// <param name="input">input string</param>
		/// <param name="hash">hash</param>
		/// <returns>true or false</returns>
		public static bool VerifyMd5Hash(string input, string hash)
		{
			// Hash the input.
			string hashOfInput = getMd5Hash(input);

			// Create a StringComparer an compare the hashes.
			StringComparer comparer = StringComparer.OrdinalIgnoreCase;

			if (0 == comparer.Compare(hashOfInput, hash))
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		#region Symmetric Key Encryption/Decryption

		/// <summary>
		/// Converte plain text in a chipher text
		/// </summary>
		/// <param name="Data">plain text</param>
		/// <returns>chipher text</returns>
		public static string SymmetricEncrypt(string Data)
		{
			if (string.IsNullOrEmpty(Data))
				return string.Empty;

			byte[] toEncrypt = UTF8Encoding.UTF8.GetBytes(Data);

			ICryptoTransform cTransform = GetCryptoServiceProvider().CreateEncryptor();
			byte[] resultArray = cTransform.TransformFinalBlock(toEncrypt, 0, toEncrypt.Length);

			tdes.Clear();

			return CreateEncyptedString(resultArray);
		}

		private static string CreateEncyptedString(byte[] resultArray)
		{
			string resultString = string.Empty;

			for (int i = 0; i < resultArray.Length; i++)
				resultString += resultArray[i].ToString("x2");
			return resultString;
		}


		public static string Encrypt(string input)
		{
			if (string.IsNullOrEmpty(input))
				return string.Empty;
			// Create a new instance of the MD5 object.
			MD5 md5Hasher = MD5.Create();


			// Convert the input string to a byte array and compute the hash.
			byte[] data = md5Hasher.ComputeHash(System.Text.Encoding.Default.GetBytes(input));

			return CreateEncyptedString(data);
		}


		/// <summary>
		/// Converte a chipher text in plain text
		/// </summary>
		/// <param name="Data">Chipher text</param>
		/// <returns>plain text</returns>
		public static string Decrypt(string Data)
		{
			if (string.IsNullOrEmpty(Data))
				return string.Empty;
			byte[] toDecrypt = new byte[Data.Length / 2];

			for (int i = 0; i < toDecrypt.Length; i++)
			{

				toDecrypt[i] = Convert.ToByte(Data.Substring(i * 2, 2), 16);

			}

			ICryptoTransform cTransform = GetCryptoServiceProvider().CreateDecryptor();
			byte[] resultArray = cTransform.TransformFinalBlock(toDecrypt, 0, toDecrypt.Length);

			tdes.Clear();
			string resultString = string.Empty;
			for (int i = 0; i < resultArray.Length; i++)
			{
				resultString += (char)resultArray[i];
			}

			return resultString;
		}

		//Crea l'eencodingProvider per la cifratura/DEcifratura dinamicamente
		private static string pKeySTR = "KEY_PLACEHOLDER";
		private static string pIVSTR = "IV_PLHDR";
		private static byte[] IVArray = System.Text.Encoding.UTF8.GetBytes(pIVSTR);
		private static byte[] pKeyArray = System.Text.Encoding.UTF8.GetBytes(pKeySTR);
		private static MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
		private static TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();

		/// <summary>
		/// Factory
		/// </summary>
		/// <returns>TripleDESCryptoServiceProvider</returns>
		private static TripleDESCryptoServiceProvider GetCryptoServiceProvider()
		{
			byte[] key = hashmd5.ComputeHash(pKeyArray);

			tdes.Key = key;
			tdes.IV = IVArray;
			tdes.Mode = CipherMode.CBC;
			tdes.Padding = PaddingMode.PKCS7;

			return tdes;
		}

		/// <summary>
		/// Encrypt a string and write it into a file
		/// </summary>
		/// 
		/// <param name="Data">string to encrypt</param>
		/// <param name="FileName">output file</param>
		public static void EncryptTextToFile(string Data, string FileName)
		{

			System.IO.FileStream fOut = null;
			CryptoStream encStream = null;
			StreamWriter fsEncrypted = null;

			try
			{
				fOut = File.Open(FileName, FileMode.Create);
				encStream = new CryptoStream(fOut, GetCryptoServiceProvider().CreateEncryptor(),
						CryptoStreamMode.Write);
				fsEncrypted = new StreamWriter(encStream);
				fsEncrypted.WriteLine(Data);
			}
			catch (System.SystemException ex)
			{
				LogFile.ReportError(ex);
			}
			finally
			{
				if (fsEncrypted != null)
				{
					fsEncrypted.Close();
				}
				if (encStream != null)
				{
					encStream.Close();
				}
				if (fOut != null)
				{
					fOut.Close();
				}
			}
		}

		/// <summary>
		/// Decrypt a file into a string
		/// </summary>
		/// 
		/// <param name="FileName"></param>
		/// <returns></returns>
		public static string DecryptTextFromFile(string FileName)
		{

			string Data = null;

			System.IO.FileStream fIn = null;
			CryptoStream encStreamDec = null;
			StreamReader DecryptReader = null;

			try
			{
				fIn = File.Open(FileName, FileMode.Open);
				encStreamDec = new CryptoStream(fIn, GetCryptoServiceProvider().CreateDecryptor(),
							CryptoStreamMode.Read);
				DecryptReader = new StreamReader(encStreamDec);
				Data = DecryptReader.ReadToEnd();
			}
			catch (System.SystemException ex)
			{
				LogFile.ReportError(ex);
			}
			finally
			{
				if (DecryptReader != null)
				{
					DecryptReader.Close();
				}
				if (encStreamDec != null)
				{
					encStreamDec.Close();
				}
				if (fIn != null)
				{
					fIn.Close();
				}
			}
			return Data;
		}
		#endregion

		#region Password
		/// <summary>
		/// This function takes in user input, and compares it to the generated yearly password.
		/// </summary>
		/// <param name="user">The name of the logging person</param>
		/// <param name="key">The key that the user entered</param>
		/// <returns>Authorization</returns>
		public static bool CheckPassword(string user, string key)
		{
			int userProcessed, pswProcessed;

			try
			{
				userProcessed = int.Parse(user);
				pswProcessed = int.Parse(key);
			}
			catch
			{
				return false;
			}

			if (checkYearlyPsw(userProcessed, pswProcessed)) //controllo anno
			{
				string logMsg = string.Format("Yearly Password OK [User: {0}]", userProcessed);
				LogFile.StoreMessage(logMsg, DebugLVL.INFORMATION); 

				return true;
			}
			else
				return false;
		}

		private static bool checkYearlyPsw(int user, int psw)
		{
			int generatedPsw;

			string date2calc = DateTime.Now.ToString("dd_MM_yyyy").Substring(6);

			generatedPsw = crc32(crc32(1073741824 + user) + Convert.ToInt32(date2calc));

			if (psw == generatedPsw)
				return true;
			else
				return false;

		}

		private static int crc32(int val)
		{
			int crc = 0;
			int xorVal;

			for (int ii = 32; ii > 0; ii--)
			{
				xorVal = val ^ crc;
				val = val >> 1;
				crc = crc >> 1;
				if ((xorVal & 0x0001) == 1)
				{
					crc = crc ^ 0x04C11DB7;
				}
			}

			return crc;
		}
		#endregion
	}
}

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

		#region CRC16

		/// <summary>
		/// Seed of the CRC16 overloads that take no key; the weight viewer settings pass the same
		/// value as their key, so VerifyCRC16 checks what they wrote.
		/// </summary>
		private const ushort CRC16_KEY = 50777;

		/// <summary>
		/// CRC16 (reflected polynomial 0xA001) of the bytes, seeded with key.
		/// </summary>
		public static ushort GetCRC16(byte[] data, ushort key)
		{
			int crc = key;

			foreach (byte b in data)
			{
				crc ^= b;
				for (int ii = 8; ii > 0; ii--)
				{
					if ((crc & 0x0001) == 1)
						crc = (crc >> 1) ^ 0xA001;
					else
						crc = crc >> 1;
				}
			}

			return (ushort)crc;
		}

		public static ushort GetCRC16(byte[] data)
		{
			return GetCRC16(data, CRC16_KEY);
		}

		/// <summary>
		/// CRC16 of the UTF-8 bytes of the text, seeded with key.
		/// </summary>
		public static ushort GetCRC16(string data, ushort key)
		{
			return GetCRC16(Encoding.UTF8.GetBytes(data ?? string.Empty), key);
		}

		public static ushort GetCRC16(string data)
		{
			return GetCRC16(data, CRC16_KEY);
		}

		/// <summary>
		/// CRC16 of the whole content of a file.
		/// </summary>
		public static int GetCRC16_FILE(string FileName)
		{
			return GetCRC16(File.ReadAllBytes(FileName));
		}

		/// <summary>
		/// True when crc is the CRC16 of the text.
		/// </summary>
		public static bool VerifyCRC16(string data, int crc)
		{
			return GetCRC16(data) == crc;
		}
		#endregion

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
			string resultString = UTF8Encoding.UTF8.GetString(resultArray);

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
				LogFile.StoreMessage(logMsg, DebugLVL.INFO); 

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

		/// <summary>
		/// Number of one-time accesses granted so far, kept encrypted in the system folder. Each
		/// one-time password is bound to this count, so it is accepted only once.
		/// </summary>
		public static int AccessCount
		{
			get
			{
				if (!File.Exists(AccessCountFile))
					return 0;

				int count;
				string data = DecryptTextFromFile(AccessCountFile);
				if (data == null || !int.TryParse(data.Trim(), out count))
					return 0;
				return count;
			}
		}

		private static string AccessCountFile
		{
			get { return global::Path.EnvironmentInfo.Instance.SystemFolder + "access.crx"; }
		}

		/// <summary>
		/// This function takes in user input, and compares it to the one-time password of the
		/// current access count: the software seal counter of the core when useSwSealCounter is
		/// set (the caller then increments it), else AccessCount, which is incremented here.
		/// </summary>
		/// <param name="user">The name of the logging person</param>
		/// <param name="key">The key that the user entered</param>
		/// <param name="useSwSealCounter">Bind the password to the software seal counter</param>
		/// <returns>Authorization</returns>
		public static bool CheckOneTimePassword(string user, string key, bool useSwSealCounter)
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

			int counter = useSwSealCounter ? RalneNia.MetroVersionManager.SealCounter : AccessCount;

			if (checkOneTimePsw(userProcessed, pswProcessed, counter))
			{
				if (!useSwSealCounter)
				{
					if (!Directory.Exists(global::Path.EnvironmentInfo.Instance.SystemFolder))
						Directory.CreateDirectory(global::Path.EnvironmentInfo.Instance.SystemFolder);
					EncryptTextToFile(Convert.ToString(counter + 1), AccessCountFile);
				}

				string logMsg = string.Format("One-time Password OK [User: {0}]", userProcessed);
				LogFile.StoreMessage(logMsg, DebugLVL.INFO);

				return true;
			}
			else
				return false;
		}

		/// <summary>
		/// Same rule as the yearly password, bound to the access count instead of the year.
		/// </summary>
		private static bool checkOneTimePsw(int user, int psw, int counter)
		{
			return psw == crc32(crc32(1073741824 + user) + counter);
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

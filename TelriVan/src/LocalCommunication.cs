/*
 * Sends named read, write, execute, test and parameter requests to a scale instance through one
 * native call, and decodes the zero-separated strings that come back. Each request method fills a
 * COMMAND_STRUCT with a command type, a 200-byte name buffer and a 400-byte value buffer, passes
 * it to requestInfo, then reads strings from the reply's VarName and VarValue buffers. requestInfo
 * gets the instance's queue handles from pCommElements, creating them on first use, and turns a
 * nonzero native result into an exception.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace TelriVan
{
	internal abstract class LocalCommunication
	{
		#region Structs

		/// <summary>
		/// Sequential layout with fixed inline arrays lets the struct be marshaled by value to the
		/// native call. The array sizes match pNameSize and pValueSize.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
		protected struct COMMAND_STRUCT
		{
			public bool WeightBlock;
			public int CmdType;
			public int CmdNum;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 200)]
			public Byte[] VarName;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 400)]
			public Byte[] VarValue;
			public int Checksum;
		}

		/// <summary>
		/// Copied out of unmanaged memory by requestInfo. VarCounter tells how many zero-terminated
		/// entries the name and value buffers hold.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
		protected struct RESPONSE_STRUCT
		{
			public int VarCounter;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 200)]
			public Byte[] VarName;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 400)]
			public Byte[] VarValue;
			public int Checksum;
		}

		#endregion Structs

		/// <summary>
		/// Takes both queue handles, the command by value, an unmanaged reply buffer of size bytes
		/// and the two timeouts. requestInfo treats a nonzero return as an error code.
		/// </summary>
		[DllImport("NativeCore.dll")]
		private static extern int RequestInfo(int hWriteQueue, int hReadQueue, COMMAND_STRUCT command, IntPtr response, int size, int WriteTimeout, int ReadTimeout);

		#region Multi-value

		/// <summary>
		/// Requests several properties in one weight-block read. Names are joined with zero
		/// separators in VarName (for example, "A" and "BC" become A\0BC\0), and CmdNum is the
		/// count.
		/// </summary>
		public Dictionary<string, string> ReadMultiValues(char scale, List<ScaleProperties.ScalesPropertiesType> Parameters)
		{
			COMMAND_STRUCT command = new COMMAND_STRUCT();
			RESPONSE_STRUCT response = new RESPONSE_STRUCT();
			IntPtr pResponse = IntPtr.Zero;

			int lResponseSize = Marshal.SizeOf(response);
			Dictionary<string, string> retVal = new Dictionary<string, string>();
			string commands = string.Empty;

			foreach (ScaleProperties.ScalesPropertiesType sp in Parameters)
			{
				commands += ScaleProperties.ConvertEnum(sp) + "\0";
			}

			command.WeightBlock = true;
			command.CmdType = pCommandTypeRead;
			command.CmdNum = Parameters.Count;
			command.VarName = stringToBytes(commands, pNameSize);
			command.VarValue = new Byte[pValueSize];

			response = requestInfo(scale, command);
			int nameIndex = 0;
			int valueIndex = 0;
			// Each entry moves the value offset by its length plus the terminator, so values
			// 12.5\0kg\0 are read at offsets 0 and 5. When the reply holds no name at the current
			// offset, the requested name at position i is used and the name offset stays put.
			for (var i = 0; i < response.VarCounter; i++)
			{
				string param = bytesToString(response.VarName, nameIndex);
				string rValue = bytesToString(response.VarValue, valueIndex);

				if (string.IsNullOrEmpty(param))
				{
					retVal.Add(ScaleProperties.ConvertEnum(Parameters[i]), rValue);
				}
				else
				{
					// Dictionary.Add throws ArgumentException if a name repeats.
					retVal.Add(param, rValue);
					nameIndex += param.Length + 1;
				}

				valueIndex += rValue.Length + 1;
			}

			// An empty result, including VarCounter 0, is raised as an exception rather than
			// returned as an empty dictionary.
			if (retVal.Count == 0)
			{
				throw new Exception("Multi values return no values");
			}

			return retVal;
		}

		#endregion Multi-value

		#region Get Value

		/// <summary>
		/// Index 0 always exists, because GetListValue throws when the list is empty.
		/// </summary>
		public string GetValue(char scale, ScaleProperties.ScalesPropertiesType Parameter)
		{
			return GetListValue(scale, Parameter)[0];
		}

		/// <summary>
		/// Reads one property by its raw name and returns each zero-terminated value in reply
		/// order; names in the reply are ignored.
		/// </summary>
		public List<string> GetListValue(char scale, string Parameter)
		{
			COMMAND_STRUCT command = new COMMAND_STRUCT();
			RESPONSE_STRUCT response = new RESPONSE_STRUCT();
			IntPtr pResponse = IntPtr.Zero;
			List<string> retVal = new List<string>();

			int lResponseSize = Marshal.SizeOf(response);
			command.WeightBlock = false;
			command.CmdType = pCommandTypeRead;
			command.CmdNum = 1;
			command.VarName = stringToBytes(Parameter, pNameSize);
			command.VarValue = new Byte[pValueSize];

			response = requestInfo(scale, command);
			int valueIndex = 0;
			// Offsets advance by length plus one, so a\0bc\0 yields "a" then "bc".
			for (var i = 0; i < response.VarCounter; i++)
			{
				string result = bytesToString(response.VarValue, valueIndex);
				retVal.Add(result);
				valueIndex += result.Length + 1;
			}

			if (retVal.Count == 0)
			{
				throw new Exception("No return Command : " + Parameter);
			}

			return retVal;
		}

		/// <summary>
		/// Same read as the string overload, with the name taken from ScaleProperties.ConvertEnum.
		/// </summary>
		public List<string> GetListValue(char scale, ScaleProperties.ScalesPropertiesType Parameter)
		{
			COMMAND_STRUCT command = new COMMAND_STRUCT();
			RESPONSE_STRUCT response = new RESPONSE_STRUCT();
			IntPtr pResponse = IntPtr.Zero;
			List<string> retVal = new List<string>();

			int lResponseSize = Marshal.SizeOf(response);
			string sParameter = ScaleProperties.ConvertEnum(Parameter);
			command.WeightBlock = false;
			command.CmdType = pCommandTypeRead;
			command.CmdNum = 1;
			command.VarName = stringToBytes(sParameter, pNameSize);
			command.VarValue = new Byte[pValueSize];

			response = requestInfo(scale, command);
			int valueIndex = 0;
			for (var i = 0; i < response.VarCounter; i++)
			{
				string result = bytesToString(response.VarValue, valueIndex);
				retVal.Add(result);
				valueIndex += result.Length + 1;
			}

			if (retVal.Count == 0)
			{
				throw new Exception("No return Command : " + sParameter);
			}

			return retVal;
		}

		#endregion Get Value

		#region Get Field

		/// <summary>
		/// Reads one property whose reply pairs each value with a field name. Both buffers are
		/// walked in step and keyed by field name, so a repeated field name makes Add throw.
		/// </summary>
		public Dictionary<string, string> GetFieldValue(char scale, ScaleProperties.ScalesPropertiesType Parameter)
		{
			COMMAND_STRUCT command = new COMMAND_STRUCT();
			RESPONSE_STRUCT response = new RESPONSE_STRUCT();
			IntPtr pResponse = IntPtr.Zero;
			Dictionary<string, string> retVal = new Dictionary<string, string>();

			int lResponseSize = Marshal.SizeOf(response);
			string sParameter = ScaleProperties.ConvertEnum(Parameter);
			command.WeightBlock = false;
			command.CmdType = pCommandTypeRead;
			command.CmdNum = 1;
			command.VarName = stringToBytes(sParameter, pNameSize);
			command.VarValue = new Byte[pValueSize];

			response = requestInfo(scale, command);
			int nameIndex = 0;
			int valueIndex = 0;
			for (var i = 0; i < response.VarCounter; i++)
			{
				string fieldName = bytesToString(response.VarName, nameIndex);
				string result = bytesToString(response.VarValue, valueIndex);
				retVal.Add(fieldName, result);
				nameIndex += fieldName.Length + 1;
				valueIndex += result.Length + 1;
			}

			if (retVal.Count == 0)
			{
				throw new Exception("No return Command : " + sParameter);
			}

			return retVal;
		}

		#endregion  Get Field

		#region Write commands

		/// <summary>
		/// Returns the first entry of the write reply.
		/// </summary>
		public string SetReplayToValue(char scale, ScaleProperties.ScalesPropertiesType Parameter, string Value)
		{
			return SetReplayToListValue(scale, Parameter, Value)[0];
		}

		/// <summary>
		/// Writes Value to the named property. The reply is decoded once at offset 0: an empty
		/// value throws when VarCounter is positive, and a VarCounter of 0 leaves the list empty,
		/// which also throws.
		/// </summary>
		public List<string> SetReplayToListValue(char scale, ScaleProperties.ScalesPropertiesType Parameter, string Value)
		{
			COMMAND_STRUCT command = new COMMAND_STRUCT();
			RESPONSE_STRUCT response = new RESPONSE_STRUCT();
			IntPtr pResponse = IntPtr.Zero;
			List<string> retVal = new List<string>();

			int lResponseSize = Marshal.SizeOf(response);
			string sParameter = ScaleProperties.ConvertEnum(Parameter);
			command.WeightBlock = false;
			command.CmdType = pCommandTypeWrite;
			command.CmdNum = 1;
			command.VarName = stringToBytes(sParameter, pNameSize);
			command.VarValue = stringToBytes(Value, pValueSize);
			response = requestInfo(scale, command);

			string rValue = bytesToString(response.VarValue, 0);
			for (var i = 0; i < response.VarCounter; i++)
			{
				if (string.IsNullOrEmpty(rValue))
				{
					string msg = string.Format("Write Command : {0}\nAttribute : {1}", sParameter, rValue);
					throw new Exception(msg);
				}
				else
				{
					retVal.Add(rValue);
				}
			}

			if (retVal.Count == 0)
			{
				string msg = string.Format("No valid return Command : {0}\nAttribute : {1}", sParameter, rValue);
				throw new Exception(msg);
			}

			return retVal;
		}

		/// <summary>
		/// Maps the write reply to a result: OK or TRUE give true, Not valid or Protected give
		/// false, and an empty or any other reply throws with the value in the message.
		/// </summary>
		public bool SetValue(char scale, ScaleProperties.ScalesPropertiesType Parameter, string Value)
		{
			COMMAND_STRUCT command = new COMMAND_STRUCT();
			RESPONSE_STRUCT response = new RESPONSE_STRUCT();
			IntPtr pResponse = IntPtr.Zero;
			List<string> retVal = new List<string>();

			int lResponseSize = Marshal.SizeOf(response);
			string sParameter = ScaleProperties.ConvertEnum(Parameter);
			command.WeightBlock = false;
			command.CmdType = pCommandTypeWrite;
			command.CmdNum = 1;
			command.VarName = stringToBytes(sParameter, pNameSize);
			command.VarValue = stringToBytes(Value, pValueSize);
			response = requestInfo(scale, command);

			string rValue = bytesToString(response.VarValue, 0);
			if (string.IsNullOrEmpty(rValue))
			{
				string msg = string.Format("Write Command : {0}\nAttribute : {1}", sParameter, rValue);
				throw new Exception(msg);
			}

			switch (rValue)
			{
				case "OK":
				case "TRUE":
					return true;

				case "Not valid":
				case "Protected":
					return false;
			}

			var err = string.Format("Write Command : {0}\nValue : {1}", sParameter, rValue);
			throw new Exception(err);
		}

		#endregion Write commands

		#region Get one flag

		/// <summary>
		/// Sends a test command for the flag and reads the reply. TRUE gives true; FALSE or any
		/// other non-empty word gives false; an empty reply throws.
		/// </summary>
		public bool GetFlag(char scale, ScalesFlag.ScalesFlagType flag)
		{
			COMMAND_STRUCT command = new COMMAND_STRUCT();
			RESPONSE_STRUCT response = new RESPONSE_STRUCT();
			IntPtr pResponse = IntPtr.Zero;
			List<string> retVal = new List<string>();

			int lResponseSize = Marshal.SizeOf(response);
			string sParameter = ScalesFlag.ConvertEnum(flag);
			command.WeightBlock = false;
			command.CmdType = pCommandTypeTest;
			command.CmdNum = 1;
			command.VarName = stringToBytes(sParameter, pNameSize);
			command.VarValue = new Byte[pValueSize];

			response = requestInfo(scale, command);

			string rValue = bytesToString(response.VarValue, 0);
			if (string.IsNullOrEmpty(rValue))
			{
				throw new Exception("No return Command : " + sParameter);
			}

			switch (rValue)
			{
				case "TRUE":
					return true;

				case "FALSE":
					return false;
			}

			return false;
		}

		#endregion Get oen flag

		#region Validate flag

		/// <summary>
		/// Same test request as GetFlag, but stricter: any reply other than TRUE or FALSE throws
		/// instead of reading as false.
		/// </summary>
		public bool GetValidFlag(char scale, ScalesFlag.ScalesFlagType flag)
		{
			COMMAND_STRUCT command = new COMMAND_STRUCT();
			RESPONSE_STRUCT response = new RESPONSE_STRUCT();
			IntPtr pResponse = IntPtr.Zero;
			List<string> retVal = new List<string>();

			int lResponseSize = Marshal.SizeOf(response);
			string sParameter = ScalesFlag.ConvertEnum(flag);
			command.WeightBlock = false;
			command.CmdType = pCommandTypeTest;
			command.CmdNum = 1;
			command.VarName = stringToBytes(sParameter, pNameSize);
			command.VarValue = new Byte[pValueSize];

			response = requestInfo(scale, command);

			string rValue = bytesToString(response.VarValue, 0);
			if (string.IsNullOrEmpty(rValue))
			{
				throw new Exception("Read Command : " + sParameter);
			}

			switch (rValue)
			{
				case "TRUE":
					return true;

				case "FALSE":
					return false;
			}

			var err = string.Format("Invalid status Command : {0}\nValue : {1}", sParameter, rValue);
			throw new Exception(err);
		}

		#endregion Validate flag

		#region Function Calls

		/// <summary>
		/// Passes false, so FALSE and Protected replies return false rather than throwing.
		/// </summary>
		public bool ExecuteCommandInternal(char scale, ScaleFunctions.ScalesFunctionType Parameter)
		{
			return ExecuteCommandInternal(scale, Parameter, false);
		}

		/// <summary>
		/// Runs a scale function and returns true only for a TRUE reply. FALSE and Protected throw
		/// when ExceptionOnFalse is set and otherwise return false. Any other non-empty reply
		/// returns false, and an empty one throws.
		/// </summary>
		public bool ExecuteCommandInternal(char scale, ScaleFunctions.ScalesFunctionType funct, bool ExceptionOnFalse)
		{
			COMMAND_STRUCT command = new COMMAND_STRUCT();
			RESPONSE_STRUCT response = new RESPONSE_STRUCT();
			IntPtr pResponse = IntPtr.Zero;
			List<string> retVal = new List<string>();

			int lResponseSize = Marshal.SizeOf(response);
			string sParameter = ScaleFunctions.ConvertEnum(funct);
			command.WeightBlock = false;
			command.CmdType = pCommandTypeExecute;
			command.CmdNum = 1;
			command.VarName = stringToBytes(sParameter, pNameSize);
			command.VarValue = new Byte[pValueSize];

			response = requestInfo(scale, command);

			string rValue = bytesToString(response.VarValue, 0);
			if (string.IsNullOrEmpty(rValue))
			{
				throw new Exception("No return Command : " + sParameter);
			}

			switch (rValue)
			{
				case "TRUE":
					return true;

				case "FALSE":
				case "Protected":
					if (ExceptionOnFalse)
					{
						throw new Exception("Return Command : " + sParameter);
					}

					break;
			}

			return false;
		}

		#endregion Function Calls

		#region Utils

		/// <summary>
		/// Decodes one zero-terminated entry from startIndex, mapping each byte to the char with
		/// the same code. A zero byte must occur before the buffer ends.
		/// </summary>
		protected string bytesToString(Byte[] buffer, int startIndex)
		{
			string value = "";
			for (int i = startIndex; buffer[i] != 0; i++)
				value += (char)buffer[i];

			return value;
		}

		/// <summary>
		/// Copies up to size - 2 chars into a zero-filled buffer of exactly size bytes, keeping
		/// only the low byte of each. Longer input returns null; with size 200, a 198-char string
		/// fits and a 199-char one gives null.
		/// </summary>
		protected Byte[] stringToBytes(string buffer, int size)
		{
			if (buffer.Length >= size - 1)
			{
				return null;
			}

			Byte[] byteVal = new Byte[size];
			int i = 0;
			for (; i < buffer.Length; i++)
				byteVal[i] = (Byte)buffer[i];

			byteVal[i] = 0;
			return byteVal;
		}

		#endregion Utils

		#region Atrributes

		/// <summary>
		/// Handed unchanged to RequestInfo as the write and read timeouts.
		/// </summary>
		protected const Int32 pWriteTimeout = 1000;
		protected const Int32 pReadTimeout = 30000;

		/// <summary>
		/// Must equal the SizeConst values in both structs.
		/// </summary>
		protected const int pNameSize = 200;
		protected const int pValueSize = 400;
		/// <summary>
		/// Per-instance queue handles shared by every request this object sends.
		/// </summary>
		protected CommunicationElements pCommElements = new CommunicationElements();

		/// <summary>
		/// CmdType codes sent to the native side; requestInfo also uses them to choose the error
		/// prefix.
		/// </summary>
		protected const int pCommandTypeRead = 0;
		protected const int pCommandTypeWrite = 1;
		protected const int pCommandTypeExecute = 2;
		protected const int pCommandTypeTest = 3;
		protected const int pCommandTypeGetParameter = 4;
		protected const int pCommandTypeSetParameter = 5;

		#endregion Atrributes

		#region Constructor

		protected LocalCommunication()
		{
		}

		#endregion Constructor

		#region DLLImport functions

		/// <summary>
		/// Performs one round trip for the instance. An unmanaged buffer the size of the reply
		/// struct receives the native reply, which is copied into a managed struct before the
		/// finally block frees the buffer, also when an exception is thrown. Every request method
		/// above goes through this virtual method.
		/// </summary>
		protected virtual RESPONSE_STRUCT requestInfo(char instance, COMMAND_STRUCT command)
		{
			RESPONSE_STRUCT response = new RESPONSE_STRUCT();
			IntPtr pResponse = IntPtr.Zero;
			int errNum;

			int lResponseSize = Marshal.SizeOf(typeof(RESPONSE_STRUCT));
			try
			{
				pResponse = Marshal.AllocHGlobal(lResponseSize);
				// Reading CMDqueue and RSPqueue creates the instance's queues on the first
				// request.
				errNum = RequestInfo(pCommElements[instance].CMDqueue, pCommElements[instance].RSPqueue, command, pResponse, lResponseSize, pWriteTimeout, pReadTimeout);
				// The reply is copied even on failure, so its VarCounter can go into the error
				// message.
				response = (RESPONSE_STRUCT)Marshal.PtrToStructure(pResponse, typeof(RESPONSE_STRUCT));

				if (errNum != 0)
				{
					// The message holds the instance, the command's name and value strings and the
					// error code, spelled out by name for the four listed codes.
					string errMsg = instance + " " + bytesToString(command.VarName, 0) + " " + bytesToString(command.VarValue, 0);

					switch (errNum)
					{
						case 14:
							errMsg += " ERROR_OUTOFMEMORY";
							break;

						case 122:
							errMsg += " ERROR_INSUFFICIENT_BUFFER";
							break;

						case 233:
							errMsg += " ERROR_PIPE_NOT_CONNECTED";
							break;

						case 1460:
							errMsg += " ERROR_TIMEOUT";
							break;

						default:
							errMsg += " " + errNum;
							break;
					}

					errMsg += " Queue Operation: " + response.VarCounter;
					// The prefix follows CmdType: Read for reads, Write for writes, and Exec for
					// execute, test and any other type.
					switch (command.CmdType)
					{
						case pCommandTypeRead:
							throw new Exception("Read" + errMsg);

						case pCommandTypeWrite:
							throw new Exception("Write " + errMsg);

						case pCommandTypeExecute:
							throw new Exception("Exec " + errMsg);

						case pCommandTypeTest:
							throw new Exception("Exec " + errMsg);

						default:
							throw new Exception("Exec " + errMsg);
					}
				}
			}
			finally
			{
				if (pResponse != IntPtr.Zero)
				{
					Marshal.FreeHGlobal(pResponse);
				}
			}
			return response;
		}

		#endregion PInvoke methods

		#region Get Parameter

		/// <summary>
		/// Throws when the reply has no entries or its first value is empty; otherwise returns that
		/// first value.
		/// </summary>
		internal string GetParameter(char scale, string Parameter)
		{
			COMMAND_STRUCT command = new COMMAND_STRUCT();
			RESPONSE_STRUCT response = new RESPONSE_STRUCT();
			IntPtr pResponse = IntPtr.Zero;

			int lResponseSize = Marshal.SizeOf(response);
			command.WeightBlock = false;
			command.CmdType = pCommandTypeGetParameter;
			command.CmdNum = 1;
			command.VarName = stringToBytes(Parameter, pNameSize);
			command.VarValue = new Byte[pValueSize];

			response = requestInfo(scale, command);

			if (response.VarCounter == 0)
			{
				string err = string.Format("No return Get parameter: {0}", Parameter);
				throw new Exception(err);
			}
			else
			{
				string value = bytesToString(response.VarValue, 0);
				if (string.IsNullOrEmpty(value))
				{
					var err = string.Format("Error Get parameter: {0} Value: {1}", Parameter, value);
					throw new Exception(err);
				}

				return value;
			}
		}

		#endregion Get Parameter

		#region Set Parameter

		/// <summary>
		/// Returns the reply word. An empty reply, Not valid or Protected throws with the parameter
		/// name and value in the message.
		/// </summary>
		internal string SetParameter(char scale, string Parameter, string Value)
		{
			COMMAND_STRUCT command = new COMMAND_STRUCT();
			RESPONSE_STRUCT response = new RESPONSE_STRUCT();
			IntPtr pResponse = IntPtr.Zero;
			List<string> retVal = new List<string>();

			int lResponseSize = Marshal.SizeOf(response);
			command.WeightBlock = false;
			command.CmdType = pCommandTypeSetParameter;
			command.CmdNum = 1;
			command.VarName = stringToBytes(Parameter, pNameSize);
			command.VarValue = stringToBytes(Value, pValueSize);
			response = requestInfo(scale, command);

			string rValue = bytesToString(response.VarValue, 0);
			if (string.IsNullOrEmpty(rValue))
			{
				var err = string.Format("Set Parameter Name = {0} Value = {1}", Parameter, Value);
				throw new Exception(err);
			}

			switch (rValue)
			{
				case "Not valid":
				case "Protected":
					var err = string.Format("Set Parameter Name = {0} Value = {1} Return = {2}", Parameter, Value, rValue);
					throw new Exception(err);
			}
			return rValue;
		}

		#endregion Set Parameter
	}
}

using System;

namespace ManagedFramework.ConfigurationSystem
{
	/// <summary>Enumeration AccessLevel</summary>
	public static class AccessLevelConvert
	{
		/// <summary>Convert Enumeration AccessLevel to specific string format</summary>
		/// <param name="AValue">Enumeration AccessLevel to convert</param>
		public static string ToString(AccessLevelEnum AValue)
		{
			// An enum value without a case below falls back to "base".
			string lResult = "base";
			
			switch (AValue)
			{
				case AccessLevelEnum.BASE: lResult = "base";
					break;
				case AccessLevelEnum.ADVANCED: lResult = "advanced";
					break;
				case AccessLevelEnum.SETUP: lResult = "setup";
					break;
				case AccessLevelEnum.READONLY: lResult = "readonly";
					break;
			}
			
			return lResult;
		}
		
		/// <summary>Convert specific string format to Enumeration AccessLevel</summary>
		/// <param name="AValue">String specific format to convert</param>
		/// <exception cref="ParserException">It is raised when string value has not right format for type AccessLevel</exception>
		public static AccessLevelEnum Parse(string AValue)
		{
			// The initial value is never returned, because every unmatched input throws.
			AccessLevelEnum lResult = AccessLevelEnum.BASE;
			
			// The match is exact and case-sensitive, so "Base" or " base" throws. A null string
			// also reaches the default branch.
			switch (AValue)
			{
				case "base": lResult = AccessLevelEnum.BASE;
					break;
				case "advanced": lResult = AccessLevelEnum.ADVANCED;
					break;
				case "setup": lResult = AccessLevelEnum.SETUP;
					break;
				case "readonly": lResult = AccessLevelEnum.READONLY;
					break;
				default: throw new Exception(ExceptionCategory.PARSER, "Unknown Enumeration string");
			}
			
			return lResult;
		}
		
		/// <summary>Convert specific string format to Enumeration AccessLevel</summary>
		/// <param name="AValue">String specific format to convert</param>
		/// <param name="AResult">Result of conversion from String to Enumeration</param>
		/// <returns>True, if convetor successed to convert string to Enumeration</returns>
		public static bool TryParse(string AValue, out AccessLevelEnum AResult)
		{
			// Every exception from Parse is swallowed. On failure this returns false and AResult
			// is BASE, so callers must check the return value rather than the result.
			bool lResult = false;
			AResult = AccessLevelEnum.BASE;
			
			try
			{
				AResult = Parse(AValue);
				lResult = true;
			}
			catch {}
			
			return lResult;
		}
	}
	
	
	/// <summary>Enumeration DisplayLevel</summary>
	public static class DisplayLevelConvert
	{
		/// <summary>Convert Enumeration DisplayLevel to specific string format</summary>
		/// <param name="AValue">Enumeration DisplayLevel to convert</param>
		public static string ToString(DisplayLevelEnum AValue)
		{
			// An enum value without a case below falls back to "base".
			string lResult = "base";
			
			switch (AValue)
			{
				case DisplayLevelEnum.BASE: lResult = "base";
					break;
				case DisplayLevelEnum.ADVANCED: lResult = "advanced";
					break;
				case DisplayLevelEnum.SETUP: lResult = "setup";
					break;
				case DisplayLevelEnum.HIDDEN: lResult = "hidden";
					break;
				case DisplayLevelEnum.RESERVED: lResult = "reserved";
					break;
				case DisplayLevelEnum.VOLATILE: lResult = "volatile";
					break;
			}
			
			return lResult;
		}
		
		/// <summary>Convert specific string format to Enumeration DisplayLevel</summary>
		/// <param name="AValue">String specific format to convert</param>
		/// <exception cref="ParserException">It is raised when string value has not right format for type DisplayLevel</exception>
		public static DisplayLevelEnum Parse(string AValue)
		{
			DisplayLevelEnum lResult = DisplayLevelEnum.BASE;
			
			// Matching is exact and case-sensitive, and null reaches the default branch.
			switch (AValue)
			{
				case "base": lResult = DisplayLevelEnum.BASE;
					break;
				case "advanced": lResult = DisplayLevelEnum.ADVANCED;
					break;
				case "setup": lResult = DisplayLevelEnum.SETUP;
					break;
				case "hidden": lResult = DisplayLevelEnum.HIDDEN;
					break;
				case "reserved": lResult = DisplayLevelEnum.RESERVED;
					break;
				case "volatile": lResult = DisplayLevelEnum.VOLATILE;
					break;
				default: throw new Exception(ExceptionCategory.PARSER, "Unknown Enumeration string");
			}
			
			return lResult;
		}
		
		/// <summary>Convert specific string format to Enumeration DisplayLevel</summary>
		/// <param name="AValue">String specific format to convert</param>
		/// <param name="AResult">Result of conversion from String to Enumeration</param>
		/// <returns>True, if convetor successed to convert string to Enumeration</returns>
		public static bool TryParse(string AValue, out DisplayLevelEnum AResult)
		{
			// Every exception from Parse is swallowed. On failure this returns false and AResult
			// is BASE.
			bool lResult = false;
			AResult = DisplayLevelEnum.BASE;
			
			try
			{
				AResult = Parse(AValue);
				lResult = true;
			}
			catch {}
			
			return lResult;
		}
	}
}

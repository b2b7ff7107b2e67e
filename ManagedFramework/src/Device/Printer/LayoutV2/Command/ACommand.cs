/*
 * Base for layout commands that turn data rows into printer command strings. Each subclass builds
 * its text in GetCommand. The base supplies an Enabled check driven by an enable expression, plus
 * helpers that map font names to codes and pad values.
 */
namespace ManagedFramework.Device.Printer.LayoutV2.Command
{
  using System;

  using ManagedFramework.Utility;

  internal abstract class ACommand
  {
    protected string pEnableValue = string.Empty;

    public ACommand(string EnableFnc)
    {
      pEnableValue = EnableFnc;
    }

    public bool Enabled
    {
      get
      {
        // A null or empty enable expression means the command is always enabled.
        if (string.IsNullOrEmpty(pEnableValue))
        {
          return true;
        }

        // Otherwise the expression is resolved by RetrieveResource and its result converted with
        // Convert.ToBoolean.
        return System.Convert.ToBoolean(RetrieveResource.Instance.ValidRetriveObject(pEnableValue));
      }
    }

    public abstract string GetCommand(System.Data.DataRow[] Rows, bool test);

    /// <summary>
    /// Unknown, null or empty names all fall back to "N", the same code as "Normal".
    /// </summary>
    protected string getFontFamilyID(string FontFamilyEnum)
    {
      if (string.IsNullOrEmpty(FontFamilyEnum))
      {
        return "N";
      }

      switch (FontFamilyEnum)
      {
        case "Small": return "S";
        case "Normal": return "N";
        case "Large": return "L";
      }

      return "N";
    }

    /// <summary>
    /// Maps a font type name to a one-digit code from "1" to "8"; an unrecognised or empty name
    /// yields "1", as for "Normal".
    /// </summary>
    protected string getFontTypeID(string FontTypeEnum)
    {
      if (string.IsNullOrEmpty(FontTypeEnum))
      {
        return "1";
      }

      switch (FontTypeEnum)
      {
        case "Normal":
          return "1";
        case "Compress":
          return "2";
        case "DoubleBeat":
          return "3";
        case "Cursive":
          return "4";
        case "Underline":
          return "5";
        case "DoubleBeat_Cursive":
          return "6";
        case "DoubleBeat_Underline":
          return "7";
        case "Cursive_Underline":
          return "8";
        default:
          return "1";
      }
    }

    /// <summary>
    /// Null or empty returns Default as given, without padding. Otherwise the value is left-padded
    /// with spaces to MinLength, e.g. "7" with 3 gives "  7"; longer values come back unchanged.
    /// </summary>
    protected string getValidString(string Value, string Default, int MinLength)
    {
      if (string.IsNullOrEmpty(Value))
      {
        return Default;
      }
      return Value.PadLeft(MinLength);
    }
  }
}

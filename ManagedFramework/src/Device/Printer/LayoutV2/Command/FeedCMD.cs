/*
 * Printer layout command that emits a feed code. The NumberOf attribute is read once from the
 * layout XML when the command is built, and GetCommand returns "1F" followed by what
 * getValidString makes of that value.
 */
using System.Data;
using System.Xml;

namespace ManagedFramework.Device.Printer.LayoutV2.Command
{
   class FeedCMD : ACommand
   {
      #region Private declarations

      // Attributes
      private string pNumberOf = string.Empty;

      #endregion

      #region Constructor
      public FeedCMD(string EnableFnc, XmlReader XmlCommand)
         : base(EnableFnc)
      {
         // XmlReader.GetAttribute returns null when NumberOf is absent, which replaces the
         // empty-string initial value.
         this.pNumberOf = XmlCommand.GetAttribute("NumberOf");
      }
      #endregion

      #region Public functions

      /// <summary>
      /// vrne id komande
      /// </summary>
      /// <param name="Rows"></param>
      public override string GetCommand(DataRow[] Rows, bool test)
      {
         string Return = "1F";
         Return += getValidString(pNumberOf, "1", 5); // 5
         return Return;
      }
     #endregion
   }
}

/*
 * Defines the MFStart client request. Its command is a fixed, empty MFStart element, and its
 * errors are reported under the MFStart exception category.
 */
#region Using Directives

using ManagedFramework.Except;


#endregion

namespace ManagedFramework.ClientProtocol
{
  internal class Start : ARequest
  {
    #region Interface implementation

    protected override ExceptionCategory GetExceptionCategory()
    {
      return ExceptionCategory.MFStart;
    }

    internal override string CreateCommand(string destnode, string query)
    {
      return "<MFStart></MFStart>";
    }

    #endregion
  }
}

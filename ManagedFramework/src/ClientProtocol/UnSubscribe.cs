/*
 * Builds the XML message that cancels an event subscription, with the event name in Name and the
 * server id in Port; failures are reported as AppEventUnRegister.
 */
namespace ManagedFramework.ClientProtocol
{
   class UnSubscribe : ARequest
   {
      internal override string CreateCommand(string eventName, string idServer)
      {
         return string.Format(
            "<UnSubscribeEvent><Name>{0}</Name><Port>{1}</Port></UnSubscribeEvent>",
            eventName, idServer);

      }

      override protected ExceptionCategory GetExceptionCategory()
      {
         return ExceptionCategory.AppEventUnRegister;
      }
   }
}

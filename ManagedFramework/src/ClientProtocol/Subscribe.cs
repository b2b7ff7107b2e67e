namespace ManagedFramework.ClientProtocol
{
   class Subscribe : ARequest
   {
      /// <summary>
      /// Asks the server to send the event to this node: the port that receives the event is sent
      /// in the Port element.
      /// </summary>
      internal override string CreateCommand(string eventName, string idServer)
      {
         return string.Format(
            "<SubscribeEvent><Name>{0}</Name><Port>{1}</Port></SubscribeEvent>",
            eventName, idServer);
      }

      override protected ExceptionCategory GetExceptionCategory()
      {
         return ExceptionCategory.AppEventRegister;
      }
   }
}

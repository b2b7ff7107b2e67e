namespace ManagedFramework.Device.Setpoint
{

   public class SetpointList
   {
      /// <summary>
      /// Prikaz form-e seznama nastavljenih točk
      /// </summary>
      public static void Show()
      {
         // Modal, so the call blocks until the form closes.
         SetpointListForm form = new SetpointListForm();
         form.ShowDialog();
      }
   }
}

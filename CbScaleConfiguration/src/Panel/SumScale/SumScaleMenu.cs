namespace CbScaleConfiguration.Panel.SumScale
{
   /// <summary>
   /// Settings menu of a sum scale: specific parameters, stability and the sum settings.
   /// </summary>
   partial class SumScaleMenu : Resco.UIElements.UIUserPanel
   {
   }
}

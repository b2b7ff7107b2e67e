namespace CbScaleConfiguration.Panel.SumScale
{
   /// <summary>
   /// Specific parameters of a sum scale, bound to the scale given to Init.
   /// </summary>
   partial class SpecificSumPanel : Resco.UIElements.UIUserPanel
   {
   }
}

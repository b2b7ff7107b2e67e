/*
 * Plays the shared beep whenever the selected tab changes, except on the first selection, when the
 * old index is -1.
 */
namespace AdvUIControls
{
    using Resco.UIElements;
    using AdvUIControls.Media;

    public class AdvUITabPanel : UITabPanel
    {
        protected override void OnSelectedIndexChanging(SelectedIndexChangingEventArgs e)
        {
            base.OnSelectedIndexChanging(e);
            if (e.OldIndex != -1)
            {
                Beeper.Instance.Play();
            }
        }
    }
}

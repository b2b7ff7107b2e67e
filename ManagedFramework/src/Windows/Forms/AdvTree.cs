/*
 * Tree control that plays the shared beeper on every mouse press, before the tree's normal press
 * handling runs.
 */
using Resco.Controls.AdvancedTree;
using Resco.Controls.DetailView;
using Resco.Controls.OutlookControls;

namespace ManagedFramework.Windows.Forms
{
    public class AdvTree : AdvancedTree
    {
        public AdvTree()
        {
        }

        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            AdvUIControls.Media.Beeper.Instance.Play();
            base.OnMouseDown(e);
        }
    }
}

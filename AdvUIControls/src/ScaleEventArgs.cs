/*
 * Event data holding ten independent boolean flags: one visibility flag and one selection flag for
 * each of A, B, C, D and S.
 */
namespace AdvUIControls
{
    using System;

    public class ScaleEventArgs : EventArgs
    {
        public ScaleEventArgs()
        {
        }

        public bool VisibleA { get; set; }
        public bool VisibleB { get; set; }
        public bool VisibleC { get; set; }
        public bool VisibleD { get; set; }
        public bool VisibleS { get; set; }

        /// <summary>
        /// These are not linked to the Visible flags above, and every flag starts false.
        /// </summary>
        public bool SelectA { get; set; }
        public bool SelectB { get; set; }
        public bool SelectC { get; set; }
        public bool SelectD { get; set; }
        public bool SelectS { get; set; }
    }
}

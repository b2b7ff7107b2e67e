/*
 * Lets the user choose one of four access levels on a maximized borderless form and applies the
 * choice through the manager. Construction builds the controls, checks the radio for the current
 * level with handlers detached, then attaches the handlers and loads localized texts and the close
 * image. Checking a radio asks the manager to switch to that level with the value GetPwdLevel
 * returns for it. Success closes the form, while failure re-runs init so the selection returns to
 * the level still in force.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AdvUIControls;

using Resco.UIElements;

namespace AccessLvl
{
    internal partial class UIFormLevel : Form
    {
        #region c'tr - d'tr
        /// <summary>
        /// for class initialization
        /// </summary>
        public UIFormLevel()
        {
            // InitializeComponent must run first, because init and initResources both use the
            // controls it creates.
            InitializeComponent();
            init();
            initResources();
        }


        /// <summary>
        /// Overwrites the designer's fixed texts with localized strings once the controls exist.
        /// </summary>
        private void initResources()
        {
            advUICaption1.Text = AccessLvl.Localization.Resource.advUICaption1;
            pRadioLevel1.Text = AccessLvl.Localization.Resource.pRadioLevel1;
            pRadioLevel2.Text = AccessLvl.Localization.Resource.pRadioLevel2;
            pRadioLevel3.Text = AccessLvl.Localization.Resource.pRadioLevel3;
            pRadioLevel4.Text = AccessLvl.Localization.Resource.pRadioLevel4;
            uiLabelCaption.Text = AccessLvl.Localization.Resource.uiLabelCaption;
            uiButtonBack.Text = AccessLvl.Localization.Resource.uiButtonClose;
            uiButtonBack.Image = AccessLvl.Localization.Resource.Close;
        }
        #endregion


        /// <summary>
        /// RemoveEvent must name the same handler methods, since removal matches delegates by
        /// target and method. Calling AddEvent twice without RemoveEvent in between would attach
        /// each handler twice.
        /// </summary>
        private void AddEvent()
        {
            pRadioLevel1.CheckedChanged += new EventHandler(pRadioLeve1_CheckedChanged);
            pRadioLevel2.CheckedChanged += new EventHandler(pRadioLevel2_CheckedChanged);
            pRadioLevel3.CheckedChanged += new EventHandler(pRadioLevel3_CheckedChanged);
            pRadioLevel4.CheckedChanged += new EventHandler(pRadioLevel4_CheckedChanged);
        }

        private void RemoveEvent()
        {
            pRadioLevel1.CheckedChanged -= new EventHandler(pRadioLeve1_CheckedChanged);
            pRadioLevel2.CheckedChanged -= new EventHandler(pRadioLevel2_CheckedChanged);
            pRadioLevel3.CheckedChanged -= new EventHandler(pRadioLevel3_CheckedChanged);
            pRadioLevel4.CheckedChanged -= new EventHandler(pRadioLevel4_CheckedChanged);
        }

        #region Events
        private void pRadioLevel4_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires when a radio becomes unchecked, so only the newly checked
            // radio acts.
            if (!pRadioLevel4.Checked) return;

            // The same number, 4, is passed to GetPwdLevel and as the target level. A false result
            // leaves the old level in place.
            if (!Manager.Instance.SetCurrentLevel(Manager.Instance.GetPwdLevel(4), 4))
            {
                init();
                return;
            }

            Close();
        }

        private void pRadioLevel3_CheckedChanged(object sender, EventArgs e)
        {
            if (!pRadioLevel3.Checked) return;

            if (!Manager.Instance.SetCurrentLevel(Manager.Instance.GetPwdLevel(3), 3))
            {
                init();
                return;
            }

            Close();
        }

        private void pRadioLevel2_CheckedChanged(object sender, EventArgs e)
        {
            if (!pRadioLevel2.Checked) return;

            if (!Manager.Instance.SetCurrentLevel(Manager.Instance.GetPwdLevel(2), 2))
            {
                init();
                return;
            }

            Close();
        }

        private void pRadioLeve1_CheckedChanged(object sender, EventArgs e)
        {
            if (!pRadioLevel1.Checked) return;

            if (!Manager.Instance.SetCurrentLevel(Manager.Instance.GetPwdLevel(1), 1))
            {
                init();
                return;
            }

            Close();
        }
        #endregion

        private void init()
        {
            // Handlers are detached while Checked is set, so restoring the selection does not call
            // SetCurrentLevel again. Any level outside 1 to 4 shows as Level 1.
            RemoveEvent();
            switch (Manager.Instance.CurrentLevel)
            {
                case 1: pRadioLevel1.Checked = true; break;
                case 2: pRadioLevel2.Checked = true; break;
                case 3: pRadioLevel3.Checked = true; break;
                case 4: pRadioLevel4.Checked = true; break;
                default: pRadioLevel1.Checked = true; break;
            }
            AddEvent();
        }


        /// <summary>
        /// Closes the form without changing the level.
        /// </summary>
        private void uiButtonBack_Click(object sender, UIMouseEventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            uiButtonBack.Click -= new UIMouseEventHandler(uiButtonBack_Click);
        }
    }
}

/*
 * Test form that shows the last card reported by the reader Manager. It subscribes to NewCard when
 * built and unsubscribes when closed.
 */
using System.Windows.Forms;

using AdvUIControls;
using Resco.UIElements;
using ManagedFramework.Localization.Resources;
using Resource = ManagedFramework.Localization.Resources.Resource;
using ManagedFramework.Device.Reader;
using System.IO.Ports;

namespace ManagedFramework.Device.Test
{
    internal partial class ReaderForm : Form
    {
        private delegate void updateCard(string card);

        #region Costruttori
        public ReaderForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the localized texts replace the designer's literal
            // ones.
            initResources();
            Manager.Instance.NewCard += updateCardLabel;

        }
        #endregion

        #region Private Members
        private void initResources()
        {
            uiButtonClose.Text = Resource.pBtnCancel;
            uiCaption.Text = Resource.uiCaptionReaderForm;
            uiCard.Text = Resource.uiCard;
        }

        private void updateCardLabel(string card)
        {
            // NewCard may arrive on a non-UI thread; Invoke re-enters this method on the UI
            // thread, where it takes the else branch.
            if (this.InvokeRequired)
            {
                updateCard converter = new updateCard(updateCardLabel);
                this.Invoke(converter, new object[] { card });
            }
            else
            {
                uiCard.Text = card;
            }
        }
        #endregion

        #region Milestone controls
        private void uiButtonClose_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            // Unsubscribing first stops the singleton Manager from calling back into the closed
            // form.
            Manager.Instance.NewCard -= updateCardLabel;

            Close();
        }
        #endregion
    }
}

/*
 * Shows the color set dialog modally and raises ColorChanged only when it closes with OK;
 * CanExecute always allows it, so Execute always returns true.
 */
namespace AdvUIControls.Command
{
    using System;
    using System.Windows.Forms;
    using AdvUIControls.Drawing;
    using DesignPatterns;

    public class ColorSet : ICommand
    {
        public event EventHandler ColorChanged;

        private void onColorChanged()
        {
            EventHandler ev = this.ColorChanged;
            if (ev != null)
            {
                // Subscribers receive null rather than EventArgs.Empty as event data.
                ev(this, null);
            }
        }

        public object Execute(object parameter)
        {
            if (CanExecute(parameter))
            {
                ColorsetForm f = new ColorsetForm();
                DialogResult dr = f.ShowDialog();
                f.Dispose();
                if (dr == DialogResult.OK)
                {
                    onColorChanged();
                }
                return true;
            }
            return false;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }
    }
}

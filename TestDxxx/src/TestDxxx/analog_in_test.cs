/*
 * Defines an empty form whose only setup is a main menu, DPI scaling and auto-scrolling; Dispose
 * releases the component container that InitializeComponent creates.
 */
namespace TestDxxx
{
    using Microsoft.CSharp;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class analog_in_test : Form
    {
        private IContainer components;
        private MainMenu mainMenu1;

        public analog_in_test()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.mainMenu1 = new MainMenu();
            base.Menu = this.mainMenu1;
            base.AutoScaleMode = AutoScaleMode.Dpi;
            this.Text = "analog_in_test";
            base.AutoScroll = true;
        }
    }
}

namespace TestDxxx
{
    /// <summary>
    /// Model form of the DD1050X and DD2050X. The display, backlight and serial tests it shares
    /// with the other models come from FormXX50.
    /// </summary>
    public class Form1050X : FormXX50
    {
        public Form1050X()
        {
            this.Text = "DD1050X/DD2050X";
        }
    }
}

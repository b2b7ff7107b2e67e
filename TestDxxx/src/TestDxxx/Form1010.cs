namespace TestDxxx
{
    /// <summary>
    /// Model form of the DD1010. The display, backlight and serial tests it shares with the other
    /// models come from FormXX50.
    /// </summary>
    public class Form1010 : FormXX50
    {
        public Form1010()
        {
            this.Text = "DD1010";
        }
    }
}

/*
 * A fixed value/text pair used as a combo box entry: Value is what gets stored and Text is what is
 * shown.
 */
namespace ManagedFramework.Windows.Forms
{
    internal class ItemListElement
    {
        private string pValue;
        private string pText;

        public ItemListElement(string _val, string _text)
        {
            pValue = _val;
            pText = _text;
        }

        public string Value
        {
            get { return pValue; }
        }
        public string Text
        {
            get { return pText; }
        }


    }
}

/*
 * Pairs a stored value with the text shown for it.
 */
namespace AdvUIDataManager
{
    public class DataSourceItem
    {
        public string DisplayMember {get; set;}
        public string ValueMember { get; set; }

        /// <summary>
        /// Takes the value first, then the display text.
        /// </summary>
        public DataSourceItem(string valueMember, string displaymember)
        {
            this.ValueMember = valueMember;
            this.DisplayMember = displaymember;
        }
    }
}

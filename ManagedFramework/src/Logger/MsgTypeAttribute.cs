using System;

namespace ManagedFramework.Logger
{
    /// <summary>
    /// Marks an exception detail or category with the category of message it gives.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class MsgTypeAttribute : Attribute
    {
        private MsgCategory pCategory;

        public MsgTypeAttribute(MsgCategory category)
        {
            pCategory = category;
        }

        public MsgCategory Category
        {
            get { return pCategory; }
        }
    }
}

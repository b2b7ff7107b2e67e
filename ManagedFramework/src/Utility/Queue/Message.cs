/*
 * Empty base type; subclasses such as EventMessage add their fields.
 */
using System.Collections.Generic;

namespace ManagedFramework.Utility.Queue
{
    public class Message
    {
        public Message()
        {
        }
    }
}

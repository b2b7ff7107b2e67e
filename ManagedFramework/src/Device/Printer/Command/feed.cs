/*
 * Printer feed command that holds marker, enabled and value strings without parsing them. Name is
 * fixed at CommandName.Feed.
 */
namespace ManagedFramework.Device.Printer.Command
{
    public class Feed : ICommand
    {
        private  string value;
        private string enabled;
        private string marker;
        
        private  CommandName name = CommandName.Feed;
        
        public Feed()
        {
        }
        public CommandName Name { get { return name; } }
        
        public string Marker {
            get {
                return marker;
            }
            set {
                marker = value;
            }
        }
        public string Enabled {
            get {
                return enabled;
            }
            set {
                enabled = value;
            }
        }
        
        public string Value {
            get {
                // In the getter, value is the field; the setter needs this.value because there
                // value is the incoming parameter.
                return value;
            }
            set {
                this.value = value;
            }
        }
    }
}

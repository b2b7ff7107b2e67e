namespace AccessLvl.Configuration {
    using System.Windows.Forms;
    using Resco.UIElements;
    using AdvUIControls;
    /// <summary>
    /// Form for change access level
    /// </summary>    
    public partial class AccessLevelForm : Form {
        
    }
}

/*
 * Internal contract for form items that can refresh themselves through one parameterless
 * UpdateItem call.
 */
using System.Windows.Forms;


using ManagedFramework.ConfigurationSystem;
using Resco.Controls.CommonControls;
using Resco.Controls.AdvancedList;
using ManagedFramework.Utility;
using Resco.Controls.DetailsView;
using Resco.Controls.SmartGrid;
using ManagedFramework.Sys;

namespace ManagedFramework.Windows.Forms
{
    internal interface IUpdatableItem
    {
        void UpdateItem();
    }
}

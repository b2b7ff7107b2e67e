/*
 * Internal delegate for handlers taking a source object and ScaleEventArgs.
 */
using System.Windows.Forms;
using Resco.TouchGestures;

namespace AdvUIControls
{
	internal delegate void ScaleEventHandler(object source, ScaleEventArgs arg);
}

/*
 * Tracks the name of the selected scale and keeps it in step with the TransmissionManager in both
 * directions. Init picks the first listed scale when none is set, subscribes to the transmission's
 * scale-change event and then pushes the stored name to the transmission. The Current setter
 * ignores empty or invalid names and acts only on a real change, raising CurrentChanged and
 * forwarding the name.
 */
using System;
using System.Runtime.CompilerServices;
using Resco.Controls.MessageBox;

namespace CbTest {
	class ScaleManager {
		private static EventHandler currentChangedHandler;

		public static bool Init() {
			
			try {
				// The change handler is attached only on this branch, i.e. while no valid scale is
				// stored.
				if(string.IsNullOrEmpty(Current)) {
					string[] scales = CbScale.ScaleDevice.ScaleList();
					if(scales.Length > 0) {
						Current = scales[0];
					}
					TransmissionManager.TransmissionManager.Instance.CurrentScaleChanged += new TransmissionManager.CurrentChangedEventHandler(Transmission_CurrentScaleChanged);
				}
				// This assigns the raw field, not the validated Current, so it may pass null.
				TransmissionManager.TransmissionManager.CurrentScale = pCurrent;
			} catch(Exception ex) {
				// Failures are logged and shown to the user, and Init reports false instead of
				// throwing.
				Log.LogFile.StoreError(ex);
				MessageBoxEx.Show(ex.Message, "Error setting current scale");
				return false;
			}
			return true;
		}

		static private void Transmission_CurrentScaleChanged(string scale) {
			// If forwarding the name raises this event again, the equality check in the setter
			// stops the loop.
			Current = scale;
		}

		private static string pCurrent;

		public static String Current {
			get {
				// Each read revalidates, so a stored name that is no longer valid reads as null.
				if(string.IsNullOrEmpty(pCurrent)) return null;
				if(CbScale.ScaleDevice.ValidName(pCurrent) == false) return null;
				return pCurrent;
			}
			set {
				if(string.IsNullOrEmpty(value))	return;
				if(CbScale.ScaleDevice.ValidName(value) == false) return;
				if(pCurrent != value) { 
					pCurrent = value;
					onCurrentChanged();
					TransmissionManager.TransmissionManager.CurrentScale = pCurrent;
				}
			}
		}

		public static event EventHandler CurrentChanged {
			[MethodImplAttribute(MethodImplOptions.Synchronized)]
			add { currentChangedHandler += value; }
			[MethodImplAttribute(MethodImplOptions.Synchronized)]
			remove { currentChangedHandler -= value; }
		}

		/// <summary>
		/// Subscribers get a null sender and null event args.
		/// </summary>
		private static void onCurrentChanged() { if(currentChangedHandler != null) currentChangedHandler(null, null);	}

		public static bool CurrentIsValid {
			get {
				if(Current == null) return false;
				return true;
			}
		}
	}
}

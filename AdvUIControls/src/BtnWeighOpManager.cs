/*
 * Drives a UIButton's enabled state and colors through a weighing cycle. The public ChangeState
 * takes a WeighingEvent and, depending on the current state, moves IDLE to START on BEGIN, and
 * START to END_OK or END_ERR; every other event and state pair is ignored. The private ChangeState
 * applies the new look on the button's thread, using Invoke when called from another thread. The
 * two end states start a separate thread that waits one second and then returns the button to
 * IDLE, restoring the colors captured at construction. Exceptions are logged to LogFile instead of
 * being thrown.
 */
using System;
using System.Windows.Forms;
using Resco.Drawing;
using Resco.UIElements;
using System.Drawing;
using System.Reflection;
using System.Threading;
using Log;

namespace AdvUIControls
{
	public	class BtnWeighOpManager
	{
		#region Instance variables
		private UIButton				pBtn;
		private Form					pParent;
		/// <summary>
		/// Starts as IDLE, the enum's first member, so a new manager reacts only to BEGIN.
		/// </summary>
		private WeighingState			pWeighingState;
		/// <summary>
		/// Background and color read from the button in the constructor and put back each time the
		/// state returns to IDLE.
		/// </summary>
		private GradientColor			pDefaultBackground;
		private Color					pDefaultColor;
		private GradientColor			pStartBackground				= new GradientColor(Color.Yellow, Color.Olive, Color.Olive, Color.Yellow,
																							50, 50, FillDirection.Vertical);
		private GradientColor			pEndOkBackground				= new GradientColor(Color.Lime, Color.Green, Color.Green, Color.Lime,
																							50, 50, FillDirection.Vertical);
		private GradientColor			pEndErrBackground				= new GradientColor(Color.Red, Color.Maroon, Color.Maroon, Color.Red,
																							50, 50, FillDirection.Vertical);
		private Color					pStartColor				= Color.Yellow;
		private Color					pEndOkColor				= Color.Lime;
		private Color					pEndErrColor			= Color.Red;

		#endregion Instance variables

		#region Properties

		/// <summary>
		/// Enabled value given to the button on each return to IDLE; START disables the button and
		/// the end states leave Enabled as START set it.
		/// </summary>
		public	bool	EnabledIntoIdleState
		{	get; set;
		}

		public	GradientColor		StartBackground
		{	get { return pStartBackground; }
			set
			{	pStartBackground	= value;
			}
		}

		public	GradientColor		EndOkBackground
		{	get { return pEndOkBackground; }
			set
			{	pEndOkBackground	= value;
			}
		}

		public	GradientColor		EndErrBackground
		{	get { return pEndErrBackground; }
			set
			{	pEndErrBackground	= value;
			}
		}

		public	Color				StartColor
		{	get { return pStartColor; }
			set
			{	pStartColor	= value;
			}
		}

		public	Color				EndOkColor
		{	get { return pEndOkColor; }
			set
			{	pEndOkColor	= value;
			}
		}

		public	Color				EndErrColor
		{	get { return pEndErrColor; }
			set
			{	pEndErrColor	= value;
			}
		}

		#endregion Properties

		#region Enumeration
		public enum WeighingEvent
		{	BEGIN,
			END_OK,
			END_ERR,
		}

		public enum WeighingState
		{	IDLE,
			START,
			END_OK,
			END_ERR
		}
		#endregion Enumeration

		#region Construcotor
		/// <summary>
		/// Takes the button's current colors as its IDLE look; the button will be enabled again on
		/// each return to IDLE.
		/// </summary>
		public BtnWeighOpManager(UIButton button)
		{	pBtn					= button;
			this.pParent			= getParent(pBtn);
			pDefaultColor			= pBtn.BackColor;
			pDefaultBackground		= pBtn.BackgroundGradient;
			this.EnabledIntoIdleState = true;
		}

		public BtnWeighOpManager(UIButton button, bool enabledIntoIdleState)
		{	pBtn					= button;
			this.pParent			= getParent(pBtn);
			pDefaultColor			= pBtn.BackColor;
			pDefaultBackground		= pBtn.BackgroundGradient;
			this.EnabledIntoIdleState = enabledIntoIdleState;
		}
		#endregion Construcotor

		#region Public methods
		
		/// <summary>
		/// Events that don't fit the current state change nothing, e.g. BEGIN while in START, or
		/// any event in END_OK or END_ERR before the one-second return to IDLE.
		/// </summary>
		public void ChangeState(WeighingEvent we)
		{	try
			{	switch (pWeighingState)
				{	case WeighingState.IDLE:
						switch (we)
						{	case WeighingEvent.BEGIN:
								ChangeState(WeighingState.START);
								break;
							default:
								break;
						}
						break;
					case WeighingState.START:
						switch (we)
						{	case WeighingEvent.END_OK:
								ChangeState(WeighingState.END_OK);
								break;
							case WeighingEvent.END_ERR:
								ChangeState(WeighingState.END_ERR);
								break;
							default:
								break;
						}
						break;
				}
			}
			catch (Exception exception)
			{	LogFile.StoreError(exception);}
		}
		#endregion Public methods

		#region Private methods		
		
		#region Delegates
		
		private delegate void changeWeighingOpBtnStateDelegate(WeighingState state);
		#endregion Delegates

		/// <summary>
		/// Takes the target state directly with no transition check; when called off the button's
		/// thread it re-enters itself through Invoke, so the state field and the colors are only
		/// written on the button's thread.
		/// </summary>
		private void ChangeState(WeighingState state)
		{	if (pBtn == null) return;
			try
			{	if (pBtn.InvokeRequired)
				{	pBtn.Invoke(new changeWeighingOpBtnStateDelegate(ChangeState), new object[] { state });
				}
				else
				{	pWeighingState			= state;
					// START shows the start colors and disables the button; END_OK and END_ERR
					// only change colors and schedule the return to IDLE.
					switch (pWeighingState)
					{	case WeighingState.IDLE:
							pBtn.Enabled		= EnabledIntoIdleState;
							pBtn.BackColor			= pDefaultColor;
							pBtn.BackgroundGradient	= pDefaultBackground;
							break;
						case WeighingState.START:
							pBtn.Enabled				= false;
							pBtn.BackColor			= pStartColor;
							pBtn.BackgroundGradient	= pStartBackground;
							break;
						case WeighingState.END_OK:
							pBtn.BackColor			= pEndOkColor;
							pBtn.BackgroundGradient	= pEndOkBackground;
							changeToIdle();
							break;
						case WeighingState.END_ERR:
							pBtn.BackColor			= pEndErrColor;
							pBtn.BackgroundGradient	= pEndErrBackground;
							changeToIdle();
							break;
						default:
							break;
					}
					pBtn.Update();
				}
			}
			catch (Exception exception)
			{	LogFile.StoreError(exception);}
		}

		/// <summary>
		/// A separate thread does the waiting so the caller, often the UI thread, is not held for
		/// the one-second delay.
		/// </summary>
		private	void changeToIdle()
		{	Thread thread = new Thread(new ThreadStart(changeToIdleThread));
			thread.Name = "Change to idle";
			thread.Start();
		}

		/// <summary>
		/// After one second this thread calls ChangeState, which marshals back to the button's
		/// thread through Invoke.
		/// </summary>
		private void changeToIdleThread()
		{	Thread.Sleep(1000);
			ChangeState(WeighingState.IDLE);
		}
		#pragma warning disable 1591
		private	delegate Form	getParentDelegate(Control control);
		#pragma warning restore 1591
		/// <summary>
		/// Reads the element's ElementContainer property by reflection, public or non-public, then
		/// finds the top-level Form of that container; returns null when the property can't be
		/// found.
		/// </summary>
		private Form getParent(UIElement item)
		{	PropertyInfo propInfo  = typeof(UIElement).GetProperty("ElementContainer", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
			if (propInfo != null)
			{	Control control = propInfo.GetValue(item, null) as Control;
				return getParent(control);
			}
			return null;
		}

		/// <summary>
		/// Reads TopLevelControl on the control's own thread, via Invoke when needed; a null
		/// control gives null.
		/// </summary>
		private	Form getParent(Control control)
		{   if (control == null) return null;
			if (control.InvokeRequired)
			{	object[] arguments = new object[]{control};
				return (Form)control.Invoke(new getParentDelegate(getParent), arguments);
			}
			else
			{	return (Form)control.TopLevelControl;	}
		}
		#endregion Private methods
	}
}

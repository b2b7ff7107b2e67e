/*
 * Holds the two native queue handles used to reach one scale instance, named by a single char.
 * Each handle is created through the native library on the first read of its property and then
 * cached.
 */
using System.Runtime.InteropServices;

namespace TelriVan
{
	internal class CommunicationAtom
	{
		[DllImport("NativeCore.dll")]
		private static extern int CreateCommandQueue(char instance);

		[DllImport("NativeCore.dll")]
		private static extern int CreateResponseQueue(char instance);

		#region Properties

		public int CMDqueue
		{
			get
			{
				// -1 marks a handle that has not been created yet. If the native call itself
				// returns -1, the next read tries to create it again.
				if (pCMDqueue != -1)
				{
					return pCMDqueue;
				}

				pCMDqueue = CreateCommandQueue(pInstance);
				return pCMDqueue;
			}
		}

		public int RSPqueue
		{
			get
			{
				if (pRSPqueue != -1)
				{
					return pRSPqueue;
				}

				pRSPqueue = CreateResponseQueue(pInstance);
				return pRSPqueue;
			}
		}

		public object LockObject { get { return pLockObject; } }

		#endregion Properties

		#region Constructor

		public CommunicationAtom(char instance)
		{
			pCMDqueue = -1;
			pRSPqueue = -1;
			pInstance = instance;
			pLockObject = new object();
		}

		#endregion Constructor

		#region Atrributes

		private int pCMDqueue;
		private int pRSPqueue;
		private char pInstance;
		private object pLockObject;

		#endregion Atrributes
	}
}

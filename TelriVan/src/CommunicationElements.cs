/*
 * Keeps one CommunicationAtom per instance char. It is created on the first lookup, under a
 * private lock, so concurrent callers get the same atom.
 */
using System.Collections.Generic;

namespace TelriVan
{
	internal class CommunicationElements
	{
		#region Atrributes

		private Dictionary<char, CommunicationAtom> pElements = new Dictionary<char, CommunicationAtom>();
		private object pObject = new object();

		#endregion Atrributes

		#region Indexer

		public CommunicationAtom this[char instance]
		{
			get
			{
				CommunicationAtom atom;
				lock (pObject)
				{
					// Only the atom is made here; its queues are created later, outside this lock.
					if (!pElements.ContainsKey(instance))
					{
						pElements.Add(instance, new CommunicationAtom(instance));
					}

					atom = pElements[instance];
				}

				return atom;
			}
		}

		#endregion Indexer
	}
}

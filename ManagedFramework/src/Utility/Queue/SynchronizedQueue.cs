using System.Collections;
using System.Threading;


namespace ManagedFramework.Utility.Queue
{
	/// <summary>
	/// SynchronizedQueue implements a queue which can be used by asynchronous
	/// threads to exchange messages.
	/// <b>Important</b>:
	/// Multiple consumers of messages should ensure that they do not
	/// try to process the same message concurrently.
	/// </summary>
	public class SynchronizedQueue
		{
			private System.Collections.Queue MessageQueue;
			private object syncObject = new object();
			private ManualResetEvent theEvent;
		/// <summary>
		/// Constructor
		/// </summary>
		public SynchronizedQueue ()
			{
			MessageQueue = new System.Collections.Queue ();
			theEvent = new ManualResetEvent (false);
			}

		/// <summary>
		/// Appends a message to the queue
		/// Messages are typically enqueued by asynchronous producer threads.
		/// </summary>
		public void SetMessage (Message m)
			{
			// Enqueue and Set happen under the same lock, so a waiting consumer wakes only after
			// the message is already in the queue.
			lock (MessageQueue.SyncRoot)
					{
					MessageQueue.Enqueue (m);
					theEvent.Set();
					}
			}
		/// <summary>
		/// Retrieves a message if one is available
		/// otherwise blocks until a message is available
		/// </summary>
		/// <returns>A message from the queue</returns>
		public Message GetMessage()
			{
			// syncObject lets only one consumer at a time wait inside GetMessage. Others block on
			// the lock.
			lock (syncObject)
					{
					Message m = GetMessageFromQueue ();
					if (m == null)
						{
						// Reset under the queue lock only while the queue is still empty, then wait,
						// so a Set after the empty check is kept.
						lock (MessageQueue.SyncRoot)
							{
							if (MessageQueue.Count == 0)
								theEvent.Reset();
							}
						theEvent.WaitOne();
						//May receive null objects if multiple consumers
						//call getMessage
						return GetMessageFromQueue();
						}
					else
						return m;
					}
			}

		private Message GetMessageFromQueue()
			{
			lock (MessageQueue.SyncRoot)
					{
					if (MessageQueue.Count > 0)
						{
						return (Message)MessageQueue.Dequeue ();
						}
					else
						return null;
					}
			}
		}
	}

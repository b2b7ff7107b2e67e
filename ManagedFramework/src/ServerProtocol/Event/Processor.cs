/*
 * Takes a text request, queues it on the thread pool and returns an empty string at once, so the
 * event is handled after the caller gets its answer. On the pool thread the event name and data
 * are cut out of tag-bounded text. The event is looked up by sender address plus name, its
 * argument is set and it is raised. Any failure is logged, not thrown.
 */
using System;
using ManagedFramework.Sys;
using System.Threading;

namespace ManagedFramework.ServerProtocol.Event
{
	class Processor : IProcessor
	{
		#region IProcessor Members

		public string Process(string request, string ipAddress, int port) 
		{
			Request req = new Request();
			req.text = request;
			req.ipAddress = ipAddress;
			// Only the text and address go into the work item.
			ThreadPool.QueueUserWorkItem(new WaitCallback(ThreadProc), req);
			return string.Empty;
		}

		void ThreadProc(Object req)
		{
			try
			{
				string data = null;
				string eventName = null;

				// A missing event leaves the message ignored without a log entry.
				Request request = (Request)req;
				
				eventName = EstraiName(request.text);
				DataEvent thisEvent = EventManager.Instance.GetEvent(EventManager.Instance.CompleteEventName(request.ipAddress, eventName));

				if (thisEvent != null)
				{
					data = EstraiData(request.text);
					thisEvent.Argument = new ObjectEventArgs(request.ipAddress, ConnectionManager.Instance.GetNodeName(request.ipAddress), data);
						
					thisEvent.OnDataModified();
				}
			}
			catch (System.Exception e)
			{
				Log.LogFile.StoreError(e);
			}
		}
		#endregion

		private string EstraiName(string dt)
		{
			return TrovaRiga(dt, "<Event><Name>", "</Name>");
		}

		private string EstraiData(string dt)
		{
			return TrovaRiga(dt, "<Data>", "</Data>");
		}

		private string TrovaRiga(string st, string startTag, string endTag)
		{
			try
			{
				// se riceviamo schifezze controlliamo di non impiantarci
				if (string.IsNullOrEmpty(st))
					return null;

				int startRowIndex = st.IndexOf(startTag);
				int endRowIndex = st.IndexOf(endTag);
				string name = null;

				if (startRowIndex < 0)
					return null;

				startRowIndex = startRowIndex + startTag.Length;
				// Example "<Event><Name>Temp</Name>": start 0+13=13, end 17, length 4 gives
				// "Temp". The end tag is searched from the string start, so if it is missing or
				// comes first the length is negative, Substring throws, and null is returned via
				// the catch.
				name = st.Substring(startRowIndex, endRowIndex - startRowIndex);

				return name;
			}
			catch (System.Exception e) 
			{
                Log.LogFile.StoreError(e); 
                return null; 
			}
		}
	}
}

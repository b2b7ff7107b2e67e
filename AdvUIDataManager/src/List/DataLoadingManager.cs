/*
 * Loads one page of items on a thread-pool thread. Init packs the request into an object array and
 * queues dataLoad. dataLoad waits one second, selects the page through the data manager using a
 * command from its connection manager, and closes that command. It then raises EndDataLoding on
 * the pool thread. Subscribers must marshal to the UI thread themselves.
 */
using System.Threading;
using DBLib.DataManager;
using System.Collections.Generic;
using System.Data;
using DesignPatterns;

namespace AdvUIDataManager.List
{
    /// <summary>
    /// Load next, prev data page
    /// </summary>
    public class DataLoadingManager<T> where T : EditableObject
    {
        public delegate void EndDataLodingHandler( List<T> result );

        public void Init( string caption, IDataManager<T> dataManger, long startIndex, int itemNumber, string sortBy, bool ascending, string where)
        {		   
            // A null manager queues nothing, so EndDataLoding is not raised.
            if ( dataManger != null )
            {
                // The element order here must match the index casts in dataLoad.
                object[] parameters = new object[]{ dataManger, startIndex, itemNumber, sortBy, ascending, where};

                ThreadPool.QueueUserWorkItem(new WaitCallback(dataLoad), parameters);
            }
        }

        protected void dataLoad( object state )
        {
            // for suppressing "progress bar" animation when we have small amount of data (minimal time of visibility is 1sec)
            Thread.Sleep(1000);

            List<T> dataList = null;
            IDbCommand command = null;
            IDataManager<T> dataManger = null;
            try
            {
                object[] parameters = (object[])state;
                dataManger = (IDataManager<T>)parameters[0];

                command = dataManger.ConnectionManager.CreateCommand();

                dataList = dataManger.Select((long)parameters[1], (int)parameters[2], (string)parameters[3], (bool)parameters[4], (string)parameters[5], command);
            }
            catch(System.Exception except)
            {
                Log.LogFile.StoreError(except);
            }
            finally
            {
                if (dataManger != null && dataManger.ConnectionManager != null)
                    dataManger.ConnectionManager.Close(command); 

                // Runs in finally, so subscribers are always notified. They receive null if any
                // step above threw.
                onEndLoading( dataList );
            }
        }

        /// <summary>
        /// Backing delegate for the explicit EndDataLoding event; onEndLoading invokes it.
        /// </summary>
        private EndDataLodingHandler sDataLodingHandler;
        public event EndDataLodingHandler EndDataLoding
        {
            add { sDataLodingHandler += value; }
            remove { sDataLodingHandler -= value; }
        }

        public void onEndLoading( List<T> result ) 
        {			    
            if ( sDataLodingHandler != null )
            {
                sDataLodingHandler( result );
            }
        }
    }
}

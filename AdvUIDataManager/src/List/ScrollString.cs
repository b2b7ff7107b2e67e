/*
 * Pages through an in-memory string array for a list form. The inherited navigation calls move the
 * page position; each Load method then cuts the matching slice. DataSource must be set before any
 * Load call.
 */
using System.Collections.Generic;
using System.Linq;
using DBLib;
using System.Collections;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using Log;

namespace AdvUIDataManager.List
{
    class ScrollString: ScrollDataManager
    {
        public string[] DataSource { get; set; }

        public ScrollString(int pageItemsNumber)
            : base(pageItemsNumber)
        {

        }

        /// <summary>
        /// Passes the array length so the base can bound the move. For example, with 25 strings, 10
        /// per page and CurrentPage 2, Skip 20 Take 10 yields only strings 20 to 24.
        /// </summary>
        public IEnumerable LoadNextPage()
        {
            if (NextPage(DataSource.Length) != null)
            {
                return DataSource.Skip(CurrentPage * PageItemsNumber).Take(PageItemsNumber).ToArray();
            }
            // A null return tells the caller to keep its current view.
            return null;
        }

        public IEnumerable LoadLastPage()
        {
            if (LastPage(DataSource.Length) != null)
            {
                return DataSource.Skip(CurrentPage * PageItemsNumber).Take(PageItemsNumber).ToArray();
            }
            return null;
        }

        /// <summary>
        /// Needs no length, unlike the next- and last-page moves.
        /// </summary>
        public IEnumerable LoadFirstPage()
        {
            if (FirstPage() != null)
            {
                return DataSource.Skip(CurrentPage * PageItemsNumber).Take(PageItemsNumber).ToArray();
            }
            return null;
        }

        public IEnumerable LoadPrevPage()
        {
            if (PrevPage() != null)
            {
                return DataSource.Skip(CurrentPage * PageItemsNumber).Take(PageItemsNumber).ToArray();
            }
            return null;
        }
        
    }

}

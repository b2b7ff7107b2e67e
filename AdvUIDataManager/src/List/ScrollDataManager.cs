using System;
using System.Collections.Generic;
using System.Linq;
using DBLib.DataManager;
using DesignPatterns;
using System.Collections;
using System.Data;

namespace AdvUIDataManager.List
{
    /// <summary>
    /// Implements methods for loading a specified page to form a scrolling list
    /// </summary>
    public class ScrollDataManager 
    {
        private int pPageItemsNumber = 6;
        /// <summary>
        /// Gets or sets positive number of items to be loaded on every page. If the value is less than or equal to 0 nothing will be set.
        /// </summary>
        public int PageItemsNumber 
        {
            get
            {
                return pPageItemsNumber;
            }
            set
            {
                if (value > 0)
                    pPageItemsNumber = value;
            }
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="pageItemsNumber">Positive number; number of items to be loaded on every page. If the value is less than or equal to 0 nothing will be set.</param>
        public ScrollDataManager(int pageItemsNumber)
        {
            PageItemsNumber = pageItemsNumber;
        }

        /// <summary>
        /// Gets or sets the index of the current page; the first page index is 0
        /// </summary>
        public int CurrentPage { get; set; }

        /// <summary>
        /// Returns the total number of pages
        /// </summary>
        /// <param name="itemNumber">Number of items in the list</param>
        public int GetPagesNumber(int itemNumber)
        {
            // Rounds up: 13 items with 6 per page gives 2 full pages plus 1 partial, so 3 pages.
            int pagesNumber = itemNumber / this.PageItemsNumber;
            if (itemNumber % this.PageItemsNumber > 0) pagesNumber++;

            return pagesNumber;
        }

        /// <summary>
        /// Return the string format of the current page and the total number of pages
        /// </summary>
        /// <param name="itemNumber">Number of items in the list</param>
        public string GetPagesNumberStringFormat(int itemNumber)
        {
            //total number of pages
            int pagesNumber = GetPagesNumber(itemNumber);

            // With no items the display shows "[0 / 0]" instead of "[1 / 0]".
            if (pagesNumber == 0) return string.Format("[{0} / {1}]", CurrentPage, pagesNumber);

            // CurrentPage is zero-based, so page index 0 is shown as 1.
            return string.Format("[{0} / {1}]", CurrentPage + 1, pagesNumber);
        }

        /// <summary>
        /// Show the nex page
        /// </summary>
        /// <remarks>
        /// <para>Returns the current page index if load data from the next page</para>
        /// <para>Returns null if load data from the current page</para>
        /// </remarks>
        /// <param name="itemNumber">Number of items in the list</param>
        public int? NextPage(int itemNumber)
        {
            // PageItemsNumber can never be 0 through the setter, so only an empty list returns
            // null here.
            if (itemNumber == 0 || this.PageItemsNumber == 0) return null;

            //number of full pages
            int lastPage = itemNumber / this.PageItemsNumber;

            // Advances while a further full page exists: 13 items, 6 per page, full pages 2; from
            // page 0 this moves to page 1.
            if (this.CurrentPage + 1 < lastPage) return this.CurrentPage += 1;

            // From the last full page, moves onto the trailing partial page only if one exists: 13
            // items from page 1 moves to page 2, 12 items stays on page 1.
            if (this.CurrentPage + 1 == lastPage && itemNumber % this.PageItemsNumber != 0) return this.CurrentPage += 1;
            
            return null;
        }

        /// <summary>
        /// Visualize the last page
        /// </summary>
        /// <remarks>
        /// <para>Returns the current page index if load data from the last page</para>
        /// <para>Returns null if load data from the current page</para>
        /// </remarks>
        /// <param name="itemNumber">Number of items in the list</param>
        public int? LastPage(int itemNumber)
        {
            if (itemNumber == 0 || this.PageItemsNumber == 0) return null;

            // The last page index is items/size, minus one when the list divides evenly: 13 items
            // gives 2, 12 items gives 1.
            int rest = itemNumber % this.PageItemsNumber;
            int tmpCurrentPage = itemNumber / this.PageItemsNumber; //Page number - 1

            //set the page number
            if (rest == 0)
            {
                tmpCurrentPage--;
            }
            //load the page
            if (tmpCurrentPage != this.CurrentPage)
            {
                this.CurrentPage = tmpCurrentPage;
                return this.CurrentPage;
            }

            return null;
        }

        /// <summary>
        /// Visualize the first page
        /// </summary>
        /// <remarks>
        /// <para>Returns the current page index if load data from the first page</para>
        /// <para>Returns null if load data from the current page</para>
        /// </remarks>
        public int? FirstPage()
        {
            // Null means the list is already on the first page and no reload is needed.
            if (this.CurrentPage != 0)
            {
                this.CurrentPage = 0;
                return this.CurrentPage;
            }
            return null;
        }

        /// <summary>
        /// Visualize the previous page
        /// </summary>
        /// <remarks>
        /// <para>Returns the current page index if load data from the previous page</para>
        /// <para>Returns null if load data from the current page</para>
        /// </remarks>
        public int? PrevPage()
        {
            // Never goes below page 0; null tells the caller nothing changed.
            if (this.CurrentPage > 0)
            {
                this.CurrentPage -= 1;
                return this.CurrentPage;
            }
            return null;
        }
    }

    /// <summary>
    /// Loades pages on EditableObject
    /// </summary>
    public class ScrollEditableObject<T> : ScrollDataManager where T : EditableObject
    {
        private IDataManager<T> pDataManager;

        /// <summary>
        /// Gets or sets the sort by parameter of the list
        /// </summary>
        public string SortBy { get; set; }

        /// <summary>
        /// Gets or sets the list filter 
        /// </summary>
        public string Where { get; set; }

        /// <summary>
        /// Gets or sets the asc or desc order parameter
        /// </summary>
        public bool Ascending { get; set; }

        /// <summary>
        /// Default constructor
        /// </summary>
        public ScrollEditableObject(int pageItemsNumber, IDataManager<T> dataManager, string sortBy, bool ascending, string where)
            :base(pageItemsNumber)
        {
            pDataManager = dataManager;
            this.SortBy = sortBy;
            this.Ascending = ascending;
            this.Where = where;
        }

        /// <summary>
        /// Loades the next page to a list
        /// </summary>
        public IEnumerable LoadNextPage(IDbCommand command)
        {
            // The row count is taken with the current filter on every call so paging follows
            // inserts and deletes made since the last load; the select offset is the page index
            // times page size.
            if (this.NextPage(pDataManager.Count(this.Where, command)) != null) 
                return pDataManager.Select(this.CurrentPage * this.PageItemsNumber, this.PageItemsNumber, this.SortBy, this.Ascending, this.Where, command);

            return null;
        }

        /// <summary>
        /// Loades the last page to a list
        /// </summary>
        public IEnumerable LoadLastPage(IDbCommand command)
        {
            // Null result means the list is already on the last page or is empty; the caller keeps
            // the items already shown.
            if (this.LastPage(pDataManager.Count(this.Where, command)) != null) return pDataManager.Select(this.CurrentPage * this.PageItemsNumber, this.PageItemsNumber, this.SortBy, this.Ascending, this.Where, command);

            return null;
        }

        /// <summary>
        /// Loades the first page to a list
        /// </summary>
        public IEnumerable LoadFirstPage(IDbCommand command)
        {
            if (this.FirstPage() != null) return pDataManager.Select(this.CurrentPage * this.PageItemsNumber, this.PageItemsNumber, this.SortBy, this.Ascending, this.Where, command);

            return null;
        }

        /// <summary>
        /// Loades the previous page to a list
        /// </summary>
        public IEnumerable LoadPrevPage(IDbCommand command)
        {
            if (this.PrevPage() != null) return pDataManager.Select(this.CurrentPage * this.PageItemsNumber, this.PageItemsNumber, this.SortBy, this.Ascending, this.Where, command);

            return null;
        }
    }
}

using System;
using System.Data;
using DesignPatterns;

namespace DBLib
{
    /// <summary>
    /// Provides methods forworking with objects having a field called Code
    /// </summary>
    /// <typeparam name="T">An entity]</typeparam>
    public abstract class CodeRepository<T>: Repository<T>
        where T: EditableObject, ICodeKeyObject
    {

        #region Constructors

        /// <summary>
        /// Constructor of the repository
        /// </summary>
        /// <param name="manager">The data base connection manager</param>
        public CodeRepository(ConnectionManger manager)
            : base(manager)
        { }

        #endregion

        #region public members

        /// <summary>
        /// Delete an item
        /// </summary>
        /// <param name="item">The item to be deleted</param>
        /// <param name="command">A data command</param>
        /// <returns>The number of affected rows</returns>
        public override int Delete(T item, IDbCommand command)
        {
            // A null item deletes nothing and returns 0 without touching the command.
            if (item == null)
            {
                return 0;
            }
            // The code goes through Utility.GetValue here, as in SelectByCode and GetPosition, so
            // all three build the matched value the same way.
            return this.Delete(String.Format("WHERE Code = '{0}'", Utility.GetValue(item.GetCode())), command);
        }

        /// <summary>
        /// Selects an item by its code
        /// </summary>
        /// <param name="code">The code of the item to be read</param>
        /// <returns>An instance of the item</returns>
        public T SelectByCode(string code)
        {
            string where = String.Empty;
            // A null code is matched with IS NULL, because "Code = NULL" matches no row in SQL.
            if (code != null)
            {
                where = String.Format("WHERE Code='{0}'", Utility.GetValue(code));
            }
            else
            {
                where = "WHERE Code IS NULL";
            }
            // Select keeps only the first matching row and returns null when none match.
            return this.Select(where);
        }

        /// <summary>
        /// Selects an item by its code
        /// </summary>
        /// <param name="code">The code of the item to be read</param>
        /// <param name="command">the data command</param>
        /// <returns>An instance of the item</returns>
        public T SelectByCode(string code, IDbCommand command)
        {
            string where = String.Empty;
            // Same filter as SelectByCode(string), but run on the caller's command.
            if (code != null)
            {
                where = String.Format("WHERE Code='{0}'", Utility.GetValue(code));
            }
            else
            {
                where = "WHERE Code IS NULL";
            }
            return this.Select(where, command);
        }

        /// <summary>
        /// Get the index of an item in an ordered list of items in the repository
        /// </summary>
        /// <param name="item">The item to be searched</param>
        /// <param name="command">A data base command</param>
        /// <returns>The index of the item in an ordered list of the repository if applicable, otherwise null</returns>
        public override int? GetPosition(T item, string sortBy, bool ascending, string where, IDbCommand command) {
            // A null item has no position.
            if (item == null) {
                return null;
            }
            // The item is located by its Code column within the sorted, filtered list.
            return this.GetPosition("Code", Utility.GetValue(item.GetCode()), sortBy, ascending, where, command);
        }

        #endregion

    }
}

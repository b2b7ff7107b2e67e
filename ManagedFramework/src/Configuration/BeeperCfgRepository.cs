/*
 * Reads the beeper setting from the Framework table through a command supplied by the caller. Each
 * row becomes a BeeperCfg, and only the first row's result is returned.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace ManagedFramework.Configuration
{
    #region Support classes

    #region BeeperCfgRepository

    /// <summary>
    /// Repository for the beeper configuration - SQL CE implementation.
    /// </summary>
    internal class BeeperCfgRepository
    {
        #region Helpers

        /// <summary>
        /// A null Beeper column leaves Enabled at its default; any other value is parsed from its
        /// string form, so text other than true/false throws FormatException.
        /// </summary>
        private BeeperCfg GetItem(IDataReader reader)
        {
            BeeperCfg item = new BeeperCfg();

            if (reader["Beeper"] != DBNull.Value)
            {
                item.Enabled = Boolean.Parse(reader["Beeper"].ToString());
            }

            return item;
        }

        #endregion

        #region Public methods

        public BeeperCfg Select(IDbCommand command)
        {
            // Get data.
            var items = new List<BeeperCfg>();
            // Replaces whatever text the caller's command already held.
            command.CommandText = "SELECT * FROM Framework";
            using (IDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                    items.Add(GetItem(reader));
            }

            // An empty table returns null rather than a default configuration.
            if (items != null && items.Count > 0)
            {
                return items[0];
            }

            return null;
        }
        
        #endregion
    }

    #endregion

    #endregion
}

/*
 * Keeps a dictionary of IPrint handlers keyed by driver name and exposes both the dictionary and a
 * list of its keys. PrintList returns the live dictionary, so entries added through it are what
 * DriversName later reports.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;

using Path;

namespace SyneRia.ExtensionPoint
{
    /// <summary>
    /// Manages the printing
    /// </summary>
    internal class PrintManager
    {
        private Dictionary<string, IPrint> pPrintList = new Dictionary<string, IPrint>();

        /// <summary>
        /// get the installed printers manager
        /// </summary>
        public Dictionary<string, IPrint> PrintList
        {
            get
            {
                return this.pPrintList;
            }
        }
        public List<string> DriversName
        {
            get
            {
                // Returns null rather than an empty list when no handler is registered. Otherwise
                // it returns a new list of the keys in dictionary enumeration order.
                if (this.pPrintList == null || this.pPrintList.Count == 0)
                {
                    return null;
                }
                List<string> allnames = new List<string>(this.pPrintList.Count);
                foreach (string name in this.pPrintList.Keys)
                {
                    allnames.Add(name);
                }
                return allnames;
            }
        }

    }
}

/*
 * Keeps one process-wide table of named command handlers. The static constructor creates it before
 * first use, and it is reachable only through Instance. The indexer getter returns null for a null
 * or unknown key, and assigning through the indexer adds a new entry and logs it at TRACE level.
 */
using System;
using System.Collections.Generic;
using ManagedFramework.ClientServer;

namespace ManagedFramework.Command
{
    class CommandList
    {
        static CommandList instance;
        static CommandList()
        {
            instance = new CommandList();
        }
        Dictionary<string, IExecuteCommands> list = new Dictionary<string, IExecuteCommands>();
        
        CommandList()
        {}

        public static CommandList Instance
        {
            get { return instance; }
        }

        public IExecuteCommands this[string key]
        {
            get
            {
                if (key == null)
                    return null;
                return (list.ContainsKey(key)) ? list[key] : null;
            }
            set 
            {
                // Dictionary.Add throws ArgumentException when the key is already present, so each
                // name can be registered only once; a null key also throws.
                list.Add(key, value);
                Log.LogFile.StoreMessage("Command " + key + " added to collection", Log.DebugLVL.TRACE);
            }
        }

        public bool ContainsKey(String key)
        {
            // Unlike the indexer getter, a null key throws ArgumentNullException here.
            return list.ContainsKey(key);
        }

        public Dictionary<string, IExecuteCommands>.KeyCollection Keys
        { get { return list.Keys; } }
    }
}

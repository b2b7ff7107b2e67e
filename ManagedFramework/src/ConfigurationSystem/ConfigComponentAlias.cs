using System;
using System.Data;

namespace ManagedFramework.ConfigurationSystem
{
  /// <summary>
  /// Multi-instance configuration component whose rows are serialized one per instance.
  /// </summary>
  public  class ConfigComponentAlias : ManagedFramework.ConfigurationSystem.ConfigComponentMultiInstance
    {
      public ConfigComponentAlias()
            : base()
        { }

        public ConfigComponentAlias(string subsystem, string name)
            : base(subsystem,name)
        { }
      
        /// <summary>
        /// Builds the configuration text from the rows, then accepts all changes, so a second call
        /// sees every row as Unchanged.
        /// </summary>
        protected override string ComposeCommand()
        {
            string sReturn = null;
            bool bSignal = false;

            // Unchanged rows are written too, so the result always holds the full current set of
            // instances and not only a delta.
            foreach(DataRow dr in this.Rows )
            {
                switch(dr.RowState)
                {
                    case DataRowState.Added:
                    case DataRowState.Modified:
                        // gestione blocco 
                        // se il sottocomponente corrente è il "BilanciaService"
                        // non gestisco cambiamenti di configurazione per quel campo
                        if (dr[1].ToString().Contains("UMF.Bilancia.BilanciaService"))
                            break;

                        sReturn += ConfigurationManager.Instance.WriteInstanceComponent(this, dr);
                        RalneNia.MetroLog.ConfigurationLogger.WriteLog(dr);
                        break;
                    
                    case DataRowState.Unchanged:

                        // gestione blocco 
                        // se il sottocomponente corrente è il "BilanciaService"
                        // non gestisco cambiamenti di configurazione per quel campo
                        if (dr[1].ToString().Contains("UMF.Bilancia.BilanciaService"))
                            break;

                        sReturn += ConfigurationManager.Instance.WriteInstanceComponent(this, dr);
                        break;
                    
                    // Deleted rows are only logged and flagged; they are left out of the output.
                    case DataRowState.Deleted:
                        RalneNia.MetroLog.ConfigurationLogger.WriteLog(dr);
                        bSignal = true;
                        break;

                    default:
                        break;

                }
            }
            
            // Must run after the loop; accepting earlier would remove deleted rows and reset the
            // states the switch depends on.
            AcceptChanges();
            
            // forzo la scrittura di una stringa per la configurazione
            // solo se ho cambiamenti di stato nella tabella (cancellato)
            if (string.IsNullOrEmpty(sReturn))
            {
                // If every row was deleted, an empty Instance element is emitted so that the
                // removal is still written; with no changes at all, null is returned.
                if (bSignal)
                    sReturn = "<Instance Component=\"" + Name + "\"></Instance>";
            }
            
            return sReturn;
        }
    }
}

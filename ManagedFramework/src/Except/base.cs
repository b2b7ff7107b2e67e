using System;
using System.Reflection;

using ManagedFramework.Localization;
using Path;

namespace ManagedFramework.Except
{
    /// <summary>
    /// Builds the area, category and details texts through ErrorTranslator when the exception is
    /// constructed. Derived types supply pluginId, which prefixes IndexError.
    /// </summary>
    public abstract class Base : System.ApplicationException
    {
        private string areaMsg;
        private string categoryMsg;
        private string detailsMsg;
        private string detailsMsgExtra;
        private Index indexException;
        /// <summary>
        /// Read once per process. Area titles always come from the application folder, whatever
        /// resourceFolder a subclass passes.
        /// </summary>
        private static string resourceArea = Path.EnvironmentInfo.Instance.ApplicationFolder;
        protected Assembly pCallAssembly;
        #region Properties
        protected abstract string pluginId { get; }
        #endregion

		/// <summary>Costruttore di default di eccezione</summary>
		public Base(string resourceFolder, int areaIndex, int categoryIndex)
		{
            indexException 	= new Index(areaIndex, categoryIndex);
			
			// This records the assembly of the immediate caller, which is the derived constructor,
			// not the code that throws. XmlError reports it.
			pCallAssembly = Assembly.GetCallingAssembly();
			
			TitleInit(resourceArea,  indexException.AreaIndex);
			BoxInit(resourceFolder, indexException.CategoryIndex);
			DetailsInit(resourceFolder, indexException.DetailsIndex);
		}

		/// <summary>Costruttore dell'eccezione cui viene passato un aggettivo di livello dettagli</summary>
		public Base(string resourceFolder, int areaIndex, int categoryIndex, string detailsFeaturesMsg)
		{
            indexException 	= new Index(areaIndex, categoryIndex, detailsFeaturesMsg);
			
			pCallAssembly = Assembly.GetCallingAssembly();
			
			TitleInit(resourceArea,  indexException.AreaIndex);
			BoxInit(resourceFolder, indexException.CategoryIndex);

			DetailsInit(resourceFolder, indexException.DetailsIndex, detailsFeaturesMsg);
		}
		
		/// <summary>Costruttore dell'eccezione cui vengono passati un aggettivo di livello Box ed uno di livello Dettagli</summary>
		public Base(string resourceFolder, int areaIndex, int categoryIndex, string categoryFeaturesMsg, string detailsFeaturesMsg)
		{
            // No details index is given, so no details text is looked up. Only the extra text is
            // stored.
            indexException 	= new Index(areaIndex, categoryIndex, categoryFeaturesMsg, detailsFeaturesMsg);
			
			pCallAssembly = Assembly.GetCallingAssembly();
			
			TitleInit(resourceArea,  indexException.AreaIndex);
			BoxInit(resourceFolder, indexException.CategoryIndex, categoryFeaturesMsg );

			DetailsInit(detailsFeaturesMsg);
		}
		
		/// <summary>Costruttore dell'eccezione cui viene passato l'indice del messaggio di Dettagli</summary>
		public Base(string resourceFolder, int areaIndex, int categoryIndex, int detailsIndex)
		{
            indexException = new Index(areaIndex, categoryIndex, detailsIndex);
			
			pCallAssembly = Assembly.GetCallingAssembly();
			
			TitleInit(resourceArea,  indexException.AreaIndex);
			BoxInit(resourceFolder, indexException.CategoryIndex);
			DetailsInit(resourceFolder, indexException.DetailsIndex);
		}

		/// <summary>Costruttore dell'eccezione cui vengono passati l'indice del messaggio di Dettagli e uno di livello Box</summary>
		public Base(string resourceFolder, int areaIndex, int categoryIndex, string categoryFeaturesMsg, int detailsIndex)
		{
            indexException 	= new Index(areaIndex, categoryIndex, categoryFeaturesMsg, detailsIndex);
			
			pCallAssembly = Assembly.GetCallingAssembly();
			
			TitleInit(resourceArea,  indexException.AreaIndex);
			BoxInit(resourceFolder, indexException.CategoryIndex, categoryFeaturesMsg );
			DetailsInit(resourceFolder, indexException.DetailsIndex);
		}

		/// <summary>Costruttore dell'eccezione cui vengono passati l'indice del messaggio di Dettagli e uno di livello Dettagli</summary>
		public Base(string resourceFolder, int areaIndex, int categoryIndex, int detailsIndex, string detailsFeaturesMsg)
		{
            indexException 	= new Index(areaIndex, categoryIndex, detailsIndex, detailsFeaturesMsg);
			
			pCallAssembly = Assembly.GetCallingAssembly();
			
			TitleInit(resourceArea,  indexException.AreaIndex);
			BoxInit(resourceFolder, indexException.CategoryIndex);
			DetailsInit(resourceFolder, indexException.DetailsIndex, detailsFeaturesMsg);
		}

		/// <summary>Costruttore dell'eccezione cui vengono passati l'indice del messaggio di Dettagli e del messaggio di Sistema</summary>
		public Base(string resourceFolder, int areaIndex, int categoryIndex, int detailsIndex, Exception SysException)
		{
            // A null SysException throws NullReferenceException here, before any message is built.
            indexException 	= new Index(areaIndex, categoryIndex, detailsIndex, SysException.Message);
			
			pCallAssembly = Assembly.GetCallingAssembly();
			
			TitleInit(resourceArea,  indexException.AreaIndex);
			BoxInit(resourceFolder, indexException.CategoryIndex);
			DetailsInit(resourceFolder, indexException.DetailsIndex, SysException.Message);
		}
		
		/// <summary>Costruttore dell'eccezione cui vengono passati l'indice del messaggio di Dettagli e uno di livello Box e uno di livello Dettagli</summary>
		public Base(string resourceFolder, int areaIndex, int categoryIndex, string categoryFeaturesMsg, int detailsIndex, string detailsFeaturesMsg)
		{
            indexException 	= new Index(areaIndex, categoryIndex, categoryFeaturesMsg, detailsIndex, detailsFeaturesMsg);
			
			pCallAssembly = Assembly.GetCallingAssembly();
			
			TitleInit(resourceArea,  indexException.AreaIndex);
			BoxInit(resourceFolder, indexException.CategoryIndex, categoryFeaturesMsg );
			DetailsInit(resourceFolder, indexException.DetailsIndex, detailsFeaturesMsg);
		}

		/// <summary>Costruttore dell'eccezione cui vengono passati l'indice del messaggio di Dettagli, un aggettivo-messaggio di Dettagli e uno di livello Dettagli</summary>
		public Base(string resourceFolder, int areaIndex, int categoryIndex, int detailsIndex, string detailsMsg, string detailsFeaturesMsg)
		{
            // The caller supplies detailsMsg directly instead of having it looked up.
            // detailsFeaturesMsg goes only to the extra text.
            indexException = new Index(areaIndex, categoryIndex, detailsIndex, detailsFeaturesMsg);
			
			pCallAssembly = Assembly.GetCallingAssembly();
			
			TitleInit(resourceArea,  indexException.AreaIndex);
			BoxInit(resourceFolder, indexException.CategoryIndex);
			this.detailsMsg = detailsMsg;
			DetailsInit(detailsFeaturesMsg);
		}

		/// <summary>Costruttore dell'eccezione cui vengono passati l'indice del messaggio di Dettagli, un aggettivo-messaggio di Dettagli e uno di livello Box e uno di livello Dettagli</summary>
		public Base(string resourceFolder, int areaIndex, int categoryIndex, string categoryFeaturesMsg,  int detailsIndex, string detailsMsg, string detailsFeaturesMsg)
		{
            indexException 	= new Index(areaIndex, categoryIndex, categoryFeaturesMsg, detailsIndex, detailsFeaturesMsg);
			
			pCallAssembly = Assembly.GetCallingAssembly();
			
			TitleInit(resourceArea,  indexException.AreaIndex);
			BoxInit(resourceFolder, indexException.CategoryIndex, categoryFeaturesMsg );
			this.detailsMsg = detailsMsg;
			DetailsInit(detailsFeaturesMsg);
		}
		

		/// <summary> costruttore a partire dall'IndexError e dai messaggi già tradotti </summary>
		public Base(string indexError, string areaMsg, string categoryMsg, string detailsMsg)
		{
			// This parses the format IndexError produces: pluginId, a space, then a fixed layout.
			// Characters 0-1 are the area, 3-4 the category and 6 onward the details. For example,
			// "X 02?05?10031" gives 2, 5 and 10031. With no space, IndexOf returns -1 and the
			// whole string is parsed. A pluginId containing a space would shift every field.
			// Non-digits throw FormatException, and a short tail throws
			// ArgumentOutOfRangeException.
			string index = indexError.Substring(indexError.IndexOf(' ') + 1);
            indexException = new Index(int.Parse(index.Substring(0, 2)), int.Parse(index.Substring(3, 2)), int.Parse(index.Substring(6)));

			pCallAssembly = Assembly.GetCallingAssembly();
			
			// No lookups are done here. The texts are kept as passed and detailsMsgExtra stays
			// null.
			this.areaMsg = areaMsg;
            this.categoryMsg = categoryMsg;
            this.detailsMsg = detailsMsg;
		}

		#region Metodi privati di inizializzazione dei campi
		private void TitleInit(string resourceFolder, int titleIndex)
		{
            areaMsg = ManagedFramework.Localization.ErrorTranslator.Instance.GetAreaText(resourceFolder, titleIndex);
		}
		private void TitleInit(string resourceFolder, int areaIndex, string areaFeaturesMsg)
		{
			TitleInit( resourceFolder, areaIndex);
			if(areaFeaturesMsg!=string.Empty)
			{
				areaMsg = string.Concat(areaMsg, " ", areaFeaturesMsg);
			}
		}
		private void BoxInit(string resourceFolder, int categoryIndex)
		{
            categoryMsg = ManagedFramework.Localization.ErrorTranslator.Instance.GetCategoryText(resourceFolder, categoryIndex);
			// An empty translation becomes "<index> : Errore non codificato", so category 7 gives
			// "7 : Errore non codificato". A null result is kept as null.
			if(categoryMsg == string.Empty)
            {
				categoryMsg = categoryIndex.ToString() + " : Errore non codificato";
			}
		}
		private void BoxInit(string resourceFolder, int categoryIndex, string categoryFeaturesMsg)
		{
			this.BoxInit(resourceFolder, categoryIndex);
            
			// Only string.Empty is skipped. A null extra is concatenated as empty, which leaves a
			// trailing space.
			if (categoryFeaturesMsg != string.Empty)
			{
				categoryMsg = string.Concat(categoryMsg, " ", categoryFeaturesMsg);
			}
		}
		private void DetailsInit(string resourceFolder, int detailIndex)
		{
            detailsMsg = ManagedFramework.Localization.ErrorTranslator.Instance.GetDetailText(resourceFolder, detailIndex);
		}
		private void DetailsInit(string detailsFeaturesMsg)
		{
			// An empty extra leaves detailsMsgExtra unchanged, which is null unless it was set
			// before.
			if(detailsFeaturesMsg!=string.Empty)
			{
				detailsMsgExtra = detailsFeaturesMsg;
			}
		}
		private void DetailsInit(string resourceFolder, int detailIndex, string detailsFeaturesMsg)
		{
			// Look the details up first, then attach the extra text, which is stored separately.
			DetailsInit( resourceFolder, detailIndex );
			this.DetailsInit(detailsFeaturesMsg);
		}
		#endregion

		#region custom properties
		/// <summary>Indice dell'errore</summary>
		public string IndexError
		{
			get{return pluginId + " "+ indexException.IndexError;}
		}

		/// <summary>Indice del titolo</summary>
		public int TitleIndex{ get { return indexException.AreaIndex; } }
		/// <summary>Indice della callout</summary>
		public int CategoryIndex{ get { return indexException.CategoryIndex; } }
		/// <summary>Indice del msg dettagli</summary>
		public int DetailsIndex{ get { return indexException.DetailsIndex; } }
		/// <summary>Messaggio del titolo</summary>
		public string AreaMessage{ get {
            return areaMsg; 
        } }
		/// <summary>Messaggio dello Box</summary>
		public string CategoryMessage{ get { return categoryMsg; } }
		/// <summary>Messaggio del dettagli</summary>
		public string DetailsMessage{ get { return detailsMsg; }
		 
		// The setter appends instead of replacing, so repeated sets accumulate. A null start plus
		// "x" gives "x".
		set { detailsMsg += value; }
		}
		/// <summary>Eventuale messaggio di dettagli aggiuntivo</summary>
		public string DetailsMessageExtra{ get { return detailsMsgExtra; }
		 
		// This setter also appends to the current value.
		set { detailsMsgExtra += value; }
		}
		/// <summary>Aggettivo di livello del titolo</summary>
		public string AreaFeaturesMsg{ get { return indexException.AreaFeaturesMsg; } }
		/// <summary>Aggettivo di livello dello Box</summary>
		public string CategoryFeaturesMsg{ get { return indexException.CategoryFeaturesMsg; } }
		/// <summary>Aggettivo di livello del dettagli</summary>
		public string DetailsFeaturesMsg{ get { return indexException.DetailsFeaturesMsg; } }
		#endregion
		
		/// <summary>
		/// The title, the box text, the details, the extra text and the assembly name pass through
		/// ReplaceXmlSpecialChars. IndexError is inserted as it stands. Null parts give
		/// empty elements.
		/// </summary>
		public string XmlError {
			get {
				string errors = "<Error>"
								+ "<IndexError>"+IndexError+"</IndexError>"
								+ "<MsgTitle>"+ReplaceXmlSpecialChars(AreaMessage)+"</MsgTitle>"
								+ "<MsgBox>"+ReplaceXmlSpecialChars(CategoryMessage)+"</MsgBox>"
								+ "<MsgDetails>"+ReplaceXmlSpecialChars(DetailsMessage)+"</MsgDetails>"
								+ "<MsgDetailsExtra>"+ReplaceXmlSpecialChars(DetailsMessageExtra)+"</MsgDetailsExtra>"
								+ "<Assembly>"+ReplaceXmlSpecialChars(pCallAssembly.FullName)+"</Assembly>"
								+ "</Error>";
				return errors;
			}
		}
		
		private string ReplaceXmlSpecialChars(string message)
		{
			string ret = message;
			if(message!=null)
			{
				// '&' must be replaced first. Otherwise the entities added below would be escaped
				// again, and "<" would end up as "&amp;lt;".
				ret = ret.Replace("&", "&amp;");
				ret = ret.Replace("'", "&apos;");
				ret = ret.Replace("\"", "&quot;");
				ret = ret.Replace("<", "&lt;");
				ret = ret.Replace(">", "&gt;");
			}
			return ret;
		}
		
		#region deafult <summary>Messaggio di eccezione </summary>
		/// <summary>Messaggio di eccezione </summary>
		public override string Message
		{
			get 
			{
				// Null parts render as empty, so a missing extra leaves the message ending in ".
				// ".
				return (this.IndexError + ". " + this.AreaMessage + ". " + this.CategoryMessage + ". " + this.DetailsMessage + ". " + this.DetailsMessageExtra);
			}
		}
		#endregion

		/// <summary>Messaggio di Eccezione formattato per la visualizzazione a console</summary>
		public string FormattedMessage
		{
			get
			{
				string ret = "--- ERROR : " + this.IndexError + "\n"
					+ this.AreaMessage + "\n"
					+ this.CategoryMessage + "\n"
					+ this.DetailsMessage + "\n"
					+ this.DetailsMessageExtra + "\n --- \n";
					
				// This uses the hiding StackTrace below, so any native trace that was set is
				// included.
				ret = ret + "Stack Trace : \n" + this.StackTrace;
				return ret;
			}
		}

		private string stackTrace = string.Empty;
		/// <summary>
		/// This hides Exception.StackTrace, so the combined trace appears only when the object is
		/// accessed as Base or a derived type. Each set appends the rethrow note to detailsMsg
		/// again. Setting an empty string goes back to the base trace alone.
		/// </summary>
		public new string StackTrace
		{
            get
            {
                if (stackTrace == string.Empty)
                    return base.StackTrace;
                else
                    return "\n\teccezione nativa: \n\n" + stackTrace + "\n\n\teccezione rilanciata: \n\n" + base.StackTrace;
            }
            set
            {
                detailsMsg += " (System exception rethrown) ";
                stackTrace = value;
            }
		}
		}
}

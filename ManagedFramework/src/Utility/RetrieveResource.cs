/*
 * Resolves tagged strings of the form TAG::rest into images, localized texts, configuration
 * parameters or the result of a static plugin method. Every public lookup goes through
 * _retriveObject, which splits at the first "::", parses the tag and dispatches to Translator,
 * GetParameter or GetFunction. Two flags choose between throwing and returning null on failure,
 * and whether public images and resources are tried first. The Valid variants turn a null or
 * DBNull result into the request string.
 */
using System;
using ManagedFramework.ConfigurationSystem;
using ManagedFramework.Plugin;
using Path;
using System.Reflection;
using ManagedFramework.Localization;
using System.Drawing;

namespace ManagedFramework.Utility
{
	/// <summary>
	/// Utilizzata per ottenere i riferimenti ad image, parametri o funzioni.
	/// Si utilizzano delle stringhe istanziabili anche da file di configurazione in questo modo:
	/// 
	/// "BITMAP::id" 
	/// "RESOURCE::id"
	/// "PARAMETER::Subsystem.Component.Parameter"
	/// "FUNCTION::Plugin.Class.MethodName::MethodParameter"
	/// "FUNCTION::Plugin.Class.MethodName"
	/// Se non viene individuato il TAG la funzione ritorna t.q.
	/// Se non viene individuato il TAG la funzione lancia un'eccezione t.q.
	/// 
	/// </summary>
	public class RetrieveResource
	{
		#region singleton implementation
		/// <summary>
		/// Created once by the static constructor and shared by all callers; the class keeps no
		/// other state.
		/// </summary>
		static readonly RetrieveResource instance;

		static RetrieveResource()
		{
			instance = new RetrieveResource();
		}
		public static RetrieveResource Instance
		{
			get { return instance; }
		}
		#endregion

		/// <summary>
		/// Metodo per la gestione di un unico punto di accesso per le risorse.
		/// In base al prefisso di risorsa interpellata effettua la ricerca su DB o
		/// su file di configurazione.
		/// </summary>
		/// <param name="ObjectRSC"></param>
		/// <returns></returns>
		public object RetrieveObject(string ObjectRSC)
		{
			// Throws when the tag is missing or the lookup fails.
			return _retriveObject(ObjectRSC, true, false);
		}

		public object RetrievePublicObject(string ObjectRSC)
		{
			// Throwing variant that tries public images and resources before the ordinary ones.
			return _retriveObject(ObjectRSC, true, true);
		}

		public object TryRetrieveObject(string ObjectRSC)
		{
			// Returns null instead of throwing.
			return _retriveObject(ObjectRSC, false, false);
		}

        public object TryRetrievePublicObject(string ObjectRSC)
        {
            return _retriveObject(ObjectRSC, false, true);
        }

		/// <summary>
		/// Falls back to the request string itself, e.g. an unresolvable "RESOURCE::Foo" returns
		/// "RESOURCE::Foo", so callers that cast to string get the key rather than null.
		/// </summary>
		public object ValidRetriveObject(string ObjectRSC)
		{
			object obj = _retriveObject(ObjectRSC, false, false);

            if (obj == null || obj == System.DBNull.Value)
                return ObjectRSC;
            
            return obj;
		}

        public object ValidRetrivePublicObject(string ObjectRSC)
        {
            object obj = _retriveObject(ObjectRSC, false, true);

            if (obj == null || obj == System.DBNull.Value)
                return ObjectRSC;

            return obj;
        }

		private object _retriveObject(string ObjectRSC, bool EnableException, bool isPublic)
		{
			if (string.IsNullOrEmpty(ObjectRSC))
				return null;

			// Only the first "::" separates the tag, so "FUNCTION::P.C.M::arg" keeps "P.C.M::arg"
			// for GetFunction to split again.
			int dotPosition = ObjectRSC.IndexOf("::");
			if (dotPosition == -1)
			{
				if (EnableException)
				{
					throw new Exception(ExceptionCategory.RetrieveResource, ExceptionDetail.TagNotFound, ObjectRSC);
				}
				else
				{
					return null;
				}
			}
			try
			{

				// The tag is parsed ignoring case, so "resource::x" works; a prefix that is no
				// ResourceTag name makes Enum.Parse throw, which the last catch maps to
				// TagNotFound or null.
				switch ((ResourceTag)Enum.Parse(typeof(ResourceTag), ObjectRSC.Substring(0, dotPosition), true))
				{
					case ResourceTag.BITMAP:
						// Public image first; a null public result falls back to the ordinary
						// image.
						if (isPublic)
						{
							Image imgpublic = ManagedFramework.Localization.Translator.Instance.GetPublicImage(ObjectRSC.Substring(dotPosition + 2));
							if (imgpublic != null)
								return imgpublic;
						}
						return ManagedFramework.Localization.Translator.Instance.GetImage(ObjectRSC.Substring(dotPosition + 2));
					case ResourceTag.RESOURCE:
						if (isPublic)
						{
							object respublic = ManagedFramework.Localization.Translator.Instance.GetPublicResource(ObjectRSC.Substring(dotPosition + 2));
							if (respublic != null)
								return respublic;
						}
						return ManagedFramework.Localization.Translator.Instance.GetText(ObjectRSC.Substring(dotPosition + 2));
					case ResourceTag.PARAMETER:
						return GetParameter(ObjectRSC.Substring(dotPosition + 2));
					case ResourceTag.FUNCTION:
						return GetFunction(ObjectRSC.Substring(dotPosition + 2));
					case ResourceTag.IMAGE:
						if (isPublic)
						{
							Image imgpublic = ManagedFramework.Localization.Translator.Instance.GetPublicImage(ObjectRSC.Substring(dotPosition + 2));
							if (imgpublic != null)
								return imgpublic;
						}
						return ManagedFramework.Localization.Translator.Instance.GetImage(ObjectRSC.Substring(dotPosition + 2));
					// Thrown for a tag name the switch does not handle; the first catch then
					// rethrows it or returns null.
					default:
						throw new Exception(ExceptionCategory.RetrieveResource, ExceptionDetail.ObjectNotFound, ObjectRSC);
				}
			}
			catch (Exception ex)
			{
				// Inside this namespace Exception means ManagedFramework.Exception, because the
				// enclosing namespace wins over the using System directive; this catch takes the
				// framework's own errors and the bare catch below takes all others.
				if (EnableException)
				{
					throw ex;
				}
				else
				{
					return null;
				}
			}
			catch
			{
				if (EnableException)
				{
					throw new Exception(ExceptionCategory.RetrieveResource, ExceptionDetail.TagNotFound, ObjectRSC);
				}
				return null;
			}
		}

		/// <summary>
		/// Marked obsolete with error set, so any call to these four methods fails to compile;
		/// their bodies only return null.
		/// </summary>
		[System.Obsolete("Use ManagedFramework.Localization.Translator.Instance.GetImage(string) method instead.", true)]
		public object GetImage(string ResourceID)
		{
			return null;
		}
        
        [System.Obsolete("Use ManagedFramework.Localization.Translator.Instance.GetPublicImage(string) method instead.",true)]
        public Image GetPublicImage(string ResourceID)
        {
            return null;
        }

		[System.Obsolete("Use ManagedFramework.Localization.Translator.Instance.GetResource(string) method instead.", true)]
		public object GetResource(string ResourceID)
		{
			return null;
		}

        [System.Obsolete("Use ManagedFramework.Localization.Translator.Instance.GetPublicResource(string) method instead.", true)]
        public object GetPublicResource(string ResourceID)
        {
            return null;
        }

		/// <summary>
		/// Expects Subsystem.Component.Function.Parameter. With "Sub.Comp.Func.Par" the dots are at
		/// 3, 8 and 13, giving component "Comp", function "Func" and parameter "Par"; extra dots
		/// stay in the component, e.g. "S.A.B.F.P" gives component "A.B". Fewer than three dots
		/// throws FieldNumber.
		/// </summary>
		public object GetParameter(string ParameterID)
		{
			if (ParameterID != null)
			{
				System.Collections.Generic.List<int> dotPositions = new System.Collections.Generic.List<int>();
				int pos;
				for (pos = ParameterID.IndexOf('.'); pos != -1; pos = ParameterID.IndexOf('.', pos + 1))
				{
					if (pos != -1)
					{
						dotPositions.Add(pos);
					}
				}
				if (dotPositions.Count < 3)
				{
					throw new ManagedFramework.Exception(ExceptionCategory.RetrieveResource, ExceptionDetail.FieldNumber, ParameterID);
				}
				int functionSeparator = dotPositions[dotPositions.Count - 2];
				string subsystem = ParameterID.Substring(0, dotPositions[0]);
				string component = ParameterID.Substring(dotPositions[0] + 1, functionSeparator - dotPositions[0] - 1);
				string function = ParameterID.Substring(functionSeparator + 1, dotPositions[dotPositions.Count - 1] - functionSeparator - 1);
				string parameter = ParameterID.Substring(dotPositions[dotPositions.Count - 1] + 1);
				// Only component and function select the parameter set; the last segment is the
				// key looked up in it.
				return ConfigurationManager.Instance.GetParameters(component, function)[parameter];
			}
			else
			{
				throw new ManagedFramework.Exception(ExceptionCategory.RetrieveResource, ExceptionDetail.EmptyPath);
			}
		}

		/// <summary>
		/// Splits "Plugin.Class.Method::arg": "Plug.Cls.Run::x" gives plugin "Plug", class "Cls",
		/// method "Run" and the string argument "x". The first and last dots bound the class, so
		/// "P.N.C.M" gives class "N.C"; fewer than two dots throws InvalidPath.
		/// </summary>
		public object GetFunction(string FunctionID)
		{
			string param = string.Empty;
			if (FunctionID != null)
			{
				int methodParamSeparator = FunctionID.IndexOf("::");
				if (methodParamSeparator > -1)
				{
					param = FunctionID.Substring(methodParamSeparator + 2);
					FunctionID = FunctionID.Substring(0, methodParamSeparator);
				}
				int functionSeparator = FunctionID.IndexOf('.');
				if (functionSeparator == -1)
				{
					throw new Exception(ExceptionCategory.RetrieveResource, ExceptionDetail.InvalidPath, string.Format("Path: {0}", FunctionID));
				}
				int functionSeparator1 = FunctionID.LastIndexOf('.');
				if (functionSeparator == functionSeparator1)
				{
					throw new Exception(ExceptionCategory.RetrieveResource, ExceptionDetail.InvalidPath, string.Format("Path: {0}", FunctionID));
				}
				string plugin = FunctionID.Substring(0, functionSeparator);
				string classname = FunctionID.Substring(functionSeparator + 1, functionSeparator1 - functionSeparator - 1);
				string method = FunctionID.Substring(functionSeparator1 + 1);
				try
				{
					// A registered plugin's assembly is used when present; otherwise
					// "<ApplicationFolder>\<plugin>.dll" is loaded from disk.
					Assembly assembly = null;

					// si prova a cercare nella lista dei plugin registrati
					if(ManagedFramework.Plugin.List.Instance[plugin] != null)
						assembly = ManagedFramework.Plugin.List.Instance[plugin].Assembly;
					else
						assembly = Assembly.LoadFrom(string.Format(@"{0}\{1}.dll", Path.EnvironmentInfo.Instance.ApplicationFolder, plugin));
					
					// Without an argument the method is invoked with no parameters; otherwise it
					// receives the text as a single string.
					if (string.IsNullOrEmpty(param))
					{
						return Utility.Reflection.Instance.InvokeStaticMethod(assembly, classname, method);
					}
					else
					{
						return Utility.Reflection.Instance.InvokeStaticMethod(assembly, classname, method, param, typeof(string));
					}
				}
				catch
				{
					// Any load or invoke failure is replaced by InvalidPath carrying the path
					// without its argument.
					throw new Exception(ExceptionCategory.RetrieveResource, ExceptionDetail.InvalidPath, string.Format("Path: {0}", FunctionID));
				}
			}
			else
			{
				// Reached only for a null FunctionID; an empty one goes through the dot checks
				// above instead.
				throw new Exception(ExceptionCategory.RetrieveResource, ExceptionDetail.EmptyPath, "Path: \"\"");
			}
		}
	}
}

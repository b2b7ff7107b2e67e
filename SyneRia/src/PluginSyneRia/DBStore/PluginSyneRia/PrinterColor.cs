/*
 * Pairs a stored colour-mode key with its localized display text. VAL_MONO, VAL_3COL and VAL_4COL
 * are the keys that get stored, and Default returns VAL_MONO.
 */
using SyneRia.Resource;

namespace PluginSyneRia.DBStore.PluginSyneRia
{
  class PrinterColor
  {
    internal static readonly string VAL_MONO = "val_Mono";
    internal static readonly string VAL_3COL = "val_3Col";
    internal static readonly string VAL_4COL = "val_4Col";
    
    private string   pValue;
    private string   pTranslation;
    
    public string Value {get {return pValue;} set{pValue = value;}}
    
    public string Translated {get {return pTranslation;} set{pTranslation = value;}}
    
    
    public static string Default 
    {
    	get
    	{ 
    		return VAL_MONO;
    	}
    }
    
    internal PrinterColor(string value, string translation) 
    {
      // The translation argument is a resource key, not text. ResourceManager.GetString returns
      // null when no resource has that key.
      pTranslation = Resource.ResourceManager.GetString(translation);
      pValue = value;
    }
  }
}

/*
 * Pairs one stored response-type value with its display text. SPEC, TERMINALNR and SERIALNR carry
 * the same text as the TipoRispostaType members that EvdelixCMD switches on, while Default gives
 * STANDARD, a type for which getNumber returns no number.
 */
namespace TransmissionManager.DBStore.PluginTransmissionManager
    {

    /// <summary>
    /// One selectable EVDELIX response type: a stored value paired with its display text.
    /// </summary>
    class ConfigEvdelixResponse
    {
    internal static readonly string STANDARD = "val_standard";
    internal static readonly string SPEC = "val_Spec";
    internal static readonly string TERMINALNR = "val_NumeroTerminale";
    internal static readonly string SERIALNR = "val_NumeroMatricola";

    private string pValue;
    private string pTranslation;

    public string Value
        {
        get { return pValue; }
        set { pValue = value; }
        }

    public string Translated
        {
        get { return pTranslation; }
        set { pTranslation = value; }
        }

    public static string Default
        {
        get { return STANDARD; }
        }

    internal ConfigEvdelixResponse(string value, string translation)
        {
        pTranslation = translation;
        pValue = value;
        }
    }
    }

namespace TransmissionManager.Localization {
    /// <summary>
    ///  Chiave tipizzata per la ricerca di stringhe  localizzate.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX, quindi eseguire di nuovo ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal class Resource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource() {
        }
        
        /// <summary>
        ///  Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TransmissionManager.Localization.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///  Esegue l'override della proprietà CurrentCulture del thread corrente per tutte le ricerche di risorse eseguite utilizzando
        ///  questa classe di risorse fortemente tipizzata.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a AckNak.
        /// </summary>
        internal static string AckNak {
            get {
                return ResourceManager.GetString("AckNak", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a A Richiesta.
        /// </summary>
        internal static string ARichiesta {
            get {
                return ResourceManager.GetString("ARichiesta", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Ciclico.
        /// </summary>
        internal static string Ciclico {
            get {
                return ResourceManager.GetString("Ciclico", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Comandi remoti.
        /// </summary>
        internal static string ComandiRemoti {
            get {
                return ResourceManager.GetString("ComandiRemoti", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Il nome Servizio di trasmissione non può essere uguale a Trasmissione.
        /// </summary>
        internal static string err_instance_name {
            get {
                return ResourceManager.GetString("err_instance_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Errore lettura Seriale {0}.
        /// </summary>
        internal static string err_SerialRead {
            get {
                return ResourceManager.GetString("err_SerialRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Errore trasmissione Seriale {0}.
        /// </summary>
        internal static string err_SerialTransmission {
            get {
                return ResourceManager.GetString("err_SerialTransmission", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Errore scrittura Seriale {0}.
        /// </summary>
        internal static string err_SerialWrite {
            get {
                return ResourceManager.GetString("err_SerialWrite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Inserimento istanza.
        /// </summary>
        internal static string insert_instance {
            get {
                return ResourceManager.GetString("insert_instance", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Codice EVDELIX.
        /// </summary>
        internal static string lblCodiceEvdelix {
            get {
                return ResourceManager.GetString("lblCodiceEvdelix", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Trasmissione dati.
        /// </summary>
        internal static string lblDataTransmission {
            get {
                return ResourceManager.GetString("lblDataTransmission", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Escludi AckNak.
        /// </summary>
        internal static string lblExcludeACKNACK {
            get {
                return ResourceManager.GetString("lblExcludeACKNACK", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Memorizza tara.
        /// </summary>
        internal static string lblMemoriseTare {
            get {
                return ResourceManager.GetString("lblMemoriseTare", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Bilancia A.
        /// </summary>
        internal static string lblScaleA {
            get {
                return ResourceManager.GetString("lblScaleA", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Bilancia B.
        /// </summary>
        internal static string lblScaleB {
            get {
                return ResourceManager.GetString("lblScaleB", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Bilancia C.
        /// </summary>
        internal static string lblScaleC {
            get {
                return ResourceManager.GetString("lblScaleC", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Bilancia D.
        /// </summary>
        internal static string lblScaleD {
            get {
                return ResourceManager.GetString("lblScaleD", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Testo peso lordo.
        /// </summary>
        internal static string lblTaraText {
            get {
                return ResourceManager.GetString("lblTaraText", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Trasmissione.
        /// </summary>
        internal static string lblTransmission {
            get {
                return ResourceManager.GetString("lblTransmission", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Richiesta di pesatura.
        /// </summary>
        internal static string lblWeighingRequest {
            get {
                return ResourceManager.GetString("lblWeighingRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Testo peso netto.
        /// </summary>
        internal static string lblWeightText {
            get {
                return ResourceManager.GetString("lblWeightText", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Dispositivo occupato da trasmissione di rete.
        /// </summary>
        internal static string msg_DispositivoOccupatoDaTrasmissione {
            get {
                return ResourceManager.GetString("msg_DispositivoOccupatoDaTrasmissione", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Posta occupata da trasmissione di rete.
        /// </summary>
        internal static string msg_PortaOccupataDaTrasmissione {
            get {
                return ResourceManager.GetString("msg_PortaOccupataDaTrasmissione", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Valore non valido.
        /// </summary>
        internal static string msg_ValoreNonValido {
            get {
                return ResourceManager.GetString("msg_ValoreNonValido", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Nuovo.
        /// </summary>
        internal static string pBtnAdd {
            get {
                return ResourceManager.GetString("pBtnAdd", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Annulla.
        /// </summary>
        internal static string pBtnCancel {
            get {
                return ResourceManager.GetString("pBtnCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Com.
        /// </summary>
        internal static string pBtnCom {
            get {
                return ResourceManager.GetString("pBtnCom", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Elimina.
        /// </summary>
        internal static string pBtnDel {
            get {
                return ResourceManager.GetString("pBtnDel", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Salva.
        /// </summary>
        internal static string pBtnSave {
            get {
                return ResourceManager.GetString("pBtnSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Checksum.
        /// </summary>
        internal static string pLblChecksum {
            get {
                return ResourceManager.GetString("pLblChecksum", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Dispositivo.
        /// </summary>
        internal static string pLblDevName {
            get {
                return ResourceManager.GetString("pLblDevName", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a N°: .
        /// </summary>
        internal static string pLblNr {
            get {
                return ResourceManager.GetString("pLblNr", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Porta: .
        /// </summary>
        internal static string pLblPort {
            get {
                return ResourceManager.GetString("pLblPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Progressivo.
        /// </summary>
        internal static string pLblProgressiveBrametro {
            get {
                return ResourceManager.GetString("pLblProgressiveBrametro", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Protocollo.
        /// </summary>
        internal static string pLblProtocol {
            get {
                return ResourceManager.GetString("pLblProtocol", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Risposta.
        /// </summary>
        internal static string pLblResponse {
            get {
                return ResourceManager.GetString("pLblResponse", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Bilancia.
        /// </summary>
        internal static string pLblScale {
            get {
                return ResourceManager.GetString("pLblScale", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Separatore.
        /// </summary>
        internal static string pLblSeparator {
            get {
                return ResourceManager.GetString("pLblSeparator", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Attesa.
        /// </summary>
        internal static string pLblSleep {
            get {
                return ResourceManager.GetString("pLblSleep", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Servizio.
        /// </summary>
        internal static string pLblStringName {
            get {
                return ResourceManager.GetString("pLblStringName", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a CONFIGURAZIONE INPUT EVDELIX.
        /// </summary>
        internal static string pLblTitleCfgEvdelixForm {
            get {
                return ResourceManager.GetString("pLblTitleCfgEvdelixForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a LISTA TRASMISSIONI FIELDBUS.
        /// </summary>
        internal static string pLblTitleFieldbuisList {
            get {
                return ResourceManager.GetString("pLblTitleFieldbuisList", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a CONFIGURAZIONE TRASMISSIONE FIELDBUS.
        /// </summary>
        internal static string pLblTitleFieldbusForm {
            get {
                return ResourceManager.GetString("pLblTitleFieldbusForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a CONFIGURAZIONE TRASMISSIONE IP.
        /// </summary>
        internal static string pLblTitleNetworkForm {
            get {
                return ResourceManager.GetString("pLblTitleNetworkForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a LISTA TRASMISSIONI IP.
        /// </summary>
        internal static string pLblTitleNetworkList {
            get {
                return ResourceManager.GetString("pLblTitleNetworkList", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a CONFIGURAZIONE TRASMISSIONE SERIALE.
        /// </summary>
        internal static string pLblTitleSerialForm {
            get {
                return ResourceManager.GetString("pLblTitleSerialForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a LISTA TRASMISSIONI SERIALI.
        /// </summary>
        internal static string pLblTitleSerialList {
            get {
                return ResourceManager.GetString("pLblTitleSerialList", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a CONFIGURAZIONE NUMERI DI TERMINALE.
        /// </summary>
        internal static string pLblTitleTerminalNumberForm {
            get {
                return ResourceManager.GetString("pLblTitleTerminalNumberForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a CONFIGURAZIONE TRASMISSIONE.
        /// </summary>
        internal static string pLblTitleTransmissionForm {
            get {
                return ResourceManager.GetString("pLblTitleTransmissionForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Selezionare una bilancia!.
        /// </summary>
        internal static string SelectedScale {
            get {
                return ResourceManager.GetString("SelectedScale", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a [####.##### kg].
        /// </summary>
        internal static string txtWeightValue {
            get {
                return ResourceManager.GetString("txtWeightValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a N° Terminale.
        /// </summary>
        internal static string uiButtonDeviceNumber {
            get {
                return ResourceManager.GetString("uiButtonDeviceNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Fieldbus.
        /// </summary>
        internal static string uiButtonFieldbus {
            get {
                return ResourceManager.GetString("uiButtonFieldbus", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a EVDELIX.
        /// </summary>
        internal static string uiButtonEvdelix {
            get {
                return ResourceManager.GetString("uiButtonEvdelix", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Rete.
        /// </summary>
        internal static string uiButtonNetwork {
            get {
                return ResourceManager.GetString("uiButtonNetwork", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Seriale.
        /// </summary>
        internal static string uiButtonSerial {
            get {
                return ResourceManager.GetString("uiButtonSerial", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Test.
        /// </summary>
        internal static string uiButtonTest {
            get {
                return ResourceManager.GetString("uiButtonTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Attesa PS.
        /// </summary>
        internal static string uiLabelAttesaPS {
            get {
                return ResourceManager.GetString("uiLabelAttesaPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Ingresso Norsk.
        /// </summary>
        internal static string uiLabelInputNorsk {
            get {
                return ResourceManager.GetString("uiLabelInputNorsk", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Sospendi trasmissione da Ingresso.
        /// </summary>
        internal static string uiLabelSuspendTxByIO {
            get {
                return ResourceManager.GetString("uiLabelSuspendTxByIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Periodo di trasmissione.
        /// </summary>
        internal static string uiLabelTempoAttesa {
            get {
                return ResourceManager.GetString("uiLabelTempoAttesa", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Risposta XI10.
        /// </summary>
        internal static string uiLabelXI10resp {
            get {
                return ResourceManager.GetString("uiLabelXI10resp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Virgola.
        /// </summary>
        internal static string val_Comma {
            get {
                return ResourceManager.GetString("val_Comma", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Fine operazione.
        /// </summary>
        internal static string val_EndOperation {
            get {
                return ResourceManager.GetString("val_EndOperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Chiave.
        /// </summary>
        internal static string val_Key {
            get {
                return ResourceManager.GetString("val_Key", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Numero di matricola.
        /// </summary>
        internal static string val_NumeroMatricola {
            get {
                return ResourceManager.GetString("val_NumeroMatricola", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Numero di terminale.
        /// </summary>
        internal static string val_NumeroTerminale {
            get {
                return ResourceManager.GetString("val_NumeroTerminale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cerca una stringa localizzata simile a Punto.
        /// </summary>
        internal static string val_Point {
            get {
                return ResourceManager.GetString("val_Point", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Seriale.
        /// </summary>
        internal static string val_Serial {
            get {
                return ResourceManager.GetString("val_Serial", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Speciale.
        /// </summary>
        internal static string val_Spec {
            get {
                return ResourceManager.GetString("val_Spec", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Standard.
        /// </summary>
        internal static string val_Standard {
            get {
                return ResourceManager.GetString("val_Standard", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Componenti.
        /// </summary>
        internal static string val_XI10_Components {
            get {
                return ResourceManager.GetString("val_XI10_Components", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Cerca una stringa localizzata simile a Somma.
        /// </summary>
        internal static string val_XI10_SumScale {
            get {
                return ResourceManager.GetString("val_XI10_SumScale", resourceCulture);
            }
        }
    }
}

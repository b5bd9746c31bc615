/*
 * Holds the input of an event request on an invoice key as stored values behind pass-through
 * properties, with no logic beyond two construction defaults: CancelaOnline is assigned in the
 * constructor when setDefaults is true, and ExtensaoDanfe starts at 1 from its field initializer.
 * Each property is set up for two serializers at once. DataMember names fix the data-contract wire
 * names, while XmlAttribute or XmlElement marks decide the XmlSerializer shape using the property
 * names themselves. The DataAnnotations marks (Key, Editable, Display and a DanfeExtension check)
 * only describe the fields to code that validates or displays them; nothing here runs those
 * checks.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.MIDe.Client.Core.Common.Helpers.Validators;
using Beltaro.MID6600.BO.DadosPdvDS;

namespace Beltaro.MIDe.Client.Core.Model
{
    /// <summary>
    /// Request carrying an event on an electronic invoice, serialized both as a data contract and
    /// as XML attributes and elements. IsReference = false means an object reachable twice in the graph is
    /// written out twice, not linked by id, and a cycle cannot be serialized. Because every member
    /// sets EmitDefaultValue = true, nulls, zeros and false are still written, so the receiver sees
    /// every field even when the caller never set it.
    /// </summary>
    [Serializable, DataContract(IsReference = false, Name = "DadosEvento")]
    public class DadosEvento
    {
        /// <summary>
        /// Backing fields. Because the class is [Serializable], a formatter that works on fields
        /// sees these private names, so renaming one changes that format even though the DataMember
        /// names stay the same.
        /// </summary>
        private string _chNFe;
        private string _dhEvento;
        private string _xJust;
        private int _tpEvento;
        private string _xCorrecao;
        private string _CNPJDest;
        private string _versao;
        private byte _tpAmb;
        /// <summary>
        /// Nullable flags keep null as a third state distinct from false; on the data-contract path
        /// a null is still written, as a nil element, rather than dropped.
        /// </summary>
        private bool? _Gravar_Inutilizacao;
        private string _Dados_Computador_Origem;
        private short? _numeroCaixa;
        private string _Protocolo;
        private bool? _GeraDanfe;
        private bool? _DevolveXml;
        private bool? _GeraDanfeHTML;
        private bool? _SomenteOnline;
        private string _codigoTesteFimAFim;
        private bool? _permiteInutilizarContingencia;
        private bool? _Cancelamento_Extemporaneo;
        private bool? _Controle_Retorno_PDV;
        private bool _Cancelamento_entre_Servidores;
        private bool _IndicaPDE;
        private string _Thread;
        private bool? _Executa_Consulta_Chave_Manif;
        private string _LxOrigem;
        private string _chNFeRef;
        private bool _CancelaOnline;
        private byte? _tpAutorizacao;
        private AutXML _autXML;
        private int _tpAutor;
        private bool? _GeraDanfe56mm;

        /// <summary>
        /// Delegates with true, so new DadosEvento() and new DadosEvento(true) end in the same
        /// state; XmlSerializer needs this public parameterless constructor to create instances
        /// when reading.
        /// </summary>
        public DadosEvento() : this(true)
        {

        }

        /// <summary>
        /// Passing false skips the assignment below, leaving CancelaOnline at the bool default of
        /// false; ExtensaoDanfe is still 1 because field initializers run before any constructor
        /// body.
        /// </summary>
        public DadosEvento(bool setDefaults)
        {
            if(setDefaults)
            {
                CancelaOnline = false;
            }
        }

        /// <summary>
        /// Key marks this as the identifying member for DataAnnotations consumers. As an
        /// XmlAttribute, a null value is left out of XmlSerializer output, while the data-contract
        /// path still writes it.
        /// </summary>
        [DataMember(Name = "chNFe", EmitDefaultValue = true)]
        [XmlAttribute, Key, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "chNFe", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public string chNFe
        {
            get { return _chNFe; }
            set { _chNFe = value; }
        }

        /// <summary>
        /// A string, not a DateTime, so no parsing or format check happens here; the text is
        /// serialized exactly as given.
        /// </summary>
        [DataMember(Name = "dhEvento", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "dhEvento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public string dhEvento
        {
            get { return _dhEvento; }
            set { _dhEvento = value; }
        }

        [DataMember(Name = "xJust", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "xJust", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public string xJust
        {
            get { return _xJust; }
            set { _xJust = value; }
        }

        /// <summary>
        /// A plain int with no range check in the setter; left unset it is 0, and that 0 is
        /// serialized like any other value.
        /// </summary>
        [DataMember(Name = "tpEvento", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "tpEvento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public int tpEvento
        {
            get { return _tpEvento; }
            set { _tpEvento = value; }
        }

        [DataMember(Name = "xCorrecao", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "xCorrecao", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public string xCorrecao
        {
            get { return _xCorrecao; }
            set { _xCorrecao = value; }
        }

        /// <summary>
        /// With no DataMember Order set, the data-contract serializer writes members alphabetically
        /// by name in ordinal order, so uppercase names such as CNPJDest come before lowercase ones
        /// such as chNFe, whatever the declaration order.
        /// </summary>
        [DataMember(Name = "CNPJDest", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public string CNPJDest
        {
            get { return _CNPJDest; }
            set { _CNPJDest = value; }
        }

        [DataMember(Name = "versao", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public string versao
        {
            get { return _versao; }
            set { _versao = value; }
        }

        /// <summary>
        /// Stored as a byte, so only 0 to 255 fit; an int converted with an explicit cast in
        /// unchecked context wraps, so 300 becomes 44.
        /// </summary>
        [DataMember(Name = "tpAmb", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public byte tpAmb
        {
            get { return _tpAmb; }
            set { _tpAmb = value; }
        }

        [DataMember(Name = "Gravar_Inutilizacao", EmitDefaultValue = true)]
        [XmlElement, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public bool? Gravar_Inutilizacao
        {
            get { return _Gravar_Inutilizacao; }
            set { _Gravar_Inutilizacao = value; }
        }

        [DataMember(Name = "Dados_Computador_Origem", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public string Dados_Computador_Origem
        {
            get { return _Dados_Computador_Origem; }
            set { _Dados_Computador_Origem = value; }
        }

        /// <summary>
        /// A short? holds -32768 to 32767 or null, and is written as an XML element rather than an
        /// attribute.
        /// </summary>
        [DataMember(Name = "numeroCaixa", EmitDefaultValue = true)]
        [XmlElement, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public short? numeroCaixa
        {
            get { return _numeroCaixa; }
            set { _numeroCaixa = value; }
        }

        [DataMember(Name = "Protocolo", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public string Protocolo
        {
            get { return _Protocolo; }
            set { _Protocolo = value; }
        }

        /// <summary>
        /// GeraDanfe, GeraDanfeHTML and GeraDanfe56mm are independent flags; nothing in this class
        /// keeps more than one of them from being true at once.
        /// </summary>
        [DataMember(Name = "GeraDanfe", EmitDefaultValue = true)]
        [XmlElement, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public bool? GeraDanfe
        {
            get { return _GeraDanfe; }
            set { _GeraDanfe = value; }
        }

        [DataMember(Name = "DevolveXml", EmitDefaultValue = true)]
        [XmlElement, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public bool? DevolveXml
        {
            get { return _DevolveXml; }
            set { _DevolveXml = value; }
        }

        [DataMember(Name = "GeraDanfeHTML", EmitDefaultValue = true)]
        [XmlElement, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public bool? GeraDanfeHTML
        {
            get { return _GeraDanfeHTML; }
            set { _GeraDanfeHTML = value; }
        }

        [DataMember(Name = "SomenteOnline", EmitDefaultValue = true)]
        [XmlElement, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public bool? SomenteOnline
        {
            get { return _SomenteOnline; }
            set { _SomenteOnline = value; }
        }

        [DataMember(Name = "codigoTesteFimAFim", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public string codigoTesteFimAFim
        {
            get { return _codigoTesteFimAFim; }
            set { _codigoTesteFimAFim = value; }
        }

        [DataMember(Name = "permiteInutilizarContingencia", EmitDefaultValue = true)]
        [XmlElement, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public bool? permiteInutilizarContingencia
        {
            get { return _permiteInutilizarContingencia; }
            set { _permiteInutilizarContingencia = value; }
        }

        [DataMember(Name = "Cancelamento_Extemporaneo", EmitDefaultValue = true)]
        [XmlElement, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public bool? Cancelamento_Extemporaneo
        {
            get { return _Cancelamento_Extemporaneo; }
            set { _Cancelamento_Extemporaneo = value; }
        }

        [DataMember(Name = "Controle_Retorno_PDV", EmitDefaultValue = true)]
        [XmlElement, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public bool? Controle_Retorno_PDV
        {
            get { return _Controle_Retorno_PDV; }
            set { _Controle_Retorno_PDV = value; }
        }

        /// <summary>
        /// Unlike most flags here, this one, like IndicaPDE and CancelaOnline, is a plain bool with
        /// no unset state, so it is always serialized, as false when never assigned.
        /// </summary>
        [DataMember(Name = "Cancelamento_entre_Servidores", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public bool Cancelamento_entre_Servidores
        {
            get { return _Cancelamento_entre_Servidores; }
            set { _Cancelamento_entre_Servidores = value; }
        }

        [DataMember(Name = "IndicaPDE", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public bool IndicaPDE
        {
            get { return _IndicaPDE; }
            set { _IndicaPDE = value; }
        }

        [DataMember(Name = "Thread", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public string Thread
        {
            get { return _Thread; }
            set { _Thread = value; }
        }

        [DataMember(Name = "Executa_Consulta_Chave_Manif", EmitDefaultValue = true)]
        [XmlElement, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public bool? Executa_Consulta_Chave_Manif
        {
            get { return _Executa_Consulta_Chave_Manif; }
            set { _Executa_Consulta_Chave_Manif = value; }
        }

        [DataMember(Name = "LxOrigem", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public string LxOrigem
        {
            get { return _LxOrigem; }
            set { _LxOrigem = value; }
        }


        [DataMember(Name = "chNFeRef", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public string chNFeRef
        {
            get { return _chNFeRef; }
            set { _chNFeRef = value; }
        }

        [DataMember(Name = "CancelaOnline", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public bool CancelaOnline
        {
            get { return _CancelaOnline; }
            set { _CancelaOnline = value; }
        }

        /// <summary>
        /// A byte? allows null or 0 to 255, and is written as an XML element; contrast tpAutor, a
        /// plain int that is never null.
        /// </summary>
        [DataMember(Name = "tpAutorizacao", EmitDefaultValue = true)]
        [XmlElement, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public byte? tpAutorizacao
        {
            get { return _tpAutorizacao; }
            set { _tpAutorizacao = value; }
        }

        /// <summary>
        /// A complex object, written as an XML element rather than an attribute. Setting it only
        /// stores the reference; it is not copied on assignment.
        /// </summary>
        [DataMember(Name = "autXML", EmitDefaultValue = true)]
        [XmlElement, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public AutXML autXML
        {
            get { return _autXML; }
            set { _autXML = value; }
        }

        /// <summary>
        /// A plain int with no range check; unset it serializes as 0.
        /// </summary>
        [DataMember(Name = "tpAutor", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public int tpAutor
        {
            get { return _tpAutor; }
            set { _tpAutor = value; }
        }

        [DataMember(Name = "GeraDanfe56mm", EmitDefaultValue = true)]
        [XmlElement, Editable(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public bool? GeraDanfe56mm
        {
            get { return _GeraDanfe56mm; }
            set { _GeraDanfe56mm = value; }
        }

        /// <summary>
        /// The initializer gives 1 to every instance built through either constructor.
        /// DataContractSerializer creates instances without running constructors or initializers,
        /// so on that path the value comes only from the incoming data, and it is 0 if the member
        /// is absent.
        /// </summary>
        private int _ExtensaoDanfe = 1;
        /// <summary> 
        /// ExtensaoDanfe 
        /// </summary> 
        [DataMember(Name = "ExtensaoDanfe", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true)]
        [DanfeExtension(ErrorMessage = "Valor inválido")]
        public int ExtensaoDanfe
        {
            get { return _ExtensaoDanfe; }
            // The setter stores any int. The DanfeExtension rule is checked only when a
            // DataAnnotations validator is run over the object, and a failure then reports the
            // message set in that attribute.
            set { _ExtensaoDanfe = value; }
        }
    }
}

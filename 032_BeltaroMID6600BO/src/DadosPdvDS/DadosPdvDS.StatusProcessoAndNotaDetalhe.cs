/*
 * Plain data contracts for status, closing, process, endpoint and note-detail exchanges, each a
 * set of properties whose setters store the value without checks. The seven classes never
 * reference one another, share no state and need no call order, so each can be filled and sent on
 * its own. Every type can leave the process through three serializers: the binary path through
 * [Serializable], which stores the private fields; DataContractSerializer through the DataMember
 * properties; and XmlSerializer, mostly as attributes. Nullable numbers use elements instead, and
 * the one enumerable property is kept out of XML. Dates appear both as DateTime and as free-form
 * strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Http;
using System.Net.Http;
using Beltaro.Tools;


namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// When a type carries both [Serializable] and [DataContract], DataContractSerializer follows
    /// the data contract, so only DataMember properties travel that way. Binary formatters instead
    /// walk the private fields by name. IsReference = false writes every object by value with no
    /// reference ids, so a shared instance is duplicated and a cyclic graph cannot be written. The
    /// contract namespace is not set, so it derives from the CLR namespace, and moving the class
    /// changes the wire contract.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference = false, Name = "StatusSAT")]
    public class StatusSAT
    {
        /// <summary>
        /// Int64 backing field. Binary serialization records it under this field name, so renaming
        /// it breaks payloads written before the rename.
        /// </summary>
        private Int64 _Ultimo_CFe;
        /// <summary>
        /// DataMember pins the contract name to "Ultimo_CFe" even if the property is renamed.
        /// [XmlAttribute()] has no name, so the XML attribute follows the property name and changes
        /// with a rename.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(Name = "Ultimo_CFe", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public Int64 Ultimo_CFe
        {
            get { return this._Ultimo_CFe; }
            set
            {
                // No range check: zero, negative values and Int64.MaxValue are all stored. Because
                // EmitDefaultValue is true, an unset value still goes out as 0.
                this._Ultimo_CFe = value;
            }
        }

        /// <summary>
        /// A null string is written as a nil member by DataContractSerializer, since
        /// EmitDefaultValue is true. XmlSerializer simply leaves a null attribute out, so the two
        /// formats mark absence differently.
        /// </summary>
        private String _Mensagem_Retorno;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(Name = "Mensagem_Retorno", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public String Mensagem_Retorno
        {
            get { return this._Mensagem_Retorno; }
            set
            {
                this._Mensagem_Retorno = value;
            }
        }

        /// <summary>
        /// Kept as text, so whatever the caller sets, including leading zeros or spaces, is sent
        /// unchanged.
        /// </summary>
        private String _Serie_SAT;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(Name = "Serie_SAT", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public String Serie_SAT
        {
            get { return this._Serie_SAT; }
            set
            {
                this._Serie_SAT = value;
            }
        }

        /// <summary>
        /// No length, digit or mask check happens here. Any formatting or validation of this value
        /// has to be done before it is assigned.
        /// </summary>
        private String _CNPJ_Emissor;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [XmlAttribute()]
        [DataMember(Name = "CNPJ_Emissor", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public String CNPJ_Emissor
        {
            get { return this._CNPJ_Emissor; }
            set
            {
                this._CNPJ_Emissor = value;
            }
        }
    }

    //-------------------------------------------------------------- 
    /// <summary>
    /// Representa a Classe DadosConsultaFechamento
    /// </summary> 
    [Serializable()]
    [DataContractAttribute(IsReference = false, Name = "DadosConsultaFechamento")]
    public class DadosConsultaFechamento
    {
        /// <summary>
        /// Query fields and result fields share this one contract with no direction marker. A
        /// caller can fill CNPJ, the dates and the number range, and the counters and Mensagem come
        /// back in the same shape.
        /// </summary>
        private string _CNPJ;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(Name = "CNPJ", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public string CNPJ
        {
            get { return this._CNPJ; }
            set
            {
                this._CNPJ = value;
            }
        }

        /// <summary>
        /// Dates in this class are strings, not DateTime, so no parsing or format check takes
        /// place. NotaDetalhePesquisa carries the same names as DateTime, so copying between the
        /// two classes needs an explicit conversion and format.
        /// </summary>
        private string _DataInicial;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(Name = "DataInicial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public string DataInicial
        {
            get { return this._DataInicial; }
            set
            {
                this._DataInicial = value;
            }
        }

        /// <summary>
        /// Nothing ties DataFinal to DataInicial, so an inverted or empty range is stored as given.
        /// </summary>
        private string _DataFinal;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(Name = "DataFinal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public string DataFinal
        {
            get { return this._DataFinal; }
            set
            {
                this._DataFinal = value;
            }
        }

        /// <summary>
        /// A non-nullable int, so an unset start is 0 and is emitted as 0. For example, a request
        /// that sets only nFinal = 50 arrives with nInicial = 0, which cannot be told apart from an
        /// explicit 0. NotaDetalhePesquisa uses int? for the same purpose.
        /// </summary>
        private int _nInicial;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(Name = "nInicial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public int nInicial
        {
            get { return this._nInicial; }
            set
            {
                this._nInicial = value;
            }
        }

        /// <summary>
        /// No check that nFinal is at least nInicial. The pair nInicial = 10 and nFinal = 5 is
        /// stored as is.
        /// </summary>
        private int _nFinal;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(Name = "nFinal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public int nFinal
        {
            get { return this._nFinal; }
            set
            {
                this._nFinal = value;
            }
        }

        /// <summary>
        /// A plain int counter with no lower bound. Negative values are accepted, and an unset
        /// count reads as 0.
        /// </summary>
        private int _Autorizadas;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [XmlAttribute()]
        [DataMember(Name = "Autorizadas", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public int Autorizadas
        {
            get { return this._Autorizadas; }
            set
            {
                this._Autorizadas = value;
            }
        }

        /// <summary>
        /// Stored on its own and never derived from Autorizadas or any other member.
        /// </summary>
        private int _Canceladas;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [XmlAttribute()]
        [DataMember(Name = "Canceladas", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public int Canceladas
        {
            get { return this._Canceladas; }
            set
            {
                this._Canceladas = value;
            }
        }

        /// <summary>
        /// Stored as a string, so "1" and "001" remain different values here.
        /// </summary>
        private string _Serie;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [XmlAttribute()]
        [DataMember(Name = "Serie", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public string Serie
        {
            get { return this._Serie; }
            set
            {
                this._Serie = value;
            }
        }

        /// <summary>
        /// A null message is omitted from XML but written as nil in the data contract.
        /// </summary>
        private string _Mensagem;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [XmlAttribute()]
        [DataMember(Name = "Mensagem", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public string Mensagem
        {
            get { return this._Mensagem; }
            set
            {
                this._Mensagem = value;
            }
        }
    }

    //-------------------------------------------------------------- 
    /// <summary>
    /// Representa a Classe ProcessoEstado
    /// </summary> 
    [Serializable()]
    [DataContractAttribute(IsReference = false, Name = "ProcessoEstado")]
    public class ProcessoEstado
    {

        /// <summary>
        /// The three ids in this class are ints defaulting to 0, and 0 is emitted. Unless the
        /// receiver treats 0 as a real id, an unset id looks the same as a real one.
        /// </summary>
        private int _IdUf;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [XmlAttribute()]
        [DataMember(Name = "IdUf", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public int IdUf
        {
            get { return this._IdUf; }
            set
            {
                this._IdUf = value;
            }
        }

        /// <summary>
        /// Nothing keeps this id consistent with IdUf or IdProcesso; each is set independently.
        /// </summary>
        private int _IdProcessoEstado;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(Name = "IdProcessoEstado", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public int IdProcessoEstado
        {
            get { return this._IdProcessoEstado; }
            set
            {
                this._IdProcessoEstado = value;
            }
        }

        /// <summary>
        /// Stored without any lookup or validation against other data.
        /// </summary>
        private int _IdProcesso;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(Name = "IdProcesso", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public int IdProcesso
        {
            get { return this._IdProcesso; }
            set
            {
                this._IdProcesso = value;
            }
        }

        /// <summary>
        /// Free text with no link to IdUf. A mismatch between SiglaUf and IdUf is not detected
        /// here.
        /// </summary>
        private String _SiglaUf;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(Name = "SiglaUf", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public String SiglaUf
        {
            get { return this._SiglaUf; }
            set
            {
                this._SiglaUf = value;
            }
        }

    }

    //-------------------------------------------------------------- 
    /// <summary>
    /// Representa a Classe DadosProcesso
    /// </summary> 
    [Serializable()]
    [DataContractAttribute(IsReference = false, Name = "DadosProcesso")]
    public class DadosProcesso
    {

        /// <summary>
        /// Defaults to 0 when unset and is emitted as 0.
        /// </summary>
        private int _IdProduto;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(Name = "IdProduto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public int IdProduto
        {
            get { return this._IdProduto; }
            set
            {
                this._IdProduto = value;
            }
        }

        /// <summary>
        /// XmlSerializer cannot handle an interface-typed member such as IEnumerable&lt;int&gt;, so
        /// [XmlIgnore] keeps it out of XML. The states therefore travel only through the data
        /// contract and binary paths, and the XML form of this class carries just IdProduto and
        /// Processamento_Estado.
        /// </summary>
        private IEnumerable<int> _Estados;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(Name = "Estados", EmitDefaultValue = true)]
        [XmlIgnore()]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public IEnumerable<int> Estados
        {
            // Returns the stored reference itself. Null is possible, and readers must check for it
            // before enumerating.
            get { return this._Estados; }
            set
            {
                // Stores the reference without copying. If a list is assigned, later changes to
                // that list show through here. If a deferred LINQ query is assigned, it runs again
                // on every enumeration, including during serialization.
                this._Estados = value;
            }
        }

        /// <summary>
        /// A bool defaulting to false, and false is still emitted, so the receiver always sees an
        /// explicit value.
        /// </summary>
        private bool _Processamento_Estado;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(Name = "Processamento_Estado", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public bool Processamento_Estado
        {
            get { return this._Processamento_Estado; }
            set
            {
                this._Processamento_Estado = value;
            }
        }

    }

    //-------------------------------------------------------------- 
    /// <summary>
    /// Representa a Classe Emissor_URL
    /// </summary> 
    [Serializable()]
    [DataContractAttribute(IsReference = false, Name = "Emissor_URL")]
    public class Emissor_URL
    {

        /// <summary>
        /// Emissor_URL does not carry BeltaroPublicationField, unlike the earlier contracts.
        /// Whatever reads that attribute will not see these members.
        /// </summary>
        private string _URL;
        /// <summary>
        /// Written as an XML attribute, so a null URL is left out of XML entirely. The data
        /// contract writes it as nil.
        /// </summary>
        [XmlAttribute()]
        [DataMember(Name = "URL", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public string URL
        {
            get { return this._URL; }
            set
            {
                this._URL = value;
            }
        }
        /// <summary>
        /// XmlSerializer cannot write a Nullable&lt;int&gt; as an attribute, so Ordem is an
        /// element. IsNullable = true makes a null Ordem appear as an element with xsi:nil="true"
        /// instead of disappearing. An Ordem of 0 is written as 0, so "no order" and "order zero"
        /// stay distinct.
        /// </summary>
        private int? _Ordem;
        [DataMember(Name = "Ordem", EmitDefaultValue = true)]
        [XmlElement(IsNullable = true)]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public int? Ordem
        {
            get { return this._Ordem; }

            // Accepts any int or null with no range check, so duplicate or negative orders between
            // several Emissor_URL objects are not detected here.
            set { this._Ordem = value; }
        }

        /// <summary>
        /// A raw int code with no enum or allowed set enforced; any int is stored.
        /// </summary>
        private int _Indica_PDE;
        [XmlAttribute()]
        [DataMember(Name = "Indica_PDE", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public int Indica_PDE
        {
            get { return this._Indica_PDE; }
            set
            {
                this._Indica_PDE = value;
            }
        }
        /// <summary>
        /// Another unchecked int code. An unset value is 0 and is emitted as 0.
        /// </summary>
        private int _TipoServidor;
        [XmlAttribute()]
        [DataMember(Name = "TipoServidor", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public int TipoServidor
        {
            get { return this._TipoServidor; }
            set
            {
                this._TipoServidor = value;
            }
        }

        /// <summary>
        /// Stored as given. This class holds no rule linking TipoProcessamento to TipoServidor or
        /// Indica_PDE.
        /// </summary>
        private int _TipoProcessamento;
        [XmlAttribute()]
        [DataMember(Name = "TipoProcessamento", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public int TipoProcessamento
        {
            get { return this._TipoProcessamento; }
            set
            {
                this._TipoProcessamento = value;
            }
        }
    }

    //-------------------------------------------------------------- 
    /// <summary>
    /// Representa a Classe NotaDetalheRetorno
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference = false, Name = "NotaDetalheRetorno")]
    public class NotaDetalheRetorno
    {

        /// <summary>
        /// Like Emissor_URL, this class and NotaDetalhePesquisa put no BeltaroPublicationField on
        /// their members, so only the serialization and display attributes apply.
        /// </summary>
        private string _Chave;
        [DataMember(Name = "Chave", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public string Chave
        {
            get { return this._Chave; }
            set
            {
                this._Chave = value;
            }
        }

        /// <summary>
        /// The bool defaults to false and is always emitted, so a missing value reads as false on
        /// the receiving side.
        /// </summary>
        private bool _Contingencia;
        [DataMember(Name = "Contingencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public bool Contingencia
        {
            get { return this._Contingencia; }
            set
            {
                this._Contingencia = value;
            }
        }

        /// <summary>
        /// An unset DataNota holds DateTime.MinValue and is still written, because EmitDefaultValue
        /// is true. XmlSerializer writes a DateTime attribute in xs:dateTime form, and the value's
        /// Kind decides whether an offset is included.
        /// </summary>
        private DateTime _DataNota;
        [DataMember(Name = "DataNota", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public DateTime DataNota
        {
            get { return this._DataNota; }
            set
            {
                this._DataNota = value;
            }
        }

        private string _Motivo;
        [DataMember(Name = "Motivo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public string Motivo
        {
            get { return this._Motivo; }
            set
            {
                this._Motivo = value;
            }
        }

        /// <summary>
        /// Int64, so note numbers beyond the int range fit. Converting to the int used by nInicial
        /// and NumeroInicial can overflow.
        /// </summary>
        private Int64 _Nota;
        [DataMember(Name = "Nota", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public Int64 Nota
        {
            get { return this._Nota; }
            set
            {
                this._Nota = value;
            }
        }

        /// <summary>
        /// Stored as text, so "1" and "001" stay distinct values.
        /// </summary>
        private string _Serie;
        [DataMember(Name = "Serie", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public string Serie
        {
            get { return this._Serie; }
            set
            {
                this._Serie = value;
            }
        }

        /// <summary>
        /// A string status with no set of allowed values checked here.
        /// </summary>
        private string _StatusMID;
        [DataMember(Name = "StatusMID", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public string StatusMID
        {
            get { return this._StatusMID; }
            set
            {
                this._StatusMID = value;
            }
        }

        /// <summary>
        /// An int code defaulting to 0 and emitted as 0.
        /// </summary>
        private int _TipoProduto;
        [DataMember(Name = "TipoProduto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public int TipoProduto
        {
            get { return this._TipoProduto; }
            set
            {
                this._TipoProduto = value;
            }
        }

        /// <summary>
        /// A separate Int64 from Nota. Nothing here keeps the two in step.
        /// </summary>
        private Int64 _IdNota;
        [DataMember(Name = "IdNota", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public Int64 IdNota
        {
            get { return this._IdNota; }
            set
            {
                this._IdNota = value;
            }
        }

        /// <summary>
        /// The three protocol strings are independent. Any, all or none may be set, and each null
        /// is omitted from XML.
        /// </summary>
        private string _ProtocoloAutorizacao;
        [DataMember(Name = "ProtocoloAutorizacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public string ProtocoloAutorizacao
        {
            get { return this._ProtocoloAutorizacao; }
            set
            {
                this._ProtocoloAutorizacao = value;
            }
        }

        /// <summary>
        /// Stored without checking whether ProtocoloAutorizacao is also set.
        /// </summary>
        private string _ProtocoloCancelamento;
        [DataMember(Name = "ProtocoloCancelamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public string ProtocoloCancelamento
        {
            get { return this._ProtocoloCancelamento; }
            set
            {
                this._ProtocoloCancelamento = value;
            }
        }

        /// <summary>
        /// Stored as given, with no check against the other protocol fields.
        /// </summary>
        private string _ProtocoloInutilizacao;
        [DataMember(Name = "ProtocoloInutilizacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public string ProtocoloInutilizacao
        {
            get { return this._ProtocoloInutilizacao; }
            set
            {
                this._ProtocoloInutilizacao = value;
            }
        }

        /// <summary>
        /// Unlike DataNota, the event dates here are strings, kept exactly as received with no
        /// parsing or format check.
        /// </summary>
        private string _DataAutorizacao;
        [DataMember(Name = "DataAutorizacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public string DataAutorizacao
        {
            get { return this._DataAutorizacao; }
            set
            {
                this._DataAutorizacao = value;
            }
        }

        /// <summary>
        /// Any text, including empty or null, is accepted. Nothing compares it with
        /// DataAutorizacao.
        /// </summary>
        private string _DataCancelamento;
        [DataMember(Name = "DataCancelamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public string DataCancelamento
        {
            get { return this._DataCancelamento; }
            set
            {
                this._DataCancelamento = value;
            }
        }

        /// <summary>
        /// Stored alone. This class has no rule on which combinations of dates are set.
        /// </summary>
        private string _DataInutilizacao;
        [DataMember(Name = "DataInutilizacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public string DataInutilizacao
        {
            get { return this._DataInutilizacao; }
            set
            {
                this._DataInutilizacao = value;
            }
        }
    }

    //-------------------------------------------------------------- 
    /// <summary>
    /// Representa a Classe NotaDetalhePesquisa
    /// </summary> 
    [Serializable()]
    [DataContractAttribute(IsReference = false, Name = "NotaDetalhePesquisa")]
    public class NotaDetalhePesquisa
    {

        /// <summary>
        /// A filter value stored without format or length checks.
        /// </summary>
        private string _CNPJ;
        [DataMember(Name = "CNPJ", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public string CNPJ
        {
            get { return this._CNPJ; }
            set
            {
                this._CNPJ = value;
            }
        }

        /// <summary>
        /// A DateTime, unlike the string DataInicial in DadosConsultaFechamento. An unset value is
        /// DateTime.MinValue and is still emitted, so the receiver sees the earliest possible start
        /// rather than a missing filter.
        /// </summary>
        private DateTime _DataInicial;
        [DataMember(Name = "DataInicial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public DateTime DataInicial
        {
            get { return this._DataInicial; }
            set
            {
                this._DataInicial = value;
            }
        }

        /// <summary>
        /// No check that DataFinal is on or after DataInicial. An unset DataFinal is
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _DataFinal;
        [DataMember(Name = "DataFinal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public DateTime DataFinal
        {
            get { return this._DataFinal; }
            set
            {
                this._DataFinal = value;
            }
        }

        /// <summary>
        /// Nullable, so "no lower bound" can be sent. XmlSerializer cannot use an attribute for
        /// int?, so this is an element, and null becomes xsi:nil="true". For example, NumeroInicial
        /// = null is written as nil, while 0 is written as the value 0.
        /// </summary>
        private int? _NumeroInicial;
        [DataMember(Name = "NumeroInicial", EmitDefaultValue = true)]
        [XmlElement(IsNullable = true)]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public int? NumeroInicial
        {
            get { return this._NumeroInicial; }

            set { this._NumeroInicial = value; }
        }

        /// <summary>
        /// Set independently of NumeroInicial. Either one, both or neither may be null, and a start
        /// above the end is not rejected here.
        /// </summary>
        private int? _NumeroFinal;
        [DataMember(Name = "NumeroFinal", EmitDefaultValue = true)]
        [XmlElement(IsNullable = true)]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public int? NumeroFinal
        {
            get { return this._NumeroFinal; }

            set { this._NumeroFinal = value; }
        }

        /// <summary>
        /// Stored as text with no padding or normalization, so it must match the stored series form
        /// exactly if it is used as a filter.
        /// </summary>
        private string _Serie;
        [DataMember(Name = "Serie", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public string Serie
        {
            get { return this._Serie; }
            set
            {
                this._Serie = value;
            }
        }

        /// <summary>
        /// A free-form string. No allowed values are checked here, and a null is omitted from XML.
        /// </summary>
        private string _CodigoStatus;
        [DataMember(Name = "CodigoStatus", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "", Description = "", ResourceType = null, Order = 0,
        GroupName = "", AutoGenerateField = true)]
        public string CodigoStatus
        {
            get { return this._CodigoStatus; }
            set
            {
                this._CodigoStatus = value;
            }
        }
    }
}

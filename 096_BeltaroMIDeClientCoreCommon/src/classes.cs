/*
 * Defines data-only classes whose members are set up for DataContractSerializer, XmlSerializer and
 * data-annotation tooling. RetornoPadrao keeps each value in a private backing field behind a
 * plain get/set property, and the attributes on each property decide how it appears to each
 * serializer and to generated UI. RetornoPadraoConcentradorSAT wraps one RetornoPadrao together
 * with an oJSON value and an integer codRetorno. RodapeDanfe is a bare pair of logo bytes and
 * message text with no serialization attributes. The only logic anywhere is the lazy creation of
 * the two lists in RetornoPadrao.
 */
namespace Beltaro.MIDe.Client.Core.Common
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.MID6600.BO.DadosPdvDS;

    #region RetornoPadrao

    /// <summary>
    /// IsReference = false makes DataContractSerializer write each referenced object inline by
    /// value. A MensagemInteresse instance shared by two results is therefore written twice, and a
    /// graph with a cycle cannot be serialized. Because the class carries [DataContract], only
    /// members marked [DataMember] pass through that serializer.
    /// </summary>
    [DataContract(IsReference = false, Name = "RetornoPadrao")]
    public class RetornoPadrao
    {
        /// <summary>
        /// Backing fields start at their defaults: null for strings, arrays, lists, objects and
        /// nullables, false for plain bools and 0 for _idNota. Only the property setters and the
        /// two lazy list getters assign them.
        /// </summary>
        private string _Arquivo_Danfe;

        private string _Arquivo_XML;

        /// <summary>
        /// Plain bool, so false is both the default and a real answer. Unlike the bool? members, a
        /// reader cannot tell a value that was never set from one set to false.
        /// </summary>
        private bool _BDCorrompido;

        /// <summary>
        /// Nullable, so null, true and false stay three distinct states through serialization. The
        /// same holds for _Central_Contingencia, _ExigeIdentificacaoDestinatarioContingencia and
        /// _ExisteAgendamentoCancelamento.
        /// </summary>
        private bool? _Cache;

        private string _CCCC;

        private bool? _Central_Contingencia;

        private string _chaveNFeEnviada;

        private string _chNFe;

        /// <summary>
        /// Nullable int, so null means no value was set, which is distinct from 0.
        /// </summary>
        private int? _cMsg;

        private string _cod;

        /// <summary>
        /// Plain bool defaulting to false, like _BDCorrompido, _DesvioConsumoIndevido and
        /// _Usuario_Senha_Invalido.
        /// </summary>
        private bool _Consultou_Todos_Servidores;

        private string _cStat;

        /// <summary>
        /// _Danfe and _DanfeHTML hold raw bytes. The getters hand out the stored array itself, so a
        /// caller that writes into it also changes this object's content.
        /// </summary>
        private byte[] _Danfe;

        private byte[] _DanfeHTML;

        /// <summary>
        /// DateTime? leaves an unset value as null rather than DateTime.MinValue.
        /// </summary>
        private DateTime? _DataAlteracao;

        private bool _DesvioConsumoIndevido;

        private string _dhRetorno;

        /// <summary>
        /// _ExcessoList and _RetornoIntegradorList can be null only until their getter first runs,
        /// or after null is assigned. The lazy logic is in the ExcessoList getter.
        /// </summary>
        private IEnumerable<Excesso> _ExcessoList;

        private bool? _ExigeIdentificacaoDestinatarioContingencia;

        private bool? _ExisteAgendamentoCancelamento;

        private string _ID;

        /// <summary>
        /// A long has no null, so an unset _idNota serializes as 0.
        /// </summary>
        private long _idNota;

        private string _IndicaPDVAutorizacao;

        private string _IndicaPDVCancInut;

        private string _IndicaPDVConsulta;

        private MensagemInteresse _MensagemInteresse;

        private string _mensagemSEFAZ;

        private string _MensagemSolucao;

        private string _nCFe;

        private string _nProt;

        private string _nSerieSAT;

        private string _numeroSessao;

        private IEnumerable<RetornoIntegrador> _RetornoIntegradorList;

        private string _tpEvento;

        private string _UltimoDocumento;

        private string _URL_Consulta;

        private bool _Usuario_Senha_Invalido;

        private string _valorTotalCFe;

        private string _XmlCompactado;

        private string _XmlEventoCompactado;

        private string _xMotivo;

        private string _xMsg;

        private string _xUrlDanfe;

        private string _xURLDanfeAutorizacao;

        /// <summary>
        /// TimeProcessing, TimeCommunication, TimeDanfe and TimeXml have no [DataMember], so
        /// DataContractSerializer skips them under the opt-in [DataContract]. XmlSerializer ignores
        /// DataContract attributes and still writes them as child elements.
        /// </summary>
        public string TimeProcessing { get; set; }
        public string TimeCommunication { get; set; }
        public string TimeDanfe { get; set; }
        public string TimeXml { get; set; }

        /// <summary>
        /// EmitDefaultValue = true writes the member even when it holds null, false or 0, so a
        /// receiver sees every member explicitly. Order = 0 on every Display attribute gives all
        /// members the same display order. Editable(true) and AutoGenerateField = true let
        /// annotation-driven UI show and edit the field.
        /// </summary>
        [DataMember(Name = "Arquivo_Danfe", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public string Arquivo_Danfe
        {
            // The getter and setter only read and write the backing field. There is no validation,
            // trimming or change notification, so null and empty strings are stored as given.
            get
            {
                return _Arquivo_Danfe;
            }
            set
            {
                _Arquivo_Danfe = value;
            }
        }

        [DataMember(Name = "Arquivo_XML", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public string Arquivo_XML
        {
            get
            {
                return _Arquivo_XML;
            }
            set
            {
                _Arquivo_XML = value;
            }
        }

        [DataMember(Name = "BDCorrompido", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public bool BDCorrompido
        {
            get
            {
                return _BDCorrompido;
            }
            set
            {
                _BDCorrompido = value;
            }
        }

        [DataMember(Name = "Cache", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlElement]
        public bool? Cache
        {
            get
            {
                return _Cache;
            }
            set
            {
                _Cache = value;
            }
        }

        [DataMember(Name = "CCCC", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public string CCCC
        {
            get
            {
                return _CCCC;
            }
            set
            {
                _CCCC = value;
            }
        }

        [DataMember(Name = "Central_Contingencia", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlElement]
        public bool? Central_Contingencia
        {
            get
            {
                return _Central_Contingencia;
            }
            set
            {
                _Central_Contingencia = value;
            }
        }

        [DataMember(Name = "chaveNFeEnviada", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public string chaveNFeEnviada
        {
            get
            {
                return _chaveNFeEnviada;
            }
            set
            {
                _chaveNFeEnviada = value;
            }
        }

        [DataMember(Name = "chNFe", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "Chave da NFe", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public string chNFe
        {
            get
            {
                return _chNFe;
            }
            set
            {
                _chNFe = value;
            }
        }

        [DataMember(Name = "cMsg", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlElement]
        public int? cMsg
        {
            get
            {
                return _cMsg;
            }
            set
            {
                _cMsg = value;
            }
        }

        [DataMember(Name = "cod", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public string cod
        {
            get
            {
                return _cod;
            }
            set
            {
                _cod = value;
            }
        }

        [DataMember(Name = "Consultou_Todos_Servidores", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public bool Consultou_Todos_Servidores
        {
            get
            {
                return _Consultou_Todos_Servidores;
            }
            set
            {
                _Consultou_Todos_Servidores = value;
            }
        }

        [DataMember(Name = "cStat", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "Código de Status", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public string cStat
        {
            get
            {
                return _cStat;
            }
            set
            {
                _cStat = value;
            }
        }

        [DataMember(Name = "Danfe", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public byte[] Danfe
        {
            get
            {
                return _Danfe;
            }
            set
            {
                _Danfe = value;
            }
        }

        [DataMember(Name = "DanfeHTML", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public byte[] DanfeHTML
        {
            get
            {
                return _DanfeHTML;
            }
            set
            {
                _DanfeHTML = value;
            }
        }

        [DataMember(Name = "DataAlteracao", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlElement]
        public DateTime? DataAlteracao
        {
            get
            {
                return _DataAlteracao;
            }
            set
            {
                _DataAlteracao = value;
            }
        }

        [DataMember(Name = "DesvioConsumoIndevido", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public bool DesvioConsumoIndevido
        {
            get
            {
                return _DesvioConsumoIndevido;
            }
            set
            {
                _DesvioConsumoIndevido = value;
            }
        }

        [DataMember(Name = "dhRetorno", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "Data de Recebimento", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public string dhRetorno
        {
            get
            {
                return _dhRetorno;
            }
            set
            {
                _dhRetorno = value;
            }
        }

        /// <summary>
        /// Carries only [DataMember]. Without Display, Editable or an Xml attribute, it gets no UI
        /// metadata and no explicit XML mapping.
        /// </summary>
        [DataMember(Name = "ExcessoList", EmitDefaultValue = true)]
        public IEnumerable<Excesso> ExcessoList
        {
            get
            {
                // The first read of a null field stores and returns a new empty List<Excesso>, so
                // readers never see null and DataContractSerializer writes an empty list instead
                // of null. Assigning null only clears the field, and the next read replaces it
                // with a fresh empty list. Any other IEnumerable that is assigned is returned
                // exactly as given.
                if (_ExcessoList == null)
                    _ExcessoList = new List<Excesso>();
                return _ExcessoList;
            }
            set
            {
                _ExcessoList = value;
            }
        }

        [DataMember(Name = "ExigeIdentificacaoDestinatarioContingencia", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlElement]
        public bool? ExigeIdentificacaoDestinatarioContingencia
        {
            get
            {
                return _ExigeIdentificacaoDestinatarioContingencia;
            }
            set
            {
                _ExigeIdentificacaoDestinatarioContingencia = value;
            }
        }

        [DataMember(Name = "ExisteAgendamentoCancelamento", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlElement]
        public bool? ExisteAgendamentoCancelamento
        {
            get
            {
                return _ExisteAgendamentoCancelamento;
            }
            set
            {
                _ExisteAgendamentoCancelamento = value;
            }
        }

        [DataMember(Name = "ID", EmitDefaultValue = true)]
        [Key]
        [Display(Order = 0, Description = "", Name = "Identificador da mensagem", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public string ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }

        [DataMember(Name = "idNota", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public long idNota
        {
            get
            {
                return _idNota;
            }
            set
            {
                _idNota = value;
            }
        }

        [DataMember(Name = "IndicaPDVAutorizacao", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public string IndicaPDVAutorizacao
        {
            get
            {
                return _IndicaPDVAutorizacao;
            }
            set
            {
                _IndicaPDVAutorizacao = value;
            }
        }

        [DataMember(Name = "IndicaPDVCancInut", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public string IndicaPDVCancInut
        {
            get
            {
                return _IndicaPDVCancInut;
            }
            set
            {
                _IndicaPDVCancInut = value;
            }
        }

        [DataMember(Name = "IndicaPDVConsulta", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public string IndicaPDVConsulta
        {
            get
            {
                return _IndicaPDVConsulta;
            }
            set
            {
                _IndicaPDVConsulta = value;
            }
        }

        [DataMember(Name = "MensagemInteresse", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlElement]
        public MensagemInteresse MensagemInteresse
        {
            get
            {
                return _MensagemInteresse;
            }
            set
            {
                _MensagemInteresse = value;
            }
        }

        [DataMember(Name = "mensagemSEFAZ", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "Aviso retornado pela Sefaz", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public string mensagemSEFAZ
        {
            get
            {
                return _mensagemSEFAZ;
            }
            set
            {
                _mensagemSEFAZ = value;
            }
        }

        [DataMember(Name = "MensagemSolucao", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "Mensagem para Solução", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public string MensagemSolucao
        {
            get
            {
                return _MensagemSolucao;
            }
            set
            {
                _MensagemSolucao = value;
            }
        }

        [DataMember(Name = "nCFe", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "Número CFe", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public string nCFe
        {
            get
            {
                return _nCFe;
            }
            set
            {
                _nCFe = value;
            }
        }

        [DataMember(Name = "nProt", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "Protocolo", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public string nProt
        {
            get
            {
                return _nProt;
            }
            set
            {
                _nProt = value;
            }
        }

        [DataMember(Name = "nSerieSAT", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "Número Série SAT", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public string nSerieSAT
        {
            get
            {
                return _nSerieSAT;
            }
            set
            {
                _nSerieSAT = value;
            }
        }

        [DataMember(Name = "numeroSessao", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public string numeroSessao
        {
            get
            {
                return _numeroSessao;
            }
            set
            {
                _numeroSessao = value;
            }
        }

        [DataMember(Name = "RetornoIntegradorList", EmitDefaultValue = true)]
        public IEnumerable<RetornoIntegrador> RetornoIntegradorList
        {
            get
            {
                if (_RetornoIntegradorList == null)
                    _RetornoIntegradorList = new List<RetornoIntegrador>();
                return _RetornoIntegradorList;
            }
            set
            {
                _RetornoIntegradorList = value;
            }
        }

        [DataMember(Name = "tpEvento", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public string tpEvento
        {
            get
            {
                return _tpEvento;
            }
            set
            {
                _tpEvento = value;
            }
        }

        [DataMember(Name = "UltimoDocumento", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public string UltimoDocumento
        {
            get
            {
                return _UltimoDocumento;
            }
            set
            {
                _UltimoDocumento = value;
            }
        }

        [DataMember(Name = "URL_Consulta", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public string URL_Consulta
        {
            get
            {
                return _URL_Consulta;
            }
            set
            {
                _URL_Consulta = value;
            }
        }

        [DataMember(Name = "Usuario_Senha_Invalido", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public bool Usuario_Senha_Invalido
        {
            get
            {
                return _Usuario_Senha_Invalido;
            }
            set
            {
                _Usuario_Senha_Invalido = value;
            }
        }

        [DataMember(Name = "valorTotalCFe", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public string valorTotalCFe
        {
            get
            {
                return _valorTotalCFe;
            }
            set
            {
                _valorTotalCFe = value;
            }
        }

        [DataMember(Name = "XmlCompactado", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public string XmlCompactado
        {
            get
            {
                return _XmlCompactado;
            }
            set
            {
                _XmlCompactado = value;
            }
        }

        [DataMember(Name = "XmlEventoCompactado", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public string XmlEventoCompactado
        {
            get
            {
                return _XmlEventoCompactado;
            }
            set
            {
                _XmlEventoCompactado = value;
            }
        }

        [DataMember(Name = "xMotivo", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "Descrição do status", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public string xMotivo
        {
            get
            {
                return _xMotivo;
            }
            set
            {
                _xMotivo = value;
            }
        }

        [DataMember(Name = "xMsg", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public string xMsg
        {
            get
            {
                return _xMsg;
            }
            set
            {
                _xMsg = value;
            }
        }

        [DataMember(Name = "xUrlDanfe", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "xUrlDanfe", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public string xUrlDanfe
        {
            get
            {
                return _xUrlDanfe;
            }
            set
            {
                _xUrlDanfe = value;
            }
        }

        [DataMember(Name = "xURLDanfeAutorizacao", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public string xURLDanfeAutorizacao
        {
            get
            {
                return _xURLDanfeAutorizacao;
            }
            set
            {
                _xURLDanfeAutorizacao = value;
            }
        }
    }

    #endregion RetornoPadrao

    #region RetornoPadraoConcentradorSAT

    /// <summary>
    /// Auto-properties with no extra logic. ret_padrao and oJSON are null until assigned, and
    /// codRetorno defaults to 0. With EmitDefaultValue = true, DataContractSerializer writes all
    /// three even when they are unset.
    /// </summary>
    [DataContract(IsReference = false, Name = "RetornoPadraoConcentradorSAT")]
    public class RetornoPadraoConcentradorSAT
    {
        [DataMember(Name = "ret_padrao", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlElement]
        public RetornoPadrao ret_padrao
        {
            get;
            set;
        }
        [DataMember(Name = "oJSON", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlElement]
        public json oJSON
        {
            get;
            set;
        }
        [DataMember(Name = "codRetorno", EmitDefaultValue = true)]
        [Display(Order = 0, Description = "", Name = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true), XmlAttribute]
        public int codRetorno
        {
            get;
            set;
        }
    }

    #endregion RetornoPadraoConcentradorSAT

    /// <summary>
    /// Has no [DataContract], so DataContractSerializer treats it as a plain type and serializes
    /// its public read/write properties. XmlSerializer writes both properties as child elements.
    /// </summary>
    public class RodapeDanfe
    {
        /// <summary>
        /// Null until assigned. The getter returns the same array the setter received, so changes
        /// made through either reference are shared.
        /// </summary>
        public byte[] Logo { get; set; }

        public string Mensagem { get; set; }
    }
}

/*
 * Carries the result of an operation as a flat data object that other code fills in and passes on,
 * shaped for both DataContractSerializer, under the contract name RetornoPadrao, and
 * XmlSerializer. Each value sits in a private backing field behind a get/set pair with no checks,
 * so whatever is assigned, null included, is stored and handed back unchanged. The two collection
 * properties are the exception: their getters swap a null field for a new empty List before
 * returning it. Strings, byte arrays and non-nullable values map to XML attributes, while nullable
 * values and the nested MensagemInteresse map to XML elements.
 */
using Beltaro.MID6600.BO;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.SEFAZ;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Beltaro.MIDe.Client.Core.Model
{
    /// <summary>
    /// Classe de Retorno Geral SEFAZ
    /// </summary>
	[DataContract(IsReference = false, Name = "RetornoPadrao")]
    public class RetornoPadrao
    {
        #region Atributos
        /// <summary>
        /// No constructor is declared, so a new instance starts with every field at its language
        /// default: null for strings, arrays, nullable values and object references, false for the
        /// plain Boolean fields, and 0 for _idNota, and it serializes those defaults until
        /// something assigns them.
        /// </summary>
        private string _ID;
        private string _chNFe;
        private string _dhRetorno;
        private string _nProt;
        private string _cStat;
        private string _xMotivo;
        private string _xUrlDanfe;
        /// <summary>
        /// _Danfe and _DanfeHTML hold arrays, which are reference types, and the properties return
        /// the stored array itself, so a caller that edits the bytes it got back also changes what
        /// this object carries and what it later serializes.
        /// </summary>
        private byte[] _Danfe;
        private string _XmlCompactado;
        private string _nCFe;
        private string _nSerieSAT;
        private byte[] _DanfeHTML;
        private string _mensagemSEFAZ;
        private string _UltimoDocumento;
        private string _CCCC;
        private string _cod;
        private string _valorTotalCFe;
        private string _numeroSessao;
        private string _xURLDanfeAutorizacao;
        private string _Arquivo_Danfe;
        private string _Arquivo_XML;
        /// <summary>
        /// From here on, the nullable fields let null mean that no value was ever set, which the
        /// plain Boolean fields such as _Consultou_Todos_Servidores cannot do: they read false both
        /// when unset and when explicitly set to false.
        /// </summary>
        private DateTime? _DataAlteracao;
        private Boolean? _Central_Contingencia;
        private String _IndicaPDVAutorizacao;
        private String _IndicaPDVCancInut;
        private String _IndicaPDVConsulta;
        private String _URL_Consulta;
        private Boolean _Consultou_Todos_Servidores;
        private String _tpEvento; //Tipo do evento que gerou o retorno desta classe
        private String _MensagemSolucao;
        private Boolean _DesvioConsumoIndevido;
        private String _XmlEventoCompactado;
        private String _chaveNFeEnviada;
        /// <summary>
        /// _idNota is a plain long, so 0 is both its starting value and a legal assignment; code
        /// reading it cannot tell "no note id set" from an id of 0.
        /// </summary>
        private long _idNota;
        private Boolean? _ExigeIdentificacaoDestinatarioContingencia;
        private Int32? _cMsg;
        private String _xMsg;
        private Boolean _BDCorrompido;
        private Boolean _Usuario_Senha_Invalido;
        private Boolean? _ExisteAgendamentoCancelamento;
        private Boolean? _Cache;
        private MensagemInteresse _MensagemInteresse;
        /// <summary>
        /// Both collection fields are typed as IEnumerable, so the setters accept any sequence,
        /// including arrays or deferred queries, and only the lazy getters below ever put a List
        /// into them.
        /// </summary>
        private IEnumerable<Excesso> _ExcessoList;
        private IEnumerable<RetornoIntegrador> _RetornoIntegradorList;
        #endregion

        #region Propriedades
        /// <summary>
        /// Identificador da mensagem.
        /// </summary>
        [DataMember(Name="ID", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Identificador da mensagem", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
		[Key]
		public string ID
		{
			// The getter hands back exactly what the setter stored, which is null on a fresh
			// instance; the Key attribute above makes ID the only member of the class marked as
			// its identifying key for DataAnnotations-aware consumers.
			get
			{
                return _ID;
            }
			set
			{
                _ID = value;
            }
		}

		/// <summary>
		/// EmitDefaultValue = true on every DataMember means DataContractSerializer writes each
		/// member even when it holds null, false or 0, so the serialized contract always lists all
		/// of them; under XmlSerializer, by contrast, a string attribute that is null is left out
		/// of the element.
		/// </summary>
		[DataMember(Name="chNFe", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Chave da NFe", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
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

		/// <summary>
		/// dhRetorno is held as a string, so no date parsing, format check or time zone conversion
		/// happens in this class; the text is stored and returned exactly as the setter received
		/// it.
		/// </summary>
		[DataMember(Name="dhRetorno", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Data de Recebimento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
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

		[DataMember(Name="nProt", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Protocolo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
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

		/// <summary>
		/// cStat is a string rather than a number, so any test of the status must compare text:
		/// "100" and "0100" are different values here, and surrounding blanks are kept as given.
		/// </summary>
		[DataMember(Name="cStat", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código de Status", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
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

		[DataMember(Name="xMotivo", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Descrição do status", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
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

		[DataMember(Name="xUrlDanfe", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "xUrlDanfe", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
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

		/// <summary>
		/// XmlSerializer writes a byte array placed in an attribute as base64 text inside that
		/// attribute, and DataContractSerializer also writes byte arrays as base64, so the
		/// serialized size of Danfe grows by roughly a third over the raw byte count.
		/// </summary>
		[DataMember(Name="Danfe", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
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

		/// <summary>
		/// Like many members below, this one has an empty Display Name, so no label text is
		/// supplied for it, and because every member uses Order = 0 the Display attributes give no
		/// relative ordering among the fields.
		/// </summary>
		[DataMember(Name="XmlCompactado", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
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

		/// <summary>
		/// nCFe and nSerieSAT are strings, so any leading zeros in the number or serial are kept
		/// exactly as they were set rather than being dropped by numeric conversion.
		/// </summary>
		[DataMember(Name="nCFe", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Número CFe", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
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

		[DataMember(Name="nSerieSAT", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "Número Série SAT", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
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

		[DataMember(Name="DanfeHTML", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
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

        /// <summary>
        /// mensagemSEFAZ is independent of xMotivo and MensagemSolucao; nothing in this class
        /// copies a value between these text members, so each must be filled by whoever builds the
        /// result.
        /// </summary>
        [DataMember(Name="mensagemSEFAZ", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
        [Display(Name = "Aviso retornado pela Sefaz", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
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

		[DataMember(Name="UltimoDocumento", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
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

		/// <summary>
		/// CCCC and cod are plain strings with no Display name or description, and nothing in this
		/// class constrains or checks their content.
		/// </summary>
		[DataMember(Name="CCCC", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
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

		[DataMember(Name="cod", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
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

		/// <summary>
		/// valorTotalCFe stores the total as text, so no culture-specific decimal parsing or
		/// rounding happens here; the decimal separator and precision are whatever the setter
		/// received.
		/// </summary>
		[DataMember(Name="valorTotalCFe", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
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

		[DataMember(Name="numeroSessao", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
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

		[DataMember(Name="xURLDanfeAutorizacao", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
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

		[DataMember(Name="Arquivo_Danfe", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
		public string Arquivo_Danfe
		{
			get
			{
                return _Arquivo_Danfe;
            }
			set
			{
                _Arquivo_Danfe = value;
            }
		}

		[DataMember(Name="Arquivo_XML", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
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

		/// <summary>
		/// DataAlteracao and the other nullable members use XmlElement rather than XmlAttribute
		/// because XmlSerializer cannot encode a Nullable type as an attribute; switching any of
		/// them to XmlAttribute makes XmlSerializer construction fail for this class.
		/// </summary>
		[DataMember(Name="DataAlteracao", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlElement]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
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

		/// <summary>
		/// Central_Contingencia has three states: null when never set, then true or false; a reader
		/// must handle null, for example by testing == true or using GetValueOrDefault(), since
		/// reading .Value on null throws InvalidOperationException.
		/// </summary>
		[DataMember(Name="Central_Contingencia", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlElement]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
		public Boolean? Central_Contingencia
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

		/// <summary>
		/// The three IndicaPDV members are strings and not Booleans, so any flag they carry is
		/// compared as text, and null, empty and other values all pass through unchecked.
		/// </summary>
		[DataMember(Name="IndicaPDVAutorizacao", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
		public String IndicaPDVAutorizacao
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

		[DataMember(Name="IndicaPDVCancInut", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
		public String IndicaPDVCancInut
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

		[DataMember(Name="IndicaPDVConsulta", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
		public String IndicaPDVConsulta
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

		[DataMember(Name="URL_Consulta", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
		public String URL_Consulta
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

		/// <summary>
		/// Consultou_Todos_Servidores is a non-nullable Boolean under XmlAttribute; XmlSerializer
		/// writes value-type attributes even at their default, so false appears in the output
		/// whether or not it was ever assigned.
		/// </summary>
		[DataMember(Name="Consultou_Todos_Servidores", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
		public Boolean Consultou_Todos_Servidores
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

        /// <summary>
        /// resumo do evento que gerou o retorno representado por essa instância de retorno
        /// </summary>
        [DataMember(Name = "tpEvento", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
        public String tpEvento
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

        /// <summary>
        /// MensagemSolucao is the only text member here besides the status fields whose Display
        /// attribute carries a name, so it is the one of this group that gets a label from that
        /// metadata.
        /// </summary>
        [DataMember(Name = "MensagemSolucao", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Mensagem para Solução", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
        public String MensagemSolucao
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

        /// <summary>
        /// DesvioConsumoIndevido, like the other plain Boolean members, is always present in both
        /// serialized forms, with false written when it was never set.
        /// </summary>
        [DataMember(Name = "DesvioConsumoIndevido", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
        public Boolean DesvioConsumoIndevido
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

		[DataMember(Name="XmlEventoCompactado", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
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

		[DataMember(Name="chaveNFeEnviada", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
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

		/// <summary>
		/// idNota is written as an attribute in invariant numeric text; since it is a value type
		/// with no default-value suppression, 0 is written for an unset id, for example idNota="0".
		/// </summary>
		[DataMember(Name="idNota", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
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

		[DataMember(Name="ExigeIdentificacaoDestinatarioContingencia", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlElement]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
		public Boolean? ExigeIdentificacaoDestinatarioContingencia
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

		/// <summary>
		/// cMsg is an Int32? element, while xMsg is a string attribute; the two are set
		/// independently, so a code without text, or text without a code, is possible.
		/// </summary>
		[DataMember(Name="cMsg", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlElement]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
		public Int32? cMsg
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

		[DataMember(Name="xMsg", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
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

		/// <summary>
		/// BDCorrompido and Usuario_Senha_Invalido are plain Booleans, so false means either that
		/// the condition was reported absent or that nothing set the flag.
		/// </summary>
		[DataMember(Name="BDCorrompido", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
		public Boolean BDCorrompido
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

		[DataMember(Name="Usuario_Senha_Invalido", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
		public Boolean Usuario_Senha_Invalido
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

		/// <summary>
		/// ExisteAgendamentoCancelamento, like Cache below, is a Boolean? element whose null state
		/// means the value was not provided, distinct from false.
		/// </summary>
		[DataMember(Name="ExisteAgendamentoCancelamento", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlElement]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
		public Boolean? ExisteAgendamentoCancelamento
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

		/// <summary>
		/// Determina se a mensagem retornada de métodos de consulta é cacheada ou não (está desatualizada)
		/// </summary>
		[DataMember(Name="Cache", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlElement]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
		public Boolean? Cache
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

		/// <summary>
		/// A nested object can only go into an XML element, since attributes hold simple text; the
		/// getter returns the same instance that was set, so changes made through it show up in
		/// this object.
		/// </summary>
		[DataMember(Name="MensagemInteresse", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlElement]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = default(System.Type))]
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

        /// <summary>
        /// Lista do excesso
        /// </summary>
        [DataMember(Name="ExcessoList", EmitDefaultValue = true)]
        public System.Collections.Generic.IEnumerable<Excesso> ExcessoList
        {
            // On a read with a null field, a new empty List is created and stored, so this getter
            // never returns null and later reads return that same list; because the getter writes
            // the field, even a serializer reading the property fills it in as a side effect.
            get
            {
                if (_ExcessoList == null)
                {
                     // The List is exposed only as IEnumerable, so adding items requires a cast,
                     // which works only while the field still holds this List and not some other
                     // sequence assigned through the setter.
                     _ExcessoList = new System.Collections.Generic.List<Excesso>();
                }
                return _ExcessoList;
            }
            set
            {
                // The sequence is stored as given, without copying; assigning null clears it, and
                // the next read then creates a fresh empty List rather than returning null.
                _ExcessoList = value;
            }
        }
        
        /// <summary>
        /// Retorno do integrador
        /// </summary>
        [DataMember(Name="RetornoIntegradorList", EmitDefaultValue = true)]
        public System.Collections.Generic.IEnumerable<RetornoIntegrador> RetornoIntegradorList
        {
            // Same lazy pattern as ExcessoList: a null field is replaced by a new empty List that
            // is kept, so repeated reads return the same instance and never null.
            get
            {
                if (_RetornoIntegradorList == null)
                {
                     _RetornoIntegradorList = new System.Collections.Generic.List<RetornoIntegrador>();
                }
                return _RetornoIntegradorList;
            }
            set
            {
                // A deferred query assigned here is enumerated again on every pass a caller makes
                // over the property, since the field keeps the query itself and not its results.
                _RetornoIntegradorList = value;
            }
        }
        #endregion
    }
}

/*
 * Carries a response as a flat set of properties, each a private field behind a get/set pair with
 * no logic, plus one collection of RetornoIntegrador entries. Most members, including cStat, nProt
 * and dhRetorno, are kept as strings, so they pass through without parsing and any comparison on
 * them is textual. Two byte arrays carry binary payloads by reference. The only member whose
 * getter does work is RetornoIntegradorList, which creates an empty list on first read. Nothing
 * here fills, validates or interprets the values; that is left to the code using the object.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// The data contract name is fixed to "RetornoPadrao", so renaming the class keeps the wire
    /// name. With IsReference = false, DataContractSerializer writes every reference in full, so an
    /// object reached twice is serialized twice rather than linked.
    /// </summary>
    [DataContract(IsReference = false, Name = "RetornoPadrao")]
    [Serializable]
    public class RetornoPadrao
    {

        /// <summary>
        /// ID is the only [Key] member, which marks it as the identifier for DataAnnotations-aware
        /// tools. No check keeps it unique or non-null.
        /// </summary>
        private System.String _ID;

    [XmlAttribute()]
    [DataMember(Name = "ID", EmitDefaultValue = (true))]
    [Editable(true), Key()]
        [Display(Name = @"Identificador da mensagem", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.String ID
    {
      get { return _ID; }
      set { _ID = value; }
    }
        private System.String _chNFe;

    [XmlAttribute()]
    [DataMember(Name = "chNFe", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"Chave da NFe", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.String chNFe
    {
      get { return _chNFe; }
      set { _chNFe = value; }
    }
        /// <summary>
        /// dhRetorno is a string, not a DateTime, so whatever text the producer sets travels
        /// unchanged. Readers that need a date must parse it and handle malformed or null text
        /// themselves.
        /// </summary>
        private System.String _dhRetorno;

    [XmlAttribute()]
    [DataMember(Name = "dhRetorno", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"Data de Recebimento", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.String dhRetorno
    {
      get { return _dhRetorno; }
      set { _dhRetorno = value; }
    }
        private System.String _nProt;

    [XmlAttribute()]
    [DataMember(Name = "nProt", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"Protocolo", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.String nProt
    {
      get { return _nProt; }
      set { _nProt = value; }
    }
        /// <summary>
        /// cStat is compared as text: a check such as cStat == "100" fails for " 100" or "0100". A
        /// null cStat makes int.Parse(cStat) or cStat.Length throw, so trim and null-check it
        /// before interpreting it.
        /// </summary>
        private System.String _cStat;

    [XmlAttribute()]
    [DataMember(Name = "cStat", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"Código de Status", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.String cStat
    {
      get { return _cStat; }
      set { _cStat = value; }
    }
        private System.String _xMotivo;

    [XmlAttribute()]
    [DataMember(Name = "xMotivo", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"Descrição do status", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.String xMotivo
    {
      get { return _xMotivo; }
      set { _xMotivo = value; }
    }
        private System.String _xUrlDanfe;

    [XmlAttribute()]
    [DataMember(Name = "xUrlDanfe", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"xUrlDanfe", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.String xUrlDanfe
    {
      get { return _xUrlDanfe; }
      set { _xUrlDanfe = value; }
    }
        /// <summary>
        /// The getter hands back the stored array itself, not a copy, so a caller that changes its
        /// bytes changes this object's Danfe too. Both serializers encode byte arrays as base64
        /// text, which grows the output by about a third: a 3,000-byte array becomes 4,000
        /// characters.
        /// </summary>
        private System.Byte[] _Danfe;

    [XmlAttribute()]
    [DataMember(Name = "Danfe", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.Byte[] Danfe
    {
      get { return _Danfe; }
      set { _Danfe = value; }
    }
        /// <summary>
        /// XmlCompactado is kept as an opaque string, and this class does not transform its content
        /// in any way.
        /// </summary>
        private System.String _XmlCompactado;

    [XmlAttribute()]
    [DataMember(Name = "XmlCompactado", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.String XmlCompactado
    {
      get { return _XmlCompactado; }
      set { _XmlCompactado = value; }
    }
        private System.String _nCFe;

    [XmlAttribute()]
    [DataMember(Name = "nCFe", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"Número CFe", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.String nCFe
    {
      get { return _nCFe; }
      set { _nCFe = value; }
    }
        private System.String _nSerieSAT;

    [XmlAttribute()]
    [DataMember(Name = "nSerieSAT", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"Número Série SAT", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.String nSerieSAT
    {
      get { return _nSerieSAT; }
      set { _nSerieSAT = value; }
    }
        /// <summary>
        /// DanfeHTML follows the same rule as Danfe: callers share the stored array, and null stays
        /// null.
        /// </summary>
        private System.Byte[] _DanfeHTML;

    [XmlAttribute()]
    [DataMember(Name = "DanfeHTML", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.Byte[] DanfeHTML
    {
      get { return _DanfeHTML; }
      set { _DanfeHTML = value; }
    }
        private System.String _mensagemSEFAZ;

    [XmlAttribute()]
    [DataMember(Name = "mensagemSEFAZ", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"Aviso retornado pela Sefaz", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.String mensagemSEFAZ
    {
      get { return _mensagemSEFAZ; }
      set { _mensagemSEFAZ = value; }
    }
        private System.String _UltimoDocumento;

    [XmlAttribute()]
    [DataMember(Name = "UltimoDocumento", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.String UltimoDocumento
    {
      get { return _UltimoDocumento; }
      set { _UltimoDocumento = value; }
    }
        private System.String _CCCC;

    [XmlAttribute()]
    [DataMember(Name = "CCCC", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.String CCCC
    {
      get { return _CCCC; }
      set { _CCCC = value; }
    }
        private System.String _cod;

    [XmlAttribute()]
    [DataMember(Name = "cod", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.String cod
    {
      get { return _cod; }
      set { _cod = value; }
    }
        /// <summary>
        /// valorTotalCFe is text, so its decimal separator is whatever the producer wrote. Parsing
        /// "10,50" with the invariant culture, for example, reads the comma as a group separator
        /// and gives 1050 instead of 10.5.
        /// </summary>
        private System.String _valorTotalCFe;

    [XmlAttribute()]
    [DataMember(Name = "valorTotalCFe", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.String valorTotalCFe
    {
      get { return _valorTotalCFe; }
      set { _valorTotalCFe = value; }
    }
        private System.String _numeroSessao;

    [XmlAttribute()]
    [DataMember(Name = "numeroSessao", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.String numeroSessao
    {
      get { return _numeroSessao; }
      set { _numeroSessao = value; }
    }
        private System.String _xURLDanfeAutorizacao;

    [XmlAttribute()]
    [DataMember(Name = "xURLDanfeAutorizacao", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.String xURLDanfeAutorizacao
    {
      get { return _xURLDanfeAutorizacao; }
      set { _xURLDanfeAutorizacao = value; }
    }
        private System.String _Arquivo_Danfe;

    [XmlAttribute()]
    [DataMember(Name = "Arquivo_Danfe", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.String Arquivo_Danfe
    {
      get { return _Arquivo_Danfe; }
      set { _Arquivo_Danfe = value; }
    }
        private System.String _Arquivo_XML;

    [XmlAttribute()]
    [DataMember(Name = "Arquivo_XML", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.String Arquivo_XML
    {
      get { return _Arquivo_XML; }
      set { _Arquivo_XML = value; }
    }
        /// <summary>
        /// DataAlteracao is nullable, so null means no date was set, which is distinct from
        /// DateTime.MinValue. Check HasValue before reading Value.
        /// </summary>
        private System.Nullable<System.DateTime> _DataAlteracao;

    [XmlAttribute()]
    [DataMember(Name = "DataAlteracao", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.Nullable<System.DateTime> DataAlteracao
    {
      get { return _DataAlteracao; }
      set { _DataAlteracao = value; }
    }
        /// <summary>
        /// Central_Contingencia has three states: null, true and false. Treat null as not reported
        /// rather than as false.
        /// </summary>
        private System.Nullable<System.Boolean> _Central_Contingencia;

    [XmlAttribute()]
    [DataMember(Name = "Central_Contingencia", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.Nullable<System.Boolean> Central_Contingencia
    {
      get { return _Central_Contingencia; }
      set { _Central_Contingencia = value; }
    }
        private System.String _IndicaPDVAutorizacao;

    [XmlAttribute()]
    [DataMember(Name = "IndicaPDVAutorizacao", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.String IndicaPDVAutorizacao
    {
      get { return _IndicaPDVAutorizacao; }
      set { _IndicaPDVAutorizacao = value; }
    }
        private System.String _IndicaPDVCancInut;

    [XmlAttribute()]
    [DataMember(Name = "IndicaPDVCancInut", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.String IndicaPDVCancInut
    {
      get { return _IndicaPDVCancInut; }
      set { _IndicaPDVCancInut = value; }
    }
        private System.String _IndicaPDVConsulta;

    [XmlAttribute()]
    [DataMember(Name = "IndicaPDVConsulta", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.String IndicaPDVConsulta
    {
      get { return _IndicaPDVConsulta; }
      set { _IndicaPDVConsulta = value; }
    }
        private System.String _URL_Consulta;

    [XmlAttribute()]
    [DataMember(Name = "URL_Consulta", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.String URL_Consulta
    {
      get { return _URL_Consulta; }
      set { _URL_Consulta = value; }
    }
        /// <summary>
        /// Consultou_Todos_Servidores is a plain bool, unlike the nullable flags above. An instance
        /// that was never filled in reads false and cannot be told apart from an explicit false.
        /// </summary>
        private System.Boolean _Consultou_Todos_Servidores;

    [XmlAttribute()]
    [DataMember(Name = "Consultou_Todos_Servidores", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.Boolean Consultou_Todos_Servidores
    {
      get { return _Consultou_Todos_Servidores; }
      set { _Consultou_Todos_Servidores = value; }
    }
        /// <summary>
        /// tpEvento is kept as text, and no mapping to a numeric event type is made here.
        /// </summary>
        private System.String _tpEvento;

    [XmlAttribute()]
    [DataMember(Name = "tpEvento", EmitDefaultValue = (true))]
    [Editable(true)]
        [Display(Name = @"", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
    public System.String tpEvento
    {
      get { return _tpEvento; }
      set { _tpEvento = value; }
    }

    /// <summary>
    /// RetornoIntegradorList is typed as IEnumerable, so callers get no Add through it. Any
    /// sequence can be assigned, including an array or a lazy query, and it is stored without
    /// copying, so a deferred query runs again on each enumeration.
    /// </summary>
    private IEnumerable<RetornoIntegrador> _RetornoIntegradorList;
    [DataMember(Name = "RetornoIntegradorList", EmitDefaultValue = (true))]
    public IEnumerable<RetornoIntegrador> RetornoIntegradorList
    {
      get 
      { 
        // The first read of a null field stores a new empty List and returns it, so reading,
        // enumerating or serializing this property never meets null. A DataContractSerializer pass
        // over a fresh instance therefore writes an empty collection rather than a nil one.
        if( _RetornoIntegradorList == null ) {
          _RetornoIntegradorList = new List<RetornoIntegrador>();
        }
        return _RetornoIntegradorList;
      }
      // Assigning null is allowed, and the next read replaces it with a fresh empty list, so the
      // null is not kept. Code that casts the result to List<RetornoIntegrador> to add entries
      // works only while the stored value really is a List; after an array has been assigned, the
      // cast fails.
      set { _RetornoIntegradorList = value; }
    }
  
  
    }
}

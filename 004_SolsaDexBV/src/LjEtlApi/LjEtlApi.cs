/*
 * Declares six data-only classes that carry ETL records and call parameters across a serialization
 * boundary; none holds logic beyond property accessors. Each class is marked for runtime,
 * DataContract and XmlSerializer serialization. Each property carries UI metadata through Display
 * and Editable, and on the record types also a BeltaroPublicationField with a dotted column path.
 * LjEtlArquivo and LjEtlTipo hold child sequences of other types, and LjEtlArquivoLoja repeats a
 * subset of LjEtlArquivo's members. QueryParametros and SubmitLjEtlArquivoParametros are flat
 * request shapes. Instances share no state, so a caller may fill properties in any order before
 * serializing.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace SolsaDex.BV.LjEtlApi
{
    /// <summary>
    /// Record whose EdmKey strings all start with LJ_ETL_ARQUIVO, with a nested LjEtlProcesso
    /// sequence. IsReference = false makes DataContractSerializer write it as a plain tree: an
    /// instance reached twice is written twice, and a cycle back to this object cannot be
    /// serialized.
    /// </summary>
    [Serializable()]
    [DataContract(Name = "LjEtlArquivo", IsReference = false)]
    public class LjEtlArquivo
    {
        #region Private Members
        /// <summary>
        /// There is no constructor, so until assigned the strings and the list start as null, the
        /// numbers as 0 and DateTime as DateTime.MinValue.
        /// </summary>
        string _CodigoFilial;
        DateTime _DataHoraCriacao;
        /// <summary>
        /// Nullable, unlike _DataHoraCriacao, so a record can exist with no next run time set; its
        /// default is null rather than MinValue.
        /// </summary>
        Nullable<DateTime> _DataHoraProximoProcesso;
        string _DescEtlTipo;
        int _IdEtlArquivo;
        short _IdEtlTipo;
        int _IdEtlVersao;
        /// <summary>
        /// Nullable, so the absence of a value stays distinct from 0.
        /// </summary>
        Nullable<int> _IdMsgEnsemble;
        byte _Origem;
        string _PrefixoErpOrigem;
        short _Processado;
        string _XmlArquivo;
        /// <summary>
        /// The only field not exposed as an XML attribute; only the DataContract member
        /// LjEtlProcessoList carries it.
        /// </summary>
        IEnumerable<LjEtlProcesso> _LjEtlProcessoList;
        #endregion

        #region Public Properties
        /// <summary>
        /// Every scalar property here uses the same stack. XmlAttribute makes XmlSerializer write
        /// it as an attribute. DataMember with EmitDefaultValue = true writes it even when it holds
        /// null or 0. Display Order does not affect serialization: DataMember sets no Order, so
        /// DataContractSerializer writes members alphabetically.
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Codigo Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_ARQUIVO.CODIGO_FILIAL", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        public string CodigoFilial
        {
            get { return _CodigoFilial; }
            // The comparison only skips writing an equal value; afterwards the field equals value,
            // as after a plain assignment. String != compares contents, so a different instance
            // with the same text leaves the old instance in place.
            set { if (value != _CodigoFilial) _CodigoFilial = value; }
        }

        [XmlAttribute]
        [Display(Name = "Data Hora Criacao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name = "DataHoraCriacao", EmitDefaultValue = true)]
        public DateTime DataHoraCriacao
        {
            get { return _DataHoraCriacao; }
            // DateTime equality compares ticks and ignores Kind. Example: with 10:00 Local stored,
            // assigning 10:00 Utc counts as equal and is skipped, so the field keeps Kind Local.
            set { if (value != _DataHoraCriacao) _DataHoraCriacao = value; }
        }

        [XmlAttribute]
        [Display(Name = "Data Hora Proximo Processo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_ARQUIVO.DATA_HORA_PROXIMO_PROCESSO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name = "DataHoraProximoProcesso", EmitDefaultValue = true)]
        public Nullable<DateTime> DataHoraProximoProcesso
        {
            get { return _DataHoraProximoProcesso; }
            // Lifted comparison on Nullable<DateTime>: null against null is equal and skipped, and
            // null against a date is unequal, so assigning null does clear a stored date. Equal
            // ticks with a different Kind are skipped as in the DateTime case.
            set { if (value != _DataHoraProximoProcesso) _DataHoraProximoProcesso = value; }
        }

        /// <summary>
        /// This EdmKey has three segments with LJ_ETL_TIPO in the middle, as do those of IdEtlTipo
        /// and Origem. These three fields line up with the members of LjEtlTipo, while the other
        /// keys here have two segments.
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Desc Etl Tipo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_ARQUIVO.LJ_ETL_TIPO.DESC_ETL_TIPO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name = "DescEtlTipo", EmitDefaultValue = true)]
        public string DescEtlTipo
        {
            get { return _DescEtlTipo; }
            set { if (value != _DescEtlTipo) _DescEtlTipo = value; }
        }

        /// <summary>
        /// IdEtlArquivo
        /// </summary>
        [Key()]
        [XmlAttribute]
        [Display(Name = "Id Etl Arquivo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name = "IdEtlArquivo", EmitDefaultValue = true)]
        public int IdEtlArquivo
        {
            // IdEtlArquivo is the only [Key()] member of this class, so DataAnnotations consumers
            // identify a record by this int alone. Its default of 0 is still serialized because
            // EmitDefaultValue is true.
            get { return _IdEtlArquivo; }
            set { if (value != _IdEtlArquivo) _IdEtlArquivo = value; }
        }

        [XmlAttribute]
        [Display(Name = "Id Etl Tipo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_ARQUIVO.LJ_ETL_TIPO.ID_ETL_TIPO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name = "IdEtlTipo", EmitDefaultValue = true)]
        public short IdEtlTipo
        {
            // Declared short, the same type as LjEtlTipo.IdEtlTipo, so values copy between the two
            // classes without conversion.
            get { return _IdEtlTipo; }
            set { if (value != _IdEtlTipo) _IdEtlTipo = value; }
        }

        [XmlAttribute]
        [Display(Name = "Id Etl Versao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_ARQUIVO.LJ_ETL_VERSAO.ID_ETL_VERSAO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name = "IdEtlVersao", EmitDefaultValue = true)]
        public int IdEtlVersao
        {
            // Not nullable, so an unset version reads and serializes as 0. Its EdmKey also has
            // three segments, with LJ_ETL_VERSAO in the middle.
            get { return _IdEtlVersao; }
            set { if (value != _IdEtlVersao) _IdEtlVersao = value; }
        }

        [XmlAttribute]
        [Display(Name = "Id Msg Ensemble", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_ARQUIVO.ID_MSG_ENSEMBLE", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name = "IdMsgEnsemble", EmitDefaultValue = true)]
        public Nullable<int> IdMsgEnsemble
        {
            // With EmitDefaultValue = true, DataContractSerializer still writes a null here as an
            // element marked nil instead of omitting it.
            get { return _IdMsgEnsemble; }
            set { if (value != _IdMsgEnsemble) _IdMsgEnsemble = value; }
        }

        [XmlAttribute]
        [Display(Name = "Origem", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_ARQUIVO.LJ_ETL_TIPO.ORIGEM", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name = "Origem", EmitDefaultValue = true)]
        public byte Origem
        {
            // byte limits the range to 0 through 255. A larger value needs an explicit cast by the
            // caller, and such a cast wraps in an unchecked context.
            get { return _Origem; }
            set { if (value != _Origem) _Origem = value; }
        }

        [XmlAttribute]
        [Display(Name = "Prefixo Erp Origem", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_ARQUIVO.PREFIXO_ERP_ORIGEM", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name = "PrefixoErpOrigem", EmitDefaultValue = true)]
        public string PrefixoErpOrigem
        {
            // Same guarded setter as CodigoFilial. Unlike the CodigoLoja getters of the parameter
            // classes, nothing substitutes an empty string, so null is returned as null.
            get { return _PrefixoErpOrigem; }
            set { if (value != _PrefixoErpOrigem) _PrefixoErpOrigem = value; }
        }

        [XmlAttribute]
        [Display(Name = "Processado", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_ARQUIVO.PROCESSADO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name = "Processado", EmitDefaultValue = true)]
        public short Processado
        {
            // Held as short and passed through unchanged; the accessors enforce no range or set of
            // allowed values.
            get { return _Processado; }
            set { if (value != _Processado) _Processado = value; }
        }

        [XmlAttribute]
        [Display(Name = "Xml Arquivo", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_ARQUIVO.XML_ARQUIVO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name = "XmlArquivo", EmitDefaultValue = true)]
        public string XmlArquivo
        {
            // The text is kept as given. Written as an XML attribute, any markup in it is escaped
            // by the serializer rather than nested.
            get { return _XmlArquivo; }
            set { if(value != _XmlArquivo) _XmlArquivo = value; }
        }

        /// <summary>
        /// No XmlAttribute, Display or publication metadata here, so only the DataContract path
        /// carries the child sequence. Because it is typed as IEnumerable, a deferred query
        /// assigned here is enumerated when the serializer reads it, not when it is set.
        /// </summary>
        [DataMember(Name = "LjEtlProcessoList", EmitDefaultValue = true)]
        public IEnumerable<LjEtlProcesso> LjEtlProcessoList
        {
            get { return _LjEtlProcessoList; }
            // Stores the reference with no comparison or copy and accepts null. Later changes by
            // the caller to the underlying collection are seen through this property.
            set { _LjEtlProcessoList = value; }
        }
        #endregion
    }

    /// <summary>
    /// Record whose EdmKeys start with LJ_ETL_TIPO, with a nested LjEtlTipoComponente sequence. Its
    /// three scalar members match LjEtlArquivo's DescEtlTipo, IdEtlTipo and Origem in name and
    /// type.
    /// </summary>
    [Serializable()]
    [DataContract(Name = "LjEtlTipo", IsReference = false)]
    public class LjEtlTipo
    {
        #region Private Members
        /// <summary>
        /// Defaults as in LjEtlArquivo: null for the string and the list, 0 for IdEtlTipo and
        /// Origem.
        /// </summary>
        string _DescEtlTipo;
        short _IdEtlTipo;
        byte _Origem;
        IEnumerable<LjEtlTipoComponente> _LjEtlTipoComponenteList;
        #endregion

        #region Public Properties
        /// <summary>
        /// Here the EdmKeys have two segments starting with LJ_ETL_TIPO, the segment that sits in
        /// the middle of LjEtlArquivo's three-segment keys for the same fields.
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Desc Etl Tipo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_TIPO.DESC_ETL_TIPO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name = "DescEtlTipo", EmitDefaultValue = true)]
        public string DescEtlTipo
        {
            get { return _DescEtlTipo; }
            set { if (value != _DescEtlTipo) _DescEtlTipo = value; }
        }

        /// <summary>
        /// IdEtlTipo is the single [Key()] member of LjEtlTipo.
        /// </summary>
        [Key()]
        [XmlAttribute]
        [Display(Name = "Id Etl Tipo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_TIPO.ID_ETL_TIPO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name = "IdEtlTipo", EmitDefaultValue = true)]
        public short IdEtlTipo
        {
            get { return _IdEtlTipo; }
            set { if (value != _IdEtlTipo) _IdEtlTipo = value; }
        }

        [XmlAttribute]
        [Display(Name = "Origem", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_TIPO.ORIGEM", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name = "Origem", EmitDefaultValue = true)]
        public byte Origem
        {
            get { return _Origem; }
            set { if (value != _Origem) _Origem = value; }
        }

        [DataMember(Name = "LjEtlTipoComponenteList", EmitDefaultValue = true)]
        public IEnumerable<LjEtlTipoComponente> LjEtlTipoComponenteList
        {
            get { return _LjEtlTipoComponenteList; }
            // Plain reference assignment, the same as LjEtlProcessoList in LjEtlArquivo.
            set { _LjEtlTipoComponenteList = value; }
        }

        #endregion
    }

    /// <summary>
    /// Flat request shape. Unlike the record classes it has no BeltaroPublicationField and empty
    /// Display names, and its setters assign without a comparison. Only CodigoLoja changes its
    /// value on read.
    /// </summary>
    [Serializable()]
    [DataContract(Name = "QueryParametros", IsReference = false)]
    public class QueryParametros
    {
        #region Private Members
        string _CodigoLoja;
        int _IdEtlVersao;
        string _TiposReplicacao;
        string _PrefixoErpOrigem;
        #endregion

        #region Public Properties
        /// <summary>
        /// CodigoLoja alone carries [Key()] in this class.
        /// </summary>
        [Key()]
        [XmlAttribute]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [DataMember(Name = "CodigoLoja", EmitDefaultValue = true)]
        public string CodigoLoja
        {
            // Reading never yields null. When the Beltaro.Tools check reports the field as null or
            // empty, the getter stores string.Empty back into the field and returns it. A query
            // sent without a store code therefore carries an empty string, not a missing value.
            // Any code testing for null here will never see it.
            get { if (_CodigoLoja.IsNullOrEmpty()) _CodigoLoja = string.Empty; return _CodigoLoja; }
            // The setter stores null unchanged, and the field stays null until the next read turns
            // it into string.Empty. Reading the property can therefore change the object's state.
            set { _CodigoLoja = value; }
        }

        [XmlAttribute]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [DataMember(Name = "IdEtlVersao", EmitDefaultValue = true)]
        public int IdEtlVersao
        {
            // A plain int with no normalization, so a query built without setting it sends 0.
            get { return _IdEtlVersao; }
            set { _IdEtlVersao = value; }
        }

        [XmlAttribute]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [DataMember(Name = "TiposReplicacao", EmitDefaultValue = true)]
        public string TiposReplicacao
        {
            // No empty-string substitution, unlike CodigoLoja: an unset value stays null and
            // DataContractSerializer writes it as nil.
            get { return _TiposReplicacao; }
            set { _TiposReplicacao = value; }
        }

        [XmlAttribute]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [DataMember(Name = "PrefixoErpOrigem", EmitDefaultValue = true)]
        public string PrefixoErpOrigem
        {
            get { return _PrefixoErpOrigem; }
            set { _PrefixoErpOrigem = value; }
        }
        #endregion
    }

    /// <summary>
    /// Request shape that carries one item as a byte array along with IdEtlTipo, CodigoLoja,
    /// IdEtlVersao and PrefixoErpOrigem. It follows the same attribute pattern and plain setters as
    /// QueryParametros.
    /// </summary>
    [Serializable()]
    [DataContract(Name = "SubmitLjEtlArquivoParametros", IsReference = false)]
    public class SubmitLjEtlArquivoParametros
    {
        #region Private Members
        short _IdEtlTipo;
        string _CodigoLoja;
        byte[] _ItemComprimido;
        int _IdEtlVersao;
        string _PrefixoErpOrigem;
        #endregion

        #region Public Properties
        /// <summary>
        /// IdEtlTipo and CodigoLoja are both marked [Key()], so DataAnnotations consumers treat the
        /// pair as a composite key.
        /// </summary>
        [Key()]
        [XmlAttribute]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [DataMember(Name = "IdEtlTipo", EmitDefaultValue = true)]
        public short IdEtlTipo
        {
            get { return _IdEtlTipo; }
            set { _IdEtlTipo = value; }
        }

        [Key()]
        [XmlAttribute]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [DataMember(Name = "CodigoLoja", EmitDefaultValue = true)]
        public string CodigoLoja
        {
            // Same read-time normalization as QueryParametros.CodigoLoja. Example: after
            // CodigoLoja = null, the first read sets the field to string.Empty, and every later
            // read returns that same empty string.
            get { if (_CodigoLoja.IsNullOrEmpty()) _CodigoLoja = string.Empty; return _CodigoLoja; }
            set { _CodigoLoja = value; }
        }

        [XmlAttribute]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [DataMember(Name = "ItemComprimido", EmitDefaultValue = true)]
        public byte[] ItemComprimido
        {
            // The array reference is stored and returned with no copy, so bytes the caller changes
            // after assignment are what gets serialized. DataContractSerializer writes byte[] as
            // base64 text, and it writes null because EmitDefaultValue is true.
            get { return _ItemComprimido; }
            set { _ItemComprimido = value; }
        }

        [XmlAttribute]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [DataMember(Name = "IdEtlVersao", EmitDefaultValue = true)]
        public int IdEtlVersao
        {
            // Defaults to 0 when not set.
            get { return _IdEtlVersao; }
            set { _IdEtlVersao = value; }
        }

        [XmlAttribute]
        [Display(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [DataMember(Name = "PrefixoErpOrigem", EmitDefaultValue = true)]
        public string PrefixoErpOrigem
        {
            get { return _PrefixoErpOrigem; }
            set { _PrefixoErpOrigem = value; }
        }
        #endregion
    }

    /// <summary>
    /// Statistics record whose EdmKeys start with LJ_ETL_ESTATISTICA. CodigoFilial, DataEstatistica
    /// and IdEtlTipo are all marked [Key()], so the three together identify one row.
    /// </summary>
    [Serializable()]
    [DataContract(Name = "LjEtlEstatistica", IsReference = false)]
    public class LjEtlEstatistica
    {
        #region Private Members
        string _CodigoFilial;
        DateTime _DataEstatistica;
        Nullable<DateTime> _DataHoraUltimoProcesso;
        short _IdEtlTipo;
        /// <summary>
        /// The int counters have no lower bound, so a negative value passes through both accessors.
        /// </summary>
        int _QtdeErro;
        int _QtdeProcessada;
        #endregion

        #region Public Properties
        /// <summary>
        /// CodigoFilial
        /// </summary>
        [Key()]
        [XmlAttribute]
        [Display(Name = "Codigo Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_ESTATISTICA.CODIGO_FILIAL", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        public string CodigoFilial
        {
            // Turns null into an empty string on read, like the CodigoLoja getters, so this key
            // component is never null when read through the property. With the guarded setter,
            // assigning null while the field is empty counts as a change and stores null. The next
            // read turns it back into string.Empty.
            get { if (_CodigoFilial.IsNullOrEmpty()) _CodigoFilial = string.Empty; return _CodigoFilial; }
            set { if (value != _CodigoFilial) _CodigoFilial = value; }
        }

        /// <summary>
        /// DataEstatistica
        /// </summary>
        [Key()]
        [XmlAttribute]
        [Display(Name = "Data Estatistica", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_ESTATISTICA.DATA_ESTATISTICA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name = "DataEstatistica", EmitDefaultValue = true)]
        public DateTime DataEstatistica
        {
            // Part of the key. The DateTime comparison ignores Kind, so two dates with equal ticks
            // count as the same value whatever their Kind.
            get { return _DataEstatistica; }
            set { if (value != _DataEstatistica) _DataEstatistica = value; }
        }

        [XmlAttribute]
        [Display(Name = "Data Hora Ultimo Processo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_ESTATISTICA.DATA_HORA_ULTIMO_PROCESSO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name = "DataHoraUltimoProcesso", EmitDefaultValue = true)]
        public Nullable<DateTime> DataHoraUltimoProcesso
        {
            // Nullable, unlike DataEstatistica, so a row can exist before any process time is
            // recorded.
            get { return _DataHoraUltimoProcesso; }
            set { if (value != _DataHoraUltimoProcesso) _DataHoraUltimoProcesso = value; }
        }

        /// <summary>
        /// Tipo
        /// </summary>
        [Key()]
        [XmlAttribute]
        [Display(Name = "Id Etl Tipo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_ESTATISTICA.ID_ETL_TIPO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name = "IdEtlTipo", EmitDefaultValue = true)]
        public short IdEtlTipo
        {
            // Declared short, the same type as IdEtlTipo in LjEtlTipo and LjEtlArquivo.
            get { return _IdEtlTipo; }
            set { if (value != _IdEtlTipo) _IdEtlTipo = value; }
        }

        [XmlAttribute]
        [Display(Name = "Qtde Erro", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_ESTATISTICA.QTDE_ERRO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name = "QtdeErro", EmitDefaultValue = true)]
        public int QtdeErro
        {
            // Set independently of QtdeProcessada; the accessors do not relate the two counts.
            get { return _QtdeErro; }
            set { if (value != _QtdeErro) _QtdeErro = value; }
        }

        [XmlAttribute]
        [Display(Name = "Qtde Processada", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_ESTATISTICA.QTDE_PROCESSADA", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name = "QtdeProcessada", EmitDefaultValue = true)]
        public int QtdeProcessada
        {
            get { return _QtdeProcessada; }
            set { if (value != _QtdeProcessada) _QtdeProcessada = value; }
        }
        #endregion
    }

    /// <summary>
    /// Holds a subset of LjEtlArquivo's members with the same names, types and EdmKeys. It lacks
    /// DescEtlTipo, IdEtlTipo, IdMsgEnsemble, Origem, PrefixoErpOrigem and the child process list.
    /// Neither class references the other, so copying between them goes member by member.
    /// </summary>
    [Serializable()]
    [DataContract(Name = "LjEtlArquivoLoja", IsReference = false)]
    public class LjEtlArquivoLoja
    {
        #region Private Members
        /// <summary>
        /// Same default values as the matching fields of LjEtlArquivo.
        /// </summary>
        string _CodigoFilial;
        DateTime _DataHoraCriacao;
        Nullable<DateTime> _DataHoraProximoProcesso;
        int _IdEtlArquivo;
        int _IdEtlVersao;
        short _Processado;
        string _XmlArquivo;
        #endregion

        #region Public Properties
        /// <summary>
        /// CodigoFilial
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Codigo Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_ARQUIVO.CODIGO_FILIAL", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        public string CodigoFilial
        {
            // No empty-string substitution here, unlike LjEtlEstatistica.CodigoFilial, so null is
            // returned as null.
            get { return _CodigoFilial; }
            set { if (value != _CodigoFilial) _CodigoFilial = value; }
        }

        [XmlAttribute]
        [Display(Name = "Data Hora Criacao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_ARQUIVO.DATA_HORA_CRIACAO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name = "DataHoraCriacao", EmitDefaultValue = true)]
        public DateTime DataHoraCriacao
        {
            get { return _DataHoraCriacao; }
            set { if (value != _DataHoraCriacao) _DataHoraCriacao = value; }
        }

        [XmlAttribute]
        [Display(Name = "Data Hora Proximo Processo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_ARQUIVO.DATA_HORA_PROXIMO_PROCESSO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name = "DataHoraProximoProcesso", EmitDefaultValue = true)]
        public Nullable<DateTime> DataHoraProximoProcesso
        {
            get { return _DataHoraProximoProcesso; }
            set { if (value != _DataHoraProximoProcesso) _DataHoraProximoProcesso = value; }
        }

        /// <summary>
        /// IdEtlArquivo
        /// </summary>
        [Key()]
        [XmlAttribute]
        [Display(Name = "Id Etl Arquivo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_ARQUIVO.ID_ETL_ARQUIVO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name = "IdEtlArquivo", EmitDefaultValue = true)]
        public int IdEtlArquivo
        {
            // IdEtlArquivo is the only [Key()] member, as in LjEtlArquivo.
            get { return _IdEtlArquivo; }
            set { if (value != _IdEtlArquivo) _IdEtlArquivo = value; }
        }

        /// <summary>
        /// The LookUpInfo string is handed to BeltaroPublicationField as metadata; the accessors
        /// below do not use it.
        /// </summary>
        [XmlAttribute]
        [Display(Name = "Id Etl Versao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_ARQUIVO.LJ_ETL_VERSAO.ID_ETL_VERSAO", IsSuggestion = false, LookUpInfo = "Int32#IdEtlVersao#true##12:0##Id Etl Versao#0#true##::LookUpLjEtlVersao##false#false#LJ_ETL_VERSAO#LJ_ETL_VERSAO#SolsaDex.BV.LjEtlApi#IQueryable###true#false")]
        [DataMember(Name = "IdEtlVersao", EmitDefaultValue = true)]
        public int IdEtlVersao
        {
            get { return _IdEtlVersao; }
            set { if (value != _IdEtlVersao) _IdEtlVersao = value; }
        }

        [XmlAttribute]
        [Display(Name = "Processado", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_ARQUIVO.PROCESSADO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name = "Processado", EmitDefaultValue = true)]
        public short Processado
        {
            // The same short as LjEtlArquivo.Processado, with no checks in the accessors.
            get { return _Processado; }
            set { if (value != _Processado) _Processado = value; }
        }

        [XmlAttribute]
        [Display(Name = "Xml Arquivo", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Editable(true)]
        [BeltaroPublicationField(EdmKey = "LJ_ETL_ARQUIVO.XML_ARQUIVO", IsSuggestion = false, LookUpInfo = "")]
        [DataMember(Name = "XmlArquivo", EmitDefaultValue = true)]
        public string XmlArquivo
        {
            // Same pass-through as in LjEtlArquivo: the text is kept as given, and the guard does
            // not change what ends up stored.
            get { return _XmlArquivo; }
            set { if(value != _XmlArquivo) _XmlArquivo = value; }
        }
        #endregion
    }
}

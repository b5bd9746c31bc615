/*
 * Holds one row of the LJ_ETL_ARQUIVO_VIEW shape as a plain property bag, so it can travel between
 * layers without carrying any logic. Each public property reads and writes one private backing
 * field directly, with no validation, conversion or change tracking. The attributes on each
 * property drive several mechanisms at once: data-contract serialization, XML serialization as
 * attributes, and data-annotation metadata for keys, editability and display. A second set of
 * attributes pairs each property with a view column through an EdmKey string.
 */
namespace SolsaDex.BV.LjEtlApi
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// With DataContract present, the data-contract serializer writes only members marked
    /// DataMember, not every field. IsReference = false means instances get no object ids, so an
    /// object reached twice in a graph is written twice. Serializable still allows field-based
    /// formatters to write the private underscore fields directly.
    /// </summary>
    [System.Serializable()]
    [DataContract(IsReference = false, Name = @"LjEtlArquivoView")]
    public class LjEtlArquivoView
    {

        /// <summary>
        /// Each backing field starts at its type's default until a setter runs: null for strings
        /// and nullable types, false for bool, 0 for the numeric types.
        /// </summary>
        private string _CodigoFilial;

        /// <summary>
        /// Unlike the two nullable timestamps that follow, this one can never be null; an unset
        /// instance holds DateTime.MinValue.
        /// </summary>
        private System.DateTime _DataHoraCriacao;

        /// <summary>
        /// A nullable value lets the absence of a next-run time be stored as null instead of a
        /// sentinel date.
        /// </summary>
        private DateTime? _DataHoraProximoProcesso;

        private DateTime? _DataHoraUltimoLote;

        private string _DescEad;

        private string _DescEadDestino;

        private string _DescEtlTipo;

        private bool _ExcluiProcessoConcluido;

        /// <summary>
        /// This holds the value exposed by the property marked [Key], so it identifies the record;
        /// 0 is the unset default.
        /// </summary>
        private int _IdEtlArquivo;

        /// <summary>
        /// Declared as short, so it holds -32768 to 32767; wider ids from a caller must be narrowed
        /// before assignment.
        /// </summary>
        private short _IdEtlTipo;

        private int _IdEtlVersao;

        private int? _IdMsgEnsemble;

        private bool _Inativo;

        private bool? _IndicaSomenteMaster;

        private bool? _IndSomenteEntidadePrincipal;

        /// <summary>
        /// A byte, so it holds only 0 to 255, and an unset instance reads 0.
        /// </summary>
        private byte _Ordem;

        /// <summary>
        /// A byte as well, limited to 0 to 255.
        /// </summary>
        private byte _Origem;

        private int? _PeriodoFechamentoLote;

        private string _PrefixoErpOrigem;

        /// <summary>
        /// Declared as a short, not a bool, so it can hold more than two states; it defaults to 0.
        /// </summary>
        private short _Processado;

        /// <summary>
        /// Kept as a plain string, so any XML content is stored as text and is not parsed or
        /// checked for well-formedness here.
        /// </summary>
        private string _XmlArquivo;

        /// <summary>
        /// Every property repeats this attribute stack. DataMember fixes the wire name,
        /// XmlAttribute writes the value as an XML attribute instead of an element, Editable(true)
        /// marks it writable for metadata-driven tools, and Display supplies label and sort
        /// position. EmitDefaultValue = true means a null string is still written rather than
        /// dropped from the payload.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = @"CodigoFilial")]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO_VIEW.CODIGO_FILIAL")]
        [Display(Name = @"Codigo Filial", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")]
        public string CodigoFilial
        {
            get
            {
                return this._CodigoFilial;
            }
            set
            {
                this._CodigoFilial = value;
            }
        }

        /// <summary>
        /// EmitDefaultValue = true means an unset timestamp is serialized as DateTime.MinValue, not
        /// omitted.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = @"DataHoraCriacao")]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO_VIEW.DATA_HORA_CRIACAO")]
        [Display(Name = @"Data Hora Criacao", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"")]
        public System.DateTime DataHoraCriacao
        {
            get
            {
                return this._DataHoraCriacao;
            }
            set
            {
                this._DataHoraCriacao = value;
            }
        }

        /// <summary>
        /// The setter accepts null and any date, so no ordering against DataHoraCriacao or
        /// DataHoraUltimoLote is enforced here.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = @"DataHoraProximoProcesso")]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO_VIEW.DATA_HORA_PROXIMO_PROCESSO")]
        [Display(Name = @"Data Hora Proximo Processo", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"")]
        public DateTime? DataHoraProximoProcesso
        {
            get
            {
                return this._DataHoraProximoProcesso;
            }
            set
            {
                this._DataHoraProximoProcesso = value;
            }
        }

        [DataMember(EmitDefaultValue = true, Name = @"DataHoraUltimoLote")]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO_VIEW.DATA_HORA_ULTIMO_LOTE")]
        [Display(Name = @"Data Hora Ultimo Lote", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"")]
        public DateTime? DataHoraUltimoLote
        {
            get
            {
                return this._DataHoraUltimoLote;
            }
            set
            {
                this._DataHoraUltimoLote = value;
            }
        }

        [DataMember(EmitDefaultValue = true, Name = @"DescEad")]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO_VIEW.DESC_EAD")]
        [Display(Name = @"Desc Ead", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"")]
        public string DescEad
        {
            get
            {
                return this._DescEad;
            }
            set
            {
                this._DescEad = value;
            }
        }

        [DataMember(EmitDefaultValue = true, Name = @"DescEadDestino")]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO_VIEW.DESC_EAD_DESTINO")]
        [Display(Name = @"Desc Ead Destino", Description = @"", Order = 6, AutoGenerateField = true, GroupName = @"")]
        public string DescEadDestino
        {
            get
            {
                return this._DescEadDestino;
            }
            set
            {
                this._DescEadDestino = value;
            }
        }

        [DataMember(EmitDefaultValue = true, Name = @"DescEtlTipo")]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO_VIEW.DESC_ETL_TIPO")]
        [Display(Name = @"Desc Etl Tipo", Description = @"", Order = 7, AutoGenerateField = true, GroupName = @"")]
        public string DescEtlTipo
        {
            get
            {
                return this._DescEtlTipo;
            }
            set
            {
                this._DescEtlTipo = value;
            }
        }

        /// <summary>
        /// For bool members with EmitDefaultValue = true, false is written explicitly, so a
        /// receiver can tell false apart from a missing member.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = @"ExcluiProcessoConcluido")]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO_VIEW.EXCLUI_PROCESSO_CONCLUIDO")]
        [Display(Name = @"Exclui Processo Concluido", Description = @"", Order = 8, AutoGenerateField = true, GroupName = @"")]
        public bool ExcluiProcessoConcluido
        {
            get
            {
                return this._ExcluiProcessoConcluido;
            }
            set
            {
                this._ExcluiProcessoConcluido = value;
            }
        }

        /// <summary>
        /// Key marks IdEtlArquivo as the identity for tools that read data annotations; it is also
        /// Editable(true), so nothing here stops it from being changed after load.
        /// </summary>
        [Key()]
        [DataMember(EmitDefaultValue = true, Name = @"IdEtlArquivo")]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO_VIEW.ID_ETL_ARQUIVO")]
        [Display(Name = @"Id Etl Arquivo", Description = @"", Order = 9, AutoGenerateField = true, GroupName = @"")]
        public int IdEtlArquivo
        {
            get
            {
                return this._IdEtlArquivo;
            }
            set
            {
                this._IdEtlArquivo = value;
            }
        }

        /// <summary>
        /// Display Order values set the position for tools that sort by them, independent of
        /// declaration order.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = @"IdEtlTipo")]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO_VIEW.ID_ETL_TIPO")]
        [Display(Name = @"Id Etl Tipo", Description = @"", Order = 10, AutoGenerateField = true, GroupName = @"")]
        public short IdEtlTipo
        {
            get
            {
                return this._IdEtlTipo;
            }
            set
            {
                this._IdEtlTipo = value;
            }
        }

        [DataMember(EmitDefaultValue = true, Name = @"IdEtlVersao")]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO_VIEW.ID_ETL_VERSAO")]
        [Display(Name = @"Id Etl Versao", Description = @"", Order = 11, AutoGenerateField = true, GroupName = @"")]
        public int IdEtlVersao
        {
            get
            {
                return this._IdEtlVersao;
            }
            set
            {
                this._IdEtlVersao = value;
            }
        }

        [DataMember(EmitDefaultValue = true, Name = @"IdMsgEnsemble")]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO_VIEW.ID_MSG_ENSEMBLE")]
        [Display(Name = @"Id Msg Ensemble", Description = @"", Order = 12, AutoGenerateField = true, GroupName = @"")]
        public int? IdMsgEnsemble
        {
            get
            {
                return this._IdMsgEnsemble;
            }
            set
            {
                this._IdMsgEnsemble = value;
            }
        }

        /// <summary>
        /// Display Order 13 here is followed by 15 on the next property and 14 on the one after, so
        /// tools sorting by Order show IndSomenteEntidadePrincipal before IndicaSomenteMaster.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = @"Inativo")]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO_VIEW.INATIVO")]
        [Display(Name = @"Inativo", Description = @"", Order = 13, AutoGenerateField = true, GroupName = @"")]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                this._Inativo = value;
            }
        }

        /// <summary>
        /// A nullable bool has three states: true, false, and null when nothing was set.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = @"IndicaSomenteMaster")]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO_VIEW.INDICA_SOMENTE_MASTER")]
        [Display(Name = @"Indica Somente Master", Description = @"", Order = 15, AutoGenerateField = true, GroupName = @"")]
        public bool? IndicaSomenteMaster
        {
            get
            {
                return this._IndicaSomenteMaster;
            }
            set
            {
                this._IndicaSomenteMaster = value;
            }
        }

        /// <summary>
        /// Order 14 places this before IndicaSomenteMaster (Order 15) in sorted layouts, although
        /// it is declared after it.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = @"IndSomenteEntidadePrincipal")]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO_VIEW.IND_SOMENTE_ENTIDADE_PRINCIPAL")]
        [Display(Name = @"Ind Somente Entidade Principal", Description = @"", Order = 14, AutoGenerateField = true, GroupName = @"")]
        public bool? IndSomenteEntidadePrincipal
        {
            get
            {
                return this._IndSomenteEntidadePrincipal;
            }
            set
            {
                this._IndSomenteEntidadePrincipal = value;
            }
        }

        /// <summary>
        /// Assigning a value above 255 requires an explicit cast by the caller, which wraps in an
        /// unchecked context, so 256 would become 0.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = @"Ordem")]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO_VIEW.ORDEM")]
        [Display(Name = @"Ordem", Description = @"", Order = 16, AutoGenerateField = true, GroupName = @"")]
        public byte Ordem
        {
            get
            {
                return this._Ordem;
            }
            set
            {
                this._Ordem = value;
            }
        }

        [DataMember(EmitDefaultValue = true, Name = @"Origem")]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO_VIEW.ORIGEM")]
        [Display(Name = @"Origem", Description = @"", Order = 17, AutoGenerateField = true, GroupName = @"")]
        public byte Origem
        {
            get
            {
                return this._Origem;
            }
            set
            {
                this._Origem = value;
            }
        }

        /// <summary>
        /// A nullable int, so null means no period was supplied, while 0 is a distinct stored
        /// value.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = @"PeriodoFechamentoLote")]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO_VIEW.PERIODO_FECHAMENTO_LOTE")]
        [Display(Name = @"Periodo Fechamento Lote", Description = @"", Order = 18, AutoGenerateField = true, GroupName = @"")]
        public int? PeriodoFechamentoLote
        {
            get
            {
                return this._PeriodoFechamentoLote;
            }
            set
            {
                this._PeriodoFechamentoLote = value;
            }
        }

        [DataMember(EmitDefaultValue = true, Name = @"PrefixoErpOrigem")]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO_VIEW.PREFIXO_ERP_ORIGEM")]
        [Display(Name = @"Prefixo Erp Origem", Description = @"", Order = 19, AutoGenerateField = true, GroupName = @"")]
        public string PrefixoErpOrigem
        {
            get
            {
                return this._PrefixoErpOrigem;
            }
            set
            {
                this._PrefixoErpOrigem = value;
            }
        }

        /// <summary>
        /// Declared as a short, so callers comparing it with bool flags must use numeric values;
        /// the default is 0.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = @"Processado")]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO_VIEW.PROCESSADO")]
        [Display(Name = @"Processado", Description = @"", Order = 20, AutoGenerateField = true, GroupName = @"")]
        public short Processado
        {
            get
            {
                return this._Processado;
            }
            set
            {
                this._Processado = value;
            }
        }

        /// <summary>
        /// Display Order jumps from 20 to 22 here, so this property sorts last among all of them.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = @"XmlArquivo")]
        [XmlAttribute()]
        [Editable(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_ARQUIVO_VIEW.XML_ARQUIVO")]
        [Display(Name = @"Xml Arquivo", Description = @"", Order = 22, AutoGenerateField = true, GroupName = @"")]
        public string XmlArquivo
        {
            get
            {
                return this._XmlArquivo;
            }
            // Like every other setter, this one stores the value unchanged, so empty or null text
            // passes through as given.
            set
            {
                this._XmlArquivo = value;
            }
        }
    }
}

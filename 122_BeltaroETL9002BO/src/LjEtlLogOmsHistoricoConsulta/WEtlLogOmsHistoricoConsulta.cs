/*
 * Models one row of the W_ETL_LOG_OMS_HISTORICO_CONSULTA view as a Beltaro.Data.Entity whose
 * publication is marked not updatable and keyed by CODIGO_FILIAL, DATA_VENDA and TERMINAL. Each
 * data property keeps a private field. Its setter validates the incoming value and wraps the
 * assignment in changing and changed notifications, while the parallel VisualStateRule properties
 * only raise a property-changed event. CreateMetaDataMaps ties the eleven column-backed properties
 * to view columns. The static OnSearching interceptor acts on an "Exporting" search that is not a
 * full load: it narrows the query by joining FiltroRep and TabelaRep against a page of grouped
 * LJ_ETL_REPOSITORIO entries.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLogOmsHistoricoConsulta
{
    /// <summary>
    /// The three PrimaryKeys listed here match the three properties carrying [Key] and the three
    /// IsKey entries in CreateMetaDataMaps, so a key change has to be made in all three places. The
    /// injected client snippet sets the filial and terminal fields to String.Empty when null, the
    /// same defaulting that the CodigoFilial and Terminal getters do on this side.
    /// </summary>
    [Serializable()]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_terminal == null) _terminal =  String.Empty;")]    
    [DataContract(IsReference = false, Name = "WEtlLogOmsHistoricoConsulta")]    
    [BeltaroPublicationView(
        PrimaryKeys = "W_ETL_LOG_OMS_HISTORICO_CONSULTA.CODIGO_FILIAL,W_ETL_LOG_OMS_HISTORICO_CONSULTA.DATA_VENDA,W_ETL_LOG_OMS_HISTORICO_CONSULTA.TERMINAL",
        IsUpdatable = false,
        EdmName = "Beltaro.POS9531.EDM.POS9531")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLogOmsHistoricoConsultaDomainService:LxStatusRegistro];CompositionHierarchy[WEtlLogOmsHistoricoConsulta];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[W_ETL_LOG_OMS_HISTORICO_CONSULTA];EdmParentEntityName[];IsIQueryable[true]")]
    public class WEtlLogOmsHistoricoConsulta: Beltaro.Data.Entity
    {
        
        /// <summary>
        /// Backing fields for the column properties. The string fields start as null and change
        /// only through the setters, except the two key fields, whose getters replace null with
        /// String.Empty.
        /// </summary>
        private								System.String _Cep;
        
        private								System.String _CodigoBarra;
        
        /// <summary>
        /// Key field that may hold null until it is first read; the CodigoFilial getter overwrites
        /// a null or empty value with String.Empty.
        /// </summary>
        private								System.String _CodigoFilial;
        
        private								System.String _CorProduto;
        
        /// <summary>
        /// A DateTime value field, so until DataVenda is set it holds default(DateTime), which is
        /// DateTime.MinValue, rather than null.
        /// </summary>
        private								System.DateTime _DataVenda;

        private								System.String _LancamentoCaixa;
        
        private								System.String _Produto;
        
        private								System.String _RetornoConsulta;
        
        /// <summary>
        /// Second string key field, which the Terminal getter defaults in the same way as
        /// _CodigoFilial.
        /// </summary>
        private								System.String _Terminal;
        
        private								System.String _Ticket;
        
        private								System.String _Vendedor;

        /// <summary>
        /// Holds the composed filter text that OnSearching matches against repository FILTRO
        /// values. Unlike the column fields, it has no entry in CreateMetaDataMaps.
        /// </summary>
        private								System.String _FiltroRep;

        /// <summary>
        /// Holds the table name that OnSearching matches against repository TABELA values.
        /// </summary>
        private								System.String _TabelaRep;
        	
        /// <summary>
        /// Visual rules, one for each of the thirteen data properties, stored apart from the data
        /// values. Their public properties are marked XmlIgnore and IgnoreDataMember.
        /// </summary>
        private								Beltaro.Tools.VisualStateRule _CepStateRule;
        private								Beltaro.Tools.VisualStateRule _CodigoBarraStateRule;
        private								Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;
        private								Beltaro.Tools.VisualStateRule _CorProdutoStateRule;
        private								Beltaro.Tools.VisualStateRule _DataVendaStateRule;
        private								Beltaro.Tools.VisualStateRule _LancamentoCaixaStateRule;
        private								Beltaro.Tools.VisualStateRule _ProdutoStateRule;
        private								Beltaro.Tools.VisualStateRule _RetornoConsultaStateRule;
        private								Beltaro.Tools.VisualStateRule _TerminalStateRule;
        private								Beltaro.Tools.VisualStateRule _TicketStateRule;
        private								Beltaro.Tools.VisualStateRule _VendedorStateRule;
        private								Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
        private								Beltaro.Tools.VisualStateRule _TabelaRepStateRule;
		
		/// <summary>
		/// Cep is required and capped at 25 characters by BeltaroStringLength, which agrees with
		/// Precision[25:0]. With DataMember IsRequired and EmitDefaultValue true, the member is
		/// part of the data contract even when it holds null.
		/// </summary>
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOG_OMS_HISTORICO_CONSULTA.CEP]")]
		[Display(Name = @"Cep",Description = @"",Order = 1,AutoGenerateField = true,GroupName="",ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired (ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute()]
		[BeltaroPublicationField
		(IsSuggestion = false,
		LookUpInfo = "",
		EdmKey = "W_ETL_LOG_OMS_HISTORICO_CONSULTA.CEP")]
        [DataMember(IsRequired=true, Name ="Cep", EmitDefaultValue=true)]
        [BeltaroStringLength(25)]
        public System.String Cep
        {
            // Returns the raw field, so a Cep that was never set reads as null, unlike the two key
            // getters.
            get
            {
                return _Cep;
            }
            set
            {
                // String != compares text, not references, so assigning the same characters again
                // skips validation and raises no notifications; for example, setting "A1" over an
                // existing "A1" is a no-op.
                if ((_Cep != value))
                {
                    // Validation sees the proposed value before the field or any listener changes,
                    // so the changing event and the assignment happen only after ValidateProperty
                    // returns.
                    ValidateProperty("Cep", value);
                    // Changing is raised while _Cep still holds the old value, and Changed is
                    // raised after the new one is stored; listeners that compare old and new
                    // values depend on this order.
                    RaiseDataMemberChanging("Cep");
                    _Cep = value;
                    RaiseDataMemberChanged("Cep");
                }
            }
        }

		/// <summary>
		/// CodigoBarra follows the same required, 25-character rules as Cep, and its setter runs
		/// the same compare, validate, changing, assign, changed sequence under the name
		/// "CodigoBarra".
		/// </summary>
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOG_OMS_HISTORICO_CONSULTA.CODIGO_BARRA]")]
		[Display(Name = @"Codigo Barra",Description = @"",Order = 2,AutoGenerateField = true,GroupName="",ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired (ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute()]
		[BeltaroPublicationField
		(IsSuggestion = false,
		LookUpInfo = "",
		EdmKey = "W_ETL_LOG_OMS_HISTORICO_CONSULTA.CODIGO_BARRA")]
        [DataMember(IsRequired=true, Name ="CodigoBarra", EmitDefaultValue=true)]
        [BeltaroStringLength(25)]
        public System.String CodigoBarra
        {
            get
            {
                return _CodigoBarra;
            }
            set
            {
                if ((_CodigoBarra != value))
                {
                    ValidateProperty("CodigoBarra", value);
                    RaiseDataMemberChanging("CodigoBarra");
                    _CodigoBarra = value;
                    RaiseDataMemberChanged("CodigoBarra");
                }
            }
        }

		/// <summary>
		/// First part of the composite key, capped at 6 characters. Its FunctionalPoint marks it as
		/// an automatic sequence, unlike the non-key text columns.
		/// </summary>
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOG_OMS_HISTORICO_CONSULTA.CODIGO_FILIAL]")]
		[Display(Name = @"Codigo Filial",Description = @"",Order = 3,AutoGenerateField = true,GroupName="",ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [BeltaroRequired (ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired=true, Name ="CodigoFilial", EmitDefaultValue=true)]
		[BeltaroPublicationField
		(IsSuggestion = false,
		LookUpInfo = "",
		EdmKey = "W_ETL_LOG_OMS_HISTORICO_CONSULTA.CODIGO_FILIAL")]
        [Key]
        [BeltaroStringLength(6)]
        public System.String CodigoFilial
        {
            get
            {
                // Replaces a null or empty field with String.Empty and stores it, so this key part
                // always reads as a non-null string. The write bypasses the setter, so no
                // validation or change notification happens. A fresh entity therefore returns ""
                // here even though _CodigoFilial was null just before the call.
                if (_CodigoFilial.IsNullOrEmpty()) {
                    _CodigoFilial = String.Empty;
                }
                return _CodigoFilial;
            }
            set
            {
                // Compares against the raw field, not the getter. If the field is still null and
                // the caller assigns "", then null != "" holds and the full validate-and-notify
                // sequence runs, even though the getter would already have returned "".
                if ((_CodigoFilial != value))
                {
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

		/// <summary>
		/// CorProduto is required and limited to 10 characters. Like the other non-key getters, its
		/// getter passes null through unchanged.
		/// </summary>
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOG_OMS_HISTORICO_CONSULTA.COR_PRODUTO]")]
		[Display(Name = @"Cor Produto",Description = @"",Order = 4,AutoGenerateField = true,GroupName="",ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired (ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name ="CorProduto", EmitDefaultValue=true)]
		[BeltaroPublicationField
		(IsSuggestion = false,
		LookUpInfo = "",
		EdmKey = "W_ETL_LOG_OMS_HISTORICO_CONSULTA.COR_PRODUTO")]
        [BeltaroStringLength(10)]
        public System.String CorProduto
        {
            get
            {
                return _CorProduto;
            }
            set
            {
                if ((_CorProduto != value))
                {
                    ValidateProperty("CorProduto", value);
                    RaiseDataMemberChanging("CorProduto");
                    _CorProduto = value;
                    RaiseDataMemberChanged("CorProduto");
                }
            }
        }

		/// <summary>
		/// Second key part and the only non-string data property. DataFormatString[d] and the
		/// DateTimeTextBox object class describe a date display, while the stored DateTime keeps
		/// whatever time part it is given.
		/// </summary>
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOG_OMS_HISTORICO_CONSULTA.DATA_VENDA]")]
		[Display(Name = @"Data Venda",Description = @"",Order = 5,AutoGenerateField = true,GroupName="",ResourceType = null)]
	    [RoundtripOriginal]
	    [BeltaroRequired (ErrorMessage = "RequiredMessage", ForceAlways = false)]
	    [XmlAttribute()]
		[BeltaroPublicationField
		(IsSuggestion = false,
		LookUpInfo = "",
		EdmKey = "W_ETL_LOG_OMS_HISTORICO_CONSULTA.DATA_VENDA")]
        [DataMember(IsRequired=true, Name ="DataVenda", EmitDefaultValue=true)]
        [Key]
        public System.DateTime DataVenda
        {
            get
            {
                return _DataVenda;
            }
            set
            {
                // DateTime inequality compares ticks only, so a value that differs just in Kind
                // counts as equal and is not stored; for example, the same instant tagged Utc
                // instead of Unspecified leaves the field and its Kind untouched.
                if ((_DataVenda != value))
                {
                    ValidateProperty("DataVenda", value);
                    RaiseDataMemberChanging("DataVenda");
                    _DataVenda = value;
                    RaiseDataMemberChanged("DataVenda");
                }
            }
        }

		/// <summary>
		/// LancamentoCaixa is required and capped at 7 characters. Its Display order is 7, after
		/// DataVenda's 5.
		/// </summary>
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[7:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOG_OMS_HISTORICO_CONSULTA.LANCAMENTO_CAIXA]")]
		[Display(Name = @"Lancamento Caixa",Description = @"",Order = 7,AutoGenerateField = true,GroupName="",ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired (ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name ="LancamentoCaixa", EmitDefaultValue=true)]
		[BeltaroPublicationField
		(IsSuggestion = false,
		LookUpInfo = "",
		EdmKey = "W_ETL_LOG_OMS_HISTORICO_CONSULTA.LANCAMENTO_CAIXA")]
        [BeltaroStringLength(7)]
        public System.String LancamentoCaixa
        {
            get
            {
                return _LancamentoCaixa;
            }
            set
            {
                if ((_LancamentoCaixa != value))
                {
                    ValidateProperty("LancamentoCaixa", value);
                    RaiseDataMemberChanging("LancamentoCaixa");
                    _LancamentoCaixa = value;
                    RaiseDataMemberChanged("LancamentoCaixa");
                }
            }
        }

		/// <summary>
		/// Produto is required and limited to 12 characters.
		/// </summary>
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOG_OMS_HISTORICO_CONSULTA.PRODUTO]")]
		[Display(Name = @"Produto",Description = @"",Order = 8,AutoGenerateField = true,GroupName="",ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired (ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name ="Produto", EmitDefaultValue=true)]
		[BeltaroPublicationField
		(IsSuggestion = false,
		LookUpInfo = "",
		EdmKey = "W_ETL_LOG_OMS_HISTORICO_CONSULTA.PRODUTO")]
        [BeltaroStringLength(12)]
        public System.String Produto
        {
            get
            {
                return _Produto;
            }
            set
            {
                if ((_Produto != value))
                {
                    ValidateProperty("Produto", value);
                    RaiseDataMemberChanging("Produto");
                    _Produto = value;
                    RaiseDataMemberChanged("Produto");
                }
            }
        }

		/// <summary>
		/// RetornoConsulta allows at most 3 characters, the same limit as the Terminal key.
		/// </summary>
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOG_OMS_HISTORICO_CONSULTA.RETORNO_CONSULTA]")]
		[Display(Name = @"Retorno Consulta",Description = @"",Order = 9,AutoGenerateField = true,GroupName="",ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired (ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute()]
		[BeltaroPublicationField
		(IsSuggestion = false,
		LookUpInfo = "",
		EdmKey = "W_ETL_LOG_OMS_HISTORICO_CONSULTA.RETORNO_CONSULTA")]
        [DataMember(IsRequired=true, Name ="RetornoConsulta", EmitDefaultValue=true)]
        [BeltaroStringLength(3)]
        public System.String RetornoConsulta
        {
            get
            {
                return _RetornoConsulta;
            }
            set
            {
                if ((_RetornoConsulta != value))
                {
                    ValidateProperty("RetornoConsulta", value);
                    RaiseDataMemberChanging("RetornoConsulta");
                    _RetornoConsulta = value;
                    RaiseDataMemberChanged("RetornoConsulta");
                }
            }
        }

		/// <summary>
		/// Third key part, capped at 3 characters. Its getter and setter behave like
		/// CodigoFilial's, including the null-to-empty write in the getter.
		/// </summary>
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOG_OMS_HISTORICO_CONSULTA.TERMINAL]")]
		[Display(Name = @"Terminal",Description = @"",Order = 10,AutoGenerateField = true,GroupName="",ResourceType = null)]
        [RoundtripOriginal]
        [XmlAttribute()]
        [BeltaroRequired (ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [DataMember(IsRequired=true, Name ="Terminal", EmitDefaultValue=true)]
		[BeltaroPublicationField
		(IsSuggestion = false,
		LookUpInfo = "",
		EdmKey = "W_ETL_LOG_OMS_HISTORICO_CONSULTA.TERMINAL")]
        [Key]
        [BeltaroStringLength(3)]
        public System.String Terminal
        {
            get
            {
                // Same defaulting as CodigoFilial: a null or empty Terminal is stored as
                // String.Empty on first read, with no validation and no notifications.
                if (_Terminal.IsNullOrEmpty()) {
                    _Terminal = String.Empty;
                }
                return _Terminal;
            }
            set
            {
                if ((_Terminal != value))
                {
                    ValidateProperty("Terminal", value);
                    RaiseDataMemberChanging("Terminal");
                    _Terminal = value;
                    RaiseDataMemberChanged("Terminal");
                }
            }
        }

		/// <summary>
		/// Ticket is required and limited to 8 characters.
		/// </summary>
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOG_OMS_HISTORICO_CONSULTA.TICKET]")]
		[Display(Name = @"Ticket",Description = @"",Order = 11,AutoGenerateField = true,GroupName="",ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired (ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name ="Ticket", EmitDefaultValue=true)]
		[BeltaroPublicationField
		(IsSuggestion = false,
		LookUpInfo = "",
		EdmKey = "W_ETL_LOG_OMS_HISTORICO_CONSULTA.TICKET")]
        [BeltaroStringLength(8)]
        public System.String Ticket
        {
            get
            {
                return _Ticket;
            }
            set
            {
                if ((_Ticket != value))
                {
                    ValidateProperty("Ticket", value);
                    RaiseDataMemberChanging("Ticket");
                    _Ticket = value;
                    RaiseDataMemberChanged("Ticket");
                }
            }
        }

		/// <summary>
		/// Vendedor is required and limited to 4 characters.
		/// </summary>
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_ETL_LOG_OMS_HISTORICO_CONSULTA.VENDEDOR]")]
		[Display(Name = @"Vendedor",Description = @"",Order = 12,AutoGenerateField = true,GroupName="",ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired (ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute()]
        [DataMember(IsRequired=true, Name ="Vendedor", EmitDefaultValue=true)]
		[BeltaroPublicationField
		(IsSuggestion = false,
		LookUpInfo = "",
		EdmKey = "W_ETL_LOG_OMS_HISTORICO_CONSULTA.VENDEDOR")]
        [BeltaroStringLength(4)]
        public System.String Vendedor
        {
            get
            {
                return _Vendedor;
            }
            set
            {
                if ((_Vendedor != value))
                {
                    ValidateProperty("Vendedor", value);
                    RaiseDataMemberChanging("Vendedor");
                    _Vendedor = value;
                    RaiseDataMemberChanged("Vendedor");
                }
            }
        }
        
		/// <summary>
		/// FiltroRep is not a stored column. Its EdmKey is an expression that joins three values
		/// with the {#} separator; for example, filial 000001 and terminal 001 give
		/// CODIGO_FILIAL=000001{#}TERMINAL=001{#}DATA_VENDA= followed by the DT_PESQUISA value. It
		/// has no string-length rule and is excluded as a filter. OnSearching compares it exactly
		/// against repository FILTRO text, so any change to this format changes which rows that
		/// join keeps.
		/// </summary>
		[EditableAttribute(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_FILIAL=' + W_ETL_LOG_OMS_HISTORICO_CONSULTA.CODIGO_FILIAL + '{#}TERMINAL=' + W_ETL_LOG_OMS_HISTORICO_CONSULTA.TERMINAL + '{#}DATA_VENDA=' + W_ETL_LOG_OMS_HISTORICO_CONSULTA.DT_PESQUISA]")]
		[Display(Name = @"",Description = @"",Order = 0,AutoGenerateField = true,GroupName="",ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired (ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute()]
		[BeltaroPublicationField
		(IsSuggestion = false,
		LookUpInfo = "",
		EdmKey = "\"CODIGO_FILIAL=\" + W_ETL_LOG_OMS_HISTORICO_CONSULTA.CODIGO_FILIAL + \"{#}TERMINAL=\" + W_ETL_LOG_OMS_HISTORICO_CONSULTA.TERMINAL + \"{#}DATA_VENDA=\" + W_ETL_LOG_OMS_HISTORICO_CONSULTA.DT_PESQUISA")]
        [DataMember(IsRequired=true, Name ="FiltroRep", EmitDefaultValue=true)]
        public System.String FiltroRep 
        {
            get
            {
                return _FiltroRep;
            }
            set
            {
                if ((_FiltroRep != value))
                {
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

		/// <summary>
		/// TabelaRep's EdmKey is the constant text LOG_OMS_HISTORICO_CONSULTA, so every row carries
		/// the same value. It equals the TABELA literal used in OnSearching, which lets the
		/// TabelaRep half of the join match.
		/// </summary>
		[EditableAttribute(true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOG_OMS_HISTORICO_CONSULTA']")]
		[Display(Name = @"",Description = @"",Order = 0,AutoGenerateField = true,GroupName="",ResourceType = null)]
        [RoundtripOriginal]
        [BeltaroRequired (ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [XmlAttribute()]
		[BeltaroPublicationField
		(IsSuggestion = false,
		LookUpInfo = "",
		EdmKey = "\"LOG_OMS_HISTORICO_CONSULTA\"")]
        [DataMember(IsRequired=true, Name ="TabelaRep", EmitDefaultValue=true)]
        public System.String TabelaRep 
        {
            get
            {
                return _TabelaRep;
            }
            set
            {
                if ((_TabelaRep != value))
                {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        /// <summary>
        /// Get the mapping of the class with the Entity from the EDMX
        /// </summary>
        /// <returns>List of mapping</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class maps so that any entries they supply are kept, then
            // appends this entity's maps to the same list.
            List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
            // Looks up the entry for this view by its qualified set name. FirstOrDefault yields
            // null when the base list has none, which the next branch handles, and picks the first
            // entry when several match.
            EdmEntityMetaData edmEntitySetMaps = metaDataMaps.Where(e => e.QualifiedEntitySetName == "POS9531.W_ETL_LOG_OMS_HISTORICO_CONSULTA").FirstOrDefault();
            if (edmEntitySetMaps == null)
            {
                // Creates the missing entry, bound to the W_ETL_LOG_OMS_HISTORICO_CONSULTA EDM
                // type with CheckExistence false, and adds it to the list, so the property maps
                // below always have an entry to attach to.
                edmEntitySetMaps = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(W_ETL_LOG_OMS_HISTORICO_CONSULTA), QualifiedEntitySetName = "POS9531.W_ETL_LOG_OMS_HISTORICO_CONSULTA" };
                metaDataMaps.Add(edmEntitySetMaps);
            }
            
            // Each map links a Source property on this class to a Target column of the view.
            // FiltroRep and TabelaRep are not listed, so they get no column map.
            edmEntitySetMaps.PropertiesMap.Add(
                    new EdmEntityPropertydMap
                    {
                        QualifiedEntitySetName = @"POS9531.W_ETL_LOG_OMS_HISTORICO_CONSULTA",
                        RelationPropertyName = "W_ETL_LOG_OMS_HISTORICO_CONSULTA",
                        Source = "Cep",
                        Target = "CEP"
                    });
            
            edmEntitySetMaps.PropertiesMap.Add(
                    new EdmEntityPropertydMap
                    {
                        QualifiedEntitySetName = @"POS9531.W_ETL_LOG_OMS_HISTORICO_CONSULTA",
                        RelationPropertyName = "W_ETL_LOG_OMS_HISTORICO_CONSULTA",
                        Source = "Ticket",
                        Target = "TICKET"
                    });

            edmEntitySetMaps.PropertiesMap.Add(
                    new EdmEntityPropertydMap
                    {
                        QualifiedEntitySetName = @"POS9531.W_ETL_LOG_OMS_HISTORICO_CONSULTA",
                        RelationPropertyName = "W_ETL_LOG_OMS_HISTORICO_CONSULTA",
                        Source = "Produto",
                        Target = "PRODUTO"
                    });
            
            // Terminal, DataVenda and CodigoFilial are the only maps with IsKey true and an empty
            // TargetKeyName, matching the three [Key] properties and the view's PrimaryKeys.
            edmEntitySetMaps.PropertiesMap.Add(
                    new EdmEntityPropertydMap
                    {
                        QualifiedEntitySetName = @"POS9531.W_ETL_LOG_OMS_HISTORICO_CONSULTA",
                        RelationPropertyName = "W_ETL_LOG_OMS_HISTORICO_CONSULTA",
                        Source = "Terminal",
                        Target = "TERMINAL",
						TargetKeyName = "",
                        IsKey = true
                    });

            edmEntitySetMaps.PropertiesMap.Add(
                    new EdmEntityPropertydMap
                    {
                        QualifiedEntitySetName = @"POS9531.W_ETL_LOG_OMS_HISTORICO_CONSULTA",
                        RelationPropertyName = "W_ETL_LOG_OMS_HISTORICO_CONSULTA",
                        Source = "Vendedor",
                        Target = "VENDEDOR"
                    });
            
            edmEntitySetMaps.PropertiesMap.Add(
                    new EdmEntityPropertydMap
                    {
                        QualifiedEntitySetName = @"POS9531.W_ETL_LOG_OMS_HISTORICO_CONSULTA",
                        RelationPropertyName = "W_ETL_LOG_OMS_HISTORICO_CONSULTA",
                        Source = "DataVenda",
                        Target = "DATA_VENDA",
						TargetKeyName = "",
                        IsKey = true
                    });

            edmEntitySetMaps.PropertiesMap.Add(
                    new EdmEntityPropertydMap
                    {
                        QualifiedEntitySetName = @"POS9531.W_ETL_LOG_OMS_HISTORICO_CONSULTA",
                        RelationPropertyName = "W_ETL_LOG_OMS_HISTORICO_CONSULTA",
                        Source = "CorProduto",
                        Target = "COR_PRODUTO"
                    });
            
            edmEntitySetMaps.PropertiesMap.Add(
                    new EdmEntityPropertydMap
                    {
                        QualifiedEntitySetName = @"POS9531.W_ETL_LOG_OMS_HISTORICO_CONSULTA",
                        RelationPropertyName = "W_ETL_LOG_OMS_HISTORICO_CONSULTA",
                        Source = "CodigoBarra",
                        Target = "CODIGO_BARRA"
                    });

            edmEntitySetMaps.PropertiesMap.Add(
                    new EdmEntityPropertydMap
                    {
                        QualifiedEntitySetName = @"POS9531.W_ETL_LOG_OMS_HISTORICO_CONSULTA",
                        RelationPropertyName = "W_ETL_LOG_OMS_HISTORICO_CONSULTA",
                        Source = "CodigoFilial",
                        Target = "CODIGO_FILIAL",
						TargetKeyName = "",
                        IsKey = true
                    });

            edmEntitySetMaps.PropertiesMap.Add(
                    new EdmEntityPropertydMap
                    {
                        QualifiedEntitySetName = @"POS9531.W_ETL_LOG_OMS_HISTORICO_CONSULTA",
                        RelationPropertyName = "W_ETL_LOG_OMS_HISTORICO_CONSULTA",
                        Source = "LancamentoCaixa",
                        Target = "LANCAMENTO_CAIXA"
                    });
            
            edmEntitySetMaps.PropertiesMap.Add(
                    new EdmEntityPropertydMap
                    {
                        QualifiedEntitySetName = @"POS9531.W_ETL_LOG_OMS_HISTORICO_CONSULTA",
                        RelationPropertyName = "W_ETL_LOG_OMS_HISTORICO_CONSULTA",
                        Source = "RetornoConsulta",
                        Target = "RETORNO_CONSULTA"
                    });
            // Returns the base maps, with this view's entry carrying the eleven property maps
            // appended above.
            return metaDataMaps;
        }

        /// <summary>
        /// Only forwards to the base implementation, so property-changed handling for this entity
        /// is exactly the base behavior.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        
        /// <summary>
        /// Always returns null and is excluded from XML and data-contract serialization, so code
        /// that reads it gets no business context from this entity.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Gets or sets the Cep VisualStateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CepStateRule
        {
            // Returns whatever rule was last assigned, or null until then; nothing in this class
            // assigns one.
            get
            {
                return _CepStateRule;
            }
            // The visual rule setters differ from the data setters. They call neither
            // ValidateProperty nor the changing/changed pair, only RaisePropertyChanged with the
            // rule property's name, and only when != reports a different rule.
            set
            {
                if (_CepStateRule != value)
                {
                    _CepStateRule = value;
                    RaisePropertyChanged("CepStateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the CodigoBarra VisualStateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CodigoBarraStateRule
        {
            get
            {
                return _CodigoBarraStateRule;
            }
            set
            {
                if (_CodigoBarraStateRule != value)
                {
                    _CodigoBarraStateRule = value;
                    RaisePropertyChanged("CodigoBarraStateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the CodigoFilial VisualStateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CodigoFilialStateRule
        {
            get
            {
                return _CodigoFilialStateRule;
            }
            set
            {
                if (_CodigoFilialStateRule != value)
                {
                    _CodigoFilialStateRule = value;
                    RaisePropertyChanged("CodigoFilialStateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the CorProduto VisualStateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule CorProdutoStateRule
        {
            get
            {
                return _CorProdutoStateRule;
            }
            set
            {
                if (_CorProdutoStateRule != value)
                {
                    _CorProdutoStateRule = value;
                    RaisePropertyChanged("CorProdutoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the DataVenda VisualStateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule DataVendaStateRule
        {
            get
            {
                return _DataVendaStateRule;
            }
            set
            {
                if (_DataVendaStateRule != value)
                {
                    _DataVendaStateRule = value;
                    RaisePropertyChanged("DataVendaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the LancamentoCaixa VisualStateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule LancamentoCaixaStateRule
        {
            get
            {
                return _LancamentoCaixaStateRule;
            }
            set
            {
                if (_LancamentoCaixaStateRule != value)
                {
                    _LancamentoCaixaStateRule = value;
                    RaisePropertyChanged("LancamentoCaixaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Produto VisualStateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule ProdutoStateRule
        {
            get
            {
                return _ProdutoStateRule;
            }
            set
            {
                if (_ProdutoStateRule != value)
                {
                    _ProdutoStateRule = value;
                    RaisePropertyChanged("ProdutoStateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the RetornoConsulta VisualStateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule RetornoConsultaStateRule
        {
            get
            {
                return _RetornoConsultaStateRule;
            }
            set
            {
                if (_RetornoConsultaStateRule != value)
                {
                    _RetornoConsultaStateRule = value;
                    RaisePropertyChanged("RetornoConsultaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Terminal VisualStateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule TerminalStateRule
        {
            get
            {
                return _TerminalStateRule;
            }
            set
            {
                if (_TerminalStateRule != value)
                {
                    _TerminalStateRule = value;
                    RaisePropertyChanged("TerminalStateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Ticket VisualStateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule TicketStateRule
        {
            get
            {
                return _TicketStateRule;
            }
            set
            {
                if (_TicketStateRule != value)
                {
                    _TicketStateRule = value;
                    RaisePropertyChanged("TicketStateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Vendedor VisualStateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule VendedorStateRule
        {
            get
            {
                return _VendedorStateRule;
            }
            set
            {
                if (_VendedorStateRule != value)
                {
                    _VendedorStateRule = value;
                    RaisePropertyChanged("VendedorStateRule");
                }
            }
        }

        /// <summary>
        /// Gets or sets the FiltroRep VisualStateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule FiltroRepStateRule
        {
            // FiltroRep and TabelaRep get rule properties just like the column properties, even
            // though their values come from view expressions.
            get
            {
                return _FiltroRepStateRule;
            }
            set
            {
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the TabelaRep VisualStateRule
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember]
        public Beltaro.Tools.VisualStateRule TabelaRepStateRule
        {
            get
            {
                return _TabelaRepStateRule;
            }
            set
            {
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        /// <summary>
        /// Has an empty body, so calling it changes nothing on the entity.
        /// </summary>
        public void OnAfterAdd()
        {
        }

        /// <summary>
        /// Also empty, so a delete passes through it with no effect on the entity.
        /// </summary>
        public void OnBeforeDelete()
        {
        }

		#region Interceptors

		/// <summary>
		/// When an "Exporting" search that is not a full load is given, restricts the given <see cref="IQueryable"/>
		/// to the records found in a page of the repository entries of the requested version created up to the given date.
		/// </summary>
		/// <param name="searchDefinition">IQueryable ,which should be explicitly typed, defining the search.</param>
		/// <param name="noAssociations">Determines if search should apply only on scalar properties of entity </param>
		/// <param name="searchList">Search list containing any data additional to query and search.</param>
		public static void OnSearching(
			ref IQueryable<WEtlLogOmsHistoricoConsulta> searchDefinition,
			bool noAssociations,
			List<EntitySearch> searchList)
		{
			// Reads the query's Context property by name, and the as-cast yields null when that
			// value is not an ExtendedPOS9531. It is used only in the export branch, which builds
			// its join from context.LJ_ETL_REPOSITORIO and so needs a non-null value there.
			var context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531;
			// The null-conditional operator makes a null searchList give a null exportingSearch,
			// the same result as a list with no entry named Exporting. When several such entries
			// exist, only the first is used.
			var exportingSearch = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
			// These defaults stand when no export entry exists: not a full load, and a page size
			// of 0.
			bool isExporting = false;
			int take = 0;
			// The two export settings are read only when an Exporting entry was found.
			if (!exportingSearch.IsNullOrEmpty())
			{
				// Reads the full-load flag from CARGA and the page size from PAGINACAO_TAKE, both
				// from the same Exporting entry.
				isExporting = (bool)exportingSearch.GetExpressionValue("CARGA", 1);
				take = (int)exportingSearch.GetExpressionValue("PAGINACAO_TAKE", 1);
			}
			

			// Only an incremental export narrows the query. With CARGA true, or with no Exporting
			// entry, searchDefinition is left as passed in and every view row stays eligible. For
			// example, CARGA false with PAGINACAO_TAKE 200 restricts the result to rows matching
			// the first 200 repository groups.
			if (!exportingSearch.IsNullOrEmpty() && !isExporting)
			{
                // The cutoff timestamp and the version decide which repository entries count:
                // entries created after DATA_HORA_CRIACAO, or under another VERSAO, are ignored
                // for this page.
                var dtHrLeituraRepositorio = (System.DateTime)exportingSearch.GetExpressionValue("DATA_HORA_CRIACAO", 1);
				var versao = (System.String)exportingSearch.GetExpressionValue("VERSAO", 1);

				// Repository rows are collapsed into distinct FILTRO and TABELA
				// groups before paging. This way the page size counts groups, not raw repository
				// rows.
				searchDefinition = (from entityA in searchDefinition
									join entityB in (from repositorio in context.LJ_ETL_REPOSITORIO
													 where repositorio.TABELA == "LOG_OMS_HISTORICO_CONSULTA"
														 && repositorio.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
														 && repositorio.VERSAO == versao
													 orderby repositorio.ID
													 group repositorio by new
													 {
														 // Grouping by FILTRO and TABELA makes each pair
														 // appear once. Take therefore counts distinct pairs,
														 // and each entity row can match at most one group,
														 // so the join does not multiply rows. The orderby on
														 // ID comes before the grouping and before
														 // Take(take), and a take of 0 yields no groups and
														 // so an empty result.
														 FiltroRep = repositorio.FILTRO,
														 TabelaRep = repositorio.TABELA
													 } into rg
													 select new
													 {
														 // The projected FILTRO and TABELA are matched
														 // through anonymous types that use the same member
														 // names, FiltroRep and TabelaRep, on both sides of
														 // the join, which C# needs for the two keys to be
														 // the same type. A view row is kept only if its
														 // FiltroRep text equals a paged FILTRO character for
														 // character. The narrowed query goes back to the
														 // caller through the ref parameter.
														 FILTRO = rg.Key.FiltroRep,
														 TABELA = rg.Key.TabelaRep
													 }).Take(take)
									on new { FiltroRep = entityA.FiltroRep, TabelaRep = entityA.TabelaRep } equals new { FiltroRep = entityB.FILTRO, TabelaRep = entityB.TABELA }
									where entityB.TABELA == entityA.TabelaRep
									select entityA);
			}
		}

		#endregion Interceptors
    }
}

/*
 * Holds one row of the LOJA_CAIXA_CONFERENCIA table as an entity whose data properties all follow
 * one setter pattern: compare, validate, raise changing, store, raise changed. Five of them form a
 * composite key, and the string keys among them return String.Empty instead of null.
 * CreateMetaDataMaps tells the base class which column each stored property maps to and which ones
 * are keys. OnSearching narrows an export query to rows whose computed FiltroRep and TabelaRep
 * pair appears in the repository log up to a cut-off time and version. A parallel set of
 * VisualStateRule properties holds per-field display rules and raises only plain property-changed
 * notices.
 */
#region Using Directives

using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using System.Linq;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Server;
using System.Data.SqlClient;
using Beltaro.POS9502.EDM;
using System.Data;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.Transactions;
using System.Xml.Serialization;

#endregion

namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaConferencia
{
    #region LojaCaixaConferencia

    /// <summary>
    /// The publication view names five key columns and is marked not updatable. The client-side
    /// GetIdentity snippet replaces null with an empty string on four of those keys. The closing
    /// date is absent from that snippet because it is a non-nullable DateTime. The functional-point
    /// text names the EDM entity this class reads and flags it as queryable, with details loaded on
    /// demand.
    /// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LojaCaixaConferencia];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_CAIXA_CONFERENCIA];EdmParentEntityName[];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_codPgtoAdm == null) _codPgtoAdm =  String.Empty;
            if (_periodoFechamento == null) _periodoFechamento =  String.Empty;
            if (_terminal == null) _terminal =  String.Empty;")]
    [BeltaroPublicationView(PrimaryKeys = "LOJA_CAIXA_CONFERENCIA.CODIGO_FILIAL,LOJA_CAIXA_CONFERENCIA.COD_PGTO_ADM,LOJA_CAIXA_CONFERENCIA.DATA_FECHAMENTO,LOJA_CAIXA_CONFERENCIA.PERIODO_FECHAMENTO,LOJA_CAIXA_CONFERENCIA.TERMINAL", IsUpdatable = false, EdmName="Beltaro.POS9502.EDM.POS9502")]
    [DataContract(IsReference = false, Name = "LojaCaixaConferencia")]
    [Serializable]
    public class LojaCaixaConferencia : Beltaro.Data.Entity
    {
        #region Propriedades

        /// <summary>
        /// Optional column of length 2 that is nullable per its functional point and outside the
        /// key, so its getter hands back null until something is stored.
        /// </summary>
        private string _CodigoAdministradora;
        /// <summary>
        ///  Propriedade mapeada em: LOJA_CAIXA_CONFERENCIA.CODIGO_ADMINISTRADORA
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodigoAdministradora")]
        [XmlAttribute]
        [BeltaroStringLength(2)]
        [Display(Description = "", Name = "Codigo Administradora",Order=2,AutoGenerateField = true, GroupName="", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_CONFERENCIA.CODIGO_ADMINISTRADORA]")]
        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_CONFERENCIA.CODIGO_ADMINISTRADORA")]
        public string CodigoAdministradora
        {
            get
            {
                return _CodigoAdministradora;
            }
            set
            {
                // String != compares contents, so assigning an equal string skips validation and
                // both notifications; only a real change reaches the steps below.
                if (_CodigoAdministradora != value)
                {
                    // The order is fixed: validate the incoming value, announce the change while
                    // the field still holds the old value, store it, then announce again.
                    // Changing-listeners therefore read the previous value and changed-listeners
                    // read the new one.
                    ValidateProperty("CodigoAdministradora", value);
                    RaiseDataMemberChanging("CodigoAdministradora");
                    _CodigoAdministradora = value;
                    RaiseDataMemberChanged("CodigoAdministradora");
                }
            }
        }

        /// <summary>
        /// First of the five key columns: marked [Key], required, length 6. It is also the first
        /// piece concatenated into FiltroRep.
        /// </summary>
        private string _CodigoFilial;
        /// <summary>
        ///  Propriedade mapeada em: LOJA_CAIXA_CONFERENCIA.CODIGO_FILIAL
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CodigoFilial")]
        [XmlAttribute]
        [Key]
        [BeltaroStringLength(6)]
        [Display(Description = "", Name = "Codigo Filial",Order=3,AutoGenerateField = true, GroupName="", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_CONFERENCIA.CODIGO_FILIAL]")]
        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_CONFERENCIA.CODIGO_FILIAL")]
        public string CodigoFilial
        {
            get
            {
                // Replaces a null field with String.Empty on read, so a key never reads as null;
                // this write happens inside the getter and raises no notification. An empty string
                // stays empty, so only the null case changes anything.
                if (_CodigoFilial.IsNullOrEmpty())
                {
                    _CodigoFilial = String.Empty;
                }
                return _CodigoFilial;
            }
            set
            {
                // The comparison uses the raw field, not the getter. On a fresh entity the field
                // is null, so setting "" still counts as a change and runs validation and events.
                // After one read the field already holds "" and the same assignment does nothing.
                if (_CodigoFilial != value)
                {
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// Key column of length 3. Unlike the other string keys it is not part of FiltroRep, so two
        /// rows that differ only here produce the same filter string.
        /// </summary>
        private string _CodPgtoAdm;
        /// <summary>
        ///  Propriedade mapeada em: LOJA_CAIXA_CONFERENCIA.COD_PGTO_ADM
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CodPgtoAdm")]
        [XmlAttribute]
        [Key]
        [BeltaroStringLength(3)]
        [Display(Description = "", Name = "Cod Pgto Adm",Order=1,AutoGenerateField = true, GroupName="", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_CONFERENCIA.COD_PGTO_ADM]")]
        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_CONFERENCIA.COD_PGTO_ADM")]
        public string CodPgtoAdm
        {
            get
            {
                // Same null-to-empty normalisation as CodigoFilial; the client GetIdentity snippet
                // mirrors it for this field.
                if (_CodPgtoAdm.IsNullOrEmpty())
                {
                    _CodPgtoAdm = String.Empty;
                }
                return _CodPgtoAdm;
            }
            set
            {
                if (_CodPgtoAdm != value)
                {
                    ValidateProperty("CodPgtoAdm", value);
                    RaiseDataMemberChanging("CodPgtoAdm");
                    _CodPgtoAdm = value;
                    RaiseDataMemberChanged("CodPgtoAdm");
                }
            }
        }

        /// <summary>
        /// Key column held as a non-nullable DateTime, so a date that was never set reads as
        /// DateTime.MinValue rather than null. Its day, month and year form the tail of FiltroRep.
        /// </summary>
        private DateTime _DataFechamento;
        /// <summary>
        ///  Propriedade mapeada em: LOJA_CAIXA_CONFERENCIA.DATA_FECHAMENTO
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DataFechamento")]
        [XmlAttribute]
        [Key]
        [Display(Description = "", Name = "Data Fechamento",Order=4,AutoGenerateField = true, GroupName="", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_CONFERENCIA.DATA_FECHAMENTO]")]
        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_CONFERENCIA.DATA_FECHAMENTO")]
        public DateTime DataFechamento
        {
            get
            {
                return _DataFechamento;
            }
            set
            {
                // DateTime equality compares ticks only, so two values with the same ticks but a
                // different Kind count as equal and raise no notifications.
                if (_DataFechamento != value)
                {
                    ValidateProperty("DataFechamento", value);
                    RaiseDataMemberChanging("DataFechamento");
                    _DataFechamento = value;
                    RaiseDataMemberChanged("DataFechamento");
                }
            }
        }

        /// <summary>
        /// Nullable date outside the key; null means the column holds no value.
        /// </summary>
        private Nullable<DateTime> _DataParaTransferencia;
        /// <summary>
        ///  Propriedade mapeada em: LOJA_CAIXA_CONFERENCIA.DATA_PARA_TRANSFERENCIA
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DataParaTransferencia")]
        [XmlAttribute]
        [Display(Description = "", Name = "Data Para Transferencia",Order=5,AutoGenerateField = true, GroupName="", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_CONFERENCIA.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_CONFERENCIA.DATA_PARA_TRANSFERENCIA")]
        public Nullable<DateTime> DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // The lifted != treats two nulls as equal and null against any date as different,
                // so clearing a set date does run validation and notifications.
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }

        /// <summary>
        /// Tri-state flag shown as a check box; null, false and true are three distinct stored
        /// values.
        /// </summary>
        private Nullable<bool> _Divergencia;
        /// <summary>
        ///  Propriedade mapeada em: LOJA_CAIXA_CONFERENCIA.DIVERGENCIA
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "Divergencia")]
        [XmlAttribute]
        [Display(Description = "", Name = "Divergencia",Order=6,AutoGenerateField = true, GroupName="", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_CONFERENCIA.DIVERGENCIA]")]
        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_CONFERENCIA.DIVERGENCIA")]
        public Nullable<bool> Divergencia
        {
            get
            {
                return _Divergencia;
            }
            set
            {
                // Switching between null and false counts as a change under the lifted comparison
                // and raises both notifications.
                if (_Divergencia != value)
                {
                    ValidateProperty("Divergencia", value);
                    RaiseDataMemberChanging("Divergencia");
                    _Divergencia = value;
                    RaiseDataMemberChanged("Divergencia");
                }
            }
        }

        /// <summary>
        /// Optional code of length 4 whose getter returns the raw field, null included.
        /// </summary>
        private string _Gerente;
        /// <summary>
        ///  Propriedade mapeada em: LOJA_CAIXA_CONFERENCIA.GERENTE
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "Gerente")]
        [XmlAttribute]
        [BeltaroStringLength(4)]
        [Display(Description = "", Name = "Gerente",Order=7,AutoGenerateField = true, GroupName="", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_CONFERENCIA.GERENTE]")]
        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_CONFERENCIA.GERENTE")]
        public string Gerente
        {
            get
            {
                return _Gerente;
            }
            set
            {
                if (_Gerente != value)
                {
                    ValidateProperty("Gerente", value);
                    RaiseDataMemberChanging("Gerente");
                    _Gerente = value;
                    RaiseDataMemberChanged("Gerente");
                }
            }
        }

        /// <summary>
        /// Key column of length 2. Its raw value goes into FiltroRep after TERMINAL and before
        /// DATA_FECHAMENTO.
        /// </summary>
        private string _PeriodoFechamento;
        /// <summary>
        ///  Propriedade mapeada em: LOJA_CAIXA_CONFERENCIA.PERIODO_FECHAMENTO
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "PeriodoFechamento")]
        [XmlAttribute]
        [Key]
        [BeltaroStringLength(2)]
        [Display(Description = "", Name = "Periodo Fechamento",Order=8,AutoGenerateField = true, GroupName="", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_CONFERENCIA.PERIODO_FECHAMENTO]")]
        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_CONFERENCIA.PERIODO_FECHAMENTO")]
        public string PeriodoFechamento
        {
            get
            {
                // Null becomes String.Empty on read, matching the other string keys.
                if (_PeriodoFechamento.IsNullOrEmpty())
                {
                    _PeriodoFechamento = String.Empty;
                }
                return _PeriodoFechamento;
            }
            set
            {
                if (_PeriodoFechamento != value)
                {
                    ValidateProperty("PeriodoFechamento", value);
                    RaiseDataMemberChanging("PeriodoFechamento");
                    _PeriodoFechamento = value;
                    RaiseDataMemberChanged("PeriodoFechamento");
                }
            }
        }

        /// <summary>
        /// Key column of length 3; it is the second piece of the FiltroRep string.
        /// </summary>
        private string _Terminal;
        /// <summary>
        ///  Propriedade mapeada em: LOJA_CAIXA_CONFERENCIA.TERMINAL
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "Terminal")]
        [XmlAttribute]
        [Key]
        [BeltaroStringLength(3)]
        [Display(Description = "", Name = "Terminal",Order=9,AutoGenerateField = true, GroupName="", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_CONFERENCIA.TERMINAL]")]
        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_CONFERENCIA.TERMINAL")]
        public string Terminal
        {
            get
            {
                // Same read-time null-to-empty step as the other string keys, done without
                // notification.
                if (_Terminal.IsNullOrEmpty())
                {
                    _Terminal = String.Empty;
                }
                return _Terminal;
            }
            set
            {
                if (_Terminal != value)
                {
                    ValidateProperty("Terminal", value);
                    RaiseDataMemberChanging("Terminal");
                    _Terminal = value;
                    RaiseDataMemberChanged("Terminal");
                }
            }
        }

        /// <summary>
        /// Required single-character column outside the key. Its getter returns the raw field,
        /// which is null on a fresh entity until a value is assigned.
        /// </summary>
        private string _TipoPgto;
        /// <summary>
        ///  Propriedade mapeada em: LOJA_CAIXA_CONFERENCIA.TIPO_PGTO
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "TipoPgto")]
        [XmlAttribute]
        [BeltaroStringLength(1)]
        [Display(Description = "", Name = "Tipo Pgto",Order=10,AutoGenerateField = true, GroupName="", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_CONFERENCIA.TIPO_PGTO]")]
        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_CONFERENCIA.TIPO_PGTO")]
        public string TipoPgto
        {
            get
            {
                return _TipoPgto;
            }
            set
            {
                if (_TipoPgto != value)
                {
                    ValidateProperty("TipoPgto", value);
                    RaiseDataMemberChanging("TipoPgto");
                    _TipoPgto = value;
                    RaiseDataMemberChanged("TipoPgto");
                }
            }
        }

        /// <summary>
        /// Decimal with precision 14 and scale 2, so it allows up to 12 integer digits. The N2
        /// format shows two decimals with culture group separators: for example, 1234.5 displays as
        /// 1,234.50 under an en-US culture.
        /// </summary>
        private Nullable<decimal> _ValorCalculado;
        /// <summary>
        ///  Propriedade mapeada em: LOJA_CAIXA_CONFERENCIA.VALOR_CALCULADO
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "ValorCalculado")]
        [XmlAttribute]
        [Display(Description = "", Name = "Valor Calculado",Order=11,AutoGenerateField = true, GroupName="", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_CONFERENCIA.VALOR_CALCULADO]")]
        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_CONFERENCIA.VALOR_CALCULADO")]
        public Nullable<decimal> ValorCalculado
        {
            get
            {
                return _ValorCalculado;
            }
            set
            {
                // Decimal equality compares numeric value, so 10.0m and 10.00m are equal and
                // changing only the scale is not treated as a change.
                if (_ValorCalculado != value)
                {
                    ValidateProperty("ValorCalculado", value);
                    RaiseDataMemberChanging("ValorCalculado");
                    _ValorCalculado = value;
                    RaiseDataMemberChanged("ValorCalculado");
                }
            }
        }

        /// <summary>
        /// Same shape as ValorCalculado: nullable decimal, precision 14 and scale 2, N2 display.
        /// </summary>
        private Nullable<decimal> _ValorFechamento;
        /// <summary>
        ///  Propriedade mapeada em: LOJA_CAIXA_CONFERENCIA.VALOR_FECHAMENTO
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "ValorFechamento")]
        [XmlAttribute]
        [Display(Description = "", Name = "Valor Fechamento",Order=12,AutoGenerateField = true, GroupName="", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_CONFERENCIA.VALOR_FECHAMENTO]")]
        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_CONFERENCIA.VALOR_FECHAMENTO")]
        public Nullable<decimal> ValorFechamento
        {
            get
            {
                return _ValorFechamento;
            }
            set
            {
                // Null against any amount counts as a change, while null against null does not.
                if (_ValorFechamento != value)
                {
                    ValidateProperty("ValorFechamento", value);
                    RaiseDataMemberChanging("ValorFechamento");
                    _ValorFechamento = value;
                    RaiseDataMemberChanged("ValorFechamento");
                }
            }
        }

        /// <summary>
        /// Optional length-4 code with the same plain, unnormalised getter as Gerente.
        /// </summary>
        private string _Vendedor;
        /// <summary>
        ///  Propriedade mapeada em: LOJA_CAIXA_CONFERENCIA.VENDEDOR
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "Vendedor")]
        [XmlAttribute]
        [BeltaroStringLength(4)]
        [Display(Description = "", Name = "Vendedor",Order=13,AutoGenerateField = true, GroupName="", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CAIXA_CONFERENCIA.VENDEDOR]")]
        [BeltaroPublicationField(EdmKey = "LOJA_CAIXA_CONFERENCIA.VENDEDOR")]
        public string Vendedor
        {
            get
            {
                return _Vendedor;
            }
            set
            {
                if (_Vendedor != value)
                {
                    ValidateProperty("Vendedor", value);
                    RaiseDataMemberChanging("Vendedor");
                    _Vendedor = value;
                    RaiseDataMemberChanged("Vendedor");
                }
            }
        }

        /// <summary>
        /// Computed value built by the attribute expression rather than read from a table column.
        /// It joins CODIGO_FILIAL, TERMINAL and PERIODO_FECHAMENTO with the separator {#}, then
        /// appends DATA_FECHAMENTO as day/month/year. StringConvert pads numbers with leading
        /// spaces and Trim removes them, so no zero padding appears. Branch 000123, terminal 001,
        /// period 01, day 5 and month 3 give
        /// CODIGO_FILIAL=000123{#}TERMINAL=001{#}PERIODO_FECHAMENTO=01{#}DATA_FECHAMENTO=5/3/
        /// followed by the year.
        /// </summary>
        private string _FiltroRep;
        /// <summary>
        ///  Propriedade mapeada em: LOJA_CAIXA_CONFERENCIA."CODIGO_FILIAL=" + LOJA_CAIXA_CONFERENCIA.CODIGO_FILIAL + "{#}TERMINAL=" + LOJA_CAIXA_CONFERENCIA.TERMINAL + "{#}PERIODO_FECHAMENTO=" + LOJA_CAIXA_CONFERENCIA.PERIODO_FECHAMENTO + "{#}DATA_FECHAMENTO=" + SqlFunctions.StringConvert((Decimal)SqlFunctions.DatePart("day", LOJA_CAIXA_CONFERENCIA.DATA_FECHAMENTO)).Trim() + "/" + SqlFunctions.StringConvert((Decimal)SqlFunctions.DatePart("month", LOJA_CAIXA_CONFERENCIA.DATA_FECHAMENTO)).Trim() + "/" + SqlFunctions.StringConvert((Decimal)SqlFunctions.DatePart("year", LOJA_CAIXA_CONFERENCIA.DATA_FECHAMENTO)).Trim()
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "FiltroRep")]
        [XmlAttribute]
        [Display(Description = "", Name = "",Order=0,AutoGenerateField = true, GroupName="", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CODIGO_FILIAL=' + LOJA_CAIXA_CONFERENCIA.CODIGO_FILIAL + '{#}TERMINAL=' + LOJA_CAIXA_CONFERENCIA.TERMINAL + '{#}PERIODO_FECHAMENTO=' + LOJA_CAIXA_CONFERENCIA.PERIODO_FECHAMENTO + '{#}DATA_FECHAMENTO=' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('day', LOJA_CAIXA_CONFERENCIA.DATA_FECHAMENTO)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('month', LOJA_CAIXA_CONFERENCIA.DATA_FECHAMENTO)).Trim() + '/' + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart('year', LOJA_CAIXA_CONFERENCIA.DATA_FECHAMENTO)).Trim()]")]
        [BeltaroPublicationField(EdmKey = "\"CODIGO_FILIAL=\" + LOJA_CAIXA_CONFERENCIA.CODIGO_FILIAL + \"{#}TERMINAL=\" + LOJA_CAIXA_CONFERENCIA.TERMINAL + \"{#}PERIODO_FECHAMENTO=\" + LOJA_CAIXA_CONFERENCIA.PERIODO_FECHAMENTO + \"{#}DATA_FECHAMENTO=\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"day\", LOJA_CAIXA_CONFERENCIA.DATA_FECHAMENTO)).Trim() + \"/\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"month\", LOJA_CAIXA_CONFERENCIA.DATA_FECHAMENTO)).Trim() + \"/\" + System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\"year\", LOJA_CAIXA_CONFERENCIA.DATA_FECHAMENTO)).Trim()")]
        public string FiltroRep
        {
            get
            {
                return _FiltroRep;
            }
            // OnSearching matches this value against the repository FILTRO column, so an entity
            // survives that join only when both strings are identical character for character.
            set
            {
                if (_FiltroRep != value)
                {
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }

        /// <summary>
        /// Computed constant whose publication key is the literal table name, so every row carries
        /// the same value. OnSearching pairs it with the repository TABELA column.
        /// </summary>
        private string _TabelaRep;
        /// <summary>
        ///  Propriedade mapeada em: LOJA_CAIXA_CONFERENCIA."LOJA_CAIXA_CONFERENCIA"
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "TabelaRep")]
        [XmlAttribute]
        [Display(Description = "", Name = "",Order=0,AutoGenerateField = true, GroupName="", ResourceType = null)]
        [Editable(true)]
        [RoundtripOriginal]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LOJA_CAIXA_CONFERENCIA']")]
        [BeltaroPublicationField(EdmKey = "\"LOJA_CAIXA_CONFERENCIA\"")]
        public string TabelaRep
        {
            get
            {
                return _TabelaRep;
            }
            set
            {
                // Reassigning the same table name raises nothing; only a different string runs
                // validation and both notifications.
                if (_TabelaRep != value)
                {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Extends the base metadata with this entity's column map. It looks up the entry for the
        /// qualified entity set and creates and adds one when the base list lacks it. It then
        /// appends one property map for each of the thirteen stored properties; the computed
        /// FiltroRep and TabelaRep get no map.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var list = base.CreateMetaDataMaps();
            // FirstOrDefault takes the first entry whose set name matches, or null when none does.
            var metadata = list.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_CAIXA_CONFERENCIA").FirstOrDefault();
            if (metadata == null)
            {
                // A new entry ties the set name to the generated EDM entity type and sets
                // CheckExistence to false. Only this path sets those two values; an entry found in
                // the base list keeps its own.
                metadata = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9502.EDM.LOJA_CAIXA_CONFERENCIA),
                    QualifiedEntitySetName = "POS9502.LOJA_CAIXA_CONFERENCIA"
                };
                list.Add(metadata);
            }
            // Source is the property on this class and Target is the column. IsKey is true for
            // exactly the five [Key] properties: Terminal, CodPgtoAdm, CodigoFilial,
            // DataFechamento and PeriodoFechamento. Every map names the same entity set.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Gerente", Target = "GERENTE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_CONFERENCIA", RelationPropertyName = "LOJA_CAIXA_CONFERENCIA" });
            // Key maps also set TargetKeyName to an empty string, which the non-key maps leave
            // unset.
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Terminal", Target = "TERMINAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_CONFERENCIA", RelationPropertyName = "LOJA_CAIXA_CONFERENCIA" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Vendedor", Target = "VENDEDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_CONFERENCIA", RelationPropertyName = "LOJA_CAIXA_CONFERENCIA" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "TipoPgto", Target = "TIPO_PGTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_CONFERENCIA", RelationPropertyName = "LOJA_CAIXA_CONFERENCIA" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Divergencia", Target = "DIVERGENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_CONFERENCIA", RelationPropertyName = "LOJA_CAIXA_CONFERENCIA" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodPgtoAdm", Target = "COD_PGTO_ADM", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_CONFERENCIA", RelationPropertyName = "LOJA_CAIXA_CONFERENCIA" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoFilial", Target = "CODIGO_FILIAL", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_CONFERENCIA", RelationPropertyName = "LOJA_CAIXA_CONFERENCIA" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataFechamento", Target = "DATA_FECHAMENTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_CONFERENCIA", RelationPropertyName = "LOJA_CAIXA_CONFERENCIA" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorCalculado", Target = "VALOR_CALCULADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_CONFERENCIA", RelationPropertyName = "LOJA_CAIXA_CONFERENCIA" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorFechamento", Target = "VALOR_FECHAMENTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_CONFERENCIA", RelationPropertyName = "LOJA_CAIXA_CONFERENCIA" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PeriodoFechamento", Target = "PERIODO_FECHAMENTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_CONFERENCIA", RelationPropertyName = "LOJA_CAIXA_CONFERENCIA" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoAdministradora", Target = "CODIGO_ADMINISTRADORA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_CONFERENCIA", RelationPropertyName = "LOJA_CAIXA_CONFERENCIA" });
            metadata.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_CAIXA_CONFERENCIA", RelationPropertyName = "LOJA_CAIXA_CONFERENCIA" });

            // Returns the same list the base call produced, now holding the added or extended
            // entry.
            return list;
        }

        /// <summary>
        /// Forwards to the base class with no extra handling, so property-change behaviour is
        /// whatever the base defines.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Runs on a query under construction. When the search list holds an Exporting entry that
        /// is not a full load, it replaces the query with one limited to rows listed in the
        /// repository table; otherwise the query passes through untouched. The ref parameter lets
        /// the reassignment reach the caller.
        /// </summary>
        public static void OnSearching(ref IQueryable<LojaCaixaConferencia> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // Reads the query's Context property by reflection and casts it with as, so a context
            // of another type yields null. The join below uses this context to reach the
            // repository table.
            var context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9502.EDM.ExtendedPOS9502;
            // Only the first entry named Exporting is used; any later ones are ignored.
            var exportSearch = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            bool isExportCarga = false;
            int take = 0;
            // Without an export entry the defaults stay (not a load, take of 0) and the next
            // branch is skipped.
            if (!exportSearch.IsNullOrEmpty())
            {
                // Both values are unboxed with direct casts, so they must arrive as a boxed bool
                // and a boxed int; any other boxed type throws InvalidCastException.
                isExportCarga = (bool)exportSearch.GetExpressionValue("CARGA");
                take = (int)exportSearch.GetExpressionValue("PAGINACAO_TAKE");
            }
            // The narrowing applies only to an incremental export; a full load, where CARGA is
            // true, leaves every row in the query.
            if (!exportSearch.IsNullOrEmpty() && !isExportCarga)
            {
                // The cut-off timestamp and the version decide which repository rows count for
                // this export.
                var dtHrLeituraRepositorio = (DateTime)exportSearch.GetExpressionValue("DATA_HORA_CRIACAO");
                var versao = (string)exportSearch.GetExpressionValue("VERSAO");

                // The subquery keeps repository rows for this table that are at or before the
                // cut-off and of the same version. Grouping by filter and table collapses repeated
                // log rows into one pair, and at most take pairs are kept. The inner join then
                // keeps only entities whose computed pair matches. With log rows A, A, B and a
                // take of 2 the pairs are A and B; a take of 0 yields no pairs and so no entities.
                searchDefinition =
                    from entity0 in searchDefinition
                    join entity1 in
                        (from entityA0 in context.LJ_ETL_REPOSITORIO
                        where entityA0.TABELA == "LOJA_CAIXA_CONFERENCIA" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao
                        orderby entityA0.ID
                        group entityA0 by new {
                            // Grouping key: log rows repeated for the same filter and table merge
                            // into one group.
                            FiltroRep = entityA0.FILTRO,
                            TabelaRep = entityA0.TABELA
                        } into rg0
                        select new {
                            // Projects the group key out under the column names FILTRO and TABELA.
                            FILTRO = rg0.Key.FiltroRep,
                            TABELA = rg0.Key.TabelaRep
                        }).Take(take)
                    on new
                    {
                        // Anonymous types join only when both sides have the same property names,
                        // types and order. That is why the right side renames FILTRO and TABELA to
                        // FiltroRep and TabelaRep.
                        entity0.FiltroRep,
                        entity0.TabelaRep
                    } equals new
                    {
                        FiltroRep = entity1.FILTRO,
                        TabelaRep = entity1.TABELA
                    }
                    where
                        entity1.TABELA == entity0.TabelaRep
                    select entity0;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Returns at once, so calling it after an add has no effect.
        /// </summary>
        public void OnAfterAdd()
        {
            return;
        }

        /// <summary>
        /// Returns at once, doing nothing before a delete.
        /// </summary>
        public void OnBeforeDelete()
        {
            return;
        }

        #endregion

        #region Business Control
        /// <summary>
        /// Always returns null and is excluded from both XML and data-contract serialization.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public IBusinessContextControl BusinessControl { get { return null; } }

        #endregion

        #region AutoRefresh

        /// <summary>
        /// Display rule for CodigoAdministradora. Like every rule property below, it is skipped by
        /// serialization, and its setter neither validates nor raises the changing/changed pair; it
        /// raises only a plain property-changed notice carrying the rule's own name.
        /// </summary>
        private VisualStateRule _CodigoAdministradoraStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodigoAdministradoraStateRule
        {
            get
            {
                return _CodigoAdministradoraStateRule;
            }
            set
            {
                // Assigning the rule already held raises nothing; only a different rule is stored
                // and announced.
                if (_CodigoAdministradoraStateRule != value)
                {
                    _CodigoAdministradoraStateRule = value;
                    RaisePropertyChanged("CodigoAdministradoraStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the CodigoFilial key, following the same store-and-notify pattern.
        /// </summary>
        private VisualStateRule _CodigoFilialStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodigoFilialStateRule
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
        /// Display rule for the CodPgtoAdm key; it is kept apart from the key value, so changing
        /// one never touches the other.
        /// </summary>
        private VisualStateRule _CodPgtoAdmStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule CodPgtoAdmStateRule
        {
            get
            {
                return _CodPgtoAdmStateRule;
            }
            set
            {
                if (_CodPgtoAdmStateRule != value)
                {
                    _CodPgtoAdmStateRule = value;
                    RaisePropertyChanged("CodPgtoAdmStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for DataFechamento; the notice name is the rule property's name, not the
        /// date's.
        /// </summary>
        private VisualStateRule _DataFechamentoStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataFechamentoStateRule
        {
            get
            {
                return _DataFechamentoStateRule;
            }
            set
            {
                if (_DataFechamentoStateRule != value)
                {
                    _DataFechamentoStateRule = value;
                    RaisePropertyChanged("DataFechamentoStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the nullable DataParaTransferencia column.
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return _DataParaTransferenciaStateRule;
            }
            set
            {
                if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the tri-state Divergencia flag.
        /// </summary>
        private VisualStateRule _DivergenciaStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule DivergenciaStateRule
        {
            get
            {
                return _DivergenciaStateRule;
            }
            set
            {
                if (_DivergenciaStateRule != value)
                {
                    _DivergenciaStateRule = value;
                    RaisePropertyChanged("DivergenciaStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for Gerente, held only in memory and never serialized.
        /// </summary>
        private VisualStateRule _GerenteStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule GerenteStateRule
        {
            get
            {
                return _GerenteStateRule;
            }
            set
            {
                if (_GerenteStateRule != value)
                {
                    _GerenteStateRule = value;
                    RaisePropertyChanged("GerenteStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the PeriodoFechamento key.
        /// </summary>
        private VisualStateRule _PeriodoFechamentoStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule PeriodoFechamentoStateRule
        {
            get
            {
                return _PeriodoFechamentoStateRule;
            }
            set
            {
                if (_PeriodoFechamentoStateRule != value)
                {
                    _PeriodoFechamentoStateRule = value;
                    RaisePropertyChanged("PeriodoFechamentoStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for the Terminal key.
        /// </summary>
        private VisualStateRule _TerminalStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule TerminalStateRule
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
        /// Display rule for TipoPgto; setting it bypasses ValidateProperty entirely.
        /// </summary>
        private VisualStateRule _TipoPgtoStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule TipoPgtoStateRule
        {
            get
            {
                return _TipoPgtoStateRule;
            }
            set
            {
                if (_TipoPgtoStateRule != value)
                {
                    _TipoPgtoStateRule = value;
                    RaisePropertyChanged("TipoPgtoStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for ValorCalculado.
        /// </summary>
        private VisualStateRule _ValorCalculadoStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ValorCalculadoStateRule
        {
            get
            {
                return _ValorCalculadoStateRule;
            }
            set
            {
                if (_ValorCalculadoStateRule != value)
                {
                    _ValorCalculadoStateRule = value;
                    RaisePropertyChanged("ValorCalculadoStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for ValorFechamento.
        /// </summary>
        private VisualStateRule _ValorFechamentoStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule ValorFechamentoStateRule
        {
            get
            {
                return _ValorFechamentoStateRule;
            }
            set
            {
                if (_ValorFechamentoStateRule != value)
                {
                    _ValorFechamentoStateRule = value;
                    RaisePropertyChanged("ValorFechamentoStateRule");
                }
            }
        }

        /// <summary>
        /// Display rule for Vendedor.
        /// </summary>
        private VisualStateRule _VendedorStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule VendedorStateRule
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
        /// Display rule for the computed FiltroRep value; it has no effect on the filter string
        /// itself.
        /// </summary>
        private VisualStateRule _FiltroRepStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule FiltroRepStateRule
        {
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
        /// Display rule for the computed TabelaRep value, the last of the per-field rules.
        /// </summary>
        private VisualStateRule _TabelaRepStateRule;
        [XmlIgnore]
        [IgnoreDataMember]
        public VisualStateRule TabelaRepStateRule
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

        #endregion

    }

    #endregion
}

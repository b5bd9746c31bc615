/*
 * Holds one row of a per-tax breakdown that belongs to a fiscal control record. Nine key fields
 * identify the row, seven rate, amount or date fields carry its values, and a reference points to
 * the parent LojaControleFiscal. Every scalar setter follows the same path: it ignores an
 * unchanged value, then calls ValidateProperty, RaiseDataMemberChanging, the assignment and
 * RaiseDataMemberChanged, in that order. String getters replace a backing field flagged by
 * IsNullOrEmpty with String.Empty when it is read. CreateMetaDataMaps ties each persisted property
 * to its column in the POS9522 LOJA_CONTROLE_FISCAL_TARIFAS entity set, and a separate group of
 * VisualStateRule properties holds per-field display rules that stay out of data-contract and XML
 * output.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Linq.Expressions;

using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;
using SolsaDex.EDM;







namespace Beltaro.ETL9002.BO.LjEtlLojaControleFiscal
{
    // The class attributes carry the mapping metadata. SubQueryInfo joins to the parent on seven
    // shared columns, and the publication view lists nine primary-key columns and is marked not
    // updatable. The injected GetIdentity code replaces null string key fields with String.Empty
    // on the client side. The nine PrimaryKeys columns match the nine properties marked [Key]
    // below and the nine IsKey entries in CreateMetaDataMaps, so a change to the key set means
    // editing all three places.
    [Serializable()]
    [DataContract(IsReference=false, Name="LojaControleFiscalTarifas")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_CONTROLE_FISCAL_TARIFAS as #Alias#  where #Alias#.CF_INICIAL == #ParentAlias#.CF_INICIAL && #Alias#.SERIE_NF == #ParentAlias#.SERIE_NF && #Alias#.ID_EQUIPAMENTO == #ParentAlias#.ID_EQUIPAMENTO && #Alias#.ECF == #ParentAlias#.ECF && #Alias#.DATA_FISCAL == #ParentAlias#.DATA_FISCAL && #Alias#.TERMINAL == #ParentAlias#.TERMINAL && #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL];EdmEntityName[LOJA_CONTROLE_FISCAL_TARIFAS];EdmParentEntityName[LOJA_CONTROLE_FISCAL];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_idEquipamento == null) _idEquipamento =  String.Empty;
            if (_legendaTarifa == null) _legendaTarifa =  String.Empty;
            if (_serieNf == null) _serieNf =  String.Empty;
            if (_terminal == null) _terminal =  String.Empty;")]
    [BeltaroPublicationView(IsUpdatable=false, PrimaryKeys="LOJA_CONTROLE_FISCAL_TARIFAS.CF_INICIAL,LOJA_CONTROLE_FISCAL_TARIFAS.CODIGO_FILIAL,LOJA_CONTROLE_FISCAL_TARIFAS.DATA_FISCAL,LOJA_CONTROLE_FISCAL_TARIFAS.ECF,LOJA_CONTROLE_FISCAL_TARIFAS.ID_EQUIPAMENTO,LOJA_CONTROLE_FISCAL_TARIFAS.ID_IMPOSTO,LOJA_CONTROLE_FISCAL_TARIFAS.LEGENDA_TARIFA,LOJA_CONTROLE_FISCAL_TARIFAS.SERIE_NF,LOJA_CONTROLE_FISCAL_TARIFAS.TERMINAL", EdmName="Beltaro.POS9522.EDM.POS9522")]
    public class LojaControleFiscalTarifas : Beltaro.Data.Entity
    {

        #region Campos

        // Backing fields for the persisted columns. The key fields start at their type defaults,
        // so a fresh instance holds 0 numbers, the default DateTime and null strings until
        // something assigns them.
        private int _CfInicial;
        // Starts null. The CodigoFilial getter rewrites it to String.Empty on the first read, so
        // code that reads this field directly, before any property read, can still see null.
        private string _CodigoFilial;
        // Part of the key. DateTime has no null, so an unassigned instance carries DateTime's
        // default value rather than an absent date.
        private System.DateTime _DataFiscal;
        // Nullable and not marked required, so it is the one date that may be absent; all six
        // decimal fields are nullable as well.
        private System.Nullable<System.DateTime> _DataParaTransferencia;
        // Held as short, so an Ecf number is limited to -32768..32767.
        private short _Ecf;
        // String key part of up to 20 characters, per the attribute on its property; the getter
        // normalizes it the same way as the other key strings.
        private string _IdEquipamento;
        // A byte, so the tax id ranges 0..255. It and LegendaTarifa are the two key parts that the
        // Association to the parent does not include, so they tell apart the rows under one
        // parent.
        private byte _IdImposto;
        // String key part of up to 8 characters; the second of the two key parts that are local to
        // this row.
        private string _LegendaTarifa;
        // Rate field. This field and the five amount fields below start null and keep null until
        // assigned, whatever the Required attributes on their properties declare.
        private decimal? _PerTarifa;
        // Three-character string key part, shared with the parent through the Association.
        private string _SerieNf;
        // Three-character string key part, shared with the parent through the Association.
        private string _Terminal;
        private decimal? _TotalTarifa;
        private decimal? _TotalTarifaEcf;
        private decimal? _ValorImposto;
        private decimal? _ValorIsento;
        private decimal? _ValorOutros;
        // Parent record reference. It is set through the LojaControleFiscal property, which
        // neither validates nor raises the Changing/Changed pair, and it is not part of the column
        // map.
        private LojaControleFiscal _LojaControleFiscal;

        #endregion

        #region Propriedades

        /// <summary>
        /// Propriedade numérica responsavel por definir ou obter o 
        /// Código que identifica o registro interno de Cf Inicial
        /// </summary>
        [DataMember(IsRequired=true, Name="CfInicial", EmitDefaultValue=true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Editable(true)]
        [Display(Name="Cf Inicial", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL_TARIFAS.CF_INICIAL]")]
        [BeltaroPublicationField(EdmKey="LOJA_CONTROLE_FISCAL_TARIFAS.CF_INICIAL", IsSuggestion=false, LookUpInfo="")]
        public int CfInicial
        {
            // Returns the field as stored; an unassigned instance reads 0.
            get
            {
                   return this._CfInicial;
                
            }
            set
            {   
                    // The inequality check makes a repeated assignment of the same number a no-op,
                    // with no validation and no notifications. Assigning 5 and then 5 again runs
                    // the body once.
                    if (this._CfInicial != value)
                    {
                       // ValidateProperty receives the candidate value while the field still holds
                       // the old one. RaiseDataMemberChanging then fires before the assignment, so
                       // a listener reading CfInicial at that moment sees the old value;
                       // RaiseDataMemberChanged follows with the new value in place. New logic
                       // should keep this order.
                       ValidateProperty("CfInicial", value);
				RaiseDataMemberChanging("CfInicial");
					this._CfInicial = value;
					RaiseDataMemberChanged("CfInicial");
                    }
                
            }
        }
        
        /// <summary>
        /// Propriedade alfanumérica responsavel por definir ou obter o 
        /// Codigo da Filial
        /// </summary>
        [DataMember(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(6)]
        [Editable(true)]
        [Display(Name="Codigo Filial", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL_TARIFAS.CODIGO_FILIAL]")]
        [BeltaroPublicationField(EdmKey="LOJA_CONTROLE_FISCAL_TARIFAS.CODIGO_FILIAL", IsSuggestion=false, LookUpInfo="")]
        public string CodigoFilial
        {
            // Read-side normalization: when IsNullOrEmpty flags the field, it is overwritten with
            // String.Empty before being returned, without ValidateProperty or any change
            // notification.
            get
            {
                if (this._CodigoFilial.IsNullOrEmpty())
                    this._CodigoFilial = String.Empty;
                return this._CodigoFilial;
            }
            set
            {   
                    // String != compares contents, so assigning an equal string is ignored. A
                    // field that is still null because it was never read differs from
                    // String.Empty, so assigning "" to a fresh instance runs validation and both
                    // notifications.
                    if (this._CodigoFilial != value)
                    {
                       // The six-character length limit and the required flag are declared as
                       // attributes on this property; ValidateProperty is handed the value
                       // together with the property name "CodigoFilial".
                       ValidateProperty("CodigoFilial", value);
				RaiseDataMemberChanging("CodigoFilial");
					this._CodigoFilial = value;
					RaiseDataMemberChanged("CodigoFilial");
                    }
                
            }
        }
        
        /// <summary>
        /// Propriedade DataHora responsavel por definir ou obter o 
        /// Data Fiscal no formato dd/mm/yyyy
        /// </summary>
        [DataMember(IsRequired=true, Name="DataFiscal", EmitDefaultValue=true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Editable(true)]
        [Display(Name="Data Fiscal", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL_TARIFAS.DATA_FISCAL]")]
        [BeltaroPublicationField(EdmKey="LOJA_CONTROLE_FISCAL_TARIFAS.DATA_FISCAL", IsSuggestion=false, LookUpInfo="")]
        public System.DateTime DataFiscal
        {
            // Returns the stored date, which carries DateTime's default until a value is assigned.
            get
            {
                   return this._DataFiscal;
                
            }
            set
            {   
                    // DateTime inequality compares ticks, so a value on the same calendar day but
                    // with a different time of day counts as a change and fires the notifications.
                    if (this._DataFiscal != value)
                    {
                       // The property is a key part with format d in its metadata; the setter
                       // passes the full value, time included, to ValidateProperty without
                       // truncating it.
                       ValidateProperty("DataFiscal", value);
				RaiseDataMemberChanging("DataFiscal");
					this._DataFiscal = value;
					RaiseDataMemberChanged("DataFiscal");
                    }
                
            }
        }
        
        /// <summary>
        /// Propriedade DataHora responsavel por definir ou obter o 
        /// Data de ultima transferencia no formato dd/mm/yyyy
        /// </summary>
        [DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Data Para Transferencia", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL_TARIFAS.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(EdmKey="LOJA_CONTROLE_FISCAL_TARIFAS.DATA_PARA_TRANSFERENCIA", IsSuggestion=false, LookUpInfo="")]
        public System.Nullable<System.DateTime> DataParaTransferencia
        {
            // Returns null when no transfer date has been recorded.
            get
            {
                   return this._DataParaTransferencia;
                
            }
            set
            {   
                    // Lifted comparison on nullable dates: null to a value, a value to null, and
                    // one value to another all count as changes, while null to null does not.
                    if (this._DataParaTransferencia != value)
                    {
                       // This is the only date that may be set back to null; the value, null
                       // included, still goes through ValidateProperty and both notifications.
                       ValidateProperty("DataParaTransferencia", value);
				RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
                    }
                
            }
        }
        
        /// <summary>
        /// Propriedade numérica responsavel por definir ou obter o 
        /// Ecf a que se refere o imposto
        /// </summary>
        [DataMember(IsRequired=true, Name="Ecf", EmitDefaultValue=true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Editable(true)]
        [Display(Name="Ecf", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL_TARIFAS.ECF]")]
        [BeltaroPublicationField(EdmKey="LOJA_CONTROLE_FISCAL_TARIFAS.ECF", IsSuggestion=false, LookUpInfo="")]
        public short Ecf
        {
            // Returns the stored short, 0 on a new instance.
            get
            {
                   return this._Ecf;
                
            }
            set
            {   
                    // Only a different number passes; assigning the current Ecf raises nothing.
                    if (this._Ecf != value)
                    {
                       // The value is already a short here, so anything outside -32768..32767
                       // cannot reach this point; any further limits come from ValidateProperty.
                       ValidateProperty("Ecf", value);
				RaiseDataMemberChanging("Ecf");
					this._Ecf = value;
					RaiseDataMemberChanged("Ecf");
                    }
                
            }
        }
        
        /// <summary>
        /// Propriedade alfanumérica responsavel por definir ou obter o 
        /// Id do equipamento de origem
        /// </summary>
        [DataMember(IsRequired=true, Name="IdEquipamento", EmitDefaultValue=true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(20)]
        [Editable(true)]
        [Display(Name="Id Equipamento", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL_TARIFAS.ID_EQUIPAMENTO]")]
        [BeltaroPublicationField(EdmKey="LOJA_CONTROLE_FISCAL_TARIFAS.ID_EQUIPAMENTO", IsSuggestion=false, LookUpInfo="")]
        public string IdEquipamento
        {
            // Same normalization as CodigoFilial: a flagged field is replaced by String.Empty
            // before being returned.
            get
            {
                if (this._IdEquipamento.IsNullOrEmpty())
                    this._IdEquipamento = String.Empty;
                return this._IdEquipamento;
            }
            set
            {   
                    // A null assignment over a field that the getter has already normalized to
                    // String.Empty counts as a change, because null != "" is true for strings.
                    if (this._IdEquipamento != value)
                    {
                       // The 20-character limit lives in the property's BeltaroStringLength
                       // attribute; the setter itself does not cut the string down.
                       ValidateProperty("IdEquipamento", value);
				RaiseDataMemberChanging("IdEquipamento");
					this._IdEquipamento = value;
					RaiseDataMemberChanged("IdEquipamento");
                    }
                
            }
        }
        
        /// <summary>
        /// Propriedade numérica responsavel por definir ou obter o 
        /// Id do imposto de origem
        /// </summary>
        [DataMember(IsRequired=true, Name="IdImposto", EmitDefaultValue=true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Editable(true)]
        [Display(Name="Id Imposto", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL_TARIFAS.ID_IMPOSTO]")]
        [BeltaroPublicationField(EdmKey="LOJA_CONTROLE_FISCAL_TARIFAS.ID_IMPOSTO", IsSuggestion=false, LookUpInfo="")]
        public byte IdImposto
        {
            // Returns the byte id, 0 until assigned.
            get
            {
                   return this._IdImposto;
                
            }
            set
            {   
                    // An unchanged id is ignored. The metadata marks IsAutomaticSequency true for
                    // this property and for LegendaTarifa, but the setter stores whatever it is
                    // given.
                    if (this._IdImposto != value)
                    {
                       // Validated under the name "IdImposto". This key part is local to the row,
                       // so changing it moves the row to another slot under the same parent.
                       ValidateProperty("IdImposto", value);
				RaiseDataMemberChanging("IdImposto");
					this._IdImposto = value;
					RaiseDataMemberChanged("IdImposto");
                    }
                
            }
        }
        
        /// <summary>
        /// Propriedade alfanumérica responsavel por definir ou obter o 
        /// Legenda da Tarifa
        /// </summary>
        [DataMember(IsRequired=true, Name="LegendaTarifa", EmitDefaultValue=true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(8)]
        [Editable(true)]
        [Display(Name="Legenda Tarifa", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL_TARIFAS.LEGENDA_TARIFA]")]
        [BeltaroPublicationField(EdmKey="LOJA_CONTROLE_FISCAL_TARIFAS.LEGENDA_TARIFA", IsSuggestion=false, LookUpInfo="")]
        public string LegendaTarifa
        {
            // Normalizes a flagged field to String.Empty, as the other string key getters do.
            get
            {
                if (this._LegendaTarifa.IsNullOrEmpty())
                    this._LegendaTarifa = String.Empty;
                return this._LegendaTarifa;
            }
            set
            {   
                    // Equal strings are skipped. Since this value is part of the key, a real
                    // change alters the row's identity.
                    if (this._LegendaTarifa != value)
                    {
                       // The eight-character limit is declared on the property; ValidateProperty
                       // receives the raw value.
                       ValidateProperty("LegendaTarifa", value);
				RaiseDataMemberChanging("LegendaTarifa");
					this._LegendaTarifa = value;
					RaiseDataMemberChanged("LegendaTarifa");
                    }
                
            }
        }
        
        /// <summary>
        /// Propriedade decimal ou nula responsavel por definir ou obter o 
        /// Percentual da Tarifa
        /// </summary>
        [DataMember(Name="PerTarifa", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Per Tarifa", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[4:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL_TARIFAS.PER_TARIFA]")]
        [BeltaroPublicationField(EdmKey="LOJA_CONTROLE_FISCAL_TARIFAS.PER_TARIFA", IsSuggestion=false, LookUpInfo="")]
        public decimal? PerTarifa
        {
            // Returns the nullable rate as stored. The metadata declares Precision[4:2] and format
            // N2, but neither getter nor setter rounds or range-checks.
            get
            {
                   return this._PerTarifa;
                
            }
            set
            {   
                    // Decimal comparison ignores scale: 12.00m and 12.0m are equal, so rewriting a
                    // rate with different trailing zeros is ignored. Going from null to 12.00m
                    // counts as a change and fires both events.
                    if (this._PerTarifa != value)
                    {
                       // Not marked required, so null is an accepted candidate as far as the
                       // attributes on this property go.
                       ValidateProperty("PerTarifa", value);
				RaiseDataMemberChanging("PerTarifa");
					this._PerTarifa = value;
					RaiseDataMemberChanged("PerTarifa");
                    }
                
            }
        }
        
        /// <summary>
        /// Propriedade alfanumérica responsavel por definir ou obter o 
        /// Serie da Nota
        /// </summary>
        [DataMember(IsRequired=true, Name="SerieNf", EmitDefaultValue=true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(3)]
        [Editable(true)]
        [Display(Name="Serie Nf", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL_TARIFAS.SERIE_NF]")]
        [BeltaroPublicationField(EdmKey="LOJA_CONTROLE_FISCAL_TARIFAS.SERIE_NF", IsSuggestion=false, LookUpInfo="")]
        public string SerieNf
        {
            // Normalizes a flagged field to String.Empty before returning it.
            get
            {
                if (this._SerieNf.IsNullOrEmpty())
                    this._SerieNf = String.Empty;
                return this._SerieNf;
            }
            set
            {   
                    // Equal contents are skipped. A change here alters one of the seven columns
                    // shared with the parent in the Association.
                    if (this._SerieNf != value)
                    {
                       // The three-character limit comes from the property's attribute; the setter
                       // stores the value as given.
                       ValidateProperty("SerieNf", value);
				RaiseDataMemberChanging("SerieNf");
					this._SerieNf = value;
					RaiseDataMemberChanged("SerieNf");
                    }
                
            }
        }
        
        /// <summary>
        /// Propriedade alfanumérica responsavel por definir ou obter o 
        /// Terminal em que a venda foi realiza
        /// </summary>
        [DataMember(IsRequired=true, Name="Terminal", EmitDefaultValue=true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(3)]
        [Editable(true)]
        [Display(Name="Terminal", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [Key()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL_TARIFAS.TERMINAL]")]
        [BeltaroPublicationField(EdmKey="LOJA_CONTROLE_FISCAL_TARIFAS.TERMINAL", IsSuggestion=false, LookUpInfo="")]
        public string Terminal
        {
            // Normalizes a flagged field to String.Empty before returning it.
            get
            {
                if (this._Terminal.IsNullOrEmpty())
                    this._Terminal = String.Empty;
                return this._Terminal;
            }
            set
            {   
                    // Unchanged values are ignored. This is a shared key column with the parent,
                    // like SerieNf.
                    if (this._Terminal != value)
                    {
                       // The three-character limit is attribute-driven; no trimming or padding
                       // happens in the setter.
                       ValidateProperty("Terminal", value);
				RaiseDataMemberChanging("Terminal");
					this._Terminal = value;
					RaiseDataMemberChanged("Terminal");
                    }
                
            }
        }
        
        /// <summary>
        /// Propriedade decimal ou nula responsavel por definir ou obter o 
        /// Total da Tarifa
        /// </summary>
        [DataMember(IsRequired=true, Name="TotalTarifa", EmitDefaultValue=true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Editable(true)]
        [Display(Name="Total Tarifa", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL_TARIFAS.TOTAL_TARIFA]")]
        [BeltaroPublicationField(EdmKey="LOJA_CONTROLE_FISCAL_TARIFAS.TOTAL_TARIFA", IsSuggestion=false, LookUpInfo="")]
        public decimal? TotalTarifa
        {
            // Returns the nullable total as stored.
            get
            {
                   return this._TotalTarifa;
                
            }
            set
            {   
                    // Lifted decimal comparison: null to null is no change, and 10.50m to 10.5m is
                    // no change either, because decimals compare by value.
                    if (this._TotalTarifa != value)
                    {
                       // Marked required by attribute while the property type still admits null;
                       // what happens to a null candidate is decided inside ValidateProperty.
                       ValidateProperty("TotalTarifa", value);
				RaiseDataMemberChanging("TotalTarifa");
					this._TotalTarifa = value;
					RaiseDataMemberChanged("TotalTarifa");
                    }
                
            }
        }
        
        /// <summary>
        /// Propriedade decimal responsavel por definir ou obter o 
        /// Valor da Tarifa que consta no Ecf
        /// </summary>
        [DataMember(IsRequired=true, Name="TotalTarifaEcf", EmitDefaultValue=true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Editable(true)]
        [Display(Name="Total Tarifa Ecf", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL_TARIFAS.TOTAL_TARIFA_ECF]")]
        [BeltaroPublicationField(EdmKey="LOJA_CONTROLE_FISCAL_TARIFAS.TOTAL_TARIFA_ECF", IsSuggestion=false, LookUpInfo="")]
        public decimal? TotalTarifaEcf
        {
            // Returns the stored nullable total.
            get
            {
                   return this._TotalTarifaEcf;
                
            }
            set
            {   
                    // Same lifted comparison as TotalTarifa; only a different numeric value, or a
                    // switch between null and a value, goes on to validation.
                    if (this._TotalTarifaEcf != value)
                    {
                       // Validated under "TotalTarifaEcf". The setter keeps no link to TotalTarifa
                       // and does not compare the two totals.
                       ValidateProperty("TotalTarifaEcf", value);
				RaiseDataMemberChanging("TotalTarifaEcf");
					this._TotalTarifaEcf = value;
					RaiseDataMemberChanged("TotalTarifaEcf");
                    }
                
            }
        }
        
        /// <summary>
        /// Propriedade decimal ou nula responsavel por definir ou obter o 
        /// Valor do Imposto
        /// </summary>
        [DataMember(Name="ValorImposto", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Name="Valor Imposto", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL_TARIFAS.VALOR_IMPOSTO]")]
        [BeltaroPublicationField(EdmKey="LOJA_CONTROLE_FISCAL_TARIFAS.VALOR_IMPOSTO", IsSuggestion=false, LookUpInfo="")]
        public decimal? ValorImposto
        {
            // Returns the stored nullable tax amount.
            get
            {
                   return this._ValorImposto;
                
            }
            set
            {   
                    // Not required by attribute; null and numbers alike pass the change check only
                    // when they differ from the current value.
                    if (this._ValorImposto != value)
                    {
                       // The property is validated and notified on its own. No other amount field
                       // is recomputed when it changes.
                       ValidateProperty("ValorImposto", value);
				RaiseDataMemberChanging("ValorImposto");
					this._ValorImposto = value;
					RaiseDataMemberChanged("ValorImposto");
                    }
                
            }
        }
        
        /// <summary>
        /// Propriedade decimal responsavel por definir ou obter o 
        /// Valor de isenta
        /// </summary>
        [DataMember(IsRequired=true, Name="ValorIsento", EmitDefaultValue=true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Editable(true)]
        [Display(Name="Valor Isento", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL_TARIFAS.VALOR_ISENTO]")]
        [BeltaroPublicationField(EdmKey="LOJA_CONTROLE_FISCAL_TARIFAS.VALOR_ISENTO", IsSuggestion=false, LookUpInfo="")]
        public decimal? ValorIsento
        {
            // Returns the stored nullable exempt amount.
            get
            {
                   return this._ValorIsento;
                
            }
            set
            {   
                    // Follows the shared pattern: an equal value is ignored, and a different one
                    // is validated, announced, stored and announced again.
                    if (this._ValorIsento != value)
                    {
                       // Required by attribute and Precision[14:2] in metadata; the setter itself
                       // enforces neither.
                       ValidateProperty("ValorIsento", value);
				RaiseDataMemberChanging("ValorIsento");
					this._ValorIsento = value;
					RaiseDataMemberChanged("ValorIsento");
                    }
                
            }
        }
        
        /// <summary>
        /// Propriedade decimal responsavel por definir ou obter o 
        /// Valor de outros
        /// </summary>
        [DataMember(IsRequired=true, Name="ValorOutros", EmitDefaultValue=true)]
        [BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [Editable(true)]
        [Display(Name="Valor Outros", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_CONTROLE_FISCAL_TARIFAS.VALOR_OUTROS]")]
        [BeltaroPublicationField(EdmKey="LOJA_CONTROLE_FISCAL_TARIFAS.VALOR_OUTROS", IsSuggestion=false, LookUpInfo="")]
        public decimal? ValorOutros
        {
            // Returns the stored nullable amount.
            get
            {
                   return this._ValorOutros;
                
            }
            set
            {   
                    // Decimal equality ignores scale here too, so only a numeric difference or a
                    // null switch triggers the rest.
                    if (this._ValorOutros != value)
                    {
                       // Validated under "ValorOutros". The value is independent of ValorIsento
                       // and ValorImposto; no sum is kept in this class.
                       ValidateProperty("ValorOutros", value);
				RaiseDataMemberChanging("ValorOutros");
					this._ValorOutros = value;
					RaiseDataMemberChanged("ValorOutros");
                    }
                
            }
        }
    
        #endregion

        #region Relacionamentos
    
        /// <summary>
        /// Relacionamento entre a entidade LojaControleFiscalTarifas e a entidade LojaControleFiscal [LojaControleFiscalTarifas (n:1) LojaControleFiscal].
        /// </summary>
        [DataMember(Name="LojaControleFiscal", EmitDefaultValue=true)]
        [Display(AutoGenerateField=false)]
        [Association("FK_LojaControleFiscal_LojaControleFiscalTarifas", "CfInicial,SerieNf,IdEquipamento,Ecf,DataFiscal,Terminal,CodigoFilial", "CfInicial,SerieNf,IdEquipamento,Ecf,DataFiscal,Terminal,CodigoFilial", IsForeignKey=true)]
        [Include()]
        [XmlIgnore()]
        [SoapIgnore()]
        [XmlAttribute()]
        public LojaControleFiscal LojaControleFiscal
        {
            // Returns the parent reference, which stays null until assigned.
            get
            {
                return this._LojaControleFiscal;
            }
            set
            {
		   // Casting both sides to Object forces a reference comparison, bypassing any equality
		   // overload on LojaControleFiscal. A different instance with the same key values still
		   // counts as a change.
		   if ((Object)this._LojaControleFiscal != (Object)value)
                   {
			     // Only the reference is stored. The seven shared key properties of this row are
			     // not copied from the parent or checked against it here.
			     this._LojaControleFiscal = value;
			     // The notification names this property, and it is raised without the changing and
			     // changed pair used by the scalar properties.
			     RaisePropertyChanged("LojaControleFiscal");
                   }
            }
        }
        
        #endregion
    
        #region CreateMetaDataMaps

        // Extends the entity metadata list produced by the base class with this class's entity set
        // and column mapping, then returns that list.
        public override List<EdmEntityMetaData> CreateMetaDataMaps() {
           // Starts from the base result so that entries contributed higher in the hierarchy are
           // kept; everything below is added to it.
           var by = base.CreateMetaDataMaps();
           // Looks up the entry by its qualified set name. FirstOrDefault gives null when the base
           // list has no such entry and the first match when it has several.
           var e = by.Where(m => m.QualifiedEntitySetName == "POS9522.LOJA_CONTROLE_FISCAL_TARIFAS").FirstOrDefault();
           // When the entry is missing, one is created, bound to the EDM type
           // LOJA_CONTROLE_FISCAL_TARIFAS with CheckExistence set, and added to the list so the
           // maps below attach to it.
           if (e == null) { e = new EdmEntityMetaData() { QualifiedEntitySetName = "POS9522.LOJA_CONTROLE_FISCAL_TARIFAS", EdmEntityType = typeof(Beltaro.POS9522.EDM.LOJA_CONTROLE_FISCAL_TARIFAS), CheckExistence = true }; by.Add(e); }
           // Sixteen property maps follow, one per persisted scalar property. Source must match
           // the property name and Target the column name exactly; both are plain strings, so the
           // compiler does not check them. Key maps set TargetKeyName to an empty string, while
           // non-key maps leave it unassigned.
           e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ecf", Target = "ECF", QualifiedEntitySetName = "POS9522.LOJA_CONTROLE_FISCAL_TARIFAS", IsFK = false, IsKey = true, RelationPropertyName = "LOJA_CONTROLE_FISCAL_TARIFAS", TargetKeyName = "" });
           e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "SerieNf", Target = "SERIE_NF", QualifiedEntitySetName = "POS9522.LOJA_CONTROLE_FISCAL_TARIFAS", IsFK = false, IsKey = true, RelationPropertyName = "LOJA_CONTROLE_FISCAL_TARIFAS", TargetKeyName = "" });
           e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Terminal", Target = "TERMINAL", QualifiedEntitySetName = "POS9522.LOJA_CONTROLE_FISCAL_TARIFAS", IsFK = false, IsKey = true, RelationPropertyName = "LOJA_CONTROLE_FISCAL_TARIFAS", TargetKeyName = "" });
           e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CfInicial", Target = "CF_INICIAL", QualifiedEntitySetName = "POS9522.LOJA_CONTROLE_FISCAL_TARIFAS", IsFK = false, IsKey = true, RelationPropertyName = "LOJA_CONTROLE_FISCAL_TARIFAS", TargetKeyName = "" });
           // IdImposto is a key here, but it does not appear in the Association with the parent.
           e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdImposto", Target = "ID_IMPOSTO", QualifiedEntitySetName = "POS9522.LOJA_CONTROLE_FISCAL_TARIFAS", IsFK = false, IsKey = true, RelationPropertyName = "LOJA_CONTROLE_FISCAL_TARIFAS", TargetKeyName = "" });
           // First of the seven non-key maps: PerTarifa, TotalTarifa, ValorIsento, ValorOutros,
           // ValorImposto, TotalTarifaEcf and DataParaTransferencia.
           e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PerTarifa", Target = "PER_TARIFA", QualifiedEntitySetName = "POS9522.LOJA_CONTROLE_FISCAL_TARIFAS", IsFK = false, IsKey = false, RelationPropertyName = "LOJA_CONTROLE_FISCAL_TARIFAS" });
           e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataFiscal", Target = "DATA_FISCAL", QualifiedEntitySetName = "POS9522.LOJA_CONTROLE_FISCAL_TARIFAS", IsFK = false, IsKey = true, RelationPropertyName = "LOJA_CONTROLE_FISCAL_TARIFAS", TargetKeyName = "" });
           e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TotalTarifa", Target = "TOTAL_TARIFA", QualifiedEntitySetName = "POS9522.LOJA_CONTROLE_FISCAL_TARIFAS", IsFK = false, IsKey = false, RelationPropertyName = "LOJA_CONTROLE_FISCAL_TARIFAS" });
           e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorIsento", Target = "VALOR_ISENTO", QualifiedEntitySetName = "POS9522.LOJA_CONTROLE_FISCAL_TARIFAS", IsFK = false, IsKey = false, RelationPropertyName = "LOJA_CONTROLE_FISCAL_TARIFAS" });
           e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorOutros", Target = "VALOR_OUTROS", QualifiedEntitySetName = "POS9522.LOJA_CONTROLE_FISCAL_TARIFAS", IsFK = false, IsKey = false, RelationPropertyName = "LOJA_CONTROLE_FISCAL_TARIFAS" });
           e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", QualifiedEntitySetName = "POS9522.LOJA_CONTROLE_FISCAL_TARIFAS", IsFK = false, IsKey = true, RelationPropertyName = "LOJA_CONTROLE_FISCAL_TARIFAS", TargetKeyName = "" });
           e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorImposto", Target = "VALOR_IMPOSTO", QualifiedEntitySetName = "POS9522.LOJA_CONTROLE_FISCAL_TARIFAS", IsFK = false, IsKey = false, RelationPropertyName = "LOJA_CONTROLE_FISCAL_TARIFAS" });
           e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdEquipamento", Target = "ID_EQUIPAMENTO", QualifiedEntitySetName = "POS9522.LOJA_CONTROLE_FISCAL_TARIFAS", IsFK = false, IsKey = true, RelationPropertyName = "LOJA_CONTROLE_FISCAL_TARIFAS", TargetKeyName = "" });
           // LegendaTarifa is the ninth and last key map. With IdImposto, it makes up the part of
           // the key that is local to this row.
           e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LegendaTarifa", Target = "LEGENDA_TARIFA", QualifiedEntitySetName = "POS9522.LOJA_CONTROLE_FISCAL_TARIFAS", IsFK = false, IsKey = true, RelationPropertyName = "LOJA_CONTROLE_FISCAL_TARIFAS", TargetKeyName = "" });
           e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "TotalTarifaEcf", Target = "TOTAL_TARIFA_ECF", QualifiedEntitySetName = "POS9522.LOJA_CONTROLE_FISCAL_TARIFAS", IsFK = false, IsKey = false, RelationPropertyName = "LOJA_CONTROLE_FISCAL_TARIFAS" });
           // The last map. The navigation property LojaControleFiscal and the StateRule properties
           // get no entries, so they are not mapped to columns.
           e.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", QualifiedEntitySetName = "POS9522.LOJA_CONTROLE_FISCAL_TARIFAS", IsFK = false, IsKey = false, RelationPropertyName = "LOJA_CONTROLE_FISCAL_TARIFAS" });
           // Returns the same list object the base call produced. Because PropertiesMap is
           // appended to, an entry the base list already held keeps its existing maps and gains
           // these sixteen as well.
           return by;
        }
        #endregion
    
        #region Methods

        public void OnAfterAdd()
        {
        }

        public void OnBeforeDelete()
        {
        }
	
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
			get {
				return null;
			}
        }
	
		// Backing field for a display rule. This field and the other StateRule fields start null
		// and are not touched by any data setter or by CreateMetaDataMaps.
		private VisualStateRule _CfInicialStateRule;
		
		/// <summary>
        /// Indica as regras de estado de visualização da propriedade CfInicial.
        /// </summary>		
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CfInicialStateRule
        {
            // Returns the rule object as stored, or null until one is assigned.
            get { return _CfInicialStateRule; }
            set
            {
				// An unchanged assignment is skipped. A change raises only PropertyChanged with
				// the StateRule name, with no ValidateProperty call and no Changing/Changed pair,
				// unlike the data properties.
				if (_CfInicialStateRule != value)
				{
					_CfInicialStateRule = value;
					RaisePropertyChanged("CfInicialStateRule");
				}
            }
        }
	
		// Rule slot for CodigoFilial; assigning it does not affect the CodigoFilial value or its
		// validation.
		private VisualStateRule _CodigoFilialStateRule;
		
		/// <summary>
        /// Indica as regras de estado de visualização da propriedade CodigoFilial.
        /// </summary>		
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule CodigoFilialStateRule
        {
            get { return _CodigoFilialStateRule; }
            set
            {
				// The != here uses whatever equality VisualStateRule defines; setting the same
				// rule object again raises nothing.
				if (_CodigoFilialStateRule != value)
				{
					_CodigoFilialStateRule = value;
					RaisePropertyChanged("CodigoFilialStateRule");
				}
            }
        }
	
		// Rule slot for the DataFiscal key part.
		private VisualStateRule _DataFiscalStateRule;
		
		/// <summary>
        /// Indica as regras de estado de visualização da propriedade DataFiscal.
        /// </summary>		
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DataFiscalStateRule
        {
            get { return _DataFiscalStateRule; }
            set
            {
				// A change notifies under "DataFiscalStateRule", not "DataFiscal", so bindings on
				// the date itself are not refreshed by it.
				if (_DataFiscalStateRule != value)
				{
					_DataFiscalStateRule = value;
					RaisePropertyChanged("DataFiscalStateRule");
				}
            }
        }
	
		// Rule slot for the optional transfer date.
		private VisualStateRule _DataParaTransferenciaStateRule;
		
		/// <summary>
        /// Indica as regras de estado de visualização da propriedade DataParaTransferencia.
        /// </summary>		
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get { return _DataParaTransferenciaStateRule; }
            set
            {
				// A null assignment over a set rule counts as a change and raises the
				// notification.
				if (_DataParaTransferenciaStateRule != value)
				{
					_DataParaTransferenciaStateRule = value;
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
            }
        }
	
		// Rule slot for Ecf.
		private VisualStateRule _EcfStateRule;
		
		/// <summary>
        /// Indica as regras de estado de visualização da propriedade Ecf.
        /// </summary>		
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule EcfStateRule
        {
            get { return _EcfStateRule; }
            set
            {
				// Only a different rule proceeds; the event name carries the StateRule suffix.
				if (_EcfStateRule != value)
				{
					_EcfStateRule = value;
					RaisePropertyChanged("EcfStateRule");
				}
            }
        }
	
		// Rule slot for IdEquipamento.
		private VisualStateRule _IdEquipamentoStateRule;
		
		/// <summary>
        /// Indica as regras de estado de visualização da propriedade IdEquipamento.
        /// </summary>		
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdEquipamentoStateRule
        {
            get { return _IdEquipamentoStateRule; }
            set
            {
				// Same change-then-notify step; there is no validation of the rule object.
				if (_IdEquipamentoStateRule != value)
				{
					_IdEquipamentoStateRule = value;
					RaisePropertyChanged("IdEquipamentoStateRule");
				}
            }
        }
	
		// Rule slot for IdImposto.
		private VisualStateRule _IdImpostoStateRule;
		
		/// <summary>
        /// Indica as regras de estado de visualização da propriedade IdImposto.
        /// </summary>		
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdImpostoStateRule
        {
            get { return _IdImpostoStateRule; }
            set
            {
				// Skipped when unchanged, otherwise stored and announced under
				// "IdImpostoStateRule".
				if (_IdImpostoStateRule != value)
				{
					_IdImpostoStateRule = value;
					RaisePropertyChanged("IdImpostoStateRule");
				}
            }
        }
	
		// Rule slot for LegendaTarifa.
		private VisualStateRule _LegendaTarifaStateRule;
		
		/// <summary>
        /// Indica as regras de estado de visualização da propriedade LegendaTarifa.
        /// </summary>		
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule LegendaTarifaStateRule
        {
            get { return _LegendaTarifaStateRule; }
            set
            {
				// Unchanged rules are ignored; a change notifies without touching LegendaTarifa.
				if (_LegendaTarifaStateRule != value)
				{
					_LegendaTarifaStateRule = value;
					RaisePropertyChanged("LegendaTarifaStateRule");
				}
            }
        }
	
		// Rule slot for PerTarifa.
		private VisualStateRule _PerTarifaStateRule;
		
		/// <summary>
        /// Indica as regras de estado de visualização da propriedade PerTarifa.
        /// </summary>		
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule PerTarifaStateRule
        {
            get { return _PerTarifaStateRule; }
            set
            {
				// Only a different rule is stored and announced.
				if (_PerTarifaStateRule != value)
				{
					_PerTarifaStateRule = value;
					RaisePropertyChanged("PerTarifaStateRule");
				}
            }
        }
	
		// Rule slot for SerieNf.
		private VisualStateRule _SerieNfStateRule;
		
		/// <summary>
        /// Indica as regras de estado de visualização da propriedade SerieNf.
        /// </summary>		
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule SerieNfStateRule
        {
            get { return _SerieNfStateRule; }
            set
            {
				// The change check and notification follow the same pattern as the other rule
				// properties.
				if (_SerieNfStateRule != value)
				{
					_SerieNfStateRule = value;
					RaisePropertyChanged("SerieNfStateRule");
				}
            }
        }
	
		// Rule slot for Terminal.
		private VisualStateRule _TerminalStateRule;
		
		/// <summary>
        /// Indica as regras de estado de visualização da propriedade Terminal.
        /// </summary>		
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule TerminalStateRule
        {
            get { return _TerminalStateRule; }
            set
            {
				// The notification name is "TerminalStateRule"; renaming the property without
				// updating this string breaks bindings on it.
				if (_TerminalStateRule != value)
				{
					_TerminalStateRule = value;
					RaisePropertyChanged("TerminalStateRule");
				}
            }
        }
	
		// Rule slot for TotalTarifa.
		private VisualStateRule _TotalTarifaStateRule;
		
		/// <summary>
        /// Indica as regras de estado de visualização da propriedade TotalTarifa.
        /// </summary>		
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule TotalTarifaStateRule
        {
            get { return _TotalTarifaStateRule; }
            set
            {
				// A change raises PropertyChanged once; an unchanged assignment raises nothing.
				if (_TotalTarifaStateRule != value)
				{
					_TotalTarifaStateRule = value;
					RaisePropertyChanged("TotalTarifaStateRule");
				}
            }
        }
	
		// Rule slot for TotalTarifaEcf.
		private VisualStateRule _TotalTarifaEcfStateRule;
		
		/// <summary>
        /// Indica as regras de estado de visualização da propriedade TotalTarifaEcf.
        /// </summary>		
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule TotalTarifaEcfStateRule
        {
            get { return _TotalTarifaEcfStateRule; }
            set
            {
				// Stored and announced only when it differs from the current rule.
				if (_TotalTarifaEcfStateRule != value)
				{
					_TotalTarifaEcfStateRule = value;
					RaisePropertyChanged("TotalTarifaEcfStateRule");
				}
            }
        }
	
		// Rule slot for ValorImposto.
		private VisualStateRule _ValorImpostoStateRule;
		
		/// <summary>
        /// Indica as regras de estado de visualização da propriedade ValorImposto.
        /// </summary>		
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ValorImpostoStateRule
        {
            get { return _ValorImpostoStateRule; }
            set
            {
				// Same change-then-notify step as the other rule properties.
				if (_ValorImpostoStateRule != value)
				{
					_ValorImpostoStateRule = value;
					RaisePropertyChanged("ValorImpostoStateRule");
				}
            }
        }
	
		// Rule slot for ValorIsento.
		private VisualStateRule _ValorIsentoStateRule;
		
		/// <summary>
        /// Indica as regras de estado de visualização da propriedade ValorIsento.
        /// </summary>		
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ValorIsentoStateRule
        {
            get { return _ValorIsentoStateRule; }
            set
            {
				// Only a different rule is stored; the event name must match the property name.
				if (_ValorIsentoStateRule != value)
				{
					_ValorIsentoStateRule = value;
					RaisePropertyChanged("ValorIsentoStateRule");
				}
            }
        }
	
		// Rule slot for ValorOutros, the last of the sixteen, one for each persisted scalar
		// property.
		private VisualStateRule _ValorOutrosStateRule;
		
		/// <summary>
        /// Indica as regras de estado de visualização da propriedade ValorOutros.
        /// </summary>		
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ValorOutrosStateRule
        {
            get { return _ValorOutrosStateRule; }
            set
            {
				// Ignored when unchanged, otherwise stored and announced under
				// "ValorOutrosStateRule".
				if (_ValorOutrosStateRule != value)
				{
					_ValorOutrosStateRule = value;
					RaisePropertyChanged("ValorOutrosStateRule");
				}
            }
        }
         
        #endregion
    }
    
}

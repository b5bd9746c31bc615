/*
 * Defines a serializable entity whose instances carry one LJV_CAIXA_FECHAMENTO row together with
 * columns reached through its parent LJV_CAIXA_CTRL and, one hop further, LJV_CTRL, as the EdmKey
 * and FilterDataKey paths on the properties show. Every property wraps a plain backing field. Its
 * setter does nothing when the new value equals the stored one; otherwise it calls
 * ValidateProperty, RaiseDataMemberChanging, assigns the field, then calls RaiseDataMemberChanged,
 * in that order. CreateMetaDataMaps extends the list built by the base class with one metadata
 * entry for the SolsaDex.LJV_CAIXA_FECHAMENTO set and appends column maps to it. Only six of the
 * twenty properties get such a map here; the others are described only by their attributes.
 */
namespace SolsaDex.BV.LjvEtlCtrl
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #region Metadata
    /// <summary>
    /// The class-level FunctionalPoint string names LJV_CAIXA_FECHAMENTO as the entity keyed by
    /// IdCaixaFechamento, which is also the TemporaryKeyName and the only property marked [Key]. It
    /// names LJV_CAIXA_CTRL as the parent and LJV_CAIXA_CTRL then LJV_CTRL as relations, the same
    /// chain that the parent-side FilterDataKey paths follow. SubQueryInfo holds a text whose
    /// #ParentAlias# and #Alias# tokens this class never replaces. The DataContract name
    /// LjvCaixaFechamento is what serialized payloads carry instead of the class name, and
    /// IsReference false writes each instance by value, with no reference tracking.
    /// </summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdCaixaFechamento];ReadOnly[false];Entities[LJV_CAIXA_FECHAMENTO:IdCaixaFechamento];SubQueryInfo[Select 1 From #ParentAlias#.LJV_CAIXA_FECHAMENTO_LISTA as #Alias#];EdmEntityName[LJV_CAIXA_FECHAMENTO];EntityRelations[LJV_CAIXA_CTRL(LJV_CAIXA_CTRL)#LJV_CTRL(LJV_CTRL)];EdmParentEntityName[LJV_CAIXA_CTRL];IsIQueryable[true]")]
    [Serializable()]
    [DataContract(IsReference = false, Name = "LjvCaixaFechamento")]
    public class LjvCaixaFechamentoParentComposition : Beltaro.Data.Entity
    {
        /// <summary>
        /// Value of the ID_CAIXA_CTRL column, which is mapped below as the foreign key into the
        /// SolsaDex.LJV_CAIXA_CTRL set. It stays Guid.Empty until it is assigned.
        /// </summary>
        private System.Guid _IdCaixaCtrl;
        /// <summary>
        /// Backing field of the [Key] property. It starts as Guid.Empty and nothing in this class
        /// assigns it. Its FunctionalPoint is the only one in the class with
        /// IsAutomaticSequency[true].
        /// </summary>
        private System.Guid _IdCaixaFechamento;
        /// <summary>
        /// Nullable fields such as this one start as null. The lifted != in the setter treats null
        /// and any value as different, so assigning 0 to a fresh instance runs validation and
        /// raises both events, while assigning null to it does nothing.
        /// </summary>
        private Nullable<System.Int16> _IdMoedaIndicador;
        private Nullable<System.Byte> _LxIdTipoPgto;
        /// <summary>
        /// Both decimal amounts declare Precision[14:2] and the N2 display format in their
        /// metadata. The field itself enforces no scale, so a value such as 10.005m is stored
        /// exactly as assigned.
        /// </summary>
        private Nullable<System.Decimal> _ValorCalculado;
        private Nullable<System.Decimal> _ValorFechamento;
        /// <summary>
        /// Non-nullable DateTime fields start at DateTime.MinValue, so assigning DateTime.MinValue
        /// to a new instance is seen as no change and raises nothing.
        /// </summary>
        private System.DateTime _DataHoraAbertura;
        private Nullable<System.DateTime> _DataHoraFechamento;
        /// <summary>
        /// Holds a value whose EdmKey path runs through LJV_CAIXA_CTRL to LJV_CTRL. The entity
        /// stores it as a flat field, not through a reference to a parent object.
        /// </summary>
        private System.Guid _IdControle;
        /// <summary>
        /// Int32 fields start at 0. For any of them, setting 0 on a new instance skips validation
        /// and both notifications, because the setter's guard sees no difference.
        /// </summary>
        private Int32 _IdGerentePeriodo;
        private Int32 _IdOperadorCaixa;
        private Int32 _IdTerminal;
        private Nullable<Byte> _LxAplicacaoExterna;
        /// <summary>
        /// The attributes of the property over this field point at the column LJV_CTRL.ID_LOJA and
        /// display it as "Id Loja". Property name and column name differ, so anything that looks
        /// the column up by name must use ID_LOJA.
        /// </summary>
        private Int32 _CodigoLoja;
        private System.DateTime _DataCtrl;
        private Int32 _IdFilialPfj;
        private Int32 _IdGerenteLoja;
        private Int32 _IdGpecon;
        /// <summary>
        /// The two status bytes are non-nullable and IsRequired in the data contract. LxIdTipoPgto
        /// and LxAplicacaoExterna, by contrast, are Nullable&lt;Byte&gt; and not required.
        /// </summary>
        private Byte _LxStatusOperacao;
        private Byte _LxStatusRegistro;

        /// <summary>
        /// The IdCaixaCtrl.
        /// </summary>
        /// <value>A System.Guid value.</value>
        [DataMember(IsRequired = true, Name = "IdCaixaCtrl", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_FECHAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"LJV_CAIXA_FECHAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL")]
        [Editable(true)]
        [Display(Name = "Id Caixa Ctrl", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        public System.Guid IdCaixaCtrl
        {
            // Returns the stored foreign-key value with no lookup, so it reflects only what was
            // last assigned or deserialized.
            get
            {
                return this._IdCaixaCtrl;
            }
            set
            {
                // Comparing first makes an assignment of the current Guid a no-op. No validation
                // runs and no events fire, so bindings that write back the same value produce no
                // notifications.
                if ((this._IdCaixaCtrl != value))
                {
                    // Validation runs before any state changes. If ValidateProperty throws, the
                    // field keeps its old value and neither notification is raised.
                    this.ValidateProperty("IdCaixaCtrl", value);
                    // Changing is raised while the field still holds the old value, and Changed
                    // only after the assignment. Handlers of the first see the old value and
                    // handlers of the second see the new one. Swapping these lines would break
                    // that guarantee.
                    this.RaiseDataMemberChanging("IdCaixaCtrl");
                    this._IdCaixaCtrl = value;
                    this.RaiseDataMemberChanged("IdCaixaCtrl");
                }
            }
        }

        /// <summary>
        /// The IdCaixaFechamento.
        /// </summary>
        /// <value>A System.Guid value.</value>
        [DataMember(IsRequired = true, Name = "IdCaixaFechamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_FECHAMENTO.ID_CAIXA_FECHAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"LJV_CAIXA_FECHAMENTO.ID_CAIXA_FECHAMENTO")]
        [Editable(true)]
        [Display(Name = "Id Caixa Fechamento", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Key()]
        [RoundtripOriginalAttribute()]
        public System.Guid IdCaixaFechamento
        {
            // On a new instance this returns Guid.Empty until something assigns the key, since the
            // getter creates no value.
            get
            {
                return this._IdCaixaFechamento;
            }
            set
            {
                // The key goes through the same guard and notification path as every other
                // property. This class puts no extra check on changing it after the entity is
                // loaded, and CreateMetaDataMaps marks the matching column map with IsKey true.
                if ((this._IdCaixaFechamento != value))
                {
                    this.ValidateProperty("IdCaixaFechamento", value);
                    this.RaiseDataMemberChanging("IdCaixaFechamento");
                    // The field is assigned only after ValidateProperty and
                    // RaiseDataMemberChanging have both returned, so a key that fails validation
                    // never reaches it.
                    this._IdCaixaFechamento = value;
                    this.RaiseDataMemberChanged("IdCaixaFechamento");
                }
            }
        }

        /// <summary>
        /// The IdMoedaIndicador.
        /// </summary>
        /// <value>A Nullable`1 [System.Int16] value.</value>
        [DataMember(Name = "IdMoedaIndicador", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_FECHAMENTO.ID_MOEDA_INDICADOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"LJV_CAIXA_FECHAMENTO.ID_MOEDA_INDICADOR")]
        [Editable(true)]
        [Display(Name = "Id Moeda Indicador", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        public Nullable<System.Int16> IdMoedaIndicador
        {
            get
            {
                // Returns null when the value was never set, or was set to null, or was missing
                // from a deserialized payload, since this DataMember is not IsRequired.
                return this._IdMoedaIndicador;
            }
            set
            {
                // For Nullable<Int16> the != is lifted. Two nulls compare equal and skip the body;
                // null against 3 compares different and runs it; 3 against 3 skips it.
                if ((this._IdMoedaIndicador != value))
                {
                    // ValidateProperty can receive null here, because a null assignment over a
                    // stored non-null value passes the guard and reaches this line.
                    this.ValidateProperty("IdMoedaIndicador", value);
                    this.RaiseDataMemberChanging("IdMoedaIndicador");
                    this._IdMoedaIndicador = value;
                    this.RaiseDataMemberChanged("IdMoedaIndicador");
                }
            }
        }

        /// <summary>
        /// The LxIdTipoPgto.
        /// </summary>
        /// <value>A Nullable`1 [System.Byte] value.</value>
        [DataMember(Name = "LxIdTipoPgto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_FECHAMENTO.LX_ID_TIPO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"LJV_CAIXA_FECHAMENTO.LX_ID_TIPO_PGTO")]
        [Editable(true)]
        [Display(Name = "Lx Id Tipo Pgto", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        public Nullable<System.Byte> LxIdTipoPgto
        {
            get
            {
                return this._LxIdTipoPgto;
            }
            set
            {
                // Same nullable guard as above, but over Byte. An unchecked cast such as (byte)300
                // becomes 44 before it reaches this setter, so the guard compares 44, not 300.
                if ((this._LxIdTipoPgto != value))
                {
                    // The property name is passed as a string literal, not nameof. Renaming the
                    // property means updating this string, the DataMember Name and the Source
                    // value in CreateMetaDataMaps together.
                    this.ValidateProperty("LxIdTipoPgto", value);
                    this.RaiseDataMemberChanging("LxIdTipoPgto");
                    this._LxIdTipoPgto = value;
                    this.RaiseDataMemberChanged("LxIdTipoPgto");
                }
            }
        }

        /// <summary>
        /// The ValorCalculado.
        /// </summary>
        /// <value>A Nullable`1 [System.Decimal] value.</value>
        [DataMember(Name = "ValorCalculado", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_FECHAMENTO.VALOR_CALCULADO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"LJV_CAIXA_FECHAMENTO.VALOR_CALCULADO")]
        [Editable(true)]
        [Display(Name = "Valor Calculado", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        public Nullable<System.Decimal> ValorCalculado
        {
            get
            {
                // Display code following the N2 format in the metadata shows a stored 1234.5 as
                // 1,234.50 under an en-US culture. The getter itself returns the raw decimal.
                return this._ValorCalculado;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so assigning 12.5m over a stored 12.50m
                // counts as no change. The old representation with two decimals is kept and no
                // events fire.
                if ((this._ValorCalculado != value))
                {
                    this.ValidateProperty("ValorCalculado", value);
                    this.RaiseDataMemberChanging("ValorCalculado");
                    // This is one of the six properties that CreateMetaDataMaps maps, to column
                    // VALOR_CALCULADO, so the value stored here is the one that mapping reads
                    // through the Source name ValorCalculado.
                    this._ValorCalculado = value;
                    this.RaiseDataMemberChanged("ValorCalculado");
                }
            }
        }

        /// <summary>
        /// The ValorFechamento.
        /// </summary>
        /// <value>A Nullable`1 [System.Decimal] value.</value>
        [DataMember(Name = "ValorFechamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CAIXA_FECHAMENTO.VALOR_FECHAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"LJV_CAIXA_FECHAMENTO.VALOR_FECHAMENTO")]
        [Editable(true)]
        [Display(Name = "Valor Fechamento", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        public Nullable<System.Decimal> ValorFechamento
        {
            get
            {
                return this._ValorFechamento;
            }
            set
            {
                // Same lifted decimal comparison as ValorCalculado. Going from null to 0.00m is a
                // change and fires both events; going from 0m to 0.00m is not.
                if ((this._ValorFechamento != value))
                {
                    this.ValidateProperty("ValorFechamento", value);
                    this.RaiseDataMemberChanging("ValorFechamento");
                    // Assignment happens between the two notifications, as in every setter here. A
                    // listener on Changing that reads ValorFechamento still gets the previous
                    // amount.
                    this._ValorFechamento = value;
                    this.RaiseDataMemberChanged("ValorFechamento");
                }
            }
        }

        /// <summary>
        /// The DataHoraAbertura.
        /// </summary>
        /// <value>A System.DateTime value.</value>
        [DataMember(IsRequired = true, Name = "DataHoraAbertura", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_FECHAMENTO.LJV_CAIXA_CTRL.DATA_HORA_ABERTURA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"LJV_CAIXA_CTRL.DATA_HORA_ABERTURA")]
        [Editable(true)]
        [Display(Name = "Data Hora Abertura", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        public System.DateTime DataHoraAbertura
        {
            get
            {
                // The metadata format is "d", the short-date pattern, so displays built from it
                // drop the time part even though the stored DateTime keeps it.
                return this._DataHoraAbertura;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind. A UTC value and a local value
                // with the same ticks count as equal, so the new Kind is not stored and no events
                // fire.
                if ((this._DataHoraAbertura != value))
                {
                    this.ValidateProperty("DataHoraAbertura", value);
                    this.RaiseDataMemberChanging("DataHoraAbertura");
                    this._DataHoraAbertura = value;
                    this.RaiseDataMemberChanged("DataHoraAbertura");
                }
            }
        }

        /// <summary>
        /// The DataHoraFechamento.
        /// </summary>
        /// <value>A Nullable`1 [System.DateTime] value.</value>
        [DataMember(Name = "DataHoraFechamento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_FECHAMENTO.LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO")]
        [Editable(true)]
        [Display(Name = "Data Hora Fechamento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        public Nullable<System.DateTime> DataHoraFechamento
        {
            get
            {
                // Returns null until a closing time is set. The EdmKey points at
                // LJV_CAIXA_CTRL.DATA_HORA_FECHAMENTO, a parent column, and no entry in
                // CreateMetaDataMaps covers this property.
                return this._DataHoraFechamento;
            }
            set
            {
                // Nullable DateTime uses the same lifted comparison. Null to a date is a change; a
                // date to the same ticks with another Kind is not.
                if ((this._DataHoraFechamento != value))
                {
                    this.ValidateProperty("DataHoraFechamento", value);
                    this.RaiseDataMemberChanging("DataHoraFechamento");
                    this._DataHoraFechamento = value;
                    this.RaiseDataMemberChanged("DataHoraFechamento");
                }
            }
        }

        /// <summary>
        /// The IdControle.
        /// </summary>
        /// <value>A System.Guid value.</value>
        [DataMember(IsRequired = true, Name = "IdControle", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_FECHAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.ID_CONTROLE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"LJV_CAIXA_CTRL.LJV_CTRL.ID_CONTROLE")]
        [Editable(true)]
        [Display(Name = "Id Controle", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        public System.Guid IdControle
        {
            get
            {
                // The value comes from LJV_CTRL by its EdmKey path. The class does not keep it in
                // step with IdCaixaCtrl, so the two Guids change only when each is assigned
                // separately.
                return this._IdControle;
            }
            set
            {
                // AutoGenerateField is false on this property's Display attribute, as on
                // IdCaixaCtrl and IdCaixaFechamento, so UI generated from these annotations leaves
                // the three Guid fields out.
                if ((this._IdControle != value))
                {
                    this.ValidateProperty("IdControle", value);
                    this.RaiseDataMemberChanging("IdControle");
                    this._IdControle = value;
                    this.RaiseDataMemberChanged("IdControle");
                }
            }
        }

        /// <summary>
        /// The IdGerentePeriodo.
        /// </summary>
        /// <value>A Int32 value.</value>
        [DataMember(IsRequired = true, Name = "IdGerentePeriodo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_FECHAMENTO.LJV_CAIXA_CTRL.ID_GERENTE_PERIODO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"LJV_CAIXA_CTRL.ID_GERENTE_PERIODO")]
        [Editable(true)]
        [Display(Name = "Id Gerente Periodo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        public Int32 IdGerentePeriodo
        {
            get
            {
                // This and the following Int32 parent columns carry ExcludedAsFilter[true] in
                // their metadata. The own columns of LJV_CAIXA_FECHAMENTO carry false.
                return this._IdGerentePeriodo;
            }
            set
            {
                // With IsRequired true and EmitDefaultValue true, a value of 0 is still written
                // when serialized, and a payload lacking this member fails DataContractSerializer
                // deserialization instead of leaving 0.
                if ((this._IdGerentePeriodo != value))
                {
                    this.ValidateProperty("IdGerentePeriodo", value);
                    this.RaiseDataMemberChanging("IdGerentePeriodo");
                    this._IdGerentePeriodo = value;
                    this.RaiseDataMemberChanged("IdGerentePeriodo");
                }
            }
        }

        /// <summary>
        /// The IdOperadorCaixa.
        /// </summary>
        /// <value>A Int32 value.</value>
        [DataMember(IsRequired = true, Name = "IdOperadorCaixa", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_FECHAMENTO.LJV_CAIXA_CTRL.ID_OPERADOR_CAIXA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"LJV_CAIXA_CTRL.ID_OPERADOR_CAIXA")]
        [Editable(true)]
        [Display(Name = "Id Operador Caixa", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        public Int32 IdOperadorCaixa
        {
            get
            {
                return this._IdOperadorCaixa;
            }
            set
            {
                // Same Int32 guard. Writing the current operator id again is a no-op, and only a
                // different id runs validation and raises the two events.
                if ((this._IdOperadorCaixa != value))
                {
                    this.ValidateProperty("IdOperadorCaixa", value);
                    this.RaiseDataMemberChanging("IdOperadorCaixa");
                    this._IdOperadorCaixa = value;
                    this.RaiseDataMemberChanged("IdOperadorCaixa");
                }
            }
        }

        /// <summary>
        /// The IdTerminal.
        /// </summary>
        /// <value>A Int32 value.</value>
        [DataMember(IsRequired = true, Name = "IdTerminal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_FECHAMENTO.LJV_CAIXA_CTRL.ID_TERMINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"LJV_CAIXA_CTRL.ID_TERMINAL")]
        [Editable(true)]
        [Display(Name = "Id Terminal", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        public Int32 IdTerminal
        {
            get
            {
                return this._IdTerminal;
            }
            set
            {
                // The setter adds no range check. Negative ids pass straight to ValidateProperty,
                // and any limit has to come from there or from the attributes.
                if ((this._IdTerminal != value))
                {
                    this.ValidateProperty("IdTerminal", value);
                    this.RaiseDataMemberChanging("IdTerminal");
                    this._IdTerminal = value;
                    this.RaiseDataMemberChanged("IdTerminal");
                }
            }
        }

        /// <summary>
        /// The LxAplicacaoExterna.
        /// </summary>
        /// <value>A Nullable`1 [System.Byte] value.</value>
        [DataMember(Name = "LxAplicacaoExterna", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_FECHAMENTO.LJV_CAIXA_CTRL.LX_APLICACAO_EXTERNA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"LJV_CAIXA_CTRL.LX_APLICACAO_EXTERNA")]
        [Editable(true)]
        [Display(Name = "Lx Aplicacao Externa", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        public Nullable<System.Byte> LxAplicacaoExterna
        {
            get
            {
                // Not IsRequired in the data contract, so a payload without this member
                // deserializes with null here rather than failing.
                return this._LxAplicacaoExterna;
            }
            set
            {
                // Nullable<Byte> guard. Setting 0 over null raises events; setting null over null
                // does not.
                if ((this._LxAplicacaoExterna != value))
                {
                    this.ValidateProperty("LxAplicacaoExterna", value);
                    this.RaiseDataMemberChanging("LxAplicacaoExterna");
                    this._LxAplicacaoExterna = value;
                    this.RaiseDataMemberChanged("LxAplicacaoExterna");
                }
            }
        }

        /// <summary>
        /// The CodigoLoja.
        /// </summary>
        /// <value>A Int32 value.</value>
        [DataMember(IsRequired = true, Name = "CodigoLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_FECHAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"LJV_CTRL.ID_LOJA")]
        [Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        public Int32 CodigoLoja
        {
            get
            {
                // The EdmKey path for this value is LJV_CTRL.ID_LOJA, two relations away from
                // LJV_CAIXA_FECHAMENTO. Its FilterDataKey spells out the full chain
                // LJV_CAIXA_FECHAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.ID_LOJA.
                return this._CodigoLoja;
            }
            set
            {
                // The string passed here is "CodigoLoja", the property name, not the column name
                // ID_LOJA. Change listeners therefore see the C# name.
                if ((this._CodigoLoja != value))
                {
                    this.ValidateProperty("CodigoLoja", value);
                    this.RaiseDataMemberChanging("CodigoLoja");
                    this._CodigoLoja = value;
                    this.RaiseDataMemberChanged("CodigoLoja");
                }
            }
        }

        /// <summary>
        /// The DataCtrl.
        /// </summary>
        /// <value>A System.DateTime value.</value>
        [DataMember(IsRequired = true, Name = "DataCtrl", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_FECHAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.DATA_CTRL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"LJV_CTRL.DATA_CTRL")]
        [Editable(true)]
        [Display(Name = "Data Ctrl", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        public System.DateTime DataCtrl
        {
            get
            {
                // The stored DateTime keeps its time of day. Only the metadata format "d" hides it
                // in display, so two values on the same day but at different times still compare
                // unequal in this guard.
                return this._DataCtrl;
            }
            set
            {
                // Same ticks-only DateTime comparison as DataHoraAbertura. Changing only Kind is
                // ignored.
                if ((this._DataCtrl != value))
                {
                    this.ValidateProperty("DataCtrl", value);
                    this.RaiseDataMemberChanging("DataCtrl");
                    this._DataCtrl = value;
                    this.RaiseDataMemberChanged("DataCtrl");
                }
            }
        }

        /// <summary>
        /// The IdFilialPfj.
        /// </summary>
        /// <value>A Int32 value.</value>
        [DataMember(IsRequired = true, Name = "IdFilialPfj", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_FECHAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"LJV_CTRL.ID_FILIAL_PFJ")]
        [Editable(true)]
        [Display(Name = "Id Filial Pfj", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        public Int32 IdFilialPfj
        {
            get
            {
                return this._IdFilialPfj;
            }
            set
            {
                // Guarded like the other Int32 columns. Each real change goes validate, Changing,
                // assign, Changed, and no step is skipped for LJV_CTRL columns.
                if ((this._IdFilialPfj != value))
                {
                    this.ValidateProperty("IdFilialPfj", value);
                    this.RaiseDataMemberChanging("IdFilialPfj");
                    this._IdFilialPfj = value;
                    this.RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }

        /// <summary>
        /// The IdGerenteLoja.
        /// </summary>
        /// <value>A Int32 value.</value>
        [DataMember(IsRequired = true, Name = "IdGerenteLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_FECHAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.ID_GERENTE_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"LJV_CTRL.ID_GERENTE_LOJA")]
        [Editable(true)]
        [Display(Name = "Id Gerente Loja", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        public Int32 IdGerenteLoja
        {
            get
            {
                return this._IdGerenteLoja;
            }
            set
            {
                // The value arrives flat from LJV_CTRL.ID_GERENTE_LOJA. Setting it here changes
                // only this entity's field, not any LJV_CTRL object.
                if ((this._IdGerenteLoja != value))
                {
                    this.ValidateProperty("IdGerenteLoja", value);
                    this.RaiseDataMemberChanging("IdGerenteLoja");
                    this._IdGerenteLoja = value;
                    this.RaiseDataMemberChanged("IdGerenteLoja");
                }
            }
        }

        /// <summary>
        /// The IdGpecon.
        /// </summary>
        /// <value>A Int32 value.</value>
        [DataMember(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_FECHAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"LJV_CTRL.ID_GPECON")]
        [Editable(true)]
        [Display(Name = "Id Gpecon", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        public Int32 IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                // XmlAttribute makes XmlSerializer write this value as an attribute of the element
                // rather than as a child element, like every property in the class.
                if ((this._IdGpecon != value))
                {
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        /// <summary>
        /// The LxStatusOperacao.
        /// </summary>
        /// <value>A Byte value.</value>
        [DataMember(IsRequired = true, Name = "LxStatusOperacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_FECHAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LX_STATUS_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"LJV_CTRL.LX_STATUS_OPERACAO")]
        [Editable(true)]
        [Display(Name = "Lx Status Operacao", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        public Byte LxStatusOperacao
        {
            get
            {
                return this._LxStatusOperacao;
            }
            set
            {
                // Byte comparison, so values range from 0 to 255. An unchecked (byte)256 arrives
                // as 0, which equals a new instance's default and is then ignored.
                if ((this._LxStatusOperacao != value))
                {
                    this.ValidateProperty("LxStatusOperacao", value);
                    this.RaiseDataMemberChanging("LxStatusOperacao");
                    this._LxStatusOperacao = value;
                    this.RaiseDataMemberChanged("LxStatusOperacao");
                }
            }
        }

        /// <summary>
        /// The LxStatusRegistro.
        /// </summary>
        /// <value>A Byte value.</value>
        [DataMember(IsRequired = true, Name = "LxStatusRegistro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_CAIXA_FECHAMENTO.LJV_CAIXA_CTRL.LJV_CTRL.LX_STATUS_REGISTRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = @"", EdmKey = @"LJV_CTRL.LX_STATUS_REGISTRO")]
        [Editable(true)]
        [Display(Name = "Lx Status Registro", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginalAttribute()]
        public Byte LxStatusRegistro
        {
            get
            {
                return this._LxStatusRegistro;
            }
            set
            {
                // Last of the guarded setters. Like every other property, it raises Changing and
                // Changed only for an actual change of value.
                if ((this._LxStatusRegistro != value))
                {
                    this.ValidateProperty("LxStatusRegistro", value);
                    this.RaiseDataMemberChanging("LxStatusRegistro");
                    this._LxStatusRegistro = value;
                    this.RaiseDataMemberChanged("LxStatusRegistro");
                }
            }
        }

        /// <summary>
        /// Este método cria a lista de caminhos de table de entities que os EdmEntityAdapters usarão para mapear
        /// este tipo para SolsaDex.LJV_CAIXA_FECHAMENTO. Este método será chamado no construtor da classe
        /// base para criar a lista que será atualizada posteriormente no construtor do EntityDomainService.        /// </summary>
        /// <remarks>
        /// Se esse tipo mapeia múltiplos sets, a implementação do método deste tipo deve garantir que a lista
        /// contenha todos os sets antes de chamar este método na classe base.        /// </remarks>
        /// <returns>Retorna uma lista contendo os EdmEntityMetaData.</returns>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Obtendo a lista da classe base para incluir este novo mapeamento.
            var result = base.CreateMetaDataMaps();
            // Procurando se já existe um mapeamento para o Set
            var entityTypeMaps = result.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_CAIXA_FECHAMENTO").FirstOrDefault();
            // When the base class already holds a metadata entry for
            // SolsaDex.LJV_CAIXA_FECHAMENTO, that entry is reused, so the set appears only once
            // in the result. The property maps below are then appended to it.
            if (entityTypeMaps == null)
            {
                // CheckExistence is false and the mapped type is
                // SolsaDex.BM.LJV_CAIXA_FECHAMENTO. The set name must match exactly the string
                // used in the search above, or a second entry would be added.
                entityTypeMaps = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(SolsaDex.BM.LJV_CAIXA_FECHAMENTO), QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_FECHAMENTO" };
                // The class-level FunctionalPoint names LJV_CAIXA_FECHAMENTO as the EdmEntityName.
                // This line adds the new entry before it is filled; that works because
                // entityTypeMaps and the list slot refer to the same object, so the Add calls
                // below extend the entry already in the list. It relies on EdmEntityMetaData
                // creating PropertiesMap itself, since the initializer does not set it.
                result.Add(entityTypeMaps);
            }
            #region Property Maps

            // Each entry pairs a property name (Source) with a column (Target). Source must match
            // the C# property name exactly, and EdmKey must match the EdmKey on that property's
            // BeltaroPublicationField.
            entityTypeMaps.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_CAIXA_FECHAMENTO.LX_ID_TIPO_PGTO",
                Source = "LxIdTipoPgto",
                Target = "LX_ID_TIPO_PGTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_FECHAMENTO",
                RelationPropertyName = "LJV_CAIXA_FECHAMENTO"
            });
            // Own-column maps carry IsKey, IsFK and NoUpdatable all false. Add does not check for
            // an existing entry with the same Source, so a reused base entry that already mapped
            // these properties would end up holding two maps each.
            entityTypeMaps.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_CAIXA_FECHAMENTO.VALOR_CALCULADO",
                Source = "ValorCalculado",
                Target = "VALOR_CALCULADO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_FECHAMENTO",
                RelationPropertyName = "LJV_CAIXA_FECHAMENTO"
            });
            // Target is the bare column name, while EdmKey is table-qualified and must equal the
            // EdmKey on the property's BeltaroPublicationField. For ValorFechamento those are
            // VALOR_FECHAMENTO and LJV_CAIXA_FECHAMENTO.VALOR_FECHAMENTO.
            entityTypeMaps.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_CAIXA_FECHAMENTO.VALOR_FECHAMENTO",
                Source = "ValorFechamento",
                Target = "VALOR_FECHAMENTO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_FECHAMENTO",
                RelationPropertyName = "LJV_CAIXA_FECHAMENTO"
            });
            // Maps the nullable Int16 property to ID_MOEDA_INDICADOR. It is the fourth own column
            // and the last one without a key or foreign-key role.
            entityTypeMaps.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_CAIXA_FECHAMENTO.ID_MOEDA_INDICADOR",
                Source = "IdMoedaIndicador",
                Target = "ID_MOEDA_INDICADOR",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_FECHAMENTO",
                RelationPropertyName = "LJV_CAIXA_FECHAMENTO"
            });
            // The only entry with IsKey true, matching the [Key] attribute on IdCaixaFechamento.
            // Only this entry and the foreign-key one below set TargetKeyName.
            entityTypeMaps.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_CAIXA_FECHAMENTO.ID_CAIXA_FECHAMENTO",
                Source = "IdCaixaFechamento",
                Target = "ID_CAIXA_FECHAMENTO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_FECHAMENTO",
                RelationPropertyName = "LJV_CAIXA_FECHAMENTO"
            });
            // Although this map sits in the LJV_CAIXA_FECHAMENTO entry, its QualifiedEntitySetName
            // and RelationPropertyName name LJV_CAIXA_CTRL, and IsFK is true. Its three-part
            // EdmKey must stay equal to the EdmKey on IdCaixaCtrl's attribute.
            entityTypeMaps.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_CAIXA_FECHAMENTO.LJV_CAIXA_CTRL.ID_CAIXA_CTRL",
                Source = "IdCaixaCtrl",
                Target = "ID_CAIXA_CTRL",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "SolsaDex.LJV_CAIXA_CTRL",
                RelationPropertyName = "LJV_CAIXA_CTRL"
            });
            #endregion
            // The returned list holds every entry the base class produced, plus the new
            // LJV_CAIXA_FECHAMENTO entry when none existed. In either case, six property maps are
            // appended to that entry.
            return result;
        }
    }
    #endregion
}

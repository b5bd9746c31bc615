/*
 * Exposes one group of columns from the LJ_ETL_DADOS_MONITORIA table as properties of a partial
 * entity class. Most are nullable integer counts, plus a nullable decimal and one required string
 * key member, Origem. Each property reads and writes a private backing field. Every setter does
 * nothing when the value is unchanged. Otherwise it runs the same four steps in a fixed order:
 * validate, raise changing, assign, raise changed. The attribute stacks map each property to its
 * column and drive serialization, generated UI and round-tripping of original values.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;


using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;




using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLjEtlDadosMonitoria
{
    public partial class LjEtlDadosMonitoria : Beltaro.Data.Entity
    {
        /// <summary>
        /// EdmKey binds the property to its table column. DataMember with EmitDefaultValue=true
        /// makes the data contract serializer write the member even when it is null.
        /// RoundtripOriginal marks the property so the value loaded earlier goes back with an
        /// update. Display Order 11 places it in generated field lists, where lower numbers come
        /// first. The FunctionalPoint tag gives Precision[12:0] and IsNull[true], which fits the
        /// nullable int type.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=null, EdmKey=@"LJ_ETL_DADOS_MONITORIA.NOTA_APROVADA")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Nota Aprovada", Description=null, Order=11, AutoGenerateField=true, GroupName=null, ResourceType=null)]
        [RoundtripOriginal()]
        [DataMember(Name=@"NotaAprovada", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_DADOS_MONITORIA.NOTA_APROVADA]")]
        public System.Nullable<int> NotaAprovada
        {
            get
            {
                // Returns the backing field as it is, with no default substitution. A record whose
                // column was never set reads as null, not zero.
                return this._NotaAprovada;
            }
            set
            {
                // This is a lifted nullable comparison, which decides whether anything happens.
                // Setting null over null, or 5 over 5, is equal, so no validation or events run.
                // Setting 0 over null is unequal, so the full sequence runs. Writing the same
                // value again therefore never marks the entity as changed.
                if ((this._NotaAprovada != value))
                {
                    // Validation gets the proposed value while the field still holds the old one.
                    // Anything that inspects the entity during this call still sees the prior
                    // state.
                    this.ValidateProperty("NotaAprovada", value);
                    // The changing notification has to come before the assignment. Listeners that
                    // capture the current value, such as original-value tracking, would otherwise
                    // record the new value instead of the old one.
                    this.RaiseDataMemberChanging("NotaAprovada");
                    // The field is written only between the two notifications. That keeps the
                    // changing/changed pair bracketing exactly one state change.
                    this._NotaAprovada = value;
                    // Raised last, so handlers reading NotaAprovada already get the new value.
                    // Moving it above the assignment would hand listeners stale data.
                    this.RaiseDataMemberChanged("NotaAprovada");
                }
            }
        }
        
        /// <summary>
        /// Uses the same attribute stack and setter sequence as NotaAprovada. Display Order 12
        /// places it directly after that property in generated layouts.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=null, EdmKey=@"LJ_ETL_DADOS_MONITORIA.NOTA_CANCELADA")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Nota Cancelada", Description=null, Order=12, AutoGenerateField=true, GroupName=null, ResourceType=null)]
        [RoundtripOriginal()]
        [DataMember(Name=@"NotaCancelada", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_DADOS_MONITORIA.NOTA_CANCELADA]")]
        public System.Nullable<int> NotaCancelada
        {
            get
            {
                return this._NotaCancelada;
            }
            set
            {
                // A change from a count to null, e.g. 3 to null, is unequal under lifted
                // comparison. Clearing the column therefore raises both notifications just like
                // any other edit.
                if ((this._NotaCancelada != value))
                {
                    this.ValidateProperty("NotaCancelada", value);
                    this.RaiseDataMemberChanging("NotaCancelada");
                    this._NotaCancelada = value;
                    this.RaiseDataMemberChanged("NotaCancelada");
                }
            }
        }
        
        /// <summary>
        /// Display Order 13 continues the run of note counters. The FunctionalPoint tag again
        /// declares an integer with zero scale that may be null.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=null, EdmKey=@"LJ_ETL_DADOS_MONITORIA.NOTA_DENEGADA")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Nota Denegada", Description=null, Order=13, AutoGenerateField=true, GroupName=null, ResourceType=null)]
        [RoundtripOriginal()]
        [DataMember(Name=@"NotaDenegada", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_DADOS_MONITORIA.NOTA_DENEGADA]")]
        public System.Nullable<int> NotaDenegada
        {
            get
            {
                return this._NotaDenegada;
            }
            set
            {
                // Like the other counters, an unchanged assignment exits here without touching
                // validation or notifications.
                if ((this._NotaDenegada != value))
                {
                    this.ValidateProperty("NotaDenegada", value);
                    this.RaiseDataMemberChanging("NotaDenegada");
                    this._NotaDenegada = value;
                    this.RaiseDataMemberChanged("NotaDenegada");
                }
            }
        }
        
        /// <summary>
        /// Same nullable integer mapping as the other note counters, at Display Order 14.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=null, EdmKey=@"LJ_ETL_DADOS_MONITORIA.NOTA_INUTILIZADA")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Nota Inutilizada", Description=null, Order=14, AutoGenerateField=true, GroupName=null, ResourceType=null)]
        [RoundtripOriginal()]
        [DataMember(Name=@"NotaInutilizada", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_DADOS_MONITORIA.NOTA_INUTILIZADA]")]
        public System.Nullable<int> NotaInutilizada
        {
            get
            {
                return this._NotaInutilizada;
            }
            set
            {
                if ((this._NotaInutilizada != value))
                {
                    // Property names are passed as string literals to validation and to both
                    // notifications. Renaming the property without updating all three literals
                    // would report changes under a name that no longer exists.
                    this.ValidateProperty("NotaInutilizada", value);
                    this.RaiseDataMemberChanging("NotaInutilizada");
                    this._NotaInutilizada = value;
                    this.RaiseDataMemberChanged("NotaInutilizada");
                }
            }
        }
        
        /// <summary>
        /// Display Order 15 places it last among the note status counters before the two rejection
        /// counters.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=null, EdmKey=@"LJ_ETL_DADOS_MONITORIA.NOTA_NAO_ENVIADA")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Nota Nao Enviada", Description=null, Order=15, AutoGenerateField=true, GroupName=null, ResourceType=null)]
        [RoundtripOriginal()]
        [DataMember(Name=@"NotaNaoEnviada", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_DADOS_MONITORIA.NOTA_NAO_ENVIADA]")]
        public System.Nullable<int> NotaNaoEnviada
        {
            get
            {
                return this._NotaNaoEnviada;
            }
            set
            {
                // The guard compares against the backing field, not the getter, although here both
                // are the same value because the getter does no substitution.
                if ((this._NotaNaoEnviada != value))
                {
                    this.ValidateProperty("NotaNaoEnviada", value);
                    this.RaiseDataMemberChanging("NotaNaoEnviada");
                    this._NotaNaoEnviada = value;
                    this.RaiseDataMemberChanged("NotaNaoEnviada");
                }
            }
        }
        
        /// <summary>
        /// Count of notes rejected under the Beltaro category named in the column. It is nullable,
        /// and its DataMember name matches the property name, so serialized payloads use
        /// NotaRejBeltaro.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=null, EdmKey=@"LJ_ETL_DADOS_MONITORIA.NOTA_REJ_BELTARO")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Nota Rej Beltaro", Description=null, Order=16, AutoGenerateField=true, GroupName=null, ResourceType=null)]
        [RoundtripOriginal()]
        [DataMember(Name=@"NotaRejBeltaro", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_DADOS_MONITORIA.NOTA_REJ_BELTARO]")]
        public System.Nullable<int> NotaRejBeltaro
        {
            get
            {
                return this._NotaRejBeltaro;
            }
            set
            {
                // Follows the shared sequence: nothing runs for an equal value, and a real change
                // is validated and then wrapped in the changing/changed pair.
                if ((this._NotaRejBeltaro != value))
                {
                    this.ValidateProperty("NotaRejBeltaro", value);
                    this.RaiseDataMemberChanging("NotaRejBeltaro");
                    this._NotaRejBeltaro = value;
                    this.RaiseDataMemberChanged("NotaRejBeltaro");
                }
            }
        }
        
        /// <summary>
        /// Display Order 17 follows NotaRejBeltaro. The FunctionalPoint tag repeats the integer,
        /// zero-scale, nullable column settings.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=null, EdmKey=@"LJ_ETL_DADOS_MONITORIA.NOTA_REJ_SEFAZ")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Nota Rej Sefaz", Description=null, Order=17, AutoGenerateField=true, GroupName=null, ResourceType=null)]
        [RoundtripOriginal()]
        [DataMember(Name=@"NotaRejSefaz", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_DADOS_MONITORIA.NOTA_REJ_SEFAZ]")]
        public System.Nullable<int> NotaRejSefaz
        {
            get
            {
                return this._NotaRejSefaz;
            }
            set
            {
                if ((this._NotaRejSefaz != value))
                {
                    // Runs only after the inequality check, so validation cost is paid only for
                    // actual changes.
                    this.ValidateProperty("NotaRejSefaz", value);
                    this.RaiseDataMemberChanging("NotaRejSefaz");
                    this._NotaRejSefaz = value;
                    this.RaiseDataMemberChanged("NotaRejSefaz");
                }
            }
        }
        
        /// <summary>
        /// This is the only decimal column in this group. FunctionalPoint declares Precision[14:2]
        /// and DataFormatString[N2], where the integer columns use [12:0] and no format. N2 is the
        /// standard .NET numeric format with two decimals and group separators, so 1234.5 displays
        /// as 1,234.50 under the invariant culture.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=null, EdmKey=@"LJ_ETL_DADOS_MONITORIA.OMS_FRETE")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Oms Frete", Description=null, Order=18, AutoGenerateField=true, GroupName=null, ResourceType=null)]
        [RoundtripOriginal()]
        [DataMember(Name=@"OmsFrete", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_DADOS_MONITORIA.OMS_FRETE]")]
        public System.Nullable<decimal> OmsFrete
        {
            get
            {
                return this._OmsFrete;
            }
            set
            {
                // Decimal equality ignores trailing zeros. Assigning 10.00m when the field holds
                // 10.0m counts as equal, so the field keeps its old scale and no change is raised.
                if ((this._OmsFrete != value))
                {
                    this.ValidateProperty("OmsFrete", value);
                    this.RaiseDataMemberChanging("OmsFrete");
                    this._OmsFrete = value;
                    this.RaiseDataMemberChanged("OmsFrete");
                }
            }
        }
        
        /// <summary>
        /// An integer counter at Display Order 19. Its mapping attributes match the note counters.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=null, EdmKey=@"LJ_ETL_DADOS_MONITORIA.OMS_QTDE_ITEM_LOJA")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Oms Qtde Item Loja", Description=null, Order=19, AutoGenerateField=true, GroupName=null, ResourceType=null)]
        [RoundtripOriginal()]
        [DataMember(Name=@"OmsQtdeItemLoja", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_DADOS_MONITORIA.OMS_QTDE_ITEM_LOJA]")]
        public System.Nullable<int> OmsQtdeItemLoja
        {
            get
            {
                return this._OmsQtdeItemLoja;
            }
            set
            {
                if ((this._OmsQtdeItemLoja != value))
                {
                    // Same validate-then-notify order as the other setters, applied to the
                    // OmsQtdeItemLoja literal.
                    this.ValidateProperty("OmsQtdeItemLoja", value);
                    this.RaiseDataMemberChanging("OmsQtdeItemLoja");
                    this._OmsQtdeItemLoja = value;
                    this.RaiseDataMemberChanged("OmsQtdeItemLoja");
                }
            }
        }
        
        
        /// <summary>
        /// Origem is part of the entity key ([Key]), is required, and is limited to 3 characters by
        /// BeltaroStringLength. Because it is a key member, changing it on a loaded record changes
        /// the record's identity, not just a column value. [RoundtripOriginal] sends the prior
        /// value back with an update.
        /// </summary>
        [BeltaroRequired(ErrorMessage=@"RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=null, EdmKey=@"LJ_ETL_DADOS_MONITORIA.ORIGEM")]
        [XmlAttribute()]
        [Editable(true)]
        [Key()]
        [BeltaroStringLength(3)]
        [Display(Name=@"Origem", Description=null, Order=4, AutoGenerateField=true, GroupName=null, ResourceType=null)]
        [RoundtripOriginal()]
        [DataMember(IsRequired=true, Name=@"Origem", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_DADOS_MONITORIA.ORIGEM]")]
        public string Origem
        {
            // Unlike every other getter here, this one can modify the backing field.
            get
            {
                // Whenever the helper reports the field null or empty, the field is overwritten
                // with string.Empty. This write skips validation and both notifications, so
                // reading Origem can alter state without raising a change.
                if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(_Origem)) _Origem = string.Empty;
                return this._Origem;
            }
            set
            {
                // String inequality compares by value, so null and string.Empty differ. Trace with
                // the field initially null: setting "" here raises both notifications. If Origem
                // was read first, the getter already stored "", so the same assignment is equal
                // and raises nothing. The outcome therefore depends on whether a read came before
                // the write.
                if ((this._Origem != value))
                {
                    // The proposed key value reaches validation before the field changes. This
                    // matters because the property also carries BeltaroRequired and a
                    // three-character length limit.
                    this.ValidateProperty("Origem", value);
                    this.RaiseDataMemberChanging("Origem");
                    this._Origem = value;
                    // After this notification the record's key has changed. Code holding the
                    // entity by its old key values no longer matches it.
                    this.RaiseDataMemberChanged("Origem");
                }
            }
        }
        
        
        /// <summary>
        /// Display Order 21 sits after the decimal and item-count columns. The usual integer,
        /// zero-scale, nullable settings apply.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=null, EdmKey=@"LJ_ETL_DADOS_MONITORIA.QTDE_ABERTURA_CAIXA")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Qtde Abertura Caixa", Description=null, Order=21, AutoGenerateField=true, GroupName=null, ResourceType=null)]
        [RoundtripOriginal()]
        [DataMember(Name=@"QtdeAberturaCaixa", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_DADOS_MONITORIA.QTDE_ABERTURA_CAIXA]")]
        public System.Nullable<int> QtdeAberturaCaixa
        {
            get
            {
                return this._QtdeAberturaCaixa;
            }
            set
            {
                if ((this._QtdeAberturaCaixa != value))
                {
                    // The validate, notify, assign, notify order is the same here as in every
                    // other setter in the class.
                    this.ValidateProperty("QtdeAberturaCaixa", value);
                    this.RaiseDataMemberChanging("QtdeAberturaCaixa");
                    this._QtdeAberturaCaixa = value;
                    this.RaiseDataMemberChanged("QtdeAberturaCaixa");
                }
            }
        }
        
        /// <summary>
        /// Another nullable integer counter mapped to its own column. Its attribute stack matches
        /// the other counters apart from the Display metadata.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=null, EdmKey=@"LJ_ETL_DADOS_MONITORIA.QTDE_ECF_ITEM")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Qtde Ecf Item", Description=null, Order=21, AutoGenerateField=true, GroupName=null, ResourceType=null)]
        [RoundtripOriginal()]
        [DataMember(Name=@"QtdeEcfItem", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_DADOS_MONITORIA.QTDE_ECF_ITEM]")]
        public System.Nullable<int> QtdeEcfItem
        {
            get
            {
                return this._QtdeEcfItem;
            }
            set
            {
                if ((this._QtdeEcfItem != value))
                {
                    // An equal assignment skips this call entirely. Validation only ever sees
                    // values that would actually change the field.
                    this.ValidateProperty("QtdeEcfItem", value);
                    this.RaiseDataMemberChanging("QtdeEcfItem");
                    this._QtdeEcfItem = value;
                    this.RaiseDataMemberChanged("QtdeEcfItem");
                }
            }
        }
        
        /// <summary>
        /// Display Order 22. This counter is kept in a separate column from QtdeEcfItem, and no
        /// code here links the two values.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=null, EdmKey=@"LJ_ETL_DADOS_MONITORIA.QTDE_ECF_ITEM_CANC")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Qtde Ecf Item Canc", Description=null, Order=22, AutoGenerateField=true, GroupName=null, ResourceType=null)]
        [RoundtripOriginal()]
        [DataMember(Name=@"QtdeEcfItemCanc", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_DADOS_MONITORIA.QTDE_ECF_ITEM_CANC]")]
        public System.Nullable<int> QtdeEcfItemCanc
        {
            get
            {
                return this._QtdeEcfItemCanc;
            }
            set
            {
                if ((this._QtdeEcfItemCanc != value))
                {
                    // Each counter is validated on its own. Nothing in this setter checks this
                    // value against QtdeEcfItem or any other column.
                    this.ValidateProperty("QtdeEcfItemCanc", value);
                    this.RaiseDataMemberChanging("QtdeEcfItemCanc");
                    this._QtdeEcfItemCanc = value;
                    this.RaiseDataMemberChanged("QtdeEcfItemCanc");
                }
            }
        }
        
        /// <summary>
        /// Display Order 23. It precedes QtdeEntradasProduto, the last property in this group.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=null, EdmKey=@"LJ_ETL_DADOS_MONITORIA.QTDE_ENTRADAS")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Qtde Entradas", Description=null, Order=23, AutoGenerateField=true, GroupName=null, ResourceType=null)]
        [RoundtripOriginal()]
        [DataMember(Name=@"QtdeEntradas", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_DADOS_MONITORIA.QTDE_ENTRADAS]")]
        public System.Nullable<int> QtdeEntradas
        {
            get
            {
                return this._QtdeEntradas;
            }
            set
            {
                if ((this._QtdeEntradas != value))
                {
                    // Runs only when the new value differs. Setting null over an existing count
                    // counts as a change.
                    this.ValidateProperty("QtdeEntradas", value);
                    this.RaiseDataMemberChanging("QtdeEntradas");
                    this._QtdeEntradas = value;
                    this.RaiseDataMemberChanged("QtdeEntradas");
                }
            }
        }
        
        /// <summary>
        /// Display Order 24 is the highest order in this group, so generated layouts list it after
        /// every other column shown here.
        /// </summary>
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=null, EdmKey=@"LJ_ETL_DADOS_MONITORIA.QTDE_ENTRADAS_PRODUTO")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Qtde Entradas Produto", Description=null, Order=24, AutoGenerateField=true, GroupName=null, ResourceType=null)]
        [RoundtripOriginal()]
        [DataMember(Name=@"QtdeEntradasProduto", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_DADOS_MONITORIA.QTDE_ENTRADAS_PRODUTO]")]
        public System.Nullable<int> QtdeEntradasProduto
        {
            get
            {
                return this._QtdeEntradasProduto;
            }
            set
            {
                if ((this._QtdeEntradasProduto != value))
                {
                    // Validation happens with the field still holding its previous value. The same
                    // holds for the other setters in this class.
                    this.ValidateProperty("QtdeEntradasProduto", value);
                    this.RaiseDataMemberChanging("QtdeEntradasProduto");
                    this._QtdeEntradasProduto = value;
                    // This notification closes the last property in the group. Listeners reading
                    // QtdeEntradasProduto here see the value just assigned.
                    this.RaiseDataMemberChanged("QtdeEntradasProduto");
                }
            }
        }
    }
}

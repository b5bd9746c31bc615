/*
 * Holds one LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA row together with columns that its EdmKeys
 * reach through the parent LJV_ATENDIMENTO_ENTREGA and the LJV_ATENDIMENTO above it, as one
 * serializable entity. Every property setter follows one sequence, all of it inherited from
 * Beltaro.Data.Entity: compare with the stored field and return if equal; otherwise call
 * ValidateProperty, raise the changing notification, assign, then raise the changed notification.
 * Attributes on each member drive data-contract and XML serialization, display metadata and filter
 * keys. CreateMetaDataMaps extends the base metadata list so that the six properties of the row's
 * own table are mapped to columns, with one key and one foreign key.
 */
namespace SolsaDex.BV.LjvEtlAtendimento
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Xml.Serialization;

    /// <summary>
    /// Serializable lets runtime formatters write the private fields directly. The DataContract
    /// publishes the public properties under the contract name LjvAtendimentoEntregaTransportadora,
    /// so renaming the class leaves the wire name unchanged. IsReference=false means an instance
    /// reached twice in a graph is written twice rather than as a reference. In the FunctionalPoint
    /// string, TemporaryKeyName names IdAtendimentoEntregaTransportadora, the property marked [Key]
    /// below, and EdmParentEntityName names LJV_ATENDIMENTO_ENTREGA. The #ParentAlias# and #Alias#
    /// placeholders in SubQueryInfo are left for the code that reads the attribute.
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdAtendimentoEntregaTransportadora];ReadOnly[false];Entities[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA:IdAtendimentoEntregaTransportadora];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA_LISTA as #Alias#];EdmEntityName[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA];EntityRelations[LJV_ATENDIMENTO_ENTREGA(LJV_ATENDIMENTO_ENTREGA)#LJV_ATENDIMENTO(LJV_ATENDIMENTO)];EdmParentEntityName[LJV_ATENDIMENTO_ENTREGA];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LjvAtendimentoEntregaTransportadora")]
    public class LjvAtendimentoEntregaTransportadoraParentComposition : Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing field for the link to the parent LJV_ATENDIMENTO_ENTREGA row. A new instance
        /// holds Guid.Empty until a value is assigned. CreateMetaDataMaps maps this property as the
        /// foreign key (IsFK true) against the LJV_ATENDIMENTO_ENTREGA set.
        /// </summary>
        private Guid _IdAtendimentoEntrega;
        /// <summary>
        /// IsRequired=true makes DataContractSerializer throw a SerializationException when an
        /// incoming message lacks this member. EmitDefaultValue=true still writes Guid.Empty when
        /// nothing was set, so the element is always present on output. XmlAttribute makes
        /// XmlSerializer write the value as an attribute of the element rather than as a child
        /// element.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdAtendimentoEntrega", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.ID_ATENDIMENTO_ENTREGA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.ID_ATENDIMENTO_ENTREGA")]
        [Editable(true)]
        [Display(Name="Id Atendimento Entrega", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public Guid IdAtendimentoEntrega
        {
            // Returns the field as is, with no conversion or loading. Reads made while
            // ValidateProperty runs therefore still see the previous value.
            get { return this._IdAtendimentoEntrega; }
            set
            {
                // Guid equality compares all sixteen bytes. Assigning the same Guid again returns
                // here with no validation and no notifications. A fresh instance assigned
                // Guid.Empty also raises nothing, because its field already holds Guid.Empty.
                if (this._IdAtendimentoEntrega != value)
                {
                    // Validation runs before any notification and before the field changes. If
                    // ValidateProperty throws, the entity keeps its old value and neither
                    // notification fires. The name is a string literal, not nameof, so renaming
                    // the property means editing this string and the two below by hand.
                    this.ValidateProperty("IdAtendimentoEntrega", value);
        
                    // The changing notification goes out while the field still holds the old
                    // value. Handlers at this point can read the value that is about to be
                    // replaced.
                    this.RaiseDataMemberChanging("IdAtendimentoEntrega");
                    this._IdAtendimentoEntrega = value;
                    // The changed notification follows the assignment, so handlers read the new
                    // value through the getter. Swapping this line with the assignment would hand
                    // them the stale value.
                    this.RaiseDataMemberChanged("IdAtendimentoEntrega");
                }
            }
        }
        
        
        /// <summary>
        /// Backing field for the only property marked [Key], and the only one whose FunctionalPoint
        /// sets IsAutomaticSequency true. CreateMetaDataMaps maps it with IsKey true to
        /// ID_ATENDIMENTO_ENTREGA_TRANSPORTADORA.
        /// </summary>
        private Guid _IdAtendimentoEntregaTransportadora;
        /// <summary>
        /// AutoGenerateField=false appears on the Display of every Guid and nullable Guid property
        /// in this class, including this key. It tells DataAnnotations-aware scaffolding not to
        /// generate a field for the property automatically.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdAtendimentoEntregaTransportadora", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.ID_ATENDIMENTO_ENTREGA_TRANSPORTADORA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.ID_ATENDIMENTO_ENTREGA_TRANSPORTADORA")]
        [Editable(true)]
        [Display(Name="Id Atendimento Entrega Transportadora", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Key()]
        [RoundtripOriginal()]
        public Guid IdAtendimentoEntregaTransportadora
        {
            // The key is read straight from the field. Nothing here derives it or falls back to
            // another value when it is Guid.Empty.
            get { return this._IdAtendimentoEntregaTransportadora; }
            set
            {
                // The key goes through the same equality check, validation and notifications as
                // any other member. Nothing in this setter prevents changing it after it was first
                // set.
                if (this._IdAtendimentoEntregaTransportadora != value)
                {
                    // ValidateProperty receives the boxed Guid. The IsAutomaticSequency flag in
                    // the attribute is metadata only; no code in this setter generates a value.
                    this.ValidateProperty("IdAtendimentoEntregaTransportadora", value);
        
                    this.RaiseDataMemberChanging("IdAtendimentoEntregaTransportadora");
                    this._IdAtendimentoEntregaTransportadora = value;
                    // Raised only after the key changed, so listeners that use the key to find
                    // this entity see the new identity.
                    this.RaiseDataMemberChanged("IdAtendimentoEntregaTransportadora");
                }
            }
        }
        
        
        /// <summary>
        /// Integer column ID_TRANSPORTADORA of the entity's own table. As an int it stores at most
        /// 2,147,483,647, which is ten digits, while the attribute declares a precision of twelve.
        /// </summary>
        private int _IdTransportadora;
        /// <summary>
        /// Required on the wire. The FunctionalPoint renders it as a NumericTextBox, and Display
        /// allows scaffolding to generate its field.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdTransportadora", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.ID_TRANSPORTADORA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.ID_TRANSPORTADORA")]
        [Editable(true)]
        [Display(Name="Id Transportadora", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public int IdTransportadora
        {
            get { return this._IdTransportadora; }
            set
            {
                // Example: a fresh instance holds 0, so assigning 0 skips everything. Assigning 15
                // passes this check, validates 15, and raises both notifications around the store.
                if ((this._IdTransportadora != value))
                {
                    this.ValidateProperty("IdTransportadora", value);
        
                    this.RaiseDataMemberChanging("IdTransportadora");
                    // The store happens only after validation has returned normally, so a value
                    // rejected by ValidateProperty never reaches the field.
                    this._IdTransportadora = value;
                    this.RaiseDataMemberChanged("IdTransportadora");
                }
            }
        }
        
        
        /// <summary>
        /// Nullable int whose default null means no value, in line with IsNull[true] in the
        /// attribute. DataMember omits IsRequired, so a message without this member deserializes
        /// with null left in place.
        /// </summary>
        private Nullable<int> _Pagamento;
        /// <summary>
        /// EmitDefaultValue=true writes the member even when it is null, so a reader always finds
        /// it present.
        /// </summary>
        [DataMember(Name="Pagamento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.PAGAMENTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.PAGAMENTO")]
        [Editable(true)]
        [Display(Name="Pagamento", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public Nullable<int> Pagamento
        {
            get { return this._Pagamento; }
            set
            {
                // The lifted != on Nullable<int> treats null as different from every number. Null
                // versus 0 is unequal and proceeds; null versus null is equal and returns; 3
                // versus 3 returns.
                if ((this._Pagamento != value))
                {
                    // Boxing a null Nullable<int> yields a null reference. When the value is
                    // cleared, ValidateProperty receives null; for 3 it receives a boxed int.
                    this.ValidateProperty("Pagamento", value);
        
                    this.RaiseDataMemberChanging("Pagamento");
                    this._Pagamento = value;
                    this.RaiseDataMemberChanged("Pagamento");
                }
            }
        }
        
        
        /// <summary>
        /// Required string limited to 250 characters by BeltaroStringLength, which ValidateProperty
        /// is expected to check before assignment.
        /// </summary>
        private string _Transportadora;
        /// <summary>
        /// IsRequired only checks that the member is present in an incoming message. The field
        /// itself starts null, and nothing in this class stops null before ValidateProperty sees
        /// it.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Transportadora", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroStringLength(250)]
        [Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.TRANSPORTADORA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.TRANSPORTADORA")]
        [Editable(true)]
        [Display(Name="Transportadora", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public string Transportadora
        {
            // Returns the reference held. Whatever string a caller assigned is the same object
            // returned here.
            get { return this._Transportadora; }
            set
            {
                // String != compares contents ordinally and case-sensitively. "Abc" versus "ABC"
                // counts as a change, and so does null versus "Abc"; two separate strings with
                // equal text count as equal and return.
                if (this._Transportadora != value)
                {
                    this.ValidateProperty("Transportadora", value);
        
                    this.RaiseDataMemberChanging("Transportadora");
                    // A string over 250 characters reaches this line only if ValidateProperty lets
                    // it through; the assignment itself checks nothing.
                    this._Transportadora = value;
                    this.RaiseDataMemberChanged("Transportadora");
                }
            }
        }
        
        
        /// <summary>
        /// Freight amount with Precision[14:2] and DataFormatString N2. Under a culture that uses
        /// comma grouping and a dot separator, 1234.5 displays as 1,234.50.
        /// </summary>
        private decimal _ValorFrete;
        /// <summary>
        /// Required decimal that is never null. A new instance serializes 0 because
        /// EmitDefaultValue is true.
        /// </summary>
        [DataMember(IsRequired = true, Name = "ValorFrete", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.VALOR_FRETE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.VALOR_FRETE")]
        [Editable(true)]
        [Display(Name="Valor Frete", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public decimal ValorFrete
        {
            get { return this._ValorFrete; }
            set
            {
                // Decimal equality ignores scale. With 10.5 stored, assigning 10.50 compares equal
                // and returns, so the field keeps the one-digit scale and no notification fires.
                if (this._ValorFrete != value)
                {
                    this.ValidateProperty("ValorFrete", value);
        
                    this.RaiseDataMemberChanging("ValorFrete");
                    this._ValorFrete = value;
                    // Changed is raised only when the numeric value differs, not when only the
                    // scale would have differed.
                    this.RaiseDataMemberChanged("ValorFrete");
                }
            }
        }
        
        
        /// <summary>
        /// Guid of the LJV_ATENDIMENTO row. Its EdmKey starts at LJV_ATENDIMENTO_ENTREGA instead of
        /// this entity's own table, and CreateMetaDataMaps adds no map entry for it; the same holds
        /// for every property from here to the end of the class.
        /// </summary>
        private Guid _IdAtendimento;
        /// <summary>
        /// ExcludedAsFilter is true on this property and on every one after it, while the six
        /// properties of the entity's own table keep false. It is a LookUpTextBox like
        /// IdAtendimentoEntrega.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdAtendimento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_ATENDIMENTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_ATENDIMENTO")]
        [Editable(true)]
        [Display(Name="Id Atendimento", Description="", Order=9, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public Guid IdAtendimento
        {
            get { return this._IdAtendimento; }
            set
            {
                // Same Guid comparison as the other Guid members. Assigning the value just read
                // back returns without side effects.
                if (this._IdAtendimento != value)
                {
                    this.ValidateProperty("IdAtendimento", value);
        
                    this.RaiseDataMemberChanging("IdAtendimento");
                    this._IdAtendimento = value;
                    this.RaiseDataMemberChanged("IdAtendimento");
                }
            }
        }
        
        
        /// <summary>
        /// Optional integer reached through LJV_ATENDIMENTO_ENTREGA per its EdmKey. It starts as
        /// null and deserializes as null when the member is absent.
        /// </summary>
        private Nullable<int> _IdCrmPfj;
        [DataMember(Name="IdCrmPfj", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.ID_CRM_PFJ];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO_ENTREGA.ID_CRM_PFJ")]
        [Editable(true)]
        [Display(Name="Id Crm Pfj", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public Nullable<int> IdCrmPfj
        {
            get { return this._IdCrmPfj; }
            set
            {
                // Null to 7 proceeds and 7 to null proceeds, so clearing the value raises both
                // notifications just as setting it does.
                if ((this._IdCrmPfj != value))
                {
                    // ValidateProperty runs even when the new value is null, so validation for
                    // this member sees a null reference in that case.
                    this.ValidateProperty("IdCrmPfj", value);
        
                    this.RaiseDataMemberChanging("IdCrmPfj");
                    this._IdCrmPfj = value;
                    this.RaiseDataMemberChanged("IdCrmPfj");
                }
            }
        }
        
        
        /// <summary>
        /// Required integer from LJV_ATENDIMENTO_ENTREGA.INDICADOR_PRESENCA. A new instance starts
        /// at 0 and serializes 0, since EmitDefaultValue is true and the type cannot hold null.
        /// </summary>
        private int _IndicadorPresenca;
        [DataMember(IsRequired = true, Name = "IndicadorPresenca", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.INDICADOR_PRESENCA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO_ENTREGA.INDICADOR_PRESENCA")]
        [Editable(true)]
        [Display(Name="Indicador Presenca", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public int IndicadorPresenca
        {
            get { return this._IndicadorPresenca; }
            set
            {
                // Plain int comparison. Any change of value, including from 0 to a negative
                // number, proceeds to validation.
                if ((this._IndicadorPresenca != value))
                {
                    this.ValidateProperty("IndicadorPresenca", value);
        
                    this.RaiseDataMemberChanging("IndicadorPresenca");
                    // The assignment runs between the two notifications, as in every setter here;
                    // handlers of the changing notification never see the new number.
                    this._IndicadorPresenca = value;
                    this.RaiseDataMemberChanged("IndicadorPresenca");
                }
            }
        }
        
        
        /// <summary>
        /// Required string from LJV_ATENDIMENTO_ENTREGA, capped at 100 characters by
        /// BeltaroStringLength; Precision[100:0] in the FunctionalPoint states the same figure. The
        /// two are separate literals, so a change to one leaves the other as it was.
        /// </summary>
        private string _NomeClienteVarejo;
        [DataMember(IsRequired = true, Name = "NomeClienteVarejo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroStringLength(100)]
        [Beltaro.Tools.FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.NOME_CLIENTE_VAREJO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO_ENTREGA.NOME_CLIENTE_VAREJO")]
        [Editable(true)]
        [Display(Name="Nome Cliente Varejo", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public string NomeClienteVarejo
        {
            get { return this._NomeClienteVarejo; }
            set
            {
                // A 101-character value still passes this comparison; any length check happens
                // only inside ValidateProperty, before the field is touched.
                if (this._NomeClienteVarejo != value)
                {
                    this.ValidateProperty("NomeClienteVarejo", value);
        
                    this.RaiseDataMemberChanging("NomeClienteVarejo");
                    // The stored string is the caller's reference. It is not trimmed, cut to 100
                    // characters or otherwise changed.
                    this._NomeClienteVarejo = value;
                    this.RaiseDataMemberChanged("NomeClienteVarejo");
                }
            }
        }
        
        
        /// <summary>
        /// Required flag from LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO, shown as a CheckBox. It starts
        /// false, so assigning false to a new instance raises nothing.
        /// </summary>
        private bool _AtendimentoCancelado;
        [DataMember(IsRequired = true, Name = "AtendimentoCancelado", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO")]
        [Editable(true)]
        [Display(Name="Atendimento Cancelado", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public bool AtendimentoCancelado
        {
            get { return this._AtendimentoCancelado; }
            set
            {
                // Only a flip between true and false gets past this check; repeated assignments of
                // the same bool are silent.
                if ((this._AtendimentoCancelado != value))
                {
                    this.ValidateProperty("AtendimentoCancelado", value);
        
                    this.RaiseDataMemberChanging("AtendimentoCancelado");
                    this._AtendimentoCancelado = value;
                    this.RaiseDataMemberChanged("AtendimentoCancelado");
                }
            }
        }
        
        
        /// <summary>
        /// A second required cancellation flag, separate from AtendimentoCancelado. No setter here
        /// links the two, so each changes only when it is assigned itself.
        /// </summary>
        private bool _AtendimentoCanceladoEcf;
        [DataMember(IsRequired = true, Name = "AtendimentoCanceladoEcf", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO_ECF];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO_ECF")]
        [Editable(true)]
        [Display(Name="Atendimento Cancelado Ecf", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public bool AtendimentoCanceladoEcf
        {
            get { return this._AtendimentoCanceladoEcf; }
            set
            {
                // Checked on its own. Setting AtendimentoCancelado earlier does not affect the
                // outcome here.
                if ((this._AtendimentoCanceladoEcf != value))
                {
                    this.ValidateProperty("AtendimentoCanceladoEcf", value);
        
                    // Notifications carry this member's own name, so listeners can tell it apart
                    // from AtendimentoCancelado.
                    this.RaiseDataMemberChanging("AtendimentoCanceladoEcf");
                    this._AtendimentoCanceladoEcf = value;
                    this.RaiseDataMemberChanged("AtendimentoCanceladoEcf");
                }
            }
        }
        
        
        /// <summary>
        /// Optional string capped at 20 characters by both BeltaroStringLength and Precision[20:0].
        /// DataMember omits IsRequired, so a message without it leaves the field null.
        /// </summary>
        private string _CnpjIntermediador;
        [DataMember(Name="CnpjIntermediador", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.CNPJ_INTERMEDIADOR];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.CNPJ_INTERMEDIADOR")]
        [Editable(true)]
        [Display(Name="Cnpj Intermediador", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public string CnpjIntermediador
        {
            get { return this._CnpjIntermediador; }
            set
            {
                // Null versus any text counts as a change, and so does text versus null. Clearing
                // a stored value therefore validates and notifies.
                if (this._CnpjIntermediador != value)
                {
                    this.ValidateProperty("CnpjIntermediador", value);
        
                    this.RaiseDataMemberChanging("CnpjIntermediador");
                    this._CnpjIntermediador = value;
                    this.RaiseDataMemberChanged("CnpjIntermediador");
                }
            }
        }
        
        
        /// <summary>
        /// The C# name differs from its column: Display Name reads "Id Loja" and the EdmKey ends in
        /// ID_LOJA. A search for the column name will not find this property by its own name.
        /// </summary>
        private int _CodigoLoja;
        /// <summary>
        /// Required int that is never null; a new instance serializes 0.
        /// </summary>
        [DataMember(IsRequired = true, Name = "CodigoLoja", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_LOJA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.ID_LOJA")]
        [Editable(true)]
        [Display(Name="Id Loja", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public int CodigoLoja
        {
            get { return this._CodigoLoja; }
            set
            {
                // Integer comparison only. No lookup of the store happens here, so any int passes
                // to ValidateProperty.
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
        /// Optional string from LJV_ATENDIMENTO.CPF_CNPJ, capped at 19 characters by both
        /// BeltaroStringLength and Precision[19:0].
        /// </summary>
        private string _CpfCnpj;
        [DataMember(Name="CpfCnpj", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroStringLength(19)]
        [Beltaro.Tools.FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.CPF_CNPJ];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.CPF_CNPJ")]
        [Editable(true)]
        [Display(Name="Cpf Cnpj", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public string CpfCnpj
        {
            get { return this._CpfCnpj; }
            set
            {
                // The same ordinal, case-sensitive string comparison as the other strings. Two
                // texts that differ only in punctuation or spacing count as different values.
                if (this._CpfCnpj != value)
                {
                    this.ValidateProperty("CpfCnpj", value);
        
                    this.RaiseDataMemberChanging("CpfCnpj");
                    // The text is stored exactly as assigned; this setter strips no punctuation
                    // and applies no format.
                    this._CpfCnpj = value;
                    this.RaiseDataMemberChanged("CpfCnpj");
                }
            }
        }
        
        
        /// <summary>
        /// Required DateTime. A new instance holds DateTime.MinValue, which is serialized because
        /// EmitDefaultValue is true. DataFormatString d shows only the date part, though the stored
        /// value keeps any time of day.
        /// </summary>
        private DateTime _DataAtendimento;
        [DataMember(IsRequired = true, Name = "DataAtendimento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.DATA_ATENDIMENTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.DATA_ATENDIMENTO")]
        [Editable(true)]
        [Display(Name="Data Atendimento", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public DateTime DataAtendimento
        {
            get { return this._DataAtendimento; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. Assigning the same
                // instant tagged Utc over a value tagged Local counts as equal and returns, so the
                // stored Kind does not change.
                if (this._DataAtendimento != value)
                {
                    this.ValidateProperty("DataAtendimento", value);
        
                    this.RaiseDataMemberChanging("DataAtendimento");
                    this._DataAtendimento = value;
                    this.RaiseDataMemberChanged("DataAtendimento");
                }
            }
        }
        
        
        /// <summary>
        /// Nullable timestamp from LJV_ATENDIMENTO.DATA_HORA_ALTERACAO, where null means unset. The
        /// d format hides the time part in display even though the type carries one.
        /// </summary>
        private Nullable<System.DateTime> _DataHoraAlteracao;
        [DataMember(Name="DataHoraAlteracao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.DATA_HORA_ALTERACAO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.DATA_HORA_ALTERACAO")]
        [Editable(true)]
        [Display(Name="Data Hora Alteracao", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> DataHoraAlteracao
        {
            get { return this._DataHoraAlteracao; }
            set
            {
                // Lifted comparison: null to a date proceeds, a date to null proceeds, and two
                // non-null values compare by ticks as with DateTime.
                if ((this._DataHoraAlteracao != value))
                {
                    this.ValidateProperty("DataHoraAlteracao", value);
        
                    this.RaiseDataMemberChanging("DataHoraAlteracao");
                    // The setter does not stamp the current time; the field takes exactly what the
                    // caller supplied.
                    this._DataHoraAlteracao = value;
                    this.RaiseDataMemberChanged("DataHoraAlteracao");
                }
            }
        }
        
        
        /// <summary>
        /// Optional cancellation timestamp from LJV_ATENDIMENTO. Nothing in this class ties it to
        /// AtendimentoCancelado, so each is set on its own.
        /// </summary>
        private Nullable<System.DateTime> _DataHoraCancelamento;
        [DataMember(Name="DataHoraCancelamento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.DATA_HORA_CANCELAMENTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.DATA_HORA_CANCELAMENTO")]
        [Editable(true)]
        [Display(Name="Data Hora Cancelamento", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> DataHoraCancelamento
        {
            get { return this._DataHoraCancelamento; }
            set
            {
                // A change of Kind alone, with the same ticks, compares equal and returns here.
                if ((this._DataHoraCancelamento != value))
                {
                    this.ValidateProperty("DataHoraCancelamento", value);
        
                    this.RaiseDataMemberChanging("DataHoraCancelamento");
                    this._DataHoraCancelamento = value;
                    this.RaiseDataMemberChanged("DataHoraCancelamento");
                }
            }
        }
        
        
        /// <summary>
        /// Optional end time held in a full DateTime?. The setter accepts any value; no ordering
        /// against HoraInicio is checked in this class.
        /// </summary>
        private Nullable<System.DateTime> _HoraFim;
        [DataMember(Name="HoraFim", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.HORA_FIM];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.HORA_FIM")]
        [Editable(true)]
        [Display(Name="Hora Fim", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> HoraFim
        {
            get { return this._HoraFim; }
            set
            {
                // Null and non-null compare unequal, so assigning the first end time to a new
                // instance always validates and notifies.
                if ((this._HoraFim != value))
                {
                    this.ValidateProperty("HoraFim", value);
        
                    this.RaiseDataMemberChanging("HoraFim");
                    this._HoraFim = value;
                    this.RaiseDataMemberChanged("HoraFim");
                }
            }
        }
        
        
        /// <summary>
        /// Optional start time. Like HoraFim it is set independently, so assigning HoraInicio does
        /// not touch HoraFim or TempoTotal.
        /// </summary>
        private Nullable<System.DateTime> _HoraInicio;
        [DataMember(Name="HoraInicio", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.HORA_INICIO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.HORA_INICIO")]
        [Editable(true)]
        [Display(Name="Hora Inicio", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> HoraInicio
        {
            get { return this._HoraInicio; }
            set
            {
                // Two DateTime? values with equal ticks are equal whatever their Kind, so they
                // return here.
                if ((this._HoraInicio != value))
                {
                    this.ValidateProperty("HoraInicio", value);
        
                    this.RaiseDataMemberChanging("HoraInicio");
                    // Stored as given; the d display format drops the time of day, but the time is
                    // not removed here.
                    this._HoraInicio = value;
                    this.RaiseDataMemberChanged("HoraInicio");
                }
            }
        }
        
        
        /// <summary>
        /// Optional Guid from LJV_ATENDIMENTO.ID_ATENDIMENTO_DEVOLUCAO, null until set. It is shown
        /// as a plain TextBox rather than the LookUpTextBox used by IdAtendimento.
        /// </summary>
        private Nullable<System.Guid> _IdAtendimentoDevolucao;
        [DataMember(Name="IdAtendimentoDevolucao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_ATENDIMENTO_DEVOLUCAO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.ID_ATENDIMENTO_DEVOLUCAO")]
        [Editable(true)]
        [Display(Name="Id Atendimento Devolucao", Description="", Order=11, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public Nullable<System.Guid> IdAtendimentoDevolucao
        {
            get { return this._IdAtendimentoDevolucao; }
            set
            {
                // Null versus Guid.Empty is unequal, so setting Guid.Empty on a new instance
                // proceeds, unlike the non-nullable Guid members.
                if ((this._IdAtendimentoDevolucao != value))
                {
                    this.ValidateProperty("IdAtendimentoDevolucao", value);
        
                    this.RaiseDataMemberChanging("IdAtendimentoDevolucao");
                    this._IdAtendimentoDevolucao = value;
                    this.RaiseDataMemberChanged("IdAtendimentoDevolucao");
                }
            }
        }
        
        
        /// <summary>
        /// Required Guid from LJV_ATENDIMENTO.ID_CAIXA_CTRL. Unlike IdAtendimentoDevolucao it
        /// cannot hold null, so an unset value serializes as Guid.Empty.
        /// </summary>
        private Guid _IdCaixaCtrl;
        [DataMember(IsRequired = true, Name = "IdCaixaCtrl", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_CAIXA_CTRL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.ID_CAIXA_CTRL")]
        [Editable(true)]
        [Display(Name="Id Caixa Ctrl", Description="", Order=9, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public Guid IdCaixaCtrl
        {
            get { return this._IdCaixaCtrl; }
            set
            {
                // Guid.Empty on a new instance compares equal and returns, so "set to empty"
                // cannot be told apart from "never set" through the notifications.
                if (this._IdCaixaCtrl != value)
                {
                    this.ValidateProperty("IdCaixaCtrl", value);
        
                    this.RaiseDataMemberChanging("IdCaixaCtrl");
                    this._IdCaixaCtrl = value;
                    this.RaiseDataMemberChanged("IdCaixaCtrl");
                }
            }
        }
        
        
        /// <summary>
        /// Optional int from LJV_ATENDIMENTO.ID_CANAL_VENDA_LOJA; null by default and absent from
        /// IsRequired.
        /// </summary>
        private Nullable<int> _IdCanalVendaLoja;
        [DataMember(Name="IdCanalVendaLoja", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_CANAL_VENDA_LOJA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.ID_CANAL_VENDA_LOJA")]
        [Editable(true)]
        [Display(Name="Id Canal Venda Loja", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public Nullable<int> IdCanalVendaLoja
        {
            get { return this._IdCanalVendaLoja; }
            set
            {
                // Lifted int comparison, so clearing to null counts as a change and raises both
                // notifications.
                if ((this._IdCanalVendaLoja != value))
                {
                    this.ValidateProperty("IdCanalVendaLoja", value);
        
                    this.RaiseDataMemberChanging("IdCanalVendaLoja");
                    this._IdCanalVendaLoja = value;
                    this.RaiseDataMemberChanged("IdCanalVendaLoja");
                }
            }
        }
        
        
        /// <summary>
        /// Optional Guid from LJV_ATENDIMENTO.ID_ECF_OPERACAO. Being a Guid? it carries
        /// AutoGenerateField=false like the other Guid members.
        /// </summary>
        private Nullable<System.Guid> _IdEcfOperacao;
        [DataMember(Name="IdEcfOperacao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_ECF_OPERACAO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.ID_ECF_OPERACAO")]
        [Editable(true)]
        [Display(Name="Id Ecf Operacao", Description="", Order=11, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public Nullable<System.Guid> IdEcfOperacao
        {
            get { return this._IdEcfOperacao; }
            set
            {
                // Nullable Guid comparison: null versus any Guid is unequal; two Guids compare
                // byte for byte.
                if ((this._IdEcfOperacao != value))
                {
                    this.ValidateProperty("IdEcfOperacao", value);
        
                    this.RaiseDataMemberChanging("IdEcfOperacao");
                    this._IdEcfOperacao = value;
                    this.RaiseDataMemberChanged("IdEcfOperacao");
                }
            }
        }
        
        
        /// <summary>
        /// Optional string capped at 40 characters by both BeltaroStringLength and Precision[40:0].
        /// DataMember omits IsRequired, so absence leaves null.
        /// </summary>
        private string _IdentificadorMobile;
        [DataMember(Name="IdentificadorMobile", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroStringLength(40)]
        [Beltaro.Tools.FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.IDENTIFICADOR_MOBILE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.IDENTIFICADOR_MOBILE")]
        [Editable(true)]
        [Display(Name="Identificador Mobile", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public string IdentificadorMobile
        {
            get { return this._IdentificadorMobile; }
            set
            {
                // Ordinal comparison; letter case counts, so lowercase and uppercase forms of the
                // same identifier are different values.
                if (this._IdentificadorMobile != value)
                {
                    this.ValidateProperty("IdentificadorMobile", value);
        
                    this.RaiseDataMemberChanging("IdentificadorMobile");
                    // No normalization of case or length happens here; the caller's text is stored
                    // as it is.
                    this._IdentificadorMobile = value;
                    this.RaiseDataMemberChanged("IdentificadorMobile");
                }
            }
        }
        
        
        /// <summary>
        /// Optional int from LJV_ATENDIMENTO.ID_FILIAL_PFJ. Null stays null until a value is
        /// assigned.
        /// </summary>
        private Nullable<int> _IdFilialPfj;
        [DataMember(Name="IdFilialPfj", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_FILIAL_PFJ];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.ID_FILIAL_PFJ")]
        [Editable(true)]
        [Display(Name="Id Filial Pfj", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public Nullable<int> IdFilialPfj
        {
            get { return this._IdFilialPfj; }
            set
            {
                // Null to 0 proceeds, since the lifted != treats null and 0 as different.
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
        /// Required int from LJV_ATENDIMENTO.ID_GPECON. Being a non-nullable int, it starts and
        /// serializes as 0 until set.
        /// </summary>
        private int _IdGpecon;
        [DataMember(IsRequired = true, Name = "IdGpecon", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_GPECON];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.ID_GPECON")]
        [Editable(true)]
        [Display(Name="Id Gpecon", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public int IdGpecon
        {
            get { return this._IdGpecon; }
            set
            {
                // Assigning 0 on a new instance returns here; any other value proceeds to
                // validation.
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
        /// Optional string capped at 20 characters by both BeltaroStringLength and Precision[20:0].
        /// </summary>
        private string _IdIntegracaoReshop;
        [DataMember(Name="IdIntegracaoReshop", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroStringLength(20)]
        [Beltaro.Tools.FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_INTEGRACAO_RESHOP];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.ID_INTEGRACAO_RESHOP")]
        [Editable(true)]
        [Display(Name="Id Integracao Reshop", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public string IdIntegracaoReshop
        {
            get { return this._IdIntegracaoReshop; }
            set
            {
                // The string comparison is by content; assigning a separate string object with the
                // same text returns without notifications.
                if (this._IdIntegracaoReshop != value)
                {
                    this.ValidateProperty("IdIntegracaoReshop", value);
        
                    this.RaiseDataMemberChanging("IdIntegracaoReshop");
                    // Stored unchanged; the 20-character cap is not applied by the assignment
                    // itself.
                    this._IdIntegracaoReshop = value;
                    this.RaiseDataMemberChanged("IdIntegracaoReshop");
                }
            }
        }
        
        
        /// <summary>
        /// Nullable&lt;short&gt; holds -32,768 to 32,767. Assigning an int needs an explicit cast,
        /// and an unchecked cast of 40000 wraps to -25536 before it ever reaches this setter.
        /// </summary>
        private Nullable<short> _IdMotivoCancelamento;
        [DataMember(Name="IdMotivoCancelamento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_MOTIVO_CANCELAMENTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.ID_MOTIVO_CANCELAMENTO")]
        [Editable(true)]
        [Display(Name="Id Motivo Cancelamento", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public Nullable<short> IdMotivoCancelamento
        {
            get { return this._IdMotivoCancelamento; }
            set
            {
                // Null versus 0 is unequal, so clearing or first setting this value always
                // validates and notifies.
                if ((this._IdMotivoCancelamento != value))
                {
                    this.ValidateProperty("IdMotivoCancelamento", value);
        
                    this.RaiseDataMemberChanging("IdMotivoCancelamento");
                    this._IdMotivoCancelamento = value;
                    this.RaiseDataMemberChanged("IdMotivoCancelamento");
                }
            }
        }
        
        
        /// <summary>
        /// Optional short from LJV_ATENDIMENTO.ID_MOTIVO_DEVOLUCAO, with the same -32,768 to 32,767
        /// range as IdMotivoCancelamento.
        /// </summary>
        private Nullable<short> _IdMotivoDevolucao;
        [DataMember(Name="IdMotivoDevolucao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_MOTIVO_DEVOLUCAO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.ID_MOTIVO_DEVOLUCAO")]
        [Editable(true)]
        [Display(Name="Id Motivo Devolucao", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public Nullable<short> IdMotivoDevolucao
        {
            get { return this._IdMotivoDevolucao; }
            set
            {
                // Lifted short comparison; equal non-null values return without side effects.
                if ((this._IdMotivoDevolucao != value))
                {
                    this.ValidateProperty("IdMotivoDevolucao", value);
        
                    this.RaiseDataMemberChanging("IdMotivoDevolucao");
                    this._IdMotivoDevolucao = value;
                    this.RaiseDataMemberChanged("IdMotivoDevolucao");
                }
            }
        }
        
        
        /// <summary>
        /// Optional int from LJV_ATENDIMENTO.ID_OPERACAO_VENDA; null until assigned.
        /// </summary>
        private Nullable<int> _IdOperacaoVenda;
        [DataMember(Name="IdOperacaoVenda", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_OPERACAO_VENDA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.ID_OPERACAO_VENDA")]
        [Editable(true)]
        [Display(Name="Id Operacao Venda", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public Nullable<int> IdOperacaoVenda
        {
            get { return this._IdOperacaoVenda; }
            set
            {
                // The same lifted comparison as the other nullable ints: null to 5 and 5 to null
                // both count as changes.
                if ((this._IdOperacaoVenda != value))
                {
                    this.ValidateProperty("IdOperacaoVenda", value);
        
                    this.RaiseDataMemberChanging("IdOperacaoVenda");
                    this._IdOperacaoVenda = value;
                    this.RaiseDataMemberChanged("IdOperacaoVenda");
                }
            }
        }
        
        
        /// <summary>
        /// Optional int from LJV_ATENDIMENTO.ID_TAB_PRECO. No lookup against price tables happens
        /// in this class; any int or null is accepted up to validation.
        /// </summary>
        private Nullable<int> _IdTabPreco;
        [DataMember(Name="IdTabPreco", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_TAB_PRECO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.ID_TAB_PRECO")]
        [Editable(true)]
        [Display(Name="Id Tab Preco", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public Nullable<int> IdTabPreco
        {
            get { return this._IdTabPreco; }
            set
            {
                // Lifted comparison; an equal non-null value returns silently.
                if ((this._IdTabPreco != value))
                {
                    this.ValidateProperty("IdTabPreco", value);
        
                    this.RaiseDataMemberChanging("IdTabPreco");
                    this._IdTabPreco = value;
                    this.RaiseDataMemberChanged("IdTabPreco");
                }
            }
        }
        
        
        /// <summary>
        /// Nullable&lt;bool&gt; has three states: null, true and false. Null compared with false is
        /// unequal, so setting false on a new instance raises notifications, unlike the plain bool
        /// flags.
        /// </summary>
        private Nullable<bool> _IndicaFalhaOperacaoReshop;
        [DataMember(Name="IndicaFalhaOperacaoReshop", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.INDICA_FALHA_OPERACAO_RESHOP];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.INDICA_FALHA_OPERACAO_RESHOP")]
        [Editable(true)]
        [Display(Name="Indica Falha Operacao Reshop", Description="", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public Nullable<bool> IndicaFalhaOperacaoReshop
        {
            get { return this._IndicaFalhaOperacaoReshop; }
            set
            {
                // Null to true, null to false, and true to false all proceed; only an identical
                // value, null included, returns.
                if ((this._IndicaFalhaOperacaoReshop != value))
                {
                    this.ValidateProperty("IndicaFalhaOperacaoReshop", value);
        
                    this.RaiseDataMemberChanging("IndicaFalhaOperacaoReshop");
                    this._IndicaFalhaOperacaoReshop = value;
                    this.RaiseDataMemberChanged("IndicaFalhaOperacaoReshop");
                }
            }
        }
        
        
        /// <summary>
        /// Optional three-state flag from LJV_ATENDIMENTO.INDICA_SOMENTE_TROCA; it starts as null,
        /// not false.
        /// </summary>
        private Nullable<bool> _IndicaSomenteTroca;
        [DataMember(Name="IndicaSomenteTroca", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.INDICA_SOMENTE_TROCA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.INDICA_SOMENTE_TROCA")]
        [Editable(true)]
        [Display(Name="Indica Somente Troca", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public Nullable<bool> IndicaSomenteTroca
        {
            get { return this._IndicaSomenteTroca; }
            set
            {
                // The lifted bool comparison follows the same three-state rules as
                // IndicaFalhaOperacaoReshop.
                if ((this._IndicaSomenteTroca != value))
                {
                    this.ValidateProperty("IndicaSomenteTroca", value);
        
                    this.RaiseDataMemberChanging("IndicaSomenteTroca");
                    this._IndicaSomenteTroca = value;
                    this.RaiseDataMemberChanged("IndicaSomenteTroca");
                }
            }
        }
        
        
        /// <summary>
        /// Required two-state flag from LJV_ATENDIMENTO.INDICA_UP_SELL. Unlike the nullable flags
        /// above it cannot be null, and it starts false.
        /// </summary>
        private bool _IndicaUpSell;
        [DataMember(IsRequired = true, Name = "IndicaUpSell", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.INDICA_UP_SELL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.INDICA_UP_SELL")]
        [Editable(true)]
        [Display(Name="Indica Up Sell", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public bool IndicaUpSell
        {
            get { return this._IndicaUpSell; }
            set
            {
                // False on a new instance compares equal and returns; only true gets past on the
                // first assignment.
                if ((this._IndicaUpSell != value))
                {
                    this.ValidateProperty("IndicaUpSell", value);
        
                    this.RaiseDataMemberChanging("IndicaUpSell");
                    this._IndicaUpSell = value;
                    this.RaiseDataMemberChanged("IndicaUpSell");
                }
            }
        }
        
        
        /// <summary>
        /// A byte holds 0 to 255, so the three digits of Precision[3:0] are limited by the type.
        /// The int literal 300 does not compile here, and an unchecked cast (byte)300 stores 44.
        /// </summary>
        private byte _LxAtendimentoOrigem;
        [DataMember(IsRequired = true, Name = "LxAtendimentoOrigem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.LX_ATENDIMENTO_ORIGEM];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.LX_ATENDIMENTO_ORIGEM")]
        [Editable(true)]
        [Display(Name="Lx Atendimento Origem", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public byte LxAtendimentoOrigem
        {
            get { return this._LxAtendimentoOrigem; }
            set
            {
                // Byte comparison; values arrive already narrowed, so no range check is needed at
                // this point.
                if ((this._LxAtendimentoOrigem != value))
                {
                    this.ValidateProperty("LxAtendimentoOrigem", value);
        
                    this.RaiseDataMemberChanging("LxAtendimentoOrigem");
                    this._LxAtendimentoOrigem = value;
                    this.RaiseDataMemberChanged("LxAtendimentoOrigem");
                }
            }
        }
        
        
        /// <summary>
        /// Required byte from LJV_ATENDIMENTO.LX_PEDIDO_ORIGEM with the same 0 to 255 range; it
        /// serializes as 0 until set.
        /// </summary>
        private byte _LxPedidoOrigem;
        [DataMember(IsRequired = true, Name = "LxPedidoOrigem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.LX_PEDIDO_ORIGEM];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.LX_PEDIDO_ORIGEM")]
        [Editable(true)]
        [Display(Name="Lx Pedido Origem", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public byte LxPedidoOrigem
        {
            get { return this._LxPedidoOrigem; }
            set
            {
                // Assigning 0 to a new instance returns without validation.
                if ((this._LxPedidoOrigem != value))
                {
                    this.ValidateProperty("LxPedidoOrigem", value);
        
                    this.RaiseDataMemberChanging("LxPedidoOrigem");
                    this._LxPedidoOrigem = value;
                    this.RaiseDataMemberChanged("LxPedidoOrigem");
                }
            }
        }
        
        
        /// <summary>
        /// Required byte from LJV_ATENDIMENTO.LX_STATUS_ATENDIMENTO. The setter accepts any byte
        /// value without checking a list of allowed codes in this class.
        /// </summary>
        private byte _LxStatusAtendimento;
        [DataMember(IsRequired = true, Name = "LxStatusAtendimento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.LX_STATUS_ATENDIMENTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.LX_STATUS_ATENDIMENTO")]
        [Editable(true)]
        [Display(Name="Lx Status Atendimento", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public byte LxStatusAtendimento
        {
            get { return this._LxStatusAtendimento; }
            set
            {
                // Any change of value proceeds, whatever the previous code was; no transition rule
                // is enforced here.
                if ((this._LxStatusAtendimento != value))
                {
                    this.ValidateProperty("LxStatusAtendimento", value);
        
                    this.RaiseDataMemberChanging("LxStatusAtendimento");
                    this._LxStatusAtendimento = value;
                    this.RaiseDataMemberChanged("LxStatusAtendimento");
                }
            }
        }
        
        
        /// <summary>
        /// Required byte from LJV_ATENDIMENTO.LX_STATUS_REGISTRO, independent of
        /// LxStatusAtendimento; changing one does not touch the other.
        /// </summary>
        private byte _LxStatusRegistro;
        [DataMember(IsRequired = true, Name = "LxStatusRegistro", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.LX_STATUS_REGISTRO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.LX_STATUS_REGISTRO")]
        [Editable(true)]
        [Display(Name="Lx Status Registro", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public byte LxStatusRegistro
        {
            get { return this._LxStatusRegistro; }
            set
            {
                // The plain byte comparison repeated in every Lx member.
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
        /// Required byte from LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO, range 0 to 255, default 0.
        /// </summary>
        private byte _LxTipoAtendimento;
        [DataMember(IsRequired = true, Name = "LxTipoAtendimento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO")]
        [Editable(true)]
        [Display(Name="Lx Tipo Atendimento", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public byte LxTipoAtendimento
        {
            get { return this._LxTipoAtendimento; }
            set
            {
                // Returns on an equal byte and otherwise proceeds to validation.
                if ((this._LxTipoAtendimento != value))
                {
                    this.ValidateProperty("LxTipoAtendimento", value);
        
                    this.RaiseDataMemberChanging("LxTipoAtendimento");
                    this._LxTipoAtendimento = value;
                    this.RaiseDataMemberChanged("LxTipoAtendimento");
                }
            }
        }
        
        
        /// <summary>
        /// Required byte from LJV_ATENDIMENTO.LX_TIPO_FISCAL, default 0 and serialized even when
        /// unset.
        /// </summary>
        private byte _LxTipoFiscal;
        [DataMember(IsRequired = true, Name = "LxTipoFiscal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.LX_TIPO_FISCAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.LX_TIPO_FISCAL")]
        [Editable(true)]
        [Display(Name="Lx Tipo Fiscal", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public byte LxTipoFiscal
        {
            get { return this._LxTipoFiscal; }
            set
            {
                // A different byte proceeds; nothing else on the entity is consulted.
                if ((this._LxTipoFiscal != value))
                {
                    this.ValidateProperty("LxTipoFiscal", value);
        
                    this.RaiseDataMemberChanging("LxTipoFiscal");
                    this._LxTipoFiscal = value;
                    this.RaiseDataMemberChanged("LxTipoFiscal");
                }
            }
        }
        
        
        /// <summary>
        /// Required byte from LJV_ATENDIMENTO.LX_TIPO_OMS, the last of the byte-coded members; it
        /// follows the same 0 to 255 range.
        /// </summary>
        private byte _LxTipoOms;
        [DataMember(IsRequired = true, Name = "LxTipoOms", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.LX_TIPO_OMS];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.LX_TIPO_OMS")]
        [Editable(true)]
        [Display(Name="Lx Tipo Oms", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public byte LxTipoOms
        {
            get { return this._LxTipoOms; }
            set
            {
                // Equal bytes return here, as in the other Lx setters.
                if ((this._LxTipoOms != value))
                {
                    this.ValidateProperty("LxTipoOms", value);
        
                    this.RaiseDataMemberChanging("LxTipoOms");
                    this._LxTipoOms = value;
                    this.RaiseDataMemberChanged("LxTipoOms");
                }
            }
        }
        
        
        /// <summary>
        /// Required string capped at 12 characters by both BeltaroStringLength and Precision[12:0],
        /// despite its numeric-sounding name; it is text, so leading zeros survive.
        /// </summary>
        private string _NumeroAtendimento;
        [DataMember(IsRequired = true, Name = "NumeroAtendimento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.BeltaroStringLength(12)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.NUMERO_ATENDIMENTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.NUMERO_ATENDIMENTO")]
        [Editable(true)]
        [Display(Name="Numero Atendimento", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public string NumeroAtendimento
        {
            get { return this._NumeroAtendimento; }
            set
            {
                // Text comparison, so "001" and "1" are different values, and switching between
                // them validates and notifies.
                if (this._NumeroAtendimento != value)
                {
                    this.ValidateProperty("NumeroAtendimento", value);
        
                    this.RaiseDataMemberChanging("NumeroAtendimento");
                    this._NumeroAtendimento = value;
                    this.RaiseDataMemberChanged("NumeroAtendimento");
                }
            }
        }
        
        
        /// <summary>
        /// Optional quantity with Precision[10:3] and DataFormatString N3: 2.5 displays as 2.500.
        /// The declared precision tops out at 9,999,999.999, while the decimal type itself accepts
        /// far larger values.
        /// </summary>
        private Nullable<decimal> _QtdeMercadoriaServico;
        [DataMember(Name="QtdeMercadoriaServico", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.QTDE_MERCADORIA_SERVICO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.QTDE_MERCADORIA_SERVICO")]
        [Editable(true)]
        [Display(Name="Qtde Mercadoria Servico", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public Nullable<decimal> QtdeMercadoriaServico
        {
            get { return this._QtdeMercadoriaServico; }
            set
            {
                // Lifted decimal comparison that ignores scale: 2.5 over a stored 2.500 compares
                // equal and returns, keeping the stored scale.
                if ((this._QtdeMercadoriaServico != value))
                {
                    this.ValidateProperty("QtdeMercadoriaServico", value);
        
                    this.RaiseDataMemberChanging("QtdeMercadoriaServico");
                    this._QtdeMercadoriaServico = value;
                    this.RaiseDataMemberChanged("QtdeMercadoriaServico");
                }
            }
        }
        
        
        /// <summary>
        /// Optional int from LJV_ATENDIMENTO.TEMPO_TOTAL. It is stored as given; nothing in this
        /// class computes it from HoraInicio and HoraFim.
        /// </summary>
        private Nullable<int> _TempoTotal;
        [DataMember(Name="TempoTotal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.TEMPO_TOTAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.TEMPO_TOTAL")]
        [Editable(true)]
        [Display(Name="Tempo Total", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public Nullable<int> TempoTotal
        {
            get { return this._TempoTotal; }
            set
            {
                // Null versus 0 proceeds, so setting 0 on a new instance does raise notifications.
                if ((this._TempoTotal != value))
                {
                    this.ValidateProperty("TempoTotal", value);
        
                    this.RaiseDataMemberChanging("TempoTotal");
                    this._TempoTotal = value;
                    this.RaiseDataMemberChanged("TempoTotal");
                }
            }
        }
        
        
        /// <summary>
        /// Optional amount with Precision[14:2] and N2 formatting, like the other Valor members
        /// from here on. Null means no value, not zero.
        /// </summary>
        private Nullable<decimal> _ValorAcrescimoSubtotal;
        [DataMember(Name="ValorAcrescimoSubtotal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.VALOR_ACRESCIMO_SUBTOTAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.VALOR_ACRESCIMO_SUBTOTAL")]
        [Editable(true)]
        [Display(Name="Valor Acrescimo Subtotal", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public Nullable<decimal> ValorAcrescimoSubtotal
        {
            get { return this._ValorAcrescimoSubtotal; }
            set
            {
                // Lifted decimal comparison: null versus 0.00 is unequal and proceeds; 1.0 versus
                // 1.00 is equal and returns.
                if ((this._ValorAcrescimoSubtotal != value))
                {
                    this.ValidateProperty("ValorAcrescimoSubtotal", value);
        
                    this.RaiseDataMemberChanging("ValorAcrescimoSubtotal");
                    this._ValorAcrescimoSubtotal = value;
                    this.RaiseDataMemberChanged("ValorAcrescimoSubtotal");
                }
            }
        }
        
        
        /// <summary>
        /// Optional amount from LJV_ATENDIMENTO.VALOR_CUPOM_FISCAL; null until assigned and omitted
        /// from IsRequired.
        /// </summary>
        private Nullable<decimal> _ValorCupomFiscal;
        [DataMember(Name="ValorCupomFiscal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.VALOR_CUPOM_FISCAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.VALOR_CUPOM_FISCAL")]
        [Editable(true)]
        [Display(Name="Valor Cupom Fiscal", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public Nullable<decimal> ValorCupomFiscal
        {
            get { return this._ValorCupomFiscal; }
            set
            {
                // Same lifted, scale-insensitive decimal check as the other optional amounts.
                if ((this._ValorCupomFiscal != value))
                {
                    this.ValidateProperty("ValorCupomFiscal", value);
        
                    this.RaiseDataMemberChanging("ValorCupomFiscal");
                    this._ValorCupomFiscal = value;
                    this.RaiseDataMemberChanged("ValorCupomFiscal");
                }
            }
        }
        
        
        /// <summary>
        /// Optional amount from LJV_ATENDIMENTO.VALOR_DESCONTO_ITENS. No sign rule is applied here,
        /// so a negative value reaches ValidateProperty like any other.
        /// </summary>
        private Nullable<decimal> _ValorDescontoItens;
        [DataMember(Name="ValorDescontoItens", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.VALOR_DESCONTO_ITENS];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.VALOR_DESCONTO_ITENS")]
        [Editable(true)]
        [Display(Name="Valor Desconto Itens", Description="", Order=27, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public Nullable<decimal> ValorDescontoItens
        {
            get { return this._ValorDescontoItens; }
            set
            {
                // Null to a value, or a value to null, counts as a change.
                if ((this._ValorDescontoItens != value))
                {
                    this.ValidateProperty("ValorDescontoItens", value);
        
                    this.RaiseDataMemberChanging("ValorDescontoItens");
                    this._ValorDescontoItens = value;
                    this.RaiseDataMemberChanged("ValorDescontoItens");
                }
            }
        }
        
        
        /// <summary>
        /// Optional amount from LJV_ATENDIMENTO.VALOR_DESCONTO_SUBTOTAL, independent of
        /// ValorDescontoItens; the two are never summed in this class.
        /// </summary>
        private Nullable<decimal> _ValorDescontoSubtotal;
        [DataMember(Name="ValorDescontoSubtotal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.VALOR_DESCONTO_SUBTOTAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.VALOR_DESCONTO_SUBTOTAL")]
        [Editable(true)]
        [Display(Name="Valor Desconto Subtotal", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public Nullable<decimal> ValorDescontoSubtotal
        {
            get { return this._ValorDescontoSubtotal; }
            set
            {
                // Numeric comparison only, so 5 and 5.00 are treated as the same discount.
                if ((this._ValorDescontoSubtotal != value))
                {
                    this.ValidateProperty("ValorDescontoSubtotal", value);
        
                    this.RaiseDataMemberChanging("ValorDescontoSubtotal");
                    this._ValorDescontoSubtotal = value;
                    this.RaiseDataMemberChanged("ValorDescontoSubtotal");
                }
            }
        }
        
        
        /// <summary>
        /// Optional amount from LJV_ATENDIMENTO.VALOR_IMPOSTO_AGREGADO, stored as given without any
        /// tax calculation here.
        /// </summary>
        private Nullable<decimal> _ValorImpostoAgregado;
        [DataMember(Name="ValorImpostoAgregado", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.VALOR_IMPOSTO_AGREGADO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.VALOR_IMPOSTO_AGREGADO")]
        [Editable(true)]
        [Display(Name="Valor Imposto Agregado", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public Nullable<decimal> ValorImpostoAgregado
        {
            get { return this._ValorImpostoAgregado; }
            set
            {
                // Lifted decimal comparison, as for every nullable amount.
                if ((this._ValorImpostoAgregado != value))
                {
                    this.ValidateProperty("ValorImpostoAgregado", value);
        
                    this.RaiseDataMemberChanging("ValorImpostoAgregado");
                    this._ValorImpostoAgregado = value;
                    this.RaiseDataMemberChanged("ValorImpostoAgregado");
                }
            }
        }
        
        
        /// <summary>
        /// Optional amount from LJV_ATENDIMENTO.VALOR_ITENS_PEDIDO; null by default.
        /// </summary>
        private Nullable<decimal> _ValorItensPedido;
        [DataMember(Name="ValorItensPedido", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.VALOR_ITENS_PEDIDO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.VALOR_ITENS_PEDIDO")]
        [Editable(true)]
        [Display(Name="Valor Itens Pedido", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public Nullable<decimal> ValorItensPedido
        {
            get { return this._ValorItensPedido; }
            set
            {
                // Equal amounts return regardless of the number of decimal places written.
                if ((this._ValorItensPedido != value))
                {
                    this.ValidateProperty("ValorItensPedido", value);
        
                    this.RaiseDataMemberChanging("ValorItensPedido");
                    this._ValorItensPedido = value;
                    this.RaiseDataMemberChanged("ValorItensPedido");
                }
            }
        }
        
        
        /// <summary>
        /// Optional amount from LJV_ATENDIMENTO.VALOR_ITENS_RECEBIMENTO, set on its own like the
        /// other item totals.
        /// </summary>
        private Nullable<decimal> _ValorItensRecebimento;
        [DataMember(Name="ValorItensRecebimento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.VALOR_ITENS_RECEBIMENTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.VALOR_ITENS_RECEBIMENTO")]
        [Editable(true)]
        [Display(Name="Valor Itens Recebimento", Description="", Order=29, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public Nullable<decimal> ValorItensRecebimento
        {
            get { return this._ValorItensRecebimento; }
            set
            {
                // Clearing to null proceeds, validates null and notifies.
                if ((this._ValorItensRecebimento != value))
                {
                    this.ValidateProperty("ValorItensRecebimento", value);
        
                    this.RaiseDataMemberChanging("ValorItensRecebimento");
                    this._ValorItensRecebimento = value;
                    this.RaiseDataMemberChanged("ValorItensRecebimento");
                }
            }
        }
        
        
        /// <summary>
        /// Optional amount from LJV_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE with two-decimal display.
        /// </summary>
        private Nullable<decimal> _ValorItensValePresente;
        [DataMember(Name="ValorItensValePresente", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.VALOR_ITENS_VALE_PRESENTE")]
        [Editable(true)]
        [Display(Name="Valor Itens Vale Presente", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public Nullable<decimal> ValorItensValePresente
        {
            get { return this._ValorItensValePresente; }
            set
            {
                // The same scale-insensitive lifted check as the other amounts.
                if ((this._ValorItensValePresente != value))
                {
                    this.ValidateProperty("ValorItensValePresente", value);
        
                    this.RaiseDataMemberChanging("ValorItensValePresente");
                    this._ValorItensValePresente = value;
                    this.RaiseDataMemberChanged("ValorItensValePresente");
                }
            }
        }
        
        
        /// <summary>
        /// Optional amount from LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO, separate from the
        /// quantity held in QtdeMercadoriaServico.
        /// </summary>
        private Nullable<decimal> _ValorMercadoriaServico;
        [DataMember(Name="ValorMercadoriaServico", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.VALOR_MERCADORIA_SERVICO")]
        [Editable(true)]
        [Display(Name="Valor Mercadoria Servico", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public Nullable<decimal> ValorMercadoriaServico
        {
            get { return this._ValorMercadoriaServico; }
            set
            {
                // Null versus zero proceeds; equal numbers return.
                if ((this._ValorMercadoriaServico != value))
                {
                    this.ValidateProperty("ValorMercadoriaServico", value);
        
                    this.RaiseDataMemberChanging("ValorMercadoriaServico");
                    this._ValorMercadoriaServico = value;
                    this.RaiseDataMemberChanged("ValorMercadoriaServico");
                }
            }
        }
        
        
        /// <summary>
        /// Optional total from LJV_ATENDIMENTO.VALOR_TOTAL. It is stored as given, and no setter
        /// here recomputes it when the other amounts change, so it can differ from their sum.
        /// </summary>
        private Nullable<decimal> _ValorTotal;
        [DataMember(Name="ValorTotal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.VALOR_TOTAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ATENDIMENTO.VALOR_TOTAL")]
        [Editable(true)]
        [Display(Name="Valor Total", Description="", Order=33, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        public Nullable<decimal> ValorTotal
        {
            get { return this._ValorTotal; }
            set
            {
                // Lifted decimal comparison; 100 over a stored 100.00 returns without
                // notifications.
                if ((this._ValorTotal != value))
                {
                    this.ValidateProperty("ValorTotal", value);
        
                    this.RaiseDataMemberChanging("ValorTotal");
                    // The total is stored only here; assigning the component amounts never reaches
                    // this line.
                    this._ValorTotal = value;
                    this.RaiseDataMemberChanged("ValorTotal");
                }
            }
        }
        
        /// <summary>
        /// Every field keeps its CLR default (Guid.Empty, 0, false, null, DateTime.MinValue) and no
        /// setter runs, so construction triggers no validation and no notifications. XmlSerializer
        /// requires a public parameterless constructor, which this provides.
        /// </summary>
        public LjvAtendimentoEntregaTransportadoraParentComposition()
        {
        }
        
        /// <summary>
        /// Adds to the list the base returns: it finds the entry for the
        /// SolsaDex.LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA set, creates and appends one if it is
        /// missing, then appends six column maps. Each map's Source is the property name as a
        /// string literal, and its EdmKey repeats the EdmKey in that property's
        /// BeltaroPublicationFieldAttribute. Renaming a property or a column therefore means
        /// editing both places.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// This method returns the same list object it received from the base, with any
			// additions appended, rather than building a new one.
			List<EdmEntityMetaData> edmEntityFirstMaps = base.CreateMetaDataMaps();
			// Assigned on both paths below before use.
			EdmEntityMetaData entity;

		    // FirstOrDefault returns the first match or null. If the base list ever held the set
		    // twice, only the first entry would receive the maps below. A null list from the base
		    // would make Where throw ArgumentNullException.
		    entity = edmEntityFirstMaps.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA").FirstOrDefault();
		
			// When the base did not describe this set, a new entry is built here, so the additions
			// below always have a target.
			if (entity == null)
			{
				entity = new EdmEntityMetaData();
				// CheckExistence is set false only on a newly created entry; an entry found in the
				// base list keeps its own setting.
				entity.CheckExistence = false;
				// The EDM type comes from the SolsaDex.BM namespace, not this BV namespace.
				// Renaming or moving that generated type breaks this line at compile time.
				entity.EdmEntityType = typeof(SolsaDex.BM.LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA);
				// This is the same literal used in the search above. If the two differ, the lookup
				// no longer finds this entry.
				entity.QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA";
				// Appended at the end of the list, after whatever entries the base produced.
				edmEntityFirstMaps.Add(entity);
			}



            // For the own-column entries, IsKey, IsFK and NoUpdatable are all false, and
            // QualifiedEntitySetName and RelationPropertyName name this entity's own set. Entries
            // are appended without checking whether PropertiesMap already holds the same EdmKey,
            // so an entry found in the base list keeps what it had plus these.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.PAGAMENTO", Source = "Pagamento", Target = "PAGAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA" ,RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA"});
            // Maps ValorFrete to VALOR_FRETE. The entry carries no scale; the 14:2 precision is
            // stated only in the property's FunctionalPoint.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.VALOR_FRETE", Source = "ValorFrete", Target = "VALOR_FRETE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA" ,RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA"});
            // The string length of 250 here is enforced only by BeltaroStringLength on the
            // property. This map entry carries no length.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.TRANSPORTADORA", Source = "Transportadora", Target = "TRANSPORTADORA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA" ,RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA"});
            // Maps IdTransportadora to ID_TRANSPORTADORA as a plain column, IsFK false, even
            // though its name reads like an identifier.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.ID_TRANSPORTADORA", Source = "IdTransportadora", Target = "ID_TRANSPORTADORA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA" ,RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA"});
            // The only entry with IsKey true, matching the [Key] property. It and the next entry
            // are the only ones that set TargetKeyName.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.ID_ATENDIMENTO_ENTREGA_TRANSPORTADORA", Source = "IdAtendimentoEntregaTransportadora", Target = "ID_ATENDIMENTO_ENTREGA_TRANSPORTADORA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA", RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA"});
            // The foreign key entry has IsFK true. Unlike the others, its QualifiedEntitySetName
            // and RelationPropertyName name the parent LJV_ATENDIMENTO_ENTREGA, although it is
            // added to this entity's PropertiesMap. The remaining properties, all reached through
            // the parent or the LJV_ATENDIMENTO above it, get no entry here.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.LJV_ATENDIMENTO_ENTREGA.ID_ATENDIMENTO_ENTREGA", Source = "IdAtendimentoEntrega", Target = "ID_ATENDIMENTO_ENTREGA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ENTREGA", RelationPropertyName = "LJV_ATENDIMENTO_ENTREGA"});

			// The list is returned whether or not the entry already existed; in the missing case
			// the new entry sits last.
			return edmEntityFirstMaps;

		}
    }
}

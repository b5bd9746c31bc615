/*
 * Holds one coupon record: a required coupon code string, two required int ids (IdLoja and
 * IdPrmPromocaoTipoOferta), three optional int? values (Coo, IdCrmPfj, IdPromocaoCupom), and a
 * Guid key that is generated on first read and marked as the key member. Each setter compares with
 * the stored field and, only when the value differs, validates, raises Changing, assigns and
 * raises Changed through Beltaro.Data.Entity. The IsRequired flags on the three required data
 * members make DataContractSerializer reject input that lacks them. EmitDefaultValue=true writes
 * nulls and zeros out rather than leaving them off. GetFlatEntities returns the entity alone,
 * since it has no detail collections.
 */
#pragma warning disable 1591

namespace Beltaro.OmniPOS.Promocao.Promotion
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// <para>No Summary</para>
    /// <para>
    /// PublicationInfo [PrimaryKeys[PromotionCupom.EntityUniqueKey];IsUpdatable[False];EdmName[ ]]
    /// </para>
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys="PromotionCupom.EntityUniqueKey", IsUpdatable=false, EdmName="")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];Compo" +
        "sitionHierarchy[PromotionCupom];IsOlap[false];OlapCatalogName[];CubeName[];IsAggr" +
        "egationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[fal" +
        "se];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EntityRelat" +
        "ions[ ];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference=false, Name="PromotionCupom")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.OmniPOS.Promocao.Promotion.PromotionCupom")]
    public class PromotionCupom : Beltaro.Data.Entity
    {
        
        #region Private variables
        
        /// <summary>
        /// Stays null until set; IsRequired on the data member only checks that the member is
        /// present during deserialization, so a new instance can exist with no coupon code.
        /// </summary>
        private string _CodigoCupom;
        /// <summary>
        /// Nullable, so a missing Coo can be told apart from a Coo of 0.
        /// </summary>
        private System.Nullable<int> _Coo;
        private System.Nullable<int> _IdCrmPfj;
        /// <summary>
        /// Plain ints default to 0, so a freshly created coupon reports IdLoja 0 and
        /// IdPrmPromocaoTipoOferta 0 until they are assigned, and an unset id reads the same as a
        /// real 0.
        /// </summary>
        private int _IdLoja;
        private int _IdPrmPromocaoTipoOferta;
        private System.Nullable<int> _IdPromocaoCupom;
        /// <summary>
        /// Starts as Guid.Empty until the EntityUniqueKey getter or setter replaces it.
        /// </summary>
        private System.Guid _entityUniqueKey;
        #endregion
        
        #region Entity Flat Structure Handling
            
        /// Returns a flat collection of entities in the object hierarchy
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            // Returns a fresh one-element list on each call, holding only this coupon, because the
            // entity owns no child entities.
            System.Collections.Generic.List<object> entities = new System.Collections.Generic.List<object>{this};
            return entities;
        }
			
        /// Reset all detail entity collections
        public virtual void ResetDetails()
        {
        }
        #endregion
        
        #region Data Contract Serialization Members
        
        /// <summary>
        /// #DataField [DisplayName[Codigo do cupom];IsRequired[True];Description[No Description]]
        /// </summary>
        [DataMember(IsRequired=true, Name="CodigoCupom", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Name="Codigo do cupom", Description="No Description", GroupName="", Order=0)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[t" +
            "rue];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string CodigoCupom
        {
            get
            {
                return this._CodigoCupom;
            }
            set
            {
                // Equal codes, compared by content, skip validation and both events; a different
                // code, including "" after null, goes through the full sequence.
                if ((this._CodigoCupom != value))
                {
                    // If validation throws, the code is not stored and neither event fires,
                    // because nothing after this call runs.
                    this.ValidateProperty("CodigoCupom", value);
                    this.RaiseDataMemberChanging("CodigoCupom");
                    this._CodigoCupom = value;
                    this.RaiseDataMemberChanged("CodigoCupom");
                }
            }
        }
        
        /// <summary>
        /// #DataField [DisplayName[Coo];IsRequired[False];Description[No Description]]
        /// </summary>
        [DataMember(Name="Coo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Name="Coo", Description="No Description", GroupName="", Order=0)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tr" +
            "ue];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public System.Nullable<int> Coo
        {
            get
            {
                return this._Coo;
            }
            set
            {
                // The lifted != on int? works case by case: null against null is equal and returns
                // early, null against 5 or 5 against null is a change, and 5 against 5 is equal.
                if ((this._Coo != value))
                {
                    // ValidateProperty receives the int? boxed, which is a null reference when Coo
                    // has no value and a boxed int otherwise.
                    this.ValidateProperty("Coo", value);
                    this.RaiseDataMemberChanging("Coo");
                    this._Coo = value;
                    this.RaiseDataMemberChanged("Coo");
                }
            }
        }
        
        /// <summary>
        /// CRM Person Integration code. Identification mapped into CRM/PDM
        ///  This column don´t have a FK, to avoid database dependency between Merchandising and CRM
        /// </summary>
        [DataMember(Name="IdCrmPfj", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Name="Id Crm Pfj", Description="CRM Person Integration code. Identification mapped into CRM/PDM\r\n This co" +
            "lumn don´t have a FK, to avoid database dependency between Merchandising and CRM" +
            "", GroupName="", Order=0)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tr" +
            "ue];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public System.Nullable<int> IdCrmPfj
        {
            get
            {
                return this._IdCrmPfj;
            }
            set
            {
                // Clearing the id back to null counts as a change when a value was present: going
                // from 42 to null raises Changing and Changed once each.
                if ((this._IdCrmPfj != value))
                {
                    this.ValidateProperty("IdCrmPfj", value);
                    this.RaiseDataMemberChanging("IdCrmPfj");
                    this._IdCrmPfj = value;
                    this.RaiseDataMemberChanged("IdCrmPfj");
                }
            }
        }
        
        /// <summary>
        /// #DataField [DisplayName[Id Loja];IsRequired[True];Description[Codigo de registro da loja para vinculação da promoção.]]
        /// </summary>
        [DataMember(IsRequired=true, Name="IdLoja", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Name="Id Loja", Description="Codigo de registro da loja para vinculação da promoção.", GroupName="", Order=0)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[t" +
            "rue];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public int IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                // Setting IdLoja to 0 on a new instance is treated as no change, because the field
                // already holds the default 0, so no validation or event runs.
                if ((this._IdLoja != value))
                {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        
        /// <summary>
        /// #DataField [DisplayName[Id Prm Promocao Tipo Oferta];IsRequired[True];Description[Codigo da promoção que gerou o desconto, sendo possivel efetuar a vinculação pelo menu Lojas ou Catalogos.]]
        /// </summary>
        [DataMember(IsRequired=true, Name="IdPrmPromocaoTipoOferta", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Name="Id Prm Promocao Tipo Oferta", Description="Codigo da promoção que gerou o desconto, sendo possivel efetuar a vinculação" +
            " pelo menu Lojas ou Catalogos.", GroupName="", Order=0)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction" +
            "[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[t" +
            "rue];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public int IdPrmPromocaoTipoOferta
        {
            get
            {
                return this._IdPrmPromocaoTipoOferta;
            }
            set
            {
                // The same zero rule applies: assigning 0 before any other value returns here
                // silently, so validation never sees that first 0.
                if ((this._IdPrmPromocaoTipoOferta != value))
                {
                    this.ValidateProperty("IdPrmPromocaoTipoOferta", value);
                    this.RaiseDataMemberChanging("IdPrmPromocaoTipoOferta");
                    this._IdPrmPromocaoTipoOferta = value;
                    this.RaiseDataMemberChanged("IdPrmPromocaoTipoOferta");
                }
            }
        }
        
        /// <summary>
        /// #DataField [DisplayName[Id Promocao Cupom];IsRequired[False];Description[No Description]]
        /// </summary>
        [DataMember(Name="IdPromocaoCupom", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Name="Id Promocao Cupom", Description="No Description", GroupName="", Order=0)]
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[tr" +
            "ue];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public System.Nullable<int> IdPromocaoCupom
        {
            get
            {
                return this._IdPromocaoCupom;
            }
            set
            {
                // Null and 0 differ under the lifted comparison, so going from null to 0 is a
                // change and raises both events.
                if ((this._IdPromocaoCupom != value))
                {
                    this.ValidateProperty("IdPromocaoCupom", value);
                    this.RaiseDataMemberChanging("IdPromocaoCupom");
                    this._IdPromocaoCupom = value;
                    this.RaiseDataMemberChanged("IdPromocaoCupom");
                }
            }
        }
        
        /// <summary>
        /// Defines an alternate key for the object. In the MemberInfo list these field should appear in a sequence start with EntityUniqueKey. For example: 
        ///  [EntityUniqueKey, IdRestricted,TableCode,ForeignEntity.Key]
        /// </summary>
        [DataMember(Name="EntityUniqueKey", EmitDefaultValue=true)]
        [XmlAttribute()]
        [RoundtripOriginal()]
        [EditableAttribute(true)]
        [KeyAttribute()]
        public System.Guid EntityUniqueKey
        {
            get
            {
                // The first read generates and stores a new Guid when IsNullOrEmpty reports the
                // field unset, without validation or change events; later reads return that same
                // key.
                if (_entityUniqueKey.IsNullOrEmpty()) _entityUniqueKey = Guid.NewGuid();
                return this._entityUniqueKey;
            }
            set
            {
                // Compares the raw field, so assigning a key before any read replaces Guid.Empty
                // directly, and no random key is ever generated for this instance.
                if ((this._entityUniqueKey != value))
                {
                    this.ValidateProperty("EntityUniqueKey", value);
                    this.RaiseDataMemberChanging("EntityUniqueKey");
                    // Within this class the key changes only through this setter or through the
                    // one-time generation in the getter.
                    this._entityUniqueKey = value;
                    this.RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }
        #endregion
    }
}

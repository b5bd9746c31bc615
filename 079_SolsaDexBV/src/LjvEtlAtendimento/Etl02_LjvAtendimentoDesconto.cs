/*
 * Represents one discount or surcharge row of the LJV_ATENDIMENTO_DESCONTO table as a read-only
 * published view entity, serializable as a data contract or as XML attributes. Each data property
 * setter runs the same steps: it skips equal values, validates, raises a changing event, writes
 * the backing field, then raises a changed event. LoadParent fills the LjvAtendimento reference by
 * sending the domain service a serialized search with one condition on IdAtendimento.
 * CreateMetaDataMaps extends the base metadata list with an entry for the table and maps the
 * persisted properties to their columns, marking one key and three foreign keys.
 */
namespace SolsaDex.BV.LjvEtlAtendimento {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    /// <summary>
    /// The view attribute declares ID_ATENDIMENTO_DESCONTO as the primary key and sets IsUpdatable
    /// to false. The class-level FunctionalPoint string lists three tables with their key
    /// properties (LJV_ATENDIMENTO_DESCONTO, LJV_ATENDIMENTO_ITEM, LJV_ATENDIMENTO_PGTO), names
    /// IdAtendimentoDesconto as the TemporaryKeyName and LJV_ATENDIMENTO as the parent entity, and
    /// carries a sub-query template with #ParentAlias# and #Alias# placeholders. The Entity base
    /// class supplies ValidateProperty, the Raise methods and the base CreateMetaDataMaps used
    /// below.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = @"LJV_ATENDIMENTO_DESCONTO.ID_ATENDIMENTO_DESCONTO", IsUpdatable = false, EdmName = @"SolsaDex.BM.SolsaDex")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdAtendimentoDesconto];ReadOnly[false];Entities[LJV_ATENDIMENTO_DESCONTO:IdAtendimentoDesconto|LJV_ATENDIMENTO_ITEM:IdAtendimentoItem|LJV_ATENDIMENTO_PGTO:IdAtendimentoPgto];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ATENDIMENTO_DESCONTO_LISTA as #Alias#];EdmEntityName[LJV_ATENDIMENTO_DESCONTO];EntityRelations[LJV_ATENDIMENTO(LJV_ATENDIMENTO)#LJV_ATENDIMENTO_ITEM(LJV_ATENDIMENTO_ITEM)#LJV_ATENDIMENTO_ITEM1(LJV_ATENDIMENTO_ITEM)#LJV_ATENDIMENTO_PGTO(LJV_ATENDIMENTO_PGTO)#LJV_ATENDIMENTO_PGTO1(LJV_ATENDIMENTO_PGTO)];EdmParentEntityName[LJV_ATENDIMENTO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name="Etl02_LjvAtendimentoDesconto")]
    public class Etl02_LjvAtendimentoDesconto : global::Beltaro.Data.Entity
    {
        /// <summary>
        /// Backing fields for the data members. Each one is written only through its property
        /// setter, so validation and change events run on every change, except for the temporary
        /// key, whose setter skips both. The nullable fields correspond to columns declared
        /// IsNull[true] in each property's FunctionalPoint string.
        /// </summary>
        private string _CupomDesconto;
        private string _Historico;
        private Nullable<global::System.Guid> _IdAtendimento;
        /// <summary>
        /// Primary key storage. As a non-nullable Guid it holds Guid.Empty until it is assigned,
        /// and TemporaryIdAtendimentoDesconto copies it lazily on read.
        /// </summary>
        private global::System.Guid _IdAtendimentoDesconto;
        private Nullable<global::System.Guid> _IdAtendimentoItem;
        private Nullable<global::System.Guid> _IdAtendimentoPgto;
        private Nullable<short> _IdMotivoDesconto;
        private Nullable<int> _IdPromocao;
        private string _IdPromoExterna;
        private Nullable<int> _IdVendedorAprovacao;
        private Nullable<byte> _LxOrigemDesconto;
        private Nullable<decimal> _ValorAcrescimo;
        private Nullable<decimal> _ValorDesconto;
        /// <summary>
        /// Key value kept apart from the primary key. Its getter falls back to
        /// _IdAtendimentoDesconto while this field is empty under the IsNullOrEmpty check.
        /// </summary>
        private Guid _TemporaryIdAtendimentoDesconto;
        
        
		/// <summary>
		/// Looks up the parent record by this row's IdAtendimento and stores the first match in
		/// LjvAtendimento, or null when the service returns nothing. IdAtendimento is read at call
		/// time, so call this method after that property is set; a later change to IdAtendimento
		/// does not refresh LjvAtendimento.
		/// </summary>
		public void LoadParent(LjvEtlAtendimentoDomainService context)
		{
			// The search is a list of EntitySearch objects, each describing conditions on one
			// entity; here the list holds a single entry.
			List<EntitySearch> entityList = new List<EntitySearch>();
			
			// Targets the LjvAtendimento entity, the same type that the service call below
			// returns.
			EntitySearch entitySearch1 = new EntitySearch("LjvAtendimento");
			// The three expressions go in field, operator, value order and form one condition: a
			// row whose IdAtendimento is the Guid g produces IdAtendimento == g.
			entitySearch1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdAtendimento"));
			entitySearch1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			// The nullable Guid is passed as it stands, with no HasValue check beforehand.
			entitySearch1.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdAtendimento));
			entityList.Add(entitySearch1);
			// The service method takes the search as a string, so the list is serialized with
			// SerializationManager before the call.
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);
			
			// FirstOrDefault keeps only the first record when several come back and yields null
			// when none do. Assigning through the property raises a change notification only when
			// the reference differs from the one already held.
			this.LjvAtendimento = context.GetLjvAtendimentoByEntitySearchNoAssociations(entitySearch, "").Select(r => r).FirstOrDefault();
		}
		
		/// <summary>
		/// Returns a new list that holds only this instance; the class declares no child
		/// collections to add. Each call builds a fresh list, so a caller can modify it without
		/// affecting the entity, and a derived type can override the method to add more objects.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			List<object> entityList = new List<object>() 			{ 
				this, 
			};
			return entityList;
		}
		
		/// <summary>
		/// The body is empty, so a call leaves every field unchanged; because the method is
		/// virtual, a derived type may supply its own behaviour.
		/// </summary>
		public virtual void ResetDetails()
		{
			
		}
        
        
        /// <summary>
        /// Optional text limited to 100 characters by BeltaroStringLength, which agrees with
        /// Precision[100:0]. FilterDataKey and EdmKey both name the CUPOM_DESCONTO column, and
        /// CreateMetaDataMaps maps the same column to this property.
        /// </summary>
        [DataMember(Name="CupomDesconto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Cupom Desconto", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(100)]
        [FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.CUPOM_DESCONTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJV_ATENDIMENTO_DESCONTO.CUPOM_DESCONTO")]        
        public string CupomDesconto
        {
            get
            {
                return this._CupomDesconto;
            }
            set
            {
                // The inequality check turns a write of an equal value into a no-op: setting "A10"
                // when the field already holds "A10" triggers neither validation nor events.
                // String != compares contents, so a different string instance with the same
                // characters also counts as equal.
                if ((this._CupomDesconto != value))
                {
                    // Validation runs before the changing event and before the field is written,
                    // so a validator that throws leaves the old value in place and no events are
                    // raised.
                    this.ValidateProperty("CupomDesconto", value);
                    this.RaiseDataMemberChanging("CupomDesconto");
                    // The write sits between the two events, so handlers of the changing event see
                    // the old value and handlers of the changed event see the new one.
                    this._CupomDesconto = value;
                    this.RaiseDataMemberChanged("CupomDesconto");
                }
            }
        }
        
        /// <summary>
        /// Optional text of up to 300 characters. Its ObjectClass entry is EditBox, where
        /// CupomDesconto uses TextBox, and it maps to the HISTORICO column.
        /// </summary>
        [DataMember(Name="Historico", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Historico", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(300)]
        [FunctionalPoint(@"Precision[300:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.HISTORICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJV_ATENDIMENTO_DESCONTO.HISTORICO")]        
        public string Historico
        {
            get
            {
                return this._Historico;
            }
            set
            {
                // This check also treats null to null as equal and skips it, while a change from
                // null to an empty string counts as a change.
                if ((this._Historico != value))
                {
                    this.ValidateProperty("Historico", value);
                    this.RaiseDataMemberChanging("Historico");
                    this._Historico = value;
                    this.RaiseDataMemberChanged("Historico");
                }
            }
        }
        
        /// <summary>
        /// Foreign key to the parent LJV_ATENDIMENTO record. LoadParent searches on this value, and
        /// the LjvAtendimento association pairs it with the parent's IdAtendimento.
        /// AutoGenerateField=false is set in its Display attribute.
        /// </summary>
        [DataMember(Name="IdAtendimento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Atendimento", Description="", Order=8, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.ID_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.ID_ATENDIMENTO")]        
        public Nullable<global::System.Guid> IdAtendimento
        {
            get
            {
                return this._IdAtendimento;
            }
            set
            {
                // Comparing Nullable<Guid> values uses the lifted operator: null against a Guid
                // counts as a change, while two nulls are equal and the write is skipped.
                if ((this._IdAtendimento != value))
                {
                    this.ValidateProperty("IdAtendimento", value);
                    this.RaiseDataMemberChanging("IdAtendimento");
                    // Changing this key neither clears nor reloads LjvAtendimento; the reference
                    // stays whatever LoadParent or a caller last assigned.
                    this._IdAtendimento = value;
                    this.RaiseDataMemberChanged("IdAtendimento");
                }
            }
        }
        
        /// <summary>
        /// Primary key, marked with [Key] and with IsRequired in the data contract; its
        /// FunctionalPoint sets IsAutomaticSequency[true] and IsNull[false]. CreateMetaDataMaps
        /// maps it with IsKey = true.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdAtendimentoDesconto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Atendimento Desconto", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Key()]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.ID_ATENDIMENTO_DESCONTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJV_ATENDIMENTO_DESCONTO.ID_ATENDIMENTO_DESCONTO")]        
        public global::System.Guid IdAtendimentoDesconto
        {
            get
            {
                return this._IdAtendimentoDesconto;
            }
            set
            {
                // Guid equality compares values, so assigning Guid.Empty to a new instance, which
                // already holds Guid.Empty, is skipped and raises no events.
                if ((this._IdAtendimentoDesconto != value))
                {
                    this.ValidateProperty("IdAtendimentoDesconto", value);
                    this.RaiseDataMemberChanging("IdAtendimentoDesconto");
                    // Writing the key after TemporaryIdAtendimentoDesconto has returned a
                    // non-empty value does not update the temporary key, because that getter
                    // copies only while its own field is empty.
                    this._IdAtendimentoDesconto = value;
                    this.RaiseDataMemberChanged("IdAtendimentoDesconto");
                }
            }
        }
        
        /// <summary>
        /// Optional foreign key to LJV_ATENDIMENTO_ITEM, edited through the
        /// LookUpLjvAtendimentoItem lookup named in the metadata, which also names execute and
        /// finalize hooks. It is mapped with IsFK = true.
        /// </summary>
        [DataMember(Name="IdAtendimentoItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Atendimento Item", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvAtendimentoItem];LookUpTitle[Seleção de (Id Atendimento Item)];LookUpQuery[executeLookUpLjvAtendimentoItem];LookUpFinalize[finalizeLookUpLjvAtendimentoItem];LookUpDisplayColumns[{""IdAtendimentoItem"" : ""Id Atendimento Item""}];LookUpColumns[{""IdAtendimentoItem"" : true}];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Guid>#IdAtendimentoItem#true##36:0##Id Atendimento Item#0#true##::LookUpLjvAtendimentoItem##false#false#LJV_ATENDIMENTO_ITEM#LJV_ATENDIMENTO_ITEM#SolsaDex.BV.LjvEtlAtendimento#IQueryable###true#false", EdmKey="LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM")]        
        public Nullable<global::System.Guid> IdAtendimentoItem
        {
            get
            {
                return this._IdAtendimentoItem;
            }
            set
            {
                if ((this._IdAtendimentoItem != value))
                {
                    this.ValidateProperty("IdAtendimentoItem", value);
                    this.RaiseDataMemberChanging("IdAtendimentoItem");
                    this._IdAtendimentoItem = value;
                    this.RaiseDataMemberChanged("IdAtendimentoItem");
                }
            }
        }
        
        /// <summary>
        /// Optional foreign key to LJV_ATENDIMENTO_PGTO, with its own lookup definition parallel to
        /// IdAtendimentoItem. Nothing in this class makes the two exclusive, so a row may carry an
        /// item key, a payment key, both or neither.
        /// </summary>
        [DataMember(Name="IdAtendimentoPgto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Atendimento Pgto", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[36:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvAtendimentoPgto];LookUpTitle[Seleção de (Id Atendimento Pgto)];LookUpQuery[executeLookUpLjvAtendimentoPgto];LookUpFinalize[finalizeLookUpLjvAtendimentoPgto];LookUpDisplayColumns[{""IdAtendimentoPgto"" : ""Id Atendimento Pgto""}];LookUpColumns[{""IdAtendimentoPgto"" : true}];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<System.Guid>#IdAtendimentoPgto#true##36:0##Id Atendimento Pgto#0#true##::LookUpLjvAtendimentoPgto##false#false#LJV_ATENDIMENTO_PGTO#LJV_ATENDIMENTO_PGTO#SolsaDex.BV.LjvEtlAtendimento#IQueryable###true#false", EdmKey="LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO")]        
        public Nullable<global::System.Guid> IdAtendimentoPgto
        {
            get
            {
                return this._IdAtendimentoPgto;
            }
            set
            {
                if ((this._IdAtendimentoPgto != value))
                {
                    this.ValidateProperty("IdAtendimentoPgto", value);
                    this.RaiseDataMemberChanging("IdAtendimentoPgto");
                    this._IdAtendimentoPgto = value;
                    this.RaiseDataMemberChanged("IdAtendimentoPgto");
                }
            }
        }
        
        /// <summary>
        /// Stored as a nullable 16-bit integer, so any value outside -32768..32767 cannot be
        /// assigned at all.
        /// </summary>
        [DataMember(Name="IdMotivoDesconto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Motivo Desconto", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.ID_MOTIVO_DESCONTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJV_ATENDIMENTO_DESCONTO.ID_MOTIVO_DESCONTO")]        
        public Nullable<short> IdMotivoDesconto
        {
            get
            {
                return this._IdMotivoDesconto;
            }
            set
            {
                if ((this._IdMotivoDesconto != value))
                {
                    this.ValidateProperty("IdMotivoDesconto", value);
                    this.RaiseDataMemberChanging("IdMotivoDesconto");
                    this._IdMotivoDesconto = value;
                    this.RaiseDataMemberChanged("IdMotivoDesconto");
                }
            }
        }
        
        /// <summary>
        /// Numeric promotion identifier, kept separate from the 50-character text IdPromoExterna;
        /// nothing here prevents both from being set at once.
        /// </summary>
        [DataMember(Name="IdPromocao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Promocao", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.ID_PROMOCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJV_ATENDIMENTO_DESCONTO.ID_PROMOCAO")]        
        public Nullable<int> IdPromocao
        {
            get
            {
                return this._IdPromocao;
            }
            set
            {
                if ((this._IdPromocao != value))
                {
                    this.ValidateProperty("IdPromocao", value);
                    this.RaiseDataMemberChanging("IdPromocao");
                    this._IdPromocao = value;
                    this.RaiseDataMemberChanged("IdPromocao");
                }
            }
        }
        
        /// <summary>
        /// The property name differs from its column: EdmKey, FilterDataKey and the metadata map
        /// all use ID_PROMO. Renaming either side means updating all of those strings together. The
        /// text is limited to 50 characters.
        /// </summary>
        [DataMember(Name="IdPromoExterna", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Promo", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [BeltaroStringLength(50)]
        [FunctionalPoint(@"Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.ID_PROMO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJV_ATENDIMENTO_DESCONTO.ID_PROMO")]        
        public string IdPromoExterna
        {
            get
            {
                return this._IdPromoExterna;
            }
            set
            {
                if ((this._IdPromoExterna != value))
                {
                    this.ValidateProperty("IdPromoExterna", value);
                    this.RaiseDataMemberChanging("IdPromoExterna");
                    this._IdPromoExterna = value;
                    this.RaiseDataMemberChanged("IdPromoExterna");
                }
            }
        }
        
        /// <summary>
        /// Nullable int mapped to ID_VENDEDOR_APROVACAO. It is a plain value here, with no lookup
        /// and no association declared.
        /// </summary>
        [DataMember(Name="IdVendedorAprovacao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Vendedor Aprovacao", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.ID_VENDEDOR_APROVACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJV_ATENDIMENTO_DESCONTO.ID_VENDEDOR_APROVACAO")]        
        public Nullable<int> IdVendedorAprovacao
        {
            get
            {
                return this._IdVendedorAprovacao;
            }
            set
            {
                if ((this._IdVendedorAprovacao != value))
                {
                    this.ValidateProperty("IdVendedorAprovacao", value);
                    this.RaiseDataMemberChanging("IdVendedorAprovacao");
                    this._IdVendedorAprovacao = value;
                    this.RaiseDataMemberChanged("IdVendedorAprovacao");
                }
            }
        }
        
        /// <summary>
        /// Stored as a nullable byte, so only null or a value from 0 to 255 fits; Precision[3:0]
        /// agrees with that three-digit range.
        /// </summary>
        [DataMember(Name="LxOrigemDesconto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Lx Origem Desconto", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.LX_ORIGEM_DESCONTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJV_ATENDIMENTO_DESCONTO.LX_ORIGEM_DESCONTO")]        
        public Nullable<byte> LxOrigemDesconto
        {
            get
            {
                return this._LxOrigemDesconto;
            }
            set
            {
                if ((this._LxOrigemDesconto != value))
                {
                    this.ValidateProperty("LxOrigemDesconto", value);
                    this.RaiseDataMemberChanging("LxOrigemDesconto");
                    this._LxOrigemDesconto = value;
                    this.RaiseDataMemberChanged("LxOrigemDesconto");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal whose metadata carries DataFormatString[N0]. As a standard .NET numeric
        /// format, N0 shows 1234.56m as 1,235 under en-US, but the setter stores the full decimal
        /// with no rounding.
        /// </summary>
        [DataMember(Name="ValorAcrescimo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Valor Acrescimo", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.VALOR_ACRESCIMO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJV_ATENDIMENTO_DESCONTO.VALOR_ACRESCIMO")]        
        public Nullable<decimal> ValorAcrescimo
        {
            get
            {
                return this._ValorAcrescimo;
            }
            set
            {
                if ((this._ValorAcrescimo != value))
                {
                    this.ValidateProperty("ValorAcrescimo", value);
                    this.RaiseDataMemberChanging("ValorAcrescimo");
                    this._ValorAcrescimo = value;
                    this.RaiseDataMemberChanged("ValorAcrescimo");
                }
            }
        }
        
        /// <summary>
        /// Same shape as ValorAcrescimo. The two amounts are independent, and nothing in this class
        /// zeroes one when the other is set.
        /// </summary>
        [DataMember(Name="ValorDesconto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Valor Desconto", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginal()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO_DESCONTO.VALOR_DESCONTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJV_ATENDIMENTO_DESCONTO.VALOR_DESCONTO")]        
        public Nullable<decimal> ValorDesconto
        {
            get
            {
                return this._ValorDesconto;
            }
            set
            {
                if ((this._ValorDesconto != value))
                {
                    this.ValidateProperty("ValorDesconto", value);
                    this.RaiseDataMemberChanging("ValorDesconto");
                    this._ValorDesconto = value;
                    this.RaiseDataMemberChanged("ValorDesconto");
                }
            }
        }
        
        /// <summary>
        /// Exposed in the data contract but absent from CreateMetaDataMaps, so it is never mapped
        /// to a column. The class-level metadata names IdAtendimentoDesconto as TemporaryKeyName.
        /// </summary>
        [DataMember(Name="TemporaryIdAtendimentoDesconto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Atendimento Desconto (Tmp)", Description="Temporary Key", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public global::System.Guid TemporaryIdAtendimentoDesconto
        {
            get
            {
                // Lazy fallback. Suppose the key is Guid.Empty: a read copies Empty and the field
                // stays empty. After the key is set to g, the next read copies g. If the key later
                // changes to h, reads still return g, because the field is no longer empty.
                if (this._TemporaryIdAtendimentoDesconto.IsNullOrEmpty())
                this._TemporaryIdAtendimentoDesconto = _IdAtendimentoDesconto;
                return this._TemporaryIdAtendimentoDesconto;
            }
            set
            {
                // Unlike the data properties, this setter skips ValidateProperty and raises no
                // change events, so bindings are not told about a new temporary key.
                if ((this._TemporaryIdAtendimentoDesconto != value))
                    this._TemporaryIdAtendimentoDesconto = value;
            }
        }
        
        /// <summary>
        /// Parent reference, filled by LoadParent or assigned by a caller; it has no entry in the
        /// column mappings.
        /// </summary>
        private LjvAtendimento _LjvAtendimento;
        
        /// <summary>
        /// The Include attribute marks the associated parent for inclusion with this entity. The
        /// Association attribute ties IdAtendimento here to IdAtendimento on LjvAtendimento and
        /// marks this side as the foreign key.
        /// </summary>
        [DataMember(Name="LjvAtendimento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField = false)]
        [XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LjvAtendimento_Etl02_LjvAtendimentoDesconto", "IdAtendimento", "IdAtendimento", IsForeignKey = true)]
        public LjvAtendimento LjvAtendimento
        {
            get
            {
                return this._LjvAtendimento;
            }
            set
            {
                // Only one changed event is raised here, with no validation and no changing event,
                // unlike the data member setters.
                if (!object.ReferenceEquals(this._LjvAtendimento, value))
                {
                    this._LjvAtendimento = value;
                    // The comparison is by reference, so assigning a different object with the
                    // same key still counts as a change.
                    this.RaisePropertyChanged("LjvAtendimento");
                }
            }
        }
        
        /// <summary>
        /// Builds the list that ties each persisted property to a column of
        /// SolsaDex.LJV_ATENDIMENTO_DESCONTO. It starts from the list the base class returns and
        /// returns that same list after appending to it.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData currentEntityMetaData;
            // The base list may already hold entries, so the lookup below reuses an existing entry
            // for this entity set instead of adding a second one.
            List<EdmEntityMetaData> edmEntityMetaDatas = base.CreateMetaDataMaps();
			
	        /* Create current entry */
			currentEntityMetaData = edmEntityMetaDatas.Where(e => e.QualifiedEntitySetName == "SolsaDex.LJV_ATENDIMENTO_DESCONTO").FirstOrDefault();
			// When the base supplies no entry for this set, a new one is created with
			// CheckExistence false and the BM LJV_ATENDIMENTO_DESCONTO type. It is then appended,
			// so it becomes part of the returned list.
			if (currentEntityMetaData == null)
			{
				currentEntityMetaData = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(global::SolsaDex.BM.LJV_ATENDIMENTO_DESCONTO),
					QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DESCONTO"
				};
				edmEntityMetaDatas.Add(currentEntityMetaData);
			}
			
			// Thirteen property maps follow, each pairing a Source property with a Target column.
			// They are appended without checking for existing maps, so an entry taken from the
			// base list gains them on top of any maps it already holds. IdPromoExterna to ID_PROMO
			// is the only pair whose names differ.
			currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_ATENDIMENTO_DESCONTO.ID_PROMO", Source = "IdPromoExterna", Target="ID_PROMO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DESCONTO", RelationPropertyName="LJV_ATENDIMENTO_DESCONTO"});			
			currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_ATENDIMENTO_DESCONTO.HISTORICO", Source = "Historico", Target="HISTORICO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DESCONTO", RelationPropertyName="LJV_ATENDIMENTO_DESCONTO"});			
			currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_ATENDIMENTO_DESCONTO.ID_PROMOCAO", Source = "IdPromocao", Target="ID_PROMOCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DESCONTO", RelationPropertyName="LJV_ATENDIMENTO_DESCONTO"});			
			currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_ATENDIMENTO_DESCONTO.CUPOM_DESCONTO", Source = "CupomDesconto", Target="CUPOM_DESCONTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DESCONTO", RelationPropertyName="LJV_ATENDIMENTO_DESCONTO"});			
			// The two amounts are plain value columns: NoUpdatable, IsKey and IsFK are all false.
			currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_ATENDIMENTO_DESCONTO.VALOR_DESCONTO", Source = "ValorDesconto", Target="VALOR_DESCONTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DESCONTO", RelationPropertyName="LJV_ATENDIMENTO_DESCONTO"});			
			currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_ATENDIMENTO_DESCONTO.VALOR_ACRESCIMO", Source = "ValorAcrescimo", Target="VALOR_ACRESCIMO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DESCONTO", RelationPropertyName="LJV_ATENDIMENTO_DESCONTO"});			
			currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_ATENDIMENTO_DESCONTO.ID_MOTIVO_DESCONTO", Source = "IdMotivoDesconto", Target="ID_MOTIVO_DESCONTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DESCONTO", RelationPropertyName="LJV_ATENDIMENTO_DESCONTO"});			
			currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_ATENDIMENTO_DESCONTO.LX_ORIGEM_DESCONTO", Source = "LxOrigemDesconto", Target="LX_ORIGEM_DESCONTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DESCONTO", RelationPropertyName="LJV_ATENDIMENTO_DESCONTO"});			
			currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_ATENDIMENTO_DESCONTO.ID_VENDEDOR_APROVACAO", Source = "IdVendedorAprovacao", Target="ID_VENDEDOR_APROVACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DESCONTO", RelationPropertyName="LJV_ATENDIMENTO_DESCONTO"});			
			// The only map with IsKey = true. Like the three foreign-key maps after it, it sets an
			// empty TargetKeyName, which the nine value maps above leave unset.
			currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_ATENDIMENTO_DESCONTO.ID_ATENDIMENTO_DESCONTO", Source = "IdAtendimentoDesconto", Target="ID_ATENDIMENTO_DESCONTO", TargetKeyName ="", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_DESCONTO", RelationPropertyName="LJV_ATENDIMENTO_DESCONTO"});			
			// The foreign-key maps put the referenced table's set name and relation,
			// LJV_ATENDIMENTO here, in QualifiedEntitySetName and RelationPropertyName. Their
			// EdmKey keeps the LJV_ATENDIMENTO_DESCONTO prefix, which matches the EdmKey
			// attributes on the properties.
			currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO.ID_ATENDIMENTO", Source = "IdAtendimento", Target="ID_ATENDIMENTO", TargetKeyName ="", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO", RelationPropertyName="LJV_ATENDIMENTO"});			
			// The item and payment foreign keys follow the same pattern and point at
			// LJV_ATENDIMENTO_ITEM and LJV_ATENDIMENTO_PGTO. TemporaryIdAtendimentoDesconto and
			// LjvAtendimento get no map.
			currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO_ITEM.ID_ATENDIMENTO_ITEM", Source = "IdAtendimentoItem", Target="ID_ATENDIMENTO_ITEM", TargetKeyName ="", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_ITEM", RelationPropertyName="LJV_ATENDIMENTO_ITEM"});			
			currentEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_ATENDIMENTO_DESCONTO.LJV_ATENDIMENTO_PGTO.ID_ATENDIMENTO_PGTO", Source = "IdAtendimentoPgto", Target="ID_ATENDIMENTO_PGTO", TargetKeyName ="", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_ATENDIMENTO_PGTO", RelationPropertyName="LJV_ATENDIMENTO_PGTO"});			
			// Returns the base list itself, now extended, so the base entries keep their positions
			// and any entry created here comes last.
			return edmEntityMetaDatas;
	     }
    }
}

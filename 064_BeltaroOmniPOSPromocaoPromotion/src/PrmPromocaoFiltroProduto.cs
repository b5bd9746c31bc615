/*
 * Represents one product filter row of a promotion and maps it between the client-facing entity
 * and the PRM_PROMOCAO_FILTRO_PRODUTO table. Nine stored properties share one setter pattern: skip
 * an equal value, validate, raise a changing notice, store, then raise a changed notice.
 * CreateMetaDataMaps links those same nine properties to their columns through EdmKey strings,
 * which must match each property's publication attribute. The temporary key and the PrmPromocao
 * reference are left out of those maps. LoadParent fills PrmPromocao by searching the domain
 * service with the current IdPromocao, so IdPromocao must be set before it is called.
 */
namespace Beltaro.OmniPOS.Promocao.Promotion
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.Linq;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    /// <summary>
    /// A type that represents the property included in PrmPromocaoFiltroProduto.
    /// </summary>
    [BeltaroPublicationViewAttribute(PrimaryKeys = "PRM_PROMOCAO_FILTRO_PRODUTO.ID_PROMOCAO_FILTRO_PRODUTO", IsUpdatable = false, EdmName = "Beltaro.UXPromocao.BM.ConectorPRM")]
    [Serializable()]
    [DataContract(IsReference=false, Name="PrmPromocaoFiltroProduto")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPromocaoFiltroProduto];ReadOnly[false];Entities[PRM_PROMOCAO_FILTRO_PRODUTO:IdPromocaoFiltroProduto|CAT_ARTIGO:IdArtigo|CAT_ATRIBUTO:IdAtributo|CAT_SKU:IdSku];SubQueryInfo[Select 1 From #ParentAlias#.PRM_PROMOCAO_FILTRO_PRODUTO_LISTA as #Alias#];EdmEntityName[PRM_PROMOCAO_FILTRO_PRODUTO];EntityRelations[PRM_PROMOCAO(PRM_PROMOCAO)#PRM_PROMOCAO_GRUPO(PRM_PROMOCAO_GRUPO)#CAT_ARTIGO(CAT_ARTIGO)#CAT_ATRIBUTO(CAT_ATRIBUTO)#CAT_ATRIBUTO1(CAT_ATRIBUTO)#CAT_ATRIBUTO2(CAT_ATRIBUTO)#CAT_ATRIBUTO3(CAT_ATRIBUTO)#CAT_ATRIBUTO4(CAT_ATRIBUTO)#CAT_ATRIBUTO5(CAT_ATRIBUTO)#CAT_ATRIBUTO6(CAT_ATRIBUTO)#CAT_ATRIBUTO7(CAT_ATRIBUTO)#CAT_ATRIBUTO8(CAT_ATRIBUTO)#CAT_ATRIBUTO9(CAT_ATRIBUTO)#CAT_SKU(CAT_SKU)];EdmParentEntityName[PRM_PROMOCAO];IsIQueryable[true]")]
    public class PrmPromocaoFiltroProduto : Beltaro.Data.Entity
    {		   
        #region Public methods
        
        /// <summary>
        /// Load parent entity in case of composition constraint
		/// </summary>
        public void LoadParent(PromotionDomainService context)
        {
            // Builds a list holding a single search, because the domain service call takes a
            // serialized list of searches rather than one search.
            List<EntitySearch> p_en_EntitySearchList = new List<EntitySearch>();
            //Monta a pesquisa de acordo com os dados da entidade atual
			EntitySearch entitySearch_PrmPromocao = new EntitySearch("PrmPromocao");
			//Linha da pesquisa
			entitySearch_PrmPromocao.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdPromocao"));
			// The expressions form a field, operator and value triple in that order. The equality
			// operator makes the search match the promotion whose IdPromocao equals this row's.
			entitySearch_PrmPromocao.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			// IdPromocao is read when the method runs. If IdPromocao changes later, PrmPromocao
			// keeps pointing at the old promotion until this method runs again.
			entitySearch_PrmPromocao.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdPromocao));
			
			// Only one search is added, so the serialized filter carries a single equality
			// condition and nothing else.
			p_en_EntitySearchList.Add(entitySearch_PrmPromocao);
            // SerializationManager turns the list into a string, because
            // GetPrmPromocaoByEntitySearchNoAssociations receives its filter as text.
            string p_st_EntitySearchList = SerializationManager<List<EntitySearch>>.ObjectToString(p_en_EntitySearchList);
			// FirstOrDefault yields null when no promotion matches, and that null replaces any
			// promotion already held. When several match, only the first is kept. The assignment
			// goes through the PrmPromocao setter, so a notice is raised only when the reference
			// actually differs.
			this.PrmPromocao = (from p in context.GetPrmPromocaoByEntitySearchNoAssociations(p_st_EntitySearchList, "") select p).FirstOrDefault();
        }
        
		/// <summary>
        /// Return all flat entities
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // Returns a new list that holds only this entity. The method is virtual, so a derived
            // type can override it to return more entities.
            List<object> result = new List<object>();
            result.Add(this);
            return result;
        }
		
		/// <summary>
		/// Has no body in this class, so calling it changes nothing here. It is virtual, so a
		/// derived type can supply its own reset.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		#endregion
    
        #region Beltaro Domain Services definitions    
        /// <summary>
        /// Declaration for IdArtigo
        /// </summary>
        private Nullable<int> _IdArtigo;
        /// <summary>
        /// Nullable, so a filter row may leave the article reference empty. RoundtripOriginal sends
        /// the original value back with updates. The EdmKey below is the same one
        /// CreateMetaDataMaps uses for the ID_ARTIGO column.
        /// </summary>
        [DataMember(Name = "IdArtigo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name="Id Artigo", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.CAT_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.CAT_ARTIGO.ID_ARTIGO")]
        public Nullable<int> IdArtigo
        {			
            get
            {
                return this._IdArtigo;
            }
			
            set
            {
                // The comparison is lifted over int?, so null against null counts as equal.
                // Assigning the current value, null included, skips validation and raises no
                // notices.
                if (this._IdArtigo != value)
                {
                    // Validation runs before the field is written. If it throws, the old value
                    // stays and neither notice is raised.
                    this.ValidateProperty("IdArtigo", value);
                    // The changing notice goes out while the old value is still stored, and the
                    // changed notice goes out after the write. Listeners therefore see the before
                    // and after states in that order. Moving the write ahead of the changing
                    // notice would break that.
                    this.RaiseDataMemberChanging("IdArtigo");
                    this._IdArtigo = value;
                    this.RaiseDataMemberChanged("IdArtigo");
                }
            }
        }
        
        /// <summary>
        /// Declaration for IdAtributo
        /// </summary>
        private Nullable<int> _IdAtributo;
        /// <summary>
        /// A second optional catalog reference. It is nullable like IdArtigo and is mapped in
        /// CreateMetaDataMaps as a foreign key to CAT_ATRIBUTO.
        /// </summary>
        [DataMember(Name = "IdAtributo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name="Id Atributo", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.CAT_ATRIBUTO.ID_ATRIBUTO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.CAT_ATRIBUTO.ID_ATRIBUTO")]
        public Nullable<int> IdAtributo
        {			
            get
            {
                return this._IdAtributo;
            }
			
            set
            {
                // Same guard as the other setters: an unchanged value, including null replaced by
                // null, returns without validation or notices.
                if (this._IdAtributo != value)
                {
                    this.ValidateProperty("IdAtributo", value);
                    this.RaiseDataMemberChanging("IdAtributo");
                    this._IdAtributo = value;
                    this.RaiseDataMemberChanged("IdAtributo");
                }
            }
        }
        
        /// <summary>
        /// Declaration for IdPromocao
        /// </summary>
        private int _IdPromocao;
        /// <summary>
        /// Required and non-nullable, so it holds 0 until assigned. LoadParent and the PrmPromocao
        /// association both read it to find the parent promotion.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdPromocao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name="Id Promocao", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.PRM_PROMOCAO.ID_PROMOCAO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.PRM_PROMOCAO.ID_PROMOCAO")]
        public int IdPromocao
        {			
            get
            {
                return this._IdPromocao;
            }
			
            set
            {
                // Writing a new promotion id does not touch _PrmPromocao. The reference stays on
                // the old promotion until LoadParent runs or PrmPromocao is set directly.
                if (this._IdPromocao != value)
                {
                    this.ValidateProperty("IdPromocao", value);
                    this.RaiseDataMemberChanging("IdPromocao");
                    this._IdPromocao = value;
                    this.RaiseDataMemberChanged("IdPromocao");
                }
            }
        }
        
        /// <summary>
        /// Declaration for IdPromocaoFiltroProduto
        /// </summary>
        private int _IdPromocaoFiltroProduto;
        /// <summary>
        /// The only property marked Key. The class attribute names its column as the primary key
        /// and this property as the temporary key name. The TemporaryIdPromocaoFiltroProduto getter
        /// copies from its backing field.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdPromocaoFiltroProduto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name="Id Promocao Filtro Produto", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[Key()]
		[Editable(true)]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.ID_PROMOCAO_FILTRO_PRODUTO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.ID_PROMOCAO_FILTRO_PRODUTO")]
        public int IdPromocaoFiltroProduto
        {			
            get
            {
                return this._IdPromocaoFiltroProduto;
            }
			
            set
            {
                // A change here does not reach _TemporaryIdPromocaoFiltroProduto once that field
                // has been filled. The two can therefore diverge after the temporary key is first
                // read.
                if (this._IdPromocaoFiltroProduto != value)
                {
                    this.ValidateProperty("IdPromocaoFiltroProduto", value);
                    this.RaiseDataMemberChanging("IdPromocaoFiltroProduto");
                    this._IdPromocaoFiltroProduto = value;
                    this.RaiseDataMemberChanged("IdPromocaoFiltroProduto");
                }
            }
        }
        
        /// <summary>
        /// Declaration for IdSku
        /// </summary>
        private Nullable<int> _IdSku;
        /// <summary>
        /// The third optional reference, to CAT_SKU. Its Display order of 19 places it after every
        /// other displayed field of this class.
        /// </summary>
        [DataMember(Name = "IdSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name="Id Sku", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.CAT_SKU.ID_SKU];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.CAT_SKU.ID_SKU")]
        public Nullable<int> IdSku
        {			
            get
            {
                return this._IdSku;
            }
			
            set
            {
                if (this._IdSku != value)
                {
                    this.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    this._IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }
        
        /// <summary>
        /// Declaration for IndicaExclusao
        /// </summary>
        private bool _IndicaExclusao;
        /// <summary>
        /// Required bool, so a new instance starts as false until it is set.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaExclusao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name="Indica Exclusao", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.INDICA_EXCLUSAO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.INDICA_EXCLUSAO")]
        public bool IndicaExclusao
        {			
            get
            {
                return this._IndicaExclusao;
            }
			
            set
            {
                if (this._IndicaExclusao != value)
                {
                    this.ValidateProperty("IndicaExclusao", value);
                    this.RaiseDataMemberChanging("IndicaExclusao");
                    this._IndicaExclusao = value;
                    this.RaiseDataMemberChanged("IndicaExclusao");
                }
            }
        }
        
        /// <summary>
        /// Declaration for LxOperador
        /// </summary>
        private byte _LxOperador;
        /// <summary>
        /// Stored as a byte, so it holds 0 to 255. It is required and starts at 0 on a new
        /// instance. Nothing in this class interprets the value.
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxOperador", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name="Lx Operador", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.LX_OPERADOR];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.LX_OPERADOR")]
        public byte LxOperador
        {			
            get
            {
                return this._LxOperador;
            }
			
            set
            {
                if (this._LxOperador != value)
                {
                    // Validation receives the byte before it is stored. The property type already
                    // rules out values above 255, so those cannot arrive here.
                    this.ValidateProperty("LxOperador", value);
                    this.RaiseDataMemberChanging("LxOperador");
                    this._LxOperador = value;
                    this.RaiseDataMemberChanged("LxOperador");
                }
            }
        }
        
        /// <summary>
        /// Declaration for OrdemFiltro
        /// </summary>
        private Nullable<byte> _OrdemFiltro;
        /// <summary>
        /// Nullable byte, so the order may be left empty; otherwise it holds 0 to 255.
        /// </summary>
        [DataMember(Name = "OrdemFiltro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name="Ordem Filtro", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.ORDEM_FILTRO];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.ORDEM_FILTRO")]
        public Nullable<byte> OrdemFiltro
        {			
            get
            {
                return this._OrdemFiltro;
            }
			
            set
            {
                // With a nullable byte, null and any number compare as different. Clearing an
                // order that was set therefore runs validation and raises both notices.
                if (this._OrdemFiltro != value)
                {
                    this.ValidateProperty("OrdemFiltro", value);
                    this.RaiseDataMemberChanging("OrdemFiltro");
                    this._OrdemFiltro = value;
                    this.RaiseDataMemberChanged("OrdemFiltro");
                }
            }
        }
        
        /// <summary>
        /// Declaration for QtdePecas
        /// </summary>
        private Nullable<int> _QtdePecas;
        /// <summary>
        /// Nullable int, so a quantity that was never set stays null rather than 0. The setter
        /// treats null replaced by null as no change.
        /// </summary>
        [DataMember(Name = "QtdePecas", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name="Qtde Pecas", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType = null)]
		[Editable(true)]
		[RoundtripOriginal]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_PRODUTO.QTDE_PECAS];IsMeasure[false]")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.QTDE_PECAS")]
        public Nullable<int> QtdePecas
        {			
            get
            {
                return this._QtdePecas;
            }
			
            set
            {
                if (this._QtdePecas != value)
                {
                    this.ValidateProperty("QtdePecas", value);
                    this.RaiseDataMemberChanging("QtdePecas");
                    this._QtdePecas = value;
                    this.RaiseDataMemberChanged("QtdePecas");
                }
            }
        }
        
        /// <summary>
        /// Declaration for TemporaryIdPromocaoFiltroProduto
        /// </summary>
		/// <remarks>This field is a special one that should not have any database persistency, since it represents a business key and is used as temporary key during a transaction</remarks>
        private int _TemporaryIdPromocaoFiltroProduto;
        /// <summary>
        /// Not persisted. It has no publication attribute, no RoundtripOriginal and no entry in
        /// CreateMetaDataMaps. AutoGenerateField false keeps it off generated forms.
        /// </summary>
        [DataMember(Name = "TemporaryIdPromocaoFiltroProduto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Display(Name="Id Promocao Filtro Produto (Tmp)", Description="Temporary Key", Order=1, AutoGenerateField=false, GroupName="", ResourceType = null)]
		[Editable(true)]
        public int TemporaryIdPromocaoFiltroProduto
        {			
            get
            {
                // When IsNullOrEmpty reports the stored temporary key as empty, the getter copies
                // the persisted key into it and keeps that copy. Reading the property therefore
                // has a side effect, and later reads return the copy.
                if (this._TemporaryIdPromocaoFiltroProduto.IsNullOrEmpty())
                    this._TemporaryIdPromocaoFiltroProduto = this._IdPromocaoFiltroProduto;
                return this._TemporaryIdPromocaoFiltroProduto;
            }
			
            set
            {
                // Unlike the persisted properties, this setter runs no validation and raises no
                // notices, so bound views are not told of a change.
                if (this._TemporaryIdPromocaoFiltroProduto != value)
                    this._TemporaryIdPromocaoFiltroProduto = value;
            }
        }
        
        /// <summary>
        /// Declaration for PrmPromocao
        /// </summary>
        private PrmPromocao _PrmPromocao;
        /// <summary>
        /// Navigation to the parent promotion. Association joins IdPromocao here to IdPromocao on
        /// PrmPromocao, with this side as the foreign key. Include makes the reference travel with
        /// the entity, and the Xml and Soap ignore attributes keep it out of those serializations.
        /// </summary>
        [DataMember(Name = "PrmPromocao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField=false)]
		[XmlIgnore()]
		[SoapIgnore()]
        [Association("FK_PrmPromocao_PrmPromocaoFiltroProduto", "IdPromocao", "IdPromocao", IsForeignKey=true)]
        public PrmPromocao PrmPromocao
        {
            get
            {				
                return this._PrmPromocao;
            }
			
            set
            {
                // Compares references, not contents. It raises a plain property-changed notice and
                // skips the validation and changing notice that the scalar setters use.
                if (this._PrmPromocao != value)
                {
                    this._PrmPromocao = value;
                    this.RaisePropertyChanged("PrmPromocao");
                }
            }
        }
        #endregion
        
        #region Metadata Creation
        /// <summary>
        /// Creates EDM entity metadata maps.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData l_qy_EdmEntity;
			// Starts from the maps the base entity builds and adds this class's entry to that same
			// list.
			List<EdmEntityMetaData> metaData = base.CreateMetaDataMaps();

			// Looks for an entry for this entity set that the base may already have created. If
			// there are duplicates, only the first is used.
			l_qy_EdmEntity = (from e in metaData
                         where e.QualifiedEntitySetName == "ConectorPRM.PRM_PROMOCAO_FILTRO_PRODUTO"
                         select e).FirstOrDefault();

            // When no entry exists, a new one is built with the EDM type for this table and with
            // CheckExistence turned off.
            if (l_qy_EdmEntity == null)
            {
                l_qy_EdmEntity = new EdmEntityMetaData()
                                        {
                                            CheckExistence = false,
                                            EdmEntityType = typeof(Beltaro.UXPromocao.BM.PRM_PROMOCAO_FILTRO_PRODUTO),
                                            QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_FILTRO_PRODUTO"
                                        };
                // The new entry is added to the list so that the returned metadata includes it.
                metaData.Add(l_qy_EdmEntity);
            }

            // Each property map links a property of this class (Source) to a column (Target).
            // EdmKey must equal the EdmKey in the property's BeltaroPublicationFieldAttribute so
            // both refer to the same column.
            l_qy_EdmEntity.PropertiesMap.Add(new EdmEntityPropertydMap
                                                {
                                                    EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.QTDE_PECAS",
                                                    Source = "QtdePecas",
                                                    Target = "QTDE_PECAS",
                                                    NoUpdatable = false,
                                                    IsKey = false,
                                                    IsFK = false,
                                                    QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_FILTRO_PRODUTO",
                                                    RelationPropertyName = "PRM_PROMOCAO_FILTRO_PRODUTO"
                                                });
            // Plain columns of this table point both QualifiedEntitySetName and
            // RelationPropertyName at PRM_PROMOCAO_FILTRO_PRODUTO, with IsFK false.
            l_qy_EdmEntity.PropertiesMap.Add(new EdmEntityPropertydMap
                                                {
                                                    EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.LX_OPERADOR",
                                                    Source = "LxOperador",
                                                    Target = "LX_OPERADOR",
                                                    NoUpdatable = false,
                                                    IsKey = false,
                                                    IsFK = false,
                                                    QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_FILTRO_PRODUTO",
                                                    RelationPropertyName = "PRM_PROMOCAO_FILTRO_PRODUTO"
                                                });
            l_qy_EdmEntity.PropertiesMap.Add(new EdmEntityPropertydMap
                                                {
                                                    EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.ORDEM_FILTRO",
                                                    Source = "OrdemFiltro",
                                                    Target = "ORDEM_FILTRO",
                                                    NoUpdatable = false,
                                                    IsKey = false,
                                                    IsFK = false,
                                                    QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_FILTRO_PRODUTO",
                                                    RelationPropertyName = "PRM_PROMOCAO_FILTRO_PRODUTO"
                                                });
            // Foreign key maps are laid out differently. Target is still the column in this table,
            // but QualifiedEntitySetName and RelationPropertyName name the related set, here
            // CAT_SKU, and IsFK is true.
            l_qy_EdmEntity.PropertiesMap.Add(new EdmEntityPropertydMap
                                                {
                                                    EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.CAT_SKU.ID_SKU",
                                                    Source = "IdSku",
                                                    Target = "ID_SKU",
                                                    TargetKeyName = "",
                                                    NoUpdatable = false,
                                                    IsKey = false,
                                                    IsFK = true,
                                                    QualifiedEntitySetName = "ConectorPRM.CAT_SKU",
                                                    RelationPropertyName = "CAT_SKU"
                                                });
            l_qy_EdmEntity.PropertiesMap.Add(new EdmEntityPropertydMap
                                                {
                                                    EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.INDICA_EXCLUSAO",
                                                    Source = "IndicaExclusao",
                                                    Target = "INDICA_EXCLUSAO",
                                                    NoUpdatable = false,
                                                    IsKey = false,
                                                    IsFK = false,
                                                    QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_FILTRO_PRODUTO",
                                                    RelationPropertyName = "PRM_PROMOCAO_FILTRO_PRODUTO"
                                                });
            // Same foreign key layout for the article reference. Its EdmKey matches the one
            // declared on IdArtigo.
            l_qy_EdmEntity.PropertiesMap.Add(new EdmEntityPropertydMap
                                                {
                                                    EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.CAT_ARTIGO.ID_ARTIGO",
                                                    Source = "IdArtigo",
                                                    Target = "ID_ARTIGO",
                                                    TargetKeyName = "",
                                                    NoUpdatable = false,
                                                    IsKey = false,
                                                    IsFK = true,
                                                    QualifiedEntitySetName = "ConectorPRM.CAT_ARTIGO",
                                                    RelationPropertyName = "CAT_ARTIGO"
                                                });
            // The attribute reference follows the same layout, pointing at CAT_ATRIBUTO.
            l_qy_EdmEntity.PropertiesMap.Add(new EdmEntityPropertydMap
                                                {
                                                    EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.CAT_ATRIBUTO.ID_ATRIBUTO",
                                                    Source = "IdAtributo",
                                                    Target = "ID_ATRIBUTO",
                                                    TargetKeyName = "",
                                                    NoUpdatable = false,
                                                    IsKey = false,
                                                    IsFK = true,
                                                    QualifiedEntitySetName = "ConectorPRM.CAT_ATRIBUTO",
                                                    RelationPropertyName = "CAT_ATRIBUTO"
                                                });
            // The promotion foreign key is the same IdPromocao relation that the PrmPromocao
            // association and LoadParent use.
            l_qy_EdmEntity.PropertiesMap.Add(new EdmEntityPropertydMap
                                                {
                                                    EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.PRM_PROMOCAO.ID_PROMOCAO",
                                                    Source = "IdPromocao",
                                                    Target = "ID_PROMOCAO",
                                                    TargetKeyName = "",
                                                    NoUpdatable = false,
                                                    IsKey = false,
                                                    IsFK = true,
                                                    QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO",
                                                    RelationPropertyName = "PRM_PROMOCAO"
                                                });
            // The only map with IsKey true. Together with the eight maps above, it covers all nine
            // persisted properties and leaves out the temporary key and the PrmPromocao reference.
            l_qy_EdmEntity.PropertiesMap.Add(new EdmEntityPropertydMap
                                                {
                                                    EdmKey = "PRM_PROMOCAO_FILTRO_PRODUTO.ID_PROMOCAO_FILTRO_PRODUTO",
                                                    Source = "IdPromocaoFiltroProduto",
                                                    Target = "ID_PROMOCAO_FILTRO_PRODUTO",
                                                    TargetKeyName = "",
                                                    NoUpdatable = false,
                                                    IsKey = true,
                                                    IsFK = false,
                                                    QualifiedEntitySetName = "ConectorPRM.PRM_PROMOCAO_FILTRO_PRODUTO",
                                                    RelationPropertyName = "PRM_PROMOCAO_FILTRO_PRODUTO"
                                                });
     
			// Maps are appended, not merged. Any maps already on an entry found in the base list
			// stay ahead of these nine in the returned list.
			return metaData;
        }
        #endregion
    }
}

/*
 * Represents one row of POS_PRECO_ESTOQUE as an RIA Services entity that owns a list of
 * ArtigoItensKit children linked by IdItemKit. The constructors set defaults, and the methods
 * cover that child list: flattening the tree, clearing it, resetting change states, loading it
 * through ArtigoStkPrecoDomainService, and wiring children into a ChangeSet before a save. The
 * properties share one setter pattern that validates the value and raises changing and changed
 * notifications only when the value really changes. Each property's attributes carry its
 * serialization, display and column metadata.
 */
namespace Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices.Server;

    public partial class ArtigoStkPreco : Entity
    {
        #region Private Variables

        /// <summary>
        /// Backing value for the change-state marker; it starts as "N", the same value
        /// ResetChangeState later assigns through ChangeState.
        /// </summary>
        private string _changeState = "N";
        #endregion

        #region Methods

        /// <summary>
        /// Create a new instance of ArtigoStkPreco class.
        /// </summary>
        public ArtigoStkPreco() : 
                this(true)
        {
        }

        /// <summary>
        /// Create a new instance of ArtigoStkPreco class.
        /// </summary>
        public ArtigoStkPreco(bool setDefaults)
        {
            // The parameterless constructor passes true, so only callers that explicitly pass
            // false skip the defaults and leave LxEmbalagem at its type default.
            if (setDefaults)
            {
                this.LxEmbalagem = 1;
            }
        }

        /// <summary>
        /// Get all entities (including nested ones) and return as a flat list.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // The parent always comes first, followed by each child's own flattened result in list
            // order, so a parent with kits A and B yields [this, A's entities..., B's
            // entities...].
            var result = new List<object> { this };

            // With a null or empty child list the result is just the single-element list holding
            // this entity.
            if (this.ArtigoItensKitList != null && this.ArtigoItensKitList.Count() > 0)
            {
                foreach (ArtigoItensKit e in this.ArtigoItensKitList)
                {
                    result.AddRange(e.GetFlatEntities());
                }
            }
            return result;
        }

        /// <summary>
        /// Resets detail properties associated to this entity.
        /// </summary>
        public virtual void ResetDetails()
        {
            // Children are reset first, so any detail lists further down the tree are also dropped
            // before this level's reference goes away.
            if (this.ArtigoItensKitList != null)
            {
                foreach (var entity in this.ArtigoItensKitList)
                {
                    entity.ResetDetails();
                }
                // Setting the list to null, not leaving it empty, lets a later FillDetails call
                // pass its null-or-empty check and reload the children from the domain service.
                this.ArtigoItensKitList = null;
            }
        }

        /// <summary>
        /// Resets the entity state property.
        /// </summary>
        public virtual void ResetChangeState()
        {
            // Resets this entity before its children, so the whole tree ends up marked "N".
            this.ChangeState = "N";

            if (this.ArtigoItensKitList != null)
            {
                // Iterates over an array snapshot, so the loop does not enumerate the live
                // collection while each child runs its own reset.
                foreach (var entity in this.ArtigoItensKitList.ToArray())
                {
                    entity.ResetChangeState();
                }
            }
        }

        /// <summary>
        /// Loads the ArtigoItensKit children for this entity from the domain service, adding a
        /// filter on IdItemKit to any search criteria the caller supplies. A positive take limits
        /// the load to one page.
        /// </summary>
        public virtual void FillDetails(ArtigoStkPrecoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {

            // A null viewNames means load every detail view; otherwise the kit list loads only if
            // "ArtigoItensKit" is among the requested names.
            if (viewNames == null || viewNames.Contains("ArtigoItensKit"))
            {
                // The caller's serialized criteria are deserialized and extended rather than
                // replaced, so any extra filters still apply on top of the parent-key filter.
                var entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                // The three expressions added in order form the single condition IdItemKit ==
                // this.IdItemKit for the ArtigoItensKit search.
                var entitySearch = new EntitySearch("ArtigoItensKit");
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdItemKit"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdItemKit));
                entitySearchList.Add(entitySearch);
                // The combined list is serialized back to a string because both domain-service
                // queries take the criteria in serialized form.
                var serializedEntitySearchIndividual = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);

                // A list that already holds items is kept as it is, so repeated FillDetails calls
                // do not query again or overwrite children already attached.
                if (this.ArtigoItensKitList == null || this.ArtigoItensKitList.Count() == 0)
                {
                    // With take = 20 the paged query starts at offset 0 and returns at most 20
                    // kits; with take = 0 or negative the unpaged query returns every match.
                    if (take > 0)
                        this.ArtigoItensKitList = context.GetPagedArtigoItensKit(serializedEntitySearchIndividual, 0, take, jEntitySearch).ToArray();
                    else
                        this.ArtigoItensKitList = context.GetArtigoItensKitByEntitySearchNoAssociations(serializedEntitySearchIndividual, jEntitySearch).Select(r => r).ToArray();
                }
            }
        }

        /// <summary>
        /// Attaches newly added ArtigoItensKit entries in the ChangeSet to this parent by setting
        /// their back-reference and the index-based association maps on both sides. Returns true
        /// only when it attached something.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Stays false when nothing matches or when this entity already has children, which
            // tells the caller that no association was added.
            bool result = false;
            // A candidate is a kit entry with no parent object, no current or original
            // associations, and the same IdItemKit as this entity, which keeps kits already wired
            // elsewhere out of the match.
            var addedEntities = changeSet.ChangeSetEntries.Where(e => e.Entity is ArtigoItensKit && ((ArtigoItensKit)e.Entity).ArtigoStkPreco == null && e.Associations == null && e.OriginalAssociations == null && ((ArtigoItensKit)e.Entity).IdItemKit == this.IdItemKit).ToList();

            // Only an empty or null child list is filled, so a parent that already has children is
            // left unchanged even when unattached kits share its IdItemKit.
            if (addedEntities.Count > 0 && (this.ArtigoItensKitList == null || this.ArtigoItensKitList.Count() == 0))
            {
                this.ArtigoItensKitList = addedEntities.Select(e => (ArtigoItensKit)e.Entity).ToList();
                var indexes = new List<int>();
                // Associations refer to entries by their position in ChangeSetEntries, so this
                // entry's own index is what each child stores as its parent link.
                var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (var addedEntity in addedEntities)
                {
                    // Indexes are collected in the same order as addedEntities, matching the order
                    // of the new ArtigoItensKitList.
                    indexes.Add(changeSet.ChangeSetEntries.IndexOf(addedEntity));
                    ((ArtigoItensKit)addedEntity.Entity).ArtigoStkPreco = this;
                    // A new dictionary is safe here because the filter accepted only entries whose
                    // Associations was null, so no existing links are overwritten.
                    addedEntity.Associations = new Dictionary<string, int[]>();
                    // For example, with the parent at index 0 and kits at indexes 2 and 5, each
                    // kit gets "ArtigoStkPreco" mapped to [0].
                    addedEntity.Associations.Add("ArtigoStkPreco", new int[] { parentIndex });
                }
                result = true;
                // The parent may already carry associations for other relations, so the dictionary
                // is created only when missing and then extended.
                if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
                // In the example above the parent gets "ArtigoItensKitList" mapped to [2, 5];
                // Dictionary.Add throws if that key is already present on this entry.
                entity.Associations.Add("ArtigoItensKitList", indexes.ToArray());
            }
            return result;
        }

        #endregion Methods
        /// <summary>
        /// Required key-like article code, limited to 15 characters and mapped to column
        /// POS_PRECO_ESTOQUE.COD_ARTIGO for filtering and publication.
        /// </summary>
        [DataMember(IsRequired=true , Name = "CodArtigo", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Atributo", Description="", Order=0, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute]
        [BeltaroStringLength(15)]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.COD_ARTIGO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.COD_ARTIGO")]
        public string CodArtigo
        {
            get
            {
                return this._CodArtigo;
            }
            set
            {
                // String != compares by value, so assigning an equal string raises no validation
                // and no notifications.
                if (this._CodArtigo != value)
                {
                    // Validation runs before the changing notification and before the field is
                    // written, so the new value is checked before listeners or state see it.
                    this.ValidateProperty("CodArtigo", value);
                    this.RaiseDataMemberChanging("CodArtigo");
                    this._CodArtigo = value;
                    this.RaiseDataMemberChanged("CodArtigo");
                }
            }
        }

        /// <summary>
        /// Required barcode text, limited to 25 characters and mapped to
        /// POS_PRECO_ESTOQUE.CODIGO_BARRA.
        /// </summary>
        [DataMember(IsRequired=true , Name = "CodigoBarra", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Codigo Barra", Description="", Order=0, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.CODIGO_BARRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.CODIGO_BARRA")]
        public string CodigoBarra
        {
            get
            {
                return this._CodigoBarra;
            }
            set
            {
                // Uses the same compare, validate, notify-changing, assign, notify-changed order
                // as the other setters in this class.
                if (this._CodigoBarra != value)
                {
                    this.ValidateProperty("CodigoBarra", value);
                    this.RaiseDataMemberChanging("CodigoBarra");
                    this._CodigoBarra = value;
                    this.RaiseDataMemberChanged("CodigoBarra");
                }
            }
        }

        /// <summary>
        /// Required two-character price-table code; its FunctionalPoint metadata records
        /// IsEditable[false] for column POS_PRECO_ESTOQUE.CODIGO_TAB_PRECO.
        /// </summary>
        [DataMember(IsRequired=true , Name = "CodigoTabPreco", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="C\xF3digo Tabela de Pre\xE7o", Description="", Order=0, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute]
        [BeltaroStringLength(2)]
        [FunctionalPoint("Precision[2:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.CODIGO_TAB_PRECO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.CODIGO_TAB_PRECO")]
        public string CodigoTabPreco
        {
            get
            {
                return this._CodigoTabPreco;
            }
            set
            {
                if (this._CodigoTabPreco != value)
                {
                    this.ValidateProperty("CodigoTabPreco", value);
                    this.RaiseDataMemberChanging("CodigoTabPreco");
                    this._CodigoTabPreco = value;
                    this.RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }

        /// <summary>
        /// Required fiscal classification code of up to 20 characters, also recorded as
        /// IsEditable[false] in its FunctionalPoint metadata.
        /// </summary>
        [DataMember(IsRequired=true , Name = "CodClassifFiscal", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="C\xF3digo Classif Fiscal", Description="", Order=0, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.COD_CLASSIF_FISCAL")]
        public string CodClassifFiscal
        {
            get
            {
                return this._CodClassifFiscal;
            }
            set
            {
                if (this._CodClassifFiscal != value)
                {
                    this.ValidateProperty("CodClassifFiscal", value);
                    this.RaiseDataMemberChanging("CodClassifFiscal");
                    this._CodClassifFiscal = value;
                    this.RaiseDataMemberChanged("CodClassifFiscal");
                }
            }
        }

        /// <summary>
        /// Required SKU code, limited to 25 characters and mapped to POS_PRECO_ESTOQUE.COD_SKU.
        /// </summary>
        [DataMember(IsRequired=true , Name = "CodSku", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Cod Sku", Description="", Order=0, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.COD_SKU")]
        public string CodSku
        {
            get
            {
                return this._CodSku;
            }
            set
            {
                if (this._CodSku != value)
                {
                    this.ValidateProperty("CodSku", value);
                    this.RaiseDataMemberChanging("CodSku");
                    this._CodSku = value;
                    this.RaiseDataMemberChanged("CodSku");
                }
            }
        }

        /// <summary>
        /// Derived flag, not a stored column: the publication key evaluates to true only when
        /// STK_SALDO_QTDE is non-null and greater than zero. So a balance of 5 gives true, while 0
        /// or null gives false. ExcludedAsFilter[true] keeps it out of the filter list.
        /// </summary>
        [DataMember(IsRequired=true , Name = "ComEstoque", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Com Estoque", Description="", Order=0, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[(POS_PRECO_ESTOQUE.STK_SALDO_QTDE  <> null && POS_PRECO_ESTOQUE.STK_SALDO_QTDE  >  0 ? true : false)];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "(POS_PRECO_ESTOQUE.STK_SALDO_QTDE  != null && POS_PRECO_ESTOQUE.STK_SALDO_QTDE  >  0 ? true : false)")]
        public bool ComEstoque
        {
            get
            {
                return this._ComEstoque;
            }
            set
            {
                // Plain bool comparison, so assigning the current value is a no-op that raises no
                // notifications.
                if (this._ComEstoque != value)
                {
                    this.ValidateProperty("ComEstoque", value);
                    this.RaiseDataMemberChanging("ComEstoque");
                    this._ComEstoque = value;
                    this.RaiseDataMemberChanged("ComEstoque");
                }
            }
        }

        /// <summary>
        /// Optional tri-state flag shown as a CheckBox with display Order 5; unlike the required
        /// fields it has no IsRequired and its metadata records IsNull[true].
        /// </summary>
        [DataMember(Name = "ControlaSerial", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Controla Serial", Description="", Order=5, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.CONTROLA_SERIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.CONTROLA_SERIAL")]
        public bool? ControlaSerial
        {
            get
            {
                return this._ControlaSerial;
            }
            set
            {
                // Lifted comparison on bool? treats null and false as different values, so
                // changing null to false still validates and raises both notifications.
                if (this._ControlaSerial != value)
                {
                    this.ValidateProperty("ControlaSerial", value);
                    this.RaiseDataMemberChanging("ControlaSerial");
                    this._ControlaSerial = value;
                    this.RaiseDataMemberChanged("ControlaSerial");
                }
            }
        }

        /// <summary>
        /// Required product colour code, limited to 10 characters and mapped to
        /// POS_PRECO_ESTOQUE.COR_PRODUTO.
        /// </summary>
        [DataMember(IsRequired=true , Name = "CorProduto", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Cor Produto", Description="", Order=0, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute]
        [BeltaroStringLength(10)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.COR_PRODUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.COR_PRODUTO")]
        public string CorProduto
        {
            get
            {
                return this._CorProduto;
            }
            set
            {
                if (this._CorProduto != value)
                {
                    this.ValidateProperty("CorProduto", value);
                    this.RaiseDataMemberChanging("CorProduto");
                    this._CorProduto = value;
                    this.RaiseDataMemberChanged("CorProduto");
                }
            }
        }

        /// <summary>
        /// Required article description of up to 60 characters, shown as "Descrição" and recorded
        /// as IsEditable[false] in its metadata.
        /// </summary>
        [DataMember(IsRequired=true , Name = "DescArtigo", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Descri\xE7\xE3o", Description="", Order=0, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.DESC_ARTIGO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_ARTIGO")]
        public string DescArtigo
        {
            get
            {
                return this._DescArtigo;
            }
            set
            {
                if (this._DescArtigo != value)
                {
                    this.ValidateProperty("DescArtigo", value);
                    this.RaiseDataMemberChanging("DescArtigo");
                    this._DescArtigo = value;
                    this.RaiseDataMemberChanged("DescArtigo");
                }
            }
        }

        /// <summary>
        /// Required first variant value, shown as "Cor", limited to 40 characters and recorded as
        /// IsEditable[false].
        /// </summary>
        [DataMember(IsRequired=true , Name = "DescArtigoVarianteValor01", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Cor", Description="", Order=0, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_01];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_01")]
        public string DescArtigoVarianteValor01
        {
            get
            {
                return this._DescArtigoVarianteValor01;
            }
            set
            {
                if (this._DescArtigoVarianteValor01 != value)
                {
                    this.ValidateProperty("DescArtigoVarianteValor01", value);
                    this.RaiseDataMemberChanging("DescArtigoVarianteValor01");
                    this._DescArtigoVarianteValor01 = value;
                    this.RaiseDataMemberChanged("DescArtigoVarianteValor01");
                }
            }
        }

        /// <summary>
        /// The second variant value is optional: it has no IsRequired, its metadata records
        /// IsNull[true], and it allows up to 60 characters.
        /// </summary>
        [DataMember(Name = "DescArtigoVarianteValor02", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Desc Artigo Variante Valor 02", Description="", Order=0, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_02];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_02")]
        public string DescArtigoVarianteValor02
        {
            get
            {
                return this._DescArtigoVarianteValor02;
            }
            set
            {
                if (this._DescArtigoVarianteValor02 != value)
                {
                    this.ValidateProperty("DescArtigoVarianteValor02", value);
                    this.RaiseDataMemberChanging("DescArtigoVarianteValor02");
                    this._DescArtigoVarianteValor02 = value;
                    this.RaiseDataMemberChanged("DescArtigoVarianteValor02");
                }
            }
        }

        /// <summary>
        /// Optional third variant value with the same 60-character limit and nullable metadata as
        /// the second.
        /// </summary>
        [DataMember(Name = "DescArtigoVarianteValor03", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Desc Artigo Variante Valor 03", Description="", Order=0, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_03];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_03")]
        public string DescArtigoVarianteValor03
        {
            get
            {
                return this._DescArtigoVarianteValor03;
            }
            set
            {
                if (this._DescArtigoVarianteValor03 != value)
                {
                    this.ValidateProperty("DescArtigoVarianteValor03", value);
                    this.RaiseDataMemberChanging("DescArtigoVarianteValor03");
                    this._DescArtigoVarianteValor03 = value;
                    this.RaiseDataMemberChanged("DescArtigoVarianteValor03");
                }
            }
        }

        /// <summary>
        /// Optional fourth variant value; like the second and third, a null assignment passes the
        /// inequality check and raises notifications whenever the current value is non-null.
        /// </summary>
        [DataMember(Name = "DescArtigoVarianteValor04", EmitDefaultValue = true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Desc Artigo Variante Valor 04", Description="", Order=0, AutoGenerateField=true,GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_04];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_04")]
        public string DescArtigoVarianteValor04
        {
            get
            {
                return this._DescArtigoVarianteValor04;
            }
            set
            {
                if (this._DescArtigoVarianteValor04 != value)
                {
                    this.ValidateProperty("DescArtigoVarianteValor04", value);
                    this.RaiseDataMemberChanging("DescArtigoVarianteValor04");
                    this._DescArtigoVarianteValor04 = value;
                    this.RaiseDataMemberChanged("DescArtigoVarianteValor04");
                }
            }
        }
    }
}

/*
 * Represents one row of the LOJA_VENDA_PROMOCAO table as a domain-service entity. The row has a
 * five-part key (branch code, sale date, promotion id, item, ticket), sits under a LojaVenda
 * parent and owns a composition of LojaVendaPromocaoCupom children. CreateMetaDataMaps tells the
 * mapping layer which property feeds which column. FillDetails pulls the child coupons through the
 * domain service. AdjustHierarchyForSaving links coupon entries that arrive in a change set
 * without a parent to this entity before the save. Scalar setters validate and raise
 * changing/changed notices only on a real change, and the string key getters replace an empty or
 * null value with String.Empty. Per-field VisualStateRule properties and a nested rule class for
 * the coupon list hold UI state and are kept out of serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPromocao
{
    /// <summary>
    /// The publication key lists all five columns and the view is marked not updatable. The
    /// SubQueryInfo join to the parent LOJA_VENDA uses only DATA_VENDA, CODIGO_FILIAL and TICKET,
    /// the same three fields the LojaVenda association below uses. The injected client-side
    /// GetIdentity snippet turns the three string key fields from null into empty strings before
    /// the identity is built, matching the server-side getters.
    /// </summary>
    [BeltaroPublicationViewAttribute(PrimaryKeys = "LOJA_VENDA_PROMOCAO.CODIGO_FILIAL,LOJA_VENDA_PROMOCAO.DATA_VENDA,LOJA_VENDA_PROMOCAO.ID_PROMOCAO,LOJA_VENDA_PROMOCAO.ITEM,LOJA_VENDA_PROMOCAO.TICKET", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [DataContract(IsReference = false, Name = "LojaVendaPromocao")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From LOJA_VENDA_PROMOCAO as #Alias#  where #Alias#.DATA_VENDA == #ParentAlias#.DATA_VENDA && #Alias#.CODIGO_FILIAL == #ParentAlias#.CODIGO_FILIAL && #Alias#.TICKET == #ParentAlias#.TICKET];EdmEntityName[LOJA_VENDA_PROMOCAO];EdmParentEntityName[LOJA_VENDA];IsIQueryable[true]")]
    [Serializable()]
    [InjectClientsideCode("GetIdentity", @"
            if (_codigoFilial == null) _codigoFilial =  String.Empty;
            if (_item == null) _item =  String.Empty;
            if (_ticket == null) _ticket =  String.Empty;")]
    public class LojaVendaPromocao : Entity
    {
        #region Metadados
        
        /// <summary>
        /// Starts from the base class's metadata list and finds or creates the entry for this
        /// entity set. It then appends one property map per persisted property and returns the same
        /// list, so any entries the base produced for other sets pass through unchanged.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> metaDatas = base.CreateMetaDataMaps();
            
            // Reuses an entry the base may already have registered for this entity set, so the
            // maps below join that entry rather than creating a second one for the same set.
            var entityMetaData = metaDatas.Where(e => e.QualifiedEntitySetName == "POS9502.LOJA_VENDA_PROMOCAO").FirstOrDefault();
            if (entityMetaData == null) {
                // A freshly created entry is tied to the generated LOJA_VENDA_PROMOCAO type and
                // has CheckExistence set to false. It is added to the list before the property
                // maps are filled, and because the maps go onto the same object, they still end up
                // in the returned list.
                entityMetaData = new EdmEntityMetaData() { EdmEntityType = typeof(LOJA_VENDA_PROMOCAO), QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO", CheckExistence = false };
                metaDatas.Add(entityMetaData);
            }
            
            // The five maps flagged IsKey cover exactly the properties marked [Key()] below and
            // the columns named in the class's PrimaryKeys attribute. A key column added or
            // renamed must be changed in all three places.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Item", Target = "ITEM", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO", TargetKeyName = "", RelationPropertyName = "LOJA_VENDA_PROMOCAO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ticket", Target = "TICKET", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO", TargetKeyName = "", RelationPropertyName = "LOJA_VENDA_PROMOCAO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataVenda", Target = "DATA_VENDA", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO", TargetKeyName = "", RelationPropertyName = "LOJA_VENDA_PROMOCAO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdPromocao", Target = "ID_PROMOCAO", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO", TargetKeyName = "", RelationPropertyName = "LOJA_VENDA_PROMOCAO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO", TargetKeyName = "", RelationPropertyName = "LOJA_VENDA_PROMOCAO" });
            // The two non-key columns are mapped without a TargetKeyName. Their IsKey flag is
            // false, so they do not take part in identifying the row.
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescPromocao", Target = "DESC_PROMOCAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO", RelationPropertyName = "LOJA_VENDA_PROMOCAO" });
            entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LOJA_VENDA_PROMOCAO", RelationPropertyName = "LOJA_VENDA_PROMOCAO" });
            
            return metaDatas;
        }




        #endregion Metadados

        #region Métodos da Entidade

        /// <summary>
        /// Preenche as associações de detalhe
        /// </summary>
        public virtual void FillDetails(LjEtlLojaVendaPromocaoDomainService context, string serializedEntitySearch = null)
        {
            // The service query runs with the caller's serialized search, and the result is then
            // narrowed in memory to coupons that share CodigoFilial, Ticket, DataVenda and
            // IdPromocao with this row. Item is not compared, so all coupons of the same promotion
            // on the same sale attach to every item row of that promotion. ToArray materializes
            // the matches once, so later reads of the list do not run the query again.
            LojaVendaPromocaoCupomList = context.GetLojaVendaPromocaoCupomByEntitySearchNoAssociations(serializedEntitySearch).Where(r => r.CodigoFilial == this.CodigoFilial && r.Ticket == this.Ticket && r.DataVenda == this.DataVenda && r.IdPromocao == this.IdPromocao).ToArray();
        }
        
        /// <summary>
        /// Realiza ajustes na hierarquia no caso de ela ter sido alterada durante a visão do objeto no lado do cliente
        /// ex: adicionar novos itens em um detalhe e não informar qual o pai associado
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Stays false unless orphan children were linked, which tells the caller whether the
            // change set's associations were rewritten.
            bool changeSetAdded = false;
            
            // An entry counts as an orphan only if it holds a coupon with no parent reference, no
            // Associations and no OriginalAssociations, and its four shared key fields equal this
            // row's. Coupons that already carry any association data are left alone.
            List<ChangeSetEntry> lojavendapromocaocupomChangeSetEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is LojaVendaPromocaoCupom && ((LojaVendaPromocaoCupom)e.Entity).LojaVendaPromocao == null && e.Associations == null && e.OriginalAssociations == null && ((LojaVendaPromocaoCupom)e.Entity).CodigoFilial == this.CodigoFilial && ((LojaVendaPromocaoCupom)e.Entity).Ticket == this.Ticket && ((LojaVendaPromocaoCupom)e.Entity).DataVenda == this.DataVenda && ((LojaVendaPromocaoCupom)e.Entity).IdPromocao == this.IdPromocao).ToList();
            
            // Linking happens only when orphans exist and this entity's coupon list is empty. If
            // the list already holds coupons, the orphans are not merged in, and the method
            // returns false without touching anything.
            if ((lojavendapromocaocupomChangeSetEntries.Count > 0) && LojaVendaPromocaoCupomList.Count() == 0) {
                // Replaces the empty list with the orphan coupons, in the order they appear in the
                // change set.
                this.LojaVendaPromocaoCupomList = lojavendapromocaocupomChangeSetEntries.Select(e => (LojaVendaPromocaoCupom)e.Entity).ToList();
                List<int> lojavendapromocaocupomChangeSetEntriesIndexes = new List<int>();
                // The position of this entity's own entry in the change set is the value every
                // child's back-reference points to.
                int index = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry changeSetEntry in lojavendapromocaocupomChangeSetEntries) {
                    // Each child's position is recorded so the parent can list its children by
                    // index. For example, a parent at index 0 with matching coupons at 2 and 5
                    // ends up with LojaVendaPromocaoCupomList → [2, 5].
                    lojavendapromocaocupomChangeSetEntriesIndexes.Add(changeSet.ChangeSetEntries.IndexOf(changeSetEntry));
                    ((LojaVendaPromocaoCupom)changeSetEntry.Entity).LojaVendaPromocao = this;
                    // Creating a new dictionary here is safe because the filter admitted only
                    // entries whose Associations were null. Each child gets a single
                    // "LojaVendaPromocao" link holding the parent index, [0] in the example above.
                    changeSetEntry.Associations = new Dictionary<string, int[]>();
                    changeSetEntry.Associations.Add("LojaVendaPromocao", new int[] { index });
                }
                
                changeSetAdded = true;

                // The parent entry may not have had any associations yet, so the dictionary is
                // created on demand before the child indexes are added.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                
                // Dictionary.Add throws if the key already exists, so the parent entry must not
                // already carry a "LojaVendaPromocaoCupomList" association when this branch runs.
                entity.Associations.Add("LojaVendaPromocaoCupomList", lojavendapromocaocupomChangeSetEntriesIndexes.ToArray());
            }
            
            return changeSetAdded;
        }

        #endregion Métodos da Entidade
        #region Propriedades da Entidade

        /// <summary>
        /// First of the five key fields. The getter can write String.Empty back into this field
        /// while it is being read, without raising any change notice.
        /// </summary>
        private string _CodigoFilial;
        [EditableAttribute(true)]
        [Key()]
        [Display(Name = "Codigo Filial", Description = "", ResourceType = null, GroupName = "", Order = 1, AutoGenerateField = true)]
        [DataMember(IsRequired = true, Name = "CodigoFilial", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(6)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.CODIGO_FILIAL")]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.CODIGO_FILIAL]")]
        public string CodigoFilial 
        {
            get
            {
                // Uses the extension check from the helper library. When it matches, String.Empty
                // is stored in the field, so comparisons such as the child filters in FillDetails
                // and AdjustHierarchyForSaving work against that normalized value.
                if(_CodigoFilial.IsNullOrEmpty())
                    _CodigoFilial =  String.Empty;
                
                return this._CodigoFilial;
            }
            set
            {
                // Assigning the value already held does nothing. Otherwise the incoming value is
                // validated before the field changes, and the changing and changed notices bracket
                // the write. Every scalar setter in this class follows the same order.
                if (this._CodigoFilial != value)
                {
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        
        /// <summary>
        /// Required but not part of the key. As a DateTime it holds DateTime.MinValue until it is
        /// assigned, so "required" cannot mean null here.
        /// </summary>
        private System.DateTime _DataParaTransferencia;
        [EditableAttribute(true)]
        [Display(Name = "Data Para Transferencia", Description = "", ResourceType = null, GroupName = "", Order = 2, AutoGenerateField = true)]
        [DataMember(IsRequired = true, Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.DATA_PARA_TRANSFERENCIA")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.DATA_PARA_TRANSFERENCIA]")]
        public System.DateTime DataParaTransferencia 
        {
            get
            {
                return this._DataParaTransferencia;
            }
            set
            {
                if (this._DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    this._DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        
        /// <summary>
        /// Key field that is also shared with the LojaVenda parent and with the coupon children in
        /// both association definitions below. Changing it on a loaded row breaks the in-memory
        /// matches in FillDetails and AdjustHierarchyForSaving.
        /// </summary>
        private System.DateTime _DataVenda;
        [EditableAttribute(true)]
        [Key()]
        [Display(Name = "Data Venda", Description = "", ResourceType = null, GroupName = "", Order = 3, AutoGenerateField = true)]
        [DataMember(IsRequired = true, Name = "DataVenda", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.DATA_VENDA")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.DATA_VENDA]")]
        public System.DateTime DataVenda 
        {
            get
            {
                return this._DataVenda;
            }
            set
            {
                if (this._DataVenda != value)
                {
                    ValidateProperty("DataVenda", value);
                    RaiseDataMemberChanging("DataVenda");
                    this._DataVenda = value;
                    RaiseDataMemberChanged("DataVenda");
                }
            }
        }
        
        /// <summary>
        /// The only nullable text column: it is optional and limited to 50 characters. Unlike the
        /// key strings, its getter returns null as-is.
        /// </summary>
        private string _DescPromocao;
        [EditableAttribute(true)]
        [Display(Name = "Desc Promocao", Description = "", ResourceType = null, GroupName = "", Order = 4, AutoGenerateField = true)]
        [DataMember(Name = "DescPromocao", EmitDefaultValue = true)]
        [BeltaroStringLength(50)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.DESC_PROMOCAO")]
        [FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.DESC_PROMOCAO]")]
        public string DescPromocao 
        {
            get
            {
                return this._DescPromocao;
            }
            set
            {
                if (this._DescPromocao != value)
                {
                    ValidateProperty("DescPromocao", value);
                    RaiseDataMemberChanging("DescPromocao");
                    this._DescPromocao = value;
                    RaiseDataMemberChanged("DescPromocao");
                }
            }
        }
        
        /// <summary>
        /// Integer key part. It is marked as automatically sequenced, and OnAfterAdd fills it for
        /// new rows. It is one of the four fields coupons are matched on.
        /// </summary>
        private int _IdPromocao;
        [EditableAttribute(true)]
        [Key()]
        [Display(Name = "Id Promocao", Description = "", ResourceType = null, GroupName = "", Order = 5, AutoGenerateField = true)]
        [DataMember(IsRequired = true, Name = "IdPromocao", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.ID_PROMOCAO")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.ID_PROMOCAO]")]
        public int IdPromocao 
        {
            get
            {
                return this._IdPromocao;
            }
            set
            {
                if (this._IdPromocao != value)
                {
                    ValidateProperty("IdPromocao", value);
                    RaiseDataMemberChanging("IdPromocao");
                    this._IdPromocao = value;
                    RaiseDataMemberChanged("IdPromocao");
                }
            }
        }
        
        /// <summary>
        /// Key field limited to 4 characters. It identifies this row but is never compared when
        /// children are linked or loaded.
        /// </summary>
        private string _Item;
        [EditableAttribute(true)]
        [Key()]
        [Display(Name = "Item", Description = "", ResourceType = null, GroupName = "", Order = 6, AutoGenerateField = true)]
        [DataMember(IsRequired = true, Name = "Item", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(4)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.ITEM")]
        [FunctionalPoint("Precision[4:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.ITEM]")]
        public string Item 
        {
            get
            {
                if(_Item.IsNullOrEmpty())
                    _Item =  String.Empty;
                
                return this._Item;
            }
            set
            {
                if (this._Item != value)
                {
                    ValidateProperty("Item", value);
                    RaiseDataMemberChanging("Item");
                    this._Item = value;
                    RaiseDataMemberChanged("Item");
                }
            }
        }
        
        /// <summary>
        /// Key field limited to 8 characters. The getter normalizes it the same way as
        /// CodigoFilial, and it is shared with both the parent sale and the coupons.
        /// </summary>
        private string _Ticket;
        [EditableAttribute(true)]
        [Key()]
        [Display(Name = "Ticket", Description = "", ResourceType = null, GroupName = "", Order = 7, AutoGenerateField = true)]
        [DataMember(IsRequired = true, Name = "Ticket", EmitDefaultValue = true)]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(8)]
        [RoundtripOriginal()]
        [XmlAttribute()]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LOJA_VENDA_PROMOCAO.TICKET")]
        [FunctionalPoint("Precision[8:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LOJA_VENDA_PROMOCAO.TICKET]")]
        public string Ticket 
        {
            get
            {
                if(_Ticket.IsNullOrEmpty())
                    _Ticket =  String.Empty;
                
                return this._Ticket;
            }
            set
            {
                if (this._Ticket != value)
                {
                    ValidateProperty("Ticket", value);
                    RaiseDataMemberChanging("Ticket");
                    this._Ticket = value;
                    RaiseDataMemberChanged("Ticket");
                }
            }
        }
        #endregion Propriedades da Entidade

        #region Associações da Entidade

        /// <summary>
        /// Foreign-key link to the parent sale on DataVenda, CodigoFilial and Ticket. Its setter
        /// raises only PropertyChanged, with no validation or data-member notices, and it is kept
        /// out of XML/SOAP serialization while still carried by the data contract.
        /// </summary>
        private LojaVenda _LojaVenda;
        [Association("FK_LojaVenda_LojaVendaPromocao", "DataVenda,CodigoFilial,Ticket", "DataVenda,CodigoFilial,Ticket", IsForeignKey=true)]
        [Display(AutoGenerateField = false)]
        [DataMember(Name = "LojaVenda", EmitDefaultValue = true)]
        [Include()]
        [SoapIgnore()]
        [XmlAttribute()]
        [XmlIgnore()]
        public LojaVenda LojaVenda 
        {
            get
            {
                return _LojaVenda;
            }
            set
            {
                // The comparison is by reference. Assigning a different object with the same key
                // values counts as a change and raises PropertyChanged.
                if (_LojaVenda != value)
                {
                    _LojaVenda   = value;
                    RaisePropertyChanged("LojaVenda");
                }
            }
        }
        
        /// <summary>
        /// Composition of child coupons keyed on the four shared fields. Because it is declared as
        /// a composition, the children are handled together with this parent rather than on their
        /// own.
        /// </summary>
        private IEnumerable<LojaVendaPromocaoCupom> _LojaVendaPromocaoCupomList;
        [Association("FK_LojaVendaPromocao_LojaVendaPromocaoCupom", "CodigoFilial,Ticket,DataVenda,IdPromocao", "CodigoFilial,Ticket,DataVenda,IdPromocao", IsForeignKey=false)]
        [Composition()]
        [Display(AutoGenerateField = false)]
        [DataMember(Name = "LojaVendaPromocaoCupomList", EmitDefaultValue = true)]
        [Include()]
        [SoapIgnore()]
        [XmlAttribute()]
        [XmlIgnore()]
        public IEnumerable<LojaVendaPromocaoCupom> LojaVendaPromocaoCupomList 
        {
            get
            {
                // The first read replaces a null value with an empty list, so callers such as the
                // Count() check in AdjustHierarchyForSaving never see null.
                if (_LojaVendaPromocaoCupomList == null)
                    _LojaVendaPromocaoCupomList = new List<LojaVendaPromocaoCupom>();
                
                return this._LojaVendaPromocaoCupomList;
            }
            set
            {
                // Only a new collection instance raises PropertyChanged. Adding to or removing
                // from the current list raises nothing.
                if (_LojaVendaPromocaoCupomList != value)
                {
                    _LojaVendaPromocaoCupomList   = value;
                    RaisePropertyChanged("LojaVendaPromocaoCupomList");
                }
            }
        }
        #endregion Associações da Entidade

        #region Eventos da Entidade
        /// <summary>
        /// The id goes through the IdPromocao setter, so validation and change notices fire just as
        /// for a user edit. As a traced case, raw bytes read as -5 (0xFFFFFFFB) become 0x7FFFFFFB,
        /// that is 2147483643, after the mask; a raw value of 0 stays 0.
        /// </summary>
        public void OnAfterAdd()
        {
            // The promotion id is a key column, so a new row takes its value from the first four
            // bytes of a fresh Guid read as a signed 32-bit integer. The sign bit is then
            // masked off so that ids stay non-negative. Nothing here checks whether the value
            // is already used by another promotion on the same sale.
            this.IdPromocao = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
        
        public void OnBeforeDelete()
        {
        }

        #endregion Eventos da Entidade

        #region Business Control


        /// <summary>
        /// Always returns null. It is excluded from both XML and data-contract serialization, so it
        /// never travels with the entity.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }
        #endregion Business Control

        #region Propriedades Virtuais da Entidade

        /// <summary>
        /// Each per-field state rule starts as null and raises PropertyChanged only when a
        /// different rule reference is assigned. None of them is serialized, so they exist only in
        /// the process that sets them.
        /// </summary>
        private VisualStateRule _CodigoFilialStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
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

        private VisualStateRule _DataParaTransferenciaStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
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

        private VisualStateRule _DataVendaStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DataVendaStateRule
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

        private VisualStateRule _DescPromocaoStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DescPromocaoStateRule
        {
            get
            {
                return _DescPromocaoStateRule;
            }
            set
            {
                if (_DescPromocaoStateRule != value)
                {
                    _DescPromocaoStateRule = value;
                    RaisePropertyChanged("DescPromocaoStateRule");
                }
            }
        }

        private VisualStateRule _IdPromocaoStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule IdPromocaoStateRule
        {
            get
            {
                return _IdPromocaoStateRule;
            }
            set
            {
                if (_IdPromocaoStateRule != value)
                {
                    _IdPromocaoStateRule = value;
                    RaisePropertyChanged("IdPromocaoStateRule");
                }
            }
        }

        private VisualStateRule _ItemStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule ItemStateRule
        {
            get
            {
                return _ItemStateRule;
            }
            set
            {
                if (_ItemStateRule != value)
                {
                    _ItemStateRule = value;
                    RaisePropertyChanged("ItemStateRule");
                }
            }
        }

        private VisualStateRule _TicketStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule TicketStateRule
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
        /// Groups one state rule per coupon column, plus one named All. It implements
        /// INotifyPropertyChanged itself because, as a plain nested class, it has none of the
        /// entity base's notification support.
        /// </summary>
        public class LojaVendaPromocaoCupomVisualStateRule : INotifyPropertyChanged
        {
            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                // The event is raised only if the helper check shows a subscriber. With no
                // handlers attached, setting a rule changes the field without raising anything.
                if (!PropertyChanged.IsNull())
                    PropertyChanged(this, e);
            }
            
            protected void RaisePropertyChanged(string propertyName)
            {
                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
            
            #region INotifyPropertyChanged Members
            public event PropertyChangedEventHandler PropertyChanged;
            #endregion INotifyPropertyChanged Members
            
            /// <summary>
            /// Like every rule in this class, it starts as null and raises a notice only when a
            /// different reference is assigned.
            /// </summary>
            private VisualStateRule _All;

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule All
            {
                get
                {
                    return _All;
                }
                set
                {
                    if (_All != value)
                    {
                        _All = value;
                        RaisePropertyChanged("All");
                    }
                }
            }

            private VisualStateRule _CodigoCupom;

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule CodigoCupom
            {
                get
                {
                    return _CodigoCupom;
                }
                set
                {
                    if (_CodigoCupom != value)
                    {
                        _CodigoCupom = value;
                        RaisePropertyChanged("CodigoCupom");
                    }
                }
            }

            private VisualStateRule _CodigoFilial;

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule CodigoFilial
            {
                get
                {
                    return _CodigoFilial;
                }
                set
                {
                    if (_CodigoFilial != value)
                    {
                        _CodigoFilial = value;
                        RaisePropertyChanged("CodigoFilial");
                    }
                }
            }

            private VisualStateRule _DataHora;

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule DataHora
            {
                get
                {
                    return _DataHora;
                }
                set
                {
                    if (_DataHora != value)
                    {
                        _DataHora = value;
                        RaisePropertyChanged("DataHora");
                    }
                }
            }

            private VisualStateRule _DataParaTransferencia;

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule DataParaTransferencia
            {
                get
                {
                    return _DataParaTransferencia;
                }
                set
                {
                    if (_DataParaTransferencia != value)
                    {
                        _DataParaTransferencia = value;
                        RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }

            private VisualStateRule _DataVenda;

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule DataVenda
            {
                get
                {
                    return _DataVenda;
                }
                set
                {
                    if (_DataVenda != value)
                    {
                        _DataVenda = value;
                        RaisePropertyChanged("DataVenda");
                    }
                }
            }

            private VisualStateRule _IdPromocao;

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule IdPromocao
            {
                get
                {
                    return _IdPromocao;
                }
                set
                {
                    if (_IdPromocao != value)
                    {
                        _IdPromocao = value;
                        RaisePropertyChanged("IdPromocao");
                    }
                }
            }

            private VisualStateRule _MensagemRetorno;

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule MensagemRetorno
            {
                get
                {
                    return _MensagemRetorno;
                }
                set
                {
                    if (_MensagemRetorno != value)
                    {
                        _MensagemRetorno = value;
                        RaisePropertyChanged("MensagemRetorno");
                    }
                }
            }

            private VisualStateRule _PrefixoCupom;

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule PrefixoCupom
            {
                get
                {
                    return _PrefixoCupom;
                }
                set
                {
                    if (_PrefixoCupom != value)
                    {
                        _PrefixoCupom = value;
                        RaisePropertyChanged("PrefixoCupom");
                    }
                }
            }

            private VisualStateRule _StatusCupom;

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule StatusCupom
            {
                get
                {
                    return _StatusCupom;
                }
                set
                {
                    if (_StatusCupom != value)
                    {
                        _StatusCupom = value;
                        RaisePropertyChanged("StatusCupom");
                    }
                }
            }

            private VisualStateRule _Terminal;

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule Terminal
            {
                get
                {
                    return _Terminal;
                }
                set
                {
                    if (_Terminal != value)
                    {
                        _Terminal = value;
                        RaisePropertyChanged("Terminal");
                    }
                }
            }

            private VisualStateRule _Ticket;

            [IgnoreDataMember()]
            [XmlIgnore()]
            public VisualStateRule Ticket
            {
                get
                {
                    return _Ticket;
                }
                set
                {
                    if (_Ticket != value)
                    {
                        _Ticket = value;
                        RaisePropertyChanged("Ticket");
                    }
                }
            }
        }

        /// <summary>
        /// Backing field for the coupon-list rule group. It stays null until the getter below first
        /// creates it.
        /// </summary>
        private LojaVendaPromocaoCupomVisualStateRule _LojaVendaPromocaoCupomListStateRule;

        [IgnoreDataMember()]
        [XmlIgnore()]
        public LojaVendaPromocaoCupomVisualStateRule LojaVendaPromocaoCupomListStateRule
        {
            // Created lazily on the first read and never replaced, because there is no setter.
            // Handlers subscribed to this object therefore stay attached for the entity's
            // lifetime, and callers never receive null.
            get
            {
                if (_LojaVendaPromocaoCupomListStateRule == null)
                    _LojaVendaPromocaoCupomListStateRule = new LojaVendaPromocaoCupomVisualStateRule();
                
                return _LojaVendaPromocaoCupomListStateRule;
            }
        }
        
        #endregion Propriedades Virtuais da Entidade
    }
}

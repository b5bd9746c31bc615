/*
 * Defines a serializable record with eight column-backed values, keyed by IdPedidoEntregaLista and
 * linked to a parent LjvPedido through IdPedido. Each scalar property setter ignores an unchanged
 * value; otherwise it validates the value and raises changing and changed notifications around the
 * assignment. LoadParent fills the parent reference by serializing a single equality search on
 * IdPedido and taking the first match from the domain service it is given, so IdPedido must hold
 * the wanted value before the call. CreateMetaDataMaps extends the base maps with one entry that
 * ties each property to its column and marks the key and the foreign key.
 */
namespace SolsaDex.BV.LjvEtlPedido
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    
    
    // Implementation of the 'LjvPedidoEntregaLista' entity
    [Serializable()]
    [FunctionalPoint(new object[] {
            "ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];Composit" +
                "ionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[fals" +
                "e];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKe" +
                "yName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];Ed" +
                "mEntityName[LJV_PEDIDO_ENTREGA_LISTA];EntityRelations[LJV_PEDIDO(LJV_PEDIDO)];EdmP" +
                "arentEntityName[LJV_PEDIDO];IsIQueryable[true]"})]
    [BeltaroPublicationView(IsUpdatable=false, EdmName="SolsaDex.BM.SolsaDex", PrimaryKeys="LJV_PEDIDO_ENTREGA_LISTA.ID_PEDIDO_ENTREGA_LISTA")]
    [DataContract(IsReference=false, Name="LjvPedidoEntregaLista")]
    public class LjvPedidoEntregaLista : Beltaro.Data.Entity
    {
        #region Private Fields
        
        // Backing fields are written only through their property setters, which is where the
        // notifications are raised, except for the key's getter, which can replace a null or empty
        // key with string.Empty.
        private string _CodPedidoExterno;
        
        private string _IdPedido;
        
        // Backing value for the primary key. It stays null until set, but the getter hands back
        // string.Empty in its place.
        private string _IdPedidoEntregaLista;
        
        private Nullable<int> _IdSeqEntrega;
        
        private string _OpcaoEntrega;
        
        // A byte, so values run from 0 to 255. It is required and not nullable, so an instance
        // that has never been set holds 0.
        private byte _StatusPedido;
        
        private Nullable<decimal> _ValorFrete;
        
        private Nullable<decimal> _ValorTotalLiquido;
        
        // Parent reference. It is filled by LoadParent or by assignment and is not kept in step
        // with IdPedido by anything in this class.
        private LjvPedido _LjvPedido;
        #endregion
        
        
        // Looks up the parent whose IdPedido equals this instance's IdPedido and stores the first
        // match, or null when nothing matches, in the LjvPedido property. The key is read once at
        // call time, so a later change to IdPedido does not reload the parent.
        public void LoadParent(LjvEtlPedidoDomainService context)
        {
			// The service method takes a serialized list of searches. This list holds a single
			// search aimed at the LjvPedido set.
			List<Beltaro.Tools.EntitySearch> searchList = new List<Beltaro.Tools.EntitySearch>();
            Beltaro.Tools.EntitySearch searchLjvPedido = new Beltaro.Tools.EntitySearch("LjvPedido");
            searchList.Add(searchLjvPedido);
            // The three expressions are added as field, then operator, then value, and together
            // they form the single comparison IdPedido == this.IdPedido. For example, with
            // IdPedido "P1" the search reads IdPedido == "P1".
            Beltaro.Tools.EntitySearchExpression searchLjvPedidoField = new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Field, "IdPedido");
            searchLjvPedido.Expressions.Add(searchLjvPedidoField);
            Beltaro.Tools.EntitySearchExpression searchLjvPedidoComparisson = new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "==");
            searchLjvPedido.Expressions.Add(searchLjvPedidoComparisson);
            // This takes the current IdPedido value, which may be null if the key was never set.
            Beltaro.Tools.EntitySearchExpression searchLjvPedidoValue= new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, this.IdPedido);
            searchLjvPedido.Expressions.Add(searchLjvPedidoValue);
			// The search list is turned into a string, because the domain service method receives
			// its criteria as text rather than as objects.
			string Par = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(searchList);
            // FirstOrDefault keeps one parent even if several rows match and gives null when none
            // do. Assigning through the property raises the parent's property-changed notification
            // only when the reference actually changes.
            this.LjvPedido = context.GetLjvPedidoByEntitySearchNoAssociations(Par, "").Select(r=>r).FirstOrDefault();   
        }        
		
		/// <summary>
        /// Returns all entities (Parents and childrens), including the self object.
        /// </summary>
        /// <returns></returns>
        public virtual List<object> GetFlatEntities()
        {
            // The list holds only this instance. The loaded parent is not added, so a caller that
            // needs the parent must read LjvPedido itself.
            List<object> RetEntities = new List<object>();
            RetEntities.Add(this);      
            return RetEntities;
        }
        
        // A virtual no-op with no detail collections to clear here. Derived classes may override
        // it.
        public virtual void ResetDetails()
        {
		}
        
        [DataMember(Name="CodPedidoExterno", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Description="", Name="Cod Pedido Externo", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint(new object[] {
                "Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
                    "ull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
                    "String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
                    "one];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fa" +
                    "lse];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.COD_PEDIDO_EXTERNO];IsMeasure[false]"})]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LJV_PEDIDO_ENTREGA_LISTA.COD_PEDIDO_EXTERNO", LookUpInfo="")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string CodPedidoExterno
        {
            get
            {
                return this._CodPedidoExterno;
            }
            set
            {
                // With equal values the setter does nothing: there is no validation and no events.
                // Assigning the current text again is therefore silent.
                if ((this._CodPedidoExterno != value))
                {
                    // The order is validate, raise changing, store, raise changed. Handlers of the
                    // changing notification still see the old value in the field, and handlers of
                    // the changed notification see the new one.
                    this.ValidateProperty("CodPedidoExterno", value);
                    this.RaiseDataMemberChanging("CodPedidoExterno");
                    this._CodPedidoExterno = value;
                    this.RaiseDataMemberChanged("CodPedidoExterno");
                }
            }
        }
        
        [DataMember(IsRequired=true, Name="IdPedido", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Description="", Name="Id Pedido", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(40)]
        [FunctionalPoint(new object[] {
                "Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
                    "ull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
                    "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
                    "None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi" +
                    "lter[false];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.LJV_PEDIDO.ID_PEDIDO];IsMeasu" +
                    "re[false]"})]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LJV_PEDIDO_ENTREGA_LISTA.LJV_PEDIDO.ID_PEDIDO", LookUpInfo="")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string IdPedido
        {
            get
            {
                return this._IdPedido;
            }
            set
            {
                // IdPedido is the foreign key used by LoadParent. Changing it here does not clear
                // or reload the LjvPedido reference, so the two can disagree until LoadParent runs
                // again.
                if ((this._IdPedido != value))
                {
                    this.ValidateProperty("IdPedido", value);
                    this.RaiseDataMemberChanging("IdPedido");
                    this._IdPedido = value;
                    this.RaiseDataMemberChanged("IdPedido");
                }
            }
        }
        
        // This is the entity key, marked by the Key attribute and flagged IsKey in
        // CreateMetaDataMaps.
        [DataMember(IsRequired=true, Name="IdPedidoEntregaLista", EmitDefaultValue=true)]
        [Key()]
        [Editable(true)]
        [Display(Description="", Name="Id Pedido Entrega Lista", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(40)]
        [FunctionalPoint(new object[] {
                "Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNu" +
                    "ll[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
                    "tring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
                    "e];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fals" +
                    "e];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.ID_PEDIDO_ENTREGA_LISTA];IsMeasure[fals" +
                    "e]"})]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LJV_PEDIDO_ENTREGA_LISTA.ID_PEDIDO_ENTREGA_LISTA", LookUpInfo="")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string IdPedidoEntregaLista
        {
            get
            {
                // A null or empty backing value is stored as string.Empty on read. Callers see an
                // empty key instead of null, and the field changes without any notification. The
                // setter's comparison then treats a later assignment of null as a change from the
                // empty string.
                if (this._IdPedidoEntregaLista.IsNullOrEmpty())
                    this._IdPedidoEntregaLista = string.Empty;
                return this._IdPedidoEntregaLista;
            }
            set
            {
                if ((this._IdPedidoEntregaLista != value))
                {
                    this.ValidateProperty("IdPedidoEntregaLista", value);
                    this.RaiseDataMemberChanging("IdPedidoEntregaLista");
                    this._IdPedidoEntregaLista = value;
                    this.RaiseDataMemberChanged("IdPedidoEntregaLista");
                }
            }
        }
        
        [DataMember(Name="IdSeqEntrega", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Description="", Name="Id Seq Entrega", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(new object[] {
                "Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
                    "ull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
                    "String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
                    "one];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi" +
                    "lter[false];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.ID_SEQ_ENTREGA];IsMeasure[fals" +
                    "e]"})]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LJV_PEDIDO_ENTREGA_LISTA.ID_SEQ_ENTREGA", LookUpInfo="")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<int> IdSeqEntrega
        {
            get
            {
                return this._IdSeqEntrega;
            }
            set
            {
                // The lifted comparison on nullable ints treats null and null as equal and null
                // and 0 as different. Setting null twice raises events once, while switching from
                // null to 0 raises them.
                if ((this._IdSeqEntrega != value))
                {
                    this.ValidateProperty("IdSeqEntrega", value);
                    this.RaiseDataMemberChanging("IdSeqEntrega");
                    this._IdSeqEntrega = value;
                    this.RaiseDataMemberChanged("IdSeqEntrega");
                }
            }
        }
        
        [DataMember(Name="OpcaoEntrega", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Description="", Name="Opcao Entrega", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(4000)]
        [FunctionalPoint(new object[] {
                "Precision[4000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
                    "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
                    "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
                    "one];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fal" +
                    "se];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.OPCAO_ENTREGA];IsMeasure[false]"})]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LJV_PEDIDO_ENTREGA_LISTA.OPCAO_ENTREGA", LookUpInfo="")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public string OpcaoEntrega
        {
            get
            {
                return this._OpcaoEntrega;
            }
            set
            {
                if ((this._OpcaoEntrega != value))
                {
                    this.ValidateProperty("OpcaoEntrega", value);
                    this.RaiseDataMemberChanging("OpcaoEntrega");
                    this._OpcaoEntrega = value;
                    this.RaiseDataMemberChanged("OpcaoEntrega");
                }
            }
        }
        
        [DataMember(IsRequired=true, Name="StatusPedido", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Description="", Name="Status Pedido", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(new object[] {
                "Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
                    "ll[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
                    "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
                    ";ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
                    "alse];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.STATUS_PEDIDO];IsMeasure[false]"})]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LJV_PEDIDO_ENTREGA_LISTA.STATUS_PEDIDO", LookUpInfo="")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public byte StatusPedido
        {
            get
            {
                return this._StatusPedido;
            }
            set
            {
                // The comparison is on byte values. Assigning 0 to a new instance, whose field
                // already defaults to 0, raises no events.
                if ((this._StatusPedido != value))
                {
                    this.ValidateProperty("StatusPedido", value);
                    this.RaiseDataMemberChanging("StatusPedido");
                    this._StatusPedido = value;
                    this.RaiseDataMemberChanged("StatusPedido");
                }
            }
        }
        
        [DataMember(Name="ValorFrete", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Description="", Name="Valor Frete", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(new object[] {
                "Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
                    "ull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
                    "tring[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
                    "None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi" +
                    "lter[false];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.VALOR_FRETE];IsMeasure[false]"})]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LJV_PEDIDO_ENTREGA_LISTA.VALOR_FRETE", LookUpInfo="")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<decimal> ValorFrete
        {
            get
            {
                return this._ValorFrete;
            }
            set
            {
                // Decimal equality ignores scale, so 10.0m and 10.00m compare equal. Assigning
                // 10.00m over a stored 10.0m raises no events and keeps the old scale in the
                // field.
                if ((this._ValorFrete != value))
                {
                    this.ValidateProperty("ValorFrete", value);
                    this.RaiseDataMemberChanging("ValorFrete");
                    this._ValorFrete = value;
                    this.RaiseDataMemberChanged("ValorFrete");
                }
            }
        }
        
        [DataMember(Name="ValorTotalLiquido", EmitDefaultValue=true)]
        [Editable(true)]
        [Display(Description="", Name="Valor Total Liquido", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(new object[] {
                "Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsN" +
                    "ull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
                    "tring[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
                    "None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi" +
                    "lter[false];FilterDataKey[LJV_PEDIDO_ENTREGA_LISTA.VALOR_TOTAL_LIQUIDO];IsMeasure" +
                    "[false]"})]
        [BeltaroPublicationField(IsSuggestion=false, EdmKey="LJV_PEDIDO_ENTREGA_LISTA.VALOR_TOTAL_LIQUIDO", LookUpInfo="")]
        [RoundtripOriginal()]
        [XmlAttribute()]
        public Nullable<decimal> ValorTotalLiquido
        {
            get
            {
                return this._ValorTotalLiquido;
            }
            set
            {
                // This works the same way as ValorFrete. Nulls compare equal to each other, and a
                // numerically equal value with a different scale leaves the stored value in place.
                if ((this._ValorTotalLiquido != value))
                {
                    this.ValidateProperty("ValorTotalLiquido", value);
                    this.RaiseDataMemberChanging("ValorTotalLiquido");
                    this._ValorTotalLiquido = value;
                    this.RaiseDataMemberChanged("ValorTotalLiquido");
                }
            }
        }
        
        // The Association ties this side's IdPedido to the parent's IdPedido and marks this side
        // as holding the foreign key. Include lets the parent travel with this entity in the
        // domain service's responses once it is loaded.
        [DataMember(Name="LjvPedido", EmitDefaultValue=true)]
        [Display(AutoGenerateField=false)]
        [Association("FK_LjvPedido_LjvPedidoEntregaLista", "IdPedido", "IdPedido", IsForeignKey=true)]
        [Include()]
        [XmlIgnore()]
        [SoapIgnore()]
        [XmlAttribute()]
        public LjvPedido LjvPedido
        {
            get
            {
                return this._LjvPedido;
            }
            set
            {
                // The comparison uses the != operator on the two parent references. Assigning a
                // parent does not copy its IdPedido into this instance's IdPedido.
                if ((this._LjvPedido != value))
                {
                    this._LjvPedido = value;
                    // The validation and data-member change events used by the other properties
                    // are not raised here either.
                    this.RaisePropertyChanged("LjvPedido");
                }
            }
        }
        
        // Builds the list of set-to-column mappings used for this entity. It starts from the base
        // list and adds this entity's property maps to it.
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            Beltaro.Data.EdmEntityMetaData metaData; 
            // The base list may already hold an entry for this entity's set. In that case the maps
            // below are appended to that entry rather than replacing it.
            List<Beltaro.Data.EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
            // The entry is matched on the qualified set name. The same string is used as
            // QualifiedEntitySetName on the new entry and on the non-foreign-key property maps, so
            // they must stay identical for the lookup to find them.
            metaData = metaDataMaps.Where(e=> e.QualifiedEntitySetName == "SolsaDex.LJV_PEDIDO_ENTREGA_LISTA").FirstOrDefault();
            if(metaData == null)
            {
                // A missing entry is created with CheckExistence off and bound to the model type
                // for this set, then added to the list so the later steps always have an entry to
                // fill.
                metaData = new Beltaro.Data.EdmEntityMetaData{CheckExistence = false, EdmEntityType = typeof(SolsaDex.BM.LJV_PEDIDO_ENTREGA_LISTA), QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA_LISTA"};
                metaDataMaps.Add(metaData);
            }
            // Each map pairs a property name (Source) with a column name (Target) under its
            // EdmKey. The six plain columns here are updatable and are neither key nor foreign
            // key.
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ EdmKey = "LJV_PEDIDO_ENTREGA_LISTA.VALOR_FRETE", Source = "ValorFrete", Target="VALOR_FRETE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA_LISTA", RelationPropertyName = "LJV_PEDIDO_ENTREGA_LISTA"});
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ EdmKey = "LJV_PEDIDO_ENTREGA_LISTA.OPCAO_ENTREGA", Source = "OpcaoEntrega", Target="OPCAO_ENTREGA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA_LISTA", RelationPropertyName = "LJV_PEDIDO_ENTREGA_LISTA"});
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ EdmKey = "LJV_PEDIDO_ENTREGA_LISTA.STATUS_PEDIDO", Source = "StatusPedido", Target="STATUS_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA_LISTA", RelationPropertyName = "LJV_PEDIDO_ENTREGA_LISTA"});
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ EdmKey = "LJV_PEDIDO_ENTREGA_LISTA.ID_SEQ_ENTREGA", Source = "IdSeqEntrega", Target="ID_SEQ_ENTREGA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA_LISTA", RelationPropertyName = "LJV_PEDIDO_ENTREGA_LISTA"});
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ EdmKey = "LJV_PEDIDO_ENTREGA_LISTA.COD_PEDIDO_EXTERNO", Source = "CodPedidoExterno", Target="COD_PEDIDO_EXTERNO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA_LISTA", RelationPropertyName = "LJV_PEDIDO_ENTREGA_LISTA"});
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ EdmKey = "LJV_PEDIDO_ENTREGA_LISTA.VALOR_TOTAL_LIQUIDO", Source = "ValorTotalLiquido", Target="VALOR_TOTAL_LIQUIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA_LISTA", RelationPropertyName = "LJV_PEDIDO_ENTREGA_LISTA"});
            // This is the only foreign-key map. It points at the parent set and the parent
            // relation property rather than this entity's own, which is how IdPedido is tied to
            // the parent's ID_PEDIDO.
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ EdmKey = "LJV_PEDIDO_ENTREGA_LISTA.LJV_PEDIDO.ID_PEDIDO", Source = "IdPedido", Target="ID_PEDIDO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
            // This is the only map flagged IsKey. It matches the Key attribute on
            // IdPedidoEntregaLista.
            metaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap(){ EdmKey = "LJV_PEDIDO_ENTREGA_LISTA.ID_PEDIDO_ENTREGA_LISTA", Source = "IdPedidoEntregaLista", Target="ID_PEDIDO_ENTREGA_LISTA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "SolsaDex.LJV_PEDIDO_ENTREGA_LISTA", RelationPropertyName = "LJV_PEDIDO_ENTREGA_LISTA"});
            // Eight property maps were added in total: six plain columns, one foreign key and one
            // key. The list returned is the one produced by the base class.
            return metaDataMaps;
        }
    }
}

/*
 * Describes one row that links a goal value and a seller by the composite key IdMetaValor plus
 * IdVendedor, carrying an optional percentage, and exposes it through MEF under its full type
 * name. Each property setter acts only on a real change: it validates the new value, raises a
 * changing notification, stores the value, then raises a changed notification. CreateMetaDataMaps
 * ties the three properties to the columns of the ConectorPOS.LJV_META_VENDEDOR entity set, while
 * GetFlatEntities returns just this instance as the set to be saved.
 */
namespace Beltaro.AppLojaSetup.BV.IndicadoresLoja
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Linq;
    
    
    /// <summary>
    /// The publication view declares both id columns together as the primary key and marks the view
    /// as not updatable, even though each property is marked editable.
    /// </summary>
    [System.Serializable()]
    [DataContract(IsReference=false, Name="LjvMetaVendedor")]
    [BeltaroPublicationView(PrimaryKeys="LJV_META_VENDEDOR.ID_META_VALOR,LJV_META_VENDEDOR.ID_VENDEDOR", IsUpdatable=false, EdmName="Beltaro.POSConector.BM.ConectorPOS")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.AppLojaSetup.BV.IndicadoresLoja.LjvMetaVendedor")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvMetaVendedor];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_META_VENDEDOR];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
    public class LjvMetaVendedor : Entity
    {
        /// <summary>
        /// Backing field for the goal-value part of the composite key; it holds 0 until assigned.
        /// </summary>
        private int _IdMetaValor;
        
        /// <summary>
        /// Backing field for the seller part of the composite key; it holds 0 until assigned.
        /// </summary>
        private int _IdVendedor;
        
        /// <summary>
        /// Backing field for the percentage, declared with precision 5:2 and allowed to be null, so
        /// null means no value rather than zero.
        /// </summary>
        private Nullable<decimal> _PorcValorTotal;

        /// <summary>
        /// Retorna a lista de entidades que serão salvas na base;
        /// esta entidade não possui filhos, então contém apenas ela mesma.
        /// </summary>
        /// <returns>Uma lista de Entities que serão salvas.</returns>
        public virtual List<object> GetFlatEntities()
        {
            // A new list is built on each call, so a caller that adds to or clears it leaves the
            // entity unaffected.
            List<object> resultObjs = new List<object>();

            // With no child collections, the list always holds exactly one element, this instance.
            resultObjs.Add(this);
            
            return resultObjs;
        }
        
        /// <summary>
        /// Has no body because this class keeps no detail collections to clear.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        
        /// <summary>
        /// Gets or sets the idMetaValor
        /// </summary>
        [DataMember(IsRequired=true, Name="IdMetaValor", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_META_VENDEDOR.ID_META_VALOR")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_VENDEDOR.ID_META_VALOR];IsMeasure[false]")]
        [DisplayAttribute(Name="Id Meta Valor", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int IdMetaValor
        {
            get
            {
                return this._IdMetaValor;
            }
            set
            {
                // Assigning the value already held skips validation and both notifications; for
                // example, setting 7 when the field is already 7 does nothing.
                if ((this._IdMetaValor != value))
                {
                    // Validation runs before the field is written, so if it throws, the old value
                    // stays and no notification is raised.
                    this.ValidateProperty("IdMetaValor", value);
                    // The changing notification fires while the field still holds the old value,
                    // letting listeners read it before it is replaced.
                    this.RaiseDataMemberChanging("IdMetaValor");
                    this._IdMetaValor = value;
                    // The changed notification fires only after the write, so listeners read the
                    // new value.
                    this.RaiseDataMemberChanged("IdMetaValor");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the idVendedor
        /// </summary>
        [DataMember(IsRequired=true, Name="IdVendedor", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_META_VENDEDOR.ID_VENDEDOR")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_VENDEDOR.ID_VENDEDOR];IsMeasure[false]")]
        [DisplayAttribute(Name="Id Vendedor", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int IdVendedor
        {
            get
            {
                return this._IdVendedor;
            }
            set
            {
                if ((this._IdVendedor != value))
                {
                    this.ValidateProperty("IdVendedor", value);
                    this.RaiseDataMemberChanging("IdVendedor");
                    this._IdVendedor = value;
                    this.RaiseDataMemberChanged("IdVendedor");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the porcValorTotal
        /// </summary>
        [DataMember(Name="PorcValorTotal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_META_VENDEDOR.PORC_VALOR_TOTAL")]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_VENDEDOR.PORC_VALOR_TOTAL];IsMeasure[false]")]
        [DisplayAttribute(Name="Porc Valor Total", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        public Nullable<decimal> PorcValorTotal
        {
            get
            {
                return this._PorcValorTotal;
            }
            set
            {
                // The lifted comparison treats two nulls as equal but null and 0 as different, so
                // clearing 0.00 to null still validates and raises both notifications.
                if ((this._PorcValorTotal != value))
                {
                    this.ValidateProperty("PorcValorTotal", value);
                    this.RaiseDataMemberChanging("PorcValorTotal");
                    this._PorcValorTotal = value;
                    this.RaiseDataMemberChanged("PorcValorTotal");
                }
            }
        }
        
        /// <summary>
        /// Generates a list of maps for all entities of graph
        /// starting in this entity. It is only recommended
        /// to override this method and add new EdmEntityMetaData
        /// if an entity has subtypes that must be considered too.
        /// </summary>
        /// <returns></returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Maps produced by the base class come first; this method adds to them instead of
            // replacing them.
            List<EdmEntityMetaData> entitiesMap = base.CreateMetaDataMaps();
            // Looks for a map already registered under the qualified set name; FirstOrDefault
            // yields null when there is none.
            EdmEntityMetaData mapMestrado = entitiesMap.Where(e => e.QualifiedEntitySetName == "ConectorPOS.LJV_META_VENDEDOR").FirstOrDefault();

            if (mapMestrado == null)
            {
                // When no map exists, a new one is created for the LJV_META_VENDEDOR type with
                // CheckExistence turned off and appended to the list returned by the base.
                mapMestrado = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.POSConector.BM.LJV_META_VENDEDOR), QualifiedEntitySetName = "ConectorPOS.LJV_META_VENDEDOR" };
                entitiesMap.Add(mapMestrado);
            }

            // Each call appends these entries to the PropertiesMap of the map found or created
            // above; Source names the property on this class and Target names the column.
            mapMestrado.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_META_VENDEDOR.ID_VENDEDOR",            
                Source = "IdVendedor", Target = "ID_VENDEDOR", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "ConectorPOS.LJV_META_VENDEDOR", RelationPropertyName = "LJV_META_VENDEDOR"
            });

            // The second key column is flagged with IsKey true, so together with ID_VENDEDOR it
            // matches the two-part primary key declared on the class.
            mapMestrado.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_META_VENDEDOR.ID_META_VALOR",            
                Source = "IdMetaValor", Target = "ID_META_VALOR", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "ConectorPOS.LJV_META_VENDEDOR", RelationPropertyName = "LJV_META_VENDEDOR"
            });

            // The percentage is mapped as a plain column with IsKey false and no TargetKeyName
            // set.
            mapMestrado.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_META_VENDEDOR.PORC_VALOR_TOTAL",            
                Source = "PorcValorTotal", Target = "PORC_VALOR_TOTAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPOS.LJV_META_VENDEDOR", RelationPropertyName = "LJV_META_VENDEDOR"
            });

            // Returns the same list the base produced, now including the map with these entries.
            return entitiesMap;
        }
    }
}

/*
 * Defines ArtigoStkPrecoLista, a non-updatable view entity over POS_PRECO_ESTOQUE_LISTA that
 * exposes four string properties keyed by CodArtigo. Each property setter does nothing when the
 * value is unchanged. Otherwise it validates, raises a changing notification, stores the value,
 * then raises a changed notification, in that order. CreateMetaDataMaps links the properties to
 * database columns. It reuses or creates the metadata entry for the entity set and appends one
 * source-to-target map per property, with CodArtigo flagged as the key. GetFlatEntities returns
 * only the instance itself.
 */
namespace Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco
{
    using Beltaro.POSConector.BM;
    using Beltaro.Data;
	using Beltaro.Tools;
	using System;
	using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Data.Linq.Mapping;
    using System.Data.EntityClient;
    using System.Linq;
    using System.ComponentModel.Composition;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel;

    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoStkPrecoLista")]
    [BeltaroPublicationView(PrimaryKeys = "POS_PRECO_ESTOQUE_LISTA.COD_ARTIGO", IsUpdatable = false, EdmName = "Beltaro.POSConector.BM.ConectorPOS")]
    [Serializable]
    [DataContract(Name = "ArtigoStkPrecoLista", IsReference = false)]
    [FunctionalPoint(ClassDescription = " ", DisplayName = "", SizeGridConfigurations = null, ReplicationKey = "", CompositionHierarchy = new string[]{ "ArtigoStkPrecoLista"}, IsOlap = false, OlapCatalogName = "", CubeName = "", IsAggregationView = false, ForceAggregationPaging = false, HasLocalResultEntityAdapters = false, TemporaryKeyName = "", ReadOnly = false, SubQueryInfo = null, EdmEntityName = "POS_PRECO_ESTOQUE_LISTA", EntityRelations = null, EdmParentEntityName = null, IsIQueryable = true)]
    public partial class ArtigoStkPrecoLista : Entity
    {
        // Builds a new one-element list holding this instance on every call.
        public virtual List<object> GetFlatEntities()
        {
            var list = new List<object>();
            list.Add(this);
            
            return list; 
        }

        // The body is empty, so there is nothing to reset on this entity.
        public virtual void ResetDetails()
        {}

        // Backing field that the getter below can overwrite with string.Empty when it is null or
        // empty.
        private string _CodArtigo;
        // CodArtigo is the only property marked as a key. This matches PrimaryKeys on the class
        // and IsKey in CreateMetaDataMaps, so all three must change together if the key changes.
        // Its declared length is 12.
        [DataMember(Name = "CodArtigo", EmitDefaultValue = true, IsRequired = true)]
        [EditableAttribute(true), System.Xml.Serialization.XmlAttribute]
        [DisplayAttribute(Name = "Cod Artigo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null), KeyAttribute, RoundtripOriginalAttribute]
        [BeltaroStringLength(12)]
        [FunctionalPoint(Precision= "12:0", IsEditable = true, CustomMediaTable = null, IsAutomaticSequency = false, IsNull = false, DomainName = null, KpiName = null, KpiRelatedAttribute = null, DefaultValue = null, DataFormatString = null, OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "TextBox", ConnectedField = null, Mask = null, MaskType = null, ExcludedAsFilter = false, FilterDataKey= "POS_PRECO_ESTOQUE_LISTA.COD_ARTIGO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE_LISTA.COD_ARTIGO")]
        public string CodArtigo
        {
            // Reading never returns null: a null or empty field is replaced with string.Empty
            // before it is returned.
            get{
                // The replacement writes the field directly and raises no change notifications, so
                // a read can alter stored state silently.
                if(_CodArtigo.IsNullOrEmpty()) _CodArtigo = string.Empty;
                return _CodArtigo;
            }
            set
            {
                // The comparison is ordinal string equality, so assigning the same text again
                // skips validation and both notifications.
                if(_CodArtigo != value)
                {
                    // Validation runs before anything is stored or announced, so if it throws, the
                    // field keeps its previous value.
                    base.ValidateProperty("CodArtigo", value);
                    // Listeners on the changing notification still see the old value, because the
                    // assignment comes after this call.
                    RaiseDataMemberChanging("CodArtigo");
                    _CodArtigo = value;
                    // Raised only after the field holds the new value, so a changed listener that
                    // reads CodArtigo gets the new text.
                    RaiseDataMemberChanged("CodArtigo");
                }
            }
        }///<summary>
        /// CodArtigo
        /// </summary>
        /// <remarks>
        /// CADEIA DE CARACTERES #12:0# #
        ///  [CHAVE] [CAMPO EDITÁVEL]
        /// </remarks>
        private string _CodigoTabPreco;
        // Carries the lookup configuration that links this two-character field to
        // LookUpProdutosPrecos over PRODUTOS_PRECOS. It is not a key, so it can be edited freely
        // without affecting identity.
        [DataMember(Name = "CodigoTabPreco", EmitDefaultValue = true, IsRequired = true)]
        [EditableAttribute(true), System.Xml.Serialization.XmlAttribute]
        [DisplayAttribute(Name = "Codigo Tab Preco", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginalAttribute]
        [BeltaroStringLength(2)]
        [FunctionalPoint(LookUpName= "LookUpProdutosPrecos", LookUpTitle= "Seleção de (Codigo Tab Preco)", LookUpQuery= "executeLookUpProdutosPrecos", LookUpFinalize= "finalizeLookUpProdutosPrecos", LookUpDisplayColumns= "{\"CodigoTabPreco\" : \"Codigo Tab Preco\"}", LookUpColumns= "{\"CodigoTabPreco\" : true}", Precision= "2:0", IsEditable = true, CustomMediaTable = null, IsAutomaticSequency = false, IsNull = false, DomainName = null, KpiName = null, KpiRelatedAttribute = null, DefaultValue = null, DataFormatString = null, OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "LookUpTextBox", ConnectedField = null, Mask = null, MaskType = null, ExcludedAsFilter = false, FilterDataKey= "POS_PRECO_ESTOQUE_LISTA.CODIGO_TAB_PRECO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodigoTabPreco#true##2:0##Codigo Tab Preco#0#true##::LookUpProdutosPrecos##false#false#PRODUTOS_PRECOS#PRODUTOS_PRECOS#Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco#IQueryable###true#false", EdmKey = "POS_PRECO_ESTOQUE_LISTA.CODIGO_TAB_PRECO")]
        public string CodigoTabPreco
        {
            get{
                // Unlike CodArtigo, this getter returns null when nothing was assigned.
                return _CodigoTabPreco;
            }
            set
            {
                // Setting the same value again, including null over null, raises no notifications.
                if(_CodigoTabPreco != value)
                {
                    base.ValidateProperty("CodigoTabPreco", value);
                    RaiseDataMemberChanging("CodigoTabPreco");
                    _CodigoTabPreco = value;
                    RaiseDataMemberChanged("CodigoTabPreco");
                }
            }
        }///<summary>
        /// CodigoTabPreco
        /// </summary>
        /// <remarks>
        /// CADEIA DE CARACTERES #2:0# #
        ///  [CAMPO EDITÁVEL]
        /// </remarks>
        private string _DescArtigo;
        // Declared with a length of 40 and display order 3.
        [DataMember(Name = "DescArtigo", EmitDefaultValue = true, IsRequired = true)]
        [EditableAttribute(true), System.Xml.Serialization.XmlAttribute]
        [DisplayAttribute(Name = "Desc Artigo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginalAttribute]
        [BeltaroStringLength(40)]
        [FunctionalPoint(Precision= "40:0", IsEditable = true, CustomMediaTable = null, IsAutomaticSequency = false, IsNull = false, DomainName = null, KpiName = null, KpiRelatedAttribute = null, DefaultValue = null, DataFormatString = null, OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "TextBox", ConnectedField = null, Mask = null, MaskType = null, ExcludedAsFilter = false, FilterDataKey= "POS_PRECO_ESTOQUE_LISTA.DESC_ARTIGO", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE_LISTA.DESC_ARTIGO")]
        public string DescArtigo
        {
            get{
                // Returns the raw field, which is null until a value is set.
                return _DescArtigo;
            }
            set
            {
                // Follows the same validate, changing, assign, changed sequence as the other
                // setters. The order matters for listeners that compare old and new values.
                if(_DescArtigo != value)
                {
                    base.ValidateProperty("DescArtigo", value);
                    RaiseDataMemberChanging("DescArtigo");
                    _DescArtigo = value;
                    RaiseDataMemberChanged("DescArtigo");
                }
            }
        }///<summary>
        /// DescArtigo
        /// </summary>
        /// <remarks>
        /// CADEIA DE CARACTERES #40:0# #
        ///  [CAMPO EDITÁVEL]
        /// </remarks>
        private string _Grade;
        // Declared with a length of 25. It shares display order 3 with DescArtigo.
        [DataMember(Name = "Grade", EmitDefaultValue = true, IsRequired = true)]
        [EditableAttribute(true), System.Xml.Serialization.XmlAttribute]
        [DisplayAttribute(Name = "Grade", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null), RoundtripOriginalAttribute]
        [BeltaroStringLength(25)]
        [FunctionalPoint(Precision= "25:0", IsEditable = true, CustomMediaTable = null, IsAutomaticSequency = false, IsNull = false, DomainName = null, KpiName = null, KpiRelatedAttribute = null, DefaultValue = null, DataFormatString = null, OrderByOrientation = "Ascending", OrderBySequence = -1, AggregationFunction = "None", ObjectClass = "TextBox", ConnectedField = null, Mask = null, MaskType = null, ExcludedAsFilter = false, FilterDataKey= "POS_PRECO_ESTOQUE_LISTA.GRADE", IsMeasure = false)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "POS_PRECO_ESTOQUE_LISTA.GRADE")]
        public string Grade
        {
            get{
                // May return null; no default is applied.
                return _Grade;
            }
            set
            {
                // Unchanged values short-circuit here, so no validation or notification runs.
                if(_Grade != value)
                {
                    base.ValidateProperty("Grade", value);
                    RaiseDataMemberChanging("Grade");
                    _Grade = value;
                    RaiseDataMemberChanged("Grade");
                }
            }
        }///<summary>
        /// Grade
        /// </summary>
        /// <remarks>
        /// CADEIA DE CARACTERES #25:0# #
        ///  [CAMPO EDITÁVEL]
        /// </remarks>

        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base maps and extends them. Anything the base already registered for
            // this entity set is kept.
            var maps = base.CreateMetaDataMaps();
            
            // Matches by the exact qualified name. A different spelling would miss the entry and
            // create a second one.
            var meta= maps.Where(e=> e.QualifiedEntitySetName == "ConectorPOS.POS_PRECO_ESTOQUE_LISTA").FirstOrDefault();

            // Creates the entry only when the base returned none. CheckExistence is false and the
            // CLR type is POS_PRECO_ESTOQUE_LISTA.
            if (meta == null)
            {
                meta = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POSConector.BM.POS_PRECO_ESTOQUE_LISTA),
                    QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE_LISTA"
                };
                // The new entry is added to the same list that is returned, so the property maps
                // below attach to a registered entry.
                maps.Add(meta);
            }

            
                    // Maps Grade to the GRADE column. Each map added here pairs a property name
                    // (Source) with a column (Target) under the same EdmKey used on the property's
                    // attributes.
                    meta.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        EdmKey = "POS_PRECO_ESTOQUE_LISTA.GRADE",
                        Source = "Grade",
                        Target = "GRADE",
						NoUpdatable = false,
                        IsKey = false,
                        IsFK = false,

                        QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE_LISTA",
                        RelationPropertyName = "POS_PRECO_ESTOQUE_LISTA"
                    });
                
                    // The only map with IsKey true, which mirrors the key attributes on CodArtigo.
                    meta.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        EdmKey = "POS_PRECO_ESTOQUE_LISTA.COD_ARTIGO",
                        Source = "CodArtigo",
                        Target = "COD_ARTIGO",
						TargetKeyName = "",
						NoUpdatable = false,
                        IsKey = true,
                        IsFK = false,

                        QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE_LISTA",
                        RelationPropertyName = "POS_PRECO_ESTOQUE_LISTA"
                    });
                
                    // Maps DescArtigo to DESC_ARTIGO as a plain updatable column.
                    meta.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        EdmKey = "POS_PRECO_ESTOQUE_LISTA.DESC_ARTIGO",
                        Source = "DescArtigo",
                        Target = "DESC_ARTIGO",
						NoUpdatable = false,
                        IsKey = false,
                        IsFK = false,

                        QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE_LISTA",
                        RelationPropertyName = "POS_PRECO_ESTOQUE_LISTA"
                    });
                
                    // Maps CodigoTabPreco to CODIGO_TAB_PRECO. The maps are appended on every call
                    // without checking for existing entries that have the same EdmKey.
                    meta.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        EdmKey = "POS_PRECO_ESTOQUE_LISTA.CODIGO_TAB_PRECO",
                        Source = "CodigoTabPreco",
                        Target = "CODIGO_TAB_PRECO",
						NoUpdatable = false,
                        IsKey = false,
                        IsFK = false,

                        QualifiedEntitySetName = "ConectorPOS.POS_PRECO_ESTOQUE_LISTA",
                        RelationPropertyName = "POS_PRECO_ESTOQUE_LISTA"
                    });
                
            // Returns the base list, now holding the entity entry with the four property maps
            // added.
            return maps;
        }
    }
}

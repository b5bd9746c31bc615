/*
 * Models one barcode row tied to a SKU, with its article and SKU codes, a fiscal GTIN flag and an
 * optional barcode type. Its publication attribute marks the view as not updatable. Every
 * persisted property follows the same setter pattern: compare with the stored value, validate the
 * new value, raise a changing notification, assign, then raise a changed notification. A separate
 * temporary key copies the real key the first time it is read. CreateMetaDataMaps starts from the
 * base class metadata and finds or adds one entry for the CAT_SKU_CODIGO_BARRA entity set. It then
 * appends column maps for five of the eight persisted properties and leaves out CodArtigo, CodSku
 * and IdArtigo.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.OmniPOS.Promocao.Promotion
{
    /// <summary>
    /// "O codigo de barras associado ao sku (produto)."
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "CAT_SKU_CODIGO_BARRA.ID_SKU_CODIGO_BARRA", IsUpdatable = false, EdmName = "Beltaro.UXPromocao.BM.ConectorPRM")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CatSkuCodigoBarra];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdSkuCodigoBarra];ReadOnly[false];Entities[CAT_SKU_CODIGO_BARRA:IdSkuCodigoBarra|CAT_SKU:IdSku];SubQueryInfo[];EdmEntityName[CAT_SKU_CODIGO_BARRA];EntityRelations[CAT_SKU(CAT_SKU)#CAT_ARTIGO(CAT_ARTIGO)#CAT_ATRIBUTO(CAT_ATRIBUTO)#CAT_ATRIBUTO1(CAT_ATRIBUTO)#CAT_ATRIBUTO2(CAT_ATRIBUTO)#CAT_ATRIBUTO3(CAT_ATRIBUTO)#CAT_ATRIBUTO4(CAT_ATRIBUTO)#CAT_ATRIBUTO5(CAT_ATRIBUTO)#CAT_ATRIBUTO6(CAT_ATRIBUTO)#CAT_ATRIBUTO7(CAT_ATRIBUTO)#CAT_ATRIBUTO8(CAT_ATRIBUTO)#CAT_ATRIBUTO9(CAT_ATRIBUTO)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "CatSkuCodigoBarra")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.OmniPOS.Promocao.Promotion.CatSkuCodigoBarra")]
    public class CatSkuCodigoBarra : Entity
    {
        #region Declarations

        /// <summary>
        /// Backing fields for the persisted properties; each one is written only through its
        /// property setter, so changes always pass through validation and notifications.
        /// </summary>
        private string _CodArtigo;
        private string _CodigoBarra;
        private string _CodSku;
        private int _IdArtigo;
        private int _IdSku;
        /// <summary>
        /// Backing field for the primary key; it also seeds _TemporaryIdSkuCodigoBarra the first
        /// time that field reads as empty.
        /// </summary>
        private int _IdSkuCodigoBarra;
        private bool _IndicaGtinFiscal;
        /// <summary>
        /// Nullable, so "no barcode type" is kept apart from type 0.
        /// </summary>
        private short? _LxTipoCodigoBarra;

        /// <summary>
        /// Backing field for the temporary key, starting at the int default until set or seeded
        /// from _IdSkuCodigoBarra by the getter.
        /// </summary>
        private int _TemporaryIdSkuCodigoBarra;
        #endregion

        #region Methods

        /// <summary>
        /// Returns a one-element list holding just this instance, because the class holds no child
        /// entities to flatten into it.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            var List =
            new List<Object> {
                this
            };
            return List;
        }

        /// <summary>
        /// Empty, because the class holds no detail collections to clear.
        /// </summary>
        public virtual void ResetDetails()
        {

        }

        #endregion

        #region Persisted Properties

        /// <summary>
        /// "Código Artigo no Beltaro Digital Code."
        /// </summary>
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU_CODIGO_BARRA.CAT_SKU.CAT_ARTIGO.COD_ARTIGO];IsMeasure[false]"), 
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_SKU_CODIGO_BARRA.CAT_SKU.CAT_ARTIGO.COD_ARTIGO")]
        [DataMember(IsRequired = true, Name = "CodArtigo", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Cod Artigo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public string CodArtigo
        {
            get
            {
                return _CodArtigo;
            }
            set
            {
                // The string != operator compares content, so assigning an equal string skips
                // validation and raises no events; null to "" still counts as a change.
                if (_CodArtigo != value)
                {
                    // Validation receives the proposed value while the field still holds the old
                    // one, so handlers of the changing notification that follows also read the old
                    // value through the getter.
                    ValidateProperty("CodArtigo", value);
                    RaiseDataMemberChanging("CodArtigo");
                    _CodArtigo = value;
                    // The changed notification fires only after the assignment, so its listeners
                    // read the new value.
                    RaiseDataMemberChanged("CodArtigo");
                }
            }
        }

        /// <summary>
        /// "Código de barras do sku."
        /// </summary>
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU_CODIGO_BARRA.CODIGO_BARRA];IsMeasure[false]"), 
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_SKU_CODIGO_BARRA.CODIGO_BARRA")]
        [DataMember(IsRequired = true, Name = "CodigoBarra", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Codigo Barra", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public string CodigoBarra
        {
            get
            {
                return _CodigoBarra;
            }
            set
            {
                // Same guard as CodArtigo; re-assigning an identical barcode string leaves the
                // entity untouched and silent.
                if (_CodigoBarra != value)
                {
                    // The new barcode text is validated before any notification is raised or the
                    // field is written.
                    ValidateProperty("CodigoBarra", value);
                    RaiseDataMemberChanging("CodigoBarra");
                    _CodigoBarra = value;
                    RaiseDataMemberChanged("CodigoBarra");
                }
            }
        }

        /// <summary>
        /// "Código do sku (produto)."
        /// </summary>
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU_CODIGO_BARRA.CAT_SKU.COD_SKU];IsMeasure[false]"), 
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_SKU_CODIGO_BARRA.CAT_SKU.COD_SKU")]
        [DataMember(IsRequired = true, Name = "CodSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Cod Sku", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public string CodSku
        {
            get
            {
                return _CodSku;
            }
            set
            {
                // Value comparison of strings; setting the same SKU code again raises nothing.
                if (_CodSku != value)
                {
                    ValidateProperty("CodSku", value);
                    RaiseDataMemberChanging("CodSku");
                    _CodSku = value;
                    RaiseDataMemberChanged("CodSku");
                }
            }
        }

        /// <summary>
        /// "Sequencial do exficheiro e referencia de pai do mesmo"
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU_CODIGO_BARRA.CAT_SKU.CAT_ARTIGO.ID_ARTIGO];IsMeasure[false]"), 
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_SKU_CODIGO_BARRA.CAT_SKU.CAT_ARTIGO.ID_ARTIGO")]
        [DataMember(IsRequired = true, Name = "IdArtigo", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Id Artigo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int IdArtigo
        {
            get
            {
                return _IdArtigo;
            }
            set
            {
                // Plain int comparison, so writing the value already stored, 0 included, is a
                // no-op.
                if (_IdArtigo != value)
                {
                    ValidateProperty("IdArtigo", value);
                    RaiseDataMemberChanging("IdArtigo");
                    _IdArtigo = value;
                    RaiseDataMemberChanged("IdArtigo");
                }
            }
        }

        /// <summary>
        /// "Sequencial do exficheiro e referencia de pai do mesmo"
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU_CODIGO_BARRA.CAT_SKU.ID_SKU];IsMeasure[false]"), 
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_SKU_CODIGO_BARRA.CAT_SKU.ID_SKU")]
        [DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Id Sku", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public int IdSku
        {
            get
            {
                return _IdSku;
            }
            set
            {
                // Plain int comparison on the SKU id; a changed id is validated, announced,
                // stored, then announced as changed.
                if (_IdSku != value)
                {
                    ValidateProperty("IdSku", value);
                    RaiseDataMemberChanging("IdSku");
                    _IdSku = value;
                    RaiseDataMemberChanged("IdSku");
                }
            }
        }

        /// <summary>
        /// "Codigo sequencial ao qual representa a ligacaoo artigo x sku x codigo de barras (usado quando existe mais de um codigo de barras para produto)"
        /// </summary>
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU_CODIGO_BARRA.ID_SKU_CODIGO_BARRA];IsMeasure[false]"), 
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_SKU_CODIGO_BARRA.ID_SKU_CODIGO_BARRA")]
        [DataMember(IsRequired = true, Name = "IdSkuCodigoBarra", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Id Sku Codigo Barra", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [RoundtripOriginal]
        public int IdSkuCodigoBarra
        {
            get
            {
                return _IdSkuCodigoBarra;
            }
            set
            {
                // Changing the key here does not update a temporary key that has already been
                // seeded. For example, with key 42, reading TemporaryIdSkuCodigoBarra copies 42;
                // setting this property to 43 afterwards still leaves the temporary key at 42.
                if (_IdSkuCodigoBarra != value)
                {
                    // The key goes through the same validation and notification sequence as the
                    // other persisted properties.
                    ValidateProperty("IdSkuCodigoBarra", value);
                    RaiseDataMemberChanging("IdSkuCodigoBarra");
                    _IdSkuCodigoBarra = value;
                    RaiseDataMemberChanged("IdSkuCodigoBarra");
                }
            }
        }

        /// <summary>
        /// "Indica se o GTIN será usado no emissão da NFC-e."
        /// </summary>
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU_CODIGO_BARRA.INDICA_GTIN_FISCAL];IsMeasure[false]"), 
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_SKU_CODIGO_BARRA.INDICA_GTIN_FISCAL")]
        [DataMember(IsRequired = true, Name = "IndicaGtinFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Indica Gtin Fiscal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public bool IndicaGtinFiscal
        {
            get
            {
                return _IndicaGtinFiscal;
            }
            set
            {
                // A bool has only two states, so the guard passes only when the flag actually
                // flips.
                if (_IndicaGtinFiscal != value)
                {
                    // The flipped flag is validated before the changing notification is raised.
                    ValidateProperty("IndicaGtinFiscal", value);
                    RaiseDataMemberChanging("IndicaGtinFiscal");
                    _IndicaGtinFiscal = value;
                    RaiseDataMemberChanged("IndicaGtinFiscal");
                }
            }
        }

        /// <summary>
        /// "Define o tipo do Codigo de Barras. &#xd;&#xa;0 - EAN8&#xd;&#xa;1 - EAN13/UPCA&#xd;&#xa;2 - GS1-128"
        /// </summary>
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CAT_SKU_CODIGO_BARRA.LX_TIPO_CODIGO_BARRA];IsMeasure[false]"), 
        BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "CAT_SKU_CODIGO_BARRA.LX_TIPO_CODIGO_BARRA")]
        [DataMember(Name = "LxTipoCodigoBarra", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Lx Tipo Codigo Barra", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [RoundtripOriginal]
        public short? LxTipoCodigoBarra
        {
            get
            {
                return _LxTipoCodigoBarra;
            }
            set
            {
                // Lifted nullable comparison: null versus null counts as equal and skips the body,
                // while null versus 0 counts as different, so setting 0 on a null field raises
                // both notifications.
                if (_LxTipoCodigoBarra != value)
                {
                    // A null value is passed to validation like any other value; the property is
                    // not marked as required in its DataMember attribute.
                    ValidateProperty("LxTipoCodigoBarra", value);
                    RaiseDataMemberChanging("LxTipoCodigoBarra");
                    _LxTipoCodigoBarra = value;
                    RaiseDataMemberChanged("LxTipoCodigoBarra");
                }
            }
        }
        #endregion

        #region Temporary Properties

        /// <summary>
        /// "Temporary Key"
        /// </summary>
        [DataMember(Name = "TemporaryIdSkuCodigoBarra", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(true)]
        [Display(Name = "Id Sku Codigo Barra (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdSkuCodigoBarra
        {
            get
            {
                // The first read that finds the field empty copies the current real key into it.
                // Later reads return the stored copy, so the temporary key keeps the value the key
                // had at that first read.
                if (_TemporaryIdSkuCodigoBarra.IsNullOrEmpty())
                    _TemporaryIdSkuCodigoBarra = _IdSkuCodigoBarra;

                // Returns either the explicitly set temporary key or the value copied from the
                // real key.
                return _TemporaryIdSkuCodigoBarra;
            }

            set
            {
                // Writes here bypass ValidateProperty and raise no changing or changed
                // notifications, unlike the persisted properties.
                if (_TemporaryIdSkuCodigoBarra != value)
                    _TemporaryIdSkuCodigoBarra = value;
            }
        }
        #endregion

        /// <summary>
        /// Gets the meta data of this entity.
        /// </summary>
        /// <returns>List of <see cref="EdmEntityMetaData"/>.</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Gets the metadata list from the base class and adds this entity's set entry and
            // column maps to it.
            List<EdmEntityMetaData> list_EdmEntityMetaData;
            EdmEntityMetaData EdmEntityMetaData;

            // The base list comes first, so entries supplied by the base class are kept in what
            // this method returns.
            list_EdmEntityMetaData = base.CreateMetaDataMaps();
            // Looks for an existing entry by its qualified set name; FirstOrDefault yields null
            // when the list has none, which leads to the branch below.
            EdmEntityMetaData = (from EdmEntityMetaData e in list_EdmEntityMetaData where e.QualifiedEntitySetName == "ConectorPRM.CAT_SKU_CODIGO_BARRA" select e).FirstOrDefault();
            if (EdmEntityMetaData == null)
            {
                // A new entry names the data-model type for the set and turns CheckExistence off.
                EdmEntityMetaData =
                new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.UXPromocao.BM.CAT_SKU_CODIGO_BARRA),
                    QualifiedEntitySetName = "ConectorPRM.CAT_SKU_CODIGO_BARRA"
                };
                // The new entry has to be added to the list, or the column maps added below would
                // be lost when the list is returned.
                list_EdmEntityMetaData.Add(EdmEntityMetaData);
            }

            // In each map, Source is the property name on this class and Target is the column
            // name; CodigoBarra is an ordinary updatable, non-key column.
            EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "CAT_SKU_CODIGO_BARRA.CODIGO_BARRA", Source = "CodigoBarra", Target = "CODIGO_BARRA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.CAT_SKU_CODIGO_BARRA", RelationPropertyName = "CAT_SKU_CODIGO_BARRA" });
            // IdSku is the one map flagged as a foreign key. Its QualifiedEntitySetName and
            // RelationPropertyName point at the CAT_SKU set, although the map is stored in this
            // entity's PropertiesMap.
            EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "CAT_SKU_CODIGO_BARRA.CAT_SKU.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "ConectorPRM.CAT_SKU", RelationPropertyName = "CAT_SKU" });
            // The fiscal GTIN flag maps to its own column on the barcode set.
            EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "CAT_SKU_CODIGO_BARRA.INDICA_GTIN_FISCAL", Source = "IndicaGtinFiscal", Target = "INDICA_GTIN_FISCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.CAT_SKU_CODIGO_BARRA", RelationPropertyName = "CAT_SKU_CODIGO_BARRA" });
            // Marked IsKey, matching the Key attribute on IdSkuCodigoBarra and the primary key
            // named in the class-level publication attribute.
            EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "CAT_SKU_CODIGO_BARRA.ID_SKU_CODIGO_BARRA", Source = "IdSkuCodigoBarra", Target = "ID_SKU_CODIGO_BARRA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "ConectorPRM.CAT_SKU_CODIGO_BARRA", RelationPropertyName = "CAT_SKU_CODIGO_BARRA" });
            // The nullable barcode type maps to its column like the other non-key fields.
            EdmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "CAT_SKU_CODIGO_BARRA.LX_TIPO_CODIGO_BARRA", Source = "LxTipoCodigoBarra", Target = "LX_TIPO_CODIGO_BARRA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "ConectorPRM.CAT_SKU_CODIGO_BARRA", RelationPropertyName = "CAT_SKU_CODIGO_BARRA" });
            // Returns the same list object obtained from the base call, now holding this entity's
            // entry and its five column maps.
            return list_EdmEntityMetaData;
        }
    }
}

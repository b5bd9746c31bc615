/*
 * Represents one row of the PRODUTOS_GRIFFES stage table as an entity, and supplies the queries
 * and mappings that move rows between that table and this class. OnSearchingReplacement reads
 * table rows through a string predicate and projects them into instances. Because no column holds
 * FiltroRep and TabelaRep, it computes them during that projection. OnSearching can then narrow
 * such a query to rows listed in LJ_ETL_REPOSITORIO for one export run. CreateMetaDataMaps pairs
 * eight properties with their columns and marks Griffe and PrefixoErpOrigem as the key. Every data
 * property setter follows the same order (compare, validate, notify changing, write, notify
 * changed), and OnAfterAdd fills the numeric key part of a new instance.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Data.SqlClient;
    using System.Linq;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Business.Tools;
    
    
    /// <summary>
    /// Classe que representa a entidade PRODUTOS_GRIFFES
    /// </summary>
    [Serializable]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[BeltaroOmniProdutosDomainService:LxStatusOmni];CompositionHierarchy[ProdutosGriffes];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[PRODUTOS_GRIFFES];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationViewAttribute(PrimaryKeys="PRODUTOS_GRIFFES.GRIFFE,PRODUTOS_GRIFFES.ID_BELTARO", IsUpdatable=false, EdmName="Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP")]
    [DataContractAttribute(IsReference=false, Name="ProdutosGriffes")]
    [global::Beltaro.Tools.InjectClientsideCode("GetIdentity", @"
            if (_griffe == null) _griffe =  String.Empty;")]
    public class ProdutosGriffes : Entity
    {
        
        /// <summary>
        /// Backing fields for the ten data properties. The setters below write them only after
        /// validation and the changing notification, but the Griffe getter may overwrite its field
        /// directly.
        /// </summary>
        private string _CodGriffe;
        
        private Nullable<DateTime> _Dataparatransferencia;
        
        private string _Griffe;
        
        private Nullable<Int32> _IdAtributo;
        
        /// <summary>
        /// Not nullable, so a new instance holds 0 here until OnAfterAdd or an explicit assignment
        /// sets the ID_BELTARO key part.
        /// </summary>
        private Int32 _PrefixoErpOrigem;
        
        private string _Licenciado;
        
        private string _Licenciador;
        
        /// <summary>
        /// Holds the ROYALTIES column, which its FunctionalPoint gives precision 8 and scale 5. It
        /// is null when the column is null.
        /// </summary>
        private Nullable<Decimal> _Royalties;
        
        /// <summary>
        /// FiltroRep and TabelaRep have no column of their own. OnSearchingReplacement computes
        /// their values, and OnSearching joins on them.
        /// </summary>
        private string _FiltroRep;
        
        private string _TabelaRep;
        
        /// <summary>
        /// Per-field visual state, one field per data property, exposed through the VisualRules
        /// region. None of these appear in the metadata map built by CreateMetaDataMaps.
        /// </summary>
        private VisualStateRule _CodGriffeStateRule;

        private VisualStateRule _DataparatransferenciaStateRule;

        private VisualStateRule _GriffeStateRule;

        private VisualStateRule _IdAtributoStateRule;

        private VisualStateRule _PrefixoErpOrigemStateRule;

        private VisualStateRule _LicenciadoStateRule;

        private VisualStateRule _LicenciadorStateRule;

        private VisualStateRule _RoyaltiesStateRule;

        private VisualStateRule _FiltroRepStateRule;

        private VisualStateRule _TabelaRepStateRule;

        /// <summary>
        /// Required code of at most 2 characters, shown first (display order 1). It is mapped to
        /// COD_GRIFFE but is not part of the key.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(IsRequired=true, Name="CodGriffe", EmitDefaultValue=true)]
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_GRIFFES.COD_GRIFFE")]
        [DisplayAttribute(Name="Cod Griffe", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(2)]
        [FunctionalPoint(@"Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_GRIFFES.COD_GRIFFE]")]
        public string CodGriffe
        {
            get
            {
                // Returns the stored value unchanged, which is null until the property is assigned
                // or filled by the projection in OnSearchingReplacement.
                return _CodGriffe;
            }
            set
            {
                // The setter returns without validating or notifying when the new value equals the
                // stored one. Otherwise ValidateProperty runs before anything is written, so if
                // validation throws, both the field and any listeners are left untouched. The
                // changing and changed notifications then bracket the assignment.
                if ((_CodGriffe != value))
                {
                    this.ValidateProperty("CodGriffe", value);
                    this.RaiseDataMemberChanging("CodGriffe");
                    _CodGriffe = value;
                    this.RaiseDataMemberChanged("CodGriffe");
                }
            }
        }
        
        /// <summary>
        /// Optional date, shown with the short-date format "d". Its column name
        /// Data_para_transferencia is written in mixed case, unlike the other upper-case columns.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_GRIFFES.Data_para_transferencia")]
        [DataMemberAttribute(Name="Dataparatransferencia", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Data para transferencia", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_GRIFFES.Data_para_transferencia]")]
        public Nullable<DateTime> Dataparatransferencia
        {
            get
            {
                return _Dataparatransferencia;
            }
            set
            {
                // The lifted != on Nullable<DateTime> treats two nulls as equal and treats null
                // versus any date as different. Clearing a set date therefore still validates and
                // notifies, while clearing an already null date does nothing.
                if ((_Dataparatransferencia != value))
                {
                    this.ValidateProperty("Dataparatransferencia", value);
                    this.RaiseDataMemberChanging("Dataparatransferencia");
                    _Dataparatransferencia = value;
                    this.RaiseDataMemberChanged("Dataparatransferencia");
                }
            }
        }
        
        /// <summary>
        /// First of the two key parts (KeyAttribute), limited to 25 characters. Its value also
        /// feeds FiltroRep, which becomes "GRIFFE=" followed by the griffe.
        /// </summary>
        [XmlAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_GRIFFES.GRIFFE")]
        [DataMemberAttribute(IsRequired=true, Name="Griffe", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Griffe", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroStringLength(25)]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_GRIFFES.GRIFFE]")]
        public string Griffe
        {
            get
            {
                // When the field reads as null or empty, the getter stores String.Empty before
                // returning, so callers of Griffe get an empty string instead of null. This write
                // goes straight to the field and therefore skips validation and change
                // notifications. The class-level InjectClientsideCode attribute adds a matching
                // check to GetIdentity on the client side.
                if ((_Griffe.IsNullOrEmpty() == true))
                {
                    _Griffe = String.Empty;
                }
                return _Griffe;
            }
            set
            {
                // The comparison reads _Griffe directly, so it sees any empty string the getter
                // has already stored there. Once the getter has run, assigning String.Empty is
                // treated as no change and raises nothing.
                if ((_Griffe != value))
                {
                    this.ValidateProperty("Griffe", value);
                    this.RaiseDataMemberChanging("Griffe");
                    _Griffe = value;
                    this.RaiseDataMemberChanged("Griffe");
                }
            }
        }
        
        /// <summary>
        /// Optional integer mapped to ID_ATRIBUTO, with precision 12 in its FunctionalPoint and
        /// shown in a numeric box.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_GRIFFES.ID_ATRIBUTO")]
        [DataMemberAttribute(Name="IdAtributo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Atributo", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_GRIFFES.ID_ATRIBUTO]")]
        public Nullable<Int32> IdAtributo
        {
            get
            {
                return _IdAtributo;
            }
            set
            {
                // As with the date, null compares equal to null, so only a real change to or from
                // null runs validation and notifications.
                if ((_IdAtributo != value))
                {
                    this.ValidateProperty("IdAtributo", value);
                    this.RaiseDataMemberChanging("IdAtributo");
                    _IdAtributo = value;
                    this.RaiseDataMemberChanged("IdAtributo");
                }
            }
        }
        
        /// <summary>
        /// ID_BELTARO is exposed as PrefixoErpOrigem and forms the key together with Griffe.
        /// </summary>
        [EditableAttribute(true)]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_GRIFFES.ID_BELTARO")]
        [DataMemberAttribute(IsRequired=true, Name="PrefixoErpOrigem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [DisplayAttribute(Name="Id Beltaro", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_GRIFFES.ID_BELTARO]")]
        public int PrefixoErpOrigem
        {
            get
            {
                return _PrefixoErpOrigem;
            }
            set
            {
                // Plain int comparison. Because a new instance starts at 0, assigning 0 is
                // ignored, and a value from OnAfterAdd reaches listeners only when it is nonzero.
                if ((_PrefixoErpOrigem != value))
                {
                    this.ValidateProperty("PrefixoErpOrigem", value);
                    this.RaiseDataMemberChanging("PrefixoErpOrigem");
                    _PrefixoErpOrigem = value;
                    this.RaiseDataMemberChanged("PrefixoErpOrigem");
                }
            }
        }
        
        /// <summary>
        /// Display order 4 repeats the order used by IdAtributo, and 5 is shared with the Id
        /// Beltaro field.
        /// </summary>
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_GRIFFES.LICENCIADO]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_GRIFFES.LICENCIADO")]
        [BeltaroStringLength(25)]
        [DataMemberAttribute(IsRequired=true, Name="Licenciado", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Licenciado", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public string Licenciado
        {
            // Required and limited to 25 characters. Unlike Griffe, its getter returns null as
            // stored when nothing was assigned.
            get
            {
                return _Licenciado;
            }
            set
            {
                if ((_Licenciado != value))
                {
                    this.ValidateProperty("Licenciado", value);
                    this.RaiseDataMemberChanging("Licenciado");
                    _Licenciado = value;
                    this.RaiseDataMemberChanged("Licenciado");
                }
            }
        }
        
        /// <summary>
        /// Required, at most 25 characters, mapped to LICENCIADOR and listed with display order 5.
        /// </summary>
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_GRIFFES.LICENCIADOR")]
        [FunctionalPoint(@"Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_GRIFFES.LICENCIADOR]")]
        [BeltaroStringLength(25)]
        [DataMemberAttribute(IsRequired=true, Name="Licenciador", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Licenciador", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public string Licenciador
        {
            get
            {
                return _Licenciador;
            }
            set
            {
                if ((_Licenciador != value))
                {
                    this.ValidateProperty("Licenciador", value);
                    this.RaiseDataMemberChanging("Licenciador");
                    _Licenciador = value;
                    this.RaiseDataMemberChanged("Licenciador");
                }
            }
        }
        
        /// <summary>
        /// Optional decimal with scale 5, displayed with the N5 format. For example, 0.05 is shown
        /// with five decimals as 0.05000, with the separator following the culture.
        /// </summary>
        [EditableAttribute(true)]
        [DataMemberAttribute(Name="Royalties", EmitDefaultValue=true)]
        [DisplayAttribute(Name="Royalties", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [XmlAttribute()]
        [RoundtripOriginalAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRODUTOS_GRIFFES.ROYALTIES")]
        [FunctionalPoint(@"Precision[8:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRODUTOS_GRIFFES.ROYALTIES]")]
        public Nullable<decimal> Royalties
        {
            get
            {
                return _Royalties;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so replacing 0.05 with 0.05000 counts
                // as no change and raises nothing.
                if ((_Royalties != value))
                {
                    this.ValidateProperty("Royalties", value);
                    this.RaiseDataMemberChanging("Royalties");
                    _Royalties = value;
                    this.RaiseDataMemberChanged("Royalties");
                }
            }
        }
        
        
        /// <summary>
        /// Filter text built from the griffe; for example, griffe ABC gives "GRIFFE=ABC". Its
        /// publication key is an expression rather than a column, and it has display order 0 with
        /// an empty name. Its FunctionalPoint marks it as non-editable and excluded as a filter.
        /// OnSearching matches this value against FILTRO in LJ_ETL_REPOSITORIO.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"GRIFFE=\" + PRODUTOS_GRIFFES.GRIFFE")]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['GRIFFE=' + PRODUTOS_GRIFFES.GRIFFE]")]
        public string FiltroRep
        {
            get
            {
                // Returns null for an instance built outside OnSearchingReplacement unless the
                // property was assigned.
                return _FiltroRep;
            }
            set
            {
                if ((_FiltroRep != value))
                {
                    this.ValidateProperty("FiltroRep", value);
                    this.RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    this.RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        
        /// <summary>
        /// Table name used for the repository match. OnSearchingReplacement fills it with
        /// "OMNI_PRODUTOS_GRIFFES", which is the TABELA value that OnSearching filters the
        /// repository on.
        /// </summary>
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['PRODUTOS_GRIFFES']")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"PRODUTOS_GRIFFES\"")]
        [DataMemberAttribute(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [RoundtripOriginalAttribute()]
        [BeltaroRequiredAttribute(ErrorMessage="RequiredMessage", ForceAlways=false)]
        public string TabelaRep
        {
            get
            {
                return _TabelaRep;
            }
            set
            {
                if ((_TabelaRep != value))
                {
                    this.ValidateProperty("TabelaRep", value);
                    this.RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    this.RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        
        /// <summary>
        /// Extends the base metadata list with this entity's column map. It looks up the entry for
        /// the Omni_Stage_ERP.PRODUTOS_GRIFFES set, creates that entry if it is absent, and appends
        /// one property map per mapped property. FiltroRep and TabelaRep get no map because they
        /// have no column.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData entMapped;
            List<EdmEntityMetaData> resultList;
            resultList = base.CreateMetaDataMaps();
            
            // Matching is by the exact qualified set name string, and FirstOrDefault gives null
            // when no entry carries that name.
            entMapped = 
                resultList
                    .Where(e => e.QualifiedEntitySetName == "Omni_Stage_ERP.PRODUTOS_GRIFFES")
                    .FirstOrDefault();
            // A new entry is made only when the base list has none for this set; it is bound to
            // the EDM PRODUTOS_GRIFFES type with CheckExistence set. An existing entry is reused,
            // and these maps are appended to whatever it already holds.
            if (entMapped == null)
            {
                entMapped = new EdmEntityMetaData() { CheckExistence = true, EdmEntityType = typeof(global::Beltaro.Omni.Stage.ERP.EDM.PRODUTOS_GRIFFES), QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_GRIFFES" };
                // The entry is added to the same list object that is returned, so the caller sees
                // it along with the base entries.
                resultList.Add(entMapped);
            }

            // Both key parts come first with IsKey set, matching the PrimaryKeys GRIFFE and
            // ID_BELTARO declared on the class. Source and Target are plain strings, so renaming
            // the property or the column requires editing them here as well.
            entMapped.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Griffe", Target = "GRIFFE", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_GRIFFES", RelationPropertyName = "PRODUTOS_GRIFFES" });
            entMapped.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "PrefixoErpOrigem", Target = "ID_BELTARO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_GRIFFES", RelationPropertyName = "PRODUTOS_GRIFFES" });
            // Non-key columns. Each Source must equal its property name exactly, because the name
            // is given as a string and is not checked at compile time.
            entMapped.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Royalties", Target = "ROYALTIES", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_GRIFFES", RelationPropertyName = "PRODUTOS_GRIFFES" });
            entMapped.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodGriffe", Target = "COD_GRIFFE", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_GRIFFES", RelationPropertyName = "PRODUTOS_GRIFFES" });
            entMapped.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Licenciado", Target = "LICENCIADO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_GRIFFES", RelationPropertyName = "PRODUTOS_GRIFFES" });
            entMapped.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdAtributo", Target = "ID_ATRIBUTO", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_GRIFFES", RelationPropertyName = "PRODUTOS_GRIFFES" });
            entMapped.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Licenciador", Target = "LICENCIADOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_GRIFFES", RelationPropertyName = "PRODUTOS_GRIFFES" });
            entMapped.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Dataparatransferencia", Target = "Data_para_transferencia", IsKey = false, IsFK = false, QualifiedEntitySetName = "Omni_Stage_ERP.PRODUTOS_GRIFFES", RelationPropertyName = "PRODUTOS_GRIFFES" });
            


            // Returns the list obtained from the base, now holding this entity's entry and maps.
            return resultList;
        }
        
        /// <summary>
        /// Only forwards to the base and adds no handling of its own.
        /// </summary>
        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }
        
        /// <summary>
        /// Narrows a search query for export runs. With no search entry named "Exporting", the
        /// query is left as given. With one, the query is rewritten as a join that keeps only
        /// entities whose FiltroRep and TabelaRep match a repository row for this table, read up to
        /// a timestamp, for one version and limited to a page size. The result replaces
        /// searchDefinition through the ref parameter.
        /// </summary>
        public static void OnSearching(ref IQueryable<ProdutosGriffes> searchDefinition, bool noAssociations, List<Beltaro.Tools.EntitySearch> searchList)
        {
            Beltaro.Omni.Stage.ERP.EDM.ExtendedOmni_Stage_ERP ctx;
            EntitySearch exportSearch;
            int totalRegistro;
            // The EDM context is obtained from the query with GetPropertyValue using the name
            // "Context" and then an as cast, so a value of another type gives null here.
            ctx = searchDefinition.GetPropertyValue("Context") as Beltaro.Omni.Stage.ERP.EDM.ExtendedOmni_Stage_ERP;
            // FirstOrDefault yields null when no entry has EntityName "Exporting", and only the
            // first such entry is used.
            exportSearch = searchList.Where(e => (e.EntityName == "Exporting")).FirstOrDefault();
            totalRegistro = 0;

            // When this check fails, totalRegistro stays 0, but the following block is skipped by
            // the same test, so that 0 is never used as a page size.
            if ((exportSearch.IsNullOrEmpty() == false))
            {
                // PAGINACAO_TAKE becomes the Take count further down. The (int) cast unboxes, so
                // the stored value must be a boxed int. For example, 500 keeps at most 500
                // distinct filter/table pairs.
                totalRegistro = (int) exportSearch.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            if ((exportSearch.IsNullOrEmpty() == false)) //coloca o filtro no in do relacionamento para trazer os registros que interessam
            {
                DateTime dtHrLeituraRepositorio;
                String versao;
                IQueryable<ProdutosGriffes> Searchable;
                // The creation timestamp and version select which repository rows belong to this
                // export run. Like the page size, both are read with direct casts that need values
                // of exactly these types.
                dtHrLeituraRepositorio = (DateTime)exportSearch.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                versao = (String)exportSearch.GetExpressionValue("VERSAO", 1);

                // The inner query takes repository rows for OMNI_PRODUTOS_GRIFFES created at or
                // before the read timestamp with the same version. GroupBy reduces them to
                // distinct FILTRO/TABELA pairs, which are then cut to totalRegistro pairs. For
                // example, rows GRIFFE=ABC, GRIFFE=ABC and GRIFFE=XYZ give two pairs, and a take
                // of 1 keeps one of them. Both join keys are anonymous types with the same
                // property names and types in the same order, which Join needs to infer one key
                // type, so the entity's FiltroRep and TabelaRep meet FILTRO and TABELA.
                Searchable = searchDefinition
                    .Join
                    (
                        ctx.LJ_ETL_REPOSITORIO
                            .Where(l => l.TABELA == "OMNI_PRODUTOS_GRIFFES" && 
                                   l.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && l.VERSAO == versao)
                            .OrderBy(l => l.ID)
                            .Select(l => new { FiltroRep = l.FILTRO, TabelaRep = l.TABELA })
                            .GroupBy(l => new { l.FiltroRep, l.TabelaRep })
                            .Select(rg => new { FILTRO = rg.Key.FiltroRep, TABELA = rg.Key.TabelaRep })
                            .Take(totalRegistro),
                        k => new { k.FiltroRep, k.TabelaRep },
                        j => new { FiltroRep = j.FILTRO, TabelaRep = j.TABELA },
                        (entity0, entity1) => new { entity0, entity1 }
                    )
                    .Where(joined => (joined.entity1.TABELA == joined.entity0.TabelaRep))
                    .Select(joined => joined.entity0);

                // Assigning through ref hands the narrowed query back to the caller. Nothing runs
                // against the database here, because the query is only composed.
                searchDefinition = Searchable;
            }
        }
        
        /// <summary>
        /// Builds the base query by applying dynQuery with its parameters to the PRODUTOS_GRIFFES
        /// set and then projecting each row into a ProdutosGriffes. ID_BELTARO goes to
        /// PrefixoErpOrigem, and FiltroRep is "GRIFFE=" joined with the griffe, so ABC gives
        /// GRIFFE=ABC. TabelaRep is the constant OMNI_PRODUTOS_GRIFFES; these are the exact values
        /// OnSearching compares with repository FILTRO and TABELA. Execution is deferred until the
        /// result is enumerated.
        /// </summary>
        public static IQueryable<ProdutosGriffes> OnSearchingReplacement(Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            return
                context.PRODUTOS_GRIFFES.Where(dynQuery, parameters.ToArray())
                .Select
                (
                    entity0 =>
                        new ProdutosGriffes
                        {
                            CodGriffe = entity0.COD_GRIFFE,
                            Dataparatransferencia = entity0.Data_para_transferencia,
                            Griffe = entity0.GRIFFE,
                            IdAtributo = entity0.ID_ATRIBUTO,
                            PrefixoErpOrigem = entity0.ID_BELTARO,
                            Licenciado = entity0.LICENCIADO,
                            Licenciador = entity0.LICENCIADOR,
                            Royalties = entity0.ROYALTIES,
                            FiltroRep = "GRIFFE=" +  entity0.GRIFFE,
                            TabelaRep = "OMNI_PRODUTOS_GRIFFES"
                        }
                );

        }


        /// <summary>
        /// Gives a newly added brand a non-negative number from the first four bytes of a fresh
        /// Guid, used as the ID_BELTARO key part. Values are random, not sequential, so two adds
        /// can in principle collide.
        /// </summary>
        public void OnAfterAdd()
        {
            // If the first four Guid bytes read as -5 (0xFFFFFFFB), masking with int.MaxValue
            // clears the sign bit and gives 2147483643; results range from 0 to 2147483647. The
            // assignment goes through the property, so it is validated and notifies like any other
            // edit.
            PrefixoErpOrigem = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        public void OnBeforeDelete()
        {
        }
        
        /// <summary>
        /// Excluded from both data contract and XML serialization, and it returns null, so this
        /// entity supplies no business context control.
        /// </summary>
        [IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            get
            {
                return null;
            }
        }

        #region VisualRules

        /// <summary>
        /// Visual state properties call only RaisePropertyChanged, without ValidateProperty or the
        /// data-member changing/changed pair. They are excluded from data contract and XML
        /// serialization and carry per-field display state rather than mapped row data.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule CodGriffeStateRule
        {
            get
            {
                return _CodGriffeStateRule;
            }
            set
            {
                // The != check before writing means assigning the current rule raises no
                // notification. The name passed to RaisePropertyChanged is a string and must match
                // the property name.
                if (_CodGriffeStateRule != value)
                {
                    _CodGriffeStateRule = value;
                    RaisePropertyChanged("CodGriffeStateRule");
                }
            }
        }
        
        /// <summary>
        /// State for the Dataparatransferencia field, following the same compare-then-notify
        /// pattern.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule DataparatransferenciaStateRule
        {
            get
            {
                return _DataparatransferenciaStateRule;
            }
            set
            {
                if (_DataparatransferenciaStateRule != value)
                {
                    _DataparatransferenciaStateRule = value;
                    RaisePropertyChanged("DataparatransferenciaStateRule");
                }
            }
        }
        
        /// <summary>
        /// State for the Griffe key field. It is kept apart from the data property, so changing it
        /// never touches _Griffe or triggers its validation.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule GriffeStateRule
        {
            get
            {
                return _GriffeStateRule;
            }
            set
            {
                if (_GriffeStateRule != value)
                {
                    _GriffeStateRule = value;
                    RaisePropertyChanged("GriffeStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdAtributoStateRule
        {
            get
            {
                return _IdAtributoStateRule;
            }
            set
            {
                if (_IdAtributoStateRule != value)
                {
                    _IdAtributoStateRule = value;
                    RaisePropertyChanged("IdAtributoStateRule");
                }
            }
        }
        
        /// <summary>
        /// State for the PrefixoErpOrigem key field, independent of the value that OnAfterAdd
        /// assigns.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule PrefixoErpOrigemStateRule
        {
            get
            {
                return _PrefixoErpOrigemStateRule;
            }
            set
            {
                if (_PrefixoErpOrigemStateRule != value)
                {
                    _PrefixoErpOrigemStateRule = value;
                    RaisePropertyChanged("PrefixoErpOrigemStateRule");
                }
            }
        }
        
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule LicenciadoStateRule
        {
            get
            {
                return _LicenciadoStateRule;
            }
            set
            {
                if (_LicenciadoStateRule != value)
                {
                    _LicenciadoStateRule = value;
                    RaisePropertyChanged("LicenciadoStateRule");
                }
            }
        }
        
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule LicenciadorStateRule
        {
            get
            {
                return _LicenciadorStateRule;
            }
            set
            {
                if (_LicenciadorStateRule != value)
                {
                    _LicenciadorStateRule = value;
                    RaisePropertyChanged("LicenciadorStateRule");
                }
            }
        }
        
        /// <summary>
        /// State for the Royalties field. Setting it does not alter the decimal value or its N5
        /// display format.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule RoyaltiesStateRule
        {
            get
            {
                return _RoyaltiesStateRule;
            }
            set
            {
                if (_RoyaltiesStateRule != value)
                {
                    _RoyaltiesStateRule = value;
                    RaisePropertyChanged("RoyaltiesStateRule");
                }
            }
        }
        
        /// <summary>
        /// State for FiltroRep, the value that OnSearching's join reads. This rule holds only
        /// display state and has no effect on that join.
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return _FiltroRepStateRule;
            }
            set
            {
                if (_FiltroRepStateRule != value)
                {
                    _FiltroRepStateRule = value;
                    RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }

        /// <summary>
        /// State for TabelaRep, the last of the per-field rules, with one for each data property
        /// declared above.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return _TabelaRepStateRule;
            }
            set
            {
                if (_TabelaRepStateRule != value)
                {
                    _TabelaRepStateRule = value;
                    RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }

        #endregion
        
    }
}

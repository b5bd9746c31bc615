/*
 * Exposes the CEST_NCM table as a published entity with an Id, the two linked ids IdCest and
 * IdNcm, and an optional transfer date; the class attribute marks the view as not updatable. When
 * a search carries an "Exporting" criterion and is not a full load, OnSearching narrows the query
 * to the records listed for this table in the LJ_ETL_REPOSITORIO log, up to a creation time and
 * for one version. Every data-member setter follows one order: skip an equal value, validate,
 * raise changing, store, raise changed. CreateMetaDataMaps tells the OData layer which property
 * feeds which CEST_NCM column, and OnAfterAdd gives a new entity a random non-negative Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Runtime.Serialization;

namespace Beltaro.ETL9001.BO.LjEtlCestNcm
{
    /// <summary>
    /// Summary description for CestNcm
    /// </summary>
    
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="CestNcm")]
    [BeltaroPublicationView (PrimaryKeys="CEST_NCM.ID", IsUpdatable=false, EdmName="Beltaro.POS9522.EDM.POS9522")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[CestNcm];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[Id];ReadOnly[false];Entities[CEST_NCM:Id];SubQueryInfo[];EdmEntityName[CEST_NCM];EdmParentEntityName[];IsIQueryable[true]")]
    [Serializable()]
    public class CestNcm: Beltaro.Data.Entity
    {
        #region Declarations
        #region Data Members
        /// <summary>
        /// Backing fields for the published columns; in this class they change only through the
        /// matching property setters, which skip equal values.
        /// </summary>
        private System.Nullable<global::System.DateTime> _DataParaTransferencia;
        private int _Id;
        private int _IdCest;
        private int _IdNcm;
        private string _FiltroRep;
        private string _TabelaRep;
        /// <summary>
        /// Holds the local key exposed as TemporaryId; it starts unset and is seeded from _Id when
        /// TemporaryId is first read, so it can differ from Id if Id changes afterwards.
        /// </summary>
        private int _TemporaryId;
        #endregion
        #region State Rule
        /// <summary>
        /// Per-property visual state rules; their properties carry IgnoreDataMember and XmlIgnore,
        /// so they are not part of the data contract or the XML output.
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;
        private VisualStateRule _IdStateRule;
        private VisualStateRule _IdCestStateRule;
        private VisualStateRule _IdNcmStateRule;
        private VisualStateRule _FiltroRepStateRule;
        private VisualStateRule _TabelaRepStateRule;
        #endregion
        #endregion
        
        #region Methods

        /// <summary>
        /// Method called when the search method is being executed
        /// </summary>
        /// <param name="searchDefinition">IQueryable that contain the search API specified To Entity Framework</param>
        /// <param name="noAssociations">Indicates whether the search method (inside the DomainService class) to execute anything else explicitly associated with this</param>
        /// <param name="searchList">Contain the search criteria specified by the user in the search form</param>
        public static void OnSearching(ref IQueryable<CestNcm> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            //Cast to ExtendedPOS9522
            Beltaro.POS9522.EDM.ExtendedPOS9522 context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9522.EDM.ExtendedPOS9522;

            //Get the Exporting Search
            EntitySearch exporting = searchList?.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // carga stays false and paginacaoTake stays 0 when there is no Exporting criterion; in
            // that case the filter below is skipped, so these defaults never reach the query.
            bool carga = false;
            int paginacaoTake = 0;
            // searchList may be null; the null-conditional lookup then leaves exporting null, and
            // no export-specific filtering happens.
            if (!exporting.IsNullOrEmpty())
            {
                // CARGA marks a full load: when it is true, searchDefinition is returned as
                // received, with no repository join and no Take limit.
                carga = (bool)exporting.GetExpressionValue("CARGA", 1);
                // PAGINACAO_TAKE caps how many distinct repository entries take part in one call;
                // it is read here but used only in the incremental branch below.
                paginacaoTake = (int)exporting.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            // Incremental branch, run only for an export that is not a full load. The inner join
            // keeps only rows of searchDefinition whose Id appears in the repository log for
            // CEST_NCM, and rows that were never logged are dropped. Grouping makes each logged Id
            // appear once on the repository side, so a record logged several times still comes
            // back once.
            if (!exporting.IsNullOrEmpty() && !carga)
            {
                // Only repository entries created at or before this timestamp count. Example: with
                // a reading time of 10:00, an entry created at 10:00 is included and one created
                // at 10:01 is not.
                DateTime dtHrLeituraRepositorio = (DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                // VERSAO must match exactly, so entries with another version are ignored. Table
                // name, timestamp and version select the log rows; grouping reduces them to
                // distinct ids; Take(paginacaoTake) keeps at most that many. For example, a value
                // of 500 joins at most 500 ids in this call.
                string versao = (string)exporting.GetExpressionValue("VERSAO", 1);

                //filtrar pelo repositorio
                searchDefinition =
                    from entity0 in searchDefinition
                    join entity1 in (from entityA0 in context.LJ_ETL_REPOSITORIO
                                     where entityA0.TABELA == "CEST_NCM"
                                        && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
                                        && entityA0.VERSAO == versao
                                     orderby entityA0.ID
                                     select entityA0)
                                     .GroupBy(entityA0 => new
                                     {
                                         // FILTRO holds the text built by FiltroRep:
                                         // "ID_CEST_NCM=" (12 characters) followed by the Id
                                         // right-aligned in 10 characters. So characters 12 to 21
                                         // are exactly the padded Id. Example: Id 345 gives
                                         // "ID_CEST_NCM=       345", and this substring is "
                                         // 345". Grouping on it together with the table
                                         // collapses repeated entries for the same record. The
                                         // join key below uses the same StringConvert width of 10,
                                         // so both sides compare as padded strings. Changing the
                                         // prefix or the width on either side breaks the match.
                                         ID = entityA0.FILTRO.Substring(12, 10),
                                         TabelaRep = entityA0.TABELA
                                     })
                                     .Select(rg0 => new
                                     {
                                         ID = rg0.Key.ID,
                                         TABELA = rg0.Key.TabelaRep
                                     })
                                     .Take(paginacaoTake)
                    on new { ID = SqlFunctions.StringConvert((decimal)entity0.Id, 10, 0) } equals new { ID = entity1.ID }
                    select entity0;
            }
        }

        #region ComponentModel

        /// <summary>
        /// Entity Property Definition
        /// </summary>
        [DataMember (IsRequired=false, EmitDefaultValue=true, Name="DataParaTransferencia")]
        [XmlAttribute()]
        [Editable (true)]
        [Display (Name = "Data Para Transferencia", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]        
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CEST_NCM.DATA_PARA_TRANSFERENCIA]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CEST_NCM.DATA_PARA_TRANSFERENCIA")]
        public global::System.Nullable<global::System.DateTime> DataParaTransferencia
        {
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // Comparison is lifted for Nullable: assigning null over null is a no-op, while
                // null over a date counts as a change. Otherwise the value is validated first,
                // RaiseDataMemberChanging fires while the old value is still stored, and
                // RaiseDataMemberChanged fires after the assignment; the other data-member setters
                // keep the same order.
                if (_DataParaTransferencia != value)
                {
                    ValidateProperty("DataParaTransferencia", value);
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        
        /// <summary>
        /// Entity Property Definition
        /// </summary>
        [DataMember (IsRequired=true, EmitDefaultValue=true, Name="Id")]
        [XmlAttribute()]
        [Editable (true)]
        [Display (Name = "Id", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]    
        [Key()]     
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CEST_NCM.ID]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CEST_NCM.ID")]
        [BeltaroRequired (ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Id is the key flagged IsKey in CreateMetaDataMaps and the value matched by the
                // repository join in OnSearching; changing it does not update TemporaryId once
                // that has been seeded.
                if (_Id != value)
                {
                    ValidateProperty("Id", value);
                    RaiseDataMemberChanging("Id");
                    _Id = value;
                    RaiseDataMemberChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Entity Property Definition
        /// </summary>
        [DataMember (IsRequired=true, EmitDefaultValue=true, Name="IdCest")]
        [XmlAttribute()]
        [Editable (true)]
        [Display (Name = "Id Cest", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]        
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CEST_NCM.ID_CEST]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CEST_NCM.ID_CEST")]
        [BeltaroRequired (ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public int IdCest
        {
            get
            {
                return _IdCest;
            }
            set
            {
                // Same guarded validate-notify-store order; CreateMetaDataMaps maps this value to
                // column ID_CEST.
                if (_IdCest != value)
                {
                    ValidateProperty("IdCest", value);
                    RaiseDataMemberChanging("IdCest");
                    _IdCest = value;
                    RaiseDataMemberChanged("IdCest");
                }
            }
        }
        
        /// <summary>
        /// Entity Property Definition
        /// </summary>
        [DataMember (IsRequired=true, EmitDefaultValue=true, Name="IdNcm")]
        [XmlAttribute()]
        [Editable (true)]
        [Display (Name = "Id Ncm", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]        
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CEST_NCM.ID_NCM]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CEST_NCM.ID_NCM")]
        [BeltaroRequired (ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public int IdNcm
        {
            get
            {
                return _IdNcm;
            }
            set
            {
                // Same guarded order as the other setters; CreateMetaDataMaps maps this value to
                // column ID_NCM.
                if (_IdNcm != value)
                {
                    ValidateProperty("IdNcm", value);
                    RaiseDataMemberChanging("IdNcm");
                    _IdNcm = value;
                    RaiseDataMemberChanged("IdNcm");
                }
            }
        }
        
        /// <summary>
        /// Entity Property Definition
        /// </summary>
        [DataMember (IsRequired=true, EmitDefaultValue=true, Name="FiltroRep")]
        [XmlAttribute()]
        [Editable (true)]
        [Display (Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]        
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID_CEST_NCM=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CEST_NCM.ID,10,0))]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"ID_CEST_NCM=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CEST_NCM.ID,10,0))")]
        [BeltaroRequired (ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string FiltroRep
        {
            // Not listed in CreateMetaDataMaps. Its EdmKey expression builds "ID_CEST_NCM=" plus
            // the Id padded to 10 characters, the same layout that OnSearching slices from the
            // repository FILTRO column.
            get
            {
                return _FiltroRep;
            }
            set
            {
                if (_FiltroRep != value)
                {
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        
        /// <summary>
        /// Entity Property Definition
        /// </summary>
        [DataMember (IsRequired=true, EmitDefaultValue=true, Name="TabelaRep")]
        [XmlAttribute()]
        [Editable (true)]
        [Display (Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]        
        [RoundtripOriginal()]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CEST_NCM']")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"CEST_NCM\"")]
        [BeltaroRequired (ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string TabelaRep
        {
            // EdmKey is the constant "CEST_NCM", the same table name OnSearching uses to filter
            // repository rows; this property is also left out of CreateMetaDataMaps.
            get
            {
                return _TabelaRep;
            }
            set
            {
                if (_TabelaRep != value)
                {
                    ValidateProperty("TabelaRep", value);
                    RaiseDataMemberChanging("TabelaRep");
                    _TabelaRep = value;
                    RaiseDataMemberChanged("TabelaRep");
                }
            }
        }
        
        /// <summary>
        /// Serialized in the data contract under the name EntityKeyLocalRelation rather than
        /// TemporaryId, and hidden from generated fields by AutoGenerateField false.
        /// </summary>
        [DataMember (Name="EntityKeyLocalRelation", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable (true)]
        [Display (Name = "Id (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryId
        {
            get
            {
                // Lazy seeding: while the IsNullOrEmpty extension treats the field as unset, each
                // read copies the current _Id into it.
                if (_TemporaryId.IsNullOrEmpty())
                {
                    _TemporaryId = _Id;
                }
                return _TemporaryId;   
            }
            set
            {
                // Plain assignment: unlike the data-member setters, no validation and no change
                // notification happen here.
                if (_TemporaryId != value)
                {
                    _TemporaryId = value;
                }
            }
        }

        /// <summary>
        /// Method used to create an EntityMetaData to be used in the OData process, where the propertiesMap variable maps the publication fields into the published entity fields (using the edm).
        /// </summary>
        /// <returns>A list with the EntityMetaData already loaded</returns>
        public override global::System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData meta;
            // Starts from the base class's maps and adds to or extends the entry for
            // POS9522.CEST_NCM instead of building a fresh list.
            List<EdmEntityMetaData> metaCollection = base.CreateMetaDataMaps();
            meta = metaCollection.Where(e => e.QualifiedEntitySetName == "POS9522.CEST_NCM").FirstOrDefault();

            // When the base supplies no entry for this set, one is created for the CEST_NCM EDM
            // type with CheckExistence false and appended, so the property maps below always have
            // a target.
            if (meta == null)
            {
                meta = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = (typeof(Beltaro.POS9522.EDM.CEST_NCM)), QualifiedEntitySetName = "POS9522.CEST_NCM" };
                metaCollection.Add(meta);
            }
            // Only Id is flagged IsKey and maps to ID; the four maps cover Id, IdNcm, IdCest and
            // DataParaTransferencia, while FiltroRep, TabelaRep and TemporaryId get no column
            // mapping.
            meta.PropertiesMap.Add(new Data.EdmEntityPropertydMap { Source = "Id", Target = "ID", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9522.CEST_NCM", RelationPropertyName = "CEST_NCM" });
            meta.PropertiesMap.Add(new Data.EdmEntityPropertydMap { Source = "IdNcm", Target = "ID_NCM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.CEST_NCM", RelationPropertyName = "CEST_NCM" });
            meta.PropertiesMap.Add(new Data.EdmEntityPropertydMap { Source = "IdCest", Target = "ID_CEST", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.CEST_NCM", RelationPropertyName = "CEST_NCM" });
            meta.PropertiesMap.Add(new Data.EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9522.CEST_NCM", RelationPropertyName = "CEST_NCM" });

            // Returns the base list with the CEST_NCM entry included and its four property maps
            // appended.
            return metaCollection;
        }
        #endregion

        #region DataMember Notification
        protected override void OnPropertyChanged(global::System.ComponentModel.PropertyChangedEventArgs e)
        {
        	// Only forwards to the base implementation; it adds no behaviour of its own.
        	base.OnPropertyChanged(e);
        }
        #endregion

        public void OnAfterAdd()
        {
            // Reads the first four bytes of a new GUID as an int and clears the sign bit with
            // int.MaxValue, so Id lands in 0..2147483647. Example: bytes read as -5 (0xFFFFFFFB)
            // become 0x7FFFFFFB, that is 2147483643. Assigning through the property runs
            // validation and the change events.
            this.Id = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }

        public void OnBeforeDelete()
        {
        }
        #endregion

        #region CompositionClasses
        #endregion

        #region BusinessRules
        [global::System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public Beltaro.Tools.IBusinessContextControl BusinessControl
        {
            // Returns null on every call; IgnoreDataMember and XmlIgnore keep it out of both
            // serializations.
            get { return null; }
        }
        #endregion
        
        #region StateRule

        /// <summary>
        /// Visual State Definition
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule
        {
            get { return _DataParaTransferenciaStateRule; }
            set 
            { 
            	// State rule setters skip equal values and raise a plain RaisePropertyChanged,
            	// without ValidateProperty or the data-member changing and changed pair; the other
            	// state rule properties below follow the same pattern.
            	if (_DataParaTransferenciaStateRule != value)
                {
                    _DataParaTransferenciaStateRule = value;
                    RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual State Definition
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IdStateRule
        {
            get { return _IdStateRule; }
            set 
            { 
            	// Same guarded pattern; this rule pairs with the Id property and leaves Id itself
            	// untouched.
            	if (_IdStateRule != value)
                {
                    _IdStateRule = value;
                    RaisePropertyChanged("IdStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual State Definition
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IdCestStateRule
        {
            get { return _IdCestStateRule; }
            set 
            { 
            	if (_IdCestStateRule != value)
                {
                    _IdCestStateRule = value;
                    RaisePropertyChanged("IdCestStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual State Definition
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule IdNcmStateRule
        {
            get { return _IdNcmStateRule; }
            set 
            { 
            	// Same guarded pattern; the notified name must stay equal to the property name.
            	if (_IdNcmStateRule != value)
                {
                    _IdNcmStateRule = value;
                    RaisePropertyChanged("IdNcmStateRule");
                }
            }
        }
        
        /// <summary>
        /// Visual State Definition
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule FiltroRepStateRule
        {
            get { return _FiltroRepStateRule; }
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
        /// Visual State Definition
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore()]
        public Beltaro.Tools.VisualStateRule TabelaRepStateRule
        {
            get { return _TabelaRepStateRule; }
            set 
            { 
            	// The string passed to RaisePropertyChanged must match the property name; renaming
            	// the property without updating it leaves listeners notified under the old name.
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

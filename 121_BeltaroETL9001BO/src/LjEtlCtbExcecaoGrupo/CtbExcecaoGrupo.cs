/*
 * Defines an entity for rows of the CTB_EXCECAO_GRUPO table and the rules that limit which rows an
 * export reads. Each data property setter runs the same sequence: compare, validate, raise
 * changing, store, raise changed. CreateMetaDataMaps links four of those properties to table
 * columns. OnSearching runs before a search. When the search list carries an "Exporting" entry
 * that is not an initial load, it joins the query with LJ_ETL_REPOSITORIO using the computed
 * FiltroRep and TabelaRep keys. OnAfterAdd gives a new record a key before it is saved, and
 * TemporaryIdExcecaoGrupo carries a local copy of that key.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Data;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Data.Common;
using System.Data.Objects.SqlClient;
using System.Linq.Expressions;
#region Publication Attributes
[assembly: BeltaroPublicationView(
        BaseTable = "LJ_ETL_REPOSITORIO",
        BaseTableKey = "LJ_ETL_REPOSITORIO.ID",
        DisplayName = "ETL9001.BO.LjEtlCtbExcecaoGrupo", 
        IntegratorBaseObject = true,
        IsAssociateEnabled = false,
        IsAutomataticView = true)]

//LJ_ETL_REPOSITORIO
[assembly: BeltaroPublicationField(
        BaseTable = "LJ_ETL_REPOSITORIO",
        BaseAssociation = "CtbExcecaoGrupo.FiltroRep",
        BaseColumn = "LJ_ETL_REPOSITORIO.FILTRO",
        CanBeFilteredField = true,
        EnableMemberSearch = false,
        IncorporateInheritedFields = false,
        IncorporateObjectLinkedFields = true,
        IncorporateRelatedFields = true,
        IsEncrypted = false,
        IsObjectAttributesVisible = false,
        IsQueryableField = true,
        PropertyOrder = -1)]
//LJ_ETL_REPOSITORIO
[assembly: BeltaroPublicationField(
        BaseTable = "LJ_ETL_REPOSITORIO",
        BaseAssociation = "CtbExcecaoGrupo.TabelaRep",
        BaseColumn = "LJ_ETL_REPOSITORIO.TABELA",
        CanBeFilteredField = true,
        EnableMemberSearch = false,
        IncorporateInheritedFields = false,
        IncorporateObjectLinkedFields = true,
        IncorporateRelatedFields = true,
        IsEncrypted = false,
        IsObjectAttributesVisible = false,
        IsQueryableField = true,
        PropertyOrder = -1)]
#endregion
namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoGrupo
{
    /// <summary>
    /// This class represents a Publication View in the model.
    /// </summary>
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlCtbExcecaoGrupoDomainService:LxStatusRegistro];CompositionHierarchy[CtbExcecaoGrupo];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdExcecaoGrupo];ReadOnly[false];Entities[CTB_EXCECAO_GRUPO:IdExcecaoGrupo];SubQueryInfo[];EdmEntityName[CTB_EXCECAO_GRUPO];EdmParentEntityName[];IsIQueryable[true]")]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys = "CTB_EXCECAO_GRUPO.ID_EXCECAO_GRUPO", IsUpdatable = false, EdmName = @"Beltaro.POS9531.EDM.POS9531")]
    [DataContract(IsReference = false, Name="CtbExcecaoGrupo")]
    [Serializable]
    public class CtbExcecaoGrupo : Beltaro.Data.Entity
    {
        #region Members and Properties
        #region DataParaTransferencia
        /// <summary>
        /// Backing field for a nullable date column; null stands for a row with no transfer date,
        /// and the attribute formats it as a short date ("d").
        /// </summary>
        private DateTime? _DataParaTransferencia;
        [BeltaroPublicationField(
            EdmKey = @"CTB_EXCECAO_GRUPO.DATA_PARA_TRANSFERENCIA", 
            LookUpInfo = "", 
            IsSuggestion = false)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_GRUPO.DATA_PARA_TRANSFERENCIA]")]
        [DataMember(Name = "DataParaTransferencia", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), RoundtripOriginal()]
        [Display(Name = "Data Para Transferencia", Description="", Order=1, AutoGenerateField=true,GroupName="")]
        public DateTime? DataParaTransferencia
        {
            // Returns the stored value with no lazy loading or conversion.
            get
            {
                return _DataParaTransferencia;
            }
            set
            {
                // Assigning an equal value does nothing, so no validation runs and no change
                // events fire; nullable comparison treats two nulls as equal.
                if (_DataParaTransferencia != value)
                {
                    // The incoming value, not the stored one, is validated, so the checks see what
                    // the field is about to become.
                    ValidateProperty("DataParaTransferencia", value);
                    // The changing event fires before the store, so its listeners still read the
                    // old value; the changed event after it sees the new one.
                    RaiseDataMemberChanging("DataParaTransferencia");
                    _DataParaTransferencia = value;
                    RaiseDataMemberChanged("DataParaTransferencia");
                }
            }
        }
        #endregion
        #region DescExcecaoGrupo
        /// <summary>
        /// Backing field for the required description; the attributes cap it at 40 characters and
        /// mark it as not nullable.
        /// </summary>
        private string _DescExcecaoGrupo;
        [BeltaroPublicationField(
            EdmKey = @"CTB_EXCECAO_GRUPO.DESC_EXCECAO_GRUPO", 
            LookUpInfo = "", 
            IsSuggestion = false)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_GRUPO.DESC_EXCECAO_GRUPO]")]
        [DataMember(IsRequired = true, Name = "DescExcecaoGrupo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), RoundtripOriginal()]
        [Display(Name = "Desc Excecao Grupo", Description="", Order=2, AutoGenerateField=true,GroupName="")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [BeltaroStringLength(40)]
        public string DescExcecaoGrupo
        {
            get
            {
                return _DescExcecaoGrupo;
            }
            set
            {
                // String != compares content, so assigning an equal string from another source
                // raises no events.
                if (_DescExcecaoGrupo != value)
                {
                    ValidateProperty("DescExcecaoGrupo", value);
                    RaiseDataMemberChanging("DescExcecaoGrupo");
                    _DescExcecaoGrupo = value;
                    RaiseDataMemberChanged("DescExcecaoGrupo");
                }
            }
        }
        #endregion
        #region IdExcecaoGrupo
        /// <summary>
        /// Backing field for the primary key. The metadata marks it as an automatic sequence, yet
        /// OnAfterAdd fills it on the client for new records.
        /// </summary>
        private int _IdExcecaoGrupo;
        [BeltaroPublicationField(
            EdmKey = @"CTB_EXCECAO_GRUPO.ID_EXCECAO_GRUPO", 
            LookUpInfo = "", 
            IsSuggestion = false)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_GRUPO.ID_EXCECAO_GRUPO]")]
        [DataMember(IsRequired = true, Name = "IdExcecaoGrupo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), RoundtripOriginal()]
        [Display(Name = "Id Excecao Grupo", Description="", Order=3, AutoGenerateField=true,GroupName="")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        [Key()]
        public int IdExcecaoGrupo
        {
            get
            {
                return _IdExcecaoGrupo;
            }
            set
            {
                // Changing the key raises the same change events as any other field, so listeners
                // that track the entity by key see the switch.
                if (_IdExcecaoGrupo != value)
                {
                    ValidateProperty("IdExcecaoGrupo", value);
                    RaiseDataMemberChanging("IdExcecaoGrupo");
                    _IdExcecaoGrupo = value;
                    RaiseDataMemberChanged("IdExcecaoGrupo");
                }
            }
        }
        #endregion
        #region ObsExcecaoGrupo
        /// <summary>
        /// Backing field for an optional free-text note of up to 250 characters; null is allowed,
        /// unlike the description.
        /// </summary>
        private string _ObsExcecaoGrupo;
        [BeltaroPublicationField(
            EdmKey = @"CTB_EXCECAO_GRUPO.OBS_EXCECAO_GRUPO", 
            LookUpInfo = "", 
            IsSuggestion = false)]
        [FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CTB_EXCECAO_GRUPO.OBS_EXCECAO_GRUPO]")]
        [DataMember(Name = "ObsExcecaoGrupo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), RoundtripOriginal()]
        [Display(Name = "Obs Excecao Grupo", Description="", Order=5, AutoGenerateField=true,GroupName="")]
        [BeltaroStringLength(250)]
        public string ObsExcecaoGrupo
        {
            get
            {
                return _ObsExcecaoGrupo;
            }
            set
            {
                if (_ObsExcecaoGrupo != value)
                {
                    ValidateProperty("ObsExcecaoGrupo", value);
                    RaiseDataMemberChanging("ObsExcecaoGrupo");
                    _ObsExcecaoGrupo = value;
                    RaiseDataMemberChanged("ObsExcecaoGrupo");
                }
            }
        }
        #endregion
        #region FiltroRep
        /// <summary>
        /// Este campo é utilizado para que o campo FILTRO não caia como filtro em buscar expandido.
        /// </summary>
        private string _FiltroRep;
        /// <summary>
        /// The value is computed from the key, not read from a column. For an id of 42,
        /// StringConvert((decimal)42) yields "        42", right-padded to ten characters, Trim
        /// gives "42", and the result is "ID_EXCECAO_GRUPO=42". Without the Trim, the padded text
        /// would not equal a FILTRO stored as "ID_EXCECAO_GRUPO=42", and the join in OnSearching
        /// would drop the row.
        /// </summary>
        [BeltaroPublicationField(
            EdmKey = @"""ID_EXCECAO_GRUPO="" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_EXCECAO_GRUPO.ID_EXCECAO_GRUPO)).Trim()", 
            LookUpInfo = "", 
            IsSuggestion = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID_EXCECAO_GRUPO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)CTB_EXCECAO_GRUPO.ID_EXCECAO_GRUPO)).Trim()]")]
        [DataMember(IsRequired = true, Name = "FiltroRep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), RoundtripOriginal()]
        [Display(Name = "", Description="", Order=0, AutoGenerateField=true,GroupName="")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string FiltroRep
        {
            get
            {
                return _FiltroRep;
            }
            set
            {
                // Marked not editable in its metadata, but the setter still validates and raises
                // events like the editable fields.
                if (_FiltroRep != value)
                {
                    ValidateProperty("FiltroRep", value);
                    RaiseDataMemberChanging("FiltroRep");
                    _FiltroRep = value;
                    RaiseDataMemberChanged("FiltroRep");
                }
            }
        }
        #endregion
        #region TabelaRep
        /// <summary>
        /// Este campo é utilizado para fazer os filtros básicos para que venham os registros corretos do repositório.
        /// </summary>
        private string _TabelaRep;
        /// <summary>
        /// The EdmKey is a constant string literal, so each row carries the same table name. That
        /// value matches the TABELA filter in OnSearching, and the join needs it to pair rows on
        /// both parts of its key.
        /// </summary>
        [BeltaroPublicationField(
            EdmKey = @"""CTB_EXCECAO_GRUPO""", 
            LookUpInfo = "", 
            IsSuggestion = false)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CTB_EXCECAO_GRUPO']")]
        [DataMember(IsRequired = true, Name = "TabelaRep", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true), RoundtripOriginal()]
        [Display(Name = "", Description="", Order=0, AutoGenerateField=true,GroupName="")]
        [BeltaroRequired(ErrorMessage = "RequiredMessage", ForceAlways = false)]
        public string TabelaRep
        {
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
        #endregion
        #region Temporary Properties
        #region TemporaryIdExcecaoGrupo
        /// <summary>
        /// Local copy of the key, serialized under the name "EntityKeyLocalRelation" and hidden
        /// from generated forms. The class attribute names IdExcecaoGrupo as the temporary key
        /// source.
        /// </summary>
        private int _TemporaryIdExcecaoGrupo;
        /// <summary>
        /// It has no mapping in CreateMetaDataMaps and no EdmKey, so it lives on the object and is
        /// not read from the table.
        /// </summary>
        [DataMember(Name = "EntityKeyLocalRelation", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Excecao Grupo (Tmp)", Description="Temporary Key", Order=3, AutoGenerateField=false,GroupName="")]
        public int TemporaryIdExcecaoGrupo
        {
            get
            {
                // When the IsNullOrEmpty extension judges the field empty, the getter copies the
                // current key into it. The first read after OnAfterAdd therefore keeps that
                // generated id.
                if (_TemporaryIdExcecaoGrupo.IsNullOrEmpty())
                    _TemporaryIdExcecaoGrupo = _IdExcecaoGrupo;
                return _TemporaryIdExcecaoGrupo;
            }
            set
            {
                // Unlike the mapped properties, this setter skips validation and change events.
                if (_TemporaryIdExcecaoGrupo != value)
                    _TemporaryIdExcecaoGrupo = value;
            }
        }
        #endregion
        #endregion
        #region MetaDataMap
        /// <summary>
        /// Builds the property-to-column map used for this entity, starting from whatever the base
        /// class supplies.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData metaData;
            // The base list may already hold an entry for this table, so it is searched before a
            // new one is made.
            var metaDataMaps = base.CreateMetaDataMaps();
    
            // The entry is matched by its qualified set name, "POS9531.CTB_EXCECAO_GRUPO";
            // FirstOrDefault gives null when there is no match.
            metaData = metaDataMaps.Where(e => e.QualifiedEntitySetName == "POS9531.CTB_EXCECAO_GRUPO").FirstOrDefault();
            
            if(metaData == null)
            {
                // A new entry sets CheckExistence to false and binds the EDM type that backs the
                // table; it is added to the list so the caller gets it back.
                metaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.POS9531.EDM.CTB_EXCECAO_GRUPO), QualifiedEntitySetName = "POS9531.CTB_EXCECAO_GRUPO" };
                metaDataMaps.Add(metaData);
            }

            // Only the key mapping sets IsKey and carries a TargetKeyName. FiltroRep, TabelaRep
            // and the temporary key are not mapped to columns here.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdExcecaoGrupo", Target = "ID_EXCECAO_GRUPO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_GRUPO", RelationPropertyName="CTB_EXCECAO_GRUPO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ObsExcecaoGrupo", Target = "OBS_EXCECAO_GRUPO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_GRUPO", RelationPropertyName="CTB_EXCECAO_GRUPO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescExcecaoGrupo", Target = "DESC_EXCECAO_GRUPO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_GRUPO", RelationPropertyName="CTB_EXCECAO_GRUPO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9531.CTB_EXCECAO_GRUPO", RelationPropertyName="CTB_EXCECAO_GRUPO" });
            // Returns the base list with this entity's entry added or extended.
            return metaDataMaps;
        }
        #endregion
        #region OnPropertyChanged
        /// <summary>
        /// Overrides the hook only to call the base, so property change handling is the same as in
        /// the base entity.
        /// </summary>
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }
        #endregion
        #region OnSearching
        /// <summary>
        /// Método executado antes de efetuar busca dos registros.
        /// </summary>
        public static void OnSearching(ref IQueryable<CtbExcecaoGrupo> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // Reads the query's "Context" property to reach the POS9531 object context that
            // exposes LJ_ETL_REPOSITORIO. The as-cast yields null if the context is of another
            // type.
            var context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.POS9531;

            // The "Exporting" entry is the signal that the search comes from an export run;
            // ordinary searches lack it and leave the query unchanged.
            var exportingSearch = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
            // Defaults hold when no export entry exists: not an initial load and a page size of
            // zero.
            var isCargaInicial = false;
            var paginacaoTake = 0;

            // CARGA and PAGINACAO_TAKE are read from the first expression of the export entry, and
            // only when that entry is present.
            if (!exportingSearch.IsNullOrEmpty())
            {
                isCargaInicial = (bool)exportingSearch.GetExpressionValue("CARGA", 1);
                paginacaoTake = (int)exportingSearch.GetExpressionValue("PAGINACAO_TAKE", 1);
            }

            // Two cases skip the join. A search with no export entry leaves the query as is, and
            // an initial load (CARGA true) returns the whole table instead of only the rows the
            // repository lists.
            if (!exportingSearch.IsNullOrEmpty() && !isCargaInicial)
            {

                // The read time is an upper bound. Repository entries created after it wait for a
                // later run instead of being picked up halfway through this one.
                var dtHrLeituraRepositorio = (DateTime)exportingSearch.GetExpressionValue("DATA_HORA_CRIACAO", 1);
                // VERSAO must match exactly, so entries written under another version are not
                // joined.
                var versao = (string)exportingSearch.GetExpressionValue("VERSAO", 1);
                // Keeps only records that have a repository entry for this table, at this version,
                // created at or before the read time. The entries are grouped on FILTRO and
                // TABELA, so many changes to one record count once. Take(paginacaoTake) then
                // limits that grouped set, so the page size counts
                // distinct entries, not raw rows. The join matches FiltroRep and TabelaRep to
                // FILTRO and TABELA, which is why both properties are built as computed keys. A
                // record with entries under two change types matches once and appears once in
                // the result.
                searchDefinition = searchDefinition
                    .Join(context.LJ_ETL_REPOSITORIO.Where(entityA0 => entityA0.TABELA == "CTB_EXCECAO_GRUPO" && entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio && entityA0.VERSAO == versao).OrderBy(entityA0 => entityA0.ID).Select(entityA0 => new { entityA0.FILTRO, entityA0.TABELA }).GroupBy(entityA0 => new { entityA0.FILTRO, entityA0.TABELA }).Select(rg0 => new { FILTRO = rg0.Key.FILTRO, TABELA = rg0.Key.TABELA }).Take (paginacaoTake),entity0 => new { FiltroRep = entity0.FiltroRep, TabelaRep = entity0.TabelaRep }, entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA }, (entity0, entity1) => entity0);
            }
        }
        #endregion
        #endregion
        #region Actions
        #region OnAfterAdd
        /// <summary>
        /// Este método gera uma chave temporária para o registro adicionado.
        /// </summary>
        public void OnAfterAdd()
        {
            // Builds a temporary key from the first four bytes of a new Guid, made non-negative so
            // it never looks like a negative id. Keys made this way are random, not sequential, and
            // two new records can in rare cases get the same value.
            IdExcecaoGrupo = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
        }
        #endregion
        #region OnBeforeDelete
        /// <summary>
        /// Runs before a delete and does no work, so deleting this entity has no extra step here.
        /// </summary>
        public void OnBeforeDelete()
        {
            
        }
        #endregion
        #endregion
        /// <summary>
        /// BusinessControl
        /// </summary>
        [XmlIgnore()]
        [IgnoreDataMember()]
        public IBusinessContextControl BusinessControl
        {
            // The getter returns null; its attributes keep it out of XML and data-contract
            // serialization.
            get
            {
                return null;
            }
        }
        #region IDataMessage Members

        #region State Rules

        /// <summary>
        /// Backing field for the visual state rule of DataParaTransferencia. The state rule fields
        /// below are kept out of serialization and are not part of the table mapping.
        /// </summary>
        private VisualStateRule _DataParaTransferenciaStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DataParaTransferenciaStateRule
        {
            get
            {
                return this._DataParaTransferenciaStateRule;
            }
            set
            {
                // State rule setters use RaisePropertyChanged with no validation and no changing
                // event, unlike the data property setters.
                if (this._DataParaTransferenciaStateRule != value)
                {
                    this._DataParaTransferenciaStateRule = value;
                    // The event name is the rule property's own name, not the data property's, so
                    // bindings listen to "DataParaTransferenciaStateRule".
                    this.RaisePropertyChanged("DataParaTransferenciaStateRule");
                }
            }
        }
        /// <summary>
        /// Visual state rule for the description field, following the same pattern as the other
        /// rules.
        /// </summary>
        private VisualStateRule _DescExcecaoGrupoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule DescExcecaoGrupoStateRule
        {
            get
            {
                return this._DescExcecaoGrupoStateRule;
            }
            set
            {
                // For a reference type, != is plain reference comparison unless VisualStateRule
                // defines the operator, so assigning the same instance again raises nothing.
                if (this._DescExcecaoGrupoStateRule != value)
                {
                    this._DescExcecaoGrupoStateRule = value;
                    this.RaisePropertyChanged("DescExcecaoGrupoStateRule");
                }
            }
        }
        /// <summary>
        /// Visual state rule for the key field.
        /// </summary>
        private VisualStateRule _IdExcecaoGrupoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule IdExcecaoGrupoStateRule
        {
            get
            {
                return this._IdExcecaoGrupoStateRule;
            }
            set
            {
                if (this._IdExcecaoGrupoStateRule != value)
                {
                    this._IdExcecaoGrupoStateRule = value;
                    // Raises the notification under the rule's own property name.
                    this.RaisePropertyChanged("IdExcecaoGrupoStateRule");
                }
            }
        }
        /// <summary>
        /// Visual state rule for the note field.
        /// </summary>
        private VisualStateRule _ObsExcecaoGrupoStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule ObsExcecaoGrupoStateRule
        {
            get
            {
                return this._ObsExcecaoGrupoStateRule;
            }
            set
            {
                if (this._ObsExcecaoGrupoStateRule != value)
                {
                    this._ObsExcecaoGrupoStateRule = value;
                    this.RaisePropertyChanged("ObsExcecaoGrupoStateRule");
                }
            }
        }
        /// <summary>
        /// Visual state rule for the computed FiltroRep key; it is kept even though that field is
        /// not editable.
        /// </summary>
        private VisualStateRule _FiltroRepStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule FiltroRepStateRule
        {
            get
            {
                return this._FiltroRepStateRule;
            }
            set
            {
                if (this._FiltroRepStateRule != value)
                {
                    this._FiltroRepStateRule = value;
                    // Raises the notification only when a different rule is assigned.
                    this.RaisePropertyChanged("FiltroRepStateRule");
                }
            }
        }
        /// <summary>
        /// Visual state rule for the computed TabelaRep key, the last of the six state rule
        /// properties.
        /// </summary>
        private VisualStateRule _TabelaRepStateRule;
        [XmlIgnore()]
        [IgnoreDataMember()]
        public VisualStateRule TabelaRepStateRule
        {
            get
            {
                return this._TabelaRepStateRule;
            }
            set
            {
                if (this._TabelaRepStateRule != value)
                {
                    this._TabelaRepStateRule = value;
                    // The change is announced after the store, so listeners read the new rule.
                    this.RaisePropertyChanged("TabelaRepStateRule");
                }
            }
        }
        #endregion

        #endregion
    }

}

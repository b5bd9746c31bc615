/*
 * Defines a serializable data-contract entity for rows of the LJ_ETL_LOG_STATUS table in the
 * POS9502 EDM, along with the metadata, search hook and key assignment that go with it. Every
 * column property's setter does nothing when the value is unchanged; otherwise it calls
 * ValidateProperty, raises a changing notification, stores the value and raises a changed
 * notification. CreateMetaDataMaps adds to the base maps seven property-to-column pairs, with
 * IdEtlLogStatus as the key. OnSearching rewrites a query to the rows listed in LJ_ETL_REPOSITORIO
 * when an "Exporting" search entry is present and its CARGA value is false. OnAfterAdd gives each
 * new entity a random non-negative key. The visual state rule properties hold one rule per column
 * and stay out of serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9502.EDM;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Security.Permissions;
using System.Data.Entity;
using System.Data.Objects;
using System.Data.Objects.SqlClient;

namespace Beltaro.ETL9002.BO.LjEtlLog
{
    /// <summary>
    /// Publishes the class with ID_ETL_LOG_STATUS as its primary key and IsUpdatable = false.
    /// TemporaryKeyName in the FunctionalPoint string names IdEtlLogStatus, which
    /// TemporaryIdEtlLogStatus below shadows.
    /// </summary>
    [DataContractAttribute(IsReference = false, Name = "LjEtlLogStatus")]
	[Serializable()]
	[Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys = "LJ_ETL_LOG_STATUS.ID_ETL_LOG_STATUS", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjEtlLogStatus];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdEtlLogStatus];ReadOnly[false];Entities[LJ_ETL_LOG_STATUS:IdEtlLogStatus];SubQueryInfo[];EdmEntityName[LJ_ETL_LOG_STATUS];EdmParentEntityName[];IsIQueryable[true]")]
	public class LjEtlLogStatus : Beltaro.Data.Entity
	{ 
	 
	#region		Properties 
	/// <summary>
	/// Backing fields for the published column properties. In the code shown, only their own
	/// setters write them, so every change passes through the validate-and-notify sequence.
	/// </summary>
	string _CodigoFilial;
	int _CodRetorno;
	string _CriticaProcesso;
	int _IdEtlArquivo;
	int _IdEtlLogStatus;
	short _IdEtlTipo;
	string _XmlArquivo;
	string _FiltroRep;
	string _TabelaRep;
	/// <summary>
	/// Limited to 6 characters by BeltaroStringLength, matching Precision[6:0].
	/// </summary>
	[DataMember(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
	[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG_STATUS.CODIGO_FILIAL")]
	[XmlAttribute()]
	[EditableAttribute(true)]
    [DisplayAttribute(Name = "Codigo Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [RoundtripOriginal()]
	[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG_STATUS.CODIGO_FILIAL]")]
	[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
	[Beltaro.Tools.BeltaroStringLength(6)]
	public string CodigoFilial
	{
		// Returns the stored value as is, with no trimming or defaulting.
		get
		{
		return _CodigoFilial;	
		}
		set
		{
		// String != compares content, so assigning an equal string skips validation and both
		// notifications.
		if(_CodigoFilial != value)
		{		
		// Validation runs before the field is written, so if ValidateProperty throws, the old
		// value stays in place and no notification is raised.
		ValidateProperty("CodigoFilial", value);
		// Changing is raised before the field is written and Changed after it, so the two
		// notifications bracket the assignment.
		RaiseDataMemberChanging("CodigoFilial");
		_CodigoFilial = value;
		RaiseDataMemberChanged("CodigoFilial");
		}
		}
	}
	/// <summary>
	/// Together with the other required members, IsRequired=true makes DataContractSerializer
	/// reject a payload that lacks CodRetorno. EmitDefaultValue=true keeps 0 in the output.
	/// </summary>
	[DataMember(IsRequired=true, Name="CodRetorno", EmitDefaultValue=true)]	
	[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG_STATUS.COD_RETORNO")]
	[XmlAttribute()]
	[EditableAttribute(true)]
    [DisplayAttribute(Name = "Cod Retorno", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [RoundtripOriginal()]
	[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG_STATUS.COD_RETORNO]")]
	[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
	public int CodRetorno
	{
		get
		{
		return _CodRetorno;	
		}
		set
		{
		// For an int, != compares values, so setting 0 on a fresh entity, whose field already
		// defaults to 0, raises nothing.
		if(_CodRetorno != value)
		{		
		ValidateProperty("CodRetorno", value);
		RaiseDataMemberChanging("CodRetorno");
		_CodRetorno = value;
		RaiseDataMemberChanged("CodRetorno");
		}
		}
	}
	/// <summary>
	/// Precision[0:0] and the absence of a BeltaroStringLength attribute leave this text without a
	/// length limit in this class, unlike CodigoFilial.
	/// </summary>
	[DataMember(IsRequired=true, Name="CriticaProcesso", EmitDefaultValue=true)]
	[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG_STATUS.CRITICA_PROCESSO")]
	[XmlAttribute()]
	[EditableAttribute(true)]
    [DisplayAttribute(Name = "Critica Processo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [RoundtripOriginal()]
	[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG_STATUS.CRITICA_PROCESSO]")]
	[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
	public string CriticaProcesso
	{
		get
		{
		return _CriticaProcesso;	
		}
		set
		{
		// Same guard as the other setters: equal content means no validation and no notifications.
		if(_CriticaProcesso != value)
		{		
		ValidateProperty("CriticaProcesso", value);
		RaiseDataMemberChanging("CriticaProcesso");
		_CriticaProcesso = value;
		RaiseDataMemberChanged("CriticaProcesso");
		}
		}
	}
	/// <summary>
	/// Required int column mapped to ID_ETL_ARQUIVO. Like CodRetorno, it is edited through a
	/// NumericTextBox.
	/// </summary>
	[DataMember(IsRequired=true, Name="IdEtlArquivo", EmitDefaultValue=true)]
	[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG_STATUS.ID_ETL_ARQUIVO")]
	[XmlAttribute()]
	[EditableAttribute(true)]
    [DisplayAttribute(Name = "Id Etl Arquivo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [RoundtripOriginal()]
	[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG_STATUS.ID_ETL_ARQUIVO]")]
	[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
	public int IdEtlArquivo
	{
		get
		{
		return _IdEtlArquivo;	
		}
		set
		{
		// Unchanged values short-circuit here, before ValidateProperty is reached.
		if(_IdEtlArquivo != value)
		{		
		ValidateProperty("IdEtlArquivo", value);
		RaiseDataMemberChanging("IdEtlArquivo");
		_IdEtlArquivo = value;
		RaiseDataMemberChanged("IdEtlArquivo");
		}
		}
	}
	/// <summary>
	/// Primary key, marked by KeyAttribute and IsAutomaticSequency[true]. For new entities,
	/// OnAfterAdd supplies the value, and FiltroRep's server-side expression is built from it.
	/// </summary>
	[DataMember(IsRequired=true, Name="IdEtlLogStatus", EmitDefaultValue=true)]
	[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG_STATUS.ID_ETL_LOG_STATUS")]
	[XmlAttribute()]
	[EditableAttribute(true)]
    [DisplayAttribute(Name = "Id Etl Log Status", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [RoundtripOriginal()]
	[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG_STATUS.ID_ETL_LOG_STATUS]")]
	[KeyAttribute()]
	[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
	public int IdEtlLogStatus
	{
		get
		{
		return _IdEtlLogStatus;	
		}
		set
		{
		// Changing the key goes through the same notification sequence as any other column, but
		// TemporaryIdEtlLogStatus does not follow the change once it holds a value.
		if(_IdEtlLogStatus != value)
		{		
		ValidateProperty("IdEtlLogStatus", value);
		RaiseDataMemberChanging("IdEtlLogStatus");
		_IdEtlLogStatus = value;
		RaiseDataMemberChanged("IdEtlLogStatus");
		}
		}
	}
	/// <summary>
	/// The column is exposed as a short, so values outside −32768..32767 can't be represented.
	/// </summary>
	[DataMember(IsRequired=true, Name="IdEtlTipo", EmitDefaultValue=true)]	
	[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG_STATUS.ID_ETL_TIPO")]
	[XmlAttribute()]
	[EditableAttribute(true)]
    [DisplayAttribute(Name = "Id Etl Tipo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [RoundtripOriginal()]
	[Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG_STATUS.ID_ETL_TIPO]")]
	[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
	public short IdEtlTipo
	{
		get
		{
		return _IdEtlTipo;	
		}
		set
		{
		if(_IdEtlTipo != value)
		{		
		ValidateProperty("IdEtlTipo", value);
		RaiseDataMemberChanging("IdEtlTipo");
		_IdEtlTipo = value;
		RaiseDataMemberChanged("IdEtlTipo");
		}
		}
	}
	/// <summary>
	/// XmlArquivo is the only column here that has neither IsRequired nor BeltaroRequired, which
	/// matches IsNull[true], so null is an accepted value.
	/// </summary>
	[DataMember(Name="XmlArquivo", EmitDefaultValue=true)]
	[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJ_ETL_LOG_STATUS.XML_ARQUIVO")]
	[XmlAttribute()]
	[EditableAttribute(true)]
    [DisplayAttribute(Name = "Xml Arquivo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [RoundtripOriginal()]
	[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJ_ETL_LOG_STATUS.XML_ARQUIVO]")]
	public string XmlArquivo
	{
		get
		{
		return _XmlArquivo;	
		}
		set
		{
		if(_XmlArquivo != value)
		{		
		ValidateProperty("XmlArquivo", value);
		RaiseDataMemberChanging("XmlArquivo");
		_XmlArquivo = value;
		RaiseDataMemberChanged("XmlArquivo");
		}
		}
	}
	/// <summary>
	/// Computed column, not a stored one. Its EdmKey builds "ID_ETL_LOG_STATUS=" followed by the
	/// key as text, so key 42 yields "ID_ETL_LOG_STATUS=42". The Trim is needed because
	/// SqlFunctions.StringConvert right-pads the number to a fixed width with leading spaces.
	/// OnSearching joins on this text.
	/// </summary>
	[DataMember(IsRequired=true, Name="FiltroRep", EmitDefaultValue=true)]
	[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"ID_ETL_LOG_STATUS=\" + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_ETL_LOG_STATUS.ID_ETL_LOG_STATUS)).Trim()")]
	[XmlAttribute()]
	[EditableAttribute(true)]
    [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [RoundtripOriginal()]
	[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['ID_ETL_LOG_STATUS=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_ETL_LOG_STATUS.ID_ETL_LOG_STATUS)).Trim()]")]
	[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
	public string FiltroRep
	{
		get
		{
		return _FiltroRep;	
		}
		set
		{
		// Although the column is computed, the setter still allows the value to be assigned and
		// raises notifications like the stored columns.
		if(_FiltroRep != value)
		{		
		ValidateProperty("FiltroRep", value);
		RaiseDataMemberChanging("FiltroRep");
		_FiltroRep = value;
		RaiseDataMemberChanged("FiltroRep");
		}
		}
	}
	/// <summary>
	/// Computed column whose EdmKey is the string literal "LJ_ETL_LOG_STATUS", so every row carries
	/// the table name. OnSearching pairs it with FiltroRep for the join.
	/// </summary>
	[DataMember(IsRequired=true, Name="TabelaRep", EmitDefaultValue=true)]
	[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "\"LJ_ETL_LOG_STATUS\"")]
	[XmlAttribute()]
	[EditableAttribute(true)]
    [DisplayAttribute(Name = "", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [RoundtripOriginal()]
	[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['LJ_ETL_LOG_STATUS']")]
	[Beltaro.Tools.BeltaroRequired(ErrorMessage = "RequiredMessage")]
	public string TabelaRep
	{
		get
		{
		return _TabelaRep;	
		}
		set
		{
		// ExcludedAsFilter[true] in the attributes above keeps this column out of filters, but
		// assignment here follows the same guarded sequence.
		if(_TabelaRep != value)
		{		
		ValidateProperty("TabelaRep", value);
		RaiseDataMemberChanging("TabelaRep");
		_TabelaRep = value;
		RaiseDataMemberChanged("TabelaRep");
		}
		}
	}
	                  
    /// <summary>
    /// Temporary key storage. It is serialized under the member name EntityKeyLocalRelation, not
    /// under its property name.
    /// </summary>
    int _TemporaryIdEtlLogStatus;        
     
	/// <summary>
	/// AutoGenerateField = false keeps this key out of generated displays, although it shares Order
	/// 5 with IdEtlLogStatus.
	/// </summary>
	[EditableAttribute(true)]
    [XmlAttribute()]
    [DisplayAttribute(Name = "Id Etl Log Status (Tmp)", Description = "Temporary Key", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
    [DataMember(Name="EntityKeyLocalRelation", EmitDefaultValue=true)] 
    public int TemporaryIdEtlLogStatus {
        // Lazily seeds the temporary key from the real key on read.
        get {
		// Once the field holds a value that IsNullOrEmpty does not flag, later changes to
		// IdEtlLogStatus are no longer copied in.
		if(_TemporaryIdEtlLogStatus.IsNullOrEmpty())
	        _TemporaryIdEtlLogStatus = _IdEtlLogStatus;
		
        return _TemporaryIdEtlLogStatus;
        }
        // Unlike the column setters, this one neither validates nor raises any notification. It
        // only stores a differing value.
        set {
                if (_TemporaryIdEtlLogStatus != value)
                    _TemporaryIdEtlLogStatus = value;
        }
    }

#endregion
	
	 
	#region META DATA

    	#region EdmEntityMaps
    	/// <summary>
        /// Creates the meta data maps.
        /// </summary>
        /// <returns></returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()        
        {
            // The base supplies the initial map list, and the entry for this entity set is reused
            // when one is already present, so its property maps are added to rather than
            // duplicated as a new entity entry.
            var edmEntityMapList = base.CreateMetaDataMaps();

            // The entry is looked up by the qualified set name, and FirstOrDefault gives null when
            // the base has none.
            var edmEntityMap = edmEntityMapList.Where(e => e.QualifiedEntitySetName == "POS9502.LJ_ETL_LOG_STATUS").FirstOrDefault();

            if (edmEntityMap == null)
            {
                // Builds the missing entry with CheckExistence = false and the EDM type
                // LJ_ETL_LOG_STATUS, then appends it so the property maps below have somewhere to
                // go.
                edmEntityMap = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9502.EDM.LJ_ETL_LOG_STATUS),
                    QualifiedEntitySetName = "POS9502.LJ_ETL_LOG_STATUS"
                };
                edmEntityMapList.Add(edmEntityMap);
            }

            // Maps class properties (Source) to EDM columns (Target). FiltroRep, TabelaRep and
            // TemporaryIdEtlLogStatus have no entry, since the first two come from EdmKey
            // expressions.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodRetorno", Target = "COD_RETORNO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_LOG_STATUS", RelationPropertyName = "LJ_ETL_LOG_STATUS" });            
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdEtlTipo", Target = "ID_ETL_TIPO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_LOG_STATUS", RelationPropertyName = "LJ_ETL_LOG_STATUS" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "XmlArquivo", Target = "XML_ARQUIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_LOG_STATUS", RelationPropertyName = "LJ_ETL_LOG_STATUS" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodigoFilial", Target = "CODIGO_FILIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_LOG_STATUS", RelationPropertyName = "LJ_ETL_LOG_STATUS" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdEtlArquivo", Target = "ID_ETL_ARQUIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_LOG_STATUS", RelationPropertyName = "LJ_ETL_LOG_STATUS" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CriticaProcesso", Target = "CRITICA_PROCESSO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.LJ_ETL_LOG_STATUS", RelationPropertyName = "LJ_ETL_LOG_STATUS" });  
            // The only mapping flagged IsKey = true, and the only one that sets TargetKeyName,
            // here to an empty string.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "IdEtlLogStatus", Target = "ID_ETL_LOG_STATUS", TargetKeyName = "", IsKey = true, IsFK = false,  QualifiedEntitySetName = "POS9502.LJ_ETL_LOG_STATUS", RelationPropertyName = "LJ_ETL_LOG_STATUS" });
            

            // Returns the same list from the base call, now extended with this entity's maps.
            return edmEntityMapList;
        }
        #endregion		
	#endregion
		
	
	#region Validation
    /// <summary>
    /// Passes every property change to the base without extra handling, so no cross-field
    /// validation happens here.
    /// </summary>
    protected override void OnPropertyChanged(PropertyChangedEventArgs e)
    {
		base.OnPropertyChanged(e); 
	}
	
	#endregion
	
	#region SearchingEvent

		/// <summary>
		/// searchDefinition is passed by ref so that the method can replace the caller's query with
		/// a filtered one. When there is no "Exporting" entry, the query stays untouched.
		/// </summary>
		public static void OnSearching(ref IQueryable<LjEtlLogStatus> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {                                               
			// The EDM context is read from the query's "Context" property and cast with as, giving
			// null when that value is not an ExtendedPOS9502.
			var context = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9502.EDM.ExtendedPOS9502;
            // Only the first entry named "Exporting" is used, and any others are ignored.
            var exporitingparam = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();

            // With no Exporting entry, these defaults stand: CARGA false and zero rows per file.
            // The guard below then skips filtering anyway.
            var carga = false;
            int linhasPorArquivo = 0;

            if(!exporitingparam.IsNullOrEmpty())
            { 
                // These are direct unboxing casts, so CARGA must be present as a bool and
                // PAGINACAO_TAKE as an int. A null or a different type throws.
                carga = (bool)exporitingparam.GetExpressionValue("CARGA");
                linhasPorArquivo = (int)exporitingparam.GetExpressionValue("PAGINACAO_TAKE");
            }

		    // Filtering applies only when an Exporting entry exists and its CARGA value is false.
		    // When CARGA is true, every row of the original query remains.
		    if(!exporitingparam.IsNullOrEmpty() && !carga)
            {
                // Repository entries are limited to those created at or before this timestamp and
                // recorded under this exact VERSAO string.
                var dtHrLeituraRepositorio = (DateTime)exporitingparam.GetExpressionValue("DATA_HORA_CRIACAO");
                var versao = (string)exporitingparam.GetExpressionValue("VERSAO");

                // Grouping by (FILTRO, TABELA) collapses repeated repository entries
                // for the same record, so each record counts once toward the page size.
                // Take(linhasPorArquivo) sets the page size, and a value of 0 yields an empty
                // page, so nothing is exported.
                var repositorio = context.LJ_ETL_REPOSITORIO.Where(e => e.TABELA == "LJ_ETL_LOG_STATUS" &&
                    e.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio &&  e.VERSAO == versao)
                    .OrderBy(e=> e.ID)
                    .GroupBy(e=> new { FiltroRep = e.FILTRO, TabelaRep = e.TABELA })
                    .Select(g => new { FILTRO = g.Key.FiltroRep, TABELA = g.Key.TabelaRep })
                    .Take(linhasPorArquivo);                    

                // Matches each row to a repository entry through the computed FiltroRep text. For
                // example, row 42 has FiltroRep "ID_ETL_LOG_STATUS=42" and TabelaRep
                // "LJ_ETL_LOG_STATUS", and both must equal an entry's FILTRO and TABELA. A row
                // appears once, even when the same filter is listed under two ID_ETL_TIPO values.
                var registros = searchDefinition
                    .Join(repositorio, e => new { e.FiltroRep, e.TabelaRep }, h => new { FiltroRep = h.FILTRO, TabelaRep = h.TABELA }, (e,h) => new {entity0 = e, entity1 = h})
                    .Where(joined => joined.entity1.TABELA == joined.entity0.TabelaRep)                    
                    .Select(joined => joined.entity0);

                // Assigns the composed query back through the ref parameter. The query is still
                // deferred, so nothing reaches the database until the caller enumerates it.
                searchDefinition = registros;
            }
        }		
    #endregion
    
	
    #region

    /// <summary>
    /// Assigns the key through the property setter, so validation and change notifications apply.
    /// For example, if the first four bytes read as −5 (0xFFFFFFFB), masking gives 0x7FFFFFFB =
    /// 2147483643.
    /// </summary>
    public void OnAfterAdd()
    {
       // Builds a key from the first four bytes of a new Guid, so keys are random rather than
       // sequential, and masking off the sign bit keeps them non-negative.
       this.IdEtlLogStatus = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;
    }
    
    #endregion
    #region

    public void OnBeforeDelete()
    {
    }

    #endregion

    #region Visual State Rules

    /// <summary>
    /// One rule holder for each of the nine column properties. All are excluded from serialization
    /// through their properties below.
    /// </summary>
    Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;
    Beltaro.Tools.VisualStateRule _CodRetornoStateRule;
    Beltaro.Tools.VisualStateRule _CriticaProcessoStateRule;
    Beltaro.Tools.VisualStateRule _IdEtlArquivoStateRule;
    Beltaro.Tools.VisualStateRule _IdEtlLogStatusStateRule;
    Beltaro.Tools.VisualStateRule _IdEtlTipoStateRule;
    Beltaro.Tools.VisualStateRule _XmlArquivoStateRule;
    Beltaro.Tools.VisualStateRule _FiltroRepStateRule;
    Beltaro.Tools.VisualStateRule _TabelaRepStateRule;

    /// <summary>
    /// Returns null on every call and is never serialized.
    /// </summary>
    [XmlIgnore]
    [IgnoreDataMember]
    public Beltaro.Tools.IBusinessContextControl BusinessControl
    {
        get
        {
        return null;
        }
    }

    /// <summary>
    /// Like the other rule properties, this one uses RaisePropertyChanged rather than the
    /// RaiseDataMemberChanging/Changed pair, and it skips ValidateProperty.
    /// </summary>
    [XmlIgnore]
    [IgnoreDataMember]
    public Beltaro.Tools.VisualStateRule CodigoFilialStateRule
    {
        get
        {
        return _CodigoFilialStateRule;
        }
        set
        {
        // The notification fires only when a different rule is assigned. Assigning the current
        // rule again is ignored.
        if(_CodigoFilialStateRule != value)
        {
        _CodigoFilialStateRule = value;
        RaisePropertyChanged("CodigoFilialStateRule");
        }
        }
    }

    /// <summary>
    /// Rule holder for CodRetorno, with the same guarded notify-on-change setter.
    /// </summary>
    [XmlIgnore]
    [IgnoreDataMember]
    public Beltaro.Tools.VisualStateRule CodRetornoStateRule
    {
        get
        {
        return _CodRetornoStateRule;
        }
        set
        {
        if(_CodRetornoStateRule != value)
        {
        _CodRetornoStateRule = value;
        RaisePropertyChanged("CodRetornoStateRule");
        }
        }
    }

    /// <summary>
    /// Rule holder for CriticaProcesso. XmlIgnore and IgnoreDataMember keep it out of both XML and
    /// data-contract output.
    /// </summary>
    [XmlIgnore]
    [IgnoreDataMember]
    public Beltaro.Tools.VisualStateRule CriticaProcessoStateRule
    {
        get
        {
        return _CriticaProcessoStateRule;
        }
        set
        {
        if(_CriticaProcessoStateRule != value)
        {
        _CriticaProcessoStateRule = value;
        RaisePropertyChanged("CriticaProcessoStateRule");
        }
        }
    }

    /// <summary>
    /// Rule holder for IdEtlArquivo, with the same pattern.
    /// </summary>
    [XmlIgnore]
    [IgnoreDataMember]
    public Beltaro.Tools.VisualStateRule IdEtlArquivoStateRule
    {
        get
        {
        return _IdEtlArquivoStateRule;
        }
        set
        {
        if(_IdEtlArquivoStateRule != value)
        {
        _IdEtlArquivoStateRule = value;
        RaisePropertyChanged("IdEtlArquivoStateRule");
        }
        }
    }

    /// <summary>
    /// Rule holder for the key column IdEtlLogStatus.
    /// </summary>
    [XmlIgnore]
    [IgnoreDataMember]
    public Beltaro.Tools.VisualStateRule IdEtlLogStatusStateRule
    {
        get
        {
        return _IdEtlLogStatusStateRule;
        }
        set
        {
        if(_IdEtlLogStatusStateRule != value)
        {
        _IdEtlLogStatusStateRule = value;
        RaisePropertyChanged("IdEtlLogStatusStateRule");
        }
        }
    }

    /// <summary>
    /// Rule holder for IdEtlTipo.
    /// </summary>
    [XmlIgnore]
    [IgnoreDataMember]
    public Beltaro.Tools.VisualStateRule IdEtlTipoStateRule
    {
        get
        {
        return _IdEtlTipoStateRule;
        }
        set
        {
        if(_IdEtlTipoStateRule != value)
        {
        _IdEtlTipoStateRule = value;
        RaisePropertyChanged("IdEtlTipoStateRule");
        }
        }
    }

    /// <summary>
    /// Rule holder for XmlArquivo, the one nullable column.
    /// </summary>
    [XmlIgnore]
    [IgnoreDataMember]
    public Beltaro.Tools.VisualStateRule XmlArquivoStateRule
    {
        get
        {
        return _XmlArquivoStateRule;
        }
        set
        {
        if(_XmlArquivoStateRule != value)
        {
        _XmlArquivoStateRule = value;
        RaisePropertyChanged("XmlArquivoStateRule");
        }
        }
    }

    /// <summary>
    /// Rule holder for the computed FiltroRep column.
    /// </summary>
    [XmlIgnore]
    [IgnoreDataMember]
    public Beltaro.Tools.VisualStateRule FiltroRepStateRule
    {
        get
        {
        return _FiltroRepStateRule;
        }
        set
        {
        if(_FiltroRepStateRule != value)
        {
        _FiltroRepStateRule = value;
        RaisePropertyChanged("FiltroRepStateRule");
        }
        }
    }

    /// <summary>
    /// Rule holder for the computed TabelaRep column. It is the last of the nine, and each one
    /// raises a change notification named after itself.
    /// </summary>
    [XmlIgnore]
    [IgnoreDataMember]
    public Beltaro.Tools.VisualStateRule TabelaRepStateRule
    {
        get
        {
        return _TabelaRepStateRule;
        }
        set
        {
        if(_TabelaRepStateRule != value)
        {
        _TabelaRepStateRule = value;
        RaisePropertyChanged("TabelaRepStateRule");
        }
        }
    }

    #endregion
}
}

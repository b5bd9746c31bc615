/*
 * Publishes the CLIENTE_VAR_CONCEITOS table as a non-updatable entity keyed by Conceito, and
 * narrows queries on it during an incremental export. OnSearching takes the query and the search
 * list. When an "Exporting" entry is present and its CARGA flag is false, it joins the query to
 * the distinct FILTRO/TABELA pairs that LJ_ETL_REPOSITORIO recorded for this table.
 * CreateMetaDataMaps ties Conceito and DataParaTransferencia to their columns, while FiltroRep and
 * TabelaRep are computed expressions matched against those repository pairs. The authorization
 * attribute admits every caller, and the service provider returns one domain service instance for
 * any request.
 */
using System;
using System.Data;
using System.Data.Objects;
using System.Data.Common;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ComponentModel;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using Beltaro.POS9531.EDM;
using Beltaro.ETL9001.BO.LjEtlClienteVarConceitos;

namespace Beltaro.ETL9001.BO.LjEtlClienteVarConceitos
{
	[Serializable()]
	[InjectClientsideCode("GetIdentity", "\r\n            if (_conceito == null) _conceito =  String.Empty;")]
	[BeltaroPublicationViewAttribute(EdmName = "Beltaro.POS9531.EDM.POS9531", PrimaryKeys = "CLIENTE_VAR_CONCEITOS.CONCEITO", IsUpdatable = false)]
	[FunctionalPointAttribute("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlClienteVarConceitosDomainService:LxStatusRegistro];CompositionHierarchy[ClienteVarConceitos];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[CLIENTE_VAR_CONCEITOS];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(Name="ClienteVarConceitos", IsReference=false)]
  public  class ClienteVarConceitos : Entity
  {
    
    #region SearchCustomization
    public static void OnSearching(ref IQueryable<ClienteVarConceitos> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
    {
		// The repository table is reached through the query's "Context" property, read by name,
		// and the `as` cast yields null for any other context type; it is used only inside the
		// join below.
		POS9531.EDM.ExtendedPOS9531 theExtendedEntity = (searchDefinition.GetPropertyValue("Context") as Beltaro.POS9531.EDM.ExtendedPOS9531);
		// Takes the first search entry named "Exporting", or null when there is none; it carries
		// every export parameter read below.
		EntitySearch eExporting = searchList.Where(e => e.EntityName == "Exporting").FirstOrDefault();
		bool pbCarga = false;
		int piRegistrosPorIteracao = 0;
		if(!eExporting.IsNullOrEmpty()){
			// A missing CARGA value counts as false; true means a full load, which skips the
			// repository filter so every row comes back.
			pbCarga = (bool?)((EntitySearch)eExporting).GetExpressionValue("CARGA", 1) ?? false;
			piRegistrosPorIteracao = (int?)((EntitySearch)eExporting).GetExpressionValue("PAGINACAO_TAKE", 1) ?? 0;
		}
	    
		// The filter applies only to an export that is not a full load, which is the incremental
		// path.
		if(!eExporting.IsNullOrEmpty() && !pbCarga)
		{			
			// Without DATA_HORA_CRIACAO the cutoff is the current time, so every repository entry
			// created so far for this version qualifies.
			DateTime dtHrLeituraRepositorio = (DateTime?)((EntitySearch)eExporting).GetExpressionValue("DATA_HORA_CRIACAO", 1) ?? DateTime.Now;
			string versao = (string)((EntitySearch)eExporting).GetExpressionValue("VERSAO", 1);							
					
			// An inner join keeps only entities whose FiltroRep/TabelaRep pair appears among the
			// grouped repository entries, and the result selector returns entity0 so the element
			// type is unchanged. Grouping first makes each pair appear once, so an entity is never
			// duplicated. For example, repository rows "CONCEITO=A", "CONCEITO=A", "CONCEITO=B"
			// with a take of 2 give two pairs, and the entities with Conceito A and B each come
			// back once.
			searchDefinition = 	searchDefinition.Join(
								(from entityA0 in theExtendedEntity.LJ_ETL_REPOSITORIO
								where 	(
											entityA0.TABELA == "CLIENTE_VAR_CONCEITOS" 
												&& 	entityA0.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio 
												&& entityA0.VERSAO == versao

									    )
								orderby entityA0.ID
								group entityA0 by new {
									FiltroRep = entityA0.FILTRO,
									TabelaRep = entityA0.TABELA
								} into rg0
								select new {
									// The two join key selectors below build anonymous types with
									// the same property names, order and types, so they are one
									// type and compare by value; renaming or reordering either
									// side breaks the join.
									FILTRO = rg0.Key.FiltroRep,
									TABELA = rg0.Key.TabelaRep
								}).Take(piRegistrosPorIteracao),
								entity0 => new { entity0.FiltroRep, entity0.TabelaRep },
								entity1 => new { FiltroRep = entity1.FILTRO, TabelaRep = entity1.TABELA },
								(entity0, entity1) => entity0
						);
		}
    }
    #endregion
      
  
	[FunctionalPointAttribute("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTE_VAR_CONCEITOS.CONCEITO]")]
	[Key]
	[DataMember(Name="Conceito", EmitDefaultValue = true, IsRequired = true)]
	[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
	[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Conceito", Description="", Order=1, AutoGenerateField=true, GroupName = "", ResourceType = null)]
	[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTE_VAR_CONCEITOS.CONCEITO")]
	[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
	[RoundtripOriginalAttribute()]
	[BeltaroStringLengthAttribute(25)]
	[XmlAttribute()]
    public string Conceito
    {
    	// An empty or null value is stored back as string.Empty, so the key is never null, in line
    	// with the GetIdentity code injected on the class.
    	get
        {
            if(_Conceito.IsNullOrEmpty())
            {
                _Conceito = string.Empty;
            }
            return _Conceito;
        }
        set
        {
            // Validation and the Changing notification run before the field is written and Changed
            // after it; assigning the current value does nothing.
            if( _Conceito != value )
            {
                ValidateProperty("Conceito", value);
                RaiseDataMemberChanging("Conceito");
                _Conceito = value;
                RaiseDataMemberChanged("Conceito");
            }
        }
    }
    private string _Conceito;
  
	[FunctionalPointAttribute("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CLIENTE_VAR_CONCEITOS.DATA_PARA_TRANSFERENCIA]")]
	[DataMember(Name="DataParaTransferencia", EmitDefaultValue = true)]
	[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
	[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Para Transferencia", Description="", Order=2, AutoGenerateField=true, GroupName = "", ResourceType = null)]
	[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="CLIENTE_VAR_CONCEITOS.DATA_PARA_TRANSFERENCIA")]
	[RoundtripOriginalAttribute()]
	[XmlAttribute()]
    public Nullable<DateTime> DataParaTransferencia
    {
    	get
        {
            return _DataParaTransferencia;
        }
        set
        {
            // Nullable comparison treats two nulls as equal, so setting null over null raises no
            // notifications.
            if( _DataParaTransferencia != value )
            {
                ValidateProperty("DataParaTransferencia", value);
                RaiseDataMemberChanging("DataParaTransferencia");
                _DataParaTransferencia = value;
                RaiseDataMemberChanged("DataParaTransferencia");
            }
        }
    }
    private Nullable<DateTime> _DataParaTransferencia;
  
	/// <summary>
	/// Its value comes from the attribute expression "CONCEITO=" plus the key, so Conceito "X1"
	/// gives "CONCEITO=X1", the form OnSearching compares with repository FILTRO values.
	/// </summary>
	[FunctionalPointAttribute("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CONCEITO=' + CLIENTE_VAR_CONCEITOS.CONCEITO]")]
	[DataMember(Name="FiltroRep", EmitDefaultValue = true, IsRequired = true)]
	[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
	[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
	[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"CONCEITO=\" + CLIENTE_VAR_CONCEITOS.CONCEITO")]
	[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
	[RoundtripOriginalAttribute()]
	[XmlAttribute()]
    public string FiltroRep
    {
    	get
        {
            return _FiltroRep;
        }
        set
        {
            if( _FiltroRep != value )
            {
                ValidateProperty("FiltroRep", value);
                RaiseDataMemberChanging("FiltroRep");
                _FiltroRep = value;
                RaiseDataMemberChanged("FiltroRep");
            }
        }
    }
    private string _FiltroRep;
  
	/// <summary>
	/// A constant "CLIENTE_VAR_CONCEITOS", matching the TABELA value that OnSearching filters on,
	/// so every entity pairs with this table's repository entries.
	/// </summary>
	[FunctionalPointAttribute("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['CLIENTE_VAR_CONCEITOS']")]
	[DataMember(Name="TabelaRep", EmitDefaultValue = true, IsRequired = true)]
	[global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
	[global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName = "", ResourceType = null)]
	[BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"CLIENTE_VAR_CONCEITOS\"")]
	[BeltaroRequiredAttribute(ErrorMessage = "RequiredMessage", ForceAlways = false)]
	[RoundtripOriginalAttribute()]
	[XmlAttribute()]
    public string TabelaRep
    {
    	get
        {
            return _TabelaRep;
        }
        set
        {
            if( _TabelaRep != value )
            {
                ValidateProperty("TabelaRep", value);
                RaiseDataMemberChanging("TabelaRep");
                _TabelaRep = value;
                RaiseDataMemberChanged("TabelaRep");
            }
        }
    }
    private string _TabelaRep;
  
    /// <summary>
    /// Reuses the base list's entry for this entity set when one exists, otherwise appends a new
    /// one with CheckExistence off, then adds the column maps. FiltroRep and TabelaRep get no map
    /// because they are computed, not stored.
    /// </summary>
    public override List<EdmEntityMetaData> CreateMetaDataMaps()
	{
		List<EdmEntityMetaData> theList = base.CreateMetaDataMaps();	
		// The lookup by qualified set name makes an entry created by the base class get extended
		// rather than duplicated.
		EdmEntityMetaData theSelfData = (from e in theList where e.QualifiedEntitySetName == "POS9531.CLIENTE_VAR_CONCEITOS" select e).FirstOrDefault();			
		if(theSelfData == null)
		{
			theSelfData = new EdmEntityMetaData();
			theSelfData.QualifiedEntitySetName = "POS9531.CLIENTE_VAR_CONCEITOS";
			theSelfData.EdmEntityType = typeof(CLIENTE_VAR_CONCEITOS);
			theSelfData.CheckExistence = false;
			theList.Add(theSelfData);
		}
		EdmEntityPropertydMap m;
		
		// The key map is the only one that sets TargetKeyName, here to an empty string.
		m = new EdmEntityPropertydMap();
		m.Source = "Conceito";
		m.Target = "CONCEITO";
		m.TargetKeyName = "";
		m.QualifiedEntitySetName = "POS9531.CLIENTE_VAR_CONCEITOS";
		m.IsKey = true;
		m.IsFK = false;
		m.RelationPropertyName = "CLIENTE_VAR_CONCEITOS";
		
		theSelfData.PropertiesMap.Add(m);
		

		// DataParaTransferencia maps as a plain column, neither key nor foreign key.
		m = new EdmEntityPropertydMap();
		m.Source = "DataParaTransferencia";
		m.Target = "DATA_PARA_TRANSFERENCIA";
		m.QualifiedEntitySetName = "POS9531.CLIENTE_VAR_CONCEITOS";
		m.IsKey = false;
		m.IsFK = false;
		m.RelationPropertyName = "CLIENTE_VAR_CONCEITOS";
		
		theSelfData.PropertiesMap.Add(m);
		
		return theList;
	}
	/// <summary>
	/// Adds no behaviour; it only forwards to the base class.
	/// </summary>
	protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
	{
		base.OnPropertyChanged(e);
	}
	public void OnAfterAdd()
	{
	}
	
	public void OnBeforeDelete()
	{
		
	}
  	

  	//This classe properties
    private VisualStateRule _ConceitoStateRule;
    /// <summary>
    /// State rules are excluded from data-contract and XML serialization, and they raise plain
    /// PropertyChanged instead of the data-member events, so changing one does not touch the
    /// entity's data state.
    /// </summary>
    [IgnoreDataMember, XmlIgnore]
    public VisualStateRule ConceitoStateRule
    {
    	get
    	{
    		return this._ConceitoStateRule;
    	}
    	set
    	{
    		if (this._ConceitoStateRule != value) { this._ConceitoStateRule = value; this.RaisePropertyChanged("ConceitoStateRule"); }
    	}
    }
    private VisualStateRule _DataParaTransferenciaStateRule;
    [IgnoreDataMember, XmlIgnore]
    public VisualStateRule DataParaTransferenciaStateRule
    {
    	get
    	{
    		return this._DataParaTransferenciaStateRule;
    	}
    	set
    	{
    		if (this._DataParaTransferenciaStateRule != value) { this._DataParaTransferenciaStateRule = value; this.RaisePropertyChanged("DataParaTransferenciaStateRule"); }
    	}
    }
    private VisualStateRule _FiltroRepStateRule;
    [IgnoreDataMember, XmlIgnore]
    public VisualStateRule FiltroRepStateRule
    {
    	get
    	{
    		return this._FiltroRepStateRule;
    	}
    	set
    	{
    		if (this._FiltroRepStateRule != value) { this._FiltroRepStateRule = value; this.RaisePropertyChanged("FiltroRepStateRule"); }
    	}
    }
    private VisualStateRule _TabelaRepStateRule;
    [IgnoreDataMember, XmlIgnore]
    public VisualStateRule TabelaRepStateRule
    {
    	get
    	{
    		return this._TabelaRepStateRule;
    	}
    	set
    	{
    		if (this._TabelaRepStateRule != value) { this._TabelaRepStateRule = value; this.RaisePropertyChanged("TabelaRepStateRule"); }
    	}
    }
	public  ClienteVarConceitos ()
	{
	}
	/// <summary>
	/// Always returns null, and it is not serialized.
	/// </summary>
	[IgnoreDataMember, XmlIgnore]
	public IBusinessContextControl BusinessControl 
	{
		get 
		{
			return null;
		}
	}
  }

/// <summary>
/// Grants access to every principal in every context, because IsAuthorized returns Allowed without
/// inspecting either argument.
/// </summary>
public class LjEtlClienteVarConceitosDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
  {
    protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    {
      return AuthorizationResult.Allowed;
    }
  }
  /// <summary>
  /// Hands out the single domain service instance given to its constructor.
  /// </summary>
  public class LjEtlClienteVarConceitosServiceProvider : IServiceProvider
	{

		private LjEtlClienteVarConceitosDomainService instance;

		public LjEtlClienteVarConceitosServiceProvider(LjEtlClienteVarConceitosDomainService serviceInstance)
		{
			this.instance = serviceInstance;
		}

		public object GetService(Type serviceType)
		{
			// serviceType is ignored, so any requested type receives the same instance, or null if
			// null was passed in.
			return instance;
		}
	}
} 

/*
 * Defines a data entity for a token record tied to a parent MidCadastro record, plus a service
 * provider that hands out one domain service instance. Each mapped property setter acts only when
 * the value differs, and then runs validation, the changing notification, the assignment and the
 * changed notification, in that order. When a property change named KpiStatusToken reaches
 * OnPropertyChanged, the entity recomputes its KPI description text through a single KPI
 * definition shared by all instances. Per-field VisualStateRule slots and a lazily filled
 * temporary key sit alongside the mapped data, and none of them take part in data contract or XML
 * serialization.
 */
namespace Beltaro.MID6601.BO.MidCadastroDS
{
	using System;
using System.Web;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Xml;
using System.Xml.Serialization;
using System.Data.Objects;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Data.Objects.DataClasses;
using Beltaro.Tools;

 #region Entity Class

 /// <summary>
 /// The FunctionalPoint metadata maps the class to MID_TOKEN_CADASTRO under the parent
 /// MID_CADASTRO, names IdToken as the temporary key, and gives a subquery that links rows to their
 /// parent through ID_CADASTRO.
 /// </summary>
 [Serializable()]
 [FunctionalPoint("ClassDescription[ ];DisplayName[MidTokenCadastro];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[IdToken];ReadOnly[false];Entities[MID_TOKEN_CADASTRO:IdToken];SubQueryInfo[Select 1 From MID_TOKEN_CADASTRO as #Alias#  where #Alias#.CADASTRO_EMISSOR.ID_CADASTRO == #ParentAlias#.ID_CADASTRO];EdmEntityName[MID_TOKEN_CADASTRO];EdmParentEntityName[MID_CADASTRO];IsIQueryable[true]")]
 [DataContractAttribute(IsReference = false, Name = "MidTokenCadastro")]
 public class MidTokenCadastro : global::Beltaro.Data.Entity
 { 
    #region Private Fields
    /// <summary>
    /// The backing fields below hold the raw values, so writing to them directly skips validation
    /// and change notifications.
    /// </summary>
    private System.DateTime _DataValidade;
    private int _IdCadastro;
    private Guid _IdToken;
    private Nullable<int> _IdTokenGov;
    private bool _Inativo;
    /// <summary>
    /// Holds the numeric value that selects a KPI range. Its filter key expression is the whole-day
    /// difference from now to DATA_VALIDADE, so a validity date ten days ahead corresponds to 10.
    /// </summary>
    private int _KpiStatusToken;
    private string _Token;
    /// <summary>
    /// Holds the KPI range description derived from _KpiStatusToken, written by
    /// CalculateKpiStatusTokenKpiInfo.
    /// </summary>
    private string _KpiStatusTokenKpiInfo;
    /// <summary>
    /// Cached copy of the key used for local entity relations, filled from _IdToken the first time
    /// it is read while still empty.
    /// </summary>
    private Guid _TemporaryIdToken;
    #endregion

    #region EntityRef
    /// <summary>
    /// Reference to the parent record, kept apart from the _IdCadastro foreign key value.
    /// </summary>
    private MidCadastro _MidCadastro;
	#endregion


    #region Properties
    
	/// <summary>
    /// Gets or sets the ID of DataValidade
    /// </summary>
    [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN_CADASTRO.MTOKEN.DATA_VALIDADE]")]
	[DataMemberAttribute(IsRequired = true, Name = "DataValidade", EmitDefaultValue = true)]
	[Display(Name = @"Data Validade", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [Editable(true)]
    [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
    [RoundtripOriginal]
	[XmlAttribute()]
    public System.DateTime DataValidade
    {
	    get
	    {
	        return _DataValidade;
	    }
	    set 
	    {
	        // Assigning the value already stored does nothing, so no validation runs and no events
	        // are raised. Setting the same date twice notifies only once.
	        if (_DataValidade != value)
	        {
	            // Validation receives the incoming value while the old one is still stored, before
	            // any notification goes out.
	            this.ValidateProperty("DataValidade", value);
	            // Listeners get the changing notification while the old value is still readable,
	            // then the changed notification after the field is updated.
	            this.RaiseDataMemberChanging("DataValidade");
                _DataValidade = value;
                this.RaiseDataMemberChanged("DataValidade");
	        }
	    }
    }
   	/// <summary>
    /// Gets or sets the ID of IdCadastro
    /// </summary>
    [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN_CADASTRO.CADASTRO_EMISSOR.ID_CADASTRO]")]
	[DataMemberAttribute(IsRequired = true, Name = "IdCadastro", EmitDefaultValue = true)]
	[Display(Name = @"Id Cadastro", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [Editable(true)]
    [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
    [RoundtripOriginal]
	[XmlAttribute()]
    public int IdCadastro
    {
	    get
	    {
	        return _IdCadastro;
	    }
	    set 
	    {
	        // Same guard as the other mapped setters: an unchanged key value raises no change
	        // events.
	        if (_IdCadastro != value)
	        {
	            this.ValidateProperty("IdCadastro", value);
	            this.RaiseDataMemberChanging("IdCadastro");
                _IdCadastro = value;
                this.RaiseDataMemberChanged("IdCadastro");
	        }
	    }
    }
   	/// <summary>
    /// Gets or sets the ID of IdToken
    /// </summary>
    [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN_CADASTRO.ID_TOKEN]")]
	[DataMemberAttribute(IsRequired = true, Name = "IdToken", EmitDefaultValue = true)]
	[Display(Name = @"Id Token", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [Editable(true)]
    [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
    [RoundtripOriginal]
	[Key()]
	[XmlAttribute()]
    public Guid IdToken
    {
	    get
	    {
	        return _IdToken;
	    }
	    set 
	    {
	        // Because OnAfterAdd assigns a new Guid through this setter, adding an entity also
	        // runs validation and raises change events for the key.
	        if (_IdToken != value)
	        {
	            this.ValidateProperty("IdToken", value);
	            this.RaiseDataMemberChanging("IdToken");
                _IdToken = value;
                this.RaiseDataMemberChanged("IdToken");
	        }
	    }
    }
   	/// <summary>
    /// Gets or sets the ID of IdTokenGov
    /// </summary>
    [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN_CADASTRO.MTOKEN.ID_TOKEN_GOV]")]
	[DataMemberAttribute(IsRequired = true, Name = "IdTokenGov", EmitDefaultValue = true)]
	[Display(Name = @"Id Token Gov", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [Editable(true)]
    [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
    [RoundtripOriginal]
	[XmlAttribute()]
    public Nullable<int> IdTokenGov
    {
	    get
	    {
	        return _IdTokenGov;
	    }
	    set 
	    {
	        // Nullable comparison treats two nulls as equal, so null to null is a no-op, while
	        // null to 5 or 5 to null counts as a change.
	        if (_IdTokenGov != value)
	        {
	            this.ValidateProperty("IdTokenGov", value);
	            this.RaiseDataMemberChanging("IdTokenGov");
                _IdTokenGov = value;
                this.RaiseDataMemberChanged("IdTokenGov");
	        }
	    }
    }
   	/// <summary>
    /// Gets or sets the ID of Inativo
    /// </summary>
    [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN_CADASTRO.INATIVO]")]
	[DataMemberAttribute(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
	[Display(Name = @"Inativo", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [Editable(true)]
    [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
    [RoundtripOriginal]
	[XmlAttribute()]
    public bool Inativo
    {
	    get
	    {
	        return _Inativo;
	    }
	    set 
	    {
	        // A bool only changes on a true/false flip, so repeated writes of the same flag stay
	        // silent.
	        if (_Inativo != value)
	        {
	            this.ValidateProperty("Inativo", value);
	            this.RaiseDataMemberChanging("Inativo");
                _Inativo = value;
                this.RaiseDataMemberChanged("Inativo");
	        }
	    }
    }
   	/// <summary>
    /// Gets or sets the ID of KpiStatusToken
    /// </summary>
    [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[kpiStatusToken];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[(int)EntityFunctions.DiffDays(DateTime.Now, entity0Al1.DATA_VALIDADE)]")]
	[DataMemberAttribute(IsRequired = true, Name = "KpiStatusToken", EmitDefaultValue = true)]
	[Display(Name = @"KpiStatusToken", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [Editable(true)]
    [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
    [RoundtripOriginal]
	[XmlAttribute()]
    public int KpiStatusToken
    {
	    get
	    {
	        return _KpiStatusToken;
	    }
	    set 
	    {
	        // A real change here raises a changed notification named KpiStatusToken, which is the
	        // only name OnPropertyChanged watches to rebuild the KPI description.
	        if (_KpiStatusToken != value)
	        {
	            this.ValidateProperty("KpiStatusToken", value);
	            this.RaiseDataMemberChanging("KpiStatusToken");
                _KpiStatusToken = value;
                this.RaiseDataMemberChanged("KpiStatusToken");
	        }
	    }
    }
   	/// <summary>
    /// Gets or sets the ID of Token
    /// </summary>
    [FunctionalPoint("Precision[36:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MID_TOKEN_CADASTRO.MTOKEN.TOKEN]")]
	[DataMemberAttribute(IsRequired = true, Name = "Token", EmitDefaultValue = true)]
	[Display(Name = @"Token", Description = "", Order = -1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [Editable(true)]
    [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
	[BeltaroStringLength(36)]
    [RoundtripOriginal]
	[XmlAttribute()]
    public string Token
    {
	    get
	    {
	        return _Token;
	    }
	    set 
	    {
	        // String inequality compares the text contents, so assigning an equal string held in a
	        // different instance is a no-op. The value is limited to 36 characters by the length
	        // attribute.
	        if (_Token != value)
	        {
	            this.ValidateProperty("Token", value);
	            this.RaiseDataMemberChanging("Token");
                _Token = value;
                this.RaiseDataMemberChanged("Token");
	        }
	    }
    }
   	/// <summary>
    /// Gets or sets the ID of KpiStatusTokenKpiInfo
    /// </summary>
    [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[KpiStatusToken];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[KpiBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[]")]
	[DataMemberAttribute(IsRequired = true, Name = "KpiStatusTokenKpiInfo", EmitDefaultValue = true)]
	[Display(Name = @"Status", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
    [Editable(true)]
    [BeltaroRequired(ErrorMessage = @"RequiredMessage", ForceAlways = false)]
    [RoundtripOriginal]
	[XmlAttribute()]
    public string KpiStatusTokenKpiInfo
    {
	    get
	    {
	        return _KpiStatusTokenKpiInfo;
	    }
	    set 
	    {
	        // Setting this from CalculateKpiStatusTokenKpiInfo raises its own change events, but
	        // its name does not match the KPI trigger list, so recomputation does not loop.
	        if (_KpiStatusTokenKpiInfo != value)
	        {
	            this.ValidateProperty("KpiStatusTokenKpiInfo", value);
	            this.RaiseDataMemberChanging("KpiStatusTokenKpiInfo");
                _KpiStatusTokenKpiInfo = value;
                this.RaiseDataMemberChanged("KpiStatusTokenKpiInfo");
	        }
	    }
    }
    /// <summary>
    /// Gets or sets the ID of Id Token (Tmp)
    /// :Temporary Key - Used for Entity Key Relation.
    /// </summary>
    [DataMemberAttribute(Name="EntityKeyLocalRelation")]
    [Display(Name = @"Id Token (Tmp)", Description = "Temporary Key", Order = -1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
    [Editable(true)]
	[XmlAttribute()]
    public Guid TemporaryIdToken
    {
	    get 
	    {
            // When IsNullOrEmpty reports the cached key as empty, it takes the current _IdToken.
            // After it holds a non-empty value, later changes to IdToken no longer reach it.
            if (_TemporaryIdToken.IsNullOrEmpty())
            {
                _TemporaryIdToken = this._IdToken;
            }
	        return _TemporaryIdToken;
	    }
	    set 
	    {
	        // Unlike the mapped properties, this setter neither validates nor raises change
	        // notifications.
	        if (_TemporaryIdToken != value)
	        {
	            _TemporaryIdToken = value;
	        }
        }
    }

     #endregion

     #region EntityRef

	/// <summary>
    /// Gets or sets the ID of MidCadastro
    /// </summary>
    [Display(AutoGenerateField = false)]
    [DataMemberAttribute(Name = "MidCadastro", EmitDefaultValue = true)]
    [Association(name: "FK_MidCadastro_MidTokenCadastro", thisKey: "IdCadastro", otherKey: "IdCadastro", IsForeignKey = true)]
    [IncludeAttribute()]
	[SoapIgnore()]
    [XmlAttribute()]
	[XmlIgnore()]
    public MidCadastro MidCadastro
    {
	    get 
	    {
	        return _MidCadastro;
	    }
	    set 
	    {
	        // Changing the parent reference raises only a plain property change for MidCadastro,
	        // without the changing/changed data member pair used by the mapped fields.
	        if ((_MidCadastro != value))
	        {
	            _MidCadastro = value;
                   // IdCadastro is also left as it was.
                   RaisePropertyChanged("MidCadastro");
              }
	    }
    }

    #region Methods

    /// <summary>
    /// Get KPI for KpiStatusToken field
    /// </summary>
    public string GetKpiForKpiStatusToken()
    {        
        // Refreshes the shared KPI definition through KpiManager before the range lookup, so the
        // lookup runs against the refreshed ranges. Both calls to GetKpiStatusTokenKPI return the
        // same static instance.
        Beltaro.Business.Tools.KpiManager.UpdateKpiInfo(GetKpiStatusTokenKPI());
        // Picks the range that covers the current KpiStatusToken value.
        KpiRangeItem range = GetKpiStatusTokenKPI().GetRangeByValue(KpiStatusToken);
        
        // When no range covers the value, the result is an empty string, so the description is
        // cleared rather than keeping a stale text.
        if (!range.IsNull())
        {        
            return range.Description;
        }  
        else
        {
            return String.Empty;
        }
    }
    
    /// <summary>
    /// Calculate the Kpi for KpiStatusToken field
    /// </summary>
    public void CalculateKpiStatusTokenKpiInfo()
    {
        // A mudança pode ocorrer de qualquer campo que influencie esse nó, por isso não colocar parametro!
        this.KpiStatusTokenKpiInfo = this.GetKpiForKpiStatusToken();
    }

    /// <summary>
    /// On property changed
    /// </summary>
    protected override void OnPropertyChanged(PropertyChangedEventArgs e)
    {
        // The base handler runs first. The name is then wrapped in commas and searched in the
        // list, so only an exact match fires. For example, KpiStatusTokenKpiInfo becomes
        // ",KpiStatusTokenKpiInfo," and is not found, and a null name gives ",," which is not
        // found either.
        base.OnPropertyChanged(e);

        // Se a propriedade modificada estiver na lista de campos que alteram esse KPI recalcular.
        if (",KpiStatusToken,".IndexOf("," + e.PropertyName + ",") >= 0)
        {
            // Recomputing through the property setter raises change events for
            // KpiStatusTokenKpiInfo, which this handler then ignores.
            this.CalculateKpiStatusTokenKpiInfo();
        }
    }    

    #region Action Methods

    /// <summary>
    /// Gives a newly added entity a fresh Guid key, assigned through the setter so validation and
    /// notifications run.
    /// </summary>
    public void OnAfterAdd() { 
		this.IdToken = System.Guid.NewGuid();
    }

    /// <summary>
    /// Delete hook with no work to do. Callers can invoke it without side effects.
    /// </summary>
    public void OnBeforeDelete() { 
    }
    #endregion
    #endregion

    #endregion

    #region Ignored Properties

    /// <summary>
    /// Excluded from both data contract and XML serialization. Its getter returns null in every
    /// case.
    /// </summary>
    [IgnoreDataMember]
    [XmlIgnore]
    public IBusinessContextControl BusinessControl
    { 
        get 
        {
            return null;
        }
    }


	/// <summary>
	/// Each VisualStateRule slot compares by reference, so assigning the same instance is silent,
	/// while a different instance raises a notification even if its contents are equal. None of
	/// these slots are serialized.
	/// </summary>
	private Beltaro.Tools.VisualStateRule _DataValidadeStateRule;
	[IgnoreDataMember]
	[XmlIgnore()]
	public Beltaro.Tools.VisualStateRule DataValidadeStateRule
	{
	  get
	  {
	    return this._DataValidadeStateRule;
	  }
	  set
	  {
	    if(!Object.ReferenceEquals(this._DataValidadeStateRule, value)) 
        {
	      this._DataValidadeStateRule = value;
	      this.RaisePropertyChanged("DataValidadeStateRule");
	    }
	  }
	}


	/// <summary>
	/// Rule slot for IdCadastro, following the same reference-equality and notification pattern.
	/// </summary>
	private Beltaro.Tools.VisualStateRule _IdCadastroStateRule;
	[IgnoreDataMember]
	[XmlIgnore()]
	public Beltaro.Tools.VisualStateRule IdCadastroStateRule
	{
	  get
	  {
	    return this._IdCadastroStateRule;
	  }
	  set
	  {
	    if(!Object.ReferenceEquals(this._IdCadastroStateRule, value)) 
        {
	      this._IdCadastroStateRule = value;
	      this.RaisePropertyChanged("IdCadastroStateRule");
	    }
	  }
	}


	/// <summary>
	/// Rule slot for IdToken, with the same reference check before notifying.
	/// </summary>
	private Beltaro.Tools.VisualStateRule _IdTokenStateRule;
	[IgnoreDataMember]
	[XmlIgnore()]
	public Beltaro.Tools.VisualStateRule IdTokenStateRule
	{
	  get
	  {
	    return this._IdTokenStateRule;
	  }
	  set
	  {
	    if(!Object.ReferenceEquals(this._IdTokenStateRule, value)) 
        {
	      this._IdTokenStateRule = value;
	      this.RaisePropertyChanged("IdTokenStateRule");
	    }
	  }
	}


	/// <summary>
	/// Rule slot for IdTokenGov, with the same reference check before notifying.
	/// </summary>
	private Beltaro.Tools.VisualStateRule _IdTokenGovStateRule;
	[IgnoreDataMember]
	[XmlIgnore()]
	public Beltaro.Tools.VisualStateRule IdTokenGovStateRule
	{
	  get
	  {
	    return this._IdTokenGovStateRule;
	  }
	  set
	  {
	    if(!Object.ReferenceEquals(this._IdTokenGovStateRule, value)) 
        {
	      this._IdTokenGovStateRule = value;
	      this.RaisePropertyChanged("IdTokenGovStateRule");
	    }
	  }
	}


	/// <summary>
	/// Rule slot for Inativo, with the same reference check before notifying.
	/// </summary>
	private Beltaro.Tools.VisualStateRule _InativoStateRule;
	[IgnoreDataMember]
	[XmlIgnore()]
	public Beltaro.Tools.VisualStateRule InativoStateRule
	{
	  get
	  {
	    return this._InativoStateRule;
	  }
	  set
	  {
	    if(!Object.ReferenceEquals(this._InativoStateRule, value)) 
        {
	      this._InativoStateRule = value;
	      this.RaisePropertyChanged("InativoStateRule");
	    }
	  }
	}


	private Beltaro.Tools.VisualStateRule _KpiStatusTokenStateRule;
	/// <summary>
	/// Static, so one KPI definition is shared by every MidTokenCadastro instance. It starts null
	/// and is created on first use by GetKpiStatusTokenKPI.
	/// </summary>
	private static Beltaro.Tools.KpiInfo _KpiStatusTokenKPI;
	[IgnoreDataMember]
	[XmlIgnore()]
	public Beltaro.Tools.VisualStateRule KpiStatusTokenStateRule
	{
	  get
	  {
	    return this._KpiStatusTokenStateRule;
	  }
	  set
	  {
	    if(!Object.ReferenceEquals(this._KpiStatusTokenStateRule, value)) 
        {
	      this._KpiStatusTokenStateRule = value;
	      this.RaisePropertyChanged("KpiStatusTokenStateRule");
	    }
	  }
	}

	/// <summary>
	/// Returns the shared kpiStatusToken definition, creating it on the first call and returning
	/// that same object on later calls.
	/// </summary>
	public static Beltaro.Tools.KpiInfo GetKpiStatusTokenKPI()
	{
	  if(Beltaro.MID6601.BO.MidCadastroDS.MidTokenCadastro._KpiStatusTokenKPI == null) 
      {
	    Beltaro.MID6601.BO.MidCadastroDS.MidTokenCadastro._KpiStatusTokenKPI = new Beltaro.MID6601.BO.KPIs.kpiStatusToken();
	  };
	  return Beltaro.MID6601.BO.MidCadastroDS.MidTokenCadastro._KpiStatusTokenKPI;
	}


	/// <summary>
	/// Rule slot for Token, with the same reference check before notifying.
	/// </summary>
	private Beltaro.Tools.VisualStateRule _TokenStateRule;
	[IgnoreDataMember]
	[XmlIgnore()]
	public Beltaro.Tools.VisualStateRule TokenStateRule
	{
	  get
	  {
	    return this._TokenStateRule;
	  }
	  set
	  {
	    if(!Object.ReferenceEquals(this._TokenStateRule, value)) 
        {
	      this._TokenStateRule = value;
	      this.RaisePropertyChanged("TokenStateRule");
	    }
	  }
	}


	/// <summary>
	/// Rule slot for the KPI description field, with the same reference check before notifying.
	/// </summary>
	private Beltaro.Tools.VisualStateRule _KpiStatusTokenKpiInfoStateRule;
	[IgnoreDataMember]
	[XmlIgnore()]
	public Beltaro.Tools.VisualStateRule KpiStatusTokenKpiInfoStateRule
	{
	  get
	  {
	    return this._KpiStatusTokenKpiInfoStateRule;
	  }
	  set
	  {
	    if(!Object.ReferenceEquals(this._KpiStatusTokenKpiInfoStateRule, value)) 
        {
	      this._KpiStatusTokenKpiInfoStateRule = value;
	      this.RaisePropertyChanged("KpiStatusTokenKpiInfoStateRule");
	    }
	  }
	}

    #endregion

 }
 #endregion


	/// <summary>
	/// Wraps one MidCadastroDSDomainService so code that asks an IServiceProvider for services
	/// receives that instance.
	/// </summary>
	public class MidCadastroDSServiceProvider : IServiceProvider
	{
		/// <summary>
		/// Set once by the constructor and returned unchanged by every GetService call.
		/// </summary>
		private MidCadastroDSDomainService instance;

		public MidCadastroDSServiceProvider(MidCadastroDSDomainService serviceInstance)
		{
			this.instance = serviceInstance;
		}

		 /// <summary>
		 /// The requested type is not inspected, so any type, even an unrelated one, yields the
		 /// same wrapped domain service.
		 /// </summary>
		 public object GetService(Type serviceType)
		{
		   return instance;
		}

	}

}

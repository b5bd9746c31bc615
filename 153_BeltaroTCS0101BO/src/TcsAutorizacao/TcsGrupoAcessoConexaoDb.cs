/*
 * Declares an entity class that links one access group to one database connection and carries that
 * connection's details: name, connection string, server, database, user, password and an
 * integrated-security flag. Its two Guid keys, UidConexaoDb and UidGrupoAcesso, form a composite
 * key. Every data-member setter follows the same sequence: skip on an equal value, validate, raise
 * the changing notification, store, raise the changed notification, and for three properties call
 * an empty hook. CreateMetaDataMaps adds the mapping from three of these properties to columns of
 * the entity set. The VisualStateRule properties hold per-field GUI state that is never
 * serialized. Warning CS1591 (missing XML documentation on public members) is switched off here
 * and restored after the namespace.
 */
#pragma warning disable 1591

namespace Beltaro.TCS0101.BO.TcsAutorizacao
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using ria = Beltaro.Data;
	using Beltaro.Data;
	using System.Linq.Expressions;
	using Beltaro.Tools;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using System.Xml;
	
	/// <summary>
	/// The publication view names UID_CONEXAO_DB and UID_GRUPO_ACESSO as primary keys and sets
	/// IsUpdatable to false. The SubQueryInfo filter keeps only rows whose
	/// TCS_GRUPO_ACESSO.UID_GRUPO_ACESSO equals the parent alias's UID_GRUPO_ACESSO. Those are the
	/// connections belonging to one access group.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = false, Name = "TcsGrupoAcessoConexaoDb")]
	[BeltaroPublicationView(PrimaryKeys = "TCS_GRUPO_ACESSO_CONEXAO_DB.TCS_CONEXAO_DB.UID_CONEXAO_DB,TCS_GRUPO_ACESSO_CONEXAO_DB.TCS_GRUPO_ACESSO.UID_GRUPO_ACESSO", IsUpdatable = false, EdmName = "Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Conexões];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];Entities[TCS_CONEXAO_DB:UidConexaoDb];SubQueryInfo[Select 1 From TCS_GRUPO_ACESSO_CONEXAO_DB as #Alias#  where #Alias#.TCS_GRUPO_ACESSO.UID_GRUPO_ACESSO == #ParentAlias#.UID_GRUPO_ACESSO];EdmEntityName[TCS_GRUPO_ACESSO_CONEXAO_DB];EdmParentEntityName[TCS_GRUPO_ACESSO];IsIQueryable[true]")]
	public class TcsGrupoAcessoConexaoDb  : Beltaro.Data.Entity
	{
		
		/// <summary>
		/// Delegates to the bool constructor with true, so a plain new instance goes through the
		/// default-setting branch.
		/// </summary>
		public TcsGrupoAcessoConexaoDb() :
				this(true)
		{
		}
		
		/// <summary>
		/// Passing false skips the assignment below and leaves SegurancaIntegrada at the CLR
		/// default for bool. That default is also false.
		/// </summary>
		public TcsGrupoAcessoConexaoDb(bool setDefaults)
		{
			if (setDefaults)
			{
				// The backing field already starts as false, so this assignment hits the setter's
				// equality guard. The guard returns without validation, notifications or the
				// OnSegurancaIntegradaChanged hook. Trace: _SegurancaIntegrada is false, value is
				// false, false != false is false, so nothing runs.
				SegurancaIntegrada = false;
			}
		}
		
		private string _NomeConexao;
		/// <summary>
		/// Required connection name, at most 250 characters, shown as a lookup text box. It
		/// resolves through LookUpTcsConexaoDb against TCS_CONEXAO_DB, and its EdmKey points into
		/// the TCS_CONEXAO_DB relation. CreateMetaDataMaps adds no property map for it.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "System.String#NomeConexao#false#::LookUpTcsConexaoDb##false#false#TCS_CONEXAO_DB#TCS_CONEXAO_DB#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable", EdmKey="TCS_GRUPO_ACESSO_CONEXAO_DB.TCS_CONEXAO_DB.NOME_CONEXAO")]
		[XmlAttribute()]
		[Display(Name="Nome Conexão", Description="", AutoGenerateField = true, GroupName = "", Order = 1, ResourceType=null)]
		[BeltaroStringLength(250)]
		[BeltaroRequired()]
		[FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_GRUPO_ACESSO_CONEXAO_DB.TCS_CONEXAO_DB.NOME_CONEXAO]")]
		[Editable(true, AllowInitialValue = true)]
		[DataMember(IsRequired = true)]
		[RoundtripOriginal()]
		public string NomeConexao
		{
			get
			{
				return this._NomeConexao;
			}
			set
			{
				// String != compares by value, so assigning equal text is a no-op that raises
				// nothing. Null and the empty string count as different values, so switching
				// between them does run the full sequence.
				if ((this._NomeConexao != value))
				{
					// ValidateProperty runs before any notification or assignment. If it throws,
					// the field keeps its old value and no changing or changed notification has
					// been raised.
					this.ValidateProperty("NomeConexao", value);
					// The changing notification comes before the store and the changed
					// notification after it. Listeners on each side therefore see the old value
					// first and the new value second.
					this.RaiseDataMemberChanging("NomeConexao");
					this._NomeConexao = value;
					this.RaiseDataMemberChanged("NomeConexao");
				}
			}
		}
		
		private string _StringConexao;
		/// <summary>
		/// Required connection string of up to 1000 characters. Its EdmKey is the STRING_CONEXAO
		/// column of the link table itself, not a column reached through a related entity. It is
		/// the only non-key property mapped in CreateMetaDataMaps.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="TCS_GRUPO_ACESSO_CONEXAO_DB.STRING_CONEXAO")]
		[XmlAttribute()]
		[Display(Name="Conexão", Description="", AutoGenerateField = true, GroupName = "", Order = 1, ResourceType=null)]
		[BeltaroStringLength(1000)]
		[BeltaroRequired()]
		[FunctionalPoint("Precision[1000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_GRUPO_ACESSO_CONEXAO_DB.STRING_CONEXAO]")]
		[Editable(true, AllowInitialValue = true)]
		[DataMember(IsRequired = true)]
		[RoundtripOriginal()]
		public string StringConexao
		{
			get
			{
				return this._StringConexao;
			}
			set
			{
				if ((this._StringConexao != value))
				{
					this.ValidateProperty("StringConexao", value);
					this.RaiseDataMemberChanging("StringConexao");
					this._StringConexao = value;
					this.RaiseDataMemberChanged("StringConexao");
					// The hook runs only after a real change, once the changed notification has
					// been raised. Its body at the end of the class is empty.
					this.OnStringConexaoChanged();
				}
			}
		}
		
		private Guid _UidConexaoDb;
		/// <summary>
		/// First half of the composite key, marked with [Key]. Until set it holds Guid.Empty.
		/// CreateMetaDataMaps maps it as both key and foreign key into the TCS_CONEXAO_DB set.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "System.Guid#UidConexaoDb#true#::LookUpTcsConexaoDb##false#false#TCS_CONEXAO_DB#TCS_CONEXAO_DB#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable", EdmKey="TCS_GRUPO_ACESSO_CONEXAO_DB.TCS_CONEXAO_DB.UID_CONEXAO_DB")]
		[Key()]
		[XmlAttribute()]
		[Display(Name="Uid Conexao Db", Description="", AutoGenerateField = false, GroupName = "", Order = 2, ResourceType=null)]
		[BeltaroRequired()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_GRUPO_ACESSO_CONEXAO_DB.TCS_CONEXAO_DB.UID_CONEXAO_DB]")]
		[Editable(true)]
		[DataMember(IsRequired = true)]
		[RoundtripOriginal()]
		public Guid UidConexaoDb
		{
			get
			{
				return this._UidConexaoDb;
			}
			set
			{
				// Guid is a value type, so this is a value comparison. Reassigning the same
				// identifier raises nothing.
				if ((this._UidConexaoDb != value))
				{
					this.ValidateProperty("UidConexaoDb", value);
					this.RaiseDataMemberChanging("UidConexaoDb");
					this._UidConexaoDb = value;
					this.RaiseDataMemberChanged("UidConexaoDb");
				}
			}
		}
		
		private Guid _UidGrupoAcesso;
		/// <summary>
		/// Second half of the composite key. The TcsGrupoAcesso association also uses it as its
		/// foreign-key member on this side.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="TCS_GRUPO_ACESSO_CONEXAO_DB.TCS_GRUPO_ACESSO.UID_GRUPO_ACESSO")]
		[Key()]
		[XmlAttribute()]
		[Display(Name="Uid Grupo Acesso", Description="", AutoGenerateField = false, GroupName = "", Order = 2, ResourceType=null)]
		[BeltaroRequired()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_GRUPO_ACESSO_CONEXAO_DB.TCS_GRUPO_ACESSO.UID_GRUPO_ACESSO]")]
		[Editable(true)]
		[DataMember(IsRequired = true)]
		[RoundtripOriginal()]
		public Guid UidGrupoAcesso
		{
			get
			{
				return this._UidGrupoAcesso;
			}
			set
			{
				if ((this._UidGrupoAcesso != value))
				{
					this.ValidateProperty("UidGrupoAcesso", value);
					this.RaiseDataMemberChanging("UidGrupoAcesso");
					this._UidGrupoAcesso = value;
					this.RaiseDataMemberChanged("UidGrupoAcesso");
				}
			}
		}
		
		private string _NomeEdm;
		/// <summary>
		/// The EdmKey is a quoted empty literal rather than a column path, and CreateMetaDataMaps
		/// maps no column for it. ExcludedAsFilter is true, so it is not offered as a filter. Being
		/// a plain [DataMember()] without IsRequired, it may be left null.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="\"\"")]
		[XmlAttribute()]
		[Display(Name="EDM", Description="", AutoGenerateField = true, GroupName = "", Order = 0, ResourceType=null)]
		[BeltaroStringLength(25)]
		[FunctionalPoint("Precision[250];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['']")]
		[Editable(true, AllowInitialValue = true)]
		[DataMember()]
		[RoundtripOriginal()]
		public string NomeEdm
		{
			get
			{
				return this._NomeEdm;
			}
			set
			{
				if ((this._NomeEdm != value))
				{
					this.ValidateProperty("NomeEdm", value);
					this.RaiseDataMemberChanging("NomeEdm");
					this._NomeEdm = value;
					this.RaiseDataMemberChanged("NomeEdm");
				}
			}
		}
		
		private string _Servidor;
		/// <summary>
		/// Same shape as NomeEdm: no column path in its EdmKey, length limited by
		/// BeltaroStringLength(25), excluded from filters and not required.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="\"\"")]
		[XmlAttribute()]
		[Display(Name="Servidor", Description="", AutoGenerateField = true, GroupName = "", Order = 0, ResourceType=null)]
		[BeltaroStringLength(25)]
		[FunctionalPoint("Precision[250];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['']")]
		[Editable(true, AllowInitialValue = true)]
		[DataMember()]
		[RoundtripOriginal()]
		public string Servidor
		{
			get
			{
				return this._Servidor;
			}
			set
			{
				if ((this._Servidor != value))
				{
					this.ValidateProperty("Servidor", value);
					this.RaiseDataMemberChanging("Servidor");
					this._Servidor = value;
					this.RaiseDataMemberChanged("Servidor");
				}
			}
		}
		
		private string _BancoDeDados;
		/// <summary>
		/// Same shape as Servidor: no column path in its EdmKey, excluded from filters and not
		/// required.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="\"\"")]
		[XmlAttribute()]
		[Display(Name="Banco de dados", Description="", AutoGenerateField = true, GroupName = "", Order = 0, ResourceType=null)]
		[BeltaroStringLength(25)]
		[FunctionalPoint("Precision[250];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['']")]
		[Editable(true, AllowInitialValue = true)]
		[DataMember()]
		[RoundtripOriginal()]
		public string BancoDeDados
		{
			get
			{
				return this._BancoDeDados;
			}
			set
			{
				if ((this._BancoDeDados != value))
				{
					this.ValidateProperty("BancoDeDados", value);
					this.RaiseDataMemberChanging("BancoDeDados");
					this._BancoDeDados = value;
					this.RaiseDataMemberChanged("BancoDeDados");
				}
			}
		}
		
		private string _Usuario;
		/// <summary>
		/// Same shape as Servidor. It differs only in calling OnUsuarioChanged after a real change.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="\"\"")]
		[XmlAttribute()]
		[Display(Name="Usuário", Description="", AutoGenerateField = true, GroupName = "", Order = 0, ResourceType=null)]
		[BeltaroStringLength(25)]
		[FunctionalPoint("Precision[250];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['']")]
		[Editable(true, AllowInitialValue = true)]
		[DataMember()]
		[RoundtripOriginal()]
		public string Usuario
		{
			get
			{
				return this._Usuario;
			}
			set
			{
				if ((this._Usuario != value))
				{
					this.ValidateProperty("Usuario", value);
					this.RaiseDataMemberChanging("Usuario");
					this._Usuario = value;
					this.RaiseDataMemberChanged("Usuario");
					// Runs after the changed notification, and only when the new value differed
					// from the old one.
					this.OnUsuarioChanged();
				}
			}
		}
		
		private string _Senha;
		/// <summary>
		/// Same shape as Servidor, with no change hook. The value is held as a plain string and
		/// exposed by XmlAttribute and DataMember like the other fields.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="\"\"")]
		[XmlAttribute()]
		[Display(Name="Senha", Description="", AutoGenerateField = true, GroupName = "", Order = 0, ResourceType=null)]
		[BeltaroStringLength(25)]
		[FunctionalPoint("Precision[250];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey['']")]
		[Editable(true, AllowInitialValue = true)]
		[DataMember()]
		[RoundtripOriginal()]
		public string Senha
		{
			get
			{
				return this._Senha;
			}
			set
			{
				if ((this._Senha != value))
				{
					this.ValidateProperty("Senha", value);
					this.RaiseDataMemberChanging("Senha");
					this._Senha = value;
					this.RaiseDataMemberChanged("Senha");
				}
			}
		}
		
		private bool _SegurancaIntegrada;
		/// <summary>
		/// The integrated-security flag shown as a check box. Its EdmKey and DefaultValue are the
		/// literal false, matching what the constructor and OnAfterAdd assign.
		/// </summary>
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey="false")]
		[XmlAttribute()]
		[Display(Name="Segurança Integrada", Description="", AutoGenerateField = true, GroupName = "", Order = 0, ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false]")]
		[Editable(true, AllowInitialValue = true)]
		[DataMember()]
		[RoundtripOriginal()]
		public bool SegurancaIntegrada
		{
			get
			{
				return this._SegurancaIntegrada;
			}
			set
			{
				if ((this._SegurancaIntegrada != value))
				{
					this.ValidateProperty("SegurancaIntegrada", value);
					this.RaiseDataMemberChanging("SegurancaIntegrada");
					this._SegurancaIntegrada = value;
					this.RaiseDataMemberChanged("SegurancaIntegrada");
					// Empty hook called after every actual flag change. A false-to-false
					// assignment from the constructor or OnAfterAdd never reaches it.
					this.OnSegurancaIntegradaChanged();
				}
			}
		}
		
		private TcsGrupoAcesso _TcsGrupoAcesso;
		/// <summary>
		/// Navigation property to the owning access group. The Association pairs this entity's
		/// UidGrupoAcesso with the group's UidGrupoAcesso and marks this side as the foreign key.
		/// [Include] from RIA Services sends the related group along with this entity when the
		/// domain service returns it. XmlIgnore and SoapIgnore keep it out of XML and SOAP
		/// serialization.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[XmlAttribute()]
		[Display(AutoGenerateField = false)]
		[Association("FK_TcsGrupoAcesso_TcsGrupoAcessoConexaoDb", "UidGrupoAcesso", "UidGrupoAcesso", IsForeignKey=true)]
		[Include()]
		[DataMember()]
		public TcsGrupoAcesso TcsGrupoAcesso
		{
			get
			{
				return this._TcsGrupoAcesso;
			}
			set
			{
				// Setting the reference does not copy the group's UidGrupoAcesso into this
				// entity's key. The two can diverge unless the caller keeps them aligned.
				if ((this._TcsGrupoAcesso != value))
				{
					// The store happens before the notification, with no changing notification at
					// all, unlike the data-member setters.
					this._TcsGrupoAcesso = value;
					// Unlike the data members, it also runs no validation.
					this.RaisePropertyChanged("TcsGrupoAcesso");
				}
			}
		}
		
		/// <summary>
		/// Creates the domain classes metadata maps.
		/// </summary>
		/// <returns> Returns the list of the Domain Classes Maps</returns>
		public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from whatever entries the base class produced and adds this entity's mapping
			// to that same list.
			var result = base.CreateMetaDataMaps();
			// FirstOrDefault yields null when no entry has this qualified set name. That null
			// sends control into the creation branch below.
			EdmEntityMetaData   metadataKey = result.Where(e=>e.QualifiedEntitySetName=="TCS0101_AUTORIZACAO.TCS_GRUPO_ACESSO_CONEXAO_DB").FirstOrDefault();
			if (metadataKey== null)
			{
				// A new entry is created only when the base list lacks one. It carries the
				// generated TCS_GRUPO_ACESSO_CONEXAO_DB type and the same qualified name used in
				// the search, so a second search would find it.
				metadataKey = new EdmEntityMetaData();
				metadataKey.CheckExistence = false;
				metadataKey.EdmEntityType = typeof(Beltaro.TCS0101_AUTORIZACAO.EDM.TCS_GRUPO_ACESSO_CONEXAO_DB);
				metadataKey.QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_GRUPO_ACESSO_CONEXAO_DB";
				result.Add(metadataKey);
			}			
			// The three maps are appended to whatever PropertiesMap the found entry already held.
			// Nothing here checks for an existing map with the same Source. This one is a plain
			// column on the link table, neither key nor foreign key.
			metadataKey.PropertiesMap.Add(new EdmEntityPropertydMap{Source="StringConexao", Target="STRING_CONEXAO", 
						IsKey=false, IsFK=false,  QualifiedEntitySetName="TCS0101_AUTORIZACAO.TCS_GRUPO_ACESSO_CONEXAO_DB", 
						RelationPropertyName="TCS_GRUPO_ACESSO_CONEXAO_DB"});

			// Both key maps are flagged IsKey and IsFK. Each names the related entity set and its
			// key column through TargetKeyName, so UidConexaoDb resolves to UID_CONEXAO_DB in
			// TCS_CONEXAO_DB.
			metadataKey.PropertiesMap.Add(new EdmEntityPropertydMap{Source="UidConexaoDb", Target="UID_CONEXAO_DB", 
						TargetKeyName="UID_CONEXAO_DB", IsKey=true, IsFK=true,  QualifiedEntitySetName="TCS0101_AUTORIZACAO.TCS_CONEXAO_DB", 
						RelationPropertyName="TCS_CONEXAO_DB"});

			// Mirrors the previous map for the access-group side, resolving UidGrupoAcesso to
			// UID_GRUPO_ACESSO in TCS_GRUPO_ACESSO.
			metadataKey.PropertiesMap.Add(new EdmEntityPropertydMap{Source="UidGrupoAcesso", Target="UID_GRUPO_ACESSO", 
						TargetKeyName="UID_GRUPO_ACESSO", IsKey=true, IsFK=true,  QualifiedEntitySetName="TCS0101_AUTORIZACAO.TCS_GRUPO_ACESSO", 
						RelationPropertyName="TCS_GRUPO_ACESSO"});
			// Returns the base list with this entity's entry created or extended in place.
			return result;
		}
		
		/// <summary>
		/// Handles the After Add event.
		/// </summary>
		public void OnAfterAdd()
		{
						
			// Resets the flag to false after an add. If the flag is already false, the setter's
			// equality guard makes this a silent no-op. If it is true, the full
			// validate-and-notify sequence runs and the OnSegurancaIntegradaChanged hook is
			// called.
			SegurancaIntegrada = false;
		}
		
		/// <summary>
		/// Handles the Before Delete event.
		/// </summary>
		public void OnBeforeDelete()
		{			
		}
		
		
		/// <summary>
		/// Gets the business control.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public IBusinessContextControl BusinessControl
		{
			get
			{
				// Always returns null, so any caller must handle a missing business control.
				// IgnoreDataMember and XmlIgnore keep the property out of every serialized form.
				return null;
			}
		}
						
		/// <summary>
		/// Each field from here to the hooks holds a GUI state rule for the data property it is
		/// named after. These properties are excluded from data-contract and XML serialization.
		/// Their setters skip validation and the changing/changed pair and raise only
		/// RaisePropertyChanged with the rule's own name.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _NomeConexaoStateRule;
		/// <summary>
		/// Gets or sets the GUI state rule of the  NomeConexao .
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule NomeConexaoStateRule
		{
			get
			{
				return this._NomeConexaoStateRule;
			}
			set
			{
				// A rule that compares equal to the current one raises no notification. Assigning
				// null clears the rule and notifies only if a rule was set before.
				if ((this._NomeConexaoStateRule != value))
				{
					this._NomeConexaoStateRule = value;
					RaisePropertyChanged("NomeConexaoStateRule");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _StringConexaoStateRule;
		/// <summary>
		/// Gets or sets the GUI state rule of the  StringConexao .
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule StringConexaoStateRule
		{
			get
			{
				return this._StringConexaoStateRule;
			}
			set
			{
				if ((this._StringConexaoStateRule != value))
				{
					this._StringConexaoStateRule = value;
					RaisePropertyChanged("StringConexaoStateRule");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _UidConexaoDbStateRule;
		/// <summary>
		/// Gets or sets the GUI state rule of the  UidConexaoDb .
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule UidConexaoDbStateRule
		{
			get
			{
				return this._UidConexaoDbStateRule;
			}
			set
			{
				if ((this._UidConexaoDbStateRule != value))
				{
					this._UidConexaoDbStateRule = value;
					RaisePropertyChanged("UidConexaoDbStateRule");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _UidGrupoAcessoStateRule;
		/// <summary>
		/// Gets or sets the GUI state rule of the  UidGrupoAcesso .
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule UidGrupoAcessoStateRule
		{
			get
			{
				return this._UidGrupoAcessoStateRule;
			}
			set
			{
				if ((this._UidGrupoAcessoStateRule != value))
				{
					this._UidGrupoAcessoStateRule = value;
					RaisePropertyChanged("UidGrupoAcessoStateRule");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _NomeEdmStateRule;
		/// <summary>
		/// Gets or sets the GUI state rule of the  NomeEdm .
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule NomeEdmStateRule
		{
			get
			{
				return this._NomeEdmStateRule;
			}
			set
			{
				if ((this._NomeEdmStateRule != value))
				{
					this._NomeEdmStateRule = value;
					RaisePropertyChanged("NomeEdmStateRule");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _ServidorStateRule;
		/// <summary>
		/// Gets or sets the GUI state rule of the  Servidor .
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule ServidorStateRule
		{
			get
			{
				return this._ServidorStateRule;
			}
			set
			{
				if ((this._ServidorStateRule != value))
				{
					this._ServidorStateRule = value;
					RaisePropertyChanged("ServidorStateRule");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _BancoDeDadosStateRule;
		/// <summary>
		/// Gets or sets the GUI state rule of the  BancoDeDados .
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule BancoDeDadosStateRule
		{
			get
			{
				return this._BancoDeDadosStateRule;
			}
			set
			{
				if ((this._BancoDeDadosStateRule != value))
				{
					this._BancoDeDadosStateRule = value;
					RaisePropertyChanged("BancoDeDadosStateRule");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _UsuarioStateRule;
		/// <summary>
		/// Gets or sets the GUI state rule of the  Usuario .
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule UsuarioStateRule
		{
			get
			{
				return this._UsuarioStateRule;
			}
			set
			{
				if ((this._UsuarioStateRule != value))
				{
					this._UsuarioStateRule = value;
					RaisePropertyChanged("UsuarioStateRule");
				}
			}
		}
		
		private Beltaro.Tools.VisualStateRule _SenhaStateRule;
		/// <summary>
		/// Gets or sets the GUI state rule of the  Senha .
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule SenhaStateRule
		{
			get
			{
				return this._SenhaStateRule;
			}
			set
			{
				if ((this._SenhaStateRule != value))
				{
					this._SenhaStateRule = value;
					RaisePropertyChanged("SenhaStateRule");
				}
			}
		}
		
		/// <summary>
		/// The last rule property follows the same guard-then-notify pattern, attached to the
		/// integrated-security check box.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _SegurancaIntegradaStateRule;
		/// <summary>
		/// Gets or sets the GUI state rule of the  SegurancaIntegrada .
		/// </summary>
		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule SegurancaIntegradaStateRule
		{
			get
			{
				return this._SegurancaIntegradaStateRule;
			}
			set
			{
				if ((this._SegurancaIntegradaStateRule != value))
				{
					this._SegurancaIntegradaStateRule = value;
					RaisePropertyChanged("SegurancaIntegradaStateRule");
				}
			}
		}
		
		/// <summary>
		/// The three empty hooks below are called from the SegurancaIntegrada, Usuario and
		/// StringConexao setters after each real change. They are the place for reactions to those
		/// changes, and they run after listeners have already seen the changed notification.
		/// </summary>
		private void OnSegurancaIntegradaChanged()
		{
		}
		
		private void OnUsuarioChanged()
		{
		}
		
		private void OnStringConexaoChanged()
		{
		}
	}
}

#pragma warning restore 1591

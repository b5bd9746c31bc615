/*
 * Defines the CredenciadoraCartaoExcessao entity, whose identity is the three columns
 * CodCredenciadora, CodigoAdministradora and CodigoFilial, and four attributes that check update,
 * insert, delete and query rights on it. Each data property setter ignores a value equal to the
 * current one; for a new value it validates, raises a changing notification, stores the value and
 * raises a changed notification, in that order. The two string key getters turn a null or empty
 * field into string.Empty, which matches the GetIdentity snippet injected for the client.
 * CreateMetaDataMaps ties each property name to its column in the
 * POS9531.CREDENCIADORA_CARTAO_EXCESSAO entity set. The authorization attributes use either a
 * domain service passed to Authorize or one resolved from the context, and give
 * BeltaroAutorization.ValidateAuthorization that service's headers, or the current HTTP headers
 * when there is none.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlSat {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Linq;
	using System.ServiceModel.DomainServices.Server;
	using System.Transactions;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	
	
	using Beltaro.Business.Tools;
	using Beltaro.Data;
	using Beltaro.Tools;

	
	#region CredenciadoraCartaoExcessao
	
	/// <summary>
	/// CredenciadoraCartaoExcessao Business Entity.
	/// </summary>
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From CREDENCIADORA_CARTAO_EXCESSAO as #Alias#  where #Alias#.COD_CREDENCIADORA == #ParentAlias#.COD_CREDENCIADORA];EdmEntityName[CREDENCIADORA_CARTAO_EXCESSAO];EdmParentEntityName[CREDENCIADORA_CARTAO];IsIQueryable[true]")]
	[BeltaroPublicationView(PrimaryKeys="CREDENCIADORA_CARTAO_EXCESSAO.COD_CREDENCIADORA,CREDENCIADORA_CARTAO_EXCESSAO.CODIGO_ADMINISTRADORA,CREDENCIADORA_CARTAO_EXCESSAO.CODIGO_FILIAL", IsUpdatable=false, EdmName="Beltaro.POS9531.EDM.POS9531")]
	[InjectClientsideCode("GetIdentity", @"
            if (_codigoAdministradora == null) _codigoAdministradora =  String.Empty;
            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
	[DataContract(IsReference=false, Name="CredenciadoraCartaoExcessao")]
	[Serializable()]
	public class CredenciadoraCartaoExcessao : Entity
	{
		#region Properties
		
		/// <summary>
		/// First part of the three-column key and the link to the parent CredenciadoraCartao row;
		/// as a short it starts at 0, so a new entity carries key 0 until it is set.
		/// </summary>
		private short _CodCredenciadora;
		
		/// <summary>
		/// Cod Credenciadora
		/// </summary>
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CREDENCIADORA_CARTAO_EXCESSAO.COD_CREDENCIADORA]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CREDENCIADORA_CARTAO_EXCESSAO.COD_CREDENCIADORA")]
		[XmlAttribute()]
		[Key()]
		[Editable(true)]
		[Display(Name="Cod Credenciadora", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(IsRequired=true, Name="CodCredenciadora", EmitDefaultValue=true)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		public short CodCredenciadora {
			get {
				return this._CodCredenciadora;
			}
			set {
				// Equal values return here, so assigning the current value again skips validation
				// and raises no notifications.
				if ((this._CodCredenciadora != value))
				{
					// Validation comes before the changing notification and the assignment, so if
					// ValidateProperty throws for a value, the field keeps its old value and no
					// listener is told of a change.
					this.ValidateProperty("CodCredenciadora", value);
					this.RaiseDataMemberChanging("CodCredenciadora");
					this._CodCredenciadora = value;
					this.RaiseDataMemberChanged("CodCredenciadora");
				}
			}
		}
		
		/// <summary>
		/// Starts as null and the getter replaces it on first read, so code reading the property
		/// never sees null even though the field can hold it.
		/// </summary>
		private string _CodigoAdministradora;
		
		/// <summary>
		/// Codigo Administradora
		/// </summary>
		[FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CREDENCIADORA_CARTAO_EXCESSAO.CODIGO_ADMINISTRADORA]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CREDENCIADORA_CARTAO_EXCESSAO.CODIGO_ADMINISTRADORA")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Codigo Administradora", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Key()]
		[DataMember(IsRequired=true, Name="CodigoAdministradora", EmitDefaultValue=true)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(2)]
		public string CodigoAdministradora {
			get {
				// The getter writes the field directly, without ValidateProperty or any
				// notification; for example, reading this on a fresh entity stores "" and raises
				// no changed event.
				if (this._CodigoAdministradora.IsNullOrEmpty())
				{
					this._CodigoAdministradora = string.Empty;
				}
				return this._CodigoAdministradora;
			}
			set {
				// String inequality compares by value and treats null and "" as different, so
				// assigning null after the getter has already stored "" still validates and raises
				// both notifications.
				if ((this._CodigoAdministradora != value))
				{
					this.ValidateProperty("CodigoAdministradora", value);
					this.RaiseDataMemberChanging("CodigoAdministradora");
					this._CodigoAdministradora = value;
					this.RaiseDataMemberChanged("CodigoAdministradora");
				}
			}
		}
		
		/// <summary>
		/// Third key part, capped at six characters by BeltaroStringLength(6); like
		/// CodigoAdministradora, it starts null until it is first read or set.
		/// </summary>
		private string _CodigoFilial;
		
		/// <summary>
		/// Codigo Filial
		/// </summary>
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CREDENCIADORA_CARTAO_EXCESSAO.CODIGO_FILIAL]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CREDENCIADORA_CARTAO_EXCESSAO.CODIGO_FILIAL")]
		[Editable(true)]
		[DataMember(IsRequired=true, Name="CodigoFilial", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Display(Name="Codigo Filial", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Key()]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[BeltaroStringLength(6)]
		public string CodigoFilial {
			get {
				// Same normalization as CodigoAdministradora, so both string key parts read as ""
				// rather than null when the key is built from them.
				if (this._CodigoFilial.IsNullOrEmpty())
				{
					this._CodigoFilial = string.Empty;
				}
				return this._CodigoFilial;
			}
			set {
				if ((this._CodigoFilial != value))
				{
					this.ValidateProperty("CodigoFilial", value);
					this.RaiseDataMemberChanging("CodigoFilial");
					this._CodigoFilial = value;
					this.RaiseDataMemberChanged("CodigoFilial");
				}
			}
		}
		
		/// <summary>
		/// Nullable and the only data property with no BeltaroRequired attribute, so an entity can
		/// be submitted without a transfer date.
		/// </summary>
		private Nullable<System.DateTime> _DataParaTransferencia;
		
		/// <summary>
		/// Data Para Transferencia
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CREDENCIADORA_CARTAO_EXCESSAO.DATA_PARA_TRANSFERENCIA]")]
		[DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Data Para Transferencia", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CREDENCIADORA_CARTAO_EXCESSAO.DATA_PARA_TRANSFERENCIA")]
		public Nullable<System.DateTime> DataParaTransferencia {
			get {
				return this._DataParaTransferencia;
			}
			set {
				// The lifted comparison treats null against null as equal and skips it, while null
				// against a date, or one date against another, counts as a change.
				if ((this._DataParaTransferencia != value))
				{
					this.ValidateProperty("DataParaTransferencia", value);
					this.RaiseDataMemberChanging("DataParaTransferencia");
					this._DataParaTransferencia = value;
					this.RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		
		/// <summary>
		/// Defaults to false, so a new entity is active unless the flag is set; CreateMetaDataMaps
		/// maps it to INATIVO as a non-key column.
		/// </summary>
		private bool _Inativo;
		
		/// <summary>
		/// Inativo
		/// </summary>
		[Display(Name="Inativo", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember(IsRequired=true, Name="Inativo", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="CREDENCIADORA_CARTAO_EXCESSAO.INATIVO")]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[CREDENCIADORA_CARTAO_EXCESSAO.INATIVO]")]
		public bool Inativo {
			get {
				return this._Inativo;
			}
			set {
				if ((this._Inativo != value))
				{
					this.ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}
		
		/// <summary>
		/// Parent row reached through the association on CodCredenciadora; the property is left out
		/// of XML and SOAP serialization but kept as a data member and included by RIA Services.
		/// </summary>
		private CredenciadoraCartao _CredenciadoraCartao;
		
		/// <summary>
		/// Referencia a CredenciadoraCartao.
		/// </summary>
		[DataMember(Name="CredenciadoraCartao", EmitDefaultValue=true)]
		[Association("FK_CredenciadoraCartao_CredenciadoraCartaoExcessao", "CodCredenciadora", "CodCredenciadora", IsForeignKey=true)]
		[IncludeAttribute()]
		[DisplayAttribute(AutoGenerateField=false)]
		[XmlAttribute()]
		[XmlIgnore()]
		[SoapIgnore()]
		public CredenciadoraCartao CredenciadoraCartao {
			get {
				return this._CredenciadoraCartao;
			}
			set {
				// Unlike the data properties, this setter does not validate or raise a changing
				// notification, and it does not copy the parent's CodCredenciadora into this
				// entity, so the key field must be set on its own.
				if ((this._CredenciadoraCartao != value))
				{
					this._CredenciadoraCartao = value;
					this.RaisePropertyChanged("CredenciadoraCartao");
				}
			}
		}

		/// <summary>
		/// Backing fields for the state rule properties further down; those properties are marked
		/// to be left out of XML and data contract serialization.
		/// </summary>
		private Beltaro.Tools.VisualStateRule _CodCredenciadoraStateRule;

		private Beltaro.Tools.VisualStateRule _CodigoAdministradoraStateRule;

		private Beltaro.Tools.VisualStateRule _CodigoFilialStateRule;

		private Beltaro.Tools.VisualStateRule _DataParaTransferenciaStateRule;

		private Beltaro.Tools.VisualStateRule _InativoStateRule;
		#endregion
		
		#region ExtensionMethods

		///<summary>
		/// Cria o dicion rio de mapeamentos de dados. 
		/// O metodo  utilizado no controle de autorizacao dos objetos (atributos CudAuthorization).
		/// Utilizado no metodo ValidateCanExecuteOperation da classe BeltaroDomainService. 
		/// </summary>        
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The method starts from the base list, so entries for other entity sets are kept and
			// only this entity's entry is added to.
			List<EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
			//Captura a classe de propriedades que mapea o objeto no  espaco do EDM
			EdmEntityMetaData metaData = metaDataMaps.Where(e => e.QualifiedEntitySetName == "POS9531.CREDENCIADORA_CARTAO_EXCESSAO").FirstOrDefault();
			//Verifica se a entidade foi mapeada, caso nao tenha sido, inclui um novo mapeamento na lista
			if (metaData == null)
			{
				//Cria uma nova classe de meta-dados, informando os dados da entidade
				metaData = new EdmEntityMetaData() { CheckExistence=false, EdmEntityType=typeof(Beltaro.POS9531.EDM.CREDENCIADORA_CARTAO_EXCESSAO), QualifiedEntitySetName="POS9531.CREDENCIADORA_CARTAO_EXCESSAO"};
				// A new entry with CheckExistence false is created only when the base list has
				// none for this entity set; otherwise the property maps below are appended to the
				// entry the base already built.
				metaDataMaps.Add(metaData);
			}
			//Inclui o mapeamento das propriedades e retorna a lista de mapeamento
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source=@"Inativo", Target=@"INATIVO", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.CREDENCIADORA_CARTAO_EXCESSAO", RelationPropertyName="CREDENCIADORA_CARTAO_EXCESSAO"});
			// IsKey is true on exactly the three key columns, which matches the [Key] properties
			// and the PrimaryKeys of the publication view; for example, the property CodigoFilial
			// maps to the column CODIGO_FILIAL.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source=@"CodigoFilial", Target=@"CODIGO_FILIAL", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName="POS9531.CREDENCIADORA_CARTAO_EXCESSAO", RelationPropertyName="CREDENCIADORA_CARTAO_EXCESSAO"});
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source=@"CodCredenciadora", Target=@"COD_CREDENCIADORA", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName="POS9531.CREDENCIADORA_CARTAO_EXCESSAO", RelationPropertyName="CREDENCIADORA_CARTAO_EXCESSAO"});
			// Source holds the property name as a plain string, so renaming a property does not
			// update this mapping.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source=@"CodigoAdministradora", Target=@"CODIGO_ADMINISTRADORA", TargetKeyName="", IsKey=true, IsFK=false, QualifiedEntitySetName="POS9531.CREDENCIADORA_CARTAO_EXCESSAO", RelationPropertyName="CREDENCIADORA_CARTAO_EXCESSAO"});
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap(){Source=@"DataParaTransferencia", Target=@"DATA_PARA_TRANSFERENCIA", IsKey=false, IsFK=false, QualifiedEntitySetName="POS9531.CREDENCIADORA_CARTAO_EXCESSAO", RelationPropertyName="CREDENCIADORA_CARTAO_EXCESSAO"});
			// Returns the list received from the base, which now holds this entity's entry with
			// its five property maps.
			return metaDataMaps;
		}
		
		/// <summary>
		/// Esta rotina executa, APOS a persistencia de dados utilizando o metodo submitChanges.
		/// </summary>
		public void OnAfterAdd() { }

	
		/// <summary>
		/// Esta rotina executa, ANTES da persistencia de dados utilizando o metodo submitChanges.
		/// </summary>
		public void OnBeforeDelete() { }
	
		/// <summary>
		/// Classe de controle dos objetos de inclusao/alteracao/exclusao.
		/// </summary>
		[IgnoreDataMember()]
		[XmlIgnore()]
		public Beltaro.Tools.IBusinessContextControl BusinessControl 
		{
			get 
			{
				// Always null, so callers of BusinessControl get no context control object from
				// this entity.
				return null;
			}
		}
		#endregion

		#region VisualStateRules

		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule CodCredenciadoraStateRule 
		{
			get
			{
				return this._CodCredenciadoraStateRule;
			}
			set
			{
				// Change notification for a state rule is raised only when the new rule differs
				// under !=; the data members' validation and changing notification are not
				// involved.
				if (this._CodCredenciadoraStateRule != value) 
				{
					this._CodCredenciadoraStateRule = value;
					this.RaisePropertyChanged("CodCredenciadoraStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule CodigoAdministradoraStateRule 
		{
			get
			{
				return this._CodigoAdministradoraStateRule;
			}
			set
			{
				// Same pattern as the other state rules: the value is stored and PropertyChanged
				// is raised only on a real change.
				if (this._CodigoAdministradoraStateRule != value) 
				{
					this._CodigoAdministradoraStateRule = value;
					this.RaisePropertyChanged("CodigoAdministradoraStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule CodigoFilialStateRule 
		{
			get
			{
				return this._CodigoFilialStateRule;
			}
			set
			{
				if (this._CodigoFilialStateRule != value) 
				{
					this._CodigoFilialStateRule = value;
					this.RaisePropertyChanged("CodigoFilialStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule DataParaTransferenciaStateRule 
		{
			get
			{
				return this._DataParaTransferenciaStateRule;
			}
			set
			{
				if (this._DataParaTransferenciaStateRule != value) 
				{
					this._DataParaTransferenciaStateRule = value;
					this.RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}

		[XmlIgnore()]
		[IgnoreDataMember()]
		public Beltaro.Tools.VisualStateRule InativoStateRule 
		{
			get
			{
				return this._InativoStateRule;
			}
			set
			{
				// Last state rule; it follows the same rule as the ones above, and none of them
				// are serialized with the entity.
				if (this._InativoStateRule != value) 
				{
					this._InativoStateRule = value;
					this.RaisePropertyChanged("InativoStateRule");
				}
			}
		}
		#endregion

	}
	#endregion
	
	#region CredenciadoraCartaoExcessaoUpdateCustomAuthorizationAutoAttribute

	/// <summary>
	/// Class used to authorize the domain operations in the 'CredenciadoraCartaoExcessao' data source.
	/// O objetivo deste tipo de atributo   evitar que exceptions ocorram em tempo de execu  o caso 
	/// a service n o possua as refer ncias para as rotinas de autoriza  o.
	/// </summary>
	public class CredenciadoraCartaoExcessaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize and kept after it returns, so later IsAuthorized calls on the same
		/// attribute instance use this service instead of looking one up in the context.
		/// </summary>
		private LjEtlSatDomainService _domainService;

		#region Authorization

		/// <summary>
		/// Operation: Update.
		/// Authorization to allow an user to edit data in the 'CredenciadoraCartaoExcessao' data source.
		/// </summary>
		/// <returns>True if the user can update data, False otherwise.</returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//Tenta capturar a instancia do servico de dominio.
			var domainService = _domainService;
			// When no service was stored, it is requested from the context by type and cast with
			// as; a null context or a provider returning another type leaves it null, and the
			// current HTTP headers are then used. The check names the parent CredenciadoraCartao,
			// not this entity.
			if (domainService == null)
				domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjEtlSatDomainService)) as LjEtlSatDomainService;

			//Retornar a autoriza  o.
			return  BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlSat.CredenciadoraCartao", ( domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		#endregion

		#region Methods

		/// <summary>
		/// Call path for code outside the RIA Services pipeline: it stores the given service,
		/// replacing any earlier one, and calls IsAuthorized with a null principal and context. The
		/// result then depends only on that service's headers, or on the HTTP headers when null is
		/// passed.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlSatDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
		#endregion
	}
	#endregion

	#region CredenciadoraCartaoExcessaoInsertCustomAuthorizationAutoAttribute

	/// <summary>
	/// Class used to authorize the domain operations in the 'CredenciadoraCartaoExcessao' data source.
	/// O objetivo deste tipo de atributo   evitar que exceptions ocorram em tempo de execu  o caso 
	/// a service n o possua as refer ncias para as rotinas de autoriza  o.
	/// </summary>
	public class CredenciadoraCartaoExcessaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the service for the insert check, with the same lifetime rules as the update
		/// attribute's field.
		/// </summary>
		private LjEtlSatDomainService _domainService;

		#region Authorization

		/// <summary>
		/// Operation: Insert.
		/// Authorization to allow an user to insert data in the 'CredenciadoraCartaoExcessao' data source.
		/// </summary>
		/// <returns>True if the user can insert data, False otherwise.</returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//Tenta capturar a instancia do servico de dominio.
			var domainService = _domainService;
			// Same lookup as for update; only the AuthorizationType passed on changes, here
			// Insert, and the resource is again CredenciadoraCartao.
			if (domainService == null)
				domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjEtlSatDomainService)) as LjEtlSatDomainService;

			//Retornar a autoriza  o.
			return  BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlSat.CredenciadoraCartao", ( domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		#endregion

		#region Methods

		/// <summary>
		/// Stores the service and checks with a null principal and context, so a null argument
		/// falls back to the HTTP headers.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlSatDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
		#endregion
	}
	#endregion

	#region CredenciadoraCartaoExcessaoDeleteCustomAuthorizationAutoAttribute

	/// <summary>
	/// Class used to authorize the domain operations in the 'CredenciadoraCartaoExcessao' data source.
	/// O objetivo deste tipo de atributo   evitar que exceptions ocorram em tempo de execu  o caso 
	/// a service n o possua as refer ncias para as rotinas de autoriza  o.
	/// </summary>
	public class CredenciadoraCartaoExcessaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the service for the delete check; a value left from an earlier Authorize call is
		/// reused by later checks.
		/// </summary>
		private LjEtlSatDomainService _domainService;

		#region Authorization

		/// <summary>
		/// Operation: Delete.
		/// Authorization to allow an user to delete data in the 'CredenciadoraCartaoExcessao' data source.
		/// </summary>
		/// <returns>True if the user can delete data, False otherwise.</returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//Tenta capturar a instancia do servico de dominio.
			var domainService = _domainService;
			// The delete check passes AuthorizationType.Delete; the resolution order is the same:
			// stored service, then context, then HTTP headers.
			if (domainService == null)
				domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjEtlSatDomainService)) as LjEtlSatDomainService;

			//Retornar a autoriza  o.
			return  BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlSat.CredenciadoraCartao", ( domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		#endregion

		#region Methods

		/// <summary>
		/// Direct entry point for the delete check, used the same way as the update attribute's
		/// Authorize.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlSatDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
		#endregion
	}
	#endregion

	#region CredenciadoraCartaoExcessaoQueryCustomAuthorizationAutoAttribute

	/// <summary>
	/// Class used to authorize the domain operations in the 'CredenciadoraCartaoExcessao' data source.
	/// O objetivo deste tipo de atributo   evitar que exceptions ocorram em tempo de execu  o caso 
	/// a service n o possua as refer ncias para as rotinas de autoriza  o.
	/// </summary>
	public class CredenciadoraCartaoExcessaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the service for the query check; it is kept across calls like the other
		/// attributes' fields.
		/// </summary>
		private LjEtlSatDomainService _domainService;

		#region Authorization

		/// <summary>
		/// Operation: Query.
		/// Authorization to allow an user to execute queries to get data in the 'CredenciadoraCartaoExcessao' data source.
		/// </summary>
		/// <returns>True if the user can excecute queries to get data, False otherwise.</returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//Tenta capturar a instancia do servico de dominio.
			var domainService = _domainService;
			// The query check passes AuthorizationType.Query and resolves the headers in the same
			// order as the other three attributes.
			if (domainService == null)
				domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjEtlSatDomainService)) as LjEtlSatDomainService;

			//Retornar a autoriza  o.
			return  BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlSat.CredenciadoraCartao", ( domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		#endregion

		#region Methods

		/// <summary>
		/// Stores the service and runs the query check with no principal or context.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlSatDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
		#endregion
	}
	#endregion

}
#pragma warning restore 1591

/*
 * Defines the retail-client-per-company entity that a domain service publishes, together with
 * authorization attributes for its query, insert, update and delete operations. Each authorization
 * attribute returns Allowed without inspecting the principal. The entity keeps its values in
 * private fields and exposes them through properties that validate and raise change notifications.
 * OnSearching can replace the incoming query with a projection built from client and branch tables
 * when an export search is requested. CreateMetaDataMaps ties each property to its database
 * column, and OnAfterAdd assigns a random non-negative company number to new rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data;
using System.Linq.Expressions;

namespace Beltaro.ETL9002.BO.LjEtlClientesVarejo
{
	/// <summary>
	/// AuthorizationAttribute for Contract Method UpdateClientesVarejoEmpresa()
	/// </summary>
	public class ClientesVarejoEmpresaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for every principal and context, so this attribute never blocks the
		/// update operation.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// AuthorizationAttribute for Contract Method InsertClientesVarejoEmpresa()
	/// </summary>
	public class ClientesVarejoEmpresaInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed unconditionally, like the update attribute, so inserts are never refused
		/// here.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
    
	/// <summary>
	/// AuthorizationAttribute for Contract Method DeleteClientesVarejoEmpresa()
	/// </summary>
	public class ClientesVarejoEmpresaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed unconditionally, so deletes pass this check for any caller.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// AuthorizationAttribute for Contract Method GetClientesVarejoEmpresa()
	/// </summary>
	public class ClientesVarejoEmpresaQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed unconditionally, so the query operation is open to any principal.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
    
	/// <summary>
	/// Class ClientesVarejoEmpresa.
	/// </summary>
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy" +
		"[];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocal" +
		"ResultEntityAdapters[false];LoadDetailsOnDemand[true];TemporaryKeyName[];ReadOnl" +
		"y[false];SubQueryInfo[Select 1 From CLIENTES_VAREJO_EMPRESA as #Alias#  where #A" +
		"lias#.CODIGO_CLIENTE == #ParentAlias#.CODIGO_CLIENTE];EdmEntityName[CLIENTES_VAR" +
		"EJO_EMPRESA];EdmParentEntityName[CLIENTES_VAREJO];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name="ClientesVarejoEmpresa")]
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys="CLIENTES_VAREJO_EMPRESA.CODIGO_CLIENTE,CLIENTES_VAREJO_EMPRESA.EMPRESA", IsUpdatable=false, EdmName="Beltaro.POS9502.EDM.POS9502")]
	[InjectClientsideCode("GetIdentity", @"
            if (_codigoCliente == null) _codigoCliente =  String.Empty;")]
	public class ClientesVarejoEmpresa : Beltaro.Data.Entity
	{
		/// <summary>
		/// Backing fields for the public properties; the setters compare against these before
		/// raising any notification.
		/// </summary>
		private ClientesVarejo _ClientesVarejo;
		private string _CodigoCliente;
		private DateTime? _DataParaTransferencia;
		private int _Empresa;
		private bool _Inativo;
		/// <summary>
		/// Per-field visual state rules are kept apart from the data and are excluded from XML and
		/// data-contract serialization by their properties' attributes.
		/// </summary>
		private VisualStateRule _CodigoClienteStateRule;
		private VisualStateRule _DataParaTransferenciaStateRule;
		private VisualStateRule _EmpresaStateRule;
		private VisualStateRule _InativoStateRule;
		/// <summary>
		/// Rewrites the query by reference only when at least one search entry is named
		/// "Exporting"; otherwise searchDefinition is returned untouched and noAssociations is not
		/// consulted.
		/// </summary>
		public static void OnSearching(ref IQueryable<ClientesVarejoEmpresa> searchDefinition, bool noAssociations, List<Beltaro.Tools.EntitySearch> searchList)
		{
			if(searchList.Where(e=>e.EntityName == "Exporting").Count()>0)
			{
				// The replacement query must come from the same context as the incoming one, so
				// that context is read from the query's Context property.
				var edmContext = searchDefinition.GetPropertyValue("Context") as Beltaro.POS9502.EDM.ExtendedPOS9502;
				// Joins each client to its branch on FILIAL_FK = FILIAL, so a client yields one
				// row per matching branch and takes its company number from that branch row.
				searchDefinition =
					(from entity1 in edmContext.CLIENTES_VAREJO
					join entityAl1 in edmContext.FILIAIS on entity1.FILIAL_FK equals entityAl1.FILIAL
					select new ClientesVarejoEmpresa()
					{
						// Every exported row gets Inativo = false no matter what is stored, and
						// DataParaTransferencia is copied straight from the client row.
						CodigoCliente = entity1.CODIGO_CLIENTE,
						Empresa = entityAl1.EMPRESA,
						Inativo = false,
						DataParaTransferencia = entity1.DATA_PARA_TRANSFERENCIA
					});
			}
		}
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Codigo Cliente", Description = "", Order = 1, AutoGenerateField = true, ResourceType = null, GroupName = "")]
		[Key]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey ="CLIENTES_VAREJO_EMPRESA.CODIGO_CLIENTE" )]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="CodigoCliente", EmitDefaultValue=true)]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[RoundtripOriginal()]
		[BeltaroStringLength(14)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false]" +
				";DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[" +
				"];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
				"jectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Fi" +
				"lterDataKey[CLIENTES_VAREJO_EMPRESA.CODIGO_CLIENTE]")]
		public string CodigoCliente
		{
			get
			{
				// When IsNullOrEmpty reports the field blank, it is reset to string.Empty, so this
				// key is read as an empty string and never as null.
				if (_CodigoCliente.IsNullOrEmpty()) { _CodigoCliente = string.Empty; }
				return _CodigoCliente;
			}
			set
			{
				// Assigning the current value is a no-op, so no validation runs and no events are
				// raised.
				if (_CodigoCliente != value)
				{
					// Validation runs before both notifications; if ValidateProperty throws, the
					// field keeps its old value and no changing or changed event is raised.
					ValidateProperty("CodigoCliente", value);
					RaiseDataMemberChanging("CodigoCliente");
					_CodigoCliente = value;
					RaiseDataMemberChanged("CodigoCliente");
				}
			}
		}
		[XmlAttribute()]
		[Editable(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey ="CLIENTES_VAREJO_EMPRESA.DATA_PARA_TRANSFERENCIA" )]
		[System.Runtime.Serialization.DataMember(Name="DataParaTransferencia", EmitDefaultValue=true)]
		[Display(Name = "Data Para Transferencia", Description = "", Order = 4, AutoGenerateField = true, ResourceType = null, GroupName = "")]
		[RoundtripOriginal()]
		[global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[tr" +
				"ue];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
				"g[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
				";ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
				"r[false];FilterDataKey[CLIENTES_VAREJO_EMPRESA.DATA_PARA_TRANSFERENCIA]")]
		public DateTime? DataParaTransferencia
		{
			get
			{
				return _DataParaTransferencia;
			}
			set
			{
				// Lifted comparison on nullable dates: null to null counts as equal and skips the
				// events, but null to a date counts as a change.
				if (_DataParaTransferencia != value)
				{
					ValidateProperty("DataParaTransferencia", value);
					RaiseDataMemberChanging("DataParaTransferencia");
					_DataParaTransferencia = value;
					RaiseDataMemberChanged("DataParaTransferencia");
				}
			}
		}
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Empresa", Description = "", Order = 2, AutoGenerateField = true, ResourceType = null, GroupName = "")]
		[RoundtripOriginal()]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey ="CLIENTES_VAREJO_EMPRESA.EMPRESA" )]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[fa" +
				"lse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
				"g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
				"bjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
				"alse];FilterDataKey[CLIENTES_VAREJO_EMPRESA.EMPRESA]")]
		[Key]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="Empresa", EmitDefaultValue=true)]
		public int Empresa
		{
			get
			{
				return _Empresa;
			}
			set
			{
				// Empresa is half of the composite key with CodigoCliente, so any change here also
				// changes the row's identity.
				if (_Empresa != value)
				{
					ValidateProperty("Empresa", value);
					RaiseDataMemberChanging("Empresa");
					_Empresa = value;
					RaiseDataMemberChanged("Empresa");
				}
			}
		}
		[Display(Name = "Inativo", Description = "", Order = 3, AutoGenerateField = true, ResourceType = null, GroupName = "")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey ="CLIENTES_VAREJO_EMPRESA.INATIVO" )]
		[System.Runtime.Serialization.DataMember(IsRequired=true, Name="Inativo", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[RoundtripOriginal()]
		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways=false)]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fal" +
				"se];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
				"[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];Ob" +
				"jectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];Fi" +
				"lterDataKey[CLIENTES_VAREJO_EMPRESA.INATIVO]")]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				// Uses the same order as the other data members: compare, validate, raise
				// changing, assign, then raise changed.
				if (_Inativo != value)
				{
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}
		}
		[global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_ClientesVarejo_ClientesVarejoEmpresa", "CodigoCliente", "CodigoCliente", IsForeignKey=true)]
		[System.Runtime.Serialization.DataMember(Name="ClientesVarejo", EmitDefaultValue=true)]
		[Display(AutoGenerateField = false)]
		[XmlAttribute()]
		[Include()]
		[XmlIgnore()]
		[SoapIgnore()]
		public ClientesVarejo ClientesVarejo
		{
			get
			{
				return _ClientesVarejo;
			}
			// Unlike the data members, the navigation property is neither validated nor wrapped in
			// changing events; it raises a single PropertyChanged after assignment.
			set
			{
				if ((_ClientesVarejo != value))
				{
					_ClientesVarejo = value;
					RaisePropertyChanged("ClientesVarejo");
				}
			}
		}
		/// <summary>
		/// Adds property-to-column mappings to the list returned by the base class, reusing an
		/// existing entry for the entity set when there is one.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var metadataMaps = base.CreateMetaDataMaps();
			// The lookup matches on the qualified set name, so only one map is kept per entity
			// set.
			var map = metadataMaps.Where(e => e.QualifiedEntitySetName == "POS9502.CLIENTES_VAREJO_EMPRESA").FirstOrDefault();
			if (map == null)
			{
				// A new map is flagged CheckExistence and bound to the generated
				// CLIENTES_VAREJO_EMPRESA type.
				map = new EdmEntityMetaData() { CheckExistence = true, EdmEntityType = typeof(Beltaro.POS9502.EDM.CLIENTES_VAREJO_EMPRESA), QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO_EMPRESA" };
				metadataMaps.Add(map);
			}
			// Empresa and CodigoCliente are marked IsKey, matching the two Key properties and the
			// publication view's PrimaryKeys.
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Empresa", Target = "EMPRESA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO_EMPRESA", RelationPropertyName = "CLIENTES_VAREJO_EMPRESA" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO_EMPRESA", RelationPropertyName = "CLIENTES_VAREJO_EMPRESA" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CodigoCliente", Target = "CODIGO_CLIENTE", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO_EMPRESA", RelationPropertyName = "CLIENTES_VAREJO_EMPRESA" });
			map.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9502.CLIENTES_VAREJO_EMPRESA", RelationPropertyName = "CLIENTES_VAREJO_EMPRESA" });
			return metadataMaps;
		}
		public void OnAfterAdd()
		{
			// Reads four bytes of a new GUID as an Int32, then masks off the sign bit to keep the
			// result between 0 and int.MaxValue; for example, bytes read as -5 (0xFFFFFFFB) become
			// 0x7FFFFFFB, which is 2147483643. The assignment goes through the setter, so it is
			// validated and raises notifications.
			Empresa = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue; 
		}
		/// <summary>
		/// Has no body, so deleting an entity triggers no extra work here.
		/// </summary>
		public void OnBeforeDelete()
		{
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public IBusinessContextControl BusinessControl
		{
			// Always returns null; the entity supplies no business context control.
			get
			{
				return null;
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule CodigoClienteStateRule
		{
			get
			{
				return _CodigoClienteStateRule;
			}
			set
			{
				// Raises PropertyChanged only when a different rule object is assigned, so
				// assigning the same instance again stays silent.
				if (_CodigoClienteStateRule != value){
					_CodigoClienteStateRule = value;
					RaisePropertyChanged("CodigoClienteStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule DataParaTransferenciaStateRule
		{
			get
			{
				return _DataParaTransferenciaStateRule;
			}
			set
			{
				// Same compare-then-notify pattern as the other state rules; these rules are
				// excluded from serialization and travel only with the in-memory object.
				if (_DataParaTransferenciaStateRule != value){
					_DataParaTransferenciaStateRule = value;
					RaisePropertyChanged("DataParaTransferenciaStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule EmpresaStateRule
		{
			get
			{
				return _EmpresaStateRule;
			}
			set
			{
				// The rule for the Empresa key field; a change raises PropertyChanged without any
				// validation.
				if (_EmpresaStateRule != value){
					_EmpresaStateRule = value;
					RaisePropertyChanged("EmpresaStateRule");
				}
			}
		}
		[XmlIgnore()]
		[IgnoreDataMember()]
		public VisualStateRule InativoStateRule
		{
			get
			{
				return _InativoStateRule;
			}
			set
			{
				// Assigning an equal rule instance skips the notification, as with the other rule
				// properties.
				if (_InativoStateRule != value){
					_InativoStateRule = value;
					RaisePropertyChanged("InativoStateRule");
				}
			}
		}
	}


	/// <summary>
    /// AuthorizationAttribute for Contract Method N/A
    /// </summary>
    public class LjEtlClientesVarejoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Service-level attribute that likewise returns Allowed for every principal and context.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
}

/*
 * Describes one access row that ties a user to an application, a company and an access group,
 * identified by four Guid properties that together form the key and each point to a related table.
 * Each data property setter runs the same sequence: an equality check, then ValidateProperty, a
 * changing notification, the assignment and a changed notification. Each data property has a
 * matching StateRule property that holds a visual rule, raises only a plain property-changed
 * notification and is never serialized. CreateMetaDataMaps registers how the description and the
 * four keys map onto entity-set columns. The static OnSavingContextChanges rejects a change set in
 * which one user appears more than once for the same application, except application 1.
 */
namespace Beltaro.TCS0101.BO.TcsAutorizacao
{
	using System;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.Data;
	using Beltaro.Tools;

	/// <summary>
	/// Define os perfis de acesso de um usuário com suas respectivas aplicações
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name="TcsUsuarioAcesso")]

	[BeltaroPublicationView(PrimaryKeys = "TCS_USUARIO_ACESSO.TCS_APLICACAO.UID_APLICACAO,TCS_USUARIO_ACESSO.TCS_EMPRESA_AUTENTICACAO.UID_EMPRESA,TCS_USUARIO_ACESSO.TCS_GRUPO_ACESSO.UID_GRUPO_ACESSO,TCS_USUARIO_ACESSO.TCS_USUARIO_AUTENTICACAO.UID_USUARIO",
								 IsUpdatable = false,
								 EdmName = "Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO")]
	[FunctionalPointAttribute(
								"ClassDescription[ ];" +
								"DisplayName[" +
								/**/"Acesso" +
								"];" +
								/**/"SizeGridConfigurations[" +
								"];" +
								/**/"ReplicationKey[" +
								"];" +
								/**/"CompositionHierarchy[" +
								"];" +
								/**/"IsAggregationView[" +
								/**/"false" +
								"];" +
								/**/"ForceAggregationPaging[" +
								/**/"false" +
								"];" +
								/**/"HasLocalResultEntityAdapters[" +
								/**/"false" +
								"];" +
								/**/"LoadDetailsOnDemand[" +
								/**/"true" +
								"];" +
								/**/"TemporaryKeyName[]" +
								";" +
								/**/"ReadOnly[" +
								/**/"false" +
								"];" +
								/**/"Entities[TCS_APLICACAO:UidAplicacao|TCS_EMPRESA_AUTENTICACAO:UidEmpresa|TCS_GRUPO_ACESSO:UidGrupoAcesso]" +
								";"  +
								/**/"SubQueryInfo[" +
								/**/"Select 1 From TCS_USUARIO_ACESSO as #Alias#  where #Alias#.TCS_USUARIO_AUTENTICACAO.UID_USUARIO == #ParentAlias#.UID_USUARIO" +
								"];" +
								/**/"EdmEntityName[" +
								/**/"TCS_USUARIO_ACESSO" +
								"];" +
								/**/"EdmParentEntityName[" +
								/**/"TCS_USUARIO_AUTENTICACAO" +
								"];" +
								/**/"IsIQueryable[" +
								/**/"true" +
								"]")]
	
	public class TcsUsuarioAcesso : Beltaro.Data.Entity
	{		    
		#region Propriedades

		/// <summary>
		/// Descrição do acesso
		/// </summary>
		[DataMember(Name = "DescricaoAcesso", EmitDefaultValue = true)]

		     	
		[DisplayAttribute(
							Name = "Descrição Acesso",
							Description = "",
							Order = 1,
							AutoGenerateField = true,
							GroupName = "",
							ResourceType = null)]		

		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		

		[BeltaroStringLength(60)]       
				 
		[FunctionalPoint("Precision[60:0];" +
						"IsEditable[true];" +
						"CustomMediaTable[];" +
						"IsAutomaticSequency[false];" +
						"IsNull[true];" +
						"DomainName[];" +
						"KpiName[];" +
						"KpiRelatedAttribute[];" +
						"DefaultValue[];" +
						"DataFormatString[];" +
						"OrderByOrientation[Ascending];" +
						"OrderBySequence[-1];" +
						"AggregationFunction[None];" +
						"ObjectClass[TextBox];" +
						"ConnectedField[];" +
						"Mask[];" +
						"MaskType[];" +
						"ExcludedAsFilter[false]" + 
						";FilterDataKey[TCS_USUARIO_ACESSO.DESCRICAO_ACESSO]")]
       
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_USUARIO_ACESSO.DESCRICAO_ACESSO")]
		
        public string DescricaoAcesso
		{
			// Returns the backing field unchanged; on a new instance this is null because the
			// field has no initializer, and the property is declared nullable (IsNull[true]) and
			// carries no required attribute.
			get
			{
				return _DescricaoAcesso;
			}
			// The equality guard makes reassigning the current value a no-op: setting "Admin" when
			// the field already holds "Admin" runs no validation and raises no events, since
			// string != compares content. ValidateProperty runs before anything changes, so if it
			// throws, neither event fires and the old value stays. Changing is raised while the
			// field still holds the old value and Changed after the assignment, so handlers see
			// the before and after states in that order. Every data property below follows this
			// same order.
			set
			{
				if (_DescricaoAcesso != value)
				{
					this.ValidateProperty("DescricaoAcesso", value);
					this.RaiseDataMemberChanging("DescricaoAcesso");
					_DescricaoAcesso = value;
					this.RaiseDataMemberChanged("DescricaoAcesso");
				}
			}
		}
		
		// Writing this field directly skips validation and both notifications; only the setter
		// above keeps them in step.
		private string _DescricaoAcesso;

		/// <summary>
		/// Descrição da aplicação
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescricaoAplicacao", EmitDefaultValue = true)]

		     			
		[DisplayAttribute(
							Name = "Aplicação",
							Description = "",
							Order = 1,
							AutoGenerateField = true,
							GroupName = "",
							ResourceType = null)]		

		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		

		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]		 

		[BeltaroStringLength(60)]       
				 
		[FunctionalPoint("Precision[60:0];" +
						"IsEditable[true];" +
						"CustomMediaTable[];" +
						"IsAutomaticSequency[false];" +
						"IsNull[false];" +
						"DomainName[];" +
						"KpiName[];" +
						"KpiRelatedAttribute[];" +
						"DefaultValue[];" +
						"DataFormatString[];" +
						"OrderByOrientation[Ascending];" +
						"OrderBySequence[-1];" +
						"AggregationFunction[None];" +
						"ObjectClass[LookUpTextBox];" +
						"ConnectedField[];" +
						"Mask[];" +
						"MaskType[];" +
						"ExcludedAsFilter[false]" + 
						";FilterDataKey[TCS_USUARIO_ACESSO.TCS_APLICACAO.DESCRICAO_APLICACAO]")]
       
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescricaoAplicacao#false#::LookUpTcsAplicacao##false#false#TCS_APLICACAO#TCS_APLICACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable", EdmKey="TCS_USUARIO_ACESSO.TCS_APLICACAO.DESCRICAO_APLICACAO")]
		
        public string DescricaoAplicacao
		{
			// Marked required (ForceAlways = false) and non-nullable in its metadata, yet a new
			// instance still returns null here until the setter is called.
			get
			{
				return _DescricaoAplicacao;
			}
			// Uses the same guard, validate, changing, assign, changed order as DescricaoAcesso.
			// Its EdmKey path reaches into TCS_APLICACAO, and CreateMetaDataMaps adds no property
			// map for it; only DescricaoAcesso and the four Guid keys are mapped there.
			set
			{
				if (_DescricaoAplicacao != value)
				{
					this.ValidateProperty("DescricaoAplicacao", value);
					this.RaiseDataMemberChanging("DescricaoAplicacao");
					_DescricaoAplicacao = value;
					this.RaiseDataMemberChanged("DescricaoAplicacao");
				}
			}
		}
		
		// Backing field for DescricaoAplicacao; starts as null.
		private string _DescricaoAplicacao;

		/// <summary>
		/// Descrição do grupo
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescricaoGrupo", EmitDefaultValue = true)]

		     			
		[DisplayAttribute(
							Name = "Grupo de acesso",
							Description = "",
							Order = 1,
							AutoGenerateField = true,
							GroupName = "",
							ResourceType = null)]		

		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		

		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]		 

		[BeltaroStringLength(60)]       
				 
		[FunctionalPoint("Precision[60:0];" +
						"IsEditable[true];" +
						"CustomMediaTable[];" +
						"IsAutomaticSequency[false];" +
						"IsNull[false];" +
						"DomainName[];" +
						"KpiName[];" +
						"KpiRelatedAttribute[];" +
						"DefaultValue[];" +
						"DataFormatString[];" +
						"OrderByOrientation[Ascending];" +
						"OrderBySequence[-1];" +
						"AggregationFunction[None];" +
						"ObjectClass[LookUpTextBox];" +
						"ConnectedField[];" +
						"Mask[];" +
						"MaskType[];" +
						"ExcludedAsFilter[false]" + 
						";FilterDataKey[TCS_USUARIO_ACESSO.TCS_GRUPO_ACESSO.DESCRICAO_GRUPO]")]
       
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescricaoGrupo#false#::LookUpTcsGrupoAcesso##false#false#TCS_GRUPO_ACESSO#TCS_GRUPO_ACESSO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable", EdmKey="TCS_USUARIO_ACESSO.TCS_GRUPO_ACESSO.DESCRICAO_GRUPO")]
		
        public string DescricaoGrupo
		{
			// Returns null on a new instance, like the other string properties, even though the
			// property is marked required.
			get
			{
				return _DescricaoGrupo;
			}
			// Same setter order as the other data properties. The value is described by a lookup
			// on TCS_GRUPO_ACESSO, and CreateMetaDataMaps maps no column for it.
			set
			{
				if (_DescricaoGrupo != value)
				{
					this.ValidateProperty("DescricaoGrupo", value);
					this.RaiseDataMemberChanging("DescricaoGrupo");
					_DescricaoGrupo = value;
					this.RaiseDataMemberChanged("DescricaoGrupo");
				}
			}
		}
		
		// Backing field for DescricaoGrupo; starts as null.
		private string _DescricaoGrupo;

		/// <summary>
		/// Aplicação está em desenvolvimento
		/// </summary>
		[DataMember(IsRequired = true, Name = "EmDesenvolvimento", EmitDefaultValue = true)]

		     			
		[DisplayAttribute(
							Name = "Em Desenvolvimento",
							Description = "",
							Order = 2,
							AutoGenerateField = true,
							GroupName = "",
							ResourceType = null)]		

		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		

		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]		 

       
						 
		[FunctionalPoint("Precision[0:0];" +
						"IsEditable[false];" +
						"CustomMediaTable[];" +
						"IsAutomaticSequency[false];" +
						"IsNull[false];" +
						"DomainName[];" +
						"KpiName[];" +
						"KpiRelatedAttribute[];" +
						"DefaultValue[];" +
						"DataFormatString[];" +
						"OrderByOrientation[Ascending];" +
						"OrderBySequence[-1];" +
						"AggregationFunction[None];" +
						"ObjectClass[CheckBox];" +
						"ConnectedField[];" +
						"Mask[];" +
						"MaskType[];" +
						"ExcludedAsFilter[false]" + 
						";FilterDataKey[TCS_USUARIO_ACESSO.TCS_APLICACAO.EM_DESENVOLVIMENTO]")]
       
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Boolean#EmDesenvolvimento#false#::LookUpTcsAplicacao##false#false#TCS_APLICACAO#TCS_APLICACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable", EdmKey="TCS_USUARIO_ACESSO.TCS_APLICACAO.EM_DESENVOLVIMENTO")]
		
        public bool EmDesenvolvimento
		{
			// A new instance returns false because a bool field defaults to false, so the required
			// attribute can never see a missing value here.
			get
			{
				return _EmDesenvolvimento;
			}
			// Because of the guard, assigning false to a fresh instance raises no events and skips
			// validation. Only a real flip such as false to true runs ValidateProperty and both
			// notifications.
			set
			{
				if (_EmDesenvolvimento != value)
				{
					this.ValidateProperty("EmDesenvolvimento", value);
					this.RaiseDataMemberChanging("EmDesenvolvimento");
					_EmDesenvolvimento = value;
					this.RaiseDataMemberChanged("EmDesenvolvimento");
				}
			}
		}
		
		// Backing field for EmDesenvolvimento; defaults to false.
		private bool _EmDesenvolvimento;

		/// <summary>
		/// Aplicativo
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdAplicativo", EmitDefaultValue = true)]

		     			
		[DisplayAttribute(
							Name = "Aplicativo",
							Description = "",
							Order = 2,
							AutoGenerateField = true,
							GroupName = "",
							ResourceType = null)]		

		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		

		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = true)]
    
        		
		[FunctionalPoint("Precision[12:0];" +
						"IsEditable[false];" +
						"CustomMediaTable[];" +
						"IsAutomaticSequency[false];" +
						"IsNull[false];" +
						"DomainName[IdAplicativo];" +
						"KpiName[];" +
						"KpiRelatedAttribute[];" +
						"DefaultValue[];" +
						"DataFormatString[];" +
						"OrderByOrientation[Ascending];" +
						"OrderBySequence[-1];" +
						"AggregationFunction[None];" +
						"ObjectClass[ComboBox];" +
						"ConnectedField[];" +
						"Mask[];" +
						"MaskType[];" +
						"ExcludedAsFilter[false]" + 
						";FilterDataKey[TCS_USUARIO_ACESSO.TCS_APLICACAO.ID_APLICATIVO]")]
       
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int32#IdAplicativo#false#::LookUpTcsAplicacao##false#false#TCS_APLICACAO#TCS_APLICACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable", EdmKey="TCS_USUARIO_ACESSO.TCS_APLICACAO.ID_APLICATIVO")]
		
        public int IdAplicativo
		{
			// A new instance returns 0. OnSavingContextChanges groups rows by this value and
			// exempts only 1, so rows left at 0 are grouped and checked for duplicates like any
			// other application number.
			get
			{
				return _IdAplicativo;
			}
			// This is the only required attribute here with ForceAlways = true.
			// GetIdAplicativoValues exposes the matching domain, whose keys are strings, so the
			// value 1 corresponds to the key "1" that the save check looks up.
			set
			{
				if (_IdAplicativo != value)
				{
					this.ValidateProperty("IdAplicativo", value);
					this.RaiseDataMemberChanging("IdAplicativo");
					_IdAplicativo = value;
					this.RaiseDataMemberChanged("IdAplicativo");
				}
			}
		}
		
		// Backing field for IdAplicativo; defaults to 0.
		private int _IdAplicativo;

		/// <summary>
		/// Nome do usuário na autenticação
		/// </summary>
		[DataMember(Name = "NomeAutenticacao", EmitDefaultValue = true)]

		     			
		[DisplayAttribute(
							Name = "Usuário Autenticação",
							Description = "",
							Order = 4,
							AutoGenerateField = false,
							GroupName = "",
							ResourceType = null)]		

		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		

		[BeltaroStringLength(250)]       
				 
		[FunctionalPoint("Precision[250:0];" +
						"IsEditable[true];" +
						"CustomMediaTable[];" +
						"IsAutomaticSequency[false];" +
						"IsNull[true];" +
						"DomainName[];" +
						"KpiName[];" +
						"KpiRelatedAttribute[];" +
						"DefaultValue[];" +
						"DataFormatString[];" +
						"OrderByOrientation[Ascending];" +
						"OrderBySequence[-1];" +
						"AggregationFunction[None];" +
						"ObjectClass[TextBox];" +
						"ConnectedField[];" +
						"Mask[];" +
						"MaskType[];" +
						"ExcludedAsFilter[false]" + 
						";FilterDataKey[TCS_USUARIO_ACESSO.TCS_USUARIO_AUTENTICACAO.NOME_AUTENTICACAO]")]
       
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_USUARIO_ACESSO.TCS_USUARIO_AUTENTICACAO.NOME_AUTENTICACAO")]
		
        public string NomeAutenticacao
		{
			// Nullable, with a declared length of 250 and AutoGenerateField = false. Its EdmKey
			// path reads from TCS_USUARIO_AUTENTICACAO, and CreateMetaDataMaps adds no map for it.
			get
			{
				return _NomeAutenticacao;
			}
			// Same setter order as the other data properties; a null-to-null assignment is stopped
			// by the guard and raises nothing.
			set
			{
				if (_NomeAutenticacao != value)
				{
					this.ValidateProperty("NomeAutenticacao", value);
					this.RaiseDataMemberChanging("NomeAutenticacao");
					_NomeAutenticacao = value;
					this.RaiseDataMemberChanged("NomeAutenticacao");
				}
			}
		}
		
		// Backing field for NomeAutenticacao; starts as null.
		private string _NomeAutenticacao;

		/// <summary>
		/// Nome da empresa
		/// </summary>
		[DataMember(IsRequired = true, Name = "NomeEmpresa", EmitDefaultValue = true)]

		     			
		[DisplayAttribute(
							Name = "Empresa",
							Description = "",
							Order = 1,
							AutoGenerateField = true,
							GroupName = "",
							ResourceType = null)]		

		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		

		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]		 

		[BeltaroStringLength(250)]       
				 
		[FunctionalPoint("Precision[250:0];" +
						"IsEditable[true];" +
						"CustomMediaTable[];" +
						"IsAutomaticSequency[false];" +
						"IsNull[false];" +
						"DomainName[];" +
						"KpiName[];" +
						"KpiRelatedAttribute[];" +
						"DefaultValue[];" +
						"DataFormatString[];" +
						"OrderByOrientation[Ascending];" +
						"OrderBySequence[-1];" +
						"AggregationFunction[None];" +
						"ObjectClass[LookUpTextBox];" +
						"ConnectedField[];" +
						"Mask[];" +
						"MaskType[];" +
						"ExcludedAsFilter[false]" + 
						";FilterDataKey[TCS_USUARIO_ACESSO.TCS_EMPRESA_AUTENTICACAO.NOME_EMPRESA]")]
       
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#NomeEmpresa#false#::LookUpTcsEmpresaAutenticacao##false#false#TCS_EMPRESA_AUTENTICACAO#TCS_EMPRESA_AUTENTICACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable", EdmKey="TCS_USUARIO_ACESSO.TCS_EMPRESA_AUTENTICACAO.NOME_EMPRESA")]
		
        public string NomeEmpresa
		{
			// Required and non-nullable in its metadata, with a declared length of 250; returns
			// null until the setter is called.
			get
			{
				return _NomeEmpresa;
			}
			// Same setter order as the other data properties. The value is described by a lookup
			// on TCS_EMPRESA_AUTENTICACAO, while the row's link to that table is the UidEmpresa
			// key.
			set
			{
				if (_NomeEmpresa != value)
				{
					this.ValidateProperty("NomeEmpresa", value);
					this.RaiseDataMemberChanging("NomeEmpresa");
					_NomeEmpresa = value;
					this.RaiseDataMemberChanged("NomeEmpresa");
				}
			}
		}
		
		// Backing field for NomeEmpresa; starts as null.
		private string _NomeEmpresa;

		/// <summary>
		/// Nome do usuario
		/// </summary>
		[DataMember(Name = "NomeUsuario", EmitDefaultValue = true)]

		     			
		[DisplayAttribute(
							Name = "Nome",
							Description = "",
							Order = 6,
							AutoGenerateField = false,
							GroupName = "",
							ResourceType = null)]		

		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		

		[BeltaroStringLength(250)]       
				 
		[FunctionalPoint("Precision[250:0];" +
						"IsEditable[true];" +
						"CustomMediaTable[];" +
						"IsAutomaticSequency[false];" +
						"IsNull[true];" +
						"DomainName[];" +
						"KpiName[];" +
						"KpiRelatedAttribute[];" +
						"DefaultValue[];" +
						"DataFormatString[];" +
						"OrderByOrientation[Ascending];" +
						"OrderBySequence[-1];" +
						"AggregationFunction[None];" +
						"ObjectClass[TextBox];" +
						"ConnectedField[];" +
						"Mask[];" +
						"MaskType[];" +
						"ExcludedAsFilter[false]" + 
						";FilterDataKey[TCS_USUARIO_ACESSO.TCS_USUARIO_AUTENTICACAO.NOME_USUARIO]")]
       
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#NomeUsuario#false#::LookUpTcsUsuarioAutenticacao#TCS0101024#false#false#TCS_USUARIO_AUTENTICACAO#TCS_USUARIO_AUTENTICACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable", EdmKey="TCS_USUARIO_ACESSO.TCS_USUARIO_AUTENTICACAO.NOME_USUARIO")]
		
        public string NomeUsuario
		{
			// Nullable, with a declared length of 250; its lookup targets
			// TCS_USUARIO_AUTENTICACAO, the same table the UidUsuario key and the navigation
			// property refer to.
			get
			{
				return _NomeUsuario;
			}
			// Same setter order as the other data properties. Setting this name does not change
			// UidUsuario or the TcsUsuarioAutenticacao reference.
			set
			{
				if (_NomeUsuario != value)
				{
					this.ValidateProperty("NomeUsuario", value);
					this.RaiseDataMemberChanging("NomeUsuario");
					_NomeUsuario = value;
					this.RaiseDataMemberChanged("NomeUsuario");
				}
			}
		}
		
		// Backing field for NomeUsuario; starts as null.
		private string _NomeUsuario;

		/// <summary>
		/// Uid Aplicacao
		/// </summary>
		[DataMember(IsRequired = true, Name = "UidAplicacao", EmitDefaultValue = true)]

		     			
		[DisplayAttribute(
							Name = "Uid Aplicacao",
							Description = "",
							Order = 2,
							AutoGenerateField = false,
							GroupName = "",
							ResourceType = null)]
		[Key]		

		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		

		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
    
        		
		[FunctionalPoint("Precision[12:0];" +
						"IsEditable[true];" +
						"CustomMediaTable[];" +
						"IsAutomaticSequency[false];" +
						"IsNull[false];" +
						"DomainName[];" +
						"KpiName[];" +
						"KpiRelatedAttribute[];" +
						"DefaultValue[];" +
						"DataFormatString[];" +
						"OrderByOrientation[Ascending];" +
						"OrderBySequence[-1];" +
						"AggregationFunction[None];" +
						"ObjectClass[LookUpTextBox];" +
						"ConnectedField[];" +
						"Mask[];" +
						"MaskType[];" +
						"ExcludedAsFilter[false]" + 
						";FilterDataKey[TCS_USUARIO_ACESSO.TCS_APLICACAO.UID_APLICACAO]")]
       
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Guid#UidAplicacao#true#::LookUpTcsAplicacao##false#false#TCS_APLICACAO#TCS_APLICACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable", EdmKey="TCS_USUARIO_ACESSO.TCS_APLICACAO.UID_APLICACAO")]
		
        public System.Guid UidAplicacao
		{
			// One of four properties marked [Key], matching the class-level PrimaryKeys list. A
			// new instance returns Guid.Empty, because a Guid field defaults to all zeros.
			get
			{
				return _UidAplicacao;
			}
			// Guid != compares by value. A change here alters one part of the composite key, and
			// CreateMetaDataMaps maps this property to UID_APLICACAO with IsKey and IsFK both set.
			set
			{
				if (_UidAplicacao != value)
				{
					this.ValidateProperty("UidAplicacao", value);
					this.RaiseDataMemberChanging("UidAplicacao");
					_UidAplicacao = value;
					this.RaiseDataMemberChanged("UidAplicacao");
				}
			}
		}
		
		// Backing field for UidAplicacao; defaults to Guid.Empty.
		private System.Guid _UidAplicacao;

		/// <summary>
		/// Uid Empresa
		/// </summary>
		[DataMember(IsRequired = true, Name = "UidEmpresa", EmitDefaultValue = true)]

		     			
		[DisplayAttribute(
							Name = "Uid Empresa",
							Description = "",
							Order = 2,
							AutoGenerateField = false,
							GroupName = "",
							ResourceType = null)]
		[Key]		

		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		

		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
    
        		
		[FunctionalPoint("Precision[12:0];" +
						"IsEditable[true];" +
						"CustomMediaTable[];" +
						"IsAutomaticSequency[false];" +
						"IsNull[false];" +
						"DomainName[];" +
						"KpiName[];" +
						"KpiRelatedAttribute[];" +
						"DefaultValue[];" +
						"DataFormatString[];" +
						"OrderByOrientation[Ascending];" +
						"OrderBySequence[-1];" +
						"AggregationFunction[None];" +
						"ObjectClass[LookUpTextBox];" +
						"ConnectedField[];" +
						"Mask[];" +
						"MaskType[];" +
						"ExcludedAsFilter[false]" + 
						";FilterDataKey[TCS_USUARIO_ACESSO.TCS_EMPRESA_AUTENTICACAO.UID_EMPRESA]")]
       
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Guid#UidEmpresa#true#::LookUpTcsEmpresaAutenticacao##false#false#TCS_EMPRESA_AUTENTICACAO#TCS_EMPRESA_AUTENTICACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable", EdmKey="TCS_USUARIO_ACESSO.TCS_EMPRESA_AUTENTICACAO.UID_EMPRESA")]
		
        public System.Guid UidEmpresa
		{
			// Second of the four [Key] properties; returns Guid.Empty until it is assigned.
			get
			{
				return _UidEmpresa;
			}
			// Same setter order as the other data properties. CreateMetaDataMaps maps this
			// property as key and foreign key onto UID_EMPRESA of TCS_EMPRESA_AUTENTICACAO.
			set
			{
				if (_UidEmpresa != value)
				{
					this.ValidateProperty("UidEmpresa", value);
					this.RaiseDataMemberChanging("UidEmpresa");
					_UidEmpresa = value;
					this.RaiseDataMemberChanged("UidEmpresa");
				}
			}
		}
		
		// Backing field for UidEmpresa; defaults to Guid.Empty.
		private System.Guid _UidEmpresa;

		/// <summary>
		/// Uid Grupo Acesso
		/// </summary>
		[DataMember(IsRequired = true, Name = "UidGrupoAcesso", EmitDefaultValue = true)]

		     			
		[DisplayAttribute(
							Name = "Uid Grupo Acesso",
							Description = "",
							Order = 2,
							AutoGenerateField = false,
							GroupName = "",
							ResourceType = null)]
		[Key]		

		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		

		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
    
        		
		[FunctionalPoint("Precision[12:0];" +
						"IsEditable[true];" +
						"CustomMediaTable[];" +
						"IsAutomaticSequency[false];" +
						"IsNull[false];" +
						"DomainName[];" +
						"KpiName[];" +
						"KpiRelatedAttribute[];" +
						"DefaultValue[];" +
						"DataFormatString[];" +
						"OrderByOrientation[Ascending];" +
						"OrderBySequence[-1];" +
						"AggregationFunction[None];" +
						"ObjectClass[LookUpTextBox];" +
						"ConnectedField[];" +
						"Mask[];" +
						"MaskType[];" +
						"ExcludedAsFilter[false]" + 
						";FilterDataKey[TCS_USUARIO_ACESSO.TCS_GRUPO_ACESSO.UID_GRUPO_ACESSO]")]
       
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Guid#UidGrupoAcesso#true#::LookUpTcsGrupoAcesso##false#false#TCS_GRUPO_ACESSO#TCS_GRUPO_ACESSO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable", EdmKey="TCS_USUARIO_ACESSO.TCS_GRUPO_ACESSO.UID_GRUPO_ACESSO")]
		
        public System.Guid UidGrupoAcesso
		{
			// Third [Key] property; returns Guid.Empty until it is assigned.
			get
			{
				return _UidGrupoAcesso;
			}
			// Same setter order as the other data properties. CreateMetaDataMaps maps this
			// property as key and foreign key onto UID_GRUPO_ACESSO of TCS_GRUPO_ACESSO.
			set
			{
				if (_UidGrupoAcesso != value)
				{
					this.ValidateProperty("UidGrupoAcesso", value);
					this.RaiseDataMemberChanging("UidGrupoAcesso");
					_UidGrupoAcesso = value;
					this.RaiseDataMemberChanged("UidGrupoAcesso");
				}
			}
		}
		
		// Backing field for UidGrupoAcesso; defaults to Guid.Empty.
		private System.Guid _UidGrupoAcesso;

		/// <summary>
		/// Uid Usuario
		/// </summary>
		[DataMember(IsRequired = true, Name = "UidUsuario", EmitDefaultValue = true)]

		     			
		[DisplayAttribute(
							Name = "Uid Usuario",
							Description = "",
							Order = 2,
							AutoGenerateField = false,
							GroupName = "",
							ResourceType = null)]
		[Key]		

		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		

		[BeltaroRequired(ErrorMessage="RequiredMessage", ForceAlways = false)]
    
        		
		[FunctionalPoint("Precision[12:0];" +
						"IsEditable[true];" +
						"CustomMediaTable[];" +
						"IsAutomaticSequency[false];" +
						"IsNull[false];" +
						"DomainName[];" +
						"KpiName[];" +
						"KpiRelatedAttribute[];" +
						"DefaultValue[];" +
						"DataFormatString[];" +
						"OrderByOrientation[Ascending];" +
						"OrderBySequence[-1];" +
						"AggregationFunction[None];" +
						"ObjectClass[LookUpTextBox];" +
						"ConnectedField[];" +
						"Mask[];" +
						"MaskType[];" +
						"ExcludedAsFilter[false]" + 
						";FilterDataKey[TCS_USUARIO_ACESSO.TCS_USUARIO_AUTENTICACAO.UID_USUARIO]")]
       
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Guid#UidUsuario#true#::LookUpTcsUsuarioAutenticacao#TCS0101024#false#false#TCS_USUARIO_AUTENTICACAO#TCS_USUARIO_AUTENTICACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable", EdmKey="TCS_USUARIO_ACESSO.TCS_USUARIO_AUTENTICACAO.UID_USUARIO")]
		
        public System.Guid UidUsuario
		{
			// Fourth [Key] property. It is also the key on both sides of the
			// TcsUsuarioAutenticacao association and half of the grouping key in
			// OnSavingContextChanges.
			get
			{
				return _UidUsuario;
			}
			// Same setter order as the other data properties. Changing it does not replace the
			// TcsUsuarioAutenticacao reference, so the two can point to different users until the
			// caller updates both.
			set
			{
				if (_UidUsuario != value)
				{
					this.ValidateProperty("UidUsuario", value);
					this.RaiseDataMemberChanging("UidUsuario");
					_UidUsuario = value;
					this.RaiseDataMemberChanged("UidUsuario");
				}
			}
		}
		
		// Backing field for UidUsuario; defaults to Guid.Empty.
		private System.Guid _UidUsuario;

		/// <summary>
		/// Url da aplicacao
		/// </summary>
		[DataMember(Name = "Url", EmitDefaultValue = true)]

		     			
		[DisplayAttribute(
							Name = "Url",
							Description = "",
							Order = 4,
							AutoGenerateField = false,
							GroupName = "",
							ResourceType = null)]		

		[XmlAttribute]
		[Editable(true)]
		[RoundtripOriginal]
		

		[BeltaroStringLength(250)]       
				 
		[FunctionalPoint("Precision[250:0];" +
						"IsEditable[false];" +
						"CustomMediaTable[];" +
						"IsAutomaticSequency[false];" +
						"IsNull[true];" +
						"DomainName[];" +
						"KpiName[];" +
						"KpiRelatedAttribute[];" +
						"DefaultValue[];" +
						"DataFormatString[];" +
						"OrderByOrientation[Ascending];" +
						"OrderBySequence[-1];" +
						"AggregationFunction[None];" +
						"ObjectClass[TextBox];" +
						"ConnectedField[];" +
						"Mask[];" +
						"MaskType[];" +
						"ExcludedAsFilter[false]" + 
						";FilterDataKey[TCS_USUARIO_ACESSO.TCS_APLICACAO.URL]")]
       
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#Url#false#::LookUpTcsAplicacao##false#false#TCS_APLICACAO#TCS_APLICACAO#Beltaro.TCS0101.BO.TcsAutorizacao#IQueryable", EdmKey="TCS_USUARIO_ACESSO.TCS_APLICACAO.URL")]
		
        public string Url
		{
			// Nullable, with a declared length of 250; its EdmKey path reads URL from
			// TCS_APLICACAO, and CreateMetaDataMaps maps no column for it.
			get
			{
				return _Url;
			}
			// Same setter order as the other data properties; the guard compares string content,
			// so an equal string raises nothing.
			set
			{
				if (_Url != value)
				{
					this.ValidateProperty("Url", value);
					this.RaiseDataMemberChanging("Url");
					_Url = value;
					this.RaiseDataMemberChanged("Url");
				}
			}
		}
		
		// Backing field for Url; starts as null.
		private string _Url;


		/// <summary>
		/// Relationship for ''FK_TcsUsuarioAutenticacao_TcsUsuarioAcesso''
		/// </summary>
	
				 
				[SoapIgnore()]
		[Include]
		[XmlAttribute]
		[XmlIgnore]
		
		
		[Association(
						"FK_TcsUsuarioAutenticacao_TcsUsuarioAcesso",
						"UidUsuario",
						"UidUsuario", 
						IsForeignKey = true
						)]
		[Display(AutoGenerateField = false)]
		
		
		[DataMember(Name = "TcsUsuarioAutenticacao", EmitDefaultValue = true)]
		public TcsUsuarioAutenticacao TcsUsuarioAutenticacao
		{
			// Returns null until a related user object is assigned. It is excluded from XML but
			// kept as a data member and marked [Include].
			get
			{
				return _TcsUsuarioAutenticacao;
			}
			// Unlike the data properties, this setter runs no validation and raises no changing
			// event.
			set
			{
				// Assigning here leaves UidUsuario unchanged even though the association pairs
				// UidUsuario on both sides, so the caller must keep the reference and the key in
				// agreement.
				if (_TcsUsuarioAutenticacao != value)
				{
					_TcsUsuarioAutenticacao = value;
					this.RaisePropertyChanged("TcsUsuarioAutenticacao");
				}
			}
		}
		
		// Backing field for the related user object.
		private TcsUsuarioAutenticacao _TcsUsuarioAutenticacao;
				
		#endregion
		
		#region Méthodes édm


		// Builds the list of mapping entries from the base implementation, makes sure it contains
		// an entry for TCS0101_AUTORIZACAO.TCS_USUARIO_ACESSO, then appends five property maps to
		// that entry and returns the whole list.
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The base call comes first so that any entries it produces stay in the returned list
			// alongside this entity's entry.
			var result = base.CreateMetaDataMaps();
			// Looks up this entity's entry by its qualified set name; FirstOrDefault yields null
			// when the base list has no such entry.
			var newEdm = result.Where(e => e.QualifiedEntitySetName == "TCS0101_AUTORIZACAO.TCS_USUARIO_ACESSO")
							.FirstOrDefault();
			// Creates the entry only when it is missing. If the base already supplied one, that
			// entry is reused and the maps below are appended to whatever it already holds.
			if (newEdm == null)
			{
				// The new entry binds the generated EDM type to the set name, with CheckExistence
				// set to false.
				newEdm = new EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.TCS0101_AUTORIZACAO.EDM.TCS_USUARIO_ACESSO),
					QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_USUARIO_ACESSO"
				};

				// Adding the entry to result is what makes it part of the returned list; the maps
				// added afterwards reach it through the newEdm reference.
				result.Add(newEdm);
			}

			// DescricaoAcesso is the only non-key property mapped here, onto the DESCRICAO_ACESSO
			// column of this entity's own set, with both IsKey and IsFK false.
			newEdm.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "DescricaoAcesso",
				Target = "DESCRICAO_ACESSO",
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_USUARIO_ACESSO",
				RelationPropertyName = "TCS_USUARIO_ACESSO"
			});

			// Maps UidAplicacao as key and foreign key. QualifiedEntitySetName names the related
			// TCS_APLICACAO set rather than this entity's own set, and TargetKeyName equals
			// Target.
			newEdm.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "UidAplicacao",
				Target = "UID_APLICACAO",
				TargetKeyName = "UID_APLICACAO",
				IsKey = true,
				IsFK = true,
				QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_APLICACAO",
				RelationPropertyName = "TCS_APLICACAO"
			});

			// Key and foreign-key map for UidGrupoAcesso onto TCS_GRUPO_ACESSO, built the same way
			// as the UidAplicacao map.
			newEdm.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "UidGrupoAcesso",
				Target = "UID_GRUPO_ACESSO",
				TargetKeyName = "UID_GRUPO_ACESSO",
				IsKey = true,
				IsFK = true,
				QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_GRUPO_ACESSO",
				RelationPropertyName = "TCS_GRUPO_ACESSO"
			});

			// Key and foreign-key map for UidEmpresa onto TCS_EMPRESA_AUTENTICACAO; the four key
			// maps match the four [Key] properties and the class-level PrimaryKeys list.
			newEdm.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "UidEmpresa",
				Target = "UID_EMPRESA",
				TargetKeyName = "UID_EMPRESA",
				IsKey = true,
				IsFK = true,
				QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_EMPRESA_AUTENTICACAO",
				RelationPropertyName = "TCS_EMPRESA_AUTENTICACAO"
			});

			// Key and foreign-key map for UidUsuario onto TCS_USUARIO_AUTENTICACAO, the same table
			// the navigation association targets.
			newEdm.PropertiesMap.Add(new EdmEntityPropertydMap
			{
				Source = "UidUsuario",
				Target = "UID_USUARIO",
				TargetKeyName = "UID_USUARIO",
				IsKey = true,
				IsFK = true,
				QualifiedEntitySetName = "TCS0101_AUTORIZACAO.TCS_USUARIO_AUTENTICACAO",
				RelationPropertyName = "TCS_USUARIO_AUTENTICACAO"
			});

			// Each call appends the same five maps again, so calling this twice on a list that
			// already holds the entry leaves ten maps on it.
			return result;
		}

        #endregion

        #region implementation IHasAfterAdd

        public void OnAfterAdd()
        { } 

        #endregion

        #region implementation IHasBeforeDelete

        public void OnBeforeDelete()
        { }  

        #endregion

		#region ValidationState

		[XmlIgnore]
        [IgnoreDataMember]
		public Beltaro.Tools.IBusinessContextControl BusinessControl
		{
			get
			{
				return null;
			}
		}

		// The StateRule properties carry XmlIgnore and IgnoreDataMember, so they are left out of
		// serialization. Their setters raise only RaisePropertyChanged and run no validation.
		[XmlIgnore]
        [IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule DescricaoAcessoStateRule
		{
			get
			{
				return _DescricaoAcessoStateRule;
			}
			// The guard skips the notification when the assigned rule equals the current one under
			// the != check; otherwise the field is replaced and one notification is raised.
			set
			{
				if (_DescricaoAcessoStateRule != value)
				{
					_DescricaoAcessoStateRule = value;
					this.RaisePropertyChanged("DescricaoAcessoStateRule");
				}
			}
		}

		// Starts as null; no rule applies until one is assigned.
		private Beltaro.Tools.VisualStateRule _DescricaoAcessoStateRule;
		
		[XmlIgnore]
        [IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule DescricaoAplicacaoStateRule
		{
			get
			{
				return _DescricaoAplicacaoStateRule;
			}
			// Same guard-then-notify setter as DescricaoAcessoStateRule.
			set
			{
				if (_DescricaoAplicacaoStateRule != value)
				{
					_DescricaoAplicacaoStateRule = value;
					this.RaisePropertyChanged("DescricaoAplicacaoStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _DescricaoAplicacaoStateRule;
		
		[XmlIgnore]
        [IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule DescricaoGrupoStateRule
		{
			get
			{
				return _DescricaoGrupoStateRule;
			}
			// Same guard-then-notify setter as the other StateRule properties.
			set
			{
				if (_DescricaoGrupoStateRule != value)
				{
					_DescricaoGrupoStateRule = value;
					this.RaisePropertyChanged("DescricaoGrupoStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _DescricaoGrupoStateRule;
		
		[XmlIgnore]
        [IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule EmDesenvolvimentoStateRule
		{
			get
			{
				return _EmDesenvolvimentoStateRule;
			}
			// Same guard-then-notify setter; it holds the rule for the EmDesenvolvimento field.
			set
			{
				if (_EmDesenvolvimentoStateRule != value)
				{
					_EmDesenvolvimentoStateRule = value;
					this.RaisePropertyChanged("EmDesenvolvimentoStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _EmDesenvolvimentoStateRule;
		
		[XmlIgnore]
        [IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule IdAplicativoStateRule
		{
			get
			{
				return _IdAplicativoStateRule;
			}
			// Same guard-then-notify setter; it holds the rule for IdAplicativo, whose allowed
			// values come from GetIdAplicativoValues.
			set
			{
				if (_IdAplicativoStateRule != value)
				{
					_IdAplicativoStateRule = value;
					this.RaisePropertyChanged("IdAplicativoStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _IdAplicativoStateRule;
		
		// Returns the IdAplicativo domain as a dictionary keyed by strings; OnSavingContextChanges
		// reads the entry under key "1" from the same domain to build its error message.
		public Dictionary<string, string> GetIdAplicativoValues()
		{
			return Beltaro.TCS0101.BO.Domains.IdAplicativo.GetValues();
		}
		
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule NomeAutenticacaoStateRule
		{
			get
			{
				return _NomeAutenticacaoStateRule;
			}
			// Same guard-then-notify setter as the other StateRule properties.
			set
			{
				if (_NomeAutenticacaoStateRule != value)
				{
					_NomeAutenticacaoStateRule = value;
					this.RaisePropertyChanged("NomeAutenticacaoStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _NomeAutenticacaoStateRule;
		
		[XmlIgnore]
        [IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule NomeEmpresaStateRule
		{
			get
			{
				return _NomeEmpresaStateRule;
			}
			// Same guard-then-notify setter; it holds the rule for NomeEmpresa.
			set
			{
				if (_NomeEmpresaStateRule != value)
				{
					_NomeEmpresaStateRule = value;
					this.RaisePropertyChanged("NomeEmpresaStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _NomeEmpresaStateRule;
		
		[XmlIgnore]
        [IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule NomeUsuarioStateRule
		{
			get
			{
				return _NomeUsuarioStateRule;
			}
			// Same guard-then-notify setter; it holds the rule for NomeUsuario.
			set
			{
				if (_NomeUsuarioStateRule != value)
				{
					_NomeUsuarioStateRule = value;
					this.RaisePropertyChanged("NomeUsuarioStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _NomeUsuarioStateRule;
		
		[XmlIgnore]
        [IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule UidAplicacaoStateRule
		{
			get
			{
				return _UidAplicacaoStateRule;
			}
			// Same guard-then-notify setter; it holds the rule for the UidAplicacao key property.
			set
			{
				if (_UidAplicacaoStateRule != value)
				{
					_UidAplicacaoStateRule = value;
					this.RaisePropertyChanged("UidAplicacaoStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _UidAplicacaoStateRule;
		
		[XmlIgnore]
        [IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule UidEmpresaStateRule
		{
			get
			{
				return _UidEmpresaStateRule;
			}
			// Same guard-then-notify setter; it holds the rule for UidEmpresa.
			set
			{
				if (_UidEmpresaStateRule != value)
				{
					_UidEmpresaStateRule = value;
					this.RaisePropertyChanged("UidEmpresaStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _UidEmpresaStateRule;
		
		[XmlIgnore]
        [IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule UidGrupoAcessoStateRule
		{
			get
			{
				return _UidGrupoAcessoStateRule;
			}
			// Same guard-then-notify setter; it holds the rule for UidGrupoAcesso.
			set
			{
				if (_UidGrupoAcessoStateRule != value)
				{
					_UidGrupoAcessoStateRule = value;
					this.RaisePropertyChanged("UidGrupoAcessoStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _UidGrupoAcessoStateRule;
		
		[IgnoreDataMember]
		[XmlIgnore]
		public Beltaro.Tools.VisualStateRule UidUsuarioStateRule
		{
			get
			{
				return _UidUsuarioStateRule;
			}
			// Same guard-then-notify setter; it holds the rule for UidUsuario.
			set
			{
				if (_UidUsuarioStateRule != value)
				{
					_UidUsuarioStateRule = value;
					this.RaisePropertyChanged("UidUsuarioStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _UidUsuarioStateRule;
		
		[XmlIgnore]
        [IgnoreDataMember]
		public Beltaro.Tools.VisualStateRule UrlStateRule
		{
			get
			{
				return _UrlStateRule;
			}
			// Same guard-then-notify setter; it holds the rule for Url.
			set
			{
				if (_UrlStateRule != value)
				{
					_UrlStateRule = value;
					this.RaisePropertyChanged("UrlStateRule");
				}
			}
		}

		private Beltaro.Tools.VisualStateRule _UrlStateRule;
		
		
		#endregion

		/// <summary>
		/// Identifica se existe mais de um registro para uma mesma aplicação e grupo de acesso caso a aplicação não permita o acesso simultâneo de dois ou mais usuários.
		/// </summary>
		public static void OnSavingContextChanges(TcsAutorizacaoDomainService context, ChangeSetEntry[] entities)
		{
			// Keeps only change-set entries whose entity is a TcsUsuarioAcesso, whose IdAplicativo
			// is not 1 and whose operation is not Delete, then groups them by the anonymous pair
			// (UidUsuario, IdAplicativo), which compares both members by value. The grouping key
			// is user and application number, not access group. Only entries in this change set
			// are compared, never rows already stored.
			var groupByEntitiesId = entities.Where(i => i.Entity is TcsUsuarioAcesso && ((TcsUsuarioAcesso)i.Entity).IdAplicativo != 1 &&
                    i.Operation != DomainOperation.Delete).Select(i => i.Entity as TcsUsuarioAcesso).GroupBy(result => new { result.UidUsuario, result.IdAplicativo});
            // Any group with two or more entries fails the save. Example: two inserts for the same
            // user, both with IdAplicativo 2, form one group of count 2 and throw. Two such
            // inserts with IdAplicativo 1 are filtered out first and pass, and deleting one of a
            // pair removes it before grouping.
            if (groupByEntitiesId.Where(groupId => groupId.Count() > 1).Count() > 0)
            { 
                // The message is translated before formatting, and {0} is filled with the
                // IdAplicativo domain text stored under key "1"; the dictionary indexer requires
                // that key to exist.
                throw new DomainException(string.Format("Somente o aplicativo {0} permite múltiplos acessos.".Translate(), Beltaro.TCS0101.BO.Domains.IdAplicativo.GetValues()["1"]));
            }                
		}
	}
}

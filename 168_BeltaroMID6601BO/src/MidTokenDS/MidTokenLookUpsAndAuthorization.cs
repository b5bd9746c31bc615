/*
 * Declares lookup shapes for registration, economic group, federative unit and product records,
 * plus authorization attributes for MidToken and MidTokenCadastro operations. The lookup classes
 * are serializable carriers. Each property keeps its value in a private field, and attributes
 * supply the data-contract, XML, key, display-order, length and filter metadata that the RIA and
 * Beltaro tooling read. The plain authorization attributes return Allowed without looking at the
 * principal or context. The Auto ones resolve a MidTokenDSDomainService, first the one stored by
 * Authorize and then the one from the authorization context. They pass that service's headers, or
 * else the current HTTP request's headers, to BeltaroAutorization.ValidateAuthorization along with
 * the operation type.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using System.Web.Security;
using System.Management.Instrumentation;
using System.Runtime.Serialization;
using System.Data.Common;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Data;

namespace Beltaro.MID6601.BO.MidTokenDS
{	
	#region LookUp -> LookUpCadastroMatriz
	
	/// <summary>
	/// Carries the registration fields shown when picking a head-office record. The class-level
	/// FunctionalPoint ties it to MID_CADASTRO keyed by IdCadastro, and IsReference=false makes the
	/// data contract serialize each instance by value instead of preserving object references.
	/// </summary>
	[Serializable()]
	[FunctionalPoint(ClassDescription = "Look Up MID_CADASTRO", DisplayName = "Matriz", Height = 0, Width = 0,
						Entities = "MID_CADASTRO:IdCadastro", EdmEntityName = "MID_CADASTRO")]
    [DataContract(IsReference=false)]
	public class LookUpCadastroMatriz
	{				
		/// <summary>
		/// Backing fields hold the only state and no constructor sets them. Until assigned, the
		/// strings are null, the ints zero, IdCadastroMatrizFk null and IndicaPrincipal false.
		/// </summary>
		private System.String _CnpjCpf;
				
		private System.String _CodigoPfj;
				
		private System.Int32 _IdCadastro;
				
		private System.Nullable<System.Int32> _IdCadastroMatrizFk;
				
		private System.Int32 _IdGpeconFk;
				
		private System.Boolean _IndicaPrincipal;
				
		private System.String _NomeFantasiaApelido;
		
		/// <summary>
		/// Display Order sets the position among generated fields, 0 to 6 in this class.
		/// AutoGenerateField is true only on CnpjCpf, CodigoPfj and NomeFantasiaApelido, so those
		/// three are generated while the id, the foreign keys and the flag are not.
		/// </summary>
		[XmlAttribute()]
		[Editable(true)]
		[DataMember()]		
		[Display( 
			Name = @"Cnpj/Cpf",
			Description = "",
			Order = 0,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null)]
		[FunctionalPoint(IsEditable = false, ObjectClass = global::Beltaro.Tools.ObjectClass.TextBox
						, FilterDataKey = "MID_CADASTRO.CADASTRO.CNPJ_CPF")]
		[StringLength(20)]
		public System.String CnpjCpf
		{			
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return this._CnpjCpf;
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				// String != compares by value, so assigning an equal string skips the store, while
				// null and the empty string count as different. No change notification is raised
				// either way.
				if ((this._CnpjCpf != value))
				{
					this._CnpjCpf = value;
				}
			}
		}
				
		[XmlAttribute()]
		[Editable(true)]
		[DataMember()]		
		[Display( 
			Name = @"Matriz",
			Description = "",
			Order = 1,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null)]
		[FunctionalPoint(IsEditable = false, ObjectClass = global::Beltaro.Tools.ObjectClass.TextBox
						, FilterDataKey = "MID_CADASTRO.CADASTRO.CODIGO_PFJ")]
		[StringLength(18)]
		public System.String CodigoPfj
		{			
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return this._CodigoPfj;
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				if ((this._CodigoPfj != value))
				{
					this._CodigoPfj = value;
				}
			}
		}
				
		/// <summary>
		/// Key marks IdCadastro as the identity the RIA client uses to track these rows. Its
		/// Display name repeats the "Matriz" label of CodigoPfj, but AutoGenerateField is false, so
		/// it is not generated.
		/// </summary>
		[XmlAttribute()]
		[Editable(true)]
		[DataMember()]
		[Key()]		
		[Display( 
			Name = @"Matriz",
			Description = "",
			Order = 2,
			AutoGenerateField = false,
			GroupName = "",
			ResourceType = null)]
		[FunctionalPoint(IsEditable = false, ObjectClass = global::Beltaro.Tools.ObjectClass.TextBox
						, FilterDataKey = "MID_CADASTRO.ID_CADASTRO")]
		public System.Int32 IdCadastro
		{			
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return this._IdCadastro;
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				if ((this._IdCadastro != value))
				{
					this._IdCadastro = value;
				}
			}
		}
				
		/// <summary>
		/// Nullable, so null is a legal value here. IdGpeconFk, by contrast, always holds a number,
		/// zero when unset.
		/// </summary>
		[XmlAttribute()]
		[Editable(true)]
		[DataMember()]		
		[Display( 
			Name = @"Id Cadastro Matriz Fk",
			Description = "",
			Order = 3,
			AutoGenerateField = false,
			GroupName = "",
			ResourceType = null)]
		[FunctionalPoint(IsEditable = false, ObjectClass = global::Beltaro.Tools.ObjectClass.TextBox
						, FilterDataKey = "MID_CADASTRO.ID_CADASTRO_MATRIZ_FK")]
		public System.Nullable<System.Int32> IdCadastroMatrizFk
		{			
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return this._IdCadastroMatrizFk;
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				// Lifted != on Nullable<int>: null against null is equal and skips the store,
				// while null against 5 differs. So setting 5 over null stores 5, and setting null
				// over 5 clears it.
				if ((this._IdCadastroMatrizFk != value))
				{
					this._IdCadastroMatrizFk = value;
				}
			}
		}
				
		[XmlAttribute()]
		[Editable(true)]
		[DataMember()]		
		[Display( 
			Name = @"Id Gpecon Fk",
			Description = "",
			Order = 4,
			AutoGenerateField = false,
			GroupName = "",
			ResourceType = null)]
		[FunctionalPoint(IsEditable = false, ObjectClass = global::Beltaro.Tools.ObjectClass.TextBox
						, FilterDataKey = "MID_CADASTRO.ID_GPECON_FK")]
		public System.Int32 IdGpeconFk
		{			
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return this._IdGpeconFk;
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				if ((this._IdGpeconFk != value))
				{
					this._IdGpeconFk = value;
				}
			}
		}
				
		/// <summary>
		/// Rendered as a CheckBox instead of a TextBox per its FunctionalPoint. Since false is also
		/// the default, an unset flag cannot be told apart from a stored false.
		/// </summary>
		[XmlAttribute()]
		[Editable(true)]
		[DataMember()]		
		[Display( 
			Name = @"Indica Principal",
			Description = "",
			Order = 5,
			AutoGenerateField = false,
			GroupName = "",
			ResourceType = null)]
		[FunctionalPoint(IsEditable = false, ObjectClass = global::Beltaro.Tools.ObjectClass.CheckBox
						, FilterDataKey = "MID_CADASTRO.INDICA_PRINCIPAL")]
		public System.Boolean IndicaPrincipal
		{			
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return this._IndicaPrincipal;
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				if ((this._IndicaPrincipal != value))
				{
					this._IndicaPrincipal = value;
				}
			}
		}
				
		/// <summary>
		/// StringLength(40) is enforced by DataAnnotations validation, not by this setter. A
		/// 50-character value is stored here and is rejected only when the object is validated.
		/// </summary>
		[XmlAttribute()]
		[Editable(true)]
		[DataMember()]		
		[Display( 
			Name = @"Nome Fantasia",
			Description = "",
			Order = 6,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null)]
		[FunctionalPoint(IsEditable = false, ObjectClass = global::Beltaro.Tools.ObjectClass.TextBox
						, FilterDataKey = "MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO")]
		[StringLength(40)]
		public System.String NomeFantasiaApelido
		{			
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return this._NomeFantasiaApelido;
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				if ((this._NomeFantasiaApelido != value))
				{
					this._NomeFantasiaApelido = value;
				}
			}
		}
	}
	
    #endregion
	
	#region LookUp -> LookUpTbcGrupoEconomico
	
	[Serializable()]
	[FunctionalPoint(ClassDescription = "Look Up TBC_GRUPO_ECONOMICO", DisplayName = "Grupo Econômico", Height = 0, Width = 0,
						Entities = "TBC_GRUPO_ECONOMICO:IdGpecon", EdmEntityName = "TBC_GRUPO_ECONOMICO")]
    [DataContract(IsReference=false)]
	public class LookUpTbcGrupoEconomico
	{				
		private System.String _DescGrupoEconomico;
				
		private System.Int32 _IdGpecon;
		
		[XmlAttribute()]
		[Editable(true)]
		[DataMember()]		
		[Display( 
			Name = @"Desc Grupo Economico",
			Description = "",
			Order = 0,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null)]
		[FunctionalPoint(IsEditable = false, ObjectClass = global::Beltaro.Tools.ObjectClass.TextBox
						, FilterDataKey = "TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
		[StringLength(60)]
		public System.String DescGrupoEconomico
		{			
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return this._DescGrupoEconomico;
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				if ((this._DescGrupoEconomico != value))
				{
					this._DescGrupoEconomico = value;
				}
			}
		}
				
		[XmlAttribute()]
		[Editable(true)]
		[DataMember()]
		[Key()]		
		[Display( 
			Name = @"Grupo Econômico",
			Description = "",
			Order = 1,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null)]
		[FunctionalPoint(IsEditable = false, ObjectClass = global::Beltaro.Tools.ObjectClass.TextBox
						, FilterDataKey = "TBC_GRUPO_ECONOMICO.ID_GPECON")]
		public System.Int32 IdGpecon
		{			
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return this._IdGpecon;
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				if ((this._IdGpecon != value))
				{
					this._IdGpecon = value;
				}
			}
		}
	}
	
    #endregion
	
	#region LookUp -> LookUpGeoUnidadeFederacao
	
	/// <summary>
	/// Unlike the other lookups, its class-level FunctionalPoint sets no Entities mapping, only the
	/// EDM entity name.
	/// </summary>
	[Serializable()]
	[FunctionalPoint(ClassDescription = "Unidade de Federação", DisplayName = "Unidade de Federação", Height = 0, Width = 0,
						 EdmEntityName = "GEO_UNIDADE_FEDERACAO")]
    [DataContract(IsReference=false)]
	public class LookUpGeoUnidadeFederacao
	{				
		/// <summary>
		/// The key is a nullable short, so an unset instance has IdUf null. Key does not stop a row
		/// from carrying a null identity.
		/// </summary>
		private System.Nullable<System.Int16> _IdUf;
				
		private System.String _SiglaUf;
		
		[XmlAttribute()]
		[Editable(true)]
		[DataMember()]
		[Key()]		
		[Display( 
			Name = @"Id Uf",
			Description = "",
			Order = 0,
			AutoGenerateField = false,
			GroupName = "",
			ResourceType = null)]
		[FunctionalPoint(IsEditable = false, ObjectClass = global::Beltaro.Tools.ObjectClass.TextBox
						, FilterDataKey = "GEO_UNIDADE_FEDERACAO.ID_UF")]
		public System.Nullable<System.Int16> IdUf
		{			
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return this._IdUf;
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				if ((this._IdUf != value))
				{
					this._IdUf = value;
				}
			}
		}
				
		/// <summary>
		/// The Display label differs from the property name. StringLength allows 10 characters
		/// here, while LookUpCadastroEmissor.Uf allows 2.
		/// </summary>
		[XmlAttribute()]
		[Editable(true)]
		[DataMember()]		
		[Display( 
			Name = @"UF CSC",
			Description = "",
			Order = 1,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null)]
		[FunctionalPoint(IsEditable = false, ObjectClass = global::Beltaro.Tools.ObjectClass.TextBox
						, FilterDataKey = "GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
		[StringLength(10)]
		public System.String SiglaUf
		{			
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return this._SiglaUf;
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				if ((this._SiglaUf != value))
				{
					this._SiglaUf = value;
				}
			}
		}
	}
	
    #endregion
	
	#region LookUp -> LookUpMidProduto
	
	[Serializable()]
	[FunctionalPoint(ClassDescription = "Look Up MID_PRODUTO", DisplayName = "Look Up MID_PRODUTO", Height = 0, Width = 0,
						Entities = "MID_PRODUTO:IdProduto", EdmEntityName = "MID_PRODUTO")]
    [DataContract(IsReference=false)]
	public class LookUpMidProduto
	{				
		private System.String _DescrProduto;
				
		private System.Int32 _IdProduto;
		
		[XmlAttribute()]
		[Editable(true)]
		[DataMember()]		
		[Display( 
			Name = @"Descr Produto",
			Description = "",
			Order = 0,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null)]
		[FunctionalPoint(IsEditable = false, ObjectClass = global::Beltaro.Tools.ObjectClass.TextBox
						, FilterDataKey = "MID_PRODUTO.DESCR_PRODUTO")]
		[StringLength(90)]
		public System.String DescrProduto
		{			
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return this._DescrProduto;
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				if ((this._DescrProduto != value))
				{
					this._DescrProduto = value;
				}
			}
		}
				
		/// <summary>
		/// IdProduto is a non-nullable int key, so an unset lookup reports 0, not null.
		/// </summary>
		[XmlAttribute()]
		[Editable(true)]
		[DataMember()]
		[Key()]		
		[Display( 
			Name = @"Id Produto",
			Description = "",
			Order = 1,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null)]
		[FunctionalPoint(IsEditable = false, ObjectClass = global::Beltaro.Tools.ObjectClass.TextBox
						, FilterDataKey = "MID_PRODUTO.ID_PRODUTO")]
		public System.Int32 IdProduto
		{			
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return this._IdProduto;
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				if ((this._IdProduto != value))
				{
					this._IdProduto = value;
				}
			}
		}
	}
	
    #endregion
	
	#region LookUp -> LookUpCadastroEmissor
	
	/// <summary>
	/// Issuer lookup over the same MID_CADASTRO entity as LookUpCadastroMatriz, with the same
	/// fields except IndicaPrincipal. NomeFantasiaApelido moves to Order 5 and Uf takes Order 6.
	/// </summary>
	[Serializable()]
	[FunctionalPoint(ClassDescription = "Look Up MID_CADASTRO", DisplayName = "Emissor", Height = 0, Width = 0,
						Entities = "MID_CADASTRO:IdCadastro", EdmEntityName = "MID_CADASTRO")]
    [DataContract(IsReference=false)]
	public class LookUpCadastroEmissor
	{				
		private System.String _CnpjCpf;
				
		private System.String _CodigoPfj;
				
		private System.Int32 _IdCadastro;
				
		private System.Nullable<System.Int32> _IdCadastroMatrizFk;
				
		private System.Int32 _IdGpeconFk;
				
		private System.String _NomeFantasiaApelido;
				
		/// <summary>
		/// Uf is a plain string here, while LookUpGeoUnidadeFederacao identifies a state by a
		/// nullable short. No code here links the two types.
		/// </summary>
		private System.String _Uf;
		
		[XmlAttribute()]
		[Editable(true)]
		[DataMember()]		
		[Display( 
			Name = @"Cnpj/Cpf",
			Description = "",
			Order = 0,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null)]
		[FunctionalPoint(IsEditable = false, ObjectClass = global::Beltaro.Tools.ObjectClass.TextBox
						, FilterDataKey = "MID_CADASTRO.CADASTRO.CNPJ_CPF")]
		[StringLength(20)]
		public System.String CnpjCpf
		{			
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return this._CnpjCpf;
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				if ((this._CnpjCpf != value))
				{
					this._CnpjCpf = value;
				}
			}
		}
				
		[XmlAttribute()]
		[Editable(true)]
		[DataMember()]		
		[Display( 
			Name = @"Matriz",
			Description = "",
			Order = 1,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null)]
		[FunctionalPoint(IsEditable = false, ObjectClass = global::Beltaro.Tools.ObjectClass.TextBox
						, FilterDataKey = "MID_CADASTRO.CADASTRO.CODIGO_PFJ")]
		[StringLength(18)]
		public System.String CodigoPfj
		{			
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return this._CodigoPfj;
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				if ((this._CodigoPfj != value))
				{
					this._CodigoPfj = value;
				}
			}
		}
				
		[XmlAttribute()]
		[Editable(true)]
		[DataMember()]
		[Key()]		
		[Display( 
			Name = @"Matriz",
			Description = "",
			Order = 2,
			AutoGenerateField = false,
			GroupName = "",
			ResourceType = null)]
		[FunctionalPoint(IsEditable = false, ObjectClass = global::Beltaro.Tools.ObjectClass.TextBox
						, FilterDataKey = "MID_CADASTRO.ID_CADASTRO")]
		public System.Int32 IdCadastro
		{			
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return this._IdCadastro;
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				if ((this._IdCadastro != value))
				{
					this._IdCadastro = value;
				}
			}
		}
				
		[XmlAttribute()]
		[Editable(true)]
		[DataMember()]		
		[Display( 
			Name = @"Id Cadastro Matriz Fk",
			Description = "",
			Order = 3,
			AutoGenerateField = false,
			GroupName = "",
			ResourceType = null)]
		[FunctionalPoint(IsEditable = false, ObjectClass = global::Beltaro.Tools.ObjectClass.TextBox
						, FilterDataKey = "MID_CADASTRO.ID_CADASTRO_MATRIZ_FK")]
		public System.Nullable<System.Int32> IdCadastroMatrizFk
		{			
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return this._IdCadastroMatrizFk;
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				if ((this._IdCadastroMatrizFk != value))
				{
					this._IdCadastroMatrizFk = value;
				}
			}
		}
				
		[XmlAttribute()]
		[Editable(true)]
		[DataMember()]		
		[Display( 
			Name = @"Id Gpecon Fk",
			Description = "",
			Order = 4,
			AutoGenerateField = false,
			GroupName = "",
			ResourceType = null)]
		[FunctionalPoint(IsEditable = false, ObjectClass = global::Beltaro.Tools.ObjectClass.TextBox
						, FilterDataKey = "MID_CADASTRO.ID_GPECON_FK")]
		public System.Int32 IdGpeconFk
		{			
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return this._IdGpeconFk;
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				if ((this._IdGpeconFk != value))
				{
					this._IdGpeconFk = value;
				}
			}
		}
				
		[XmlAttribute()]
		[Editable(true)]
		[DataMember()]		
		[Display( 
			Name = @"Nome Fantasia",
			Description = "",
			Order = 5,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null)]
		[FunctionalPoint(IsEditable = false, ObjectClass = global::Beltaro.Tools.ObjectClass.TextBox
						, FilterDataKey = "MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO")]
		[StringLength(40)]
		public System.String NomeFantasiaApelido
		{			
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return this._NomeFantasiaApelido;
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				if ((this._NomeFantasiaApelido != value))
				{
					this._NomeFantasiaApelido = value;
				}
			}
		}
				
		/// <summary>
		/// StringLength(2) caps Uf at two characters on validation. A three-letter value is still
		/// kept by the setter and fails only when validated.
		/// </summary>
		[XmlAttribute()]
		[Editable(true)]
		[DataMember()]		
		[Display( 
			Name = @"UF",
			Description = "",
			Order = 6,
			AutoGenerateField = true,
			GroupName = "",
			ResourceType = null)]
		[FunctionalPoint(IsEditable = false, ObjectClass = global::Beltaro.Tools.ObjectClass.TextBox
						, FilterDataKey = "MID_CADASTRO.UF")]
		[StringLength(2)]
		public System.String Uf
		{			
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return this._Uf;
			}
			
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				if ((this._Uf != value))
				{
					this._Uf = value;
				}
			}
		}
	}
	
    #endregion
	
	/// <summary>
	/// The plain attributes return Allowed for every principal and context, null included. They
	/// read no headers and make no call to BeltaroAutorization.
	/// </summary>
	public class MidTokenUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{			
			return AuthorizationResult.Allowed;
		}
	}
	
	/// <summary>
	/// Same unconditional Allowed as the update attribute above, for insert.
	/// </summary>
	public class MidTokenInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{			
			return AuthorizationResult.Allowed;
		}
	}
	
	/// <summary>
	/// Same unconditional Allowed, for delete.
	/// </summary>
	public class MidTokenDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{			
			return AuthorizationResult.Allowed;
		}
	}
	
	/// <summary>
	/// Same unconditional Allowed, for query.
	/// </summary>
	public class MidTokenQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{			
			return AuthorizationResult.Allowed;
		}
	}
	
	/// <summary>
	/// Auto variant of the update check. Instead of a fixed answer, it defers to
	/// BeltaroAutorization with AuthorizationType.Update and the MidToken resource name, so the
	/// result depends on the headers it passes.
	/// </summary>
	public class MidTokenUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Written only by Authorize, since the RIA pipeline path never assigns it. A service
		/// stored here stays until the next Authorize call replaces or clears it.
		/// </summary>
		private MidTokenDSDomainService _domainService;
		/// <summary>
		/// The service given to Authorize is used when there is one; otherwise it is looked up from
		/// each call's context and not kept on the attribute instance. Once Authorize or an earlier
		/// call has set one, its headers are used even when a different authorization context is
		/// passed later.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Copied into a local so the fallback lookup below can fill it without writing back to
			// the field.
			var domainService = _domainService;
			if (domainService == null)
			{
				// When the context is null, as on every Authorize call, the lookup is skipped.
				// When GetService returns nothing or another type, the as cast also yields null.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidTokenDSDomainService)) as MidTokenDSDomainService;
			}
			
			// With a resolved service its Headers are passed, and without one
			// ServiceHelper.GetHttpHeaders() supplies the current request's. For example,
			// Authorize() reads the HTTP headers while Authorize(svc) reads svc.Headers.
			// ValidateAuthorization's result is returned unchanged.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidTokenDS.MidToken",
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}
		
		/// <summary>
		/// Entry point for calling the check from code rather than through the RIA pipeline.
		/// Passing null clears any stored service, so the headers come from the current HTTP
		/// request.
		/// </summary>
		public AuthorizationResult Authorize(MidTokenDSDomainService domainService = null) 
		{
			// Stored before the check so that IsAuthorized picks it up as its first choice.
			_domainService = domainService;
			
			// Both principal and context are null, so the principal plays no part and only the
			// stored service or the HTTP headers decide.
			return this.IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Insert counterpart. It differs from the update Auto check only in passing
	/// AuthorizationType.Insert.
	/// </summary>
	public class MidTokenInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the service from the latest Authorize call on this instance, which may be null.
		/// </summary>
		private MidTokenDSDomainService _domainService;
		/// <summary>
		/// Same lookup as the update check. The service given to Authorize is used when there is
		/// one; otherwise it is looked up from each call's context and not kept on the attribute
		/// instance.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				// The context lookup runs only when no service was stored. A null context
				// short-circuits it without calling GetService.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidTokenDSDomainService)) as MidTokenDSDomainService;
			}
			
			// Insert type with the shared MidToken resource name. It falls back to the request
			// headers when no service was resolved.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidTokenDS.MidToken",
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}
		
		/// <summary>
		/// Assigns the field unconditionally, so a null argument undoes a service stored by an
		/// earlier call.
		/// </summary>
		public AuthorizationResult Authorize(MidTokenDSDomainService domainService = null) 
		{
			_domainService = domainService;
			
			// With null principal and context, the stored service or the HTTP headers are the only
			// inputs.
			return this.IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Delete counterpart of the Auto checks, passing AuthorizationType.Delete.
	/// </summary>
	public class MidTokenDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidTokenDSDomainService _domainService;
		/// <summary>
		/// The service given to Authorize is used when there is one; otherwise it is looked up
		/// from each call's context and not kept on the attribute instance.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				// The stored service wins over the context, which is consulted only when the field
				// is null.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidTokenDSDomainService)) as MidTokenDSDomainService;
			}
			
			// Same resource string and the same service-or-HTTP header choice as the other Auto
			// checks.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidTokenDS.MidToken",
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}
		
		/// <summary>
		/// Assigns the field even when the argument is null. A call with no argument therefore
		/// drops an earlier service and reads the HTTP headers.
		/// </summary>
		public AuthorizationResult Authorize(MidTokenDSDomainService domainService = null) 
		{
			_domainService = domainService;
			
			return this.IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Query counterpart of the Auto checks.
	/// </summary>
	public class MidTokenQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidTokenDSDomainService _domainService;
		/// <summary>
		/// The service given to Authorize is used when there is one; otherwise it is looked up
		/// from each call's context and not kept on the attribute instance.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Same resolution order as the other Auto checks: the stored service, then the
			// context's service, then none.
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidTokenDSDomainService)) as MidTokenDSDomainService;
			}
			
			// Queries map to AuthorizationType.Query, not to a separate query type.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidTokenDS.MidToken",
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}
		
		/// <summary>
		/// Stores the argument, possibly null, then runs the query check with no principal or
		/// context.
		/// </summary>
		public AuthorizationResult Authorize(MidTokenDSDomainService domainService = null) 
		{
			_domainService = domainService;
			
			return this.IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// The Cadastro plain attributes, like the MidToken ones, answer Allowed without reading the
	/// principal, the context or any headers.
	/// </summary>
	public class MidTokenCadastroUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{			
			return AuthorizationResult.Allowed;
		}
	}
	
	/// <summary>
	/// Unconditional Allowed, for Cadastro insert.
	/// </summary>
	public class MidTokenCadastroInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{			
			return AuthorizationResult.Allowed;
		}
	}
	
	/// <summary>
	/// Unconditional Allowed, for Cadastro delete.
	/// </summary>
	public class MidTokenCadastroDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{			
			return AuthorizationResult.Allowed;
		}
	}
	
	/// <summary>
	/// Unconditional Allowed, for Cadastro query.
	/// </summary>
	public class MidTokenCadastroQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{			
			return AuthorizationResult.Allowed;
		}
	}
		
	/// <summary>
	/// Cadastro Auto update check. It resolves the same MidTokenDSDomainService type and passes the
	/// same resource string and AuthorizationType.Update as
	/// MidTokenUpdateCustomAuthorizationAutoAttribute.
	/// </summary>
	public class MidTokenCadastroUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Per-instance service slot, written only by Authorize.
		/// </summary>
		private MidTokenDSDomainService _domainService;
		/// <summary>
		/// Resolves the stored service, else the context's MidTokenDSDomainService, else none, in
		/// which case the HTTP headers are used.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidTokenDSDomainService)) as MidTokenDSDomainService;
			}
			
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidTokenDS.MidToken",
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}
		
		/// <summary>
		/// A null argument clears the slot. The check then runs with null principal and context.
		/// </summary>
		public AuthorizationResult Authorize(MidTokenDSDomainService domainService = null) 
		{
			_domainService = domainService;
			
			return this.IsAuthorized(null, null);
		}
	}
	
	/// <summary>
	/// Cadastro Auto insert check: the same flow as the update one, with AuthorizationType.Insert.
	/// </summary>
	public class MidTokenCadastroInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Written only by Authorize, which may set it to null.
		/// </summary>
		private MidTokenDSDomainService _domainService;
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				// With a null context, as when called from Authorize, GetService is not called.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidTokenDSDomainService)) as MidTokenDSDomainService;
			}
			
			// Headers come from the resolved service, or from the current HTTP request when none
			// was resolved.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidTokenDS.MidToken",
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}
		
		public AuthorizationResult Authorize(MidTokenDSDomainService domainService = null) 
		{
			// Assigned before the check, so the value just passed is the one used.
			_domainService = domainService;
			
			return this.IsAuthorized(null, null);
		}
	}
}

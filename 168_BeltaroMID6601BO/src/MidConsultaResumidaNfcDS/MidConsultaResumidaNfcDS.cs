using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidConsultaResumidaNfcDS
{
    #region LookUp Classes

    #region LookUpTbcGrupoEconomico

    /// <summary>
    /// Class LookUpTbcGrupoEconomico.
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Grupo Econômico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
	[DataContractAttribute(IsReference=false)]
    public class LookUpTbcGrupoEconomico
    {
        #region Attributes

        /// <summary>
        /// The _ desc grupo economico
        /// </summary>
        private string _DescGrupoEconomico;

        /// <summary>
        /// The _ id gpecon
        /// </summary>
        private int _IdGpecon;

        #endregion

        #region Properties

        /// <summary>
        /// Text of the economic group. StringLength limits it to 60 characters when validation
        /// runs; the value itself is not trimmed here.
        /// </summary>
        [XmlAttribute]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
		[Display(Name="Desc Grupo Economico", Description = "", Order = 0)]
		[DataMember()]
        /// <summary>
        /// Gets or sets the desc grupo economico.
        /// </summary>
        /// <value>The desc grupo economico.</value>
        [StringLength(60)]
        public string DescGrupoEconomico
        {
          get
          {
            return this._DescGrupoEconomico;
          }
          set
          {
          // Assigns only when the value differs. No change notification exists, so skipping an
          // equal value has no other effect.
          if (_DescGrupoEconomico != value)
          {
            _DescGrupoEconomico = value;
          }
          }
        }

        /// <summary>
        /// Key of the lookup record. Being an int, it reads 0 until it is set.
        /// </summary>
        [XmlAttribute]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
		[Display(Name="Id Gpecon", Description = "", Order = 1)]
		[DataMember()]
		[Key()]
        /// <summary>
        /// Gets or sets the id gpecon.
        /// </summary>
        /// <value>The id gpecon.</value>
        public int IdGpecon
        {
          get
          {
            return this._IdGpecon;
          }
          set
          {
          // Assigns only when the value differs; with no notification, equal values are simply
          // skipped.
          if (_IdGpecon != value)
          {
            _IdGpecon = value;
          }
          }
        }

	   #endregion
	}
    #endregion 

    #region LookUpMidCadastroEmissorMatriz

    /// <summary>
    /// Class LookUpMidCadastroEmissorMatriz.
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[Look Up MID_CADASTRO_MATRIZ];DisplayName[Matriz];Height[0];Width[0];Entities[MID_CADASTRO:IdCadastroMatriz];EdmEntityName[MID_CADASTRO]")]
	[DataContractAttribute(IsReference=false)]
    public class LookUpMidCadastroEmissorMatriz
    {
        #region Attributes

        /// <summary>
        /// The _ cnpj cpf matriz
        /// </summary>
        private string _CnpjCpfMatriz;

        /// <summary>
        /// The _ codigo pfj matriz
        /// </summary>
        private string _CodigoPfjMatriz;

        /// <summary>
        /// The _ nome fantasia matriz
        /// </summary>
        private string _NomeFantasiaMatriz;

        /// <summary>
        /// The _ id cadastro matriz
        /// </summary>
        private int _IdCadastroMatriz;

        #endregion

        #region Properties

        /// <summary>
        /// Unlike the emissor lookup, this property has no StringLength limit.
        /// </summary>
        [XmlAttribute]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
		[Display(Name="Cnpj Cpf", Description = "", Order = 0)]
		[DataMember()]
        /// <summary>
        /// Gets or sets the cnpj cpf matriz.
        /// </summary>
        /// <value>The cnpj cpf matriz.</value>
        public string CnpjCpfMatriz
        {
          get
          {
            return this._CnpjCpfMatriz;
          }
          set
          {
          // Assigns only when the value differs; with no notification, equal values are simply
          // skipped.
          if (_CnpjCpfMatriz != value)
          {
            _CnpjCpfMatriz = value;
          }
          }
        }

        /// <summary>
        /// No StringLength limit here, while the matching emissor field is limited to 18
        /// characters.
        /// </summary>
        [XmlAttribute]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CODIGO_PFJ]")]
		[Display(Name="Codigo Pfj", Description = "", Order = 1)]
		[DataMember()]
        /// <summary>
        /// Gets or sets the codigo pfj matriz.
        /// </summary>
        /// <value>The codigo pfj matriz.</value>
        public string CodigoPfjMatriz
        {
          get
          {
            return this._CodigoPfjMatriz;
          }
          set
          {
          // Assigns only when the value differs; with no notification, equal values are simply
          // skipped.
          if (_CodigoPfjMatriz != value)
          {
            _CodigoPfjMatriz = value;
          }
          }
        }

        /// <summary>
        /// No StringLength limit here, while the matching emissor field is limited to 40
        /// characters.
        /// </summary>
        [XmlAttribute]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
		[Display(Name="Nome Fantasia Apelido", Description = "", Order = 2)]
		[DataMember()]
        /// <summary>
        /// Gets or sets the nome fantasia matriz.
        /// </summary>
        /// <value>The nome fantasia matriz.</value>
        public string NomeFantasiaMatriz
        {
          get
          {
            return this._NomeFantasiaMatriz;
          }
          set
          {
          // Assigns only when the value differs; with no notification, equal values are simply
          // skipped.
          if (_NomeFantasiaMatriz != value)
          {
            _NomeFantasiaMatriz = value;
          }
          }
        }

        /// <summary>
        /// Key of this lookup. It shares the MID_CADASTRO.ID_CADASTRO filter key with
        /// LookUpCadastroEmissor.IdCadastro.
        /// </summary>
        [XmlAttribute]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
		[Display(Name="Id Cadastro Matriz", Description = "", Order = 3)]
		[DataMember()]
		[Key()]
        /// <summary>
        /// Gets or sets the id cadastro matriz.
        /// </summary>
        /// <value>The id cadastro matriz.</value>
        public int IdCadastroMatriz
        {
          get
          {
            return this._IdCadastroMatriz;
          }
          set
          {
          // Assigns only when the value differs; with no notification, equal values are simply
          // skipped.
          if (_IdCadastroMatriz != value)
          {
            _IdCadastroMatriz = value;
          }
          }
        }

	   #endregion
	}
    #endregion 

    #region LookUpCadastroEmissor

    /// <summary>
    /// Class LookUpCadastroEmissor.
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[Look Up MID_CADASTRO];DisplayName[Emissor];Height[0];Width[0];Entities[MID_CADASTRO:IdCadastro];EdmEntityName[MID_CADASTRO]")]
	[DataContractAttribute(IsReference=false)]
    public class LookUpCadastroEmissor
    {
        #region Attributes

        /// <summary>
        /// The _ cnpj cpf
        /// </summary>
        private string _CnpjCpf;

        /// <summary>
        /// The _ codigo pfj
        /// </summary>
        private string _CodigoPfj;

        /// <summary>
        /// The _ id cadastro
        /// </summary>
        private int _IdCadastro;

        /// <summary>
        /// The _ id cadastro matriz fk
        /// </summary>
        private int? _IdCadastroMatrizFk;

        /// <summary>
        /// The _ nome fantasia apelido
        /// </summary>
        private string _NomeFantasiaApelido;

        #endregion

        #region Properties

        /// <summary>
        /// At most 20 characters when validated, for example a 14-digit number with punctuation
        /// added.
        /// </summary>
        [XmlAttribute]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
		[Display(Name="Cnpj/Cpf", Description = "", Order = 0)]
		[DataMember()]
        /// <summary>
        /// Gets or sets the cnpj cpf.
        /// </summary>
        /// <value>The cnpj cpf.</value>
        [StringLength(20)]
        public string CnpjCpf
        {
          get
          {
            return this._CnpjCpf;
          }
          set
          {
          // Assigns only when the value differs; with no notification, equal values are simply
          // skipped.
          if (_CnpjCpf != value)
          {
            _CnpjCpf = value;
          }
          }
        }

        /// <summary>
        /// Limited to 18 characters when validated.
        /// </summary>
        [XmlAttribute]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CODIGO_PFJ]")]
		[Display(Name="Código Emissor", Description = "", Order = 1)]
		[DataMember()]
        /// <summary>
        /// Gets or sets the codigo pfj.
        /// </summary>
        /// <value>The codigo pfj.</value>
        [StringLength(18)]
        public string CodigoPfj
        {
          get
          {
            return this._CodigoPfj;
          }
          set
          {
          // Assigns only when the value differs; with no notification, equal values are simply
          // skipped.
          if (_CodigoPfj != value)
          {
            _CodigoPfj = value;
          }
          }
        }

        /// <summary>
        /// Key of the emissor lookup; it reads 0 until set.
        /// </summary>
        [XmlAttribute]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
		[Display(Name="Id. Emissor", Description = "", Order = 2)]
		[DataMember()]
		[Key()]
        /// <summary>
        /// Gets or sets the id cadastro.
        /// </summary>
        /// <value>The id cadastro.</value>
        public int IdCadastro
        {
          get
          {
            return this._IdCadastro;
          }
          set
          {
          // Assigns only when the value differs; with no notification, equal values are simply
          // skipped.
          if (_IdCadastro != value)
          {
            _IdCadastro = value;
          }
          }
        }

        /// <summary>
        /// Nullable, so an emissor can have no matriz reference. It is filtered through
        /// ID_CADASTRO_MATRIZ_FK, not through the key.
        /// </summary>
        [XmlAttribute]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO_MATRIZ_FK]")]
		[Display(Name="Id Cadastro Matriz", Description = "", Order = 3)]
		[DataMember()]
        /// <summary>
        /// Gets or sets the id cadastro matriz fk.
        /// </summary>
        /// <value>The id cadastro matriz fk.</value>
        public int? IdCadastroMatrizFk
        {
          get
          {
            return this._IdCadastroMatrizFk;
          }
          set
          {
          // The lifted comparison treats null as different from any number, so setting 5 over null
          // assigns, and null over null is skipped.
          if (_IdCadastroMatrizFk != value)
          {
            _IdCadastroMatrizFk = value;
          }
          }
        }

        /// <summary>
        /// Limited to 40 characters when validated.
        /// </summary>
        [XmlAttribute]
		[Editable(true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
		[Display(Name="Nome Fantasia", Description = "", Order = 4)]
		[DataMember()]
        /// <summary>
        /// Gets or sets the nome fantasia apelido.
        /// </summary>
        /// <value>The nome fantasia apelido.</value>
        [StringLength(40)]
        public string NomeFantasiaApelido
        {
          get
          {
            return this._NomeFantasiaApelido;
          }
          set
          {
          // Assigns only when the value differs; with no notification, equal values are simply
          // skipped.
          if (_NomeFantasiaApelido != value)
          {
            _NomeFantasiaApelido = value;
          }
          }
        }
	   #endregion
	}
	#endregion 

    #endregion

    #region │  CUSTOM AUTHORIZATIONS
    /// <summary>
	/// Classe de Autorização para liberação do acesso manual de Update
	/// </summary>
    public class MidNotaNfcUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Valida condições de Autorização - Utilize o método abaixo para validar as permissões de acordo com alguma premissa específica
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Returns Allowed for every principal and context; neither parameter is read.
			return AuthorizationResult.Allowed;
		}
    }

    /// <summary>
	/// Classe de Autorização para liberação do acesso manual de Insert
	/// </summary>
    public class MidNotaNfcInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Valida condições de Autorização - Utilize o método abaixo para validar as permissões de acordo com alguma premissa específica
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Returns Allowed for every principal and context; neither parameter is read.
			return AuthorizationResult.Allowed;
		}
    }

    /// <summary>
	/// Classe de Autorização para liberação do acesso manual de Delete
	/// </summary>
    public class MidNotaNfcDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Valida condições de Autorização - Utilize o método abaixo para validar as permissões de acordo com alguma premissa específica
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Returns Allowed for every principal and context; neither parameter is read.
			return AuthorizationResult.Allowed;
		}
    }

    /// <summary>
	/// Classe de Autorização para liberação do acesso manual de Query
	/// </summary>
    public class MidNotaNfcQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Valida condições de Autorização - Utilize o método abaixo para validar as permissões de acordo com alguma premissa específica
        /// </summary>
        /// <param name="principal"></param>
        /// <param name="authorizationContext"></param>
        /// <returns></returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Returns Allowed for every principal and context; neither parameter is read.
			return AuthorizationResult.Allowed;
		}
    }
    #endregion

    #region │  AUTOMATIC AUTHORIZATIONS
    /// <summary>
	/// Classe de Autorização para liberação do acesso automático de Update
	/// </summary>
    public class MidNotaNfcUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Domain service de onde são obtidos os headers da requisição.
        /// </summary>
        /// <value>The domain service.</value>
        private MidConsultaResumidaNfcDSDomainService _domainService;

        /// <summary>
		/// Valida a autorização automática de Update da entidade MidNotaNfc, usando os headers do domain service
        /// ou, na falta dele, os headers HTTP da requisição.
        /// </summary>
        /// <param name="principal">Principal.</param>
        /// <param name="authorizationContext">Authorization context.</param>
        /// <returns>AuthorizationResult.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = this._domainService;
			if (domainService == null)
				domainService = (authorizationContext != null) ?  authorizationContext.GetService(typeof(MidConsultaResumidaNfcDSDomainService)) as MidConsultaResumidaNfcDSDomainService : null;

			// The entity name string is passed as a literal and must stay identical to the full
			// name used for MidNotaNfc in the central check; renaming the type or namespace does
			// not update it. Headers come from the domain service when one was resolved, otherwise
			// from the current HTTP request through ServiceHelper.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidConsultaResumidaNfcDS.MidNotaNfc", (domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders()), false);
		}

        /// <summary>
        /// Este método serve apenas para uso dos Units Tests, posto que sem ele para utilizar o método 
        /// IsAuthorized, foi necessária a exposição desta. Caso esteja utilizando em outro ponto, por favor 
        /// entre em contato com a equipe do produto, para tentarmos incluí-la como uma função pública nativa
        /// </summary>
        /// <param name="domainService">Domain service.</param>
        /// <returns>AuthorizationResult.</returns>
        public AuthorizationResult Authorize(MidConsultaResumidaNfcDSDomainService domainService = null)
        {
          // Overwrites any service stored by an earlier call, so passing null clears it. With null
          // here the check falls back to the HTTP request headers, because IsAuthorized then
          // receives a null context and cannot resolve a service.
          this._domainService = domainService;
          // The principal is passed as null and is never read; only the headers decide the result
          // of the central check.
          return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
	/// Classe de Autorização para liberação do acesso automático de Insert
	/// </summary>
    public class MidNotaNfcInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Domain service de onde são obtidos os headers da requisição.
        /// </summary>
        /// <value>The domain service.</value>
        private MidConsultaResumidaNfcDSDomainService _domainService;

        /// <summary>
		/// Valida a autorização automática de Insert da entidade MidNotaNfc, usando os headers do domain service
        /// ou, na falta dele, os headers HTTP da requisição.
        /// </summary>
        /// <param name="principal">Principal.</param>
        /// <param name="authorizationContext">Authorization context.</param>
        /// <returns>AuthorizationResult.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = this._domainService;
			if (domainService == null)
				domainService = (authorizationContext != null) ?  authorizationContext.GetService(typeof(MidConsultaResumidaNfcDSDomainService)) as MidConsultaResumidaNfcDSDomainService : null;

			// Same rule as the Update check, but with AuthorizationType.Insert; the entity name
			// literal must match the one the central check expects for MidNotaNfc.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidConsultaResumidaNfcDS.MidNotaNfc", (domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders()), false);
		}

        /// <summary>
        /// Este método serve apenas para uso dos Units Tests, posto que sem ele para utilizar o método 
        /// IsAuthorized, foi necessária a exposição desta. Caso esteja utilizando em outro ponto, por favor 
        /// entre em contato com a equipe do produto, para tentarmos incluí-la como uma função pública nativa
        /// </summary>
        /// <param name="domainService">Domain service.</param>
        /// <returns>AuthorizationResult.</returns>
        public AuthorizationResult Authorize(MidConsultaResumidaNfcDSDomainService domainService = null)
        {
          // Replaces the stored service, including with null, which makes the check use the HTTP
          // request headers.
          this._domainService = domainService;
          // A null context means no lookup happens, so only the service given above or the HTTP
          // headers are used.
          return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
	/// Classe de Autorização para liberação do acesso automático de Delete
	/// </summary>
    public class MidNotaNfcDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Domain service de onde são obtidos os headers da requisição.
        /// </summary>
        /// <value>The domain service.</value>
        private MidConsultaResumidaNfcDSDomainService _domainService;

        /// <summary>
		/// Valida a autorização automática de Delete da entidade MidNotaNfc, usando os headers do domain service
        /// ou, na falta dele, os headers HTTP da requisição.
        /// </summary>
        /// <param name="principal">Principal.</param>
        /// <param name="authorizationContext">Authorization context.</param>
        /// <returns>AuthorizationResult.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = this._domainService;
			if (domainService == null)
				domainService = (authorizationContext != null) ?  authorizationContext.GetService(typeof(MidConsultaResumidaNfcDSDomainService)) as MidConsultaResumidaNfcDSDomainService : null;

			// Same rule as the Update check, but with AuthorizationType.Delete.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidConsultaResumidaNfcDS.MidNotaNfc", (domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders()), false);
		}

        /// <summary>
        /// Este método serve apenas para uso dos Units Tests, posto que sem ele para utilizar o método 
        /// IsAuthorized, foi necessária a exposição desta. Caso esteja utilizando em outro ponto, por favor 
        /// entre em contato com a equipe do produto, para tentarmos incluí-la como uma função pública nativa
        /// </summary>
        /// <param name="domainService">Domain service.</param>
        /// <returns>AuthorizationResult.</returns>
        public AuthorizationResult Authorize(MidConsultaResumidaNfcDSDomainService domainService = null)
        {
          // Replaces the stored service, including with null, which makes the check use the HTTP
          // request headers.
          this._domainService = domainService;
          // A null context means no lookup happens, so only the service given above or the HTTP
          // headers are used.
          return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
	/// Classe de Autorização para liberação do acesso automático de Query
	/// </summary>
    public class MidNotaNfcQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Domain service de onde são obtidos os headers da requisição.
        /// </summary>
        /// <value>The domain service.</value>
        private MidConsultaResumidaNfcDSDomainService _domainService;

        /// <summary>
		/// Valida a autorização automática de leitura da entidade MidNotaNfc, usando os headers do domain service
        /// ou, na falta dele, os headers HTTP da requisição.
        /// </summary>
        /// <param name="principal">Principal.</param>
        /// <param name="authorizationContext">Authorization context.</param>
        /// <returns>AuthorizationResult.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = this._domainService;
			if (domainService == null)
				domainService = (authorizationContext != null) ?  authorizationContext.GetService(typeof(MidConsultaResumidaNfcDSDomainService)) as MidConsultaResumidaNfcDSDomainService : null;

			// Read access maps to AuthorizationType.Query, although the class name says Query.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidConsultaResumidaNfcDS.MidNotaNfc", (domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders()), false);
		}

        /// <summary>
        /// Este método serve apenas para uso dos Units Tests, posto que sem ele para utilizar o método 
        /// IsAuthorized, foi necessária a exposição desta. Caso esteja utilizando em outro ponto, por favor 
        /// entre em contato com a equipe do produto, para tentarmos incluí-la como uma função pública nativa
        /// </summary>
        /// <param name="domainService">Domain service.</param>
        /// <returns>AuthorizationResult.</returns>
        public AuthorizationResult Authorize(MidConsultaResumidaNfcDSDomainService domainService = null)
        {
          // Replaces the stored service, including with null, which makes the check use the HTTP
          // request headers.
          this._domainService = domainService;
          // A null context means no lookup happens, so only the service given above or the HTTP
          // headers are used.
          return this.IsAuthorized(null, null);
        }
    }
    #endregion
}

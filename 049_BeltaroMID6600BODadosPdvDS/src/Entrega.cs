/*
 * Holds a flat record, Entrega, of one boolean and sixteen string fields, with DataContract,
 * XML-attribute and data-annotation metadata so serializers and UI tools can work with it. It also
 * declares authorization attributes for its update, insert, delete and query operations. Every
 * property simply reads or writes its backing field, so assignment does no checking or conversion.
 * Each of the four Auto attributes picks a DadosPdvDSDomainService, taking first one stored by
 * Authorize and then one from the authorization context. It then passes the operation type, the
 * resource name of Entrega and either that service's headers or the current HTTP headers to
 * BeltaroAutorization.ValidateAuthorization.
 */
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Security.Principal;
using System.Xml.Serialization;


namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// IsReference=false makes DataContractSerializer write each Entrega by value, so an instance
    /// reached twice in an object graph is written twice rather than linked by id, and the contract
    /// name stays Entrega whatever the CLR namespace is.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false, Name="Entrega")]
	public class Entrega
    {
        #region .ctor
        /// <summary>
        /// A new instance starts with every string field null and Retirada false; a public
        /// parameterless constructor is what XmlSerializer needs to build instances while reading.
        /// </summary>
        public Entrega()
        {
        }
        #endregion 
		
		
		#region Members
		/// <summary>
		/// Backing fields keep values exactly as assigned, with no trimming, length limit or format
		/// check, so callers own any validation of these strings.
		/// </summary>
		private bool _Retirada;
		private string _CNPJ;
		private string _CPF;
		private string _xNome;
		private string _xCpl;
		private string _nro;
		private string _cMun;
		private string _xMun;
		private string _UF;
		private string _CEP;
		private string _cPais;
		private string _xPais;
		private string _fone;
		private string _email;
		private string _IE;
		private string _xLgr;
		private string _xBairro;
		#endregion
		
		
		#region Properties
		/// <summary>
		/// Retirada is the only property marked Key, so tools that read data annotations treat it
		/// as the key of Entrega; with EmitDefaultValue=true a false value is still written by
		/// DataContractSerializer.
		/// </summary>
		[DataMember(Name = "Retirada", EmitDefaultValue = true), Display(Name = "tPag", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null), Key, Editable(true), XmlAttribute]
		public bool Retirada
		{
			get { return _Retirada; }
			set { _Retirada = value; }
		}
		
		/// <summary>
		/// XmlAttribute makes XmlSerializer write this value as an attribute of the Entrega element
		/// rather than as a child element; a null string is left out of the XML, while
		/// DataContractSerializer still writes it because EmitDefaultValue is true.
		/// </summary>
		[DataMember(Name = "CNPJ", EmitDefaultValue = true), Display(Name = "vPag", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null), Editable(true), XmlAttribute]
		public string CNPJ
		{
			get { return _CNPJ; }
			set { _CNPJ = value; }
		}
		
		[DataMember(Name = "CPF", EmitDefaultValue = true), Display(Name = "Código da Credenciadora", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null), Editable(true), XmlAttribute]
		public string CPF
		{
			get { return _CPF; }
			set { _CPF = value; }
		}
		
		[DataMember(Name = "xNome", EmitDefaultValue = true), Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null), Editable(true), XmlAttribute]
		public string xNome
		{
			get { return _xNome; }
			set { _xNome = value; }
		}
		
		[DataMember(Name = "xCpl", EmitDefaultValue = true), Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null), Editable(true), XmlAttribute]
		public string xCpl
		{
			get { return _xCpl; }
			set { _xCpl = value; }
		}
		
		[DataMember(Name = "nro", EmitDefaultValue = true), Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null), Editable(true), XmlAttribute]
		public string nro
		{
			get { return _nro; }
			set { _nro = value; }
		}
		
		/// <summary>
		/// Codes such as cMun and CEP are held as strings, so a value like 01234 keeps its leading
		/// zero through both serializers instead of becoming 1234.
		/// </summary>
		[DataMember(Name = "cMun", EmitDefaultValue = true), Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null), Editable(true), XmlAttribute]
		public string cMun
		{
			get { return _cMun; }
			set { _cMun = value; }
		}
		
		[DataMember(Name = "xMun", EmitDefaultValue = true), Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null), Editable(true), XmlAttribute]
		public string xMun
		{
			get { return _xMun; }
			set { _xMun = value; }
		}
		
		[DataMember(Name = "UF", EmitDefaultValue = true), Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null), Editable(true), XmlAttribute]
		public string UF
		{
			get { return _UF; }
			set { _UF = value; }
		}
		
		[DataMember(Name = "CEP", EmitDefaultValue = true), Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null), Editable(true), XmlAttribute]
		public string CEP
		{
			get { return _CEP; }
			set { _CEP = value; }
		}
		
		[DataMember(Name = "cPais", EmitDefaultValue = true), Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null), Editable(true), XmlAttribute]
		public string cPais
		{
			get { return _cPais; }
			set { _cPais = value; }
		}
		
		[DataMember(Name = "xPais", EmitDefaultValue = true), Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null), Editable(true), XmlAttribute]
		public string xPais
		{
			get { return _xPais; }
			set { _xPais = value; }
		}
		
		[DataMember(Name = "fone", EmitDefaultValue = true), Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null), Editable(true), XmlAttribute]
		public string fone
		{
			get { return _fone; }
			set { _fone = value; }
		}
		
		[DataMember(Name = "email", EmitDefaultValue = true), Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null), Editable(true), XmlAttribute]
		public string email
		{
			get { return _email; }
			set { _email = value; }
		}
		
		[DataMember(Name = "IE", EmitDefaultValue = true), Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null), Editable(true), XmlAttribute]
		public string IE
		{
			get { return _IE; }
			set { _IE = value; }
		}
		
		[DataMember(Name = "xLgr", EmitDefaultValue = true), Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null), Editable(true), XmlAttribute]
		public string xLgr
		{
			get { return _xLgr; }
			set { _xLgr = value; }
		}
		
		[DataMember(Name = "xBairro", EmitDefaultValue = true), Display(Name = "", Description = "", GroupName = "", AutoGenerateField = true, Order = 0, ResourceType = null), Editable(true), XmlAttribute]
		public string xBairro
		{
			get { return _xBairro; }
			set { _xBairro = value; }
		}
		
		#endregion

	} //End of Class
    


    #region Funcoes de Operacoes de Banco de Dados
    public class EntregaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
   
    public class EntregaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    
    public class EntregaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    
    public class EntregaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The Auto attributes hand the decision to BeltaroAutorization.ValidateAuthorization and
    /// return its result unchanged; the principal argument is never read.
    /// </summary>
    public class EntregaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize and read by IsAuthorized; the value stays on the instance after
        /// Authorize returns, so a later IsAuthorized call on the same instance uses it ahead of
        /// any service in the context.
        /// </summary>
        private DadosPdvDSDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            // The as cast turns a missing or differently typed service into null, which sends the
            // check to ServiceHelper.GetHttpHeaders instead of throwing.
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // The resource name is a literal string, so renaming or moving Entrega does not change
            // it; it has to be edited by hand to keep matching the authorization rules.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.Entrega", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Sets the stored service before calling IsAuthorized, so an explicit service always takes
        /// part. Passing null clears the stored service, and because both arguments to IsAuthorized are
        /// null, the check then falls back to the current HTTP headers.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Follows the update attribute step for step, but checks AuthorizationType.Insert.
    /// </summary>
    public class EntregaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.Entrega", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // For example, Authorize(svc) stores svc, so IsAuthorized(null, null) skips the
            // context lookup and validates svc.Headers for Insert; Authorize() stores null and
            // validates the current HTTP headers.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Follows the update attribute step for step, but checks AuthorizationType.Delete.
    /// </summary>
    public class EntregaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.Entrega", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Each explicit call replaces whatever service an earlier Authorize call left, so a
            // stored service never outlives the next call.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Follows the update attribute step for step, but checks AuthorizationType.Query.
    /// </summary>
    public class EntregaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService;
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            // Queries are checked as AuthorizationType.Query. There is no separate query value,
            // so the rules for reading these records sit under Search.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.Entrega", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            // Both arguments are null, so the outcome rests only on the chosen headers and never
            // on an IPrincipal or on services in a framework context.
            return this.IsAuthorized(null, null);
        }
    }

    #endregion

}//End of NameSpace

/*
 * Defines four serializable lookup rows (for MID_NOTA, TBC_GRUPO_ECONOMICO, MID_NOTA_LOTE_MOV and
 * MID_NOTA_LOTE) and two families of authorization attributes for the MidNotaLoteMovEmail entity.
 * Each lookup row is a plain property bag. Attributes on its properties carry the data contract,
 * the XML attribute mapping, display metadata and a FunctionalPoint string that links each
 * property to a table column. The first attribute family grants every request. The "Auto" family
 * calls BeltaroAutorization.ValidateAuthorization with an operation type, the entity's full type
 * name and a set of HTTP headers. Those headers come from a domain service passed to Authorize,
 * else one resolved from the authorization context, else ServiceHelper.GetHttpHeaders.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using System.Web.Hosting;
using System.Web.Security;
using Beltaro.Tools;
using BelneVo.Library;

using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Data.Entity;
using System.Data.Objects;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.ServiceModel;
using System.Xml.Serialization;
using Beltaro.MID6601.EDM;
using Beltaro.MID6601.BO.MidNotaLoteMovEmailDS;
using Beltaro.TCS0101.BO;
using Beltaro.TCS0101.EDM;
namespace Beltaro.MID6601.BO.MidNotaLoteMovEmailDS
{
	/// <summary>
	/// Defines the FunctionalityPoint: LookUpMnota
	/// </summary>
	[Serializable]
	[FunctionalPoint("ClassDescription[Look Up MID_NOTA];" + "DisplayName[Nota];" + "Height[0];" + "Width[0];" + "Entities[MID_NOTA:IdNota];" + "EdmEntityName[MID_NOTA]")]
	[DataContract(IsReference = false)]
	public class LookUpMnota
	{
		/// <summary>
		/// Backing field for IdNota; there is no constructor, so it stays 0 until a caller or the
		/// data contract serializer assigns the property.
		/// </summary>
		private int _IdNota;
		/// <summary>
		/// Gets or sets the IdNota.
		/// </summary>
		/// <value>The IdNota.</value>
		[DataMember,
		FunctionalPoint("IsEditable[false];" + "ObjectClass[TextBox];" + "FilterDataKey[MID_NOTA.ID_NOTA]"),
		Editable(true),
		Display(Name="Id. Nota", Description="", Order=0),
		System.ComponentModel.DataAnnotations.Key,
		XmlAttribute]
		public int IdNota
		{
			get
			{
				return _IdNota;
			}
			set
			{
				// The comparison guards the write, so assigning the current value leaves the field
				// untouched; no change notification is raised in either case.
				if(_IdNota != value)
				{
					_IdNota = value;
				}
			}
		}
	}
	/// <summary>
	/// Defines the FunctionalityPoint: LookUpTbcGrupoEconomico
	/// </summary>
	[Serializable]
	[FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];" + "DisplayName[Grupo Econômico];" + "Height[0];" + "Width[0];" + "Entities[TBC_GRUPO_ECONOMICO:IdGpecon];" + "EdmEntityName[TBC_GRUPO_ECONOMICO]")]
	[DataContract(IsReference = false)]
	public class LookUpTbcGrupoEconomico
	{
		/// <summary>
		/// The setter stores strings of any length, including null; the 60-character limit exists
		/// only as the StringLength attribute on the property.
		/// </summary>
		private string _DescGrupoEconomico;
		/// <summary>
		/// Key field of this row; its Display Order of 1 places it after the description even
		/// though it is the key.
		/// </summary>
		private int _IdGpecon;
		/// <summary>
		/// Gets or sets the DescGrupoEconomico.
		/// </summary>
		/// <value>The DescGrupoEconomico.</value>
		[DataMember,
		FunctionalPoint("IsEditable[false];" + "ObjectClass[TextBox];" + "FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]"),
		Display(Name="Desc Grupo Economico", Description="", Order=0),
		Editable(true),
		StringLength(60),
		XmlAttribute]
		public string DescGrupoEconomico
		{
			get
			{
				return _DescGrupoEconomico;
			}
			set
			{
				// For strings, != compares content, so assigning an equal string held in a
				// different instance skips the write.
				if(_DescGrupoEconomico != value)
				{
					_DescGrupoEconomico = value;
				}
			}
		}
		/// <summary>
		/// Gets or sets the IdGpecon.
		/// </summary>
		/// <value>The IdGpecon.</value>
		[DataMember,
		FunctionalPoint("IsEditable[false];" + "ObjectClass[TextBox];" + "FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]"),
		Display(Name="Grupo Econômico", Description="", Order=1),
		Editable(true),
		System.ComponentModel.DataAnnotations.Key,
		XmlAttribute]
		public int IdGpecon
		{
			get
			{
				return _IdGpecon;
			}
			set
			{
				if(_IdGpecon != value)
				{
					_IdGpecon = value;
				}
			}
		}
	}
	/// <summary>
	/// Defines the FunctionalityPoint: LookUpMnotaLoteMov
	/// </summary>
	[Serializable]
	[FunctionalPoint("ClassDescription[Look Up MID_NOTA_LOTE_MOV];" + "DisplayName[Lote da Nota de Movimentação];" + "Height[0];" + "Width[0];" + "Entities[MID_NOTA_LOTE_MOV:IdNotaLoteMov];" + "EdmEntityName[MID_NOTA_LOTE_MOV]")]
	[DataContract(IsReference = false)]
	public class LookUpMnotaLoteMov
	{
		/// <summary>
		/// Send date is non-nullable, so a row that never had it assigned reports DateTime.MinValue
		/// rather than "no value".
		/// </summary>
		private DateTime _DataEnvioNota;
		/// <summary>
		/// Return date is nullable; null means no return date has been set, which the send date
		/// cannot express.
		/// </summary>
		private DateTime? _DataRetornoNota;
		/// <summary>
		/// Key field, marked as such by the Key attribute on IdNotaLoteMov.
		/// </summary>
		private int _IdNotaLoteMov;
		/// <summary>
		/// Gets or sets the DataEnvioNota.
		/// </summary>
		/// <value>The DataEnvioNota.</value>
		[DataMember,
		FunctionalPoint("IsEditable[false];" + "ObjectClass[TextBox];" + "FilterDataKey[MID_NOTA_LOTE_MOV.DATA_ENVIO]"),
		Display(Name="Data Envio", Description="", Order=0),
		Editable(true),
		XmlAttribute]
		public System.DateTime DataEnvioNota
		{
			get
			{
				return _DataEnvioNota;
			}
			set
			{
				// DateTime equality compares ticks only, so a value that differs only in Kind (Utc
				// vs Local with the same ticks) counts as equal and is not written.
				if(_DataEnvioNota != value)
				{
					_DataEnvioNota = value;
				}
			}
		}
		/// <summary>
		/// Gets or sets the DataRetornoNota.
		/// </summary>
		/// <value>The DataRetornoNota.</value>
		[DataMember,
		FunctionalPoint("IsEditable[false];" + "ObjectClass[TextBox];" + "FilterDataKey[MID_NOTA_LOTE_MOV.DATA_RETORNO]"),
		Display(Name="Data Retorno", Description="", Order=1),
		Editable(true),
		XmlAttribute]
		public Nullable<System.DateTime> DataRetornoNota
		{
			get
			{
				return _DataRetornoNota;
			}
			set
			{
				// Lifted comparison: null against a date counts as different and null against null
				// as equal, so assigning null to clear a set date does write the field.
				if(_DataRetornoNota != value)
				{
					_DataRetornoNota = value;
				}
			}
		}
		/// <summary>
		/// Gets or sets the IdNotaLoteMov.
		/// </summary>
		/// <value>The IdNotaLoteMov.</value>
		[DataMember,
		FunctionalPoint("IsEditable[false];" + "ObjectClass[TextBox];" + "FilterDataKey[MID_NOTA_LOTE_MOV.ID_NOTA_LOTE_MOV]"),
		Display(Name="Id. Movimentação Lote", Description="", Order=2),
		Editable(true),
		System.ComponentModel.DataAnnotations.Key,
		XmlAttribute]
		public int IdNotaLoteMov
		{
			get
			{
				return _IdNotaLoteMov;
			}
			set
			{
				if(_IdNotaLoteMov != value)
				{
					_IdNotaLoteMov = value;
				}
			}
		}
	}
	/// <summary>
	/// Defines the FunctionalityPoint: LookUpMnotaLote
	/// </summary>
	[Serializable]
	[FunctionalPoint("ClassDescription[Look Up MID_NOTA_LOTE];" + "DisplayName[Look Up MID_NOTA_LOTE];" + "Height[0];" + "Width[0];" + "Entities[MID_NOTA_LOTE:IdNotaLote];" + "EdmEntityName[MID_NOTA_LOTE]")]
	[DataContract(IsReference = false)]
	public class LookUpMnotaLote
	{
		/// <summary>
		/// Lot date; DateTime.MinValue until assigned, as with the send date above.
		/// </summary>
		private DateTime _DataLote;
		private int _IdNotaLote;
		/// <summary>
		/// Status is a nullable byte, so it holds 0 to 255 or null for unset; the setter accepts
		/// any of these values without checks.
		/// </summary>
		private byte? _LxStatusLote;
		/// <summary>
		/// Gets or sets the DataLote.
		/// </summary>
		/// <value>The DataLote.</value>
		[DataMember,
		FunctionalPoint("IsEditable[false];" + "ObjectClass[TextBox];" + "FilterDataKey[MID_NOTA_LOTE.DATA_LOTE]"),
		Display(Name="Data Lote", Description="", Order=0),
		Editable(true),
		XmlAttribute]
		public System.DateTime DataLote
		{
			get
			{
				return _DataLote;
			}
			set
			{
				if(_DataLote != value)
				{
					_DataLote = value;
				}
			}
		}
		/// <summary>
		/// Gets or sets the IdNotaLote.
		/// </summary>
		/// <value>The IdNotaLote.</value>
		[DataMember,
		FunctionalPoint("IsEditable[false];" + "ObjectClass[TextBox];" + "FilterDataKey[MID_NOTA_LOTE.ID_NOTA_LOTE]"),
		Display(Name="Id. Lote", Description="", Order=1),
		Editable(true),
		System.ComponentModel.DataAnnotations.Key,
		XmlAttribute]
		public int IdNotaLote
		{
			get
			{
				return _IdNotaLote;
			}
			set
			{
				if(_IdNotaLote != value)
				{
					_IdNotaLote = value;
				}
			}
		}
		/// <summary>
		/// Gets or sets the LxStatusLote.
		/// </summary>
		/// <value>The LxStatusLote.</value>
		[DataMember,
		FunctionalPoint("IsEditable[false];" + "ObjectClass[TextBox];" + "FilterDataKey[MID_NOTA_LOTE.LX_STATUS_LOTE]"),
		Display(Name="Status do Lote", Description="", Order=2),
		Editable(true),
		XmlAttribute]
		public Nullable<byte> LxStatusLote
		{
			get
			{
				return _LxStatusLote;
			}
			set
			{
				if(_LxStatusLote != value)
				{
					_LxStatusLote = value;
				}
			}
		}
	}

    /// <summary>
    /// Update rule that ignores both the principal and the context and returns Allowed on every
    /// call; unlike the Auto variant below, it reads no headers.
    /// </summary>
    public class MidNotaLoteMovEmailUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Insert counterpart of the rule above, with the same unconditional Allowed result.
    /// </summary>
    public class MidNotaLoteMovEmailInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Delete counterpart, likewise returning Allowed for every principal.
    /// </summary>
    public class MidNotaLoteMovEmailDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Query counterpart, likewise returning Allowed for every principal.
    /// </summary>
    public class MidNotaLoteMovEmailQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    // Rules for Servers Authorization
    // Update
    public class MidNotaLoteMovEmailUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Domain service handed in through Authorize. It stays set on this attribute instance
        /// after the call and, while non-null, is preferred over any service found in the context.
        /// </summary>
        private MidNotaLoteMovEmailDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The header source is chosen in this order: the stored service, then a service from
            // the authorization context, then ServiceHelper.GetHttpHeaders().
            var domainService = _domainService;
            if (domainService is null)
            {
                // The null-conditional matters for Authorize, which passes a null context.
                // GetService is skipped and domainService stays null. The "as" cast likewise
                // yields null if the context returns some other type.
                domainService = authorizationContext?.GetService(typeof(MidNotaLoteMovEmailDSDomainService)) as MidNotaLoteMovEmailDSDomainService;
            }
            
                
            // Trace: Authorize() with no argument sets _domainService to null and passes a null
            // context, so this becomes ValidateAuthorization(Update, entity type name,
            // ServiceHelper.GetHttpHeaders()). The type name is fixed text and does not follow
            // renames of the class.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update,"Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmail", (domainService is null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
    }
        /// <summary>
        /// Runs the same check outside the framework's attribute pipeline, optionally with a known
        /// domain service. Principal and context are passed as null, so the operation type, entity
        /// name and headers are the only inputs.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaLoteMovEmailDSDomainService domainService = null)
        {
            // Stored first because IsAuthorized has no parameter for the service; this field is
            // the only way it reaches the header choice.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    // Insert
    public class MidNotaLoteMovEmailInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaLoteMovEmailDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService is null)
            {
                // Same fallback as the Update attribute: a null context from Authorize leaves
                // domainService null.
                domainService = authorizationContext?.GetService(typeof(MidNotaLoteMovEmailDSDomainService)) as MidNotaLoteMovEmailDSDomainService;
            }
            
                
            // Identical to the Update check except for AuthorizationType.Insert, so both resolve
            // headers the same way.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert,"Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmail", (domainService is null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
    }
        public AuthorizationResult Authorize(MidNotaLoteMovEmailDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    // Delete
    public class MidNotaLoteMovEmailDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaLoteMovEmailDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService is null)
            {
                // Same resolution as above; a context without a MidNotaLoteMovEmailDSDomainService
                // also leads to the ServiceHelper headers.
                domainService = authorizationContext?.GetService(typeof(MidNotaLoteMovEmailDSDomainService)) as MidNotaLoteMovEmailDSDomainService;
            }
            
                
            // Delete check; only the AuthorizationType differs from the Update and Insert
            // variants.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete,"Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmail", (domainService is null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
    }
        public AuthorizationResult Authorize(MidNotaLoteMovEmailDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    // Query
    public class MidNotaLoteMovEmailQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaLoteMovEmailDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService is null)
            {
                // Same three-step header resolution as the other Auto attributes.
                domainService = authorizationContext?.GetService(typeof(MidNotaLoteMovEmailDSDomainService)) as MidNotaLoteMovEmailDSDomainService;
            }
            
                
            // Query check, passing AuthorizationType.Query with the same entity name and header
            // source.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query,"Beltaro.MID6601.BO.MidNotaLoteMovEmailDS.MidNotaLoteMovEmail", (domainService is null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
    }
        /// <summary>
        /// Passing a domain service makes its Headers the input; calling with no argument falls
        /// through to ServiceHelper.GetHttpHeaders().
        /// </summary>
        public AuthorizationResult Authorize(MidNotaLoteMovEmailDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

}

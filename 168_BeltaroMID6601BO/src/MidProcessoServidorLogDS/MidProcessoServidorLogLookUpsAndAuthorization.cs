/*
 * Defines two lookup shapes and eight authorization attributes for the process-server log domain
 * service. LookUpMprocessoServidor and LookUpMnota are plain property bags. Their attributes drive
 * data-contract and XML serialization, display order, string limits and key identity, and their
 * setters only copy a value when it differs from the stored one. The four plain authorization
 * attributes grant requests outright. The four Auto variants each resolve a domain service, choose
 * a header source from it, and pass an operation type plus a fixed entity type name to
 * ValidateAuthorization. The only state an Auto variant keeps is its own _domainService field,
 * which Authorize sets before it calls IsAuthorized.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace Beltaro.MID6601.BO.MidProcessoServidorLogDS
{
	/// <summary>
	/// Classe de Lookup com todos os campos da entidade MID_PROCESSO_SERVIDOR e propriedades de Lookup.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Look Up MID_PROCESSO_SERVIDOR];DisplayName[Processo Servidor];Height[0];Width[0];EdmEntityName[MID_PROCESSO_SERVIDOR]")]
	public class LookUpMprocessoServidor
	{

		/// <summary>
		/// Backing fields start as null and nothing in the class assigns a default, so a newly
		/// built lookup has every property null until set.
		/// </summary>
		private System.String _DescrProcesso;
		private System.String _DescrProcessoServidor;
		private System.String _DescrProduto;
		/// <summary>
		/// The ids are Nullable&lt;int&gt;, so a lookup row can carry no id at all.
		/// </summary>
		private System.Nullable<System.Int32> _IdProcesso;
		private System.Nullable<System.Int32> _IdProcessoServidor;
		private System.Nullable<System.Int32> _IdProduto;
		private System.Nullable<System.Int32> _IdServidor;
		private System.String _Servidor;


		/// <summary>
		/// Propriedade que se refere a descricao da entidade MPROCESSO.
		/// </summary>
		[StringLength(100)]
		[DataMember()]
		[XmlAttribute()]
		[DisplayAttribute(Name = "Descr Processo", Description = "", GroupName = "", Order = 0, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PROCESSO_SERVIDOR.MPROCESSO.DESCR_PROCESSO]")]
		[Editable(true)]
		public System.String DescrProcesso
		{
			get
			{
				return this._DescrProcesso;
			}
			set
			{
				// String != compares content ordinally, so assigning an equal string held in a
				// different instance leaves the stored reference unchanged.
				if ((this._DescrProcesso != value))
				{
					this._DescrProcesso = value;
				}
			}
		}

		/// <summary>
		/// Propriedade que se refere a descricao da entidade MPROCESSO_SERVIDOR.
		/// </summary>
		[StringLength(90)]
		[DataMember()]
		[XmlAttribute()]
		[DisplayAttribute(Name = "Descr Processo Servidor", Description = "", GroupName = "", Order = 1, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PROCESSO_SERVIDOR.DESCR_PROCESSO_SERVIDOR]")]
		[Editable(true)]
		public System.String DescrProcessoServidor
		{
			// DescrProcessoServidor and DescrProduto allow up to 90 characters, against 100 for
			// DescrProcesso and Servidor. StringLength is enforced by validation, not by this
			// setter, so a longer value is still stored here.
			get
			{
				return this._DescrProcessoServidor;
			}
			set
			{
				if ((this._DescrProcessoServidor != value))
				{
					this._DescrProcessoServidor = value;
				}
			}
		}

		/// <summary>
		/// Propriedade que se refere a descricao da entidade MPRODUTO.
		/// </summary>
		[StringLength(90)]
		[DataMember()]
		[XmlAttribute()]
		[DisplayAttribute(Name = "Descr Produto", Description = "", GroupName = "", Order = 2, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PROCESSO_SERVIDOR.MPRODUTO.DESCR_PRODUTO]")]
		[Editable(true)]
		public System.String DescrProduto
		{
			get
			{
				return this._DescrProduto;
			}
			set
			{
				if ((this._DescrProduto != value))
				{
					this._DescrProduto = value;
				}
			}
		}

		/// <summary>
		/// Propriedade que se refere a chave primária MID_PROCESSO_SERVIDOR_ID_PROCESSO (chave estrangeira).
		/// </summary>
		[Key()]
		[DataMember()]
		[XmlAttribute()]
		[DisplayAttribute(Name = "Processo", Description = "", GroupName = "", Order = 3, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PROCESSO_SERVIDOR.MPROCESSO.ID_PROCESSO]")]
		[Editable(true)]
		public System.Nullable<System.Int32> IdProcesso
		{
			// IdProcesso, IdProcessoServidor and Servidor carry [Key], so together they form the
			// row identity. IdProduto and IdServidor do not, so two rows that differ only in those
			// two would share a key.
			get
			{
				return this._IdProcesso;
			}
			set
			{
				// This is a lifted comparison on Nullable<int>. If the stored value is null and
				// value is 5, they differ and 5 is stored. If both are null, they are equal and
				// nothing is assigned.
				if ((this._IdProcesso != value))
				{
					this._IdProcesso = value;
				}
			}
		}

		/// <summary>
		/// Propriedade que se refere a chave primária ID_PROCESSO_SERVIDOR (chave estrangeira).
		/// </summary>
		[Key()]
		[DataMember()]
		[XmlAttribute()]
		[DisplayAttribute(Name = "Processo/Servidor", Description = "", GroupName = "", Order = 4, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PROCESSO_SERVIDOR.ID_PROCESSO_SERVIDOR]")]
		[Editable(true)]
		public System.Nullable<System.Int32> IdProcessoServidor
		{
			get
			{
				return this._IdProcessoServidor;
			}
			set
			{
				// The same lifted rule applies: 7 against 7 skips the assignment, while 7 against
				// null stores null.
				if ((this._IdProcessoServidor != value))
				{
					this._IdProcessoServidor = value;
				}
			}
		}

		/// <summary>
		/// Propriedade que se refere a chave estrangeira MID_PROCESSO_SERVIDOR_ID_PRODUTO.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[DisplayAttribute(Name = "Produto", Description = "", GroupName = "", Order = 5, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PROCESSO_SERVIDOR.MPRODUTO.ID_PRODUTO]")]
		[Editable(true)]
		public System.Nullable<System.Int32> IdProduto
		{
			get
			{
				return this._IdProduto;
			}
			set
			{
				// IdProduto is displayed and serialized but is not part of the key, so changing it
				// does not change the row's identity.
				if ((this._IdProduto != value))
				{
					this._IdProduto = value;
				}
			}
		}

		/// <summary>
		/// Propriedade que se refere a chave estrangeira MID_PROCESSO_SERVIDOR_ID_SERVIDOR.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[DisplayAttribute(Name = "Servidor", Description = "", GroupName = "", Order = 6, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PROCESSO_SERVIDOR.MSERVIDOR.ID_SERVIDOR]")]
		[Editable(true)]
		public System.Nullable<System.Int32> IdServidor
		{
			get
			{
				return this._IdServidor;
			}
			set
			{
				if ((this._IdServidor != value))
				{
					this._IdServidor = value;
				}
			}
		}

		/// <summary>
		/// Propriedade que se refere a descricao da entidade MSERVIDOR.
		/// </summary>
		[Key()]
		[StringLength(100)]
		[DataMember()]
		[XmlAttribute()]
		[DisplayAttribute(Name = "Servidor", Description = "", GroupName = "", Order = 7, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PROCESSO_SERVIDOR.MSERVIDOR.SERVIDOR]")]
		[Editable(true)]
		public System.String Servidor
		{
			// Servidor is the only string among the three key members and is limited to 100
			// characters; its key equality is by string content.
			get
			{
				return this._Servidor;
			}
			set
			{
				if ((this._Servidor != value))
				{
					this._Servidor = value;
				}
			}
		}
	}

	/// <summary>
	/// Classe de Lookup com todos os campos da entidade MID_NOTA e propriedades de Lookup.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint("ClassDescription[Look Up MID_NOTA];DisplayName[Nota];Height[0];Width[0];EdmEntityName[MID_NOTA]")]
	public class LookUpMnota
	{

		/// <summary>
		/// In this lookup IdNota alone is the key; NfSerie is a descriptive value capped at 6
		/// characters by StringLength.
		/// </summary>
		private System.Nullable<System.Int32> _IdNota;
		private System.String _NfSerie;


		/// <summary>
		/// Propriedade que se refere a chave primária MID_NOTA_ID_NOTA (chave estrangeira).
		/// </summary>
		[Key()]
		[DataMember()]
		[XmlAttribute()]
		[DisplayAttribute(Name = "Id Nota", Description = "", GroupName = "", Order = 0, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA.ID_NOTA]")]
		[Editable(true)]
		public System.Nullable<System.Int32> IdNota
		{
			get
			{
				return this._IdNota;
			}
			set
			{
				if ((this._IdNota != value))
				{
					this._IdNota = value;
				}
			}
		}

		/// <summary>
		/// Propriedade que se refere a descricao da entidade MID_NOTA.
		/// </summary>
		[StringLength(6)]
		[DataMember()]
		[XmlAttribute()]
		[DisplayAttribute(Name = "Série Nf.", Description = "", GroupName = "", Order = 1, AutoGenerateField = true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA.NF_SERIE]")]
		[Editable(true)]
		public System.String NfSerie
		{
			get
			{
				return this._NfSerie;
			}
			set
			{
				// As in the other lookup, a null value replaces a non-null series, while null over
				// null leaves the field untouched.
				if ((this._NfSerie != value))
				{
					this._NfSerie = value;
				}
			}
		}
	}

	/// <summary>
	/// Atributo de validação básica de segurança (usado quando nenhum outro Atributo é encontrado).
	/// </summary>
	public class MidProcessoServidorLogUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed without reading principal or authorizationContext, so update passes for
		/// any caller wherever this attribute is applied.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Atributo de validação básica de segurança (usado quando nenhum outro Atributo é encontrado).
	/// </summary>
	public class MidProcessoServidorLogInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Insert is granted the same way, with no look at the principal or context.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Atributo de validação básica de segurança (usado quando nenhum outro Atributo é encontrado).
	/// </summary>
	public class MidProcessoServidorLogDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Delete is granted unconditionally, like the other plain variants.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Atributo de validação básica de segurança (usado quando nenhum outro Atributo é encontrado).
	/// </summary>
	public class MidProcessoServidorLogQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Query is granted unconditionally, so any reader gets through this attribute.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Atributo de validação automática de segurança.
	/// </summary>
	public class MidProcessoServidorLogUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the service passed to Authorize. It persists on the attribute instance, so a later
		/// IsAuthorized call made through the framework reuses it instead of asking the context,
		/// until Authorize sets it again.
		/// </summary>
		MidProcessoServidorLogDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Resolution order is the stored field first, then the authorization context's service
			// provider, then nothing.
			var domainService = _domainService;
			if (domainService == null)
			{
				// When called through Authorize the context is null, so this yields null unless a
				// service was stored. A provider returning some other type also gives null through
				// the as cast.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidProcessoServidorLogDSDomainService)) as MidProcessoServidorLogDSDomainService;
			}

			// With a service, its Headers are passed; without one, headers come from
			// ServiceHelper.GetHttpHeaders. For example, Authorize() with no argument stores null
			// and the context is null, so the call uses GetHttpHeaders with
			// AuthorizationType.Update and the log entity name.
			return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidProcessoServidorLogDS.MidProcessoServidorLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Entry point for callers outside the attribute pipeline. Passing null clears any service
		/// stored by an earlier call. The principal sent on is null, which IsAuthorized never
		/// reads.
		/// </summary>
		public AuthorizationResult Authorize(MidProcessoServidorLogDSDomainService domainService = null)
		{
			// Must be assigned before IsAuthorized runs, because IsAuthorized takes the service
			// from this field, not from a parameter.
			_domainService = domainService;

			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Atributo de validação automática de segurança.
	/// </summary>
	public class MidProcessoServidorLogInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Same per-instance storage as the update variant; a service stored here is reused by
		/// later IsAuthorized calls on this instance.
		/// </summary>
		MidProcessoServidorLogDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidProcessoServidorLogDSDomainService)) as MidProcessoServidorLogDSDomainService;
			}

			// Differs from the update variant only in passing AuthorizationType.Insert; the entity
			// name and header selection are identical.
			return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidProcessoServidorLogDS.MidProcessoServidorLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(MidProcessoServidorLogDSDomainService domainService = null)
		{
			// Overwrites the stored service on every call, including with null.
			_domainService = domainService;

			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Atributo de validação automática de segurança.
	/// </summary>
	public class MidProcessoServidorLogDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// The delete variant keeps its own field, so a service stored on the update or insert
		/// attribute does not carry over here.
		/// </summary>
		MidProcessoServidorLogDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidProcessoServidorLogDSDomainService)) as MidProcessoServidorLogDSDomainService;
			}

			// Passes AuthorizationType.Delete; with no service available, headers again come from
			// GetHttpHeaders.
			return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidProcessoServidorLogDS.MidProcessoServidorLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(MidProcessoServidorLogDSDomainService domainService = null)
		{
			// Any service from a previous Authorize call on this instance is replaced here before
			// the check runs.
			_domainService = domainService;

			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Atributo de validação automática de segurança.
	/// </summary>
	public class MidProcessoServidorLogQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Per-instance storage for the query check, set only through Authorize.
		/// </summary>
		MidProcessoServidorLogDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				// Only reached when no service was stored; a framework-supplied context can still
				// provide one here.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidProcessoServidorLogDSDomainService)) as MidProcessoServidorLogDSDomainService;
			}

			// Passes AuthorizationType.Query with the same fixed entity type name used by the
			// other three Auto variants.
			return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.MidProcessoServidorLogDS.MidProcessoServidorLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(MidProcessoServidorLogDSDomainService domainService = null)
		{
			// Stores the argument so that IsAuthorized, called next with null arguments, resolves
			// the service from this field.
			_domainService = domainService;

			return IsAuthorized(null, null);
		}
	}
}

/*
 * Defines read-only lookup rows for products, service details, notes, issuer registrations and
 * economic groups, plus the authorization attributes for the MidNotaLote, MidNotaLoteAux and
 * MidNotaLoteMov entities. The lookup classes are plain property bags. Their attributes drive
 * data-contract and XML serialization, display order, visibility in generated UI, keys and length
 * validation. Each plain authorization attribute returns Allowed. Each Auto attribute sends its
 * operation kind, the entity's full type name and request headers to
 * BeltaroAutorization.ValidateAuthorization, taking the headers from a MidNotaLoteDSDomainService
 * when one is available and otherwise from ServiceHelper.GetHttpHeaders.
 */
#pragma warning disable 1591

namespace Beltaro.MID6601.BO.MidNotaLoteDS
{
    using System;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
	using System.ServiceModel;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations;
	using System.Transactions;
	using System.Linq.Expressions;
	using System.Web;
	using System.Web.Hosting;
	using System.Web.Security;
	using System.Data.Entity; 
	using System.Data.Common;
	using System.Security.Principal;
	using Beltaro.Tools;
	using Beltaro.Data;
	using Beltaro.Business.Tools;
	// MID
	// TCS

	[Serializable]
	[DataContract()]
	[FunctionalPoint("ClassDescription[Look Up MID_PRODUTO];DisplayName[Produto];Height[0];Width[0];Entities[MID_PRODUTO:IdProduto];EdmEntityName[MID_PRODUTO]")]
	public class LookUpMproduto
	{
         #region Propriedades
        /// <summary>
        /// The backing fields are read and written only through the matching properties below, so a
        /// new instance starts with a null description and a zero id.
        /// </summary>
        private string _DescrProduto;
        private int _IdProduto;

         #region DescrProduto
        /// <summary>
        /// XmlAttribute makes XmlSerializer write this value as an XML attribute rather than a
        /// child element, and DataMember covers the DataContract serializer; StringLength(90)
        /// rejects longer text whenever data-annotation validation runs.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DisplayAttribute(Name="Descr Produto",Description="",Order=0, AutoGenerateField=true, GroupName="")]
        [EditableAttribute(true)]
        [DataMember()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.DESCR_PRODUTO]")]
        [StringLength(90)]
        public string DescrProduto
        {
            // Returns null until a value has been assigned.
            get { return _DescrProduto; }
            set
            {
                // The inequality check only skips assigning an equal value; nothing else runs in
                // the setter, so it behaves like a plain field write, and the same holds for every
                // setter in this file.
                if (_DescrProduto != value)
                {

                    _DescrProduto = value;
                }
            }
        }
        #endregion

         #region IdProduto
        /// <summary>
        /// KeyAttribute makes IdProduto the only identity of the row, matching the Entities entry
        /// MID_PRODUTO:IdProduto in the class attribute; Order=1 places it after the description in
        /// generated UI.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DisplayAttribute(Name="Produto",Description="",Order=1, AutoGenerateField=true, GroupName="")]
        [EditableAttribute(true)]
        [DataMember()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_PRODUTO.ID_PRODUTO]")]
        [KeyAttribute()]
        public int IdProduto
        {
            get { return _IdProduto; }
            set
            {
                if (_IdProduto != value)
                {

                    _IdProduto = value;
                }
            }
        }
        #endregion

        #endregion
    }
	/// <summary>
	/// A service-detail lookup row whose filter keys run through MSERVICO and MSERVICO_TIPO
	/// segments; unlike the other lookups here, its class attribute carries no Entities entry.
	/// </summary>
	[Serializable]
	[DataContract()]
	[FunctionalPoint("ClassDescription[Look Up MID_SERVICO_DETALHE];DisplayName[Serviço Detalhe];Height[0];Width[0];EdmEntityName[MID_SERVICO_DETALHE]")]
	public class LookUpMservicoDetalhe
	{
         #region Propriedades
        /// <summary>
        /// There are six backing fields, one per property below; _LxGrupoServico is a byte, so its
        /// value is limited to 0 through 255.
        /// </summary>
        private string _DescrServico;
        private string _DescrServicoTipo;
        private int _IdServico;
        private int _IdServicoDetalhe;
        private int _IdServicoTipo;
        private byte _LxGrupoServico;

         #region DescrServico
        /// <summary>
        /// Its FilterDataKey has three segments, MID_SERVICO_DETALHE.MSERVICO.DESCR_SERVICO, where
        /// single-table lookups such as LookUpMproduto use two.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DisplayAttribute(Name="Descr Servico",Description="",Order=0, AutoGenerateField=true, GroupName="")]
        [EditableAttribute(true)]
        [DataMember()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVICO_DETALHE.MSERVICO.DESCR_SERVICO]")]
        [StringLength(90)]
        public string DescrServico
        {
            get { return _DescrServico; }
            set
            {
                if (_DescrServico != value)
                {

                    _DescrServico = value;
                }
            }
        }
        #endregion

         #region DescrServicoTipo
        [System.Xml.Serialization.XmlAttribute()]
        [DisplayAttribute(Name="Descr Servico Tipo",Description="",Order=1, AutoGenerateField=true, GroupName="")]
        [EditableAttribute(true)]
        [DataMember()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO]")]
        [StringLength(90)]
        public string DescrServicoTipo
        {
            get { return _DescrServicoTipo; }
            set
            {
                if (_DescrServicoTipo != value)
                {

                    _DescrServicoTipo = value;
                }
            }
        }
        #endregion

         #region IdServico
        /// <summary>
        /// AutoGenerateField=false keeps this id out of generated forms and grids, although it is
        /// one of two KeyAttribute members. IdServico and IdServicoDetalhe form the key together,
        /// so rows with the same detail id but different service ids count as distinct.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DisplayAttribute(Name="Id Servico",Description="",Order=2, AutoGenerateField=false, GroupName="")]
        [EditableAttribute(true)]
        [DataMember()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVICO_DETALHE.MSERVICO.ID_SERVICO]")]
        [KeyAttribute()]
        public int IdServico
        {
            get { return _IdServico; }
            set
            {
                if (_IdServico != value)
                {

                    _IdServico = value;
                }
            }
        }
        #endregion

         #region IdServicoDetalhe
        /// <summary>
        /// Shown under the label "WebService" at Order 3, and part of the composite key together
        /// with IdServico.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DisplayAttribute(Name="WebService",Description="",Order=3, AutoGenerateField=true, GroupName="")]
        [EditableAttribute(true)]
        [DataMember()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVICO_DETALHE.ID_SERVICO_DETALHE]")]
        [KeyAttribute()]
        public int IdServicoDetalhe
        {
            get { return _IdServicoDetalhe; }
            set
            {
                if (_IdServicoDetalhe != value)
                {

                    _IdServicoDetalhe = value;
                }
            }
        }
        #endregion

         #region IdServicoTipo
        /// <summary>
        /// Not a key and hidden from generated UI; it travels with DescrServicoTipo in the same
        /// row.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DisplayAttribute(Name="Id Servico Tipo",Description="",Order=4, AutoGenerateField=false, GroupName="")]
        [EditableAttribute(true)]
        [DataMember()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVICO_DETALHE.MSERVICO_TIPO.ID_SERVICO_TIPO]")]
        public int IdServicoTipo
        {
            get { return _IdServicoTipo; }
            set
            {
                if (_IdServicoTipo != value)
                {

                    _IdServicoTipo = value;
                }
            }
        }
        #endregion

         #region LxGrupoServico
        /// <summary>
        /// A byte that XmlSerializer writes as a numeric attribute; it stays hidden from generated
        /// UI even though it has a display name.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DisplayAttribute(Name="Tipo de WebService",Description="",Order=5, AutoGenerateField=false, GroupName="")]
        [EditableAttribute(true)]
        [DataMember()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO]")]
        public byte LxGrupoServico
        {
            get { return _LxGrupoServico; }
            set
            {
                if (_LxGrupoServico != value)
                {

                    _LxGrupoServico = value;
                }
            }
        }
        #endregion

        #endregion
    }
	/// <summary>
	/// A lookup with a single integer key and no descriptive field, so generated UI shows only the
	/// id.
	/// </summary>
	[Serializable]
	[DataContract()]
	[FunctionalPoint("ClassDescription[Look Up MID_NOTA];DisplayName[Nota];Height[0];Width[0];Entities[MID_NOTA:IdNota];EdmEntityName[MID_NOTA]")]
	public class LookUpMnota
	{
         #region Propriedades
        private int _IdNota;

         #region IdNota
        /// <summary>
        /// KeyAttribute and the Entities entry MID_NOTA:IdNota both point at this property as the
        /// MID_NOTA key.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DisplayAttribute(Name="Id. Nota",Description="",Order=0, AutoGenerateField=true, GroupName="")]
        [EditableAttribute(true)]
        [DataMember()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA.ID_NOTA]")]
        [KeyAttribute()]
        public int IdNota
        {
            get { return _IdNota; }
            set
            {
                if (_IdNota != value)
                {

                    _IdNota = value;
                }
            }
        }
        #endregion

        #endregion
    }
	/// <summary>
	/// An issuer lookup whose key, IdCadastro, is shown under the label "Emissor"; the other
	/// columns use filter keys that pass through a CADASTRO segment.
	/// </summary>
	[Serializable]
	[DataContract()]
	[FunctionalPoint("ClassDescription[Look Up MID_CADASTRO];DisplayName[Emissor];Height[0];Width[0];Entities[MID_CADASTRO:IdCadastro];EdmEntityName[MID_CADASTRO]")]
	public class LookUpCadastroEmissor
	{
         #region Propriedades
        /// <summary>
        /// String lengths are enforced by StringLength on the properties: 20 characters for CnpjCpf
        /// and 40 for NomeFantasiaApelido.
        /// </summary>
        private string _CnpjCpf;
        private int _IdCadastro;
        private int _IdMidPfj;
        private string _NomeFantasiaApelido;

         #region CnpjCpf
        /// <summary>
        /// Stored as a string capped at 20 characters, so any separators in the value count toward
        /// that limit.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DisplayAttribute(Name="Cnpj Cpf",Description="",Order=0, AutoGenerateField=true, GroupName="")]
        [EditableAttribute(true)]
        [DataMember()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
        [StringLength(20)]
        public string CnpjCpf
        {
            get { return _CnpjCpf; }
            set
            {
                if (_CnpjCpf != value)
                {

                    _CnpjCpf = value;
                }
            }
        }
        #endregion

         #region IdCadastro
        [System.Xml.Serialization.XmlAttribute()]
        [DisplayAttribute(Name="Emissor",Description="",Order=1, AutoGenerateField=true, GroupName="")]
        [EditableAttribute(true)]
        [DataMember()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
        [KeyAttribute()]
        public int IdCadastro
        {
            get { return _IdCadastro; }
            set
            {
                if (_IdCadastro != value)
                {

                    _IdCadastro = value;
                }
            }
        }
        #endregion

         #region IdMidPfj
        /// <summary>
        /// Hidden from generated UI and not a key; it is carried with the row for code that reads
        /// it.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DisplayAttribute(Name="Id Mid Pfj",Description="",Order=2, AutoGenerateField=false, GroupName="")]
        [EditableAttribute(true)]
        [DataMember()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.ID_MID_PFJ]")]
        public int IdMidPfj
        {
            get { return _IdMidPfj; }
            set
            {
                if (_IdMidPfj != value)
                {

                    _IdMidPfj = value;
                }
            }
        }
        #endregion

         #region NomeFantasiaApelido
        /// <summary>
        /// Displayed last, at Order 3, and validated against a 40-character maximum.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DisplayAttribute(Name="Nome Fantasia Apelido",Description="",Order=3, AutoGenerateField=true, GroupName="")]
        [EditableAttribute(true)]
        [DataMember()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
        [StringLength(40)]
        public string NomeFantasiaApelido
        {
            get { return _NomeFantasiaApelido; }
            set
            {
                if (_NomeFantasiaApelido != value)
                {

                    _NomeFantasiaApelido = value;
                }
            }
        }
        #endregion

        #endregion
    }
	/// <summary>
	/// An economic-group lookup keyed by IdGpecon, with a description of up to 60 characters.
	/// </summary>
	[Serializable]
	[DataContract()]
	[FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Grupo Econômico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
	public class LookUpTbcGrupoEconomico
	{
         #region Propriedades
        private string _DescGrupoEconomico;
        private int _IdGpecon;

         #region DescGrupoEconomico
        [System.Xml.Serialization.XmlAttribute()]
        [DisplayAttribute(Name="Desc Grupo Economico",Description="",Order=0, AutoGenerateField=true, GroupName="")]
        [EditableAttribute(true)]
        [DataMember()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        [StringLength(60)]
        public string DescGrupoEconomico
        {
            get { return _DescGrupoEconomico; }
            set
            {
                if (_DescGrupoEconomico != value)
                {

                    _DescGrupoEconomico = value;
                }
            }
        }
        #endregion

         #region IdGpecon
        /// <summary>
        /// Stays visible in generated UI under the raw label "Id Gpecon", and is named as the key
        /// in the Entities entry of the class attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [DisplayAttribute(Name="Id Gpecon",Description="",Order=1, AutoGenerateField=true, GroupName="")]
        [EditableAttribute(true)]
        [DataMember()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [KeyAttribute()]
        public int IdGpecon
        {
            get { return _IdGpecon; }
            set
            {
                if (_IdGpecon != value)
                {

                    _IdGpecon = value;
                }
            }
        }
        #endregion

        #endregion
    }

	/// <summary>
	/// This returns Allowed for every principal and context, so an operation marked only with this
	/// attribute is never refused at this point. The Auto variant is the one that consults
	/// BeltaroAutorization.
	/// </summary>
	public class MidNotaLoteUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Both arguments are ignored, so the result does not depend on the caller or the request.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//Autorizar o acesso a esta entidade
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Returns the same unconditional Allowed as the update variant, here for insert operations.
	/// </summary>
	public class MidNotaLoteInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//Autorizar o acesso a esta entidade
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Returns Allowed for delete; applying this attribute instead of the Auto delete attribute
	/// means no header-based check takes place.
	/// </summary>
	public class MidNotaLoteDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//Autorizar o acesso a esta entidade
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Returns Allowed for queries on MidNotaLote without reading the principal or the context.
	/// </summary>
	public class MidNotaLoteQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//Autorizar o acesso a esta entidade
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// This is the permission-checked update rule for MidNotaLote. The service given to Authorize
	/// is used when there is one; otherwise it is looked up from each call's context and not kept
	/// on the attribute instance.
	/// </summary>
	public class MidNotaLoteUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Written only by Authorize and read first by IsAuthorized. It holds the value from the
		/// most recent Authorize call, null included, and stays null on an instance where Authorize
		/// was never called.
		/// </summary>
		private MidNotaLoteDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			// A service stored by Authorize takes precedence over anything in the context; the
			// context is consulted only when the field is null.
			if (domainService == null)
			{
				// A null context, as when called from Authorize, skips the lookup. If GetService
				// returns nothing or an object of another type, the as-cast also leaves
				// domainService null.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaLoteDSDomainService)) as MidNotaLoteDSDomainService;
			}
 			// Worked case: Authorize() with no argument stores null, and IsAuthorized(null, null)
 			// finds no context, so the headers come from ServiceHelper.GetHttpHeaders().
 			// Authorize(svc) instead sends svc.Headers. The operation kind and entity name are
 			// fixed per class, so this class only ever asks about Update on MidNotaLote.
 			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// This lets server code run the same check outside the RIA pipeline. It replaces any
		/// stored service with the argument, including null, and then calls IsAuthorized with a
		/// null principal and context. The principal is never read by the check, which uses only
		/// headers.
		/// </summary>
		public AuthorizationResult Authorize(MidNotaLoteDSDomainService domainService = null)
		{
			// The field is overwritten, not merged, so passing null clears a service stored by an
			// earlier call.
			_domainService = domainService;
			// Both arguments are null because no RIA context exists here, which leaves
			// IsAuthorized to use the stored service or the HTTP headers.
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// The service given to Authorize is used when there is one; otherwise it is looked up from
	/// each call's context and not kept on the attribute instance.
	/// </summary>
	public class MidNotaLoteInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// A per-instance store, written only by Authorize and read first by IsAuthorized, as in
		/// the update Auto attribute.
		/// </summary>
		private MidNotaLoteDSDomainService _domainService;

		/// <summary>
		/// Follows the same steps as the update Auto attribute and differs only in sending
		/// AuthorizationType.Insert.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaLoteDSDomainService)) as MidNotaLoteDSDomainService;
			}
 			// Asks about Insert on MidNotaLote, using the resolved service's headers or, when
 			// there is no service, those from ServiceHelper.GetHttpHeaders().
 			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Stores the argument, null included, then runs the check without a principal or a
		/// context.
		/// </summary>
		public AuthorizationResult Authorize(MidNotaLoteDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// The delete counterpart among the MidNotaLote Auto attributes, checked through
	/// BeltaroAutorization with AuthorizationType.Delete.
	/// </summary>
	public class MidNotaLoteDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidNotaLoteDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaLoteDSDomainService)) as MidNotaLoteDSDomainService;
			}
 			// Only the operation kind differs from the insert and update variants; the header
 			// fallback is the same.
 			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Replaces the stored service, then checks Delete on MidNotaLote using headers only.
		/// </summary>
		public AuthorizationResult Authorize(MidNotaLoteDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// The query counterpart, which checks reads of MidNotaLote with AuthorizationType.Query.
	/// </summary>
	public class MidNotaLoteQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidNotaLoteDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaLoteDSDomainService)) as MidNotaLoteDSDomainService;
			}
 			// The entity name is the same string as in the other MidNotaLote Auto attributes, so
 			// all four operations are checked against one entity name.
 			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Replaces the stored service, then checks Query on MidNotaLote with no principal or
		/// context.
		/// </summary>
		public AuthorizationResult Authorize(MidNotaLoteDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// The plain attributes for MidNotaLoteAux return Allowed without reading the principal or the
	/// context, the same as the MidNotaLote ones.
	/// </summary>
	public class MidNotaLoteAuxUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//Autorizar o acesso a esta entidade
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Returns Allowed for inserts into MidNotaLoteAux.
	/// </summary>
	public class MidNotaLoteAuxInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//Autorizar o acesso a esta entidade
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Returns Allowed for deletes from MidNotaLoteAux.
	/// </summary>
	public class MidNotaLoteAuxDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//Autorizar o acesso a esta entidade
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Returns Allowed for queries on MidNotaLoteAux.
	/// </summary>
	public class MidNotaLoteAuxQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//Autorizar o acesso a esta entidade
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// This is the permission-checked update rule for MidNotaLoteAux. The service given to
	/// Authorize is used when there is one; otherwise it is looked up from each call's context and
	/// not kept on the attribute instance.
	/// </summary>
	public class MidNotaLoteAuxUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// The same per-instance store as in the MidNotaLote Auto attributes, written only by
		/// Authorize.
		/// </summary>
		private MidNotaLoteDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaLoteDSDomainService)) as MidNotaLoteDSDomainService;
			}
 			// Differs from the MidNotaLote update check only in the entity name, so permissions
 			// for the Aux entity are requested separately.
 			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLoteAux", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Replaces the stored service, then checks Update on MidNotaLoteAux with no principal or
		/// context.
		/// </summary>
		public AuthorizationResult Authorize(MidNotaLoteDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// The Insert check for MidNotaLoteAux, resolving headers the same way as the other Auto
	/// attributes.
	/// </summary>
	public class MidNotaLoteAuxInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidNotaLoteDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaLoteDSDomainService)) as MidNotaLoteDSDomainService;
			}
 			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLoteAux", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Replaces the stored service, then checks Insert on MidNotaLoteAux with no principal or
		/// context.
		/// </summary>
		public AuthorizationResult Authorize(MidNotaLoteDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// The Delete check for MidNotaLoteAux, using the same service-then-context-then-HTTP order for
	/// headers.
	/// </summary>
	public class MidNotaLoteAuxDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidNotaLoteDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaLoteDSDomainService)) as MidNotaLoteDSDomainService;
			}
 			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLoteAux", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(MidNotaLoteDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// The Query check for MidNotaLoteAux, guarding reads through BeltaroAutorization.
	/// </summary>
	public class MidNotaLoteAuxQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private MidNotaLoteDSDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaLoteDSDomainService)) as MidNotaLoteDSDomainService;
			}
 			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLoteAux", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Replaces the stored service, then checks Query on MidNotaLoteAux using headers only.
		/// </summary>
		public AuthorizationResult Authorize(MidNotaLoteDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// The MidNotaLoteMov entity has plain Update, Insert and Delete attributes, each returning
	/// Allowed without any check.
	/// </summary>
	public class MidNotaLoteMovUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//Autorizar o acesso a esta entidade
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Returns Allowed for inserts into MidNotaLoteMov, ignoring both arguments.
	/// </summary>
	public class MidNotaLoteMovInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//Autorizar o acesso a esta entidade
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Returns Allowed for deletes from MidNotaLoteMov, ignoring both arguments.
	/// </summary>
	public class MidNotaLoteMovDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			//Autorizar o acesso a esta entidade
			return AuthorizationResult.Allowed;
		}
	}
}
#pragma warning restore 1591

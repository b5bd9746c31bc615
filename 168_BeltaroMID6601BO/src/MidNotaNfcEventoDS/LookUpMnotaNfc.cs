/*
 * Declares two lookup records that carry key and display values for MID_NOTA_NFC and
 * MID_SERVICO_DETALHE rows, plus eight authorization attributes covering insert, update, delete
 * and query on the MidNotaNfcEvento entity. The lookups are plain serializable holders whose
 * attributes supply data contract, XML attribute, key and display metadata. The Custom attributes
 * return Allowed without reading their inputs. The Auto attributes call
 * BeltaroAutorization.ValidateAuthorization with the operation type, the entity's full type name
 * and request headers. Those headers come from the domain service when one can be resolved, or
 * from the current HTTP request otherwise.
 */
using System;
using System.Web;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Runtime.Serialization;
using System.Security.Principal;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Business.Tools;


namespace Beltaro.MID6601.BO.MidNotaNfcEventoDS
{
    /// <summary>
    /// Look Up de Nota NFC
    /// </summary>
    [FunctionalPoint("ClassDescription[Look Up MID_NOTA_NFC];DisplayName[Nota NFC];Height[0];Width[0];Entities[MID_NOTA_NFC:IdNota];EdmEntityName[MID_NOTA_NFC]")]
    [Serializable]
    [DataContract(IsReference=false)]
    public class LookUpMnotaNfc
    {
        /// <summary>
        /// Backing field for IdNota, which is 0 until a value is assigned; the Key attribute makes
        /// it the identity of the lookup row.
        /// </summary>
        private Int32 _IdNota;
        /// <summary>
        /// Id Nota
        /// </summary>
        [Editable(true)]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_NOTA_NFC.ID_NOTA]")]
        [DataMember]
        [Key]
        [Display(Name="Id Nota",Description = "",Order=0,AutoGenerateField = true, GroupName = "",ResourceType = null)]
        public Int32 IdNota
        {
            set
            {
                // The comparison only skips a redundant write; no change notification is raised,
                // so the result is the same as assigning unconditionally.
                if (this._IdNota != value)
                {
                    this._IdNota = value;
                }

            }
            get
            {
               return _IdNota;
            }
        }

    }

    /// <summary>
    /// Look Up de Detalhe do Serviço
    /// </summary>
    [FunctionalPoint("ClassDescription[Look Up MID_SERVICO_DETALHE];DisplayName[Detalhe do Serviço];Height[0];Width[0];Entities[MID_SERVICO_DETALHE:IdServicoDetalhe];EdmEntityName[MID_SERVICO_DETALHE]")]
    [Serializable]
    [DataContract(IsReference=false)]
    public class LookUpMservicoDetalhe
    {
        /// <summary>
        /// Service type description, reached through MID_SERVICO_DETALHE.MSERVICO_TIPO as the
        /// filter key shows; it is null by default, and StringLength(90) limits it to 90 characters
        /// when validated.
        /// </summary>
        private String _DescrServicoTipo;
        /// <summary>
        /// Descr Servico Tipo
        /// </summary>
        [Editable(true)]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVICO_DETALHE.MSERVICO_TIPO.DESCR_SERVICO_TIPO]")]
        [DataMember]
        [Display(Name="Descr Servico Tipo",Description = "",Order=0,AutoGenerateField = true, GroupName = "",ResourceType = null)]
        [StringLength(90)]
        public String DescrServicoTipo
        {
            set
            {
                // String inequality compares contents, so assigning an equal string held in a
                // different instance keeps the existing reference.
                if (this._DescrServicoTipo != value)
                {
                    this._DescrServicoTipo = value;
                }

            }
            get
            {
               return _DescrServicoTipo;
            }
        }
        /// <summary>
        /// Key of the service detail lookup; Display Order 1 places it between the description
        /// (Order 0) and the group (Order 2) when fields are generated.
        /// </summary>
        private Int32 _IdServicoDetalhe;
        /// <summary>
        /// Id Servico Detalhe
        /// </summary>
        [Editable(true)]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVICO_DETALHE.ID_SERVICO_DETALHE]")]
        [DataMember]
        [Key]
        [Display(Name="Id Servico Detalhe",Description = "",Order=1,AutoGenerateField = true, GroupName = "",ResourceType = null)]
        public Int32 IdServicoDetalhe
        {
            set
            {
                if (this._IdServicoDetalhe != value)
                {
                    this._IdServicoDetalhe = value;
                }

            }
            get
            {
               return _IdServicoDetalhe;
            }
        }
        /// <summary>
        /// Stored as a Byte, so only values from 0 to 255 fit, and assigning an int requires an
        /// explicit cast.
        /// </summary>
        private Byte _LxGrupoServico;
        /// <summary>
        /// Lx Grupo Servico
        /// </summary>
        [Editable(true)]
        [XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SERVICO_DETALHE.MSERVICO_TIPO.LX_GRUPO_SERVICO]")]
        [DataMember]
        [Display(Name="Lx Grupo Servico",Description = "",Order=2,AutoGenerateField = true, GroupName = "",ResourceType = null)]
        public Byte LxGrupoServico
        {
            set
            {
                if (this._LxGrupoServico != value)
                {
                    this._LxGrupoServico = value;
                }

            }
            get
            {
               return _LxGrupoServico;
            }
        }

    }


    /// <summary>
    /// The four Custom attributes below differ only in name; each returns Allowed for any principal
    /// and context.
    /// </summary>
    public class MidNotaNfcEventoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
	      #region Authorizator
	      // Neither the principal nor the authorization context is read, so applying this
	      // attribute adds no restriction to updates.
	      return AuthorizationResult.Allowed;
	      #endregion
        }
    }

    public class MidNotaNfcEventoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
	      #region Authorizator
	      return AuthorizationResult.Allowed;
	      #endregion
        }
    }


    public class MidNotaNfcEventoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
	      #region Authorizator
	      return AuthorizationResult.Allowed;
	      #endregion
        }
    }

    public class MidNotaNfcEventoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
	      #region Authorizator
	      return AuthorizationResult.Allowed;
	      #endregion
        }
    }

    public class MidNotaNfcEventoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // BusinessControl is null when no context is given, as in Authorize, and also when the
            // service returned by the context is not a MidNotaNfcEventoDSDomainService, because
            // the as cast yields null.
            var BusinessControl = authorizationContext == null? null : authorizationContext.GetService(typeof(MidNotaNfcEventoDSDomainService)) as MidNotaNfcEventoDSDomainService;
            // Uses the domain service's Headers when BusinessControl was resolved and
            // ServiceHelper.GetHttpHeaders() otherwise; the entity name string and the final false
            // argument are passed through unchanged.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaNfcEventoDS.MidNotaNfcEvento", BusinessControl == null? ServiceHelper.GetHttpHeaders() : BusinessControl.Headers, false);
        }
        /// <summary>
        /// Lets code outside the domain service pipeline run the same update check; the null
        /// context forces the headers to be read from the HTTP request.
        /// </summary>
        public AuthorizationResult Authorize()
        {
            return IsAuthorized(null, null);
        }
    }

    public class MidNotaNfcEventoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var BusinessControl = authorizationContext == null? null : authorizationContext.GetService(typeof(MidNotaNfcEventoDSDomainService)) as MidNotaNfcEventoDSDomainService;
            // Same flow as the update variant above, with AuthorizationType.Insert as the only
            // difference.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaNfcEventoDS.MidNotaNfcEvento", BusinessControl == null? ServiceHelper.GetHttpHeaders() : BusinessControl.Headers, false);
        }
        /// <summary>
        /// Runs the insert check with no context, so the headers come from
        /// ServiceHelper.GetHttpHeaders().
        /// </summary>
        public AuthorizationResult Authorize()
        {
            return IsAuthorized(null, null);
        }
    }

    public class MidNotaNfcEventoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var BusinessControl = authorizationContext == null? null : authorizationContext.GetService(typeof(MidNotaNfcEventoDSDomainService)) as MidNotaNfcEventoDSDomainService;
            // Same flow as the update variant, with AuthorizationType.Delete as the only
            // difference.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaNfcEventoDS.MidNotaNfcEvento", BusinessControl == null? ServiceHelper.GetHttpHeaders() : BusinessControl.Headers, false);
        }
        public AuthorizationResult Authorize()
        {
            return IsAuthorized(null, null);
        }
    }

    public class MidNotaNfcEventoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var BusinessControl = authorizationContext == null? null : authorizationContext.GetService(typeof(MidNotaNfcEventoDSDomainService)) as MidNotaNfcEventoDSDomainService;
            // Same flow as the update variant, with AuthorizationType.Query as the only
            // difference.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaNfcEventoDS.MidNotaNfcEvento", BusinessControl == null? ServiceHelper.GetHttpHeaders() : BusinessControl.Headers, false);
        }
        public AuthorizationResult Authorize()
        {
            return IsAuthorized(null, null);
        }
    }
}

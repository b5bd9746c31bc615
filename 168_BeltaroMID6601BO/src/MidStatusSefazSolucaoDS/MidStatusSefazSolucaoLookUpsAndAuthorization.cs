using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Data.Objects;
using System.Data.Entity;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.MID6601.EDM;
using EDM = Beltaro.MID6601.EDM;
namespace Beltaro.MID6601.BO.MidStatusSefazSolucaoDS
{
    /// <summary>
    /// Classe de representação da lookup MID_SOLUCAO para o django
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[Look Up MID_SOLUCAO];DisplayName[Look Up MID_SOLUCAO];Height[0];Width[0];EdmEntityName[MID_SOLUCAO]")]
    [DataContract(IsReference=false)]
    public class LookUpMidSolucao
    {

        /// <summary>
        /// Propriedade IdSolucao
        /// </summary>
        private byte _IdSolucao;

        /// <summary>
        /// Propriedade Solucao
        /// </summary>
        private string _Solucao;

        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SOLUCAO.ID_SOLUCAO]")]
        [Key()]
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Solucao", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public byte IdSolucao
        {
            get
            {
                return this._IdSolucao;
            }
            set
            {
                if ((this._IdSolucao != value))
                {
                    this._IdSolucao = value;
                }
            }
        }

        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_SOLUCAO.SOLUCAO]")]
        [Key()]
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Solucao", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLength(100)]
        public string Solucao
        {
            get
            {
                return this._Solucao;
            }
            set
            {
                if ((this._Solucao != value))
                {
                    this._Solucao = value;
                }
            }
        }
    }

    /// <summary>
    /// Classe de representação da entidade LookUpMidStatusSefaz para o Django
    /// </summary>
    [Serializable]
    [FunctionalPoint("ClassDescription[Look Up MID_STATUS_SEFAZ];DisplayName[Look Up MID_STATUS_SEFAZ];Height[0];Width[0];Entities[MID_STATUS_SEFAZ:IdStatusSefaz];EdmEntityName[MID_STATUS_SEFAZ]")]
    [DataContract(IsReference=false)]
    public class LookUpMidStatusSefaz
    {

        /// <summary>
        /// Propriedade CodStatusSefaz
        /// </summary>
        private string _CodStatusSefaz;

        /// <summary>
        /// Propriedade DescrStatusSefaz
        /// </summary>
        private string _DescrStatusSefaz;

        /// <summary>
        /// Propriedade IdStatusSefaz
        /// </summary>
        private int _IdStatusSefaz;

        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_STATUS_SEFAZ.COD_STATUS_SEFAZ]")]
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Cod Status Sefaz", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLength(10)]
        public string CodStatusSefaz
        {
            get
            {
                return this._CodStatusSefaz;
            }
            set
            {
                if ((this._CodStatusSefaz != value))
                {
                    this._CodStatusSefaz = value;
                }
            }
        }

        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_STATUS_SEFAZ.DESCR_STATUS_SEFAZ]")]
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Descr Status Sefaz", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLength(250)]
        public string DescrStatusSefaz
        {
            get
            {
                return this._DescrStatusSefaz;
            }
            set
            {
                if ((this._DescrStatusSefaz != value))
                {
                    this._DescrStatusSefaz = value;
                }
            }
        }

        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_STATUS_SEFAZ.ID_STATUS_SEFAZ]")]
        [Key()]
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Status Sefaz", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public int IdStatusSefaz
        {
            get
            {
                return this._IdStatusSefaz;
            }
            set
            {
                if ((this._IdStatusSefaz != value))
                {
                    this._IdStatusSefaz = value;
                }
            }
        }
    }

    /// <summary>
    /// Classe de autorização da consulta de visões (UPDATE) - Customizada.
    /// Pode ser utilizada caso não esteja feita a autorização na classe DomainService referente a visão de mesmo nome, assim como foi realizado na RIA.
    /// </summary>
    public class MidStatusSefazSolucaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Autoriza a consulta de dados
        /// </summary>
        /// <param name="principal">Propriedade do Web Service</param>
        /// <param name="authorizationContext">Propriedade do Web Service</param>
        /// <returns>Resposta da autorização (Autorizado/Negado)</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização da consulta de visões (INSERT) - Customizada.
    /// Pode ser utilizada caso não esteja feita a autorização na classe DomainService referente a visão de mesmo nome, assim como foi realizado na RIA.
    /// </summary>
    public class MidStatusSefazSolucaoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Autoriza a consulta de dados
        /// </summary>
        /// <param name="principal">Propriedade do Web Service</param>
        /// <param name="authorizationContext">Propriedade do Web Service</param>
        /// <returns>Resposta da autorização (Autorizado/Negado)</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização da consulta de visões (DELETE) - Customizada.
    /// Pode ser utilizada caso não esteja feita a autorização na classe DomainService referente a visão de mesmo nome, assim como foi realizado na RIA.
    /// </summary>
    public class MidStatusSefazSolucaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Autoriza a consulta de dados
        /// </summary>
        /// <param name="principal">Propriedade do Web Service</param>
        /// <param name="authorizationContext">Propriedade do Web Service</param>
        /// <returns>Resposta da autorização (Autorizado/Negado)</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização da consulta de visões (QUERY/SELECT) - Customizada.
    /// Pode ser utilizada caso não esteja feita a autorização na classe DomainService referente a visão de mesmo nome, assim como foi realizado na RIA.
    /// </summary>
    public class MidStatusSefazSolucaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Autoriza a consulta de dados
        /// </summary>
        /// <param name="principal">Propriedade do Web Service</param>
        /// <param name="authorizationContext">Propriedade do Web Service</param>
        /// <returns>Resposta da autorização (Autorizado/Negado)</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização da consulta de visões (UPDATE) - Automático.
    /// Utilize nos casos em que o Domain Service estiver com a autorização desativada ou para utilizar a verificação automática de autorização, que utiliza a propriedade AuthorizationType como Update.
    /// </summary>
    public class MidStatusSefazSolucaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidStatusSefazSolucaoDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Necessário para validar no client ria
            var domainService = _domainService;
            if (domainService == null)
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidStatusSefazSolucaoDSDomainService))) as MidStatusSefazSolucaoDSDomainService;

            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidStatusSefazSolucaoDS.MidStatusSefazSolucao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidStatusSefazSolucaoDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização da consulta de visões (INSERT) - Automático.
    /// Utilize nos casos em que o Domain Service estiver com a autorização desativada ou para utilizar a verificação automática de autorização, que utiliza a propriedade AuthorizationType como Insert.
    /// </summary>
    public class MidStatusSefazSolucaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidStatusSefazSolucaoDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Necessário para validar no client ria
            var domainService = _domainService;
            if (domainService == null)
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidStatusSefazSolucaoDSDomainService))) as MidStatusSefazSolucaoDSDomainService;

            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidStatusSefazSolucaoDS.MidStatusSefazSolucao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidStatusSefazSolucaoDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização da consulta de visões (DELETE) - Automático.
    /// Utilize nos casos em que o Domain Service estiver com a autorização desativada ou para utilizar a verificação automática de autorização, que utiliza a propriedade AuthorizationType como Delete.
    /// </summary>
    public class MidStatusSefazSolucaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidStatusSefazSolucaoDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Necessário para validar no client ria
            var domainService = _domainService;
            if (domainService == null)
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidStatusSefazSolucaoDSDomainService))) as MidStatusSefazSolucaoDSDomainService;

            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidStatusSefazSolucaoDS.MidStatusSefazSolucao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidStatusSefazSolucaoDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização da consulta de visões (QUERY/SELECT) - Automático.
    /// Utilize nos casos em que o Domain Service estiver com a autorização desativada ou para utilizar a verificação automática de autorização, que utiliza a propriedade AuthorizationType como Select.
    /// </summary>
    public class MidStatusSefazSolucaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidStatusSefazSolucaoDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Necessário para validar no client ria
            var domainService = _domainService;
            if (domainService == null)
                domainService = (authorizationContext == null ? null : authorizationContext.GetService(typeof(MidStatusSefazSolucaoDSDomainService))) as MidStatusSefazSolucaoDSDomainService;

            return Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidStatusSefazSolucaoDS.MidStatusSefazSolucao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidStatusSefazSolucaoDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}

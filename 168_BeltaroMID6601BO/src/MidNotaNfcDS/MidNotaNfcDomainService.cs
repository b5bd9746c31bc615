/*
 * Exposes two invoke operations on a domain service over the MID6601 entity context, along with
 * lookup records and authorization attributes for its entities. AtualizaStatus cancels older
 * waiting or in-process lots of a note, refuses when any such lot is younger than 24 hours, and
 * otherwise sets the note to the incomplete-process status through the note rules.
 * GetParamUtilizaIntegrador finds the issuer's state from its document number, reads per-state and
 * environment parameters, and decides whether the integrator is used. The attributes come in two
 * kinds: plain ones that return Allowed for every call, and Auto ones that pass an operation type,
 * a resource name and request headers to a shared validator.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Newtonsoft.Json;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.EDM;
using Beltaro.TCS0101.EDM;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Newtonsoft.Json.Bson;
using Beltaro.TCS0101.BO;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidNotaNfcDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    // Implements application logic using the MID6601 context.
    public partial class MidNotaNfcDSDomainService : LinqToEntitiesDomainService<MID6601>, IDataServiceContext
    {

        /// <summary>
        /// Cancels older open lots, then moves the note to the incomplete-process status. The lot
        /// check runs first because a lot under 24 hours old aborts the call with an exception
        /// before the note status is touched. On success it returns whatever the note rules report
        /// for the status update.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public bool AtualizaStatus(Int32 idNota)
        {
            // Both status codes are converted to bytes so they can be compared with the byte
            // LxStatusLote values in the lot query below.
            Byte statusProc = Convert.ToByte(dmvLxStatusLote.EM_PROCESSAMENTO.Value);
            Byte statusAguardProc = Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value);
            // The lot rules object is disposed before the note rules are created, so the two steps
            // use separate rules instances.
            using (Classes.MidNotaLoteRules rules = new Classes.MidNotaLoteRules())
            {
                // Selects only lots of this note that are waiting or in processing. Lots in any
                // other status are neither cancelled nor counted toward the 24-hour block. ToList
                // runs the query once, before the loop starts updating lots.
                var idNotaLote = rules.GetNotasLoteAux(true).Where(f => f.IdNota == idNota && (f.LxStatusLote == statusAguardProc || f.LxStatusLote == statusProc)).Select(f => new { IdNotaLote = f.IdNotaLote, DataLote = f.DataLote }).ToList();
                    
                // One object is reused for every update. Only IdNotaLote and LxStatusLote are set
                // on it, and each iteration overwrites both before the update call.
                MidNotaLoteDS.MidNotaLote obj = new MidNotaLoteDS.MidNotaLote();
                bool aguardandoProc = false;
                // When no lot matches, the method skips straight to the note status update.
                if (!idNotaLote.IsNullOrEmpty() && idNotaLote.Count() > 0)
                {
                    foreach (var item in idNotaLote)
                    {
                        // A lot counts as recent when its DataLote is later than now minus 24
                        // hours. For example, at 15:00 a lot dated 10:00 the same day is recent
                        // and stops the loop, while one dated 14:00 the day before is 25 hours old
                        // and gets cancelled. The order of the list decides which lots have
                        // already been updated when a recent one is met.
                        if (item.DataLote > DateTime.Now.AddHours(-24))
                        {
                            aguardandoProc = true;
                            break;
                            
                        }
                        // Each older lot is set to the system-cancelled status one at a time
                        // through the static update call.
                        obj.IdNotaLote = item.IdNotaLote;
                        obj.LxStatusLote = Byte.Parse(dmvLxStatusLote.LOTE_CANCELADO_SISTEMA.Value);

                        using (var lote = new MidNotaLoteRules())
                        {
                            MidNotaLoteRules.UpdateNotaLote(obj, true);
                        }
                    }

                    // Thrown only after the loop ends, so the note status update below is skipped.
                    // The exception carries a user-facing message.
                    if (aguardandoProc)
                    {
                        throw new Exception("Opção inválida. Existem lotes aguardando processamento a menos de 24 Horas");
                    }
                }
            }
            // Reached only when no recent lot was found, which includes the case where the note
            // has no open lot at all.
            using (Classes.MidNotaNfcRules rules = new Classes.MidNotaNfcRules(true))
            {
                // The error text filled in by the rules is not returned, so callers see only the
                // boolean result.
                String erro = "";
                return rules.AtualizaStatus(idNota, dmvLxStatusNota.PROCESSO_INCOMPLETO.Value, ref erro); //Se não ocorreu erro
            }
        }

        [Invoke(HasSideEffects = true)]
        public bool GetParamUtilizaIntegrador(string CnpjCpf, Int32 idNota)
        {
            // Starts as false, so a missing issuer, state or parameter leaves the answer false.
            bool UsaIntegrador = false;
            bool Homologacao = false;
            string UrlDiferente = null;
            String uf = "";
            using (var pfj = new Classes.MidPfjRules())
            {
                // The issuer is looked up by document number, with 0 passed as the first argument.
                // A null result leaves uf empty.
                var dadosPfj = pfj.Dados_Emissor(0, CnpjCpf);

                if (dadosPfj != null)
                {
                    uf = dadosPfj.SiglaUf;
                }
            }
            // Without a state no parameter can be read, and the method returns false.
            if (!String.IsNullOrEmpty(uf))
            {
                using (Classes.Contracts.ITcsParametrosRules rulesTcs = new Classes.TcsParametrosRules())
                {
                    // Both rules objects stay alive for the whole parameter reading and are
                    // disposed together.
                    using (var param = new MidParamRules())
                    {
                        // This is a per-state parameter, and only the first returned row is used.
                        var parm = param.Parametro_Especifico(Convert.ToInt32(dmvLxParametros.ESTADO_UTILIZA_INTEGRADOR_SEFAZ.Value), uf, 0);

                        if (parm != null && parm.Any())
                        {
                            // Boolean.TryParse accepts only the words true or false, ignoring case
                            // and surrounding spaces. Any other text, such as 1, sets
                            // UsaIntegrador to false.
                            Boolean.TryParse(parm[0].ValorDefault, out UsaIntegrador);
                        }

                        // Environment flag read from the TCS parameters. If the parameter is
                        // missing or unparsable, Homologacao stays false.
                        var AmbHomologacao = rulesTcs.Parametro("AMBIENTE_HOMOLOGACAO", true);

                        if (AmbHomologacao != null)
                            Boolean.TryParse(AmbHomologacao.ValorParametro, out Homologacao);

                        // The same variable is reused to hold the per-state URL parameter.
                        parm = param.Parametro_Especifico(Convert.ToInt32(dmvLxParametros.URL_CONSULTA_SAT_MFE.Value), uf, 0);
                        if (parm != null && parm.Any())
                        {
                            UrlDiferente = parm[0].ValorDefault;
                        }

                        // The override below applies only when the state has a URL configured and
                        // the environment is homologation. Otherwise the per-state flag is
                        // returned as read.
                        if (!String.IsNullOrWhiteSpace(UrlDiferente))
                        {
                            if (Homologacao)
                            {
                                using (MidNotaNfcRules rules = new MidNotaNfcRules(true))
                                {
                                    // Reads the note's distribution XML. An unknown idNota yields
                                    // null, which leaves the flag unchanged.
                                    var xmlRet = rules.GetNotas().Where(x => x.IdNota == idNota).Select(x => x.XmlDistribuicao).FirstOrDefault();

                                    if (!String.IsNullOrEmpty(xmlRet) && !String.IsNullOrEmpty(UrlDiferente))
                                    {
                                        // This is a plain substring match. Example: with the state
                                        // flag true, homologation true and the configured URL
                                        // found in the note's XML, the result is false; the same
                                        // note without that URL text keeps true.
                                        if (xmlRet.Contains(UrlDiferente))
                                        {
                                            UsaIntegrador = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return UsaIntegrador;
        }
    }

    /// <summary>
    /// Plain carrier of XML text and a file value as strings, plus a list of event XML strings. It
    /// has no behaviour and no validation attributes.
    /// </summary>
    public class MIDNOTAAUX
    {
        public string XmlDistribuicao { get; set; }
        public string XmlRecebido { get; set; }
        public string ArquivoRecebido { get; set; }
        public List<string> XmlEventoDistribuicao { get; set; }
    }

    /// <summary>
    /// Lookup record for the issuer, keyed by IdCadastro, serialized both as a data contract and as
    /// XML attributes.
    /// </summary>
    [FunctionalPoint("ClassDescription[Look Up MID_CADASTRO];DisplayName[Emissor];Height[0];Width[0];Entities[MID_CADASTRO:IdCadastro];EdmEntityName[MID_CADASTRO]")]
    /// <summary>
    /// Representa um registro da entidade 'LookUpCadastroEmissor'. Impedimentos de permissão devem ser organizados por etiquetas separadas por ';'.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    public class LookUpCadastroEmissor
    {
        #region declarações privadas

        /* MID_CADASTRO.CADASTRO.CNPJ_CPF */
        private string _CnpjCpf;

        /* MID_CADASTRO.CADASTRO.CODIGO_PFJ */
        private string _CodigoPfj;

        // ID do cadastro da filial
        /* MID_CADASTRO.ID_CADASTRO */
        private Int32 _IdCadastro;

        /* MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO */
        private string _NomeFantasiaApelido;

        #endregion

        #region propriedades

        /// <summary>
        /// The 20-character limit is enforced by data-annotation validation, not by the setter.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CNPJ_CPF]")]
        [XmlAttributeAttribute]
        [EditableAttribute(true, AllowInitialValue = true)]
        [Display(Name = "Cnpj/Cpf", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(20)]
        [DataMember]
        public string CnpjCpf
        {
            get
            {
                return this._CnpjCpf;
            }

            // The equality check only skips assigning an equal value. No change notification is
            // raised, so this setter and the ones below act like plain assignments.
            set
            {
                if ((this._CnpjCpf != value))
                {
                    this._CnpjCpf = value;
                }
            }
        }

        /// <summary>
        /// Limited to 18 characters by validation.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.CODIGO_PFJ]")]
        [XmlAttributeAttribute]
        [EditableAttribute(true, AllowInitialValue = true)]
        [Display(Name = "Codigo Pfj", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(18)]
        [DataMember]
        public string CodigoPfj
        {
            get
            {
                return this._CodigoPfj;
            }

            set
            {
                if ((this._CodigoPfj != value))
                {
                    this._CodigoPfj = value;
                }
            }
        }

        /// <summary>
        /// The Key attribute makes IdCadastro the identity of the record for the domain service. It
        /// holds 0 until it is set.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_CADASTRO]")]
        [XmlAttributeAttribute]
        [EditableAttribute(true, AllowInitialValue = true)]
        [Display(Name = "Emissor", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [DataMember]
        public Int32 IdCadastro
        {
            get
            {
                return this._IdCadastro;
            }

            set
            {
                if ((this._IdCadastro != value))
                {
                    this._IdCadastro = value;
                }
            }
        }

        /// <summary>
        /// Limited to 40 characters by validation.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.CADASTRO.NOME_FANTASIA_APELIDO]")]
        [XmlAttributeAttribute]
        [EditableAttribute(true, AllowInitialValue = true)]
        [Display(Name = "Nome Fantasia Apelido", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(40)]
        [DataMember]
        public string NomeFantasiaApelido
        {
            get
            {
                return this._NomeFantasiaApelido;
            }

            set
            {
                if ((this._NomeFantasiaApelido != value))
                {
                    this._NomeFantasiaApelido = value;
                }
            }
        }

        #endregion

    }

    /// <summary>
    /// Lookup record for the economic group, keyed by IdGpecon, with the same setter pattern as the
    /// issuer record.
    /// </summary>
    [FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Grupo Econômico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    /// <summary>
    /// Representa um registro da entidade 'LookUpTbcGrupoEconomico'. Impedimentos de permissão devem ser organizados por etiquetas separadas por ';'.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    public class LookUpTbcGrupoEconomico
    {
        #region declarações privadas

        /* TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO */
        private string _DescGrupoEconomico;

        /* TBC_GRUPO_ECONOMICO.ID_GPECON */
        private Int32 _IdGpecon;

        #endregion

        #region propriedades

        /// <summary>
        /// Limited to 60 characters by validation.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        [XmlAttributeAttribute]
        [EditableAttribute(true, AllowInitialValue = true)]
        [Display(Name = "Desc Grupo Economico", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [DataMember]
        public string DescGrupoEconomico
        {
            get
            {
                return this._DescGrupoEconomico;
            }

            set
            {
                if ((this._DescGrupoEconomico != value))
                {
                    this._DescGrupoEconomico = value;
                }
            }
        }

        /// <summary>
        /// Identity of the record for the domain service. It holds 0 until it is set.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [XmlAttributeAttribute]
        [EditableAttribute(true, AllowInitialValue = true)]
        [Display(Name = "Grupo Econômico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [DataMember]
        public Int32 IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }

            set
            {
                if ((this._IdGpecon != value))
                {
                    this._IdGpecon = value;
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Returns Allowed whatever principal or context is passed, so it adds no check to the methods
    /// it marks.
    /// </summary>
    public class MidNotaLoteUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        #region Methods

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }

        #endregion Methods
    }

    /// <summary>
    /// Like the update variant, lets every insert through without a check.
    /// </summary>
    public class MidNotaLoteInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        #region Methods

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }

        #endregion Methods
    }

    /// <summary>
    /// Lets every delete through without a check.
    /// </summary>
    public class MidNotaLoteDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        #region Methods

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }

        #endregion Methods
    }

    /// <summary>
    /// Lets every query through without a check.
    /// </summary>
    public class MidNotaLoteQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        #region Methods

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }

        #endregion Methods
    }

    /// <summary>
    /// Checks the Update operation against the MidNotaNfcAux resource name.
    /// </summary>
    public class MidNotaLoteUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Fields

        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidNotaNfcDSDomainService _domainService;

        #endregion Fields

        #region Methods

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Run-time case 
            var domainService = _domainService;
            // A service stored by Authorize takes precedence, and the call's context is asked only
            // when none is stored. A non-null service given to Authorize stays in the field for
            // later checks on the same instance until Authorize is called again.
            if (domainService == null)
            {
                // A null context, or a context without this service type, leaves domainService
                // null.
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(MidNotaNfcDSDomainService)) as MidNotaNfcDSDomainService : null;
            }
            // Headers come from the service when one was found and from the current HTTP request
            // otherwise. The operation type and the resource name are fixed for each attribute.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcAux", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Puts the given service (or null) into the stored field, then runs the check with no
        /// principal and no context. Passing null therefore always falls back to the current HTTP
        /// request headers.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfcDSDomainService domainService = null)
        {
            // Design-time test case
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        #endregion Methods
    }

    /// <summary>
    /// Same flow as the update variant, but checks the Insert operation against the MidNotaNfcAux
    /// resource name.
    /// </summary>
    public class MidNotaLoteInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Fields

        private MidNotaNfcDSDomainService _domainService;

        #endregion Fields

        #region Methods

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Run-time case 
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(MidNotaNfcDSDomainService)) as MidNotaNfcDSDomainService : null;
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcAux", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Stores the argument, replacing any earlier one, before running the check with a null
        /// principal and context.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfcDSDomainService domainService = null)
        {
            // Design-time test case
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        #endregion Methods
    }

    /// <summary>
    /// Same flow as the update variant, but checks the Delete operation against the MidNotaNfcAux
    /// resource name.
    /// </summary>
    public class MidNotaLoteDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Fields

        private MidNotaNfcDSDomainService _domainService;

        #endregion Fields

        #region Methods

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Run-time case 
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(MidNotaNfcDSDomainService)) as MidNotaNfcDSDomainService : null;
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcAux", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Overwrites the stored service, so a null argument clears any service kept from an
        /// earlier call.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfcDSDomainService domainService = null)
        {
            // Design-time test case
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        #endregion Methods
    }

    /// <summary>
    /// Same flow as the update variant, but checks the Query operation against the MidNotaNfcAux
    /// resource name.
    /// </summary>
    public class MidNotaLoteQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Fields

        private MidNotaNfcDSDomainService _domainService;

        #endregion Fields

        #region Methods

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Run-time case 
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(MidNotaNfcDSDomainService)) as MidNotaNfcDSDomainService : null;
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcAux", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Overwrites the stored service before checking, so the result depends only on this
        /// argument or the current HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfcDSDomainService domainService = null)
        {
            // Design-time test case
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        #endregion Methods
    }

    /// <summary>
    /// Returns Allowed without looking at the principal or the context.
    /// </summary>
    public class MidNotaNfcUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        #region Methods

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }

        #endregion Methods
    }

    /// <summary>
    /// Returns Allowed for every insert without looking at the principal or the context.
    /// </summary>
    public class MidNotaNfcInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        #region Methods

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }

        #endregion Methods
    }

    /// <summary>
    /// Returns Allowed for every delete without looking at the principal or the context.
    /// </summary>
    public class MidNotaNfcDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        #region Methods

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }

        #endregion Methods
    }

    /// <summary>
    /// Returns Allowed for every query without looking at the principal or the context.
    /// </summary>
    public class MidNotaNfcQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        #region Methods

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }

        #endregion Methods
    }

    /// <summary>
    /// The MidNotaNfc Auto attributes check the MidNotaNfc resource name. The service given to
    /// Authorize is used when there is one; otherwise it is looked up from each call's context
    /// and not kept on the attribute instance.
    /// </summary>
    public class MidNotaNfcUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Fields

        private MidNotaNfcDSDomainService _domainService;

        #endregion Fields

        #region Methods

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Run-time case 
            var domainService = _domainService;
            if (domainService == null)
            {
                // Falls back to the call's context only when Authorize has not stored a service.
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(MidNotaNfcDSDomainService)) as MidNotaNfcDSDomainService : null;
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfc", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidNotaNfcDSDomainService domainService = null)
        {
            // Design-time test case
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        #endregion Methods
    }

    /// <summary>
    /// Same flow as the MidNotaNfc update variant, with the Insert operation type.
    /// </summary>
    public class MidNotaNfcInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Fields

        private MidNotaNfcDSDomainService _domainService;

        #endregion Fields

        #region Methods

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Run-time case 
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(MidNotaNfcDSDomainService)) as MidNotaNfcDSDomainService : null;
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfc", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidNotaNfcDSDomainService domainService = null)
        {
            // Design-time test case
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        #endregion Methods
    }

    /// <summary>
    /// Same flow as the MidNotaNfc update variant, with the Delete operation type.
    /// </summary>
    public class MidNotaNfcDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Fields

        private MidNotaNfcDSDomainService _domainService;

        #endregion Fields

        #region Methods

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Run-time case 
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(MidNotaNfcDSDomainService)) as MidNotaNfcDSDomainService : null;
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfc", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidNotaNfcDSDomainService domainService = null)
        {
            // Design-time test case
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        #endregion Methods
    }

    /// <summary>
    /// Same flow as the MidNotaNfc update variant, with the Query operation type.
    /// </summary>
    public class MidNotaNfcQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        #region Fields

        private MidNotaNfcDSDomainService _domainService;

        #endregion Fields

        #region Methods

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Run-time case 
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(MidNotaNfcDSDomainService)) as MidNotaNfcDSDomainService : null;
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfc", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// With no argument the field is cleared, so the check uses the current HTTP request
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfcDSDomainService domainService = null)
        {
            // Design-time test case
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        #endregion Methods
    }

    /// <summary>
    /// Returns Allowed for every update of the MidNotaNfcAux entity without any check.
    /// </summary>
    public class MidNotaNfcAuxUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        #region Methods

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }

        #endregion Methods
    }
}

/*
 * Server-side insert, update and delete operations of a WCF RIA Services domain service for four
 * entity types: MidCadastro, MidCadastroProduto, MidCadastroCertificado and MidTokenCadastro.
 * Invoke operations alongside them re-export a stored certificate, resolve the logged-in user
 * name, report environment flags, build default records for an economic group, look up a CEP and
 * expose fake validator keys. Every insert, update and delete method runs the same authorization
 * gate, which shares the instance flag IsSecure. Once one gate passes, later gates on the same
 * service instance are skipped. Two static predicates at the end classify EntitySearch criteria.
 */
using Beltaro.Tools;
using Ionic.Zip;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.EDM;
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using System.Web.Security;


namespace Beltaro.MID6601.BO.MidPfjDS
{
    public partial class MidPfjDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {

        /// <summary>
        /// Update entry point for MidCadastro. Its body only runs the authorization gate described
        /// inside; the entity parameter is not read here.
        /// </summary>
        [MidCadastroUpdateCustomAuthorization]
        [MidCadastroUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateMidCadastro(MidCadastro entity)
        {
            // IsSecure is set by any gate in this class that succeeds, so after one manual
            // authorization on this instance, every other insert, update or delete gate skips its
            // check.
            if (!IsSecure)
            {
                // When the pipeline is running this exact operation, the attributes on the method
                // are left to the domain service's own authorization. Otherwise the method was
                // reached another way, such as directly, with no context, or from a different
                // operation. For example, an operation name of "InsertMidCadastro" reaching this
                // update makes the check run here.
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "UpdateMidCadastro"))
                {
                    // The Auto attribute is instantiated and evaluated by hand against this
                    // service, because the framework did not evaluate it for this call path.
                    AuthorizationResult resultado = new MidCadastroUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (resultado != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed aborts the operation, and its ErrorMessage
                        // is sent to the client as a DomainException.
                        throw new DomainException(resultado.ErrorMessage);
                    }
                    // Marks the instance as authorized, so nested or later CUD calls on the same
                    // instance do not re-run their gates.
                    IsSecure = true;
                }
            }
        }


        /// <summary>
        /// Insert entry point for MidCadastro. It uses the same gate as the update, keyed to the
        /// name "InsertMidCadastro" and the Insert Auto attribute.
        /// </summary>
        [InsertAttribute()]
        [MidCadastroInsertCustomAuthorization]
        [MidCadastroInsertCustomAuthorizationAuto]
        public void InsertMidCadastro(MidCadastro entity)
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "InsertMidCadastro"))
                {
                    AuthorizationResult resultado = new MidCadastroInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (resultado != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(resultado.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }


        /// <summary>
        /// Delete entry point for MidCadastro. It uses the same gate pattern, keyed to
        /// "DeleteMidCadastro".
        /// </summary>
        [MidCadastroDeleteCustomAuthorization]
        [MidCadastroDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteMidCadastro(MidCadastro entity)
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "DeleteMidCadastro"))
                {
                    AuthorizationResult resultado = new MidCadastroDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (resultado != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(resultado.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }


        /// <summary>
        /// Update, insert and delete for MidCadastroProduto follow the same gate. Each compares
        /// against its own operation name and uses its own Auto attribute.
        /// </summary>
        [MidCadastroProdutoUpdateCustomAuthorization]
        [MidCadastroProdutoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateMidCadastroProduto(MidCadastroProduto entity)
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "UpdateMidCadastroProduto"))
                {
                    AuthorizationResult resultado = new MidCadastroProdutoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (resultado != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(resultado.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }


        [InsertAttribute()]
        [MidCadastroProdutoInsertCustomAuthorization]
        [MidCadastroProdutoInsertCustomAuthorizationAuto]
        public void InsertMidCadastroProduto(MidCadastroProduto entity)
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "InsertMidCadastroProduto"))
                {
                    AuthorizationResult resultado = new MidCadastroProdutoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (resultado != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(resultado.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }


        [MidCadastroProdutoDeleteCustomAuthorization]
        [MidCadastroProdutoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteMidCadastroProduto(MidCadastroProduto entity)
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "DeleteMidCadastroProduto"))
                {
                    AuthorizationResult resultado = new MidCadastroProdutoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (resultado != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(resultado.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }


        /// <summary>
        /// Update, insert and delete for MidCadastroCertificado repeat the gate with the
        /// certificate-specific operation names and attributes.
        /// </summary>
        [MidCadastroCertificadoUpdateCustomAuthorization]
        [MidCadastroCertificadoUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateMidCadastroCertificado(MidCadastroCertificado entity)
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "UpdateMidCadastroCertificado"))
                {
                    AuthorizationResult resultado = new MidCadastroCertificadoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (resultado != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(resultado.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }


        [InsertAttribute()]
        [MidCadastroCertificadoInsertCustomAuthorization]
        [MidCadastroCertificadoInsertCustomAuthorizationAuto]
        public void InsertMidCadastroCertificado(MidCadastroCertificado entity)
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "InsertMidCadastroCertificado"))
                {
                    AuthorizationResult resultado = new MidCadastroCertificadoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (resultado != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(resultado.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }


        [MidCadastroCertificadoDeleteCustomAuthorization]
        [MidCadastroCertificadoDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteMidCadastroCertificado(MidCadastroCertificado entity)
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "DeleteMidCadastroCertificado"))
                {
                    AuthorizationResult resultado = new MidCadastroCertificadoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (resultado != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(resultado.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }

        /// <summary>
        /// Update, insert and delete for MidTokenCadastro repeat the gate with the token-specific
        /// operation names and attributes.
        /// </summary>
        [MidTokenCadastroUpdateCustomAuthorization]
        [MidTokenCadastroUpdateCustomAuthorizationAuto]
        [Update]
        public void UpdateMidTokenCadastro(MidTokenCadastro entity)
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "UpdateMidTokenCadastro"))
                {
                    AuthorizationResult resultado = new MidTokenCadastroUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (resultado != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(resultado.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }

        [InsertAttribute()]
        [MidTokenCadastroInsertCustomAuthorization]
        [MidTokenCadastroInsertCustomAuthorizationAuto]
        public void InsertMidTokenCadastro(MidTokenCadastro entity)
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "InsertMidTokenCadastro"))
                {
                    AuthorizationResult resultado = new MidTokenCadastroInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (resultado != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(resultado.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }


        [MidTokenCadastroDeleteCustomAuthorization]
        [MidTokenCadastroDeleteCustomAuthorizationAuto]
        [Delete]
        public void DeleteMidTokenCadastro(MidTokenCadastro entity)
        {
            if (!IsSecure)
            {
                if ((base.AuthorizationContext == null) || (base.ServiceContext == null) || (base.ServiceContext.Operation == null) || (base.ServiceContext.Operation.Name != "DeleteMidTokenCadastro"))
                {
                    AuthorizationResult resultado = new MidTokenCadastroDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (resultado != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(resultado.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
        }

        /// <summary>
        /// Rebuilds a stored certificate from its raw content and stored password, then returns it
        /// re-exported as PFX bytes under a fixed export password, or null on any failure.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public byte[] ExportarCertificado(MidCadastroCertificado exporta)
        {
            byte[] certificadoBytes = null;
            try
            {
                var rootWeb = HttpContext.Current.Server.MapPath("~/");
                // The stored Senha is decrypted before use, because X509Certificate2 needs the
                // plain password to open the content.
                var senhaDescriptografada = Criptografia.Descriptografa(exporta.Senha);
                // MachineKeySet keeps the private key in the machine store rather than a user
                // profile, which matters under a service account. Exportable is required, or the
                // Pfx export below would fail for the private key.
                X509Certificate2 certificado = new X509Certificate2(exporta.Conteudo, senhaDescriptografada, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable);
                try
                {
                    // The certificate is exported in PFX format protected by a constant password,
                    // so the client must know that same constant to open the returned bytes.
                    certificadoBytes = certificado.Export(X509ContentType.Pfx, "CERTIFICATE_EXPORT_PASSWORD");
                }
                finally
                {
                    // Reset runs in finally, so the certificate's key resources are released even
                    // when Export throws.
                    certificado.Reset();
                }
            }
            catch (Exception exception)
            {
                // Any failure in decryption, loading or export is swallowed, so callers must treat
                // null as the failure signal; no error detail is returned.
                return null;
            }
            return certificadoBytes;
        }

        #region Funções Getters

        /// <summary>
        /// Returns the current user name, preferring the user service helper's name over the
        /// ASP.NET Membership user, and returns an empty string when neither yields one.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public String UsuarioLogado()
        {
            var usuarioLogado = string.Empty;
            string userService, usuario;

            try
            {
                // A failing helper counts as "no name", so lookup falls through to Membership
                // instead of failing the call.
                userService = UserServiceHelper.GetCurrentUserName();
            }
            catch (Exception) { userService = string.Empty; }
            try
            {
                // GetUser(false) does not update the user's last-activity time. A null user or any
                // exception also falls back to an empty string.
                usuario = Membership.GetUser(false).UserName;
            }
            catch (Exception) { usuario = string.Empty; }


            // usuarioLogado is still empty at this point, so a non-empty service name always wins.
            // For example, with service name "a" and Membership name "b", the result is "a".
            if (!String.IsNullOrEmpty(userService) && String.IsNullOrEmpty(usuarioLogado)) usuarioLogado = userService;
            // The Membership name is used only when the service name was empty, because the first
            // assignment makes this emptiness test fail.
            if (!String.IsNullOrEmpty(usuario) && String.IsNullOrEmpty(usuarioLogado)) usuarioLogado = usuario;

            return usuarioLogado;
        }


        /// <summary>
        /// Reports whether a solution record exists, using MidSolucaoRules. The rules object is
        /// disposed right after the single check.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public bool AmbienteBeltaroSaas()
        {
            bool verificaSolucao = false;

            using (MidSolucaoRules rulesSolucao = new MidSolucaoRules())
            {
                verificaSolucao = rulesSolucao.Verifica_Existencia_Solucao();
            }

            return verificaSolucao;

        }

        /// <summary>
        /// Builds an unsaved MidPfj pre-filled for an economic group: the billing CNPJ of the
        /// group's latest PFJ and the group description. Either field stays unset when its source
        /// is missing.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public MidPfj GetDefaultData(int idGpecon)
        {
            MidPfj retorno = new MidPfj();

            using (ExtendedMID6601 context = new ExtendedMID6601())
            {
                // The most recent PFJ of the group is taken as the one with the highest
                // ID_MID_PFJ. AsNoTracking keeps the read out of the context's change tracking.
                MID_PFJ pfjPorGrupo = context.MID_PFJ.AsNoTracking().Where(o => (o.ID_GPECON_FK == idGpecon)).OrderByDescending(o => o.ID_MID_PFJ).FirstOrDefault();

                // A null, empty or whitespace CNPJ is not copied, so the new record keeps its
                // default value instead of a blank.
                if (pfjPorGrupo != null && !String.IsNullOrWhiteSpace(pfjPorGrupo.CNPJ_FATURAMENTO))
                {
                    retorno.CnpjFaturamento = pfjPorGrupo.CNPJ_FATURAMENTO;
                }

                // If the group id matches no TBC_GRUPO_ECONOMICO row, DescGrupoEconomico is left
                // unset rather than failing.
                TBC_GRUPO_ECONOMICO objGpe = context.TBC_GRUPO_ECONOMICO.AsNoTracking().Where(o => o.ID_GPECON == idGpecon).FirstOrDefault();
                if (objGpe != null)
                {
                    retorno.DescGrupoEconomico = objGpe.DESC_GRUPO_ECONOMICO;
                }
            }

            return retorno;
        }

        /// <summary>
        /// Asks TcsParametrosRules whether the environment is homologation, passing true to
        /// Ambiente_Homologacao.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public bool GetAmbienteHomologacao()
        {
            TcsParametrosRules paramRules = new TcsParametrosRules();
            return paramRules.Ambiente_Homologacao(true);
        }

        /// <summary>
        /// Builds an unsaved MidCadastro with default email and repository servers, and with matrix
        /// data taken from the group's principal record when one exists.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public MidCadastro GetDefaultDataCadastro(int idGpecon)
        {
            MidCadastro retorno = new MidCadastro();
            int idServidorEmail = 0;
            
            int idServidorEmailPadrao = 0;
            int idServidorEmailGrupo = 0;

            using (MidParamRules rules = new MidParamRules())
            {
                idServidorEmailPadrao = rules.GetIdServidorEmailPadrao();
                idServidorEmailGrupo = rules.GetIdServidorEmailPadrao(idGpecon);
                // A group-specific server id of 0 means the group has none, so the default
                // applies. For example, group 0 and default 7 give 7, while group 3 and default 7
                // give 3.
                idServidorEmail = idServidorEmailGrupo == 0 ? idServidorEmailPadrao : idServidorEmailGrupo;

            }

            MidServidorRules rulesServidor = new MidServidorRules();
            // Among the email servers returned for the chosen id, the one with the highest
            // IdServidor is used. With none, the result is null.
            MidServidorDS.MidServidor idServidorUltimo = rulesServidor.GetServidoresEmail(true, idServidorEmail).OrderByDescending(o => o.IdServidor).FirstOrDefault();
            // The repository server is likewise the returned repository server with the highest
            // IdServidor, independent of the group.
            MidServidorDS.MidServidor idServidorRepositorioUltimo = rulesServidor.GetServidoresRepositorio(true).OrderByDescending(o => o.IdServidor).FirstOrDefault();

            // A missing server leaves id 0 and a null name, so the client can tell "none
            // configured" apart from a real server.
            retorno.IdServidorEmail = idServidorUltimo == null ? 0 : idServidorUltimo.IdServidor;
            retorno.ServidorEmail = idServidorUltimo == null ? null : idServidorUltimo.Servidor;

            retorno.IdServidorRepositorio = idServidorRepositorioUltimo == null ? 0 : idServidorRepositorioUltimo.IdServidor;
            retorno.ServidorRepositorio = idServidorRepositorioUltimo == null ? null : idServidorRepositorioUltimo.Servidor;

            using (ExtendedMID6601 context = new ExtendedMID6601())
            {
                // The group's matrix is the record flagged as principal whose
                // ID_CADASTRO_MATRIZ_FK points to itself.
                MID_CADASTRO cadastroMatriz = context.MID_CADASTRO.AsNoTracking().Where(o => o.INDICA_PRINCIPAL == true && o.ID_CADASTRO_MATRIZ_FK == o.ID_CADASTRO && o.ID_GPECON_FK == idGpecon).FirstOrDefault();

                if (cadastroMatriz != null)
                {
                    retorno.IdCadastroMatriz = cadastroMatriz.ID_CADASTRO;
                    // Name and code come from the related CADASTRO entity reached through the
                    // navigation property of the matrix row.
                    retorno.NomeFantasiaApelidoMatriz = cadastroMatriz.CADASTRO.NOME_FANTASIA_APELIDO;
                    retorno.CodigoPfjMatriz = cadastroMatriz.CADASTRO.CODIGO_PFJ;
                }
                else
                {
                    // With no matrix yet in the group, the new record is proposed as the principal
                    // one.
                    retorno.IndicaPrincipal = true;
                }
            }

            return retorno;
        }

        /// <summary>
        /// Looks up an address for the given CEP through GeoCEPRules and returns whatever that
        /// lookup returns.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public GeoCEP BuscaCEP(string CEP)
        {
            GeoCEPRules busRegras = new GeoCEPRules();

            return busRegras.BuscaEnderecoPorCEP(CEP);
        }

        /// <summary>
        /// Reports, through MidPfjRules, whether creation of a fake validator access key is
        /// permitted.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public bool PermiteCriarChaveAcessoValidadorFake()
        {
            return new MidPfjRules().PermiteCriarChaveAcessoValidadorFake();
        }

        /// <summary>
        /// Returns the fake validator access key supplied by MidPfjRules.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public string GetChaveAcessoValidadorFake()
        {
            return new MidPfjRules().GetChaveAcessoValidadorFake();
        }

        #endregion

        /// <summary>
        /// Matches search criteria whose entity name is exactly "MidPfj"; the comparison is
        /// case-sensitive.
        /// </summary>
        private static bool IsMidPfjSearch(EntitySearch e)
        {
            return (e.EntityName == "MidPfj");
        }

        /// <summary>
        /// Matches a search expression named "Field" whose value, in string form, is either
        /// "UserName" or two single-quote characters.
        /// </summary>
        private static bool IsUserNameField(EntitySearchExpression e)
        {
            return ((e.Name == "Field")
                        && ((e.Value.ToString() == "UserName") || (e.Value.ToString() == "''")));
        }
    }
}

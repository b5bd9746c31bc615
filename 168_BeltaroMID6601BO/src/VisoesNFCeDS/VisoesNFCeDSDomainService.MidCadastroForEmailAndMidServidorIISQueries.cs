using System;
using System.Linq;
using System.Data.Objects;
using System.Data.SqlClient;
using System.ServiceModel;
using System.ServiceModel.Activation;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.Channels;
using System.Security.Permissions;
using System.ComponentModel.DataAnnotations;
using Beltaro.MID6601.BO.MidCadastroDS;
using Beltaro.MID6601.BO.MidServidorDS;

namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
    /// <summary>
    /// Classe de servicos(Domain Service) para as entidades : 
    /// <list>         
    /// <item>MidCadastro</item>
    /// <item>MidServidorIIS</item>
    /// </list>
    /// Em caso de duvidas, entre em contato com o arquiteto.
    /// </summary>
    /// <history>	
    /// [2021/07/08][.Net Generator][1.1.0.0] - Finalização da Geração Automática
    /// </history>  
    public partial class VisoesNFCeDSDomainService : DomainService, IDataServiceContext
    {
        #region Propriedades
        #endregion

        #region Métodos Públicos
        #region MidCadastroForEmail

        /// <summary>
        /// Retorna a lista de e-Mails do Cadastro Geral - Cliente Interno da loja
        /// </summary>
        /// <returns>Lista de CadastroForEmail</returns>
        /// <history>
        /// [2021/07/12][.Net Generator][2.0.0.31033] - Criado
        /// </history>
        [Query(HasSideEffects = true)]
        [MidCadastroForEmailQueryCustomAuthorization]
        [MidCadastroForEmailQueryCustomAuthorizationAuto]
        public IQueryable<MidCadastroForEmail> GetMidCadastroForEmail()
        {
			if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || 
                !",GetMidCadastroForEmail,GetJsonMidCadastroForEmail,".Contains($",{ServiceContext.Operation.Name},")))
			{
				var customAuth = new MidCadastroForEmailQueryCustomAuthorizationAutoAttribute();
				var result = customAuth.Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					throw new DomainException(result.ErrorMessage);
				}
				IsSecure = true;
			}

            MidCadastroDSDomainService Cadastro = new MidCadastroDSDomainService(this.Headers) { IsSecure = this.IsSecure };
            MidServidorDSDomainService Servidor = new MidServidorDSDomainService(Cadastro.GetEDM(), this.Headers) { IsSecure = this.IsSecure };

            var qry = from MidCadastro_Rep2 in Cadastro.GetMidCadastroNoAssociations()
                      join MidServidor_Rep2 in Servidor.GetMidServidorNoAssociations() on MidCadastro_Rep2.IdServidorEmail equals MidServidor_Rep2.IdServidor
                      select new MidCadastroForEmail()
                      {
                          CnpjCpf = MidCadastro_Rep2.CnpjCpf,
                          EmailCc = MidCadastro_Rep2.EmailCc,
                          IdCadastro = MidCadastro_Rep2.IdCadastro,
                          Logo = MidCadastro_Rep2.Logo,
                          RazaoSocialNomeCompleto = MidCadastro_Rep2.RazaoSocialNomeCompleto,
                          Site = MidCadastro_Rep2.Site,
                          SmtpDisplayName = MidServidor_Rep2.SmtpDisplayName,
                          SmtpEmailDe = MidServidor_Rep2.SmtpEmailDe,
                          SmtpHost = MidServidor_Rep2.SmtpHost,
                          SmtpIndicaCredencial = MidServidor_Rep2.SmtpIndicaCredencial,
                          SmtpIndicaSsl = MidServidor_Rep2.SmtpIndicaSsl,
                          SmtpPorta = MidServidor_Rep2.SmtpPorta,
                          SmtpSenhaUsuario = MidServidor_Rep2.SmtpSenhaUsuario,
                          SmtpUsuario = MidServidor_Rep2.SmtpUsuario,
                      }; return qry;
        }

        /// <summary>
        /// Retorna a lista de e-Mails do Cadastro Geral - Cliente Interno da loja <see cref="MidCadastroForEmail"/>.
        /// <para>Esse método busca as informações básicas e simples <see cref="MidCadastroForEmail"/>, e traz os objetos com atributos necessários para as ações em tela.0São executados apenas uma query no banco, não retornando as Associações da entidade</para>
        /// </summary>
        /// <returns>Lista <see cref="MidCadastroForEmail"/></returns>
        /// <history>
        /// [2021/07/12][.Net Generator][2.0.0.31033] - Criado
        /// </history>
        [Query(HasSideEffects = true)]
        [MidCadastroForEmailQueryCustomAuthorization]
        [MidCadastroForEmailQueryCustomAuthorizationAuto]
        public IQueryable<MidCadastroForEmail> GetMidCadastroForEmailNoAssociations()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || 
                !",GetMidCadastroForEmailNoAssociations,GetJsonMidCadastroForEmailNoAssociations,".Contains($",{ServiceContext.Operation.Name},")))
            {
                var customAuth = new MidCadastroForEmailQueryCustomAuthorizationAutoAttribute();
                var result = customAuth.Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                IsSecure = true;
            }


            MidCadastroDSDomainService Cadastro = new MidCadastroDSDomainService(this.Headers) { IsSecure = this.IsSecure };
            MidServidorDSDomainService Servidor = new MidServidorDSDomainService(Cadastro.GetEDM(), this.Headers) { IsSecure = this.IsSecure };

            var qry = from MidCadastro_Rep2 in Cadastro.GetMidCadastroNoAssociations()
                      join MidServidor_Rep2 in Servidor.GetMidServidorNoAssociations() on MidCadastro_Rep2.IdServidorEmail equals MidServidor_Rep2.IdServidor
                      select new MidCadastroForEmail()
                      {
                          CnpjCpf = MidCadastro_Rep2.CnpjCpf,
                          EmailCc = MidCadastro_Rep2.EmailCc,
                          IdCadastro = MidCadastro_Rep2.IdCadastro,
                          Logo = MidCadastro_Rep2.Logo,
                          RazaoSocialNomeCompleto = MidCadastro_Rep2.RazaoSocialNomeCompleto,
                          Site = MidCadastro_Rep2.Site,
                          SmtpDisplayName = MidServidor_Rep2.SmtpDisplayName,
                          SmtpEmailDe = MidServidor_Rep2.SmtpEmailDe,
                          SmtpHost = MidServidor_Rep2.SmtpHost,
                          SmtpIndicaCredencial = MidServidor_Rep2.SmtpIndicaCredencial,
                          SmtpIndicaSsl = MidServidor_Rep2.SmtpIndicaSsl,
                          SmtpPorta = MidServidor_Rep2.SmtpPorta,
                          SmtpSenhaUsuario = MidServidor_Rep2.SmtpSenhaUsuario,
                          SmtpUsuario = MidServidor_Rep2.SmtpUsuario,
                      }; return qry;
        }

        /// <summary>
        /// Utilizado para retornar o objeto como json, para ser utilizado na comunicação com backends externos via Http.
        /// </summary>
        /// <returns>Lista<MidCadastroForEmail></returns>
        /// <history>
        /// [2021/07/12][.Net Generator][2.0.0.31033] - Criado
        /// </history>
        [Query]
        [MidCadastroForEmailQueryCustomAuthorization]
        [MidCadastroForEmailQueryCustomAuthorizationAuto]
        public IQueryable<MidCadastroForEmail> GetJsonMidCadastroForEmailNoAssociations()
        {
            return GetMidCadastroForEmailNoAssociations();
        }
        #endregion
        #region MidServidorIIS

        /// <summary>
        /// Utilizado para retornar o objeto como json, para ser utilizado na comunicação com backends externos via Http.
        /// </summary>
        /// <returns>Lista<MidServidorIIS></returns>
        /// <history>
        /// [2021/07/12][.Net Generator][2.0.0.31033] - Criado
        /// </history>
        [Query]
        [MidServidorIISQueryCustomAuthorization]
        [MidServidorIISQueryCustomAuthorizationAuto]
        public IQueryable<MidServidorIIS> GetJsonMidServidorIIS()
        {
            return GetMidServidorIIS();
        }

        /// <summary>
        /// Retorna a lista de Servidores com as instâncias IIS <see cref="MidServidorIIS"/>.
        /// </summary>
        /// <returns>Lista<MidServidorIIS></returns>
        /// <history>
        /// [2021/02/10][.Net Generator][1.2.2.0] - Finalização da Geração Automática
        /// </history>
        [Query(HasSideEffects = true)]
        [MidServidorIISQueryCustomAuthorization]
        [MidServidorIISQueryCustomAuthorizationAuto]
        public IQueryable<MidServidorIIS> GetMidServidorIIS()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || 
                !",GetMidServidorIIS,GetJsonMidServidorIIS,".Contains($",{ServiceContext.Operation.Name},")))
            {
                var customAuth = new MidServidorIISQueryCustomAuthorizationAutoAttribute();
                var result = customAuth.Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                IsSecure = true;
            }


            MidServidorDSDomainService MidServidor = new MidServidorDSDomainService(this.Headers) { IsSecure = this.IsSecure };

            var qry = (from MidServidor_Rep1 in MidServidor.GetMidServidorNoAssociations()
                       select new MidServidorIIS()
                       {
                           IdServidor = MidServidor_Rep1.IdServidor,
                           LxTipoServidor = MidServidor_Rep1.LxTipoServidor,
                           ProxyDominioUsuario = MidServidor_Rep1.ProxyDominioUsuario,
                           ProxyIndicaUsuarioFixo = MidServidor_Rep1.ProxyIndicaUsuarioFixo,
                           ProxyPorta = MidServidor_Rep1.ProxyPorta,
                           ProxySenhaUsuario = MidServidor_Rep1.ProxySenhaUsuario,
                           ProxyServidor = MidServidor_Rep1.ProxyServidor,
                           ProxyUsuario = MidServidor_Rep1.ProxyUsuario,
                           ProxyUtiliza = MidServidor_Rep1.ProxyUtiliza,
                           Servidor = MidServidor_Rep1.Servidor,
                       }).AsQueryable(); MidServidorIIS.OnSearching(ref qry, false, null); return qry;
        }

        /// <summary>
        /// Utilizado para retornar o objeto como json, para ser utilizado na comunicação com backends externos via Http.
        /// </summary>
        /// <returns>Lista<MidServidorIIS></returns>
        /// <history>
        /// [2021/07/12][.Net Generator][2.0.0.31033] - Criado
        /// </history>
        [Query]
        [MidServidorIISQueryCustomAuthorization]
        [MidServidorIISQueryCustomAuthorizationAuto]
        public IQueryable<MidServidorIIS> GetJsonMidServidorIISNoAssociations()
        {
            return GetMidServidorIISNoAssociations();
        }
        #endregion
        

        #endregion
    }
}

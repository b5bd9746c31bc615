/*
 * Exposes query operations that read registration, certificate and product-link records from
 * separate per-entity domain services and project them field by field into this service's own
 * entity types. Each secured query first settles authorization: unless the instance is already
 * marked secure or the running service operation is one named in its list, it calls its automatic
 * authorization attribute directly, throws a DomainException on refusal and marks the instance
 * secure. It then creates the per-entity service with the same Headers and secure flag and
 * composes a projection over that service's no-association query. The Json variants only delegate
 * to the secured queries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Security.Principal;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Xml.Serialization;

using Beltaro.Data;

using Beltaro.Tools;

namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
    public partial class VisoesNFCeDSDomainService : DomainService, IDataServiceContext
    {

        #region Métodos Query

        /// <summary>
        /// Returns registration records; the result stays an IQueryable, so the projection runs
        /// only when the caller enumerates it.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidCadastroQueryCustomAuthorizationAuto]
        [MidCadastroQueryCustomAuthorization()]
        public IQueryable<MidCadastro> GetMidCadastro()
        {
            // Once IsSecure is true on this instance, every later query on it skips the manual
            // check.
            if (!IsSecure)
            {
                // The manual check runs when any context or the operation is null, or when the
                // operation name is not in the list; when it is listed, authorization is left to
                // the attributes on that operation. Wrapping both sides in commas forces a
                // whole-name match: operation "GetMidCadastro" becomes ",GetMidCadastro,", which
                // is found, while "MidCadastro" becomes ",MidCadastro,", which is not.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!(",GetMidCadastro,GetJsonMidCadastro,").Contains(string.Format(",{0},", this.ServiceContext.Operation.Name))))
                {
                    AuthorizationResult check;

                    // The attribute is called directly with this service, because a call from code
                    // does not go through the attributes on this method.
                    check = new MidCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (check != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query, and its ErrorMessage is
                        // passed on to the caller.
                        throw new DomainException(check.ErrorMessage);
                    }

                    // Set only after a successful manual check; on the listed-operation path the
                    // flag keeps its previous value.
                    IsSecure = true;
                }
            }

            // The inner service gets the same request Headers and secure flag, so it relies on the
            // decision already made here.
            MidCadastroDS.MidCadastroDSDomainService midcadastroDomainService = new MidCadastroDS.MidCadastroDSDomainService(Headers) { IsSecure = IsSecure };
            // The no-association query is used, so only scalar columns reach the projection below.
            var q = midcadastroDomainService.GetMidCadastroNoAssociations();

            return from MidCadastro_Rep1 in q
                   select new MidCadastro()
                   {
                       // Properties are copied one by one by name; a property added to either type
                       // is left at its default until it is added here.
                       Bairro = MidCadastro_Rep1.Bairro,
                       BuscouDfe = MidCadastro_Rep1.BuscouDfe,
                       Cep = MidCadastro_Rep1.Cep,
                       Cnae = MidCadastro_Rep1.Cnae,
                       CnpjCpf = MidCadastro_Rep1.CnpjCpf,
                       CodMunicipioIbge = MidCadastro_Rep1.CodMunicipioIbge,
                       Complemento = MidCadastro_Rep1.Complemento,
                       DataAlteracao = MidCadastro_Rep1.DataAlteracao,
                       DataGetemissores = MidCadastro_Rep1.DataGetemissores,
                       Ddd = MidCadastro_Rep1.Ddd,
                       DescMunicipio = MidCadastro_Rep1.DescMunicipio,
                       EmailXmlStatusFinal = MidCadastro_Rep1.EmailXmlStatusFinal,
                       IdCadastro = MidCadastro_Rep1.IdCadastro,
                       IdCadastroMatriz = MidCadastro_Rep1.IdCadastroMatriz,
                       IdGpecon = MidCadastro_Rep1.IdGpecon,
                       IdSolucao = MidCadastro_Rep1.IdSolucao,
                       Inativo = MidCadastro_Rep1.Inativo,
                       InscrEstadual = MidCadastro_Rep1.InscrEstadual,
                       InscrMunicipal = MidCadastro_Rep1.InscrMunicipal,
                       Logradouro = MidCadastro_Rep1.Logradouro,
                       LxCrt = MidCadastro_Rep1.LxCrt,
                       Numero = MidCadastro_Rep1.Numero,
                       RazaoSocialNomeCompleto = MidCadastro_Rep1.RazaoSocialNomeCompleto,
                       Telefone = MidCadastro_Rep1.Telefone,
                       Uf = MidCadastro_Rep1.Uf,
                       UltimoNsu = MidCadastro_Rep1.UltimoNsu,
                       UltimoNsuDestinacao = MidCadastro_Rep1.UltimoNsuDestinacao
                   };
        }

        /// <summary>
        /// Called as its own operation, this name is in the list inside GetMidCadastroCertificado,
        /// so the manual check there is skipped for it, and it is declared without side effects
        /// while the method it calls is declared with them.
        /// </summary>
        [MidCadastroCertificadoQueryCustomAuthorizationAutoAttribute]
        [MidCadastroCertificadoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<MidCadastroCertificado> GetJsonMidCadastroCertificado()
        {
            return GetMidCadastroCertificado();
        }

        [Query(HasSideEffects = true)][MidCadastroCertificadoQueryCustomAuthorizationAuto]
        [MidCadastroCertificadoQueryCustomAuthorization()]
        public IQueryable<MidCadastroCertificado> GetMidCadastroCertificado()
        {
            if (!IsSecure)
            {
                // Same rule as the registration query, with the certificate operation names.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!(",GetMidCadastroCertificado,GetJsonMidCadastroCertificado,").Contains(string.Format(",{0},", this.ServiceContext.Operation.Name))))
                {
                    AuthorizationResult check;

                    check = new MidCadastroCertificadoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (check != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(check.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            // The inner certificate service shares Headers and the secure flag, as in the
            // registration query.
            MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService midcadastrocertificadoDomainService = new MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService(Headers) { IsSecure = IsSecure };
            var q = midcadastrocertificadoDomainService.GetMidCadastroCertificadoNoAssociations();

            return from MidCadastroCertificado_Rep1 in q
                   select new MidCadastroCertificado()
                   {
                       // The certificate content and its password are passed through unchanged,
                       // together with the validity start and end dates.
                       CertificadoInativo = MidCadastroCertificado_Rep1.CertificadoInativo,
                       Conteudo = MidCadastroCertificado_Rep1.Conteudo,
                       DataValidadeInicio = MidCadastroCertificado_Rep1.DataValidadeInicio,
                       DataValidadeTermino = MidCadastroCertificado_Rep1.DataValidadeTermino,
                       IdCadastro = MidCadastroCertificado_Rep1.IdCadastro,
                       Inativo = MidCadastroCertificado_Rep1.Inativo,
                       Senha = MidCadastroCertificado_Rep1.Senha
                   };
        }

        /// <summary>
        /// Delegates to GetMidCadastroProduto, whose list contains this operation's name.
        /// </summary>
        [MidCadastroProdutoQueryCustomAuthorizationAuto]
        [MidCadastroProdutoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<MidCadastroProduto> GetJsonMidCadastroProduto()
        {
            return GetMidCadastroProduto();
        }

        [MidCadastroProdutoQueryCustomAuthorizationAuto]
        [MidCadastroProdutoQueryCustomAuthorization()][Query(HasSideEffects = true)]
        public IQueryable<MidCadastroProduto> GetMidCadastroProduto()
        {
            if (!IsSecure)
            {
                // Same rule again, with the product-link operation names.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (!(",GetMidCadastroProduto,GetJsonMidCadastroProduto,").Contains(string.Format(",{0},", this.ServiceContext.Operation.Name))))
                {
                    AuthorizationResult check;

                    check = new MidCadastroProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (check != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(check.ErrorMessage);
                    }

                    IsSecure = true;
                }
            }

            // The inner product-link service gets the same Headers and secure flag.
            MidCadastroProdutoDS.MidCadastroProdutoDSDomainService midcadastroprodutoDomainService = new MidCadastroProdutoDS.MidCadastroProdutoDSDomainService(Headers) { IsSecure = IsSecure };
            var q = midcadastroprodutoDomainService.GetMidCadastroProdutoNoAssociations();

            return from MidCadastroProduto_Rep1 in q
                   select new MidCadastroProduto()
                   {
                       // Usage period, environment, service status and the flags for synchronous
                       // authorization and automatic contingency are copied unchanged.
                       DataFinalUtilizacao = MidCadastroProduto_Rep1.DataFinalUtilizacao,
                       DataInicioUtlizacao = MidCadastroProduto_Rep1.DataInicioUtlizacao,
                       IdCadastro = MidCadastroProduto_Rep1.IdCadastro,
                       IdCadastroProduto = MidCadastroProduto_Rep1.IdCadastroProduto,
                       IdProduto = MidCadastroProduto_Rep1.IdProduto,
                       Inativo = MidCadastroProduto_Rep1.Inativo,
                       IndicaAutorizaSincrono = MidCadastroProduto_Rep1.IndicaAutorizaSincrono,
                       IndicaContingenciaAuto = MidCadastroProduto_Rep1.IndicaContingenciaAuto,
                       LxAmbiente = MidCadastroProduto_Rep1.LxAmbiente,
                       LxSituacaoServico = MidCadastroProduto_Rep1.LxSituacaoServico
                   };
        }

        /// <summary>
        /// Returns IEnumerable rather than IQueryable and calls GetMidCadastroNoAssociations
        /// directly, without the manual check used by the three queries above.
        /// </summary>
        [MidCadastroQueryCustomAuthorizationAuto]
        [MidCadastroQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IEnumerable<MidCadastro> GetJsonMidCadastroNoAssociations()
        {
            return GetMidCadastroNoAssociations();
        }
        #endregion
    }
	
}

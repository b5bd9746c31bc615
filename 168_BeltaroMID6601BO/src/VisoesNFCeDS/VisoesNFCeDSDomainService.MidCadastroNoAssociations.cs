/*
 * Exposes three record sets as domain service queries: registrations, their certificates and their
 * products. JSON-named entry points forward to these queries, and one more forwards to
 * GetMidServico. Each main query first decides whether to run an automatic authorization check,
 * guarded by the shared IsSecure flag. It then creates the matching dedicated domain service with
 * the same headers and flag, and projects that service's rows into fresh entity instances. Because
 * the result is an IQueryable projection, rows are read only when the caller enumerates it, after
 * the authorization step has already run or thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;


using Beltaro.Data;

using Beltaro.MID6601.BO;
using Beltaro.MID6601.EDM;



namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
    /// <summary>
    /// Classe que representa o serviço de domínio VisoesNFCeDS
    /// </summary>
    public partial class VisoesNFCeDSDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = true makes the WCF RIA Services client send this query as a POST rather
        /// than a GET.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [MidCadastroQueryCustomAuthorization()]
        [MidCadastroQueryCustomAuthorizationAuto()]
        public IQueryable<MidCadastro> GetMidCadastroNoAssociations()
        {
            AuthorizationResult result;

            if (!this.IsSecure)
            {
                // The operation name is wrapped in commas before the search, so only whole names
                // in the list match. For an operation named GetMidCadastroNoAssociations the
                // search looks for ",GetMidCadastroNoAssociations,", finds it, and skips the
                // explicit check. For any other name, or when any context is null, the check runs.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetMidCadastroNoAssociations,GetJsonMidCadastroNoAssociations,".Contains(",".ToString() + this.ServiceContext.Operation.Name + ",".ToString())))
                {
                    // A new attribute instance is asked to authorize this service. A result other
                    // than Allowed aborts with its message; otherwise IsSecure is set, so later
                    // calls on this instance skip the check.
                    result = new MidCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                    else { this.IsSecure = true; }
                }
            }
            // The nested service gets this service's headers and its current IsSecure value, so a
            // check passed here is handed on rather than decided again at this level.
            Beltaro.MID6601.BO.MidCadastroDS.MidCadastroDSDomainService midCadastroDSDomainService = new Beltaro.MID6601.BO.MidCadastroDS.MidCadastroDSDomainService(this.Headers) { IsSecure = this.IsSecure };


            // The query only composes a projection, and nothing is fetched until enumeration. Only
            // the listed scalar properties are copied into each new MidCadastro; every other
            // property keeps its default value.
            return from MidCadastro_Rep1 in midCadastroDSDomainService.GetMidCadastroNoAssociations()
                   select new MidCadastro
                   {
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
        /// Declared without side effects, so the query can be sent as a GET; it returns the same
        /// data as its counterpart below.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [MidCadastroCertificadoQueryCustomAuthorization()]
        [MidCadastroCertificadoQueryCustomAuthorizationAuto()]
        public IQueryable<MidCadastroCertificado> GetJsonMidCadastroCertificadoNoAssociations()
        {
            // When this is invoked as its own operation, the name
            // GetJsonMidCadastroCertificadoNoAssociations is in the list checked inside the
            // callee, so the explicit authorization step there is skipped.
            return this.GetMidCadastroCertificadoNoAssociations();
        }

        [QueryAttribute(HasSideEffects = true)]
        [MidCadastroCertificadoQueryCustomAuthorizationAuto()]
        [MidCadastroCertificadoQueryCustomAuthorization()]
        public IQueryable<MidCadastroCertificado> GetMidCadastroCertificadoNoAssociations()
        {
            AuthorizationResult result;

            if (!this.IsSecure)
            {
                // Same whole-name test as for registrations, against the certificate query's two
                // operation names.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetMidCadastroCertificadoNoAssociations,GetJsonMidCadastroCertificadoNoAssociations,".Contains(",".ToString() + this.ServiceContext.Operation.Name + ",".ToString())))
                {
                    result = new MidCadastroCertificadoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                    else { this.IsSecure = true; }
                }
            }
            // Headers and IsSecure are handed to the certificate service the same way as above.
            Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService midCadastroCertificadoDSDomainService = new Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService(this.Headers) { IsSecure = this.IsSecure };

            // Each certificate row is copied field by field into a new MidCadastroCertificado,
            // including Conteudo and Senha.
            return from MidCadastroCertificado_Rep1 in midCadastroCertificadoDSDomainService.GetMidCadastroCertificadoNoAssociations()
                   select new MidCadastroCertificado
                   {
                       CertificadoInativo = MidCadastroCertificado_Rep1.CertificadoInativo,
                       Conteudo = MidCadastroCertificado_Rep1.Conteudo,
                       DataValidadeInicio = MidCadastroCertificado_Rep1.DataValidadeInicio,
                       DataValidadeTermino = MidCadastroCertificado_Rep1.DataValidadeTermino,
                       IdCadastro = MidCadastroCertificado_Rep1.IdCadastro,
                       Inativo = MidCadastroCertificado_Rep1.Inativo,
                       Senha = MidCadastroCertificado_Rep1.Senha
                   };
        }
        [QueryAttribute(HasSideEffects = false)]
        [MidCadastroProdutoQueryCustomAuthorization()]
        [MidCadastroProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<MidCadastroProduto> GetJsonMidCadastroProdutoNoAssociations()
        {
            // Forwards unchanged. As operation GetJsonMidCadastroProdutoNoAssociations, it matches
            // the name list inside the callee, so that method skips its explicit authorization
            // call.
            return this.GetMidCadastroProdutoNoAssociations();
        }

        [QueryAttribute(HasSideEffects = true)]
        [MidCadastroProdutoQueryCustomAuthorizationAuto()]
        [MidCadastroProdutoQueryCustomAuthorization()]
        public IQueryable<MidCadastroProduto> GetMidCadastroProdutoNoAssociations()
        {
            AuthorizationResult result;

            if (!this.IsSecure)
            {
                // Whole-name test for the product query's two operation names; null contexts also
                // force the check.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !(",GetMidCadastroProdutoNoAssociations,GetJsonMidCadastroProdutoNoAssociations,".Contains(",".ToString() + this.ServiceContext.Operation.Name + ",".ToString())))
                {
                    result = new MidCadastroProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                    else { this.IsSecure = true; }
                }
            }
            // The product service is built with the same headers and security flag.
            Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProdutoDSDomainService midCadastroProdutoDSDomainService = new Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProdutoDSDomainService(this.Headers) { IsSecure = this.IsSecure };


            // Deferred projection that copies ten product fields, including LxAmbiente and
            // LxSituacaoServico, into new MidCadastroProduto objects.
            return from MidCadastroProduto_Rep1 in midCadastroProdutoDSDomainService.GetMidCadastroProdutoNoAssociations()
                   select new MidCadastroProduto
                   {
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
        /// Unlike the other forwarders this is typed as IEnumerable, and it returns whatever
        /// GetMidServico of this class returns, with no authorization step of its own in the body.
        /// </summary>
        [MidServicoQueryCustomAuthorization()]
        [MidServicoQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        public IEnumerable<MidServico> GetJsonMidServico()
        {
            return this.GetMidServico();
        }

    }

}

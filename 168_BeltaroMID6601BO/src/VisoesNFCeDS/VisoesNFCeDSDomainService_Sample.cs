/*
 * Serves paged and counted queries over register-product, register-certificate, service and
 * email-related entities for a domain service. Each product or certificate query narrows the
 * serialized search to a fixed set of fields. It then builds a nested domain service that shares
 * this instance's headers and IsSecure flag, and queries through it. Counts project each match to
 * 1 and count the result. The JSON-named queries delegate to the matching paged query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Security;
using Beltaro.MID6601.BO.MidCadastroDS;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.VisoesNFCeDS
{
    public partial class VisoesNFCeDSDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Paged product query. It checks authorization, filters the search, orders by
        /// IdCadastroProduto, projects ten columns, then skips and takes.
        /// </summary>
        [MidCadastroProdutoQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=true)]
        [MidCadastroProdutoQueryCustomAuthorization()]
        public IQueryable<MidCadastroProduto> GetPagedMidCadastroProduto(string serializedEntitySearch, int skip, int take)
        {
            // The explicit authorization check runs once per instance; after it passes, IsSecure
            // stays true, so later calls and nested services skip it.
            if (!this.IsSecure)
            {
                // The operation name is wrapped in commas so only whole names match; for example,
                // GetPagedMidCadastro becomes ",GetPagedMidCadastro,", which is not found in the
                // list. When the running operation is one of the two listed product queries, the
                // explicit check is skipped. It still runs when either context or the operation is
                // null.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedMidCadastroProduto,GetJsonPagedMidCadastroProduto,".Contains(string.Concat(",", ServiceContext.Operation.Name, ",")))
                {
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult = new MidCadastroProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query with a DomainException that
                    // carries the authorization message.
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            #region Build filter
            string entitySearch_ = serializedEntitySearch;
            // The allowed-field list is wider than the projection, for example DescrProduto and
            // TempoGuarda, so a search can filter on fields the returned rows do not carry.
            entitySearch_ = EntitySearch.FilterExpressionFields(entitySearch_, "MidCadastroProduto", "MidCadastroProduto", 0, new string[] { "DataFinalUtilizacao#DataFinalUtilizacao", "DataInicioUtlizacao#DataInicioUtlizacao", "IdCadastro#IdCadastro", "IdCadastroProduto#IdCadastroProduto", "IdProduto#IdProduto", "Inativo#Inativo", "IndicaAutorizaSincrono#IndicaAutorizaSincrono", "IndicaContingenciaAuto#IndicaContingenciaAuto", "LxAmbiente#LxAmbiente", "LxSituacaoServico#LxSituacaoServico", "CodigoPfj#CodigoPfj", "DataEntradaContingenciaAuto#DataEntradaContingenciaAuto", "DataEnvioEmail#DataEnvioEmail", "DescrProduto#DescrProduto", "EnderecoEletronico#EnderecoEletronico", "ErroEnvioEmail#ErroEnvioEmail", "IdGpeconFk#IdGpeconFk", "kpiProperties#kpiProperties", "kpiPropertiesKpiInfo#kpiPropertiesKpiInfo", "NomeFantasiaApelido#NomeFantasiaApelido", "ProdutoInativo#ProdutoInativo", "TempoGuarda#TempoGuarda" });
            #endregion

            // The nested service gets this instance's headers and IsSecure value, so an
            // already-authorized call is not checked again there.
            Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProdutoDSDomainService domainService = new Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProdutoDSDomainService(this.Headers) { IsSecure = this.IsSecure };

            // Ordering before Skip and Take keeps pages stable; with skip 20 and take 10 the
            // caller gets matches 21 to 30 by IdCadastroProduto.
            return (
                from MidCadastroProduto_Rep1 in domainService.GetMidCadastroProdutoByEntitySearchNoAssociations(entitySearch_).OrderBy(MidCadastroProduto_Rep1 => MidCadastroProduto_Rep1.IdCadastroProduto)
                select new MidCadastroProduto
                {
                    // Only these ten properties are copied; every other property of the new
                    // objects keeps its default value.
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
                }).Skip(skip).Take(take);
        }

        [InvokeAttribute(HasSideEffects=true)]
        public int GetMidCadastroCounting(string serializedEntitySearch)
        {
            return 1;
        }

        /// <summary>
        /// Counts certificates matching the search, using the same field filtering and
        /// nested-service setup as the product queries.
        /// </summary>
        [InvokeAttribute(HasSideEffects=true)]
        [MidCadastroCertificadoQueryCustomAuthorization]
        [MidCadastroCertificadoQueryCustomAuthorizationAuto]
        public int GetMidCadastroCertificadoCounting(string serializedEntitySearch)
        {
            #region Build filter
            string entitySearch_ = serializedEntitySearch;
            // The search is limited to these certificate fields before it reaches the nested
            // query.
            entitySearch_ = EntitySearch.FilterExpressionFields(entitySearch_, "MidCadastroCertificado", "MidCadastroCertificado", 0, new string[] { "CertificadoInativo#CertificadoInativo", "Conteudo#Conteudo", "DataValidadeInicio#DataValidadeInicio", "DataValidadeTermino#DataValidadeTermino", "IdCadastro#IdCadastro", "Inativo#Inativo", "Senha#Senha", "CertificadoEmail#CertificadoEmail", "CertificadoResponsavel#CertificadoResponsavel", "CnpjCpf#CnpjCpf", "CodigoPfj#CodigoPfj", "DataEnvioEmail#DataEnvioEmail", "DescGrupoEconomico#DescGrupoEconomico", "EnderecoEletronico#EnderecoEletronico", "ErroEnvioEmail#ErroEnvioEmail", "IdCadastroCertificado#IdCadastroCertificado", "IdCadastroMatriz#IdCadastroMatriz", "IdCadastroMatrizFk#IdCadastroMatrizFk", "IdCertificado#IdCertificado", "IdGpecon#IdGpecon", "IdGpeconFk#IdGpeconFk", "kpiStatus#kpiStatus", "kpiStatusKpiInfo#kpiStatusKpiInfo", "NomeFantasiaApelido#NomeFantasiaApelido", "NrSerie#NrSerie" });
            #endregion

            // IsSecure is copied so the nested certificate service sees the same authorization
            // state as this instance.
            Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService domainService = new Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService(this.Headers) { IsSecure = this.IsSecure };

            // Each match is projected to the constant 1 before counting, so no entity columns are
            // needed and no ordering is applied.
            return (
                from MidCadastroCertificado_Rep1 in domainService.GetMidCadastroCertificadoByEntitySearchNoAssociations(entitySearch_)
                select 1
            ).Count();
        }

        /// <summary>
        /// Counts products with the same field list as GetPagedMidCadastroProduto, so a search
        /// gives a count consistent with that paged result.
        /// </summary>
        [InvokeAttribute(HasSideEffects=true)]
        [MidCadastroProdutoQueryCustomAuthorization()]
        [MidCadastroProdutoQueryCustomAuthorizationAuto()]
        public int GetMidCadastroProdutoCounting(string serializedEntitySearch)
        {
            #region Build filter
            string entitySearch_ = serializedEntitySearch;
            entitySearch_ = EntitySearch.FilterExpressionFields(entitySearch_, "MidCadastroProduto", "MidCadastroProduto", 0, new string[] { "DataFinalUtilizacao#DataFinalUtilizacao", "DataInicioUtlizacao#DataInicioUtlizacao", "IdCadastro#IdCadastro", "IdCadastroProduto#IdCadastroProduto", "IdProduto#IdProduto", "Inativo#Inativo", "IndicaAutorizaSincrono#IndicaAutorizaSincrono", "IndicaContingenciaAuto#IndicaContingenciaAuto", "LxAmbiente#LxAmbiente", "LxSituacaoServico#LxSituacaoServico", "CodigoPfj#CodigoPfj", "DataEntradaContingenciaAuto#DataEntradaContingenciaAuto", "DataEnvioEmail#DataEnvioEmail", "DescrProduto#DescrProduto", "EnderecoEletronico#EnderecoEletronico", "ErroEnvioEmail#ErroEnvioEmail", "IdGpeconFk#IdGpeconFk", "kpiProperties#kpiProperties", "kpiPropertiesKpiInfo#kpiPropertiesKpiInfo", "NomeFantasiaApelido#NomeFantasiaApelido", "ProdutoInativo#ProdutoInativo", "TempoGuarda#TempoGuarda" });
            #endregion

            Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProdutoDSDomainService domainService = new Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProdutoDSDomainService(this.Headers) { IsSecure = this.IsSecure };

            // Counts before any Skip or Take, so the total covers every matching row, not one
            // page.
            return (
                from MidCadastroProduto_Rep1 in domainService.GetMidCadastroProdutoByEntitySearchNoAssociations(entitySearch_)
                select 1
            ).Count();
        }

        /// <summary>
        /// JSON entry point for services; its authorization attributes are the service ones, and it
        /// is marked free of side effects, unlike the paged product query.
        /// </summary>
        [MidServicoQueryCustomAuthorization()]
        [MidServicoQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public IEnumerable<MidServico> GetJsonPagedMidServico(string serializedEntitySearch, int skip, int take)
        {
            // Passes the arguments unchanged to GetPagedMidServico and returns that result as an
            // IEnumerable.
            return GetPagedMidServico(serializedEntitySearch, skip, take);
        }

        [InvokeAttribute(HasSideEffects=true)]
        public int GetMidServicoCounting(string serializedEntitySearch)
        {
            return 1;
        }

        [MidNotaLoteMovEmailNFCeQueryCustomAuthorizationAuto()]
        [MidNotaLoteMovEmailNFCeQueryCustomAuthorization()]
        [QueryAttribute(HasSideEffects=false)]
        public IEnumerable<MidNotaLoteMovEmailNFCe> GetJsonPagedMidNotaLoteMovEmailNFCe(string serializedEntitySearch, int skip, int take)
        {
            // Delegates unchanged to GetPagedMidNotaLoteMovEmailNFCe, so paging and filtering
            // follow that method.
            return GetPagedMidNotaLoteMovEmailNFCe(serializedEntitySearch, skip, take);
        }

        [InvokeAttribute(HasSideEffects=true)]
        public int GetMidNotaLoteMovEmailNFCeCounting(string serializedEntitySearch)
        {
            return 1;
        }

        [MidCadastroForEmailQueryCustomAuthorization()]
        [MidCadastroForEmailQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects=false)]
        public IQueryable<MidCadastroForEmail> GetJsonPagedMidCadastroForEmail(string serializedEntitySearch, int skip, int take)
        {
            // Returns the IQueryable from GetPagedMidCadastroForEmail unchanged, so callers can
            // still compose further query operators on it.
            return GetPagedMidCadastroForEmail(serializedEntitySearch, skip, take);
        }
    }    
}

/*
 * Serves paged views of product, certificate and token records by handing each search to that
 * entity's own domain service and reshaping the rows it returns. Each paged query first settles
 * authorization. When the current operation is one of its own names, the check is left to the
 * method's attributes. Otherwise the automatic authorization attribute runs by hand and IsSecure
 * is latched. The query then trims the serialized search to a fixed field list and passes it to a
 * nested service that shares this service's EDM and headers. It orders by the key, copies a subset
 * of columns into this namespace's types, and applies skip and take. The Json variants only
 * forward to the matching paged query.
 */
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.MID6601.BO.MidCadastroCertificadoDS;
using Beltaro.MID6601.BO.MidCadastroProdutoDS;
using Beltaro.MID6601.BO.MidTokenCadastroDS;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using System;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Management;


namespace Beltaro.MID6601.BO.MidCadastroDS
{
    public partial class MidCadastroDSDomainService : LinqToEntitiesDomainService<MID6601.EDM.MID6601>, IDataServiceContext
    {
        #region Queries

        #region MidCadastroProduto
        /// <summary>
        /// HasSideEffects = true tells RIA Services the query has side effects, which makes clients
        /// send it by POST rather than GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidCadastroProdutoQueryCustomAuthorizationAuto]
        [MidCadastroProdutoQueryCustomAuthorization()]
        public IQueryable<MidCadastroProduto> GetPagedMidCadastroProduto(
            string serializedEntitySearch,
            int skip,
            int take)
        {
            #region CheckSecurity
            // IsSecure is state shared by the whole service instance. Once any check passes it
            // stays true, so later calls on the same instance, including a Json wrapper's forward,
            // skip this block.
            if (!this.IsSecure)
            {
                // Wrapping both the list and the operation name in commas makes this an exact name
                // match. An operation named GetPagedMidCadastroProduto finds
                // ",GetPagedMidCadastroProduto," and skips the manual check, while a name such as
                // GetPaged does not match because ",GetPaged," never appears. A missing
                // authorization context, service context or operation always forces the manual
                // check.
                if (this.AuthorizationContext == null ||
					this.ServiceContext == null ||
					this.ServiceContext.Operation == null ||
			        !",GetPagedMidCadastroProduto,GetJsonPagedMidCadastroProduto,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    // Outside the listed operations the attribute on the method is not counted on,
                    // so it is built and run against this service directly.
                    var securityResult = new MidCadastroProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    // Any result other than Allowed aborts with a DomainException carrying the
                    // attribute's message, before any query is built.
                    if (securityResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(securityResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            #endregion

            #region Caminhos de entidades
            var emSerializedEntitySearch = serializedEntitySearch;
            // The incoming search is cut down to the 22 names listed, each written as a name, '#',
            // and the same name. The six from DataEntradaContingenciaAuto onward can be searched
            // on but are not copied into the result.
            emSerializedEntitySearch = EntitySearch.FilterExpressionFields(emSerializedEntitySearch, "MidCadastroProduto", "MidCadastroProduto", 0, new string[]{
				"CodigoPfj#CodigoPfj",
				"DataFinalUtilizacao#DataFinalUtilizacao",
				"DataInicioUtlizacao#DataInicioUtlizacao",
				"DescrProduto#DescrProduto",
				"IdCadastro#IdCadastro",
				"IdCadastroProduto#IdCadastroProduto",
				"IdGpeconFk#IdGpeconFk",
				"IdProduto#IdProduto",
				"Inativo#Inativo",
				"IndicaAutorizaSincrono#IndicaAutorizaSincrono",
				"IndicaContingenciaAuto#IndicaContingenciaAuto",
				"LxAmbiente#LxAmbiente",
				"LxSituacaoServico#LxSituacaoServico",
				"NomeFantasiaApelido#NomeFantasiaApelido",
				"ProdutoInativo#ProdutoInativo",
				"TempoGuarda#TempoGuarda",
				"DataEntradaContingenciaAuto#DataEntradaContingenciaAuto",
				"DataEnvioEmail#DataEnvioEmail",
				"EnderecoEletronico#EnderecoEletronico",
				"ErroEnvioEmail#ErroEnvioEmail",
				"kpiProperties#kpiProperties",
				"kpiPropertiesKpiInfo#kpiPropertiesKpiInfo",
			});
            #endregion
            // The nested service is built on this service's EDM and headers, and IsSecure is
            // copied across so it carries the authorization state settled above.
            var MidCadastroProdutoDSDomainService = new Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProdutoDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
			// Ordering by the key before Skip and Take gives a stable page order; LINQ to Entities
			// also rejects Skip on an unordered query.
			IQueryable<Beltaro.MID6601.BO.MidCadastroProdutoDS.MidCadastroProduto> orderedQuery = MidCadastroProdutoDSDomainService.GetMidCadastroProdutoByEntitySearchNoAssociations(emSerializedEntitySearch).OrderBy(MidCadastroProduto_Rep1 => MidCadastroProduto_Rep1.IdCadastroProduto);

            // The projection builds this namespace's MidCadastroProduto from the other service's
            // type, carrying 16 columns, and stays part of the database query instead of loading
            // whole rows.
            var query = orderedQuery.Select(MidCadastroProduto_Rep1 => new MidCadastroProduto()
            {
				CodigoPfj = MidCadastroProduto_Rep1.CodigoPfj,
				DataFinalUtilizacao = MidCadastroProduto_Rep1.DataFinalUtilizacao,
				DataInicioUtlizacao = MidCadastroProduto_Rep1.DataInicioUtlizacao,
				DescrProduto = MidCadastroProduto_Rep1.DescrProduto,
				IdCadastro = MidCadastroProduto_Rep1.IdCadastro,
				IdCadastroProduto = MidCadastroProduto_Rep1.IdCadastroProduto,
				IdGpeconFk = MidCadastroProduto_Rep1.IdGpeconFk,
				IdProduto = MidCadastroProduto_Rep1.IdProduto,
				Inativo = MidCadastroProduto_Rep1.Inativo,
				IndicaAutorizaSincrono = MidCadastroProduto_Rep1.IndicaAutorizaSincrono,
				IndicaContingenciaAuto = MidCadastroProduto_Rep1.IndicaContingenciaAuto,
				LxAmbiente = MidCadastroProduto_Rep1.LxAmbiente,
				LxSituacaoServico = MidCadastroProduto_Rep1.LxSituacaoServico,
				NomeFantasiaApelido = MidCadastroProduto_Rep1.NomeFantasiaApelido,
				ProdutoInativo = MidCadastroProduto_Rep1.ProdutoInativo,
				TempoGuarda = MidCadastroProduto_Rep1.TempoGuarda,
			});
			// Paging is applied last and nothing runs until the caller enumerates. For example,
			// skip 20 and take 10 yields the 21st to 30th matches by IdCadastroProduto, and take 0
			// gives an empty page.
			query = query.Skip(skip).Take(take);
            return query;
        }
        #endregion

        #region MidCadastroCertificado
        /// <summary>
        /// As with the product query, HasSideEffects = true makes clients send this by POST; the
        /// Json wrapper below is declared without it.
        /// </summary>
        [Query(HasSideEffects = true)]
        [MidCadastroCertificadoQueryCustomAuthorizationAuto]
        [MidCadastroCertificadoQueryCustomAuthorization()]
        public IQueryable<MidCadastroCertificado> GetPagedMidCadastroCertificado(
            string serializedEntitySearch,
            int skip,
            int take)
        {
            #region CheckSecurity
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
					this.ServiceContext == null ||
					this.ServiceContext.Operation == null ||
			        !",GetPagedMidCadastroCertificado,GetJsonPagedMidCadastroCertificado,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    var securityResult = new MidCadastroCertificadoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (securityResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(securityResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            #endregion

            #region Caminhos de entidades
            // Of the 23 searchable names below, only the first nine are returned by the
            // projection; the rest, such as CnpjCpf and CertificadoEmail, only narrow the search.
            var emSerializedEntitySearch = serializedEntitySearch;
            // Conteudo and Senha are not search fields, and are not among the fields copied into
            // the result below.
            emSerializedEntitySearch = EntitySearch.FilterExpressionFields(emSerializedEntitySearch, "MidCadastroCertificado", "MidCadastroCertificado", 0, new string[]{
				"DataValidadeInicio#DataValidadeInicio",
				"DataValidadeTermino#DataValidadeTermino",
				"IdCadastro#IdCadastro",
				"IdCadastroCertificado#IdCadastroCertificado",
				"IdCadastroMatrizFk#IdCadastroMatrizFk",
				"IdCertificado#IdCertificado",
				"Inativo#Inativo",
				"kpiStatus#kpiStatus",
				"NrSerie#NrSerie",
				"CertificadoEmail#CertificadoEmail",
				"CertificadoInativo#CertificadoInativo",
				"CertificadoResponsavel#CertificadoResponsavel",
				"CnpjCpf#CnpjCpf",
				"CodigoPfj#CodigoPfj",
				"DataEnvioEmail#DataEnvioEmail",
				"DescGrupoEconomico#DescGrupoEconomico",
				"EnderecoEletronico#EnderecoEletronico",
				"ErroEnvioEmail#ErroEnvioEmail",
				"IdCadastroMatriz#IdCadastroMatriz",
				"IdGpecon#IdGpecon",
				"IdGpeconFk#IdGpeconFk",
				"kpiStatusKpiInfo#kpiStatusKpiInfo",
				"NomeFantasiaApelido#NomeFantasiaApelido",
			});
            // A second pass runs on the already trimmed search, and its output is the only search
            // string the certificate service receives.
            emSerializedEntitySearch = WithoutCertificateSecretSearches(emSerializedEntitySearch);
            #endregion
            var MidCadastroCertificadoDSDomainService = new Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificadoDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
			IQueryable<Beltaro.MID6601.BO.MidCadastroCertificadoDS.MidCadastroCertificado> orderedQuery = MidCadastroCertificadoDSDomainService.GetMidCadastroCertificadoByEntitySearchNoAssociations(emSerializedEntitySearch).OrderBy(MidCadastroCertificado_Rep1 => MidCadastroCertificado_Rep1.IdCadastroCertificado);

            // Only the nine columns assigned here are filled; every other property of the new
            // MidCadastroCertificado keeps its default value.
            var query = orderedQuery.Select(MidCadastroCertificado_Rep1 => new MidCadastroCertificado()
            {
				DataValidadeInicio = MidCadastroCertificado_Rep1.DataValidadeInicio,
				DataValidadeTermino = MidCadastroCertificado_Rep1.DataValidadeTermino,
				IdCadastro = MidCadastroCertificado_Rep1.IdCadastro,
				IdCadastroCertificado = MidCadastroCertificado_Rep1.IdCadastroCertificado,
				IdCadastroMatrizFk = MidCadastroCertificado_Rep1.IdCadastroMatrizFk,
				IdCertificado = MidCadastroCertificado_Rep1.IdCertificado,
				Inativo = MidCadastroCertificado_Rep1.Inativo,
				kpiStatus = MidCadastroCertificado_Rep1.kpiStatus,
				NrSerie = MidCadastroCertificado_Rep1.NrSerie,
			});
			query = query.Skip(skip).Take(take);
            return query;
        }

        [Query(HasSideEffects = false)]
        [MidCadastroCertificadoQueryCustomAuthorizationAuto]
        [MidCadastroCertificadoQueryCustomAuthorization()]
        public IQueryable<MidCadastroCertificado> GetJsonPagedMidCadastroCertificado(
            string serializedEntitySearch,
            int skip,
            int take)
        {
            // When this runs as its own operation, Operation.Name is
            // GetJsonPagedMidCadastroCertificado, which the paged query's name list contains. The
            // manual check is therefore skipped there, and the attributes above govern access.
            return GetPagedMidCadastroCertificado(serializedEntitySearch,skip,take);
        }
        #endregion

        #region MidTokenCadastro
        [Query(HasSideEffects = true)]
        [MidTokenCadastroQueryCustomAuthorizationAuto]
        [MidTokenCadastroQueryCustomAuthorization()]
        public IQueryable<MidTokenCadastro> GetPagedMidTokenCadastro(
            string serializedEntitySearch,
            int skip,
            int take)
        {
            #region CheckSecurity
            if (!this.IsSecure)
            {
                if (this.AuthorizationContext == null ||
					this.ServiceContext == null ||
					this.ServiceContext.Operation == null ||
			        !",GetPagedMidTokenCadastro,GetJsonPagedMidTokenCadastro,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    var securityResult = new MidTokenCadastroQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (securityResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(securityResult.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            #endregion

            #region Caminhos de entidades
            var emSerializedEntitySearch = serializedEntitySearch;
            // Twelve names are searchable. DataEnvioEmail, ErroEnvioEmail, IdProduto,
            // KpiStatusTokenKpiInfo and TokenInativo narrow the search but are not returned.
            emSerializedEntitySearch = EntitySearch.FilterExpressionFields(emSerializedEntitySearch, "MidTokenCadastro", "MidTokenCadastro", 0, new string[]{
				"DataValidade#DataValidade",
				"IdCadastro#IdCadastro",
				"IdToken#IdToken",
				"IdTokenGov#IdTokenGov",
				"Inativo#Inativo",
				"KpiStatusToken#KpiStatusToken",
				"Token#Token",
				"DataEnvioEmail#DataEnvioEmail",
				"ErroEnvioEmail#ErroEnvioEmail",
				"IdProduto#IdProduto",
				"KpiStatusTokenKpiInfo#KpiStatusTokenKpiInfo",
				"TokenInativo#TokenInativo",
			});
            #endregion
            var MidTokenCadastroDSDomainService = new Beltaro.MID6601.BO.MidTokenCadastroDS.MidTokenCadastroDSDomainService(this.GetEDM(), this.Headers) { IsSecure = this.IsSecure };
			// Pages are ordered by IdToken, so where a row falls depends only on its IdToken
			// relative to the other matches.
			IQueryable<Beltaro.MID6601.BO.MidTokenCadastroDS.MidTokenCadastro> orderedQuery = MidTokenCadastroDSDomainService.GetMidTokenCadastroByEntitySearchNoAssociations(emSerializedEntitySearch).OrderBy(MidTokenCadastro_Rep1 => MidTokenCadastro_Rep1.IdToken);

            // Token itself is among the seven returned columns, so each page carries the token
            // values.
            var query = orderedQuery.Select(MidTokenCadastro_Rep1 => new MidTokenCadastro()
            {
				DataValidade = MidTokenCadastro_Rep1.DataValidade,
				IdCadastro = MidTokenCadastro_Rep1.IdCadastro,
				IdToken = MidTokenCadastro_Rep1.IdToken,
				IdTokenGov = MidTokenCadastro_Rep1.IdTokenGov,
				Inativo = MidTokenCadastro_Rep1.Inativo,
				KpiStatusToken = MidTokenCadastro_Rep1.KpiStatusToken,
				Token = MidTokenCadastro_Rep1.Token,
			});
			query = query.Skip(skip).Take(take);
            return query;
        }

        [Query(HasSideEffects = false)]
        [MidTokenCadastroQueryCustomAuthorizationAuto]
        [MidTokenCadastroQueryCustomAuthorization()]
        public IQueryable<MidTokenCadastro> GetJsonPagedMidTokenCadastro(
            string serializedEntitySearch,
            int skip,
            int take)
        {
            // Called as its own operation, its name GetJsonPagedMidTokenCadastro is in the paged
            // query's list, so the attributes above decide access instead of the manual check.
            return GetPagedMidTokenCadastro(serializedEntitySearch,skip,take);
        }
        #endregion

        #region GetCounting

		[Invoke(HasSideEffects = true)]
		public int GetMidCadastroProdutoCounting(string serializedEntitySearch)
		{
			return 1;
		}
        #endregion
        #endregion
    }
}
